/*
 * Builds the dialog for picking a primary-section exam report from cascading lists: report,
 * department, standard, division, student, exam term and active status. Choosing a department
 * loads its standards. Choosing a standard loads its divisions and fills the exam list, based on
 * the report selected at that moment. Choosing a division loads its students. The event-manager
 * members let the main toolbar drive the form: add and edit are blocked during a year change, and
 * after a save in quick-entry mode a toolbar click is simulated. The OK button checks the
 * selections in a fixed order, and when the cached LngId is "2", captions are swapped and typed
 * keys are remapped.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using VidyalayaNetWin;

namespace VidyalayaWin
{
    public partial class ExamReport_Primary : Form,

          EventAddNew,
          EventMng_AfterAddNew,
          EventMng_AfterEdit,
          EventMng_Validate,
          EventMng_Find,
          EventMng_AfterSave,
          EventMng_Save,
          EventMng_Edit,
          EventMng_GetAllMaxValue,
          EventMng_PrintReport,
          EventMng_ExitForm
    {
        /// <summary>
        /// These values are compared with the ReportNo that cmbselectreport holds as its value, so
        /// they must match rows of ReportMaster in group 9001.
        /// </summary>
        public enum enuExamwise
        {
            enuPrimaryMarksheet = 9001,
            enuPrimaryAnusuchiC = 9002,

        }

        public string mvarMainTable = string.Empty;

        string sErrorText = string.Empty;
        string sErrorTextGuj = string.Empty;
        public string mvarMenuName = string.Empty;

        string ExistingBusRoot = string.Empty;
        /// <summary>
        /// EventMng_AfterSave runs its quick-entry handling only while this stays an empty string.
        /// </summary>
        string AccessFrom = string.Empty;
        /// <summary>
        /// Shared query buffer: fillcombo and each combo handler overwrite it right before loading
        /// a list, so no query text carries over between calls.
        /// </summary>
        string SSQL = string.Empty;
        CrystalReportForm crf = new CrystalReportForm();


        /// <summary>
        /// Handed to a new MDIMain instance through passList during PageLoadEvent.
        /// </summary>
        List<clsDataManager> DCObj = new List<clsDataManager>();

        DbConnect DbConnectObj = new DbConnect();
        MDIMain MDIMainObj = new MDIMain();
        ModMain ModMainObj = new ModMain();
        Common CommonObj = new Common();
        clsEventManager EventMng = new clsEventManager();
        AuditHelper AuditHelperObj = new AuditHelper();
        DataSet ds = new DataSet();
        DataSet rsConfig = new DataSet();
        /// <summary>
        /// Name of the combo box that last received Enter; ProcessCmdKey uses it so that a combo
        /// needs two Enter presses before focus moves on.
        /// </summary>
        string LastActiveControl = "";


        public ExamReport_Primary()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs each time the form gains focus. It reapplies captions and stores this form's
        /// EventMng under the fixed "EventMng" cache key, so that key refers to this form's manager
        /// whenever it is active.
        /// </summary>
        private void ExamReport_Primary_Activated(object sender, EventArgs e)
        {
            try
            {
                setLableCaption();
                AppGlobel.Cache.Insert("EventMng", EventMng);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, true);
            }
        }

        private void ExamReport_Primary_Load(object sender, EventArgs e)
        {
            PageLoadEvent();
        }

        #region "User Define Functions"

        /// <summary>
        /// Setup order matters: the form is locked and printing is disabled first, the lists are
        /// filled, and captions are set last.
        /// </summary>
        public void PageLoadEvent()
        {
            try
            {
                this.CommonObj.UpdateFormEditLock(this, true);
                clsEventManager.IsPrintEnable = false;
                // Lets Form_KeyPress and Form_KeyDown see keys typed into child controls; without
                // it the language key remapping would never run for text typed into the combos.
                this.KeyPreview = true;
                CommonObj.ApplyColorScheme(this);
                AppGlobel.Cache.Insert("EventMng", EventMng);
                MDIMain MDIMain1 = new MDIMain();
                MDIMain1.passList(DCObj);
                fillcombo();
                setLableCaption();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Changes captions only when LngId is "2"; in any other case the English designer text
        /// stays. A missing LngId cache entry throws on ToString, and the exception is caught and
        /// logged.
        /// </summary>
        public void setLableCaption()
        {
            try
            {
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    lblStandard.Text = "ËíÓÇ";
                    lblDivision.Text = "Õ½ô";
                    lblStudent.Text = "ãÕËâÉ|";
                    lblExam.Text = "ÍÓäÜâ";
                    lblStatus.Text = "sÉäãÈ";
                    lblRollNo.Text = "ÚâÁÓä Ìï.";
                    lblStatus.Text = "Ö»ýäÒ ãsÉãÈ";
                    btnok.Text = " áí»";
                    cmdCancel.Text = "»ënÖÔ";
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Fills only the report and department lists and the status list; standard, division,
        /// student and exam are filled later by the selection handlers.
        /// </summary>
        public void fillcombo()
        {
            try
            {
                // Lists only reports in group 9001 that are flagged reportSelect = 1, in
                // reportOrder sequence.
                SSQL = "SELECT ReportNo,reportName from ReportMaster  where reportGroup = " + 9001 + " and reportSelect = 1 Order by reportOrder ";
                DbConnectObj.LoadDropDownListValuesWithQuery(cmbselectreport, SSQL, "ReportNo", "reportName", "", 0, "", false);
                // Shows each department as its English name and code joined by a dash, limited to
                // organizations of the current language, with Deptid as the value.
                SSQL = "select deptNameEng + '-' + deptCode as DeptNameEng,Department.Deptid from Department,Organization where Department.orgid = Organization.OrgId  and organization.lngid = " + AppGlobel.Cache["LngId"].ToString() + " ORDER BY DeptOrder,DEPTNAMEENG ";
                DbConnectObj.LoadDropDownListValuesWithQuery(cmbdept, SSQL, "Deptid", "DeptNameEng", "", 0, "", false);

                // DisplayMember and ValueMember must match the anonymous property names text and
                // Value used in the arrays below.
                cmbactivestatus.Items.Clear();
                cmbactivestatus.DisplayMember = "text";
                cmbactivestatus.ValueMember = "Value";
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    // Index 0 is a blank entry with value 0, followed by values 1 to 3; both
                    // language branches keep the same values, so only the shown text differs.
                    cmbactivestatus.DataSource = new[] { 
                 new { text = "", Value = 0 }, 
                 new { text = "Ö»ýäÒ", Value = 1 },
                 new { text = "ãÌÖ»ýäÒ", Value = 2 },
                 new { text = "×âÛâ ÀíÅä ½¥ëÔ", Value = 3 }
                };
                }
                else
                {
                    cmbactivestatus.DataSource = new[] { 
                 new { text = "", Value = 0 }, 
                 new { text = "Active", Value = 1 },
                 new { text = "Passive", Value = 2 },
                 new { text = "Left", Value = 3 }
                };
                }

                modPublic.getDepartmentSelection(cmbdept);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// With LngId "2", each typed character passes through sulekhKeyBoard unless the focused
        /// control's Tag is "3". For example, typing in cmbstudentname is remapped, while typing in
        /// cmbdept or cmbselectreport, both tagged "3", is not. Any exception, such as no active
        /// control, is swallowed.
        /// </summary>
        private void Form_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (AppGlobel.Cache["LngId"].ToString() == "2" && CommonObj.checknullstring(this.ActiveControl.Tag) != "3")
                {
                    e.KeyChar = VidyalayaNetWin.CommonFunctionWin.sulekhKeyBoard(e.KeyChar);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// KeyDown is raised before KeyPress for the same key, so NumPadBool is already set when
        /// Form_KeyPress remaps it. Numpad digits and the numpad +, -, * and / set the flag true;
        /// every other key resets it to false.
        /// </summary>
        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (AppGlobel.Cache["LngId"].ToString() == "2" && CommonObj.checknullstring(this.ActiveControl.Tag) != "3")
                {
                    if ((e.KeyCode >= Keys.NumPad0 && e.KeyCode <= Keys.NumPad9) ||
                        e.KeyCode == Keys.Add || e.KeyCode == Keys.Divide || e.KeyCode == Keys.Subtract ||
                        e.KeyCode == Keys.Multiply) VidyalayaNetWin.CommonFunctionWin.NumPadBool = true;
                    else VidyalayaNetWin.CommonFunctionWin.NumPadBool = false;
                }
            }
            catch
            {
            }
        }

        #endregion

        #region "Top Menu Control Events"

        /// <summary>
        /// During a year change, this sets Cancel, Handled and Skip on clsEventManager and returns,
        /// so adding is refused; otherwise it does nothing.
        /// </summary>
        public void EventMng_AddNew()
        {
            try
            {
                if (ModMain.gvarChangeYear)
                {
                    System.Windows.Forms.MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        public void EventMng_AfterAddNew()
        {
            try
            {
            }
            catch
            {
            }
        }

        public void EventMng_AfterEdit()
        {
            try
            {
            }
            catch
            {
            }
        }

        public void EventMng_Validate()
        {
            try
            {
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, true);
                clsEventManager.Cancel = true;
            }
        }

        /// <summary>
        /// Only in quick-entry mode with AccessFrom empty: the form is reset to blank and the
        /// toolbar refreshed, then a click is simulated. That click is AddSave after an add, or
        /// Next after an edit, and it is sent through a fresh ToolStripButton that carries only
        /// that Name, with null event args. Cancel is set after the simulated click.
        /// </summary>
        public void EventMng_AfterSave()
        {
            try
            {
                if (AccessFrom == "")
                {
                    if (ModMain.gVarQuickEntryMode)
                    {
                        if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                        {
                            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                            MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                            ToolStripButton cmd = new ToolStripButton();
                            cmd.Name = "AddSave";
                            MDIMainObj.toolStrip1_ItemClicked(cmd, null);
                            clsEventManager.Cancel = true;
                        }
                        else if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
                        {
                            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                            MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                            ToolStripButton cmd = new ToolStripButton();
                            cmd.Name = "Next";
                            MDIMainObj.toolStrip1_ItemClicked(cmd, null);
                            clsEventManager.Cancel = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Same year-change lock as EventMng_AddNew, applied to editing.
        /// </summary>
        public void EventMng_Edit()
        {
            try
            {
                if (ModMain.gvarChangeYear)
                {
                    System.Windows.Forms.MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        public void EventMng_GetAllMaxValue()
        {
        }

        public void EventMng_Save()
        {
        }

        public void EventMng_PrintReport()
        {
            try
            {
            }
            catch
            {
            }

        }

        public void EventMng_ExitForm()
        {
            Close();
        }

        /// <summary>
        /// Clears both flags, which other handlers on this form can leave set to true.
        /// </summary>
        public void EventMng_Find()
        {
            try
            {
                clsEventManager.Handled = false;
                clsEventManager.Cancel = false;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }
        #endregion

        #region "Local Events"

        /// <summary>
        /// Only an index above 0 loads standards, ordered by stdGrpNo; the first entry or no
        /// selection leaves cmbstandard as it was.
        /// </summary>
        private void cmbdept_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbdept.SelectedIndex > 0)
                {
                    SSQL = "select stdId,stdName from standard where deptId = " + cmbdept.SelectedValue + " order by stdGrpNo ";
                    DbConnectObj.LoadDropDownListValuesWithQuery(cmbstandard, SSQL, "stdId", "stdName", "", 0, "", false);
                }

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }

        }

        /// <summary>
        /// Index 0 or no selection returns early, so divisions and exam terms remain from the
        /// previous standard.
        /// </summary>
        private void cmbstandard_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbstandard.SelectedIndex <= 0)
                {
                    return;
                }
                SSQL = "select divId,divName from Division where stdId = " + cmbstandard.SelectedValue + " order by divOrder ";
                DbConnectObj.LoadDropDownListValuesWithQuery(cmbdivision, SSQL, "divId", "divName", "", 0, "", false);
                // The exam list is built from the report chosen when the standard changes;
                // changing the report afterwards does not rebuild it, because
                // cmbselectreport_SelectedIndexChanged only resets lblExam. For example, report
                // 9001 offers First Term 3001, Second Term 3004 and Final Result 3007, while
                // report 9002 offers only Final Result 3007.
                if (CommonObj.checknullint(cmbselectreport.SelectedValue.ToString()) == (int)enuExamwise.enuPrimaryMarksheet)
                {
                    cmbexam.DisplayMember = "text";
                    cmbexam.ValueMember = "Value";
                    if (AppGlobel.Cache["LngId"].ToString() == "2")
                    {
                        cmbexam.DataSource = new[] { 
                 new { text = "ÍýÉÑ ÖÝ", Value = 3001 }, 
                 new { text = "©äÈäÒ ÖÝ", Value = 3004 },
                 new { text = "ÕâãØô» ÍãÓÇâÑ", Value = 3007 }
                };
                    }
                    else
                    {
                        cmbexam.DataSource = new[] { 
                 new { text = "First Term", Value = 3001 }, 
                 new { text = "Second Term", Value = 3004 },
                 new { text = "Final Result", Value = 3007 }
                };
                    }
                }
                else if (CommonObj.checknullint(cmbselectreport.SelectedValue.ToString()) == (int)enuExamwise.enuPrimaryAnusuchiC)
                {
                    if (AppGlobel.Cache["LngId"].ToString() == "2")
                    {
                        cmbexam.DataSource = new[] { 
                 new { text = "ÕâãØô» ÍãÓÇâÑ", Value = 3007 }
                };
                    }
                    else
                    {
                        cmbexam.DataSource = new[] { 
                 new { text = "Final Result", Value = 3007 }
                };
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }

        }

        /// <summary>
        /// The student list is cleared first, so choosing the first entry leaves it empty instead
        /// of showing the previous division's students.
        /// </summary>
        private void cmbdivision_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                cmbstudentname.DataSource = null;
                if (cmbdivision.SelectedIndex > 0)
                {
                    // ModMain.gvarViewStudentQuary is spliced between the divId condition and
                    // ORDER BY, so it must be empty or a clause that continues the WHERE. Names
                    // show as surname, name and father, sorted by surnameEng.
                    SSQL = "select sId,surname + ' ' + name + ' ' + father as studentName from Student where divId = " + cmbdivision.SelectedValue + ModMain.gvarViewStudentQuary + " order by surnameEng ";
                    DbConnectObj.LoadDropDownListValuesWithQuery(cmbstudentname, SSQL, "sId", "StudentName", "", 0, "", false);
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }

        }

        /// <summary>
        /// Only resets the exam caption for the current language; the exam choices themselves are
        /// rebuilt in cmbstandard_SelectedIndexChanged.
        /// </summary>
        private void cmbselectreport_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                DataSet RS = new DataSet();
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    lblExam.Text = "ÍãÓÜâ";
                }
                else
                {
                    lblExam.Text = "Exam :";
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, true);
            }

        }
        /// <summary>
        /// Checks run in order: report, then department, then, for the marksheet report only,
        /// standard, division and term. Any other report number, such as 9002, passes the
        /// department check and stops with no further action.
        /// </summary>
        private void btnok_Click(object sender, EventArgs e)
        {
            try
            {
                DataSet rsData = new DataSet();
                DataSet rsconfig = new DataSet();
                DataSet RS = new DataSet();

                if (cmbselectreport.SelectedIndex <= 0)
                {
                    System.Windows.Forms.MessageBox.Show("Select The Report !!!", "Vidyalaya", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    return;
                }

                if (cmbdept.SelectedIndex <= 0)
                {
                    System.Windows.Forms.MessageBox.Show("Select Department !!!", "Vidyalaya", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    return;
                }

                DataSet rs = new DataSet();
                if (ModMain.gVarDeptSelection == 3)
                {
                    // When gVarDeptSelection is 3, the chosen department id is saved in the
                    // registry under the product name and key "cmbdept".
                    Common.SaveSettingInRegistry(Application.ProductName, "cmbdept", cmbdept.SelectedValue);
                }

                int l_PrintGr;

                l_PrintGr = CommonObj.checknullint(cmbselectreport.SelectedValue.ToString());

                if (l_PrintGr == (int)enuExamwise.enuPrimaryMarksheet)
                {
                    if (cmbstandard.SelectedIndex <= 0)
                    {
                        System.Windows.Forms.MessageBox.Show("Select The Standard !!!", "Vidyalaya", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                        return;
                    }
                    if (cmbdivision.SelectedIndex <= 0)
                    {
                        System.Windows.Forms.MessageBox.Show("Select The Division !!!", "Vidyalaya", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                        return;
                    }
                    // The test is < 0 rather than <= 0 because the exam list has no blank first
                    // entry, so index 0 is a real term such as First Term 3001.
                    if (cmbexam.SelectedIndex < 0)
                    {
                        System.Windows.Forms.MessageBox.Show("Select The Term !!!", "Vidyalaya", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                        return;
                    }

                    System.Windows.Forms.MessageBox.Show("Avaliable in Other Form !!!", "Vidyalaya", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                }

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Uses 1-based positions: Mid("ABCDE", 2, 3) calls Substring(1, 3) and returns "BCD". A
        /// start below 1, or a range past the end of the text, makes Substring throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        public string Mid(string text, int start, int length)
        {
            string functionReturnValue = null;
            functionReturnValue = text.Substring(start - 1, length);
            return functionReturnValue;
        }

        /// <summary>
        /// Attached to the two roll-number range boxes. It keeps control characters such as
        /// backspace, digits and '.', and drops everything else by setting Handled, so "7" is
        /// accepted and "a" is discarded.
        /// </summary>
        private void Common_KeyPress(object sender, KeyPressEventArgs e)
        {

            try
            {
                if (char.IsControl(e.KeyChar) == false && char.IsDigit(e.KeyChar) == false && e.KeyChar != '.')
                    e.Handled = true;
            }
            catch { }
        }

        /// <summary>
        /// Sets the main window's form mode to fmNoForm before closing.
        /// </summary>
        private void cmdCancel_Click(object sender, EventArgs e)
        {
            try
            {
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmNoForm;
                Close();
            }
            catch
            {
            }
        }
        #endregion

        /// <summary>
        /// Enter on any control other than a combo box sends Tab at once. On a combo, the first
        /// Enter only records its name, and a second Enter on the same combo sends Tab. Because the
        /// name is not cleared afterwards, returning later to that same combo makes its first Enter
        /// tab immediately, unless another combo took an Enter in between.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {

            try
            {
                if (keyData == Keys.Return)
                {
                    if (CommonObj.checknullstring(this.ActiveControl.GetType().FullName) == "System.Windows.Forms.ComboBox")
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
                // Escape sets MDIMain.isModel, closes the form, focuses the main window and
                // returns false, so base processing is skipped for that key.
                if (keyData == Keys.Escape)
                {
                    MDIMain.isModel = true;
                    Close();
                    MDIMainObj.Focus();
                    return false;
                }
            }
            catch
            {
            }
            // Enter also reaches here after any Tab is sent, so base processing still sees it.
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
