/*
 * Builds income tax reports for employees. The user picks a report, narrows employees by type,
 * department and status, can check single employees and, for the paid challan report, can pick a
 * month. Load sets captions and fills the combos, and each change of type, department or status
 * reruns FILLLIST to requery the employee list. OK turns the same choices into a record selection
 * formula in {table.field} syntax and passes it, with a .rpt path, to a new CrystalReportForm.
 * When the cached LngId is "2", captions are swapped and typed keys go through the keyboard
 * mapping in the key handlers.
 */
using System;
using System.Data;
using System.Windows.Forms;
using VidyalayaNetWin;

namespace VidyalayaWin
{
    public partial class IncomeTaxReport :System.Windows.Forms.Form
    {
        private Common CommonObj = new Common();
        private DbConnect DbConnectObj = new DbConnect();
        /// <summary>
        /// Scratch query text shared by LoadCombo and FILLLIST; each of them rebuilds it from
        /// scratch before use.
        /// </summary>
        private string SSQL = string.Empty;
        /// <summary>
        /// Holds the latest FILLLIST result, whose first table is the list's data source.
        /// btnok_Click declares its own local ds and does not touch this one.
        /// </summary>
        DataSet ds = new DataSet();
        MDIMain MdiMainObj = new MDIMain();
        ModMain ModMainObj = new ModMain();
        CrystalReportForm crf = new CrystalReportForm();
        AuditHelper AuditHelperObj = new AuditHelper();
        /// <summary>
        /// Name of the combo box that last received Enter in ProcessCmdKey. It lets the first Enter
        /// on a combo box pass through and the second one move focus.
        /// </summary>
        private string LastActiveControl = "";

        public IncomeTaxReport()
        {
            InitializeComponent();
        }

        #region Form Level Events

        private void IncomeTaxReport_Activated(object sender, EventArgs e)
        {
        }

        #region Form Events

        private void IncomeTaxReport_Load(object sender, System.EventArgs e)
        {
           try
            {
            // KeyPreview makes the form's KeyDown and KeyPress handlers run before the focused
            // control sees the key, so the key mapping reaches every control.
            this.KeyPreview = true;
            CommonObj.UpdateFormEditLock(this, true);
            CommonObj.ApplyColorScheme(this);
            setLableCaption();
            LoadCombo();
            // The month picker starts hidden. CmbSelectReport_SelectedIndexChanged shows it only
            // for the paid challan report.
            CmbMonth.Visible = false;
            LblMonth.Visible = false;
           }
           catch (Exception ex)
           {
               AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
           }
        }

        #endregion Form Events

        private void setLableCaption()
        {
            try
            {
                // Captions change only when the cached LngId is "2"; otherwise the designer texts
                // stay. Any failure, such as a missing cache entry, is swallowed, and the form
                // keeps its default captions.
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    btnSelectAll.Text = "ÍÖïÊ";
                    btndeselectall.Text = "Ìâ ÍÖïÊ";
                    lblDepartment.Text = "ãÕÐâ½";
                    lblTypeOfPost.Text = "Íý»âÓ";
                    lblemployee.Text = "ã×Ü»";
                    lblStatus.Text = "Ö»ýäÒ";
                    btnok.Text = "áí»ë";
                    cmdCancel.Text = "»ënÖÔ";
                    LblMonth.Text = "ïÑâÖ";
                }
            }
            catch
            {
            }
        }

        private void LoadCombo()
        {
            try
            {
                // The data source is cleared before DisplayMember and ValueMember are set, so the
                // rebind at the end uses the new member names.
                this.CmbSelectReport.DataSource = null;
                CmbSelectReport.DisplayMember = "Text";
                CmbSelectReport.ValueMember = "Value";
                // Index 0 is a blank entry with Value 0, so SelectedIndex 0 means no report
                // chosen. Values 1 and 2 match enuForm16 and enuEmployeePaidChallan.
                var items = new[] {  new { Text = "", Value = 0 },
                                   new { Text = "Form 16", Value = 1 },
                                   new { Text = "Paid Challan Report", Value = 2 },
                                 };
                this.CmbSelectReport.DataSource = items;

                // Only types and departments whose LNGID equals the cached LngId are loaded,
                // sorted by cDesc. The same key later chooses captions and key mapping.
                SSQL = "Select * from mstEmployeeType WHERE LNGID = " + AppGlobel.Cache["LngId"].ToString() + " order by cDesc ";
                DbConnectObj.LoadDropDownListValuesWithQuery(CmbEmpType, SSQL, "Id", "cDesc", "", 0, "", false);
                SSQL = "Select * from mstEmployeeDepartment WHERE LNGID = " + AppGlobel.Cache["LngId"].ToString() + " order by cDesc ";
                DbConnectObj.LoadDropDownListValuesWithQuery(CmbDepartment, SSQL, "Id", "cDesc", "", 0, "", false);

                Common.Fillstatuscombo(CmbStatus, true);
                // Index 1 is the entry that FILLLIST and btnok_Click turn into active = 1. When
                // setting it changes the index, CmbStatus_SelectedIndexChanged runs FILLLIST,
                // which fills the employee list at load.
                if (this.CmbStatus.Items.Count > 1)
                {
                    this.CmbStatus.SelectedIndex = 1;
                }

                // Inserting at stArr with month number stArr + 1 puts month 1 at index 0 and month
                // 12 at index 11. Names come from the cached Lng value, not LngId.
                for (int stArr = 0; stArr < 12; stArr++)
                    CmbMonth.Items.Insert(stArr, NumberToWord.GetMonthName(stArr + 1, AppGlobel.Cache["Lng"].ToString()));
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void FILLLIST()
        {
            try
            {
                // The list is unbound first, so a failed or empty query leaves it empty rather
                // than showing stale employees.
                lstEmployee.DataSource = null;
                // The base query keeps no status condition. The status filter is added below,
                // as the report formula in btnok_Click applies it on its own.
                SSQL = " Select Id,Surname + ' ' + Name + ' ' + Father as empName  from emp where OrgId = " + AppGlobel.Cache["OrgId"].ToString() + " ";
                // SelectedIndex 0 adds no type filter. For example, picking a type whose Id is 4
                // appends " AND TypeId = 4" to the query.
                if (CmbEmpType.SelectedIndex > 0)
                {
                    SSQL = SSQL + " AND TypeId = " + CmbEmpType.SelectedValue;
                }

                // Status index 1 keeps active employees, index 2 keeps inactive ones, and any
                // other index adds no condition.
                if (CmbStatus.SelectedIndex == 1)
                    SSQL = SSQL + " and emp.active =  1 ";
                else if (CmbStatus.SelectedIndex == 2)
                    SSQL = SSQL + " and emp.active =  0 ";

                if (CmbDepartment.SelectedIndex > 0)
                {
                    SSQL = SSQL + " and kSchoolDeptId = " + CmbDepartment.SelectedValue;
                }

                ds = DbConnectObj.GetDataSet(SSQL);
                // The list is bound only when Checknullds accepts the result set. Its rows then
                // supply empName for display and Id for value, and btnok_Click reads each checked
                // row as a DataRowView.
                if (CommonObj.Checknullds(ds))
                {
                    lstEmployee.DataSource = ds.Tables[0];
                    lstEmployee.DisplayMember = "empName";
                    lstEmployee.ValueMember = "Id";
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void Form_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    // Controls whose Tag is "3", which in the designer are CmbSelectReport and
                    // label1, keep raw keystrokes. Every other control gets sulekhKeyBoard's
                    // replacement character. A null ActiveControl throws, and the empty catch
                    // swallows it.
                    if (CommonObj.checknullstring(this.ActiveControl.Tag) != "3")
                        e.KeyChar = CommonFunctionWin.sulekhKeyBoard(e.KeyChar);
                }

            }
            catch { }
        }

        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    if (CommonObj.checknullstring(this.ActiveControl.Tag) != "3")
                    {
                        // KeyDown runs before KeyPress for the same key, so this shared
                        // CommonFunctionWin flag is already set for numpad digits and the four
                        // numpad operators when Form_KeyPress maps that key.
                        if ((e.KeyCode >= Keys.NumPad0 && e.KeyCode <= Keys.NumPad9) || e.KeyCode == Keys.Add || e.KeyCode == Keys.Divide || e.KeyCode == Keys.Subtract || e.KeyCode == Keys.Multiply)
                            CommonFunctionWin.NumPadBool = true;
                        else
                            CommonFunctionWin.NumPadBool = false;
                    }
                }
            }
            catch { }
        }

       #endregion Form Level Events

        private void cmbdept_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                FILLLIST();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            try
            {
                CrystalReportForm cr = new CrystalReportForm();
                string SQLSTR = "1=1";
                string Header = "";

                DataSet ds = new DataSet();
                DataSet ds1 = new DataSet();
                DataSet ds2 = new DataSet();
                DataSet ds3 = new DataSet();

                // Index 0 is the blank entry, and a negative index means nothing is selected.
                // Either case stops with a message before any formula is built.
                if (CmbSelectReport.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select The Report. !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                switch (CommonObj.checknullint(CmbSelectReport.SelectedValue.ToString()))
                {
                    case (int)enuIncomeTaxReport.enuForm16:

                        SQLSTR = "1 = 1";
                        // Both reports are limited to the cached DeptId and to employees with
                        // bPaybill = 1, whatever the user picks.
                        SQLSTR = SQLSTR + " AND {emp.deptId} = " + AppGlobel.Cache["DeptId"].ToString();

                        SQLSTR = SQLSTR + " AND {emp.bPaybill} =  1 ";

                        if (CmbEmpType.SelectedIndex > 0)
                        {
                            SQLSTR = SQLSTR + " and {emp.TypeId} = " + CmbEmpType.SelectedValue;
                        }

                        if (CmbDepartment.SelectedIndex > 0)
                        {
                            SQLSTR = SQLSTR + " and {emp.kschooldeptid} = " + CmbDepartment.SelectedValue;
                        }

                        if (CmbStatus.SelectedIndex == 1)
                            SQLSTR = SQLSTR + " and {emp.ACTIVE} =  1 ";
                        else if (CmbStatus.SelectedIndex == 2)
                            SQLSTR = SQLSTR + " and {emp.ACTIVE} =  0 ";

                        // Each checked row adds an "or" term, and the closing {emp.Id} = -1
                        // absorbs the trailing "or". With rows 5 and 9 checked the text becomes "
                        // and (  {emp.Id} = 5 or  {emp.Id} = 9 or  {emp.Id} =  -1 ) ". With
                        // nothing checked, every employee matching the other filters is included.
                        if (lstEmployee.CheckedItems.Count > 0)
                        {
                            SQLSTR = SQLSTR + " and ( ";
                            foreach (object objSelectedItmes in lstEmployee.CheckedItems)
                            {
                                DataRowView drw = objSelectedItmes as DataRowView;
                                SQLSTR = SQLSTR + " {emp.Id} = " + drw["id"].ToString() + " or ";
                            }

                            SQLSTR = SQLSTR + " {emp.Id} =  -1 ) ";
                        }
                        // Form 16 always reads from the ENG folder. The paid challan report below
                        // takes its folder from the cached Lng value.
                        Header = ModMain.gStrReportPath + "Report" + Common.getversion() + @"\ENG\Tax_form16.rpt";
                        break;
                    case (int)enuIncomeTaxReport.enuEmployeePaidChallan:
                        SQLSTR = "1 = 1";
                        SQLSTR = SQLSTR + " AND {emp.deptId} = " + AppGlobel.Cache["DeptId"].ToString();

                        SQLSTR = SQLSTR + " AND {emp.bPaybill} =  1 ";

                        if (CmbEmpType.SelectedIndex > 0)
                        {
                            SQLSTR = SQLSTR + " and {emp.TypeId} = " + CmbEmpType.SelectedValue;
                        }

                        if (CmbDepartment.SelectedIndex > 0)
                        {
                            SQLSTR = SQLSTR + " and {emp.kschooldeptid} = " + CmbDepartment.SelectedValue;
                        }

                        if (CmbStatus.SelectedIndex == 1)
                            SQLSTR = SQLSTR + " and {emp.ACTIVE} =  1 ";
                        else if (CmbStatus.SelectedIndex == 2)
                            SQLSTR = SQLSTR + " and {emp.ACTIVE} =  0 ";

                        if (lstEmployee.CheckedItems.Count > 0)
                        {
                            SQLSTR = SQLSTR + " and ( ";
                            foreach (object objSelectedItmes in lstEmployee.CheckedItems)
                            {
                                DataRowView drw = objSelectedItmes as DataRowView;
                                SQLSTR = SQLSTR + " {emp.Id} = " + drw["id"].ToString() + " or ";
                            }

                            SQLSTR = SQLSTR + " {emp.Id} =  -1 ) ";
                        }

                        // Index 0 is January in CmbMonth. Leaving the month unset gives every
                        // month.
                        if (CmbMonth.SelectedIndex >= 0)
                        {
                            // The month filter sits only in this case, so a month chosen earlier
                            // has no effect when Form 16 is run. The number comes from converting
                            // the displayed month name with getmonthid.
                            SQLSTR = SQLSTR + " and {challanentry.imonth}=" + Common.getmonthid(CmbMonth.Text, "0");
                        }

                        Header = ModMain.gStrReportPath + "Report" + Common.getversion() + @"\" + AppGlobel.Cache["Lng"].ToString() + @"\TAX_IncomeTaxPaidReport.rpt";
                        break;
                }
                // A new report form is created and shown on each OK, so several reports can be
                // open at once.
                cr = new CrystalReportForm();
                cr.GenerateRep(Header, SQLSTR, null, 0, null, null, null, false, false, "");
                cr.Show();
            }
            catch (Exception ex)
            {
                // Unlike the other handlers here, this one passes true as the last ErrorLog
                // argument.
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            try
            {
                // SetItemChecked is called for each bound row by index, and these buttons do not
                // requery the list.
                for (int i = 0; i < lstEmployee.Items.Count; i++)
                    lstEmployee.SetItemChecked(i, true);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void btndeselectall_Click(object sender, EventArgs e)
        {
            try
            {
                for (int i = 0; i < lstEmployee.Items.Count; i++)
                    lstEmployee.SetItemChecked(i, false);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void CmbEmpType_SelectedIndexChanged(object sender, EventArgs e)
        {
            FILLLIST();
        }

        private void CmbStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            FILLLIST();
        }

        private void CmbSelectReport_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The blank entry leaves the month picker as it was. Only the two known report
                // values change its visibility.
                if (CmbSelectReport.SelectedIndex > 0)
                {
                    if (CommonObj.checknullint(CmbSelectReport.SelectedValue.ToString()) == (int)enuIncomeTaxReport.enuForm16)
                    {
                        CmbMonth.Visible = false;
                        LblMonth.Visible = false;
                    }
                    else if (CommonObj.checknullint(CmbSelectReport.SelectedValue.ToString()) == (int)enuIncomeTaxReport.enuEmployeePaidChallan)
                    {
                        CmbMonth.Visible = true;
                        LblMonth.Visible = true;
                    }
                }

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // The MDI form mode is reset to fmNoForm before closing. The Escape path in
                // ProcessCmdKey sets MDIMain.isModel instead.
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmNoForm;
                this.Close();
            }
            catch { }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                if (keyData == Keys.Return)
                {
                    // On a combo box, the first Enter is passed on and the control's name is
                    // recorded; a second Enter on the same combo sends Tab. On any other control,
                    // Enter sends Tab at once.
                    if (this.CommonObj.checknullstring(this.ActiveControl.GetType().FullName) == "System.Windows.Forms.ComboBox")
                    {

                        if (LastActiveControl != CommonObj.checknullstring(this.ActiveControl.Name))
                        {
                            LastActiveControl = CommonObj.checknullstring(this.ActiveControl.Name);
                        }
                        else
                        {
                            SendKeys.Send("{Tab}");
                        }
                    }
                    else
                    {
                        SendKeys.Send("{Tab}");
                    }
                }
                // Then if user presses ESC...
                else if (keyData == Keys.Escape)
                {
                    MDIMain.isModel = true;
                    this.Close();
                }
            }
            catch { }
            // Call the base class
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
