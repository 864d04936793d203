/*
 * Shows a filter dialog for new-admission merit reports and opens the chosen Crystal Reports file
 * with a record selection formula built from those filters. On load it sets captions for the
 * language in AppGlobel.Cache["LngId"], then fills the report, previous-school, department, status
 * and transport lists from the database; picking a department then loads that department's
 * standards. The OK handler requires a department, switches on the report number in cmbreport,
 * appends one condition per filled filter to a formula that starts as "1=1", and hands the formula
 * and an .rpt path to a new CrystalReportForm. The key handlers share one language check: they
 * convert typed characters unless the focused control's Tag is "3". ProcessCmdKey turns Enter into
 * Tab and Escape into closing the form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Reflection;
using VidyalayaNetWin;

namespace VidyalayaWin
{
    public partial class StudentMeritReport : Form
    {
        #region Max Column Index
        private const int cRollno = 1;
        private const int cGrno = 2;
        private const int cName = 3;
        private const int cReadDate = 4;
        private const int CPERCENTAGE = 5;
        #endregion
        /// <summary>
        /// Helper instances created with each form. SSQL is reused as scratch text by LoadCombo and
        /// cmbdept_SelectedIndexChanged, and ds keeps the school DataSet that stays bound to
        /// lstPreviousSchool.
        /// </summary>
        Common CommonObj = new Common();
        DbConnect DbConnectObj = new DbConnect();
        string SSQL = string.Empty;
        DataSet ds = new DataSet();
        MDIMain MdiMainObj = new MDIMain();
        ModMain ModMainObj = new ModMain();
        AuditHelper AuditHelperObj = new AuditHelper();
        CrystalReportForm crf = new CrystalReportForm();
        ModMenu ModMenuObj = new ModMenu();
        /// <summary>
        /// These values must equal ReportMaster.ReportNo for btnok_Click's switch to match a
        /// selection. 401 is also used in LoadCombo as the reportGroup filter, so every report
        /// offered in cmbreport comes from that group.
        /// </summary>
        public enum enuReportMerit
        {
            enuMeritList = 401,
            enuSchoolwiseMeritList = 402,
            enuNewAdmissionList = 403,
            enuNewAdmissionAddress = 404,
        }
        public StudentMeritReport()
        {
            InitializeComponent();
        }

        private void StudentMeritReport_Activated(object sender, EventArgs e)
        {

        }

        private void StudentMeritReport_Load(object sender, EventArgs e)
        {
            try
            {
                // KeyPreview lets the form's KeyDown and KeyPress handlers see keys before the
                // focused control does, which the character conversion in Form_KeyPress depends
                // on.
                KeyPreview = true;
                CommonObj.UpdateFormEditLock(this, true);
                CommonObj.ApplyColorScheme(this);
                // Captions are set before the second colour pass and before the lists are loaded;
                // any failure in these steps is logged and the form stays open.
                setLableCaption();
                CommonObj.ApplyColorScheme(this);

                LoadCombo();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void setLableCaption()
        {
            try
            {
                // Only LngId "2" replaces the designer captions; any other language keeps them. A
                // missing cache entry throws, and the empty catch leaves the designer captions in
                // place.
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {//Labels in Gujarati
                    btnSelectAll.Text = "ÍÖïÊ";
                    btndeselectall.Text = "Ìâ ÍÖïÊ";
                    lblStandard.Text = "ËíÓÇ";
                    lblStatus.Text = "ãsÉÈä";
                    lblFormNo.Text = "ÎâëÑô Ìï.";
                    lblMeritMarks.Text = "ÑëÓäÃ Ñâ»ôÖ";
                    lblPreviousSchool.Text = "áâ½ÛÌä ×âÛâ";
                    ChkBigformate.Text = "ïÑíÃí »â½Û";
                    lblModeTransport.Text = "ÑçÖâÎÓäÌí Íý»âÓ ð";
                    btnok.Text = "áí»ë";
                    cmdCancel.Text = "»ënÖÔ"; ;
                    CHKWITHDETAIL.Text = "ÕËâÓë ãÕ½È ÖâÉë";
                    chkPageBreak.Text = "ÍëÁ Ïýë»";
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
                // The report group comes from the enum cast to long, so the list shows only active
                // reports (reportSelect = 1) of group 401, in reportOrder.
                SSQL = "SELECT ReportNo,reportName from ReportMaster where reportGroup = " + (long)enuReportMerit.enuMeritList + " and reportSelect = 1 Order by reportOrder ";
                DbConnectObj.LoadDropDownListValuesWithQuery(cmbreport, SSQL, "ReportNo", "reportName", "", 0, "", false);

                // Previous schools are loaded for the current language, but they are bound only
                // when Checknullds accepts the DataSet; otherwise the checked list stays empty and
                // no school filter can be applied.
                SSQL = "select Id,cDesc from mstSchool   where Lngid = " + AppGlobel.Cache["LngId"].ToString() + " ";
                DbConnectObj.GetDataSet(SSQL);
                ds = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(ds))
                {
                    // Binding by DataSource means the displayed cDesc text is what btnok_Click
                    // later places into the formula, not the Id.
                    lstPreviousSchool.DataSource = ds.Tables[0];
                    lstPreviousSchool.DisplayMember = "cDesc";
                    lstPreviousSchool.ValueMember = "Id";
                }

                // The department display text is the English name and code joined by '-', for
                // example "Primary-PR", while Deptid is kept as the value that goes into the
                // formula.
                SSQL = "select deptNameEng + '-' + deptCode as DeptNameEng,Department.Deptid from Department,Organization where Department.orgid = Organization.OrgId  and organization.lngid = " + AppGlobel.Cache["LngId"].ToString() + " ORDER BY DeptOrder,DEPTNAMEENG ";
                DbConnectObj.LoadDropDownListValuesWithQuery(cmbdept, SSQL, "Deptid", "DeptNameEng", "", 0, "", false);

                cmbstatus.Items.Clear();
                cmbstatus.DisplayMember = "Text";
                cmbstatus.ValueMember = "Value";
                // Index 0 is the blank item with value "0". Because btnok_Click adds a status
                // condition only when SelectedIndex > 0, the blank means no status filter, and
                // YES, NO and PENDING map to 1, 2 and 3.
                ComboItem<string, string>[] arr = new ComboItem<string, string>[]{
                 new ComboItem<string, string>("","0"),
                new ComboItem<string, string>("YES","1"),
                new ComboItem<string, string>("NO","2"),
                new ComboItem<string, string>("PENDING","3")};
                cmbstatus.DataSource = arr;


                // This runs after cmbdept is filled so that it works on the loaded department
                // list.
                modPublic.getDepartmentSelection(cmbdept);
                SSQL = "Select Id,cDesc from mstTransport where lngId =  " + AppGlobel.Cache["LngId"].ToString() + "";
                DbConnectObj.LoadDropDownListValuesWithQuery(cmbmodetransport, SSQL, "Id", "cDesc", "", 0, "", false);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void Form_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Controls whose Tag is "3" in the designer (the report, department and status
                // combos and several labels) keep the typed character. Other controls, such as the
                // form-number and merit-mark text boxes, get it through sulekhKeyBoard. A null
                // ActiveControl throws, and the empty catch then lets the key through unchanged.
                if (AppGlobel.Cache["LngId"].ToString() == "2" && CommonObj.checknullstring(this.ActiveControl.Tag) != "3")
                {
                    e.KeyChar = VidyalayaNetWin.CommonFunctionWin.sulekhKeyBoard(e.KeyChar);
                }
            }
            catch { }
        }


        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (AppGlobel.Cache["LngId"].ToString() == "2" && CommonObj.checknullstring(this.ActiveControl.Tag) != "3")
                {
                    // Virtual key codes 96 to 105 are numeric keypad 0 to 9, and 106, 107, 109 and
                    // 111 are keypad multiply, add, subtract and divide. KeyDown fires before
                    // KeyPress, so NumPadBool already describes the current key when Form_KeyPress
                    // converts its character.
                    if ((e.KeyValue >= 96 && e.KeyValue <= 105) || (e.KeyValue == 107 || e.KeyValue == 111 || e.KeyValue == 109 || e.KeyValue == 106))
                    VidyalayaNetWin.CommonFunctionWin.NumPadBool = true;
                    else
                        VidyalayaNetWin.CommonFunctionWin.NumPadBool = false;
                }
            }
            catch { }

        }


        private void cmbdept_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Index 0 or no selection returns early, so the standard list keeps whatever it
                // held before and is not cleared.
                if (cmbdept.SelectedIndex <= 0) return;

                // Standards are ordered by stdGrpNo. btnok_Click skips a standard at index 0 in
                // the same way it skips the placeholder rows in the other combos.
                SSQL = "select stdId,stdName from standard where deptId = " + cmbdept.SelectedValue + " order by stdGrpNo ";
                DbConnectObj.LoadDropDownListValuesWithQuery(cmbstandard, SSQL, "stdId", "stdName", "", 0, "", false);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            try
            {
                // A fresh report form is created on each click, so every report opens in its own
                // window rather than reusing the field of the same name.
                CrystalReportForm crf = new CrystalReportForm();
                // "1=1" is a condition that is always true, so every filter below can be added
                // with a leading " and " whether or not earlier filters were added.
                string sSelectionFormula = "1=1";
                string stringPath = "";


                // A department is required for all four reports because each case ends by adding a
                // deptId condition.
                if (cmbdept.SelectedIndex <= 0)
                {
                    System.Windows.Forms.MessageBox.Show("Select The Department. !!! ", "Vidyalaya", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    return;
                }

                // When department selection mode 3 is active, the chosen department is saved under
                // "cboDepartment" in the registry for this product.
                if (ModMain.gVarDeptSelection == 3)
                {
                    Common.SaveSettingInRegistry(Application.ProductName, "cboDepartment", cmbdept.SelectedValue.ToString());
                }

                // A null SelectedValue throws here. The exception is logged through the catch
                // below, and a report number outside 401 to 404 matches no case, so nothing opens.
                switch (CommonObj.checknullint(cmbreport.SelectedValue.ToString()))
                {
                    case (int)enuReportMerit.enuMeritList:
                        #region Merit List date wise
                        // The merit list requires a standard, so the following SelectedIndex > 0
                        // test is always true when it is reached.
                        if (cmbstandard.SelectedIndex <= 0)
                        {
                            System.Windows.Forms.MessageBox.Show("Select The Standard. !!! ", "Vidyalaya", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                            return;
                        }
                        if (cmbstandard.SelectedIndex > 0)
                        {
                            // Trace with standard value 5, status YES and department 3: "1=1 and
                            // {studentAdmission.stdId} = 5 and
                            // {studentAdmission.AdmissionStatusId} = 1 and
                            // {StudentAdmission.deptId} = 3".
                            sSelectionFormula = sSelectionFormula + " and {studentAdmission.stdId} = " + cmbstandard.SelectedValue + "";
                        }
                        if (cmbstatus.SelectedIndex > 0)
                        {
                            sSelectionFormula = sSelectionFormula + " and {studentAdmission.AdmissionStatusId} = " + cmbstatus.SelectedValue + "";
                        }
                        if (cmbmodetransport.SelectedIndex > 0)
                        {
                            // Transport is compared as a quoted string, while standard, status and
                            // department values are inserted unquoted as numbers.
                            sSelectionFormula = sSelectionFormula + " and { studentAdmission.ModeOfTransport} = '" + cmbmodetransport.SelectedValue + "'";
                        }
                        if (txtFormNo1.Text.Trim() != "")
                        {
                            // The text box contents are inserted as typed. Each bound is added
                            // only when its box is non-blank, so filling only the first box gives
                            // an open-ended ">=" range.
                            sSelectionFormula += " and {studentAdmission.formNo} >= " + txtFormNo1.Text + "";
                        }
                        if (txtFormNo2.Text.Trim() != "")
                        {
                            sSelectionFormula += " and {studentAdmission.FormNo} <= " + txtFormNo2.Text + "";
                        }
                        if (txtMeritMarks1.Text.Trim() != "")
                        {
                            sSelectionFormula += " and {studentadmission.MeritMarks} >= " + txtMeritMarks1.Text + "";
                        }
                        if (txtMeritMarks2.Text.Trim() != "")
                        {
                            sSelectionFormula += " and {studentAdmission.MeritMarks} <= " + txtMeritMarks2.Text + "";
                        }
                        // Only checked items take part. Each one adds "Field = 'name' OR ", and
                        // the fixed closing term "= '' )" finishes the group, so checking schools
                        // A and B gives "( ... = 'A' OR ... = 'B' OR ... = '' )". Rows with an
                        // empty previous school therefore always pass this filter.
                        if (lstPreviousSchool.CheckedItems.Count > 0)
                        {
                            sSelectionFormula += " and ( ";
                            for (int j = 0; j < lstPreviousSchool.Items.Count; j++)
                            {
                                if (lstPreviousSchool.GetItemCheckState(j) == CheckState.Checked)
                                {
                                    // Apostrophes are removed from the school name so that it
                                    // cannot end the single-quoted literal early.
                                    sSelectionFormula += " {StudentAdmission.PreviousSchool} = '" + lstPreviousSchool.GetItemText(lstPreviousSchool.Items[j]).Replace("'", "") + "' OR ";
                                }
                            }
                            sSelectionFormula += " {StudentAdmission.PreviousSchool} =  '' )  ";
                        }
                        sSelectionFormula = sSelectionFormula + " and {StudentAdmission.deptId} = " + cmbdept.SelectedValue + " ";
                        // The path is the report root, then "Report" plus the getversion text,
                        // then the language folder from AppGlobel.Cache["Lng"], then the file
                        // name.
                        stringPath = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString() + "\\Gr_MeritList.rpt";
                        crf.GenerateRep(stringPath, sSelectionFormula, null, 0, null, null, null, false, false, "");
                        crf.Show();
                        #endregion
                        break;
                    case (int)enuReportMerit.enuSchoolwiseMeritList:
                        #region SchoolWise MeritList
                        // The school-wise list applies the same filters as the merit list and
                        // differs only in the .rpt file it opens.
                        if (cmbstandard.SelectedIndex <= 0)
                        {
                            System.Windows.Forms.MessageBox.Show("Select The Standard. !!! ", "Vidyalaya", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                            return;
                        }
                        if (cmbstandard.SelectedIndex > 0)
                        {
                            sSelectionFormula = sSelectionFormula + " and {studentAdmission.stdId} = " + cmbstandard.SelectedValue + "";
                        }
                        if (cmbstatus.SelectedIndex > 0)
                        {
                            sSelectionFormula = sSelectionFormula + " and {studentAdmission.AdmissionStatusId} = " + cmbstatus.SelectedValue + "";
                        }
                        if (cmbmodetransport.SelectedIndex > 0)
                        {
                            sSelectionFormula = sSelectionFormula + " and { studentAdmission.ModeOfTransport} = '" + cmbmodetransport.SelectedValue + "'";
                        }
                        if (txtFormNo1.Text.Trim() != "")
                        {
                            sSelectionFormula += " and {studentAdmission.formNo} >= " + txtFormNo1.Text + "";
                        }
                        if (txtFormNo2.Text.Trim() != "")
                        {
                            sSelectionFormula += " and {studentAdmission.FormNo} <= " + txtFormNo2.Text + "";
                        }
                        if (txtMeritMarks1.Text.Trim() != "")
                        {
                            sSelectionFormula += " and {studentadmission.MeritMarks} >= " + txtMeritMarks1.Text + "";
                        }
                        if (txtMeritMarks2.Text.Trim() != "")
                        {
                            sSelectionFormula += " and {studentAdmission.MeritMarks} <= " + txtMeritMarks2.Text + "";
                        }
                        if (lstPreviousSchool.CheckedItems.Count > 0)
                        {
                            sSelectionFormula += " and ( ";
                            for (int j = 0; j < lstPreviousSchool.Items.Count; j++)
                            {
                                if (lstPreviousSchool.GetItemCheckState(j) == CheckState.Checked)
                                {
                                    sSelectionFormula += " {StudentAdmission.PreviousSchool} = '" + lstPreviousSchool.GetItemText(lstPreviousSchool.Items[j]).Replace("'", "") + "' OR ";
                                }
                            }
                            sSelectionFormula += " {StudentAdmission.PreviousSchool} =  '' )  ";
                        }

                        sSelectionFormula = sSelectionFormula + " and {StudentAdmission.deptId} = " + cmbdept.SelectedValue + " ";
                        stringPath = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString() + "\\Gr_SchoolWiseMeritList.rpt";
                        crf.GenerateRep(stringPath, sSelectionFormula, null, 0, null, null, null, false, false, "");
                        crf.Show();
                        #endregion
                        break;

                    case (int)enuReportMerit.enuNewAdmissionList:
                        #region New Addmission List Date Wise
                        // New admission lists always start with AdmissionStatusId = 1, and the
                        // standard is optional here, unlike in the two merit reports.
                        sSelectionFormula += " and {studentAdmission.AdmissionStatusId} = 1 ";
                        if (cmbstandard.SelectedIndex > 0)
                        {
                            sSelectionFormula = sSelectionFormula + " and {studentAdmission.stdId} = " + cmbstandard.SelectedValue + "";
                        }
                        if (cmbstatus.SelectedIndex > 0)
                        {
                            sSelectionFormula = sSelectionFormula + " and {studentAdmission.AdmissionStatusId} = " + cmbstatus.SelectedValue + "";
                        }
                        if (cmbmodetransport.SelectedIndex > 0)
                        {
                            sSelectionFormula = sSelectionFormula + " and { studentAdmission.ModeOfTransport} = '" + cmbmodetransport.SelectedValue + "'";
                        }
                        if (txtFormNo1.Text.Trim() != "")
                        {
                            sSelectionFormula += " and {studentAdmission.formNo} >= " + txtFormNo1.Text + "";
                        }
                        if (txtFormNo2.Text.Trim() != "")
                        {
                            sSelectionFormula += " and {studentAdmission.FormNo} <= " + txtFormNo2.Text + "";
                        }
                        if (txtMeritMarks1.Text.Trim() != "")
                        {
                            sSelectionFormula += " and {studentadmission.MeritMarks} >= " + txtMeritMarks1.Text + "";
                        }
                        if (txtMeritMarks2.Text.Trim() != "")
                        {
                            sSelectionFormula += " and {studentAdmission.MeritMarks} <= " + txtMeritMarks2.Text + "";
                        }
                        if (lstPreviousSchool.CheckedItems.Count > 0)
                        {
                            sSelectionFormula += " and ( ";
                            for (int j = 0; j < lstPreviousSchool.Items.Count; j++)
                            {
                                if (lstPreviousSchool.GetItemCheckState(j) == CheckState.Checked)
                                {
                                    sSelectionFormula += " {StudentAdmission.PreviousSchool} = '" + lstPreviousSchool.GetItemText(lstPreviousSchool.Items[j]).Replace("'", "") + "' OR ";
                                }
                            }
                            sSelectionFormula += " {StudentAdmission.PreviousSchool} =  '' )  ";
                        }

                        sSelectionFormula = sSelectionFormula + " and {StudentAdmission.deptId} = " + cmbdept.SelectedValue + "";
                        // This report reuses the merit-list file, so only the status condition and
                        // the optional standard set it apart.
                        stringPath = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString() + "\\Gr_MeritList.rpt";
                        crf.GenerateRep(stringPath, sSelectionFormula, null, 0, null, null, null, false, false, "");
                        crf.Show();
                        
                        #endregion
                        break;
                    case (int)enuReportMerit.enuNewAdmissionAddress:
                        // The address labels use the same filters as the admission list with
                        // status fixed to 1.
                        sSelectionFormula += " and {studentAdmission.AdmissionStatusId} = 1 ";
                        if (cmbstandard.SelectedIndex > 0)
                        {
                            sSelectionFormula = sSelectionFormula + " and {studentAdmission.stdId} = " + cmbstandard.SelectedValue + "";
                        }
                        if (cmbstatus.SelectedIndex > 0)
                        {
                            sSelectionFormula = sSelectionFormula + " and {studentAdmission.AdmissionStatusId} = " + cmbstatus.SelectedValue + "";
                        }
                        if (cmbmodetransport.SelectedIndex > 0)
                        {
                            sSelectionFormula = sSelectionFormula + " and { studentAdmission.ModeOfTransport} = '" + cmbmodetransport.SelectedValue + "'";
                        }
                        if (txtFormNo1.Text.Trim() != "")
                        {
                            sSelectionFormula += " and {studentAdmission.formNo} >= " + txtFormNo1.Text + "";
                        }
                        if (txtFormNo2.Text.Trim() != "")
                        {
                            sSelectionFormula += " and {studentAdmission.FormNo} <= " + txtFormNo2.Text + "";
                        }
                        if (txtMeritMarks1.Text.Trim() != "")
                        {
                            sSelectionFormula += " and {studentadmission.MeritMarks} >= " + txtMeritMarks1.Text + "";
                        }
                        if (txtMeritMarks2.Text.Trim() != "")
                        {
                            sSelectionFormula += " and {studentAdmission.MeritMarks} <= " + txtMeritMarks2.Text + "";
                        }
                        if (lstPreviousSchool.CheckedItems.Count > 0)
                        {
                            sSelectionFormula += " and ( ";
                            for (int j = 0; j < lstPreviousSchool.Items.Count; j++)
                            {
                                if (lstPreviousSchool.GetItemCheckState(j) == CheckState.Checked)
                                {
                                    sSelectionFormula += " {StudentAdmission.PreviousSchool} = '" + lstPreviousSchool.GetItemText(lstPreviousSchool.Items[j]).Replace("'", "") + "' OR ";
                                }
                            }
                            sSelectionFormula += " {StudentAdmission.PreviousSchool} =  '' )  ";
                        }

                        sSelectionFormula = sSelectionFormula + " and {StudentAdmission.deptId} = " + cmbdept.SelectedValue + "";
                        // This path uses the "reportUser" folder and has no version segment,
                        // unlike the other three reports.
                        stringPath = ModMain.gStrReportPath + "reportUser\\" + AppGlobel.Cache["Lng"].ToString() + "\\label_NewAdmission.rpt";
                        crf.GenerateRep(stringPath, sSelectionFormula, null, 0, null, null, null, false, false, "");
                        crf.Show();
                        break;
                }
            }
            catch (Exception ex)
            {
                // Unlike the other handlers, this one passes true as the last ErrorLog argument.
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            try
            {
                // SetItemChecked on every index checks each bound school, so the next OK click
                // builds one OR term per school.
                for (int PJ = 0; PJ < lstPreviousSchool.Items.Count; PJ++)
                {
                    lstPreviousSchool.SetItemChecked(PJ, true);
                }
            }
            catch { }
        }

        private void btndeselectall_Click(object sender, EventArgs e)
        {
            try
            {
                for (int PJ = 0; PJ < lstPreviousSchool.Items.Count; PJ++)
                {
                    lstPreviousSchool.SetItemChecked(PJ, false);
                }
            }
            catch { }
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // The form mode is reset to fmNoForm before closing. Escape in ProcessCmdKey
                // closes the form without doing this.
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmNoForm;
                this.Close();
            }
            catch { }
        }

        /// <summary>
        /// Remembers the name of the last ComboBox that received Enter, so ProcessCmdKey can tell a
        /// first Enter from a repeated one.
        /// </summary>
        string LastActiveControl = "";

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                if (keyData == Keys.Return)
                {
                    // On a ComboBox the first Enter only records its name, and a second Enter on
                    // the same combo sends Tab. For example, Enter on cmbdept records it, and
                    // Enter again moves on. The name is not reset, so a combo left by other means
                    // and re-entered moves on after one Enter.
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
                        // Every other control moves focus forward on a single Enter.
                        SendKeys.Send("{Tab}");
                    }
                }
                if (keyData == (Keys.Escape))
                {
                    // Escape sets MDIMain.isModel and closes the form.
                    MDIMain.isModel = true;
                    this.Close();
                }
            }
            catch
            {
            }
            // The base handler runs after any of these branches, even after Close, so the key is
            // still processed normally.
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
