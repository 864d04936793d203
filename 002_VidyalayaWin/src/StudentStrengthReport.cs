/*
 * Builds the Student Strength Reports window. The report list holds the ReportMaster entries of
 * report group 201, and the user narrows a report by department, standard group, standard,
 * division, gender, category, active status and date. The department, standard group, standard and
 * division combos load in a cascade, where each query uses the value chosen in the combo before
 * it. OK turns these choices into an .rpt path and a record-selection formula, passes them to
 * CrystalReportForm.GenerateRep and shows that form. Most reports only filter student rows, but
 * the division-wise monthly counts, the age-group count and the admission position first clear and
 * refill working tables (tempStrengh, temp, tempStudentStrength) that their reports read back.
 * When the cached language id is "2", keystrokes are remapped and captions are replaced.
 */
using System;
using VidyalayaNetWin;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Windows.Forms;
using Brimeria.VidyalayaWinFramework;
using CrystalDecisions.Shared;

namespace VidyalayaWin
{
    public partial class StudentStrengthReport : System.Windows.Forms.Form
    {
        #region Variable Declaration
        /// <summary>
        /// Helper used throughout for null-tolerant conversions (checknullint, checknullstring,
        /// Checknullds), the colour scheme and the edit lock.
        /// </summary>
        Common CommonObj = new Common();
        /// <summary>
        /// Runs every query in this form. GetDataSet serves both for selects and for delete and
        /// insert statements whose returned dataset is ignored.
        /// </summary>
        DbConnect DbConnectObj = new DbConnect();
        /// <summary>
        /// Scratch buffer for SQL text that btnok_Click, the combo handlers and
        /// calculateAgeGroupWiseStudent all overwrite, so no query text is kept from one call to
        /// the next.
        /// </summary>
        string SSQL = string.Empty;
        /// <summary>
        /// Receives the category table in LoadCombo, and that table becomes lstGroup's DataSource.
        /// btnok_Click declares a local ds that hides this field.
        /// </summary>
        DataSet ds = new DataSet();
        MDIMain MdiMainObj = new MDIMain();
        ModMain ModMainObj = new ModMain();
        /// <summary>
        /// btnok_Click creates its own local CrystalReportForm under the same name on every click,
        /// so each OK opens a separate report window.
        /// </summary>
        CrystalReportForm crf = new CrystalReportForm();
        AuditHelper AuditHelperObj = new AuditHelper();
        ParameterValues pval1 = new ParameterValues();
        /// <summary>
        /// Name of the combo box that last took an Enter key. ProcessCmdKey compares it with the
        /// focused control to decide whether this Enter should move focus on.
        /// </summary>
        string LastActiveControl = "";
        #endregion
        public StudentStrengthReport()
        {
            InitializeComponent();
        }

        #region Column Declaration
        const Int32 cRollno = 1, cGrno = 2, cName = 3, cReadDate = 4;
        const Int32 CPERCENTAGE = 5;
        /// <summary>
        /// Report numbers that match ReportMaster.ReportNo, the value member of cmbSelectReport.
        /// Counting up from 201 gives enuDivisionwiseMonthlyCount 202, enuCountSexStandard 209,
        /// enuDivisionwiseMonthlyCountWithSex 218, enuNewAdmissionCategorywise 219,
        /// enuAgewiseStudentwithSex 220 and enuTransportwiseStudentwithSex 221. enuStrengthPatrak
        /// takes 224, the value of enuCountRTEStudentStandardCategorySexwise, and
        /// enuScholarshipPatrak takes 225, the value of enuCountStudentCategorySexwise, so a test
        /// against either name matches the same report number.
        /// </summary>
        public enum enuPatrakReport
        {
            /// <summary>
            /// Besides being a report number, 201 is also the reportGroup that LoadCombo filters
            /// ReportMaster on.
            /// </summary>
            enuCountDivision=201,
            enuDivisionwiseMonthlyCount,
            enuCountCategorySchool,
            enuCountCategoryDivision,
            enuCountCategoryStandard,
            enuCountCategoryStandardGroup,
            enuCountSexSchool,
            enuCountSexDivision,
            enuCountSexStandard,
            enuCountSexStandardGroup,
            enuCountDefectEar,
            enuCountDefectEye,
            enuCountDefectThroat,
            enuCountDefectHandicapt,
            enuCountDefectOverseas,
            enuCountDefectOther,
            enuRepeaterPatrak,
            enuDivisionwiseMonthlyCountWithSex,
            enuNewAdmissionCategorywise,
            enuAgewiseStudentwithSex,
            enuTransportwiseStudentwithSex,
            enuCountReligion,
            /// <summary>
            /// The explicit 223 equals what the sequence would give after enuCountReligion (222),
            /// so the later members continue without a gap.
            /// </summary>
            enuCountAdmissionPosion=223,
            enuCountRTEStudentStandardCategorySexwise=224,
            enuCountStudentCategorySexwise=225,
            enuStrengthPatrak=224,
            enuScholarshipPatrak=225,
            enuPresenceSheet=226
        };
        #endregion

        #region "Form Events"
        /// <summary>
        /// btnok_Click shows the wait cursor and disables OK before it builds a report. This
        /// handler restores both each time the form becomes active again, for example after the
        /// report window is closed. Any exception is swallowed.
        /// </summary>
        private void StudentStrengthReport_Activated(object sender, System.EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.Default;
                btnOk.Enabled = true;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Sets up the form in a fixed order: key preview, edit lock and colours, language
        /// captions, combo contents, and then the default date. Any failure is logged and the form
        /// still opens.
        /// </summary>
        private void StudentStrengthReport_Load(object sender, System.EventArgs e)
        {
            try
            {
                // Makes Form_KeyDown and Form_KeyPress see every key before the focused control
                // does, which the language-2 key remapping depends on.
                KeyPreview = true;
                CommonObj.UpdateFormEditLock(this, true);
                CommonObj.ApplyColorScheme(this);
                // The captions are replaced before the second ApplyColorScheme call, so the scheme
                // is applied again over the new captions.
                setLableCaption();
                CommonObj.ApplyColorScheme(this);
                // Fills every list and checks all categories. The date default is set only after
                // this.
                LoadCombo();

                // Writes today's date as dd/MM/yyyy, which fills the 00/00/0000 mask of txtDate1
                // exactly, so OK works with no typing.
                txtDate1.Text = System.DateTime.Now.ToString("dd/MM/yyyy");

                // The "TO" label and the end date stay hidden until
                // cmbSelectReport_SelectedIndexChanged picks a monthly-count report.
                lblto.Visible = false;
                txtDate2.Visible = false;
            }
            catch (Exception myerror)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), myerror, false);
            }
        }
        
        /// <summary>
        /// Does something only when the cached language id is "2". It then replaces the label and
        /// button captions with the texts given here. Any exception, such as one from a missing
        /// cache entry, is swallowed, so the designer captions remain.
        /// </summary>
        private void setLableCaption()
        {
            try
            {
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    lblActiveStatus.Text = "";
                    lblStdGrp.Text = " ";
                    LBLcATEGORY.Text = "";
                    lbldate.Text = "";
                    lblStandard.Text = "";
                    lblDivision.Text = "";
                    lblGender.Text = "";
                    btnOk.Text = "l";
                    cmdCancel.Text = "n";
                    lblto.Text = " ";
                    btnSelectAll.Text = "";
                    btndeselectall.Text = " ";
                    lblAgeGroup.Text = " ";
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Loads the report list, genders, departments and categories, and builds the fixed status
        /// list. Any exception is logged, and lists loaded before the failure keep their items.
        /// </summary>
        private void LoadCombo()
        {
            try
            {
                // Only reports of group 201 with reportSelect = 1 are offered, sorted by
                // reportOrder. The combo value is ReportNo, which every later branch compares
                // against enuPatrakReport.
                SSQL = "SELECT ReportNo,reportName from ReportMaster where reportGroup = " + (int)enuPatrakReport.enuCountDivision + " and reportSelect = 1 Order by reportOrder ";
                DbConnectObj.LoadDropDownListValuesWithQuery(cmbSelectReport, SSQL, "ReportNo", "reportName", "", 0, "", false);

                // Genders and categories are filtered by the cached language id, so the ids that
                // later go into formulas come from that language's rows.
                SSQL = "Select mstSex.* from mstSex  where Lngid = " + AppGlobel.Cache["LngId"].ToString() + " ";
                DbConnectObj.LoadDropDownListValuesWithQuery(cmbGender, SSQL, "Id", "cDesc", "", 0, "", false);

                // Department text reads "name-code". The join through Organization keeps only
                // departments of organisations whose lngid matches the current language, ordered
                // by DeptOrder and then name.
                SSQL = "select deptNameEng + '-' + deptCode as DeptNameEng,Department.Deptid from Department,Organization where Department.orgid = Organization.OrgId "
                        + " and organization.lngid = " + AppGlobel.Cache["LngId"].ToString() + " ORDER BY DeptOrder,DEPTNAMEENG ";
                DbConnectObj.LoadDropDownListValuesWithQuery(cmbdept, SSQL, "Deptid", "DeptNameEng", "", 0, "", false);


                // The ID column of this category table is what the formula loops later read back
                // as rowView["id"] from each checked item.
                SSQL = "select CDESC,ID from mstCatagory where Lngid = " + AppGlobel.Cache["LngId"].ToString() + " ";
                DbConnectObj.GetDataSet(SSQL);
                ds = DbConnectObj.GetDataSet(SSQL);
                // The list is bound only when Checknullds accepts the dataset. Otherwise lstGroup
                // stays empty, and OK then refuses every report except 209 with "Select The
                // Category".
                if (CommonObj.Checknullds(ds))
                {
                    lstGroup.DataSource = ds.Tables[0];
                    lstGroup.DisplayMember = "CDESC";
                    lstGroup.ValueMember = "ID";
                }
                // Checks every category by default. The Select All handler ignores its arguments,
                // so calling it with null is harmless.
                btnSelectAll_Click(null, null);

                // btnok_Click reads the status by position, not by Value. Index 0 (blank) adds no
                // status filter. Index 1 keeps ACTIVE = 1. Index 2 keeps ACTIVE = 0 with bLeft =
                // 0. Index 3 keeps bLeft = 1.
                cmbstatus.Items.Clear();
                cmbstatus.DisplayMember = "Text";
                cmbstatus.ValueMember = "Value";
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    // The language-2 list carries its own texts but the same values and order, so
                    // the index mapping above still holds.
                    var items = new[] { 
                        new { Text = "", Value = "0" }, 
                        new { Text = "", Value = "1" }, 
                        new { Text = "", Value = "2" }, 
                        new { Text = " ", Value = "3" }
                    };

                    // Binding to an anonymous-type array works because DisplayMember "Text" and
                    // ValueMember "Value" name that type's properties.
                    cmbstatus.DataSource = items;

                }
                else
                {
                    // Captions for all other languages. The blank first entry stands for "any
                    // status".
                    var items = new[] { 
                        new { Text = "", Value = "0" }, 
                        new { Text = "Active", Value = "1" }, 
                        new { Text = "Passive", Value = "2" }, 
                        new { Text = "Left", Value = "3" }
                    };

                    cmbstatus.DataSource = items;
                }

                // Starts on Active, so reports count only active students unless the user changes
                // this.
                cmbstatus.SelectedIndex = 1;
                // Runs after cmbdept has been filled, since it works on that combo.
                modPublic.getDepartmentSelection(cmbdept);
            }
            catch (Exception myerror)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), myerror, false);
            }
        }
        /// <summary>
        /// For language "2", replaces each typed character with the one sulekhKeyBoard returns.
        /// Controls whose Tag is "3" are skipped; in the designer that is txtDate1, txtDate2,
        /// cmbdept, cmbSelectReport and chkRemoveTempGr, so dates and those combos get the raw
        /// characters. An exception, such as one when no control is active, is swallowed and the
        /// key passes unchanged.
        /// </summary>
        private void Form_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (AppGlobel.Cache["LngId"].ToString() == "2" && CommonObj.checknullstring(this.ActiveControl.Tag) != "3")
                {
                    e.KeyChar = CommonFunctionWin.sulekhKeyBoard(e.KeyChar);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// KeyDown arrives before KeyPress for the same key, so the static NumPadBool flag set here
        /// describes the key that Form_KeyPress passes to sulekhKeyBoard next. The flag is true for
        /// number-pad digits and the + - * / keys and false for any other key, under the same
        /// language and Tag condition as KeyPress.
        /// </summary>
        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (AppGlobel.Cache["LngId"].ToString() == "2" && CommonObj.checknullstring(this.ActiveControl.Tag) != "3")
                {
                    if ((e.KeyCode >= Keys.NumPad0 && e.KeyCode <= Keys.NumPad9) || e.KeyCode == Keys.Add
                        || e.KeyCode == Keys.Divide || e.KeyCode == Keys.Subtract || e.KeyCode == Keys.Multiply)
                        VidyalayaNetWin.CommonFunctionWin.NumPadBool = true;
                    else
                        VidyalayaNetWin.CommonFunctionWin.NumPadBool = false;
                }
            }
            catch
            {
            }
        }
        #endregion

        #region "Control Events"
        /// <summary>
        /// A new department reloads the standard groups. Index 0 counts as "no department" and
        /// leaves cmbStdGrp unchanged.
        /// </summary>
        private void cmbdept_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (cmbdept.SelectedIndex > 0)
                {
                    // The display column is stdgrpNo cast to varchar(10), while the value column
                    // stdGrpNo2 keeps the number that cmbStdGrp_SelectedIndexChanged puts into the
                    // standard query.
                    SSQL = "select convert(varchar(10),stdgrpNo) as stdgrpNo,stdGrpNo as stdGrpNo2 from standardGroup where deptId = " + cmbdept.SelectedValue + " order by stdGrpNo ";
                    DbConnectObj.LoadDropDownListValuesWithQuery(cmbStdGrp, SSQL, "stdGrpNo2", "stdgrpNo", "", 0, "",false);

                }

            }
            catch (Exception myerror)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), myerror, false);
            }
        }

        /// <summary>
        /// A new standard reloads its divisions in divOrder. Unlike the department handler, errors
        /// here are swallowed without logging.
        /// </summary>
        private void cmbstandard_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (cmbstandard.SelectedIndex > 0)
                {
                    SSQL = "select divId,divName from Division where stdId = " + cmbstandard.SelectedValue + " order by divOrder ";
                    DbConnectObj.LoadDropDownListValuesWithQuery(cmbDivision, SSQL, "divId", "divName", "", 0,"",false);

                }

            }
            catch
            {
            }
        }
        /// <summary>
        /// A standard group change loads the standards of that group within the chosen department.
        /// </summary>
        private void cmbStdGrp_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (cmbStdGrp.SelectedIndex > 0)
                {
                    // Both the group number and cmbdept's value are placed straight into the
                    // query, so a department must already be chosen for it to run.
                    SSQL = "select stdId,stdName from standard where stdGrpNo = " + cmbStdGrp.SelectedValue + " and deptId = " + cmbdept.SelectedValue + " order by stdGrpNo ";
                    DbConnectObj.LoadDropDownListValuesWithQuery(cmbstandard, SSQL, "stdId", "stdName", "", 0, "",false);
                }
                else
                {
                    // Going back to the blank entry empties both child lists. Their SelectedIndex
                    // becomes -1, so every > 0 test in btnok_Click skips them and no standard or
                    // division left over from the earlier group becomes a filter.
                    cmbstandard.DataSource = null;
                    cmbDivision.DataSource = null;
                }

            }
            catch
            {
            }
        }
        
        #endregion

        /// <summary>
        /// Shows, hides, enables and disables inputs to suit the chosen report. Nothing changes
        /// when index 0 is chosen, so the controls keep the state of the previous report.
        /// </summary>
        private void cmbSelectReport_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbSelectReport.SelectedIndex > 0)
                {
                    // Only 202 and 218 use a date range, so only they show "TO" and the end date.
                    if (CommonObj.checknullint(cmbSelectReport.SelectedValue.ToString()) == (int)enuPatrakReport.enuDivisionwiseMonthlyCount || CommonObj.checknullint(cmbSelectReport.SelectedValue.ToString()) == (int)enuPatrakReport.enuDivisionwiseMonthlyCountWithSex)
                    {
                        lblto.Visible = true;
                        txtDate2.Visible = true;
                    }
                    else
                    {
                        lblto.Visible = false;
                        txtDate2.Visible = false;
                    }

                    // Report 220 counts by age instead of date, gender or category. Those inputs
                    // are disabled and the age range boxes appear. txtDate1 keeps its text, and
                    // btnok_Click still checks that it holds a valid date.
                    if (CommonObj.checknullint(cmbSelectReport.SelectedValue.ToString()) == (int)enuPatrakReport.enuAgewiseStudentwithSex)
                    {
                        cmbStdGrp.Enabled = true;
                        cmbstandard.Enabled = true;
                        cmbDivision.Enabled = true;
                        cmbGender.Enabled = false;
                        lstGroup.Enabled = false;
                        txtDate1.Enabled = false;
                        txtDate2.Enabled = false;
                        chkRemoveTempGr.Enabled = true;
                        lblAgeGroup.Visible = true;
                        Text1.Visible = true;
                        Text2.Visible = true;
                    }
                    else
                    {
                        // Turns back on everything the age branch disabled and hides the age
                        // boxes, so moving from 220 to another report restores the normal inputs.
                        cmbStdGrp.Enabled = true;
                        cmbstandard.Enabled = true;
                        cmbDivision.Enabled = true;
                        cmbGender.Enabled = true;
                        lstGroup.Enabled = true;
                        txtDate1.Enabled = true;
                        txtDate2.Enabled = true;
                        chkRemoveTempGr.Enabled = true;
                        lblAgeGroup.Visible = false;
                        Text1.Visible = false;
                        Text2.Visible = false;
                    }

                    // enuScholarshipPatrak is 225, the same number as
                    // enuCountStudentCategorySexwise, so this branch runs for report 225. It
                    // disables the dates and the temporary-GR box after the else branch above
                    // enabled them.
                    if (CommonObj.checknullint(cmbSelectReport.SelectedValue.ToString()) == (int)enuPatrakReport.enuScholarshipPatrak)
                    {
                        lbldate.Enabled = false;
                        txtDate1.Enabled = false;
                        lblto.Enabled = false;
                        txtDate2.Enabled = false;
                        chkRemoveTempGr.Enabled = false;
                        lblAgeGroup.Visible = false;
                        Text1.Visible = false;
                        Text2.Visible = false;
                    }
                }
            }
            catch (Exception myerror)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), myerror, false);
            }
        }

        /// <summary>
        /// Builds and shows the chosen report. The start date is checked first, then the category,
        /// then the report choice. Report 225 and the monthly counts 202 and 218 build their
        /// formula and return inside the first switch. Every other report falls through to a shared
        /// formula, which a second switch and the blocks for 220, 221 and 223 then extend or
        /// replace. Three show paths pass DisplayDate differently. Any exception resets the cursor
        /// and is logged.
        /// </summary>
        private void btnok_Click(object sender, EventArgs e)
        {
            try
            {
                // A fresh report form on every click, so earlier report windows remain open on
                // their own.
                CrystalReportForm crf = new CrystalReportForm();
                string rpt = "", rFormula = "";
                DataSet ds = new DataSet();
                // In department-selection mode 3, the chosen department is saved to the registry
                // under the product name before any validation, so it is kept even if the report
                // is then rejected.
                if (ModMain.gVarDeptSelection == 3)
                {
                    Common.SaveSettingInRegistry(Application.ProductName, "cmbdept", cmbdept.SelectedValue);
                }
                // Treats as missing an empty text, the untouched mask text "  /  /", or any text
                // that VbFunction.IsDate rejects.
                if (txtDate1.Text == "" || txtDate1.Text == "  /  /" || !VbFunction.IsDate(txtDate1.Text))
                {
                    MessageBox.Show("Enter The Valid Date !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // Report 209 (enuCountSexStandard) may run with no category checked, because it
                // has a variant without category. Every other report needs at least one checked
                // category.
                if (cmbSelectReport.SelectedValue != null && CommonObj.checknullint(cmbSelectReport.SelectedValue.ToString()) != 209)
                {
                    if (lstGroup.CheckedItems.Count <= 0)
                    {

                        MessageBox.Show("Select The Category !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }

                long ddate;
                long sexMale = ModMain.gConstSexMale;
                long SexFemale = ModMain.gConstSexFemale;
                long CategorySc = ModMain.gConstCategorySc;
                long CategoryST = ModMain.gConstCategoryST;
                long CategoryBaxi = ModMain.gConstCategoryBaxi;

                // ddate is the numeric form of the start date. Only the admission-position query
                // uses it directly.
                ddate = VbFunction.DateToNumber(txtDate1.Text);
                // This report check comes after the date and category checks, so with no report
                // chosen the user may see one of those messages first.
                if (cmbSelectReport.SelectedIndex <= 0)
                {
                    System.Windows.Forms.MessageBox.Show("Select The Type of Report !!! ", "Vidyalaya", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    return;
                }

                // From here OK stays disabled. StudentStrengthReport_Activated turns it back on
                // when the form is next activated.
                this.Cursor = Cursors.WaitCursor;
                btnOk.Enabled = false;
                // Picks the .rpt file. Reports with no case here (220, 221, 223) keep an empty rpt
                // until their blocks further down set it.
                switch (CommonObj.checknullint(cmbSelectReport.SelectedValue.ToString()))
                {
                    case (int)enuPatrakReport.enuCountDivision:
                        // The path joins gStrReportPath, "Report", getversion(), the cached
                        // language folder and the file name. For example, with a report path
                        // "C:\App\", version "5" and language "Eng" it gives
                        // C:\App\Report5\Eng\count_division.rpt.
                        rpt = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString() + "\\" + "count_division.rpt";
                        break;
                    // School category counts, all six defect counts, repeaters and new admissions
                    // share one layout. The second switch below adds each one's own student
                    // condition.
                    case (int)enuPatrakReport.enuCountCategorySchool:
                    case (int)enuPatrakReport.enuCountDefectEar:
                    case (int)enuPatrakReport.enuCountDefectEye:
                    case (int)enuPatrakReport.enuCountDefectThroat:
                    case (int)enuPatrakReport.enuCountDefectHandicapt:
                    case (int)enuPatrakReport.enuCountDefectOverseas:
                    case (int)enuPatrakReport.enuCountDefectOther:
                    case (int)enuPatrakReport.enuRepeaterPatrak:
                    case (int)enuPatrakReport.enuNewAdmissionCategorywise:
                        rpt = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString() + "\\" + "countCategory_School.rpt";
                        break;
                    case (int)enuPatrakReport.enuCountCategoryDivision:
                        rpt = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString() + "\\" + "countCategory_division.rpt";
                        break;
                    case (int)enuPatrakReport.enuCountCategoryStandard:
                        rpt = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString() + "\\" + "countCategory_Standard.rpt";
                        break;
                    case (int)enuPatrakReport.enuCountCategoryStandardGroup:
                        rpt = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString() + "\\" + "countCategory_StandardGroup.rpt";
                        break;
                    case (int)enuPatrakReport.enuCountRTEStudentStandardCategorySexwise:
                        rpt = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString() + "\\" + "CountRTEStudentStandardCategorySexwise.rpt";
                        break;
                    case (int)enuPatrakReport.enuCountSexSchool:
                        rpt = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString() + "\\" + "countSex_School.rpt";
                        break;
                    case (int)enuPatrakReport.enuCountSexDivision:
                        rpt = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString() + "\\" + "countSex_division.rpt";
                        break;
                    case (int)enuPatrakReport.enuCountSexStandard:
                        rpt = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString() + "\\" + "countSex_Standard.rpt";
                        break;
                    case (int)enuPatrakReport.enuCountSexStandardGroup:
                        rpt = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString() + "\\" + "countSex_StandardGroup.rpt";
                        break;
                    case (int)enuPatrakReport.enuCountReligion:
                        rpt = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString() + "\\" + "countReligion_School.rpt";
                        break;
                    // Report 225 builds its whole formula here and returns, so the date filter and
                    // the second switch never apply to it.
                    case (int)enuPatrakReport.enuCountStudentCategorySexwise:
                        rpt = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString() + "\\" + "CountStudentCategorySexwise.rpt";
                        // The formula starts as "1=1" so that every optional filter can be added
                        // as " and ...".
                        rFormula = "1=1";
                        rFormula = rFormula + " and {Student.OrgId}=" + AppGlobel.Cache["OrgId"].ToString();
                        if (cmbdept.SelectedIndex > 0)
                        {
                            rFormula = rFormula + " and {STUDENT.Deptid} = " + cmbdept.SelectedValue;
                        }
                        if (cmbStdGrp.SelectedIndex > 0)
                        {
                            rFormula = rFormula + " and {standard.stdGrpNO} = " + cmbStdGrp.SelectedValue;
                        }
                        if (cmbstandard.SelectedIndex > 0)
                        {
                            rFormula = rFormula + " and {standard.stdId} = " + cmbstandard.SelectedValue;
                        }
                        if (cmbDivision.SelectedIndex > 0)
                        {
                            rFormula = rFormula + " and {Division.divId} = " + cmbDivision.SelectedValue;
                        }
                        if (cmbGender.SelectedIndex > 0)
                        {
                            rFormula = rFormula + " and {STUDENT.SEXID} = " + cmbGender.SelectedValue;
                        }
                        // With categories 3 and 5 checked, this adds " and (  {Student.CATAGORYID}
                        // = 3 or  {Student.CATAGORYID} = 5 or  {Student.CATAGORYID} =  -1 ) ". The
                        // closing -1 term completes the final " or ".
                        if (lstGroup.CheckedItems.Count > 0)
                        {
                            rFormula = rFormula + " and ( ";
                            foreach (var item in lstGroup.CheckedItems)
                            {
                                object obj = item;
                                System.Data.DataRowView rowView = obj as System.Data.DataRowView;
                                rFormula = rFormula + (" {Student.CATAGORYID} = " + rowView["id"].ToString() + " or ");
                            }
                            rFormula = rFormula + (" {Student.CATAGORYID} =  -1 ) ");
                        }
                        // Status filter by list position, as described in LoadCombo. Index 0 adds
                        // nothing.
                        if (cmbstatus.SelectedIndex == 1)
                        {
                            rFormula = rFormula + " and {student.ACTIVE} = 1 ";
                        }
                        else if (cmbstatus.SelectedIndex == 2)
                        {
                            rFormula = rFormula + " and {student.ACTIVE} = 0 AND {student.bLeft} = 0 ";
                        }
                        else if (cmbstatus.SelectedIndex == 3)
                        {
                            rFormula = rFormula + " and {student.bLeft} = 1 ";
                        }
                        // The third argument is null, and the cursor is reset before the report
                        // form is shown.
                        crf.GenerateRep(rpt, rFormula, null);
                        this.Cursor = Cursors.Default;
                        crf.Show();
                        return;
                    // Monthly strength per division. For each division, rows for the current user
                    // are written into tempStrengh, and the report then reads back only those
                    // rows.
                    case (int)enuPatrakReport.enuDivisionwiseMonthlyCount:
                    case (int)enuPatrakReport.enuDivisionwiseMonthlyCountWithSex:
                        if (txtDate1.Text == "" || txtDate1.Text == "  /  /" || !VbFunction.IsDate(txtDate1.Text))
                        {
                            System.Windows.Forms.MessageBox.Show("Enter The Valid Start Date !!! ", "Vidyalaya", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                            return;
                        }
                        // Only these two reports use the end date, so it is checked here and not
                        // at the top.
                        if (txtDate2.Text == "" || txtDate2.Text == "  /  /" || !VbFunction.IsDate(txtDate2.Text))
                        {
                            System.Windows.Forms.MessageBox.Show("Enter The Valid End Date !!! ", "Vidyalaya", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                            return;
                        }
                        if (CommonObj.checknullint(cmbSelectReport.SelectedValue.ToString()) == (int)enuPatrakReport.enuDivisionwiseMonthlyCount)
                        {
                            rpt = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString() + "\\" + "count_divisionwiseMonth.rpt";
                        }
                        else
                        {
                            rpt = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString() + "\\" + "count_divisionwiseMonthWithSex.rpt";
                        }
                        // Deletes only rows whose addUser is the current user code, so rows of
                        // other users stay, and the formula at the end selects by the same key.
                        DbConnectObj.GetDataSet("delete tempStrengh from tempStrengh where addUser = " + AppGlobel.Cache["UserCode"].ToString() + "");
                        DataSet dsp = new DataSet();
                        SSQL = "SELECT tempStrengh.* from tempStrengh where 1 = 0 ";
                        dsp = DbConnectObj.GetDataSet(SSQL);

                        // Lists the divisions of the chosen department, narrowed to the chosen
                        // standard and division when those are set. With a division chosen, the
                        // loop runs once.
                        SSQL = "SELECT DIVID FROM DIVISION WHERE DEPTID = " + cmbdept.SelectedValue;
                        if (cmbstandard.SelectedIndex > 0)
                        {
                            SSQL = SSQL + " and stdId = "+cmbstandard.SelectedValue;
                        }
                        if (cmbDivision.SelectedIndex > 0)
                        {
                            SSQL = SSQL + " and divId = " + cmbDivision.SelectedValue;
                        }
                        ds = DbConnectObj.GetDataSet(SSQL);
                        if (ds != null && CommonObj.Checknullds(ds))
                        {
                            foreach (DataRow dr in ds.Tables[0].Rows)
                            {
                                // Per division: d1 is the opening strength, a the admissions in
                                // the range and t the students who became inactive in the range.
                                // o/od, a1/ou and t1/t2 split these three into the male and female
                                // columns. For report 202 the split strings stay empty.
                                string u="", d="", p="", d1="", o="", od="", a="", a1="", ou="", t="", t1="", t2="";
                                int tot=0, tot1=0, tot2=0;
                                u = AppGlobel.Cache["UserCode"].ToString();
                                d = dr["divId"].ToString();
                                p = cmbdept.SelectedValue.ToString();
                                // Opening strength on the start date. It counts students admitted
                                // strictly before that day who either have inactiveDate 0 or
                                // became inactive after it.
                                SSQL = "select count(sid) from student where divId = " + dr["divId"].ToString() + " and Student.admissionDate < " + VbFunction.DateToNumber(txtDate1.Text) + " and ( Student.inActiveDate = 0  OR Student.inActiveDate  > " + VbFunction.DateToNumber(txtDate1.Text) + ")";
                                // Each of the up to nine counts for a division gets this same
                                // status filter and the same optional tempGr = 0 filter, so that
                                // all the columns agree.
                                if (cmbstatus.SelectedIndex == 1)
                                {
                                    SSQL = SSQL + " and STUDENT.ACTIVE = 1 ";
                                }
                                else if (cmbstatus.SelectedIndex == 2)
                                {
                                    SSQL = SSQL + " and STUDENT.ACTIVE = 0 and STUDENT.bLeft = 0  ";
                                }
                                else if (cmbstatus.SelectedIndex == 3)
                                {
                                    SSQL = SSQL + " and STUDENT.bLeft = 1  ";
                                }
                                if (chkRemoveTempGr.CheckState == CheckState.Checked)
                                {
                                    SSQL = SSQL + " and Student.tempGr = 0";
                                }
                                ds = DbConnectObj.GetDataSet(SSQL);
                                // The single row and column of a COUNT query. CheckNull guards the
                                // value before it is turned into a string.
                                d1 = VbFunction.CheckNull(ds.Tables[0].Rows[0][0]).ToString();
                                // Only report 218 splits by sex. Sex ids 1 or 101 go into the male
                                // columns and 2 or 102 into the female ones, matching the insert
                                // below.
                                if (CommonObj.checknullint(cmbSelectReport.SelectedValue.ToString()) == (int)enuPatrakReport.enuDivisionwiseMonthlyCountWithSex)
                                {
                                    u = AppGlobel.Cache["UserCode"].ToString();
                                    d = dr["divId"].ToString();
                                    p = cmbdept.SelectedValue.ToString();
                                    SSQL = "select count(sid) from student where divId = " + dr["divId"].ToString() + " and Student.admissionDate < " + VbFunction.DateToNumber(txtDate1.Text) + " and ( Student.inActiveDate = 0  OR Student.inActiveDate  > " + VbFunction.DateToNumber(txtDate1.Text) + ") and (student.sexid = 1 or student.sexId = 101)";
                                    if (cmbstatus.SelectedIndex == 1)
                                    {
                                        SSQL = SSQL + " and STUDENT.ACTIVE = 1 ";
                                    }
                                    else if (cmbstatus.SelectedIndex == 2)
                                    {
                                        SSQL = SSQL + " and STUDENT.ACTIVE = 0 and STUDENT.bLeft = 0  ";
                                    }
                                    else if (cmbstatus.SelectedIndex == 3)
                                    {
                                        SSQL = SSQL + " and STUDENT.bLeft = 1  ";
                                    }
                                    if (chkRemoveTempGr.CheckState == CheckState.Checked)
                                    {
                                        SSQL = SSQL + " and Student.tempGr = 0";
                                    }
                                    ds = DbConnectObj.GetDataSet(SSQL);
                                    o = VbFunction.CheckNull(ds.Tables[0].Rows[0][0]).ToString();

                                    u = AppGlobel.Cache["UserCode"].ToString();
                                    d = dr["divId"].ToString();
                                    p = cmbdept.SelectedValue.ToString();
                                    SSQL = "select count(sid) from student where divId = " + dr["divId"].ToString() + " and Student.admissionDate < " + VbFunction.DateToNumber(txtDate1.Text) + " and ( Student.inActiveDate = 0  OR Student.inActiveDate  > " + VbFunction.DateToNumber(txtDate1.Text) + ") and (student.sexid = 2 or student.sexId = 102)";
                                    if (cmbstatus.SelectedIndex == 1)
                                    {
                                        SSQL = SSQL + " and STUDENT.ACTIVE = 1 ";
                                    }
                                    else if (cmbstatus.SelectedIndex == 2)
                                    {
                                        SSQL = SSQL + " and STUDENT.ACTIVE = 0 and STUDENT.bLeft = 0  ";
                                    }
                                    else if (cmbstatus.SelectedIndex == 3)
                                    {
                                        SSQL = SSQL + " and STUDENT.bLeft = 1  ";
                                    }
                                    if (chkRemoveTempGr.CheckState == CheckState.Checked)
                                    {
                                        SSQL = SSQL + " and Student.tempGr = 0";
                                    }
                                    ds = DbConnectObj.GetDataSet(SSQL);
                                    od = VbFunction.CheckNull(ds.Tables[0].Rows[0][0]).ToString();
                                }
                                // Admissions with an admission date from the start date to the end
                                // date, both days included.
                                SSQL = "select count(sid) from student where divId = " + dr["divId"].ToString() + " and  Student.AdmissionDate >= " + VbFunction.DateToNumber(txtDate1.Text) + " and Student.admissionDate <= " + VbFunction.DateToNumber(txtDate2.Text);
                                if (cmbstatus.SelectedIndex == 1)
                                {
                                    SSQL = SSQL + " and STUDENT.ACTIVE = 1 ";
                                }
                                else if (cmbstatus.SelectedIndex == 2)
                                {
                                    SSQL = SSQL + " and STUDENT.ACTIVE = 0 and STUDENT.bLeft = 0  ";
                                }
                                else if (cmbstatus.SelectedIndex == 3)
                                {
                                    SSQL = SSQL + " and STUDENT.bLeft = 1  ";
                                }
                                if (chkRemoveTempGr.CheckState == CheckState.Checked)
                                {
                                    SSQL = SSQL + " and Student.tempGr = 0";
                                }
                                ds = DbConnectObj.GetDataSet(SSQL);
                                a = VbFunction.CheckNull(ds.Tables[0].Rows[0][0]).ToString();

                                if (CommonObj.checknullint(cmbSelectReport.SelectedValue.ToString()) == (int)enuPatrakReport.enuDivisionwiseMonthlyCountWithSex)
                                {
                                    SSQL = "select count(sid) from student where divId = " + dr["divId"].ToString() + " and  Student.AdmissionDate >= " + VbFunction.DateToNumber(txtDate1.Text) + " and Student.admissionDate <= " + VbFunction.DateToNumber(txtDate2.Text) + " and (student.sexid = 1 or student.sexId = 101)";
                                    if (cmbstatus.SelectedIndex == 1)
                                    {
                                        SSQL = SSQL + " and STUDENT.ACTIVE = 1 ";
                                    }
                                    else if (cmbstatus.SelectedIndex == 2)
                                    {
                                        SSQL = SSQL + " and STUDENT.ACTIVE = 0 and STUDENT.bLeft = 0  ";
                                    }
                                    else if (cmbstatus.SelectedIndex == 3)
                                    {
                                        SSQL = SSQL + " and STUDENT.bLeft = 1  ";
                                    }
                                    if (chkRemoveTempGr.CheckState == CheckState.Checked)
                                    {
                                        SSQL = SSQL + " and Student.tempGr = 0";
                                    }
                                    ds = DbConnectObj.GetDataSet(SSQL);
                                    a1 = VbFunction.CheckNull(ds.Tables[0].Rows[0][0]).ToString();

                                    SSQL = "select count(sid) from student where divId = " + dr["divId"].ToString() + " and  Student.AdmissionDate >= " + VbFunction.DateToNumber(txtDate1.Text) + " and Student.admissionDate <= " + VbFunction.DateToNumber(txtDate2.Text) + " and (student.sexid = 2 or student.sexId = 102)";
                                    if (cmbstatus.SelectedIndex == 1)
                                    {
                                        SSQL = SSQL + " and STUDENT.ACTIVE = 1 ";
                                    }
                                    else if (cmbstatus.SelectedIndex == 2)
                                    {
                                        SSQL = SSQL + " and STUDENT.ACTIVE = 0 and STUDENT.bLeft = 0  ";
                                    }
                                    else if (cmbstatus.SelectedIndex == 3)
                                    {
                                        SSQL = SSQL + " and STUDENT.bLeft = 1  ";
                                    }
                                    if (chkRemoveTempGr.CheckState == CheckState.Checked)
                                    {
                                        SSQL = SSQL + " and Student.tempGr = 0";
                                    }
                                    ds = DbConnectObj.GetDataSet(SSQL);
                                    ou = VbFunction.CheckNull(ds.Tables[0].Rows[0][0]).ToString();
                                }
                                // Students whose inactive date falls after the start date and on
                                // or before the end date. These are taken away from the strength.
                                SSQL = "select count(sid) from student where divId = " + dr["divId"].ToString() + " and  Student.inActiveDate > " + VbFunction.DateToNumber(txtDate1.Text) + " and Student.inActiveDate <= " + VbFunction.DateToNumber(txtDate2.Text);
                                if (cmbstatus.SelectedIndex == 1)
                                {
                                    SSQL = SSQL + " and STUDENT.ACTIVE = 1 ";
                                }
                                else if (cmbstatus.SelectedIndex == 2)
                                {
                                    SSQL = SSQL + " and STUDENT.ACTIVE = 0 and STUDENT.bLeft = 0  ";
                                }
                                else if (cmbstatus.SelectedIndex == 3)
                                {
                                    SSQL = SSQL + " and STUDENT.bLeft = 1  ";
                                }
                                if (chkRemoveTempGr.CheckState == CheckState.Checked)
                                {
                                    SSQL = SSQL + " and Student.tempGr = 0";
                                }
                                ds = DbConnectObj.GetDataSet(SSQL);
                                t = VbFunction.CheckNull(ds.Tables[0].Rows[0][0]).ToString();
                                if (CommonObj.checknullint(cmbSelectReport.SelectedValue.ToString()) == (int)enuPatrakReport.enuDivisionwiseMonthlyCountWithSex)
                                {
                                    SSQL = "select count(sid) from student where divId = " + dr["divId"].ToString() + " and  Student.inActiveDate > " + VbFunction.DateToNumber(txtDate1.Text) + " and Student.inActiveDate <= " + VbFunction.DateToNumber(txtDate2.Text) + " and (student.sexid = 1 or student.sexId = 101)";
                                    if (cmbstatus.SelectedIndex == 1)
                                    {
                                        SSQL = SSQL + " and STUDENT.ACTIVE = 1 ";
                                    }
                                    else if (cmbstatus.SelectedIndex == 2)
                                    {
                                        SSQL = SSQL + " and STUDENT.ACTIVE = 0 and STUDENT.bLeft = 0  ";
                                    }
                                    else if (cmbstatus.SelectedIndex == 3)
                                    {
                                        SSQL = SSQL + " and STUDENT.bLeft = 1  ";
                                    }
                                    if (chkRemoveTempGr.CheckState == CheckState.Checked)
                                    {
                                        SSQL = SSQL + " and Student.tempGr = 0";
                                    }
                                    ds = DbConnectObj.GetDataSet(SSQL);
                                    t1 = VbFunction.CheckNull(ds.Tables[0].Rows[0][0]).ToString();

                                    SSQL = "select count(sid) from student where divId = " + dr["divId"].ToString() + " and  Student.inActiveDate > " + VbFunction.DateToNumber(txtDate1.Text) + " and Student.inActiveDate <= " + VbFunction.DateToNumber(txtDate2.Text) + " and (student.sexid = 2 or student.sexId = 102)";
                                    if (cmbstatus.SelectedIndex == 1)
                                    {
                                        SSQL = SSQL + " and STUDENT.ACTIVE = 1 ";
                                    }
                                    else if (cmbstatus.SelectedIndex == 2)
                                    {
                                        SSQL = SSQL + " and STUDENT.ACTIVE = 0 and STUDENT.bLeft = 0  ";
                                    }
                                    else if (cmbstatus.SelectedIndex == 3)
                                    {
                                        SSQL = SSQL + " and STUDENT.bLeft = 1  ";
                                    }
                                    if (chkRemoveTempGr.CheckState == CheckState.Checked)
                                    {
                                        SSQL = SSQL + " and Student.tempGr = 0";
                                    }
                                    ds = DbConnectObj.GetDataSet(SSQL);
                                    t2 = VbFunction.CheckNull(ds.Tables[0].Rows[0][0]).ToString();
                                }
                                // Net strength = opening - left + new. For example, opening 40, 2
                                // left and 3 new gives 41. If a conversion throws, the totals stay
                                // 0 and the row is still inserted.
                                try
                                {
                                    tot = CommonObj.checknullint(d1) - CommonObj.checknullint(t) + CommonObj.checknullint(a);
                                    tot1 = CommonObj.checknullint(o) - CommonObj.checknullint(t1) + CommonObj.checknullint(a1);
                                    tot2 = CommonObj.checknullint(od) - CommonObj.checknullint(t2) + CommonObj.checknullint(ou);
                                }
                                catch
                                {
                                }
                                // Every value goes in as a quoted string. For report 202 the split
                                // columns receive '' and the split totals receive whatever
                                // checknullint returned for empty text.
                                SSQL = " Insert into tempStrengh (addUser,divId,deptId,toalLast,totalLastMale,totalLastFemale,totalNew,totalNewMale,"
                                    + " totalNewFemale,totalLeft,totalLeftMale,totalLeftFemale,totalNet,totalNetMale,totalNetFemale) values( '" + u + "','" + d + "','" + p + "','" + d1 + "','" + o + "','" + od + "','" + a + "','" + a1 + "','" + ou + "','" + t + "','" + t1 + "','" + t2 + "','" + tot + "','" + tot1 + "','" + tot2 + "')";
                                DbConnectObj.GetDataSet(SSQL);
                            }
                        }
                        // The report sees only the rows this user just wrote.
                        rFormula = "1 = 1 ";
                        rFormula = rFormula + " and {tempStrengh.addUser} = " + AppGlobel.Cache["UserCode"].ToString();
                        string RFormulaTXT = "Date From : " + txtDate1.Text + "   To : " + txtDate2.Text;
                        string[] sFormula1 = { "DisplayDate" };
                        // DisplayDate receives both dates, each quoted and joined by "=".
                        string[] sFormulaVal = { "'" + txtDate1.Text + "'='" + txtDate2.Text + "'" };
                        crf.GenerateRep(rpt, rFormula, RFormulaTXT, 0, null, sFormula1, sFormulaVal);
                        this.Cursor = Cursors.Default;
                        crf.Show();
                        return;
                }
                // Shared formula for all remaining reports. The date keeps students admitted on or
                // before the date who were not yet inactive on it. This is <=, while the monthly
                // opening count uses <.
                rFormula = "1=1";
                this.Cursor = Cursors.WaitCursor;
                if (VbFunction.IsDate(txtDate1.Text))
                {
                    rFormula = rFormula + " and ( {Student.inActiveDate} = 0  OR {Student.inActiveDate}  > " + VbFunction.DateToNumber(txtDate1.Text) + ")";
                    rFormula = rFormula + " and {Student.admissionDate}  <= " + VbFunction.DateToNumber(txtDate1.Text);
                }
                if (cmbStdGrp.SelectedIndex > 0)
                {
                    rFormula = rFormula + " and {standard.stdGrpNO} = " + cmbStdGrp.SelectedValue;
                }
                if (cmbstandard.SelectedIndex > 0)
                {
                    rFormula = rFormula + " and {standard.stdId} = " + cmbstandard.SelectedValue;
                }
                if (cmbDivision.SelectedIndex > 0)
                {
                    rFormula = rFormula + " and {Division.divId} = " + cmbDivision.SelectedValue;
                }
                if (cmbGender.SelectedIndex > 0)
                {
                    rFormula = rFormula + " and {STUDENT.SEXID} = " + cmbGender.SelectedValue;
                }
                // The department filter is added here for report 207 only. The other reports get
                // theirs, or an organisation filter, further down.
                if (CommonObj.checknullint(cmbSelectReport.SelectedValue) == (int)enuPatrakReport.enuCountSexSchool)
                {
                    if (cmbdept.SelectedIndex > 0)
                    {
                        rFormula = rFormula + " and {STUDENT.Deptid} = " + cmbdept.SelectedValue;
                    }
                }
                // The same category clause as in the report 225 branch.
                if (lstGroup.CheckedItems.Count > 0)
                {
                    rFormula = rFormula + " and ( ";
                    foreach (var item in lstGroup.CheckedItems)
                    {
                        object obj = item;
                        System.Data.DataRowView rowView = obj as System.Data.DataRowView;
                        rFormula = rFormula + (" {Student.CATAGORYID} = " + rowView["id"].ToString() + " or ");
                    }
                    rFormula = rFormula + (" {Student.CATAGORYID} =  -1 ) ");
                }
                // These tests use SelectedItems, the highlighted row, and not the checked items.
                // When nothing is highlighted, reports 209, 208 and 207 switch to their
                // WithoutCategory layouts, and 207 also filters by the language id.
                if (lstGroup.SelectedItems.Count == 0 && CommonObj.checknullint(cmbSelectReport.SelectedValue.ToString()) == (int)enuPatrakReport.enuCountSexStandard)
                {
                    rpt = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString() + "\\" + "countSex_StandardWithoutCategory.rpt";
                }
                else if (lstGroup.SelectedItems.Count == 0 && CommonObj.checknullint(cmbSelectReport.SelectedValue.ToString()) == (int)enuPatrakReport.enuCountSexDivision)
                {
                    rpt = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString() + "\\" + "countSex_divisionWithoutCategory.rpt";
                }
                else if (lstGroup.SelectedItems.Count == 0 && CommonObj.checknullint(cmbSelectReport.SelectedValue.ToString()) == (int)enuPatrakReport.enuCountSexSchool)
                {
                    rpt = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString() + "\\" + "countSex_SchoolWithoutCategory.rpt";
                    rFormula = rFormula + "and {Organization.lngId}=" + AppGlobel.Cache["LngId"].ToString();
                }
                // For reports other than 207, the department filter is used only when a department
                // is chosen and at least one category is checked. Otherwise the formula falls back
                // to the cached OrgId.
                if(cmbdept.SelectedIndex > 0 && CommonObj.checknullint(cmbSelectReport.SelectedValue.ToString()) != (int)enuPatrakReport.enuCountSexSchool && lstGroup.CheckedItems.Count>0)
                {
                    rFormula = rFormula + "and {STUDENT.DEPTID}=" + cmbdept.SelectedValue;
                }
                else if (CommonObj.checknullint(cmbSelectReport.SelectedValue.ToString()) != (int)enuPatrakReport.enuCountSexSchool)
                {
                    rFormula = rFormula + "and  {STUDENT.Orgid} = " + AppGlobel.Cache["OrgId"].ToString();
                }
                if (cmbstatus.SelectedIndex == 1)
                {
                    SSQL = SSQL + " and STUDENT.ACTIVE = 1 ";
                    rFormula = rFormula + " and {student.ACTIVE} = 1 ";
                }
                else if (cmbstatus.SelectedIndex == 2)
                {
                    SSQL = SSQL + " and STUDENT.ACTIVE = 0 and STUDENT.bLeft = 0  ";
                    rFormula = rFormula + " and {student.ACTIVE} = 0 AND {student.bLeft} = 0 ";
                }
                else if (cmbstatus.SelectedIndex == 3)
                {
                    SSQL = SSQL + " and STUDENT.bLeft = 1  ";
                    rFormula = rFormula + " and {student.bLeft} = 1 ";
                }
                this.Cursor = Cursors.WaitCursor;
                // Adds each report's own student condition on top of the shared filters. Reports
                // with no case here keep the shared formula as it stands.
                switch (CommonObj.checknullint(cmbSelectReport.SelectedValue.ToString()))
                {
                    case (int)enuPatrakReport.enuCountDefectEar:
                        rFormula = rFormula + " and {student.earDefect} = 1 ";
                        break;
                    case (int)enuPatrakReport.enuCountDefectEye:
                        rFormula = rFormula + " and {student.eyeDefect} = 1 ";
                        break;
                    case (int)enuPatrakReport.enuCountDefectThroat:
                        rFormula = rFormula + " and {student.ThroatDefect} = 1 ";
                        break;
                    case (int)enuPatrakReport.enuCountDefectHandicapt:
                        rFormula = rFormula + " and {student.handicaptDefect} = 1 ";
                        break;
                    case (int)enuPatrakReport.enuCountDefectOverseas:
                        rFormula = rFormula + " and {student.OverseaseDefect} = 1 ";
                        break;
                    case (int)enuPatrakReport.enuCountDefectOther:
                        rFormula = rFormula + " and {student.otherDefect} = 1 ";
                        break;
                    case (int)enuPatrakReport.enuRepeaterPatrak:
                        rFormula = rFormula + " and {student.NoOfAttempt} > 1 ";
                        break;
                    case (int)enuPatrakReport.enuNewAdmissionCategorywise:
                        // Academic-year text made from the start date's year and the last two
                        // digits of the next year. A date in 2023 gives "2023-24".
                        rFormula = rFormula + " and {student.admissionyear} ='" + System.DateTime.Parse(txtDate1.Text).Year + "-" + (CommonObj.checknullint(System.DateTime.Parse(txtDate1.Text).Year.ToString()) + 1).ToString().Substring(2, 2) + "'";
                        break;
                }
                // The tempGr filter joins the shared formula here. Reports 220, 221 and 223 then
                // replace the formula, and 220 applies tempGr in its SQL instead.
                if (chkRemoveTempGr.CheckState == CheckState.Checked)
                {
                    rFormula = rFormula + " and {student.TempGr} = 0 ";
                }
                if (CommonObj.checknullint(cmbSelectReport.SelectedValue.ToString()) == (int)enuPatrakReport.enuAgewiseStudentwithSex)
                {
                    if (cmbdept.SelectedIndex <= 0)
                    {
                        MessageBox.Show("Select The Department !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    // Both bounds must be filled and the lower must not exceed the upper. For
                    // example, 5 and 7 pass, while 8 and 7 are rejected.
                    if (CommonObj.checknullstring(Text1.Text.Trim()) == "" || CommonObj.checknullstring(Text2.Text.Trim()) == "" || (CommonObj.checknullint(Text1.Text) > CommonObj.checknullint(Text2.Text)))
                    {
                        MessageBox.Show("Please Enter Proper Age group range !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    // Fills the temp table. The formula is then replaced entirely, so the status,
                    // category, gender and date filters built above do not apply to this report.
                    calculateAgeGroupWiseStudent();
                    rFormula = "{Temp.deptId}=" + cmbdept.SelectedValue;
                    if (cmbstandard.SelectedIndex > 0)
                    {
                        rFormula = rFormula + " and {temp.stdid} = " + cmbstandard.SelectedValue;
                    }
                    if (cmbDivision.SelectedIndex > 0)
                    {
                        rFormula = rFormula + " and {temp.divId} = " + cmbDivision.SelectedValue;
                    }
                    rpt = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString() + "\\" + "Count_AgeGroupwiseStudents.rpt";
                }
                if (CommonObj.checknullint(cmbSelectReport.SelectedValue.ToString()) == (int)enuPatrakReport.enuTransportwiseStudentwithSex)
                {
                    // The transport report replaces the formula as well. Its department comes from
                    // the cached DeptId, not from cmbdept. Status, standard and division are added
                    // again, while category and gender are not.
                    rFormula = "{Student.deptId}=" + AppGlobel.Cache["DeptId"].ToString() + " and {Student.OrgId}=" + AppGlobel.Cache["OrgId"].ToString();
                    if (cmbstatus.SelectedIndex == 1)
                    {
                        SSQL = SSQL + " and STUDENT.ACTIVE = 1 ";
                        rFormula = rFormula + " and {student.ACTIVE} = 1 ";
                    }
                    else if (cmbstatus.SelectedIndex == 2)
                    {
                        SSQL = SSQL + " and STUDENT.ACTIVE = 0 and STUDENT.bLeft = 0  ";
                        rFormula = rFormula + " and {student.ACTIVE} = 0 AND {student.bLeft} = 0 ";
                    }
                    else if (cmbstatus.SelectedIndex == 3)
                    {
                        SSQL = SSQL + " and STUDENT.bLeft = 1  ";
                        rFormula = rFormula + " and {student.bLeft} = 1 ";
                    }
                    if (cmbstandard.SelectedIndex > 0)
                    {
                        rFormula = rFormula + " and {Student.stdid} = " + cmbstandard.SelectedValue;
                    }
                    if (cmbDivision.SelectedIndex > 0)
                    {
                        rFormula = rFormula + " and {Student.divId} = " + cmbDivision.SelectedValue;
                    }
                    rpt = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString() + "\\" + "count_TransportSummary.rpt";
                }
                // Admission position compares each standard in the current-year database with the
                // same standard in the previous year's database.
                if (CommonObj.checknullint(cmbSelectReport.SelectedValue.ToString()) == (int)enuPatrakReport.enuCountAdmissionPosion)
                {
                    string CurYearDb = "";
                    string LastYearDb = "";
                    CurYearDb = DbConnect.CurrentDBName;
                    // The prefix is the current database name with its last nine characters
                    // removed by Replace. For example, "SchoolDb2023-2024" gives "SchoolDb".
                    string DbPrefix = DbConnect.CurrentDBName.Replace(VbFunction.Right(DbConnect.CurrentDBName, 9).ToString(), "");
                    // With academic year "2023-2024", Mid(...,1,4) gives 2023 and Mid(...,6,4)
                    // gives 2024. Each minus one gives LastYearDb "SchoolDb2022-2023".
                    int AcYear = CommonObj.checknullint(Mid(CommonObj.gVarAcademicYear, 1, 4)) - 1;
                    LastYearDb = DbPrefix + AcYear.ToString() + "-" + (CommonObj.checknullint(Mid(CommonObj.gVarAcademicYear, 6, 4)) - 1).ToString();
                    // Unlike tempStrengh, this table is emptied completely, with no user key.
                    DbConnectObj.GetDataSet("delete from tempStudentStrength");
                    DataSet dss = new DataSet();
                    dss = DbConnectObj.GetDataSet("Select * from tempStudentStrength");
                    // For every standard in stdOrder, with no department filter, the query
                    // returns: Strength (AvailableStrength, or 0), Class (number of divisions),
                    // Current_Strength (active and admitted before ddate), Admission_Given
                    // (admitted on or after ddate), Admission_Cancel (inactive and admitted on or
                    // after ddate) and LastYear_Strength (active students with the same stdId in
                    // last year's database).
                    SSQL = "SELECT StdId,isnull(AvailableStrength,0) AS Strength, "
                        + "(select COUNT(divid) from [" + CurYearDb + "].dbo.Division D Where D.stdId = ST.stdId ) AS Class, "
                        + "(SELECT COUNT(SID) FROM [" + CurYearDb + "].dbo.Student STUD WHERE STUD.stdId = ST.stdId AND active =1 AND AdmissionDate < " + ddate + ") AS Current_Strength, "
                        + "(SELECT COUNT(SID) FROM [" + CurYearDb + "].dbo.Student STUD WHERE STUD.stdId = ST.stdId AND AdmissionDate >= " + ddate + ") AS Admission_Given, "
                        + "(SELECT COUNT(SID) FROM [" + CurYearDb + "].dbo.Student STUD WHERE STUD.stdId = ST.stdId and active =0 AND AdmissionDate >=" + ddate + ") AS Admission_Cancel, "
                        + "(SELECT COUNT(SID) FROM [" + LastYearDb + "].dbo.Student  STUD WHERE STUD.stdId = ST.stdId and active = 1) AS LastYear_Strength " 
                        + " FROM [" + CurYearDb + "].dbo.Standard ST  order by ST.stdOrder";
                    ds = DbConnectObj.GetDataSet(SSQL);
                    if (ds != null)
                    {
                        // Copies each result row into tempStudentStrength, with every value
                        // quoted.
                        foreach (DataRow dr in ds.Tables[0].Rows)
                        {
                            SSQL = " Insert into tempStudentStrength (StdId,AvailableStrength,CurrentStrength,"
                                + "Class,AdminGiven,AdminCancel,TotalLastYear) values( '" + dr["StdId"].ToString() + "','" + dr["Strength"].ToString()
                                + "','" + dr["Current_Strength"].ToString() + "','" + dr["Class"].ToString() + "',"
                                + "'" + dr["Admission_Given"].ToString() + "','" + dr["Admission_Cancel"].ToString() + "','"
                                + dr["LastYear_Strength"].ToString() + "')";
                            DbConnectObj.GetDataSet(SSQL);
                        }
                    }
                    rpt = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString() + "\\" + "countAdmission_Position.rpt";
                    // This report is filtered only by language. Its data comes from the table just
                    // filled.
                    rFormula = "{Organization.lngId}=" + AppGlobel.Cache["LngId"].ToString();
                }
                this.Cursor = Cursors.WaitCursor;
                // Most reports get DisplayDate set to the start-date text. Report 219 gets a
                // language-dependent caption instead, and 220 and 221 get no DisplayDate.
                if (CommonObj.checknullint(cmbSelectReport.SelectedValue.ToString()) != (int)enuPatrakReport.enuAgewiseStudentwithSex
                    && CommonObj.checknullint(cmbSelectReport.SelectedValue.ToString()) != (int)enuPatrakReport.enuTransportwiseStudentwithSex
                    && CommonObj.checknullint(cmbSelectReport.SelectedValue.ToString()) != (int)enuPatrakReport.enuNewAdmissionCategorywise)
                {
                    string[] sFormula1 = { "DisplayDate" };
                    string[] sFormulaVal = { txtDate1.Text.ToString() };
                    crf.GenerateRep(rpt, rFormula, null, 0, null, sFormula1, sFormulaVal);
                    this.Cursor = Cursors.Default;
                    crf.Show();
                }
                else if (CommonObj.checknullint(cmbSelectReport.SelectedValue.ToString()) == (int)enuPatrakReport.enuNewAdmissionCategorywise)
                {
                    // Language "1" puts an English caption before the date. Other languages use
                    // the caption text given in the else branch.
                    if (AppGlobel.Cache["LngId"].ToString() == "1")
                    {
                        string[] sFormula1 = { "DisplayDate" };
                        string[] sFormulaVal = { " Admission Category on : " + txtDate1.Text.ToString() };
                        crf.GenerateRep(rpt, rFormula, null, 0, null, sFormula1, sFormulaVal);
                        this.Cursor = Cursors.Default;
                        crf.Show();
                    }
                    else
                    {
                        string[] sFormula1 = { "DisplayDate" };
                        string[] sFormulaVal = { " áëÅÑä×Ì »ëÃë½Óä ð " + txtDate1.Text };
                        crf.GenerateRep(rpt, rFormula, null, 0, null, sFormula1, sFormulaVal);
                        this.Cursor = Cursors.Default;
                        crf.Show();
                    }
                }
                else
                {
                    // Age and transport reports get no DisplayDate value.
                    crf.GenerateRep(rpt, rFormula, null, 0, null, null, null);
                    this.Cursor = Cursors.Default;
                    crf.Show();
                }
            }
            catch (Exception ex)
            {
                // Only the cursor is reset here. OK stays disabled until the Activated handler
                // runs again.
                this.Cursor = Cursors.Default;
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// VB-style substring with a 1-based start a and length b. Mid("2023-2024", 6, 4) is
        /// Substring(5, 4), which gives "2024". A string too short for the range throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public static string Mid(string s, int a, int b)
        {
            string t = s.Substring(a - 1, b);
            return t;
        }
        /// <summary>
        /// Checks every category by index. sender and e are not used, which lets LoadCombo call
        /// this with nulls.
        /// </summary>
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            try
            {
                for (int i = 0; i < lstGroup.Items.Count; i++)
                {
                    lstGroup.SetItemChecked(i, true);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Unchecks every category. OK then refuses all reports except 209 until a category is
        /// checked again.
        /// </summary>
        private void btndeselectall_Click(object sender, EventArgs e)
        {
            try
            {
                for (int i = 0; i < lstGroup.Items.Count; i++)
                {
                    lstGroup.SetItemChecked(i, false);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Counts active students of the chosen department, and optionally the chosen standard, per
        /// standard, division and sex in age bands. One UNION query does the counting and its rows
        /// refill the temp table. The bands are: younger than the lower bound, each whole year from
        /// lower to upper, and older than the upper bound. birthdate is compared with DATEADD(YEAR,
        /// -n, GETDATE()) in style 102 (yyyy.mm.dd) with the dots removed, that is yyyymmdd.
        /// </summary>
        private void calculateAgeGroupWiseStudent()
        {
            try
            {
                DataSet dsAgeStud = new DataSet();
                DataSet dsAgeStud2 = new DataSet();
                // temp is cleared first, so a rejected range or a failed query leaves no rows from
                // an earlier run.
                DbConnectObj.GetDataSet("delete from temp");
                // The same range rule btnok_Click applies. Within this form the else branch is
                // reached only if this method is called some other way.
                if (Text1.Text.Trim() != "" && Text2.Text.Trim() != "" && CommonObj.checknullint(Text1.Text) <= CommonObj.checknullint(Text2.Text))
                {
                    if (cmbstandard.SelectedIndex > 0)
                    {
                        int standardId = CommonObj.checknullint(cmbstandard.SelectedValue.ToString());
                        // Lowest band " < " plus the lower bound: birthdates later than today
                        // minus that many years, meaning students not yet that old. A birthdate of
                        // 0 is left out.
                        SSQL = "select COUNT(*),stdId,divId,sexId,' < " + string.Format("{0:00}", CommonObj.checknullint(Text1.Text).ToString()) + "' as agegroup "
                                        + " from student where active =1 and birthdate  "
                                        + " > replace(convert(varchar, DATEADD(YEAR,-" + CommonObj.checknullint(Text1.Text) + ",GETDATE()),102),'.','') "
                                        + " and birthdate <> 0 and deptid=" + cmbdept.SelectedValue + " and stdid=" + standardId;
                        if (chkRemoveTempGr.CheckState == CheckState.Checked)
                        {
                            SSQL = SSQL + " and tempGr = 0";
                        }
                        SSQL = SSQL + " group by stdId,divId,sexId";
                    }
                    else
                    {
                        SSQL = "select COUNT(*),stdId,divId,sexId,' < " + string.Format("{0:00}", CommonObj.checknullint(Text1.Text).ToString()) + "' as agegroup "
                                        + " from student where active =1 and birthdate  "
                                        + " > replace(convert(varchar, DATEADD(YEAR,-" + CommonObj.checknullint(Text1.Text) + ",GETDATE()),102),'.','') "
                                        + " and birthdate <> 0 and deptid=" + cmbdept.SelectedValue;
                        if (chkRemoveTempGr.CheckState == CheckState.Checked)
                        {
                            SSQL = SSQL + " and tempGr = 0";
                        }
                        SSQL = SSQL + " group by stdId,divId,sexId";
                    }
                    // Year i gets birthdates after today minus (i+1) years and on or before today
                    // minus i years, so the age is exactly i. With bounds 5 and 7 this adds bands
                    // "05", "06" and "07".
                    for (int i = CommonObj.checknullint(Text1.Text); i <= CommonObj.checknullint(Text2.Text); i++)
                    {
                        if (cmbstandard.SelectedIndex > 0)
                        {
                            int standardId = CommonObj.checknullint(cmbstandard.SelectedValue.ToString());
                            SSQL = SSQL + " union select COUNT(*),stdId,divId,sexId "
                                    + " ,'" + string.Format("{0:00}", i) + "' as agegroup from student where active =1 and birthdate "
                                    + " > replace(convert(varchar, DATEADD(YEAR,-" + (i + 1) + ",GETDATE()),102),'.','') "
                                    + " and birthdate  <= replace(convert(varchar, DATEADD(YEAR,-" + i + ",GETDATE()),102),'.','') "
                                    + " and birthdate <> 0 and deptid=" + cmbdept.SelectedValue + " and stdid=" + standardId;
                            if (chkRemoveTempGr.CheckState == CheckState.Checked)
                            {
                                SSQL = SSQL + " and tempGr = 0";
                            }
                            SSQL = SSQL + " group by stdId,divId,sexId";
                        }
                        else
                        {
                            SSQL = SSQL + " union select COUNT(*),stdId,divId,sexId "
                                    + " ,'" + string.Format("{0:00}", i) + "' as agegroup from student where active =1 and birthdate "
                                    + " > replace(convert(varchar, DATEADD(YEAR,-" + (i + 1) + ",GETDATE()),102),'.','') "
                                    + " and birthdate  <= replace(convert(varchar, DATEADD(YEAR,-" + i + ",GETDATE()),102),'.','') "
                                    + " and birthdate <> 0 and deptid=" + cmbdept.SelectedValue;
                            if (chkRemoveTempGr.CheckState == CheckState.Checked)
                            {
                                SSQL = SSQL + " and tempGr = 0";
                            }
                            SSQL = SSQL + " group by stdId,divId,sexId";
                        }
                    }
                    if (cmbstandard.SelectedIndex > 0)
                    {
                        int standardId = CommonObj.checknullint(cmbstandard.SelectedValue.ToString());
                        // Top band, for example "07 > ": birthdates on or before today minus 8
                        // years, meaning older than the upper bound.
                        SSQL = SSQL + " union select COUNT(*),stdId,divId,sexId"
                                 + " ,'" + string.Format("{0:00}", CommonObj.checknullint(Text2.Text)) + " > ' as agegroup "
                                 + " from student where active =1 and birthdate "
                                 + " <= replace(convert(varchar, DATEADD(YEAR,-" + (CommonObj.checknullint(Text2.Text) + 1) + ",GETDATE()),102),'.','') "
                                 + " and birthdate <> 0 and deptid=" + cmbdept.SelectedValue + " and stdid=" + standardId;
                        if (chkRemoveTempGr.CheckState == CheckState.Checked)
                        {
                            SSQL = SSQL + " and tempGr = 0";
                        }
                        // The ORDER BY sorts the whole UNION by the band label.
                        SSQL = SSQL + " group by stdId,divId,sexId order by agegroup";
                    }
                    else
                    {
                        SSQL = SSQL + " union select COUNT(*),stdId,divId,sexId"
                                 + " ,'" + string.Format("{0:00}", CommonObj.checknullint(Text2.Text)) + " > ' as agegroup "
                                 + " from student where active =1 and birthdate "
                                 + " <= replace(convert(varchar, DATEADD(YEAR,-" + (CommonObj.checknullint(Text2.Text) + 1) + ",GETDATE()),102),'.','') "
                                 + " and birthdate <> 0 and deptid=" + cmbdept.SelectedValue;
                        if (chkRemoveTempGr.CheckState == CheckState.Checked)
                        {
                            SSQL = SSQL + " and tempGr = 0";
                        }
                        SSQL = SSQL + "  group by stdId,divId,sexId order by agegroup";
                    }
                    dsAgeStud = DbConnectObj.GetDataSet(SSQL);
                    if (CommonObj.Checknullds(dsAgeStud))
                    {
                        // temp is cleared again right before the inserts, so only this query's
                        // rows are in it.
                        DbConnectObj.GetDataSet("delete from temp");
                        dsAgeStud2 = DbConnectObj.GetDataSet("select * from temp");
                        foreach (DataRow dr1 in dsAgeStud.Tables[0].Rows)
                        {

                            // One temp row per result row. The count is read by position from
                            // column 0 because COUNT(*) has no alias. OrgId comes from the cache
                            // and DeptId from cmbdept.
                            SSQL = " Insert into temp (AgeGrp,stdid,divid,sexid,cntStud,OrgId,DeptId) values (";
                            SSQL = SSQL + "'" + dr1["agegroup"].ToString() + "'";
                            SSQL = SSQL + ",'" + dr1["stdId"].ToString() + "'";
                            SSQL = SSQL + ",'" + dr1["DivId"].ToString() + "'";
                            SSQL = SSQL + ",'" + dr1["sexID"].ToString() + "'";
                            SSQL = SSQL + ",'" + dr1[0].ToString() + "'";
                            SSQL = SSQL + ",'" + AppGlobel.Cache["OrgId"].ToString() + "'";
                            SSQL = SSQL + ",'" + cmbdept.SelectedValue + "')";
                            DbConnectObj.GetDataSet(SSQL);
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Please Enter Proper Age group range !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }


            }
            catch (Exception myerror)
            {
                // Unlike most handlers here, this one passes true to ErrorLog.
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), myerror, true);
            }
        }

        /// <summary>
        /// Lets through only digits and control keys such as Backspace, so the lower age bound
        /// holds a whole number. This filters typed keys only, not pasted text.
        /// </summary>
        private void Text1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// The same digit-only rule for the upper age bound.
        /// </summary>
        private void Text2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Enter moves focus with Tab. On a combo box the first Enter only records the combo's
        /// name, and a second Enter on that same combo then tabs. Since LastActiveControl is not
        /// cleared, coming back to that combo later moves on with a single Enter. Escape sets
        /// MDIMain.isModel and closes the form. The base handler still gets every key.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                if (keyData == Keys.Return)
                {
                    // Compares the full type name, so only a plain ComboBox gets the two-Enter
                    // behaviour.
                    if (CommonObj.checknullstring(ActiveControl.GetType().FullName) == "System.Windows.Forms.ComboBox")
                    {
                        if (LastActiveControl != CommonObj.checknullstring(ActiveControl.Name))
                            LastActiveControl = CommonObj.checknullstring(ActiveControl.Name);
                        else
                            SendKeys.Send("{Tab}");
                    }
                    else
                        SendKeys.Send("{Tab}");
                }
                if (keyData == Keys.Escape)
                {
                    MDIMain.isModel = true;
                    this.Close();
                }
            }
            catch
            {
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // Sets the main window's active-form mode to fmNoForm before closing. The Escape
                // path in ProcessCmdKey does not do this.
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmNoForm;
                this.Close();
            }
            catch
            {
            }
        }
    }
}
