/*
 * Lets the user pick one report from a recruitment report group, an advertisement and optional
 * filters, then builds a Crystal Reports record-selection formula and opens the chosen .rpt file
 * in a new CrystalReportForm. Load fills the report, advertisement and department combos from
 * queries and binds fixed lists for sort type and order. Changing the report choice enables only
 * the filters that report reads. OK validates the two required combos, switches on the report
 * number and, for some reports, first rewrites each application's stored meritMark. Key handlers
 * remap typed characters when the cached language id is "2", move focus on Enter and close on
 * Escape.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Linq;
using System.Drawing.Drawing2D;
using System.Reflection;
using VidyalayaNetWin;
using CrystalDecisions.CrystalReports.Engine;
using System.Data.SqlClient;
using System.Globalization;
using Brimeria.VidyalayaWinFramework;

namespace VidyalayaWin
{
    public partial class EmployeeBharatiReport : Form
    {
        #region enum
        /// <summary>
        /// Report numbers as stored in ReportMaster.ReportNo. btnok_Click and
        /// CmbSelectReport_SelectedIndexChanged compare the selected combo value against these, so
        /// a listed report whose number has no entry here produces nothing. The first value, 4001,
        /// also serves as the reportGroup that LoadCombo filters on.
        /// </summary>
        public enum enuEmployeeBharatiReport
        {
            /// <summary>
            /// Certificate report that reads only organisation, department and advertisement; every
            /// other filter control is disabled for it.
            /// </summary>
            enuBoardCandidateCertificate = 4001,
            enuNoRelativeCertificate = 4002,
            enuTeacherCandidateTharav = 4003,
            enuInterviewAddressLabel = 4004,
            enuInterviewCall = 4005,
            /// <summary>
            /// Interview call letters restricted to applicants with experience marks above zero.
            /// </summary>
            enuExperienceInterviewCall = 4006,
            enuInterviewPresentCertificate = 4007,
            enuInterviewPresentSignaturePatrak = 4008,
            /// <summary>
            /// Shows applications after refreshing each one's nine-part meritMark for the chosen
            /// advertisement.
            /// </summary>
            enuApplicationReport = 4009,
            enuMarkingOnApplicantReport = 4010,
            enuIndividualMarking = 4011,
            enuEkandariPatrak = 4012,
            enuPresentApplicantRegister = 4013,
            /// <summary>
            /// The TET variant stores a four-part meritMark (degree, BEd, PG, TET) instead of the
            /// nine-part sum used by 4009, 4010, 4011 and 4015.
            /// </summary>
            enuMarkingOnApplicantTETReport = 4014,
            /// <summary>
            /// Shares a switch case with 4010; only the .rpt file differs.
            /// </summary>
            enuMarkingOnApplicantReportNonTeaching = 4015,
            /// <summary>
            /// Shares a switch case with 4012; only the .rpt file differs, and neither refreshes
            /// meritMark.
            /// </summary>
            enuEkandariPatrakNonTeaching=4016


        };
        #endregion enum

        #region GlobalClassObject
        /// <summary>
        /// Supplies the checknullint/checknullstring conversions used throughout, plus the colour
        /// scheme and edit lock applied on load.
        /// </summary>
        private Common CommonObj = new Common();
        /// <summary>
        /// Runs every query on this form: combo loading in LoadCombo, and both the select and the
        /// per-row merit updates in btnok_Click.
        /// </summary>
        private DbConnect DbConnectObj = new DbConnect();
        #endregion GlobalClassObject

        #region GlobalVariable
        /// <summary>
        /// Holds the most recently built SQL text. LoadCombo and btnok_Click both overwrite it
        /// before each use, so its value carries nothing from one call to the next.
        /// </summary>
        string SSQL = string.Empty;
        DataSet ds = new DataSet();
        MDIMain MdiMainObj = new MDIMain();
        ModMain ModMainObj = new ModMain();
        AuditHelper AuditHelperObj = new AuditHelper();
        /// <summary>
        /// btnok_Click declares a local crf with the same name, which hides this field inside that
        /// method.
        /// </summary>
        CrystalReportForm crf = new CrystalReportForm();
        /// <summary>
        /// Name of the combo box that last received an Enter key. ProcessCmdKey compares against it
        /// to decide whether Enter should move focus yet or only be recorded.
        /// </summary>
        string LastActiveControl = "";

        /// <summary>
        /// Builds the controls and wires the designer's event handlers; no data is loaded until the
        /// Load event.
        /// </summary>
        public EmployeeBharatiReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Wired to Activated but empty, so nothing is refreshed when the form regains focus.
        /// </summary>
        private void EmployeeBharatiReport_Activated(object sender, EventArgs e)
        {
          
        }


        /// <summary>
        /// Prepares key handling, appearance and captions, then fills the combos; the combos are
        /// filled last, after captions are set.
        /// </summary>
        private void EmployeeBharatiReport_Load(object sender, EventArgs e)
        {
            try
            {
                // Lets Form_KeyPress and Form_KeyDown see keystrokes before the focused control
                // does; the language remapping depends on this.
                this.KeyPreview = true;
                CommonObj.UpdateFormEditLock(this, true);
                CommonObj.ApplyColorScheme(this);
                // Captions change only for language id "2"; the colour scheme is applied again
                // afterwards.
                setLableCaption();
                CommonObj.ApplyColorScheme(this);

                // Filling CmbSelectReport here can raise its SelectedIndexChanged handler before
                // the user chooses anything.
                LoadCombo();

            }
            catch (Exception ex)
            {
                // A failure anywhere in setup is logged with the form name and method signature;
                // the form still opens with whatever had been loaded before the exception.
                AuditHelperObj.ErrorLog(Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Replaces the designer captions of three labels and both buttons when LngId is "2".
        /// label1, lblTypeOfPost and lblStatus keep their designer text in both languages. The
        /// replacement strings must be kept exactly as written.
        /// </summary>
        private void setLableCaption()
        {
            // The cached language id is compared as text, so its ToString must equal "2" exactly
            // for the replacement to happen.
            if (AppGlobel.Cache["LngId"].ToString() == "2")
            {
                lblAdvertisement.Text = "ÁâÚëÓâÈ";
                lblMerit.Text = "ÑëÓäÃ Ñâ»ô";
                btnok.Text = "áí»ë";
                cmdCancel.Text = "»ënÖÔ";
                lbldept.Text = "»Ñô¿âÓä ãÕÐâ½";
            }
        }

        /// <summary>
        /// Fills the filter combos in a fixed order inside one try block, so an error in an early
        /// query leaves every later combo unfilled.
        /// </summary>
        private void LoadCombo()
        {
            try
            {
                // Lists only reports in group 4001 with reportSelect = 1, sorted by reportOrder.
                // Each ReportNo becomes the combo value that btnok_Click switches on, so a new
                // report needs both a ReportMaster row and a case here.
                SSQL = "SELECT ReportNo,reportName from ReportMaster "
                     + " where reportGroup = " + (int)enuEmployeeBharatiReport.enuBoardCandidateCertificate + " and reportSelect = 1 "
                     + " Order by reportOrder ";

                // Value member reportNo, display reportName. btnok_Click treats index 0 as
                // "nothing chosen", so whatever the loader puts first can never be run as a
                // report.
                DbConnectObj.LoadDropDownListValuesWithQuery(CmbSelectReport, SSQL, "reportNo", "reportName", "", 0, "", false);

                // Advertisements are limited to the cached language and department. AdId becomes
                // the combo value used both in the selection formula and in the merit update
                // query.
                SSQL = "select postType,AdId from adEntry"
                             + " where LngId = " + AppGlobel.Cache["LngId"].ToString()
                             + " AND DEPTID = " + AppGlobel.Cache["DeptId"].ToString();


                DbConnectObj.LoadDropDownListValuesWithQuery(CmbAdvertisement, SSQL, "AdId", "postType", "", 0, "", false);

                // The department list depends only on language. Its Id is compared with
                // {emp.KSCHOOLDEPTID} by the TeacherCandidateTharav report, the only report that
                // reads this combo.
                SSQL = "select ID,CDESC from mstEmployeeDepartment"
                             + " where LngId = " + AppGlobel.Cache["LngId"].ToString();

                DbConnectObj.LoadDropDownListValuesWithQuery(Cmbdept, SSQL, "Id", "cDesc", "", 0, "", false);


                // Items are cleared and DisplayMember/ValueMember set before DataSource, so the
                // anonymous objects show their Text. btnok_Click reads SelectedIndex, not Value,
                // so the array order 0..3 must match the if-chains there.
                CmbSortType.Items.Clear();
                CmbSortType.DisplayMember = "Text";
                CmbSortType.ValueMember = "Value";
                var items2 = new[]{
                                            new{Text="All",Value=0},
                                            new{Text="For Interview",Value=1},
                                            new{Text="Interview Present",Value=2},
                                            new{Text="Selected",Value=3}
                };
                // Binding raises SelectedIndexChanged, which goes to the empty
                // CmbEmpType_SelectedIndexChanged.
                this.CmbSortType.DataSource = items2;

                // Uses the same binding pattern as CmbSortType; position 0 is a blank entry with
                // value 0.
                CmbOrderBy.Items.Clear();
                CmbOrderBy.DisplayMember = "Text";
                CmbOrderBy.ValueMember = "Value";
                var items3 = new[]{
                                            new{Text="",Value=0},
                                            new{Text="Merit",Value=1}
                   
                };
                this.CmbOrderBy.DataSource = items3;
            }
            catch (Exception ex)
            {
                // Logged without rethrowing, so Load continues and the form opens with partly
                // filled combos.
                AuditHelperObj.ErrorLog(Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        #endregion GlobalVariable

        #region Keypress
        /// <summary>
        /// When language id is "2", each typed character is replaced by the result of
        /// CommonFunctionWin.sulekhKeyBoard, unless the focused control's Tag is "3". The designer
        /// sets Tag "3" on CmbSelectReport, CmbSortType and CmbOrderBy, so those keep plain input.
        /// The advertisement and department combos and both merit text boxes (Tag "") are remapped.
        /// </summary>
        private void Form_KeyPress(Object sender, KeyPressEventArgs e)
        {
            try
            {
                // ActiveControl may be null when nothing has focus. Any exception here is
                // swallowed, and the key keeps its original character because the assignment is
                // the last step.
                if (AppGlobel.Cache["LngId"].ToString() == "2" && CommonObj.checknullstring(this.ActiveControl.Tag) != "3")
                {
                    e.KeyChar = CommonFunctionWin.sulekhKeyBoard(e.KeyChar);
                }
            }
            catch
            { }
        }
        #endregion Keypress

        #region Keydown
        /// <summary>
        /// KeyDown fires before KeyPress for the same keystroke, so CommonFunctionWin.NumPadBool is
        /// already set when sulekhKeyBoard runs. The flag is left unchanged when the language or
        /// Tag check fails.
        /// </summary>
        private void Form_KeyDown(Object sender, KeyEventArgs e)
        {
            try
            {
                if (AppGlobel.Cache["LngId"].ToString() == "2" && CommonObj.checknullstring(this.ActiveControl.Tag) != "3")
                {
                    // Example: NumPad7 or the keypad minus sets the flag to true; the top-row D7
                    // or the main-keyboard minus sets it to false.
                    if ((e.KeyCode >= Keys.NumPad0 && e.KeyCode <= Keys.NumPad9) || e.KeyCode == Keys.Add || e.KeyCode == Keys.Divide || e.KeyCode == Keys.Subtract || e.KeyCode == Keys.Multiply)
                        CommonFunctionWin.NumPadBool = true;
                    else
                        CommonFunctionWin.NumPadBool = false;
                }
            }
            catch
            { }
        }
        #endregion Keydown

        /// <summary>
        /// Choosing a department has no immediate effect; its value is read only when OK builds the
        /// TeacherCandidateTharav formula.
        /// </summary>
        private void cmbdept_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            { }
            catch
            { }
        }

        /// <summary>
        /// Converts user text to an invariant-culture number for the selection formula.
        /// NumberStyles.Float accepts surrounding spaces, a leading sign, one decimal point and an
        /// exponent, but not thousands separators. Examples: " 45.50 " gives "45.50", "1e2" gives
        /// "100", "-3" gives "-3". Text such as "12,5" or "abc" throws FormatException, which ends
        /// the click in btnok_Click's catch. Only digits, a sign and a decimal point reach the
        /// formula.
        /// </summary>
        private string MeritFormulaNumber(string text)
        {
            return decimal.Parse(text, NumberStyles.Float, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
        }
        /// <summary>
        /// Validates the two required combos, picks a case by report number, builds the formula,
        /// optionally refreshes meritMark, then opens the report. Each case creates a fresh
        /// CrystalReportForm and shows it modelessly, so several report windows can be open
        /// together.
        /// </summary>
        private void btnok_Click(object sender, EventArgs e)
        {
            try
            {
                // Replaced again by each case before GenerateRep, so this first instance is never
                // shown.
                CrystalReportForm crf = new CrystalReportForm();
                // Starting with "1=1" lets every later condition be appended uniformly as " and
                // ...".
                string SelFormula = "1=1";
                string rptFile = "";
                DataSet dsBoard = new DataSet();
                DataSet dsreg = new DataSet();
                DataSet dsrec = new DataSet();

                #region validateInputs
                // Index 0 counts as no selection for both required combos. The first failing check
                // shows a message and returns before any query or update runs.
                if (!(CmbSelectReport.SelectedIndex > 0))
                {
                    MessageBox.Show("Select The Report. !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                if (!(CmbAdvertisement.SelectedIndex > 0))
                {
                    MessageBox.Show("Select The Advertisement. !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }


                #endregion validateInputs
                // The selected ReportNo is converted with checknullint and matched against
                // enuEmployeeBharatiReport. A number with no case falls through to default and the
                // click does nothing.
                switch (CommonObj.checknullint(CmbSelectReport.SelectedValue.ToString()))
                {

                    #region enuApplicationReport
                    case (int)enuEmployeeBharatiReport.enuApplicationReport:
                        // The path is gStrReportPath + "Report" + Common.getversion() + "\" +
                        // upper-cased Lng + "\" + file name. For example, Lng "ab" reads from
                        // folder AB under the versioned Report folder. Every case builds its path
                        // this way.
                        rptFile = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\Bharati_ApplicationReport.rpt";

                        SelFormula = "1=1";
                        // Worked example: OrgId 5 and DeptId 2 give "1=1 and {adEntry.OrgId} = 5
                        // and {adEntry.deptId} = 2".
                        SelFormula = SelFormula + " and {adEntry.OrgId} = " + AppGlobel.Cache["OrgId"].ToString();
                        SelFormula = SelFormula + " and {adEntry.deptId} = " + AppGlobel.Cache["DeptId"].ToString();

                        // The validation above already guarantees SelectedIndex > 0, so this
                        // clause is always added; AdId 9 appends " and {adEntry.AdId} = 9".
                        if (CmbAdvertisement.SelectedIndex > 0)
                        {
                            SelFormula = SelFormula + " and {adEntry.AdId} = " + CmbAdvertisement.SelectedValue;
                        }
                        // The From and To bounds are optional and independent: From alone adds
                        // only >=, To alone adds only <=. The formula sums the nine mark fields
                        // itself instead of reading meritMark. Example: From "40" and To "60.5"
                        // keep rows whose nine-mark sum lies between 40 and 60.5 inclusive.
                        if (txtMerit1.Text != "")
                        {
                            SelFormula = SelFormula + " and {adApplication.sscMeritMark} + {adApplication.HscMeritMark} + {adApplication.DegreeMeritMark} + {adApplication.PgMeritMark} + {adApplication.BedMeritMark} + {adApplication.MedMeritMark} + {adApplication.ExperienceMeritMark} + {adApplication.ComputerMeritMark} + {adApplication.skillMeritMark} >=  " + MeritFormulaNumber(txtMerit1.Text);
                        }
                        if (txtMerit2.Text != "")
                        {
                            SelFormula = SelFormula + " and {adApplication.sscMeritMark} + {adApplication.HscMeritMark} + {adApplication.DegreeMeritMark} + {adApplication.PgMeritMark} + {adApplication.BedMeritMark} + {adApplication.MedMeritMark} + {adApplication.ExperienceMeritMark} + {adApplication.ComputerMeritMark} + {adApplication.skillMeritMark} <=  " + MeritFormulaNumber(txtMerit2.Text);
                        }
                        
                        #region Update
                        
                        // Before the report opens, recomputes the stored meritMark of every
                        // application under the chosen advertisement, so report fields that use
                        // meritMark reflect the current component marks. The select ignores the
                        // merit range and sort filters.
                        SSQL = "select AppId,meritMark ,sscMeritMark,hscMeritMark,DegreeMeritMark,BedMeritMark,MedMeritMark,ExperienceMeritMark,ComputerMeritMark, PGMeritMark,skillMeritMark from adApplication "
                             + "where adId = " + CommonObj.checknullint(CmbAdvertisement.SelectedValue.ToString());
                        dsrec = DbConnectObj.GetDataSet(SSQL);

                        foreach (DataRow dr in dsrec.Tables[0].Rows)
                        {
                            // Each UPDATE writes the nine values returned by VbFunction.CheckNull
                            // joined with "+", so the database does the addition. Example: marks
                            // 10, 20, 15, 0, 0, 5, 2, 8, 3 for AppId 17 give "meritMark
                            // =10+20+15+0+0+5+2+8+3 Where AppId =17". One statement runs per row,
                            // in row order.
                            SSQL = "Update adApplication set meritMark ="  
                                       +Brimeria.VidyalayaWinFramework.VbFunction.CheckNull(dr["sscMeritMark"],true,"")+"+"
                                       +Brimeria.VidyalayaWinFramework.VbFunction.CheckNull(dr["hscMeritMark"],true,"")+"+"
                                       +Brimeria.VidyalayaWinFramework.VbFunction.CheckNull(dr["degreeMeritMark"],true,"")+"+"
                                       +Brimeria.VidyalayaWinFramework.VbFunction.CheckNull(dr["BedMeritMark"],true,"")+"+"
                                       +Brimeria.VidyalayaWinFramework.VbFunction.CheckNull(dr["MedMeritMark"],true,"")+"+"
                                       + Brimeria.VidyalayaWinFramework.VbFunction.CheckNull(dr["ExperienceMeritMark"], true, "") + "+"
                                       +Brimeria.VidyalayaWinFramework.VbFunction.CheckNull(dr["ComputerMeritMark"],true,"")+"+"
                                       +Brimeria.VidyalayaWinFramework.VbFunction.CheckNull(dr["PGMeritMark"],true,"")+"+"
                                       +Brimeria.VidyalayaWinFramework.VbFunction.CheckNull(dr["skillMeritMark"], true, "") + " Where AppId =" + dr["AppId"];
                            DbConnectObj.GetDataSet(SSQL);
                        }
                        
                        
                        #endregion Update
                        // Sort type maps by position: 0 (All) adds nothing, 1 adds forInterview =
                        // 1, 2 adds interviewPresent = 1, 3 adds selected = 1. Conditions are
                        // appended after the update loop, which does not depend on them.
                        if (CmbSortType.SelectedIndex == 0)
                        {
                        }
                        else if (CmbSortType.SelectedIndex == 1)
                        {
                            SelFormula = SelFormula + " and {adApplication.forInterview} = 1 ";
                        }
                        else if (CmbSortType.SelectedIndex == 2)
                        {
                            SelFormula = SelFormula + " and {adApplication.interviewPresent} = 1 ";
                        }
                        else if (CmbSortType.SelectedIndex == 3)
                        {
                            SelFormula = SelFormula + " and {adApplication.selected} = 1 ";
                        }


                        crf = new CrystalReportForm();
                        // GenerateRep receives the .rpt path and the finished selection formula;
                        // null and 0 are passed for its other two parameters in every case.
                        crf.GenerateRep(rptFile, SelFormula, null, 0);
                        crf.Show();

                        break;
                    #endregion enuApplicationReport
                    // Two report numbers share this case. The selected value is checked again only
                    // to choose between the teaching and non-teaching .rpt files.
                    case (int)enuEmployeeBharatiReport.enuMarkingOnApplicantReport:
                    case (int)enuEmployeeBharatiReport.enuMarkingOnApplicantReportNonTeaching:
                        if (CommonObj.checknullint(CmbSelectReport.SelectedValue.ToString()) == (int)enuEmployeeBharatiReport.enuMarkingOnApplicantReport)
                            rptFile = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\Bharati_MarkingOnApplicationReport.rpt";
                        else if(CommonObj.checknullint(CmbSelectReport.SelectedValue.ToString()) == (int)enuEmployeeBharatiReport.enuMarkingOnApplicantReportNonTeaching)
                        rptFile = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\Bharati_MarkingOnApplicationReportNonTeaching.rpt";

                        SelFormula = "1=1";
                        SelFormula = SelFormula + " and {adEntry.OrgId} = " + AppGlobel.Cache["OrgId"].ToString();
                        SelFormula = SelFormula + " and {adEntry.deptId} = " + AppGlobel.Cache["DeptId"].ToString();

                        // Uses the same advertisement, merit range and sort filters as the
                        // application report, but a different report file.
                        if (CmbAdvertisement.SelectedIndex > 0)
                        {
                            SelFormula = SelFormula + " and {adEntry.AdId} = " + CmbAdvertisement.SelectedValue;
                        }

                        if (txtMerit1.Text != "")
                        {
                            SelFormula = SelFormula + " and {adApplication.sscMeritMark} + {adApplication.HscMeritMark} + {adApplication.DegreeMeritMark} + {adApplication.PgMeritMark} + {adApplication.BedMeritMark} + {adApplication.MedMeritMark} + {adApplication.ExperienceMeritMark} + {adApplication.ComputerMeritMark} + {adApplication.skillMeritMark} >=  " + MeritFormulaNumber(txtMerit1.Text);
                        }
                        if (txtMerit2.Text != "")
                        {
                            SelFormula = SelFormula + " and {adApplication.sscMeritMark} + {adApplication.HscMeritMark} + {adApplication.DegreeMeritMark} + {adApplication.PgMeritMark} + {adApplication.BedMeritMark} + {adApplication.MedMeritMark} + {adApplication.ExperienceMeritMark} + {adApplication.ComputerMeritMark} + {adApplication.skillMeritMark} <=  " + MeritFormulaNumber(txtMerit2.Text);
                        }


                        #region Update
                        // Applies the same nine-part meritMark refresh as the application report,
                        // for every application under the chosen AdId.
                        SSQL = "select AppId,meritMark ,sscMeritMark,hscMeritMark,DegreeMeritMark,BedMeritMark,MedMeritMark,ExperienceMeritMark,ComputerMeritMark,PGMeritMark,skillMeritMark from adApplication "
                             + "where adId = " + CommonObj.checknullint(CmbAdvertisement.SelectedValue.ToString());
                        dsrec = DbConnectObj.GetDataSet(SSQL);

                        foreach (DataRow dr in dsrec.Tables[0].Rows)
                        {
                            SSQL = "Update adApplication set meritMark ="
                                      + Brimeria.VidyalayaWinFramework.VbFunction.CheckNull(dr["sscMeritMark"], true, "") + "+"
                                       + Brimeria.VidyalayaWinFramework.VbFunction.CheckNull(dr["hscMeritMark"], true, "") + "+"
                                       + Brimeria.VidyalayaWinFramework.VbFunction.CheckNull(dr["degreeMeritMark"], true, "") + "+"
                                       + Brimeria.VidyalayaWinFramework.VbFunction.CheckNull(dr["BedMeritMark"], true, "") + "+"
                                       + Brimeria.VidyalayaWinFramework.VbFunction.CheckNull(dr["MedMeritMark"], true, "") + "+"
                                       + Brimeria.VidyalayaWinFramework.VbFunction.CheckNull(dr["ExperienceMeritMark"], true, "") + "+"
                                       + Brimeria.VidyalayaWinFramework.VbFunction.CheckNull(dr["ComputerMeritMark"], true, "") + "+"
                                       + Brimeria.VidyalayaWinFramework.VbFunction.CheckNull(dr["PGMeritMark"], true, "") + "+"
                                       + Brimeria.VidyalayaWinFramework.VbFunction.CheckNull(dr["skillMeritMark"], true, "") + " Where AppId =" + dr["AppId"];
                            DbConnectObj.GetDataSet(SSQL);
                        }
                      

                        #endregion Update
                        // The sort-type filter is appended after the refresh, so it limits only
                        // which rows the report shows, not which rows were updated.
                        if (CmbSortType.SelectedIndex == 0)
                        {
                        }
                        else if (CmbSortType.SelectedIndex == 1)
                        {
                            SelFormula = SelFormula + " and {adApplication.forInterview} = 1 ";
                        }
                        else if (CmbSortType.SelectedIndex == 2)
                        {
                            SelFormula = SelFormula + " and {adApplication.interviewPresent} = 1 ";
                        }
                        else if (CmbSortType.SelectedIndex == 3)
                        {
                            SelFormula = SelFormula + " and {adApplication.selected} = 1 ";
                        }


                        crf = new CrystalReportForm();
                        crf.GenerateRep(rptFile, SelFormula, null, 0);
                        crf.Show();

                        break;
                    #region enuMarkingOnApplicantTETReport
                    case (int)enuEmployeeBharatiReport.enuMarkingOnApplicantTETReport:
                        // The TET marking report uses the same filters as the other marking
                        // reports; only its meritMark formula differs.
                        rptFile = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\Bharati_MarkingOnApplicationReportTET.rpt";

                        SelFormula = "1=1";
                        SelFormula = SelFormula + " and {adEntry.OrgId} = " + AppGlobel.Cache["OrgId"].ToString();
                        SelFormula = SelFormula + " and {adEntry.deptId} = " + AppGlobel.Cache["DeptId"].ToString();

                        if (CmbAdvertisement.SelectedIndex > 0)
                        {
                            SelFormula = SelFormula + " and {adEntry.AdId} = " + CmbAdvertisement.SelectedValue;
                        }

                        if (txtMerit1.Text != "")
                        {
                            // This merit range still sums the nine fields used elsewhere, not the
                            // four-part meritMark stored below, so the range does not compare
                            // against that stored value.
                            SelFormula = SelFormula + " and {adApplication.sscMeritMark} + {adApplication.HscMeritMark} + {adApplication.DegreeMeritMark} + {adApplication.PgMeritMark} + {adApplication.BedMeritMark} + {adApplication.MedMeritMark} + {adApplication.ExperienceMeritMark} + {adApplication.ComputerMeritMark} + {adApplication.skillMeritMark} >=  " + MeritFormulaNumber(txtMerit1.Text);
                        }
                        if (txtMerit2.Text != "")
                        {
                            SelFormula = SelFormula + " and {adApplication.sscMeritMark} + {adApplication.HscMeritMark} + {adApplication.DegreeMeritMark} + {adApplication.PgMeritMark} + {adApplication.BedMeritMark} + {adApplication.MedMeritMark} + {adApplication.ExperienceMeritMark} + {adApplication.ComputerMeritMark} + {adApplication.skillMeritMark} <=  " + MeritFormulaNumber(txtMerit2.Text);
                        }

                        #region Update
                       
                        // The select includes TETMeritMark in place of skillMeritMark, the column
                        // the update below needs.
                        SSQL = "select AppId,meritMark ,sscMeritMark,hscMeritMark,DegreeMeritMark,BedMeritMark,MedMeritMark,ExperienceMeritMark,ComputerMeritMark,PGMeritMark,TETMeritMark from adApplication "
                             + "where adId = " + CommonObj.checknullint(CmbAdvertisement.SelectedValue.ToString());
                        dsrec = DbConnectObj.GetDataSet(SSQL);

                        foreach (DataRow dr in dsrec.Tables[0].Rows)
                        {
                            // For this report meritMark is written as degree + BEd + PG + TET
                            // only. Example: 30, 10, 5 and 20 store the expression 30+10+5+20,
                            // which the database evaluates to 65.
                            SSQL = "Update adApplication set meritMark ="
                                       +Brimeria.VidyalayaWinFramework.VbFunction.CheckNull(dr["degreeMeritMark"],true,"")+ "+" 
                                      +Brimeria.VidyalayaWinFramework.VbFunction.CheckNull(dr["BedMeritMark"],true,"")+ "+"
                                       +Brimeria.VidyalayaWinFramework.VbFunction.CheckNull(dr["PGMeritMark"],true,"")+ "+"
                                       +Brimeria.VidyalayaWinFramework.VbFunction.CheckNull(dr["TETMeritMark"], true, "") + " Where AppId =" + dr["AppId"];
                            DbConnectObj.GetDataSet(SSQL);
                        }
                        

                        #endregion Update

                        if (CmbSortType.SelectedIndex == 0)
                        {
                        }
                        else if (CmbSortType.SelectedIndex == 1)
                        {
                            SelFormula = SelFormula + " and {adApplication.forInterview} = 1 ";
                        }
                        else if (CmbSortType.SelectedIndex == 2)
                        {
                            SelFormula = SelFormula + " and {adApplication.interviewPresent} = 1 ";
                        }
                        else if (CmbSortType.SelectedIndex == 3)
                        {
                            SelFormula = SelFormula + " and {adApplication.selected} = 1 ";
                        }


                        crf = new CrystalReportForm();
                        crf.GenerateRep(rptFile, SelFormula, null, 0);
                        crf.Show();

                        break;
                    #endregion enuMarkingOnApplicantTETReport
                    #region enuIndividualMarking
                    case (int)enuEmployeeBharatiReport.enuIndividualMarking:
                        // The individual marking report follows the same sequence as the
                        // application report: filters, nine-part refresh, then sort type.
                        rptFile = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\Bharati_IndividualMarking.rpt";

                        SelFormula = "1=1";
                        SelFormula = SelFormula + " and {adEntry.OrgId} = " + AppGlobel.Cache["OrgId"].ToString();
                        SelFormula = SelFormula + " and {adEntry.deptId} = " + AppGlobel.Cache["DeptId"].ToString();

                        if (CmbAdvertisement.SelectedIndex > 0)
                        {
                            SelFormula = SelFormula + " and {adEntry.AdId} = " + CmbAdvertisement.SelectedValue;
                        }
                        if (txtMerit1.Text != "")
                        {
                            SelFormula = SelFormula + " and {adApplication.sscMeritMark} + {adApplication.HscMeritMark} + {adApplication.DegreeMeritMark} + {adApplication.PgMeritMark} + {adApplication.BedMeritMark} + {adApplication.MedMeritMark} + {adApplication.ExperienceMeritMark} + {adApplication.ComputerMeritMark} + {adApplication.skillMeritMark} >=  " + MeritFormulaNumber(txtMerit1.Text);
                        }
                        if (txtMerit2.Text != "")
                        {
                            SelFormula = SelFormula + " and {adApplication.sscMeritMark} + {adApplication.HscMeritMark} + {adApplication.DegreeMeritMark} + {adApplication.PgMeritMark} + {adApplication.BedMeritMark} + {adApplication.MedMeritMark} + {adApplication.ExperienceMeritMark} + {adApplication.ComputerMeritMark} + {adApplication.skillMeritMark} <=  " + MeritFormulaNumber(txtMerit2.Text);
                        }

                        #region Update
                        
                        SSQL = "select AppId,meritMark ,sscMeritMark,hscMeritMark,DegreeMeritMark,BedMeritMark,MedMeritMark,ExperienceMeritMark,ComputerMeritMark,PGMeritMark,skillMeritMark from adApplication "
                             + "where adId = " + CommonObj.checknullint(CmbAdvertisement.SelectedValue.ToString());
                        // Each run rewrites meritMark again, so after a TET report this restores
                        // the nine-part value for the same advertisement.
                        dsrec = DbConnectObj.GetDataSet(SSQL);

                        foreach (DataRow dr in dsrec.Tables[0].Rows)
                        {
                            SSQL = "Update adApplication set meritMark ="
                                       +Brimeria.VidyalayaWinFramework.VbFunction.CheckNull(dr["sscMeritMark"],true,"")+"+"
                                       +Brimeria.VidyalayaWinFramework.VbFunction.CheckNull(dr["hscMeritMark"],true,"")+"+"
                                       +Brimeria.VidyalayaWinFramework.VbFunction.CheckNull(dr["degreeMeritMark"],true,"")+"+"
                                       +Brimeria.VidyalayaWinFramework.VbFunction.CheckNull(dr["BedMeritMark"],true,"")+"+"
                                       +Brimeria.VidyalayaWinFramework.VbFunction.CheckNull(dr["MedMeritMark"],true,"")+"+"
                                       +Brimeria.VidyalayaWinFramework.VbFunction.CheckNull(dr["ExperienceMeritMark"],true,"")+"+"
                                       +Brimeria.VidyalayaWinFramework.VbFunction.CheckNull(dr["ComputerMeritMark"],true,"")+"+"
                                       +Brimeria.VidyalayaWinFramework.VbFunction.CheckNull(dr["PGMeritMark"],true,"")+"+"
                                       +Brimeria.VidyalayaWinFramework.VbFunction.CheckNull(dr["skillMeritMark"], true, "") + " Where AppId =" + dr["AppId"];
                            DbConnectObj.GetDataSet(SSQL);
                        }
                       

                        #endregion Update

                        if (CmbSortType.SelectedIndex == 0)
                        {
                        }
                        else if (CmbSortType.SelectedIndex == 1)
                        {
                            SelFormula = SelFormula + " and {adApplication.forInterview} = 1 ";
                        }
                        else if (CmbSortType.SelectedIndex == 2)
                        {
                            SelFormula = SelFormula + " and {adApplication.interviewPresent} = 1 ";
                        }
                        else if (CmbSortType.SelectedIndex == 3)
                        {
                            SelFormula = SelFormula + " and {adApplication.selected} = 1 ";
                        }


                        crf = new CrystalReportForm();
                        crf.GenerateRep(rptFile, SelFormula, null, 0);
                        crf.Show();

                        break;
                    #endregion enuIndividualMarking
                    // The Ekandari pair does not refresh meritMark, so the report sees whatever
                    // value the last marking or application report stored.
                    case (int)enuEmployeeBharatiReport.enuEkandariPatrak:
                    case (int)enuEmployeeBharatiReport.enuEkandariPatrakNonTeaching:
                        if (CommonObj.checknullint(CmbSelectReport.SelectedValue.ToString()) == (int)enuEmployeeBharatiReport.enuEkandariPatrak)
                            rptFile = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\Bharati_EkandariPatrak.rpt";
                        else if(CommonObj.checknullint(CmbSelectReport.SelectedValue.ToString()) == (int)enuEmployeeBharatiReport.enuEkandariPatrakNonTeaching)
                        rptFile = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\Bharati_EkandariPatrakNonTeaching.rpt";

                 
                        SelFormula = "1=1";
                        SelFormula = SelFormula + " and {adEntry.OrgId} = " + AppGlobel.Cache["OrgId"].ToString();
                        SelFormula = SelFormula + " and {adEntry.deptId} = " + AppGlobel.Cache["DeptId"].ToString();

                        if (CmbAdvertisement.SelectedIndex > 0)
                        {
                            SelFormula = SelFormula + " and {adEntry.AdId} = " + CmbAdvertisement.SelectedValue;
                        }
                        if (txtMerit1.Text != "")
                        {
                            SelFormula = SelFormula + " and {adApplication.sscMeritMark} + {adApplication.HscMeritMark} + {adApplication.DegreeMeritMark} + {adApplication.PgMeritMark} + {adApplication.BedMeritMark} + {adApplication.MedMeritMark} + {adApplication.ExperienceMeritMark} + {adApplication.ComputerMeritMark} + {adApplication.skillMeritMark} >=  " + MeritFormulaNumber(txtMerit1.Text);
                        }
                        if (txtMerit2.Text != "")
                        {
                            SelFormula = SelFormula + " and {adApplication.sscMeritMark} + {adApplication.HscMeritMark} + {adApplication.DegreeMeritMark} + {adApplication.PgMeritMark} + {adApplication.BedMeritMark} + {adApplication.MedMeritMark} + {adApplication.ExperienceMeritMark} + {adApplication.ComputerMeritMark} + {adApplication.skillMeritMark} <=  " + MeritFormulaNumber(txtMerit2.Text);
                        }


                        // The sort-type mapping here matches the other cases, so the array order
                        // in LoadCombo governs it too.
                        if (CmbSortType.SelectedIndex == 0)
                        {
                        }
                        else if (CmbSortType.SelectedIndex == 1)
                        {
                            SelFormula = SelFormula + " and {adApplication.forInterview} = 1 ";
                        }
                        else if (CmbSortType.SelectedIndex == 2)
                        {
                            SelFormula = SelFormula + " and {adApplication.interviewPresent} = 1 ";
                        }
                        else if (CmbSortType.SelectedIndex == 3)
                        {
                            SelFormula = SelFormula + " and {adApplication.selected} = 1 ";
                        }

                        crf = new CrystalReportForm();
                        crf.GenerateRep(rptFile, SelFormula, null, 0);
                        crf.Show();

                        break;

                    #region enuPresentApplicantRegister
                    // The present applicant register uses the full filter set without a meritMark
                    // refresh.
                    case (int)enuEmployeeBharatiReport.enuPresentApplicantRegister:
                        rptFile = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\Bharati_PresentApplicantRegister.rpt";

                        SelFormula = "1=1";
                        SelFormula = SelFormula + " and {adEntry.OrgId} = " + AppGlobel.Cache["OrgId"].ToString();
                        SelFormula = SelFormula + " and {adEntry.deptId} = " + AppGlobel.Cache["DeptId"].ToString();

                        if (CmbAdvertisement.SelectedIndex > 0)
                        {
                            SelFormula = SelFormula + " and {adEntry.AdId} = " + CmbAdvertisement.SelectedValue;
                        }
                        if (txtMerit1.Text != "")
                        {
                            SelFormula = SelFormula + " and {adApplication.sscMeritMark} + {adApplication.HscMeritMark} + {adApplication.DegreeMeritMark} + {adApplication.PgMeritMark} + {adApplication.BedMeritMark} + {adApplication.MedMeritMark} + {adApplication.ExperienceMeritMark} + {adApplication.ComputerMeritMark} + {adApplication.skillMeritMark} >=  " + MeritFormulaNumber(txtMerit1.Text);
                        }
                        if (txtMerit2.Text != "")
                        {
                            SelFormula = SelFormula + " and {adApplication.sscMeritMark} + {adApplication.HscMeritMark} + {adApplication.DegreeMeritMark} + {adApplication.PgMeritMark} + {adApplication.BedMeritMark} + {adApplication.MedMeritMark} + {adApplication.ExperienceMeritMark} + {adApplication.ComputerMeritMark} + {adApplication.skillMeritMark} <=  " + MeritFormulaNumber(txtMerit2.Text);
                        }

                        // Even in this register, sort type 0 applies no interview filter, so the
                        // report can include applicants who were not present.
                        if (CmbSortType.SelectedIndex == 0)
                        {
                        }
                        else if (CmbSortType.SelectedIndex == 1)
                        {
                            SelFormula = SelFormula + " and {adApplication.forInterview} = 1 ";
                        }
                        else if (CmbSortType.SelectedIndex == 2)
                        {
                            SelFormula = SelFormula + " and {adApplication.interviewPresent} = 1 ";
                        }
                        else if (CmbSortType.SelectedIndex == 3)
                        {
                            SelFormula = SelFormula + " and {adApplication.selected} = 1 ";
                        }

                        crf = new CrystalReportForm();
                        crf.GenerateRep(rptFile, SelFormula, null, 0);
                        crf.Show();

                        break;
                    #endregion enuPresentApplicantRegister







                    #region enuBoardCandidateCertificate
                    // Reads only organisation, department and advertisement. The merit and sort
                    // controls are disabled for this report, and this case does not read them even
                    // if they still hold values.
                    case (int)enuEmployeeBharatiReport.enuBoardCandidateCertificate:
                        rptFile = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\bharati_BoardCandidateCertificate.rpt";

                        SelFormula = "1=1";
                        SelFormula = SelFormula + " and {adEntry.OrgId} = " + AppGlobel.Cache["OrgId"].ToString();
                        SelFormula = SelFormula + " and {adEntry.deptId} = " + AppGlobel.Cache["DeptId"].ToString();

                        if (CmbAdvertisement.SelectedIndex > 0)
                        {
                            SelFormula = SelFormula + " and {adEntry.AdId} = " + CmbAdvertisement.SelectedValue;
                        }



                        crf = new CrystalReportForm();
                        crf.GenerateRep(rptFile, SelFormula, null, 0);
                        crf.Show();

                        break;
                    #endregion enuBoardCandidateCertificate'
                    #region enuNoRelativeCertificate
                    case (int)enuEmployeeBharatiReport.enuNoRelativeCertificate:
                        // Uses the same three conditions as the board certificate; only the report
                        // file differs.
                        rptFile = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\bharati_NoRelativeCertificate.rpt";

                        SelFormula = "1=1";
                        SelFormula = SelFormula + " and {adEntry.OrgId} = " + AppGlobel.Cache["OrgId"].ToString();
                        SelFormula = SelFormula + " and {adEntry.deptId} = " + AppGlobel.Cache["DeptId"].ToString();

                        if (CmbAdvertisement.SelectedIndex > 0)
                        {
                            SelFormula = SelFormula + " and {adEntry.AdId} = " + CmbAdvertisement.SelectedValue;
                        }

                        crf = new CrystalReportForm();
                        crf.GenerateRep(rptFile, SelFormula, null, 0);
                        crf.Show();

                        break;
                    #endregion enuNoRelativeCertificate
                    #region enuTeacherCandidateTharav
                    // The only report that reads Cmbdept.
                    case (int)enuEmployeeBharatiReport.enuTeacherCandidateTharav:
                        rptFile = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\bharati_TeacherCandidateTharav.rpt";    
                        
                        SelFormula = "1=1";
                        SelFormula = SelFormula + " and {adEntry.OrgId} = " + AppGlobel.Cache["OrgId"].ToString();
                        SelFormula = SelFormula + " and {adEntry.deptId} = " + AppGlobel.Cache["DeptId"].ToString();

                        if (CmbAdvertisement.SelectedIndex > 0)
                        {
                            SelFormula = SelFormula + " and {adEntry.AdId} = " + CmbAdvertisement.SelectedValue;
                        }
                        // Choosing a department restricts {emp.KSCHOOLDEPTID} to it and also
                        // requires {emp.bPaybill} = 1; with no department chosen, neither
                        // condition is added. Example: department Id 3 appends " and
                        // {emp.KSCHOOLDEPTID} = 3 and {emp.bPaybill} = 1 ".
                        if (Cmbdept.SelectedIndex > 0)
                        {
                            SelFormula = SelFormula + " and {emp.KSCHOOLDEPTID} = " + Cmbdept.SelectedValue;
                            SelFormula = SelFormula + " and {emp.bPaybill} = 1 ";
                        }
                        crf = new CrystalReportForm();
                        crf.GenerateRep(rptFile, SelFormula, null, 0);
                        crf.Show();

                        break;
                    #endregion enuTeacherCandidateTharav
                     #region enuInterviewAddressLabel
                    case (int)enuEmployeeBharatiReport.enuInterviewAddressLabel:
                        // The label report filters organisation, department and advertisement on
                        // adApplication fields rather than adEntry, then applies the optional
                        // merit range.
                        rptFile = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\bharati_InterviewAddressLabel.rpt";  
                        
                        SelFormula = "1=1";
                        SelFormula = SelFormula + " and {adApplication.OrgId} = " + AppGlobel.Cache["OrgId"].ToString();
                        SelFormula = SelFormula + " and {adApplication.deptId} = " + AppGlobel.Cache["DeptId"].ToString();

                        if (CmbAdvertisement.SelectedIndex > 0)
                        {
                            SelFormula = SelFormula + " and {adApplication.AdId} = " + CmbAdvertisement.SelectedValue;
                        }
                        if (txtMerit1.Text != "")
                        {
                            SelFormula = SelFormula + " and {adApplication.sscMeritMark} + {adApplication.HscMeritMark} + {adApplication.DegreeMeritMark} + {adApplication.PgMeritMark} + {adApplication.BedMeritMark} + {adApplication.MedMeritMark} + {adApplication.ExperienceMeritMark} + {adApplication.ComputerMeritMark} + {adApplication.skillMeritMark} >=  " + MeritFormulaNumber(txtMerit1.Text);
                        }
                        if (txtMerit2.Text != "")
                        {
                            SelFormula = SelFormula + " and {adApplication.sscMeritMark} + {adApplication.HscMeritMark} + {adApplication.DegreeMeritMark} + {adApplication.PgMeritMark} + {adApplication.BedMeritMark} + {adApplication.MedMeritMark} + {adApplication.ExperienceMeritMark} + {adApplication.ComputerMeritMark} + {adApplication.skillMeritMark} <=  " + MeritFormulaNumber(txtMerit2.Text);
                        }

                        crf = new CrystalReportForm();
                        crf.GenerateRep(rptFile, SelFormula, null, 0);
                        crf.Show();

                        break;
                    #endregion enuInterviewAddressLabel
                    #region enuInterviewCall
                    case (int)enuEmployeeBharatiReport.enuInterviewCall:
                        // Interview call letters always require forInterview = 1. Sort type is
                        // disabled for this report and not read.
                        rptFile = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\bharati_InterviewCall.rpt";

                        SelFormula = "1=1";
                        SelFormula = SelFormula + " and {adEntry.OrgId} = " + AppGlobel.Cache["OrgId"].ToString();
                        SelFormula = SelFormula + " and {adEntry.deptId} = " + AppGlobel.Cache["DeptId"].ToString();

                        if (CmbAdvertisement.SelectedIndex > 0)
                        {
                            SelFormula = SelFormula + " and {adEntry.AdId} = " + CmbAdvertisement.SelectedValue;
                        }
                        if (txtMerit1.Text != "")
                        {
                            SelFormula = SelFormula + " and {adApplication.sscMeritMark} + {adApplication.HscMeritMark} + {adApplication.DegreeMeritMark} + {adApplication.PgMeritMark} + {adApplication.BedMeritMark} + {adApplication.MedMeritMark} + {adApplication.ExperienceMeritMark} + {adApplication.ComputerMeritMark} + {adApplication.skillMeritMark} >=  " + MeritFormulaNumber(txtMerit1.Text);
                        }
                        if (txtMerit2.Text != "")
                        {
                            SelFormula = SelFormula + " and {adApplication.sscMeritMark} + {adApplication.HscMeritMark} + {adApplication.DegreeMeritMark} + {adApplication.PgMeritMark} + {adApplication.BedMeritMark} + {adApplication.MedMeritMark} + {adApplication.ExperienceMeritMark} + {adApplication.ComputerMeritMark} + {adApplication.skillMeritMark} <=  " + MeritFormulaNumber(txtMerit2.Text);
                        }
                        // Appended unconditionally after the optional merit bounds, so only
                        // candidates marked for interview can appear.
                        SelFormula = SelFormula + " and {adApplication.forInterview} = 1 ";
                        crf = new CrystalReportForm();
                        crf.GenerateRep(rptFile, SelFormula, null, 0);
                        crf.Show();

                        break;
                    #endregion enuInterviewCall
                    #region enuExperienceInterviewCall
                    case (int)enuEmployeeBharatiReport.enuExperienceInterviewCall:
                        // Adds one more condition to the interview call filter:
                        // ExperienceMeritMark > 0.
                        rptFile = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\bharati_ExpInterviewCall.rpt";
                      
                        SelFormula = "1=1";
                        SelFormula = SelFormula + " and {adEntry.OrgId} = " + AppGlobel.Cache["OrgId"].ToString();
                        SelFormula = SelFormula + " and {adEntry.deptId} = " + AppGlobel.Cache["DeptId"].ToString();

                        if (CmbAdvertisement.SelectedIndex > 0)
                        {
                            SelFormula = SelFormula + " and {adEntry.AdId} = " + CmbAdvertisement.SelectedValue;
                        }
                        if (txtMerit1.Text != "")
                        {
                            SelFormula = SelFormula + " and {adApplication.sscMeritMark} + {adApplication.HscMeritMark} + {adApplication.DegreeMeritMark} + {adApplication.PgMeritMark} + {adApplication.BedMeritMark} + {adApplication.MedMeritMark} + {adApplication.ExperienceMeritMark} + {adApplication.ComputerMeritMark} + {adApplication.skillMeritMark} >=  " + MeritFormulaNumber(txtMerit1.Text);
                        }
                        if (txtMerit2.Text != "")
                        {
                            SelFormula = SelFormula + " and {adApplication.sscMeritMark} + {adApplication.HscMeritMark} + {adApplication.DegreeMeritMark} + {adApplication.PgMeritMark} + {adApplication.BedMeritMark} + {adApplication.MedMeritMark} + {adApplication.ExperienceMeritMark} + {adApplication.ComputerMeritMark} + {adApplication.skillMeritMark} <=  " + MeritFormulaNumber(txtMerit2.Text);
                        }
                        SelFormula = SelFormula + " and {adApplication.forInterview} = 1 ";
                        // Example: an applicant marked for interview but with an experience mark
                        // of 0 is excluded here, yet still appears in the plain interview call.
                        SelFormula = SelFormula + " and {adApplication.ExperienceMeritMark} > 0 ";
                        crf = new CrystalReportForm();
                        crf.GenerateRep(rptFile, SelFormula, null, 0);
                        crf.Show();

                        break;
                    #endregion enuExperienceInterviewCall
                    #region enuInterviewPresentCertificate
                    case (int)enuEmployeeBharatiReport.enuInterviewPresentCertificate:
                        // Requires interviewPresent = 1; no merit range is applied, matching its
                        // disabled merit controls.
                        rptFile = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\bharati_InterviewPresentCertificate.rpt";

                        SelFormula = "1=1";
                        SelFormula = SelFormula + " and {adEntry.OrgId} = " + AppGlobel.Cache["OrgId"].ToString();
                        SelFormula = SelFormula + " and {adEntry.deptId} = " + AppGlobel.Cache["DeptId"].ToString();

                        if (CmbAdvertisement.SelectedIndex > 0)
                        {
                            SelFormula = SelFormula + " and {adEntry.AdId} = " + CmbAdvertisement.SelectedValue;
                        }

                        SelFormula = SelFormula + " and {adApplication.interviewPresent} = 1 ";
                        crf = new CrystalReportForm();
                        crf.GenerateRep(rptFile, SelFormula, null, 0);
                        crf.Show();

                        break;
                    #endregion enuInterviewPresentCertificate
                    #region enuInterviewPresentSignaturePatrak
                    case (int)enuEmployeeBharatiReport.enuInterviewPresentSignaturePatrak:
                        // The signature sheet uses the same filters as the present certificate;
                        // only the .rpt file differs.
                        rptFile = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\bharati_PresentSignaturePatrak.rpt";

                        SelFormula = "1=1";
                        SelFormula = SelFormula + " and {adEntry.OrgId} = " + AppGlobel.Cache["OrgId"].ToString();
                        SelFormula = SelFormula + " and {adEntry.deptId} = " + AppGlobel.Cache["DeptId"].ToString();

                        if (CmbAdvertisement.SelectedIndex > 0)
                        {
                            SelFormula = SelFormula + " and {adEntry.AdId} = " + CmbAdvertisement.SelectedValue;
                        }

                        SelFormula = SelFormula + " and {adApplication.interviewPresent} = 1 ";
                        crf = new CrystalReportForm();
                        crf.GenerateRep(rptFile, SelFormula, null, 0);
                        crf.Show();

                        break;
                    #endregion enuInterviewPresentSignaturePatrak
                    
                     // Report numbers listed in ReportMaster but not handled above reach this
                     // branch and do nothing, with no message.
                     default:
                       
                        break;
                }
            }
            catch (Exception ex)
            {
                // Any exception, including a FormatException from MeritFormulaNumber or a failed
                // update, is logged here with the last argument true, while the other handlers
                // pass false. The remaining steps of the case are skipped.
                AuditHelperObj.ErrorLog(Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Wired to CmbSortType; empty, so the sort type matters only when OK is pressed.
        /// </summary>
        private void CmbEmpType_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Wired to CmbOrderBy; empty.
        /// </summary>
        private void CmbStatus_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Sets which filter controls are usable for the chosen report. Disabling does not clear
        /// any text or selection already entered; each case in btnok_Click decides for itself which
        /// controls it reads.
        /// </summary>
        private void CmbSelectReport_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // At index 0 nothing changes, so controls keep the states left by the previous
                // choice.
                if (CmbSelectReport.SelectedIndex > 0)
                {
                    // Every filter is re-enabled first and the branches below disable what the
                    // chosen report does not use. Without this reset, controls disabled for an
                    // earlier choice would stay disabled.
                    lblMerit.Enabled = true;
                    txtMerit1.Enabled = true;
                    txtMerit2.Enabled = true;
                    Cmbdept.Enabled = true;
                    CmbSortType.Enabled = true;
                    CmbOrderBy.Enabled = true;
                    // Summary of the branches: 4001, 4002, 4007 and 4008 disable all six controls;
                    // 4003 keeps only the department; 4005 and 4006 keep only the merit range; the
                    // remaining listed reports keep everything except the department.
                    if (CommonObj.checknullint(CmbSelectReport.SelectedValue.ToString()) == (int)enuEmployeeBharatiReport.enuBoardCandidateCertificate)
                    {
                        lblMerit.Enabled = false;
                        txtMerit1.Enabled = false;
                        txtMerit2.Enabled = false;
                        Cmbdept.Enabled = false;
                        CmbSortType.Enabled = false;
                        CmbOrderBy.Enabled = false;
                    }
                    else if (CommonObj.checknullint(CmbSelectReport.SelectedValue.ToString()) == (int)enuEmployeeBharatiReport.enuNoRelativeCertificate)
                    {
                        lblMerit.Enabled = false;
                        txtMerit1.Enabled = false;
                        txtMerit2.Enabled = false;
                        Cmbdept.Enabled = false;
                        CmbSortType.Enabled = false;
                        CmbOrderBy.Enabled = false;
                    }
                    else if (CommonObj.checknullint(CmbSelectReport.SelectedValue.ToString()) == (int)enuEmployeeBharatiReport.enuTeacherCandidateTharav)
                    {
                        // Cmbdept stays enabled here because the TeacherCandidateTharav case is
                        // the only one that reads it.
                        lblMerit.Enabled = false;
                        txtMerit1.Enabled = false;
                        txtMerit2.Enabled = false;
                        CmbSortType.Enabled = false;
                        CmbOrderBy.Enabled = false;

                    }
                    else if (CommonObj.checknullint(CmbSelectReport.SelectedValue.ToString()) == (int)enuEmployeeBharatiReport.enuInterviewCall)
                    {
                        // The merit boxes stay enabled because both interview call cases apply the
                        // merit range.
                        CmbSortType.Enabled = false;
                        CmbOrderBy.Enabled = false;
                        Cmbdept.Enabled = false;
                    }

                    else if (CommonObj.checknullint(CmbSelectReport.SelectedValue.ToString()) == (int)enuEmployeeBharatiReport.enuExperienceInterviewCall)
                    {
                        CmbSortType.Enabled = false;
                        CmbOrderBy.Enabled = false;
                        Cmbdept.Enabled = false;
                    }
                    else if (CommonObj.checknullint(CmbSelectReport.SelectedValue.ToString()) == (int)enuEmployeeBharatiReport.enuInterviewPresentCertificate)
                    {
                        lblMerit.Enabled = false;
                        txtMerit1.Enabled = false;
                        txtMerit2.Enabled = false;
                        Cmbdept.Enabled = false;
                        CmbSortType.Enabled = false;
                        CmbOrderBy.Enabled = false;
                    }
                    else if (CommonObj.checknullint(CmbSelectReport.SelectedValue.ToString()) == (int)enuEmployeeBharatiReport.enuInterviewPresentSignaturePatrak)
                    {
                        lblMerit.Enabled = false;
                        txtMerit1.Enabled = false;
                        txtMerit2.Enabled = false;
                        Cmbdept.Enabled = false;
                        CmbSortType.Enabled = false;
                        CmbOrderBy.Enabled = false;
                    }
                    else if (CommonObj.checknullint(CmbSelectReport.SelectedValue.ToString()) == (int)enuEmployeeBharatiReport.enuApplicationReport)
                    {
                        // Reports from here down read merit and sort type but not the department.
                        Cmbdept.Enabled = false;
                    }
                    else if (CommonObj.checknullint(CmbSelectReport.SelectedValue.ToString()) == (int)enuEmployeeBharatiReport.enuMarkingOnApplicantReport || CommonObj.checknullint(CmbSelectReport.SelectedValue.ToString()) == (int)enuEmployeeBharatiReport.enuMarkingOnApplicantTETReport || CommonObj.checknullint(CmbSelectReport.SelectedValue.ToString()) == (int)enuEmployeeBharatiReport.enuMarkingOnApplicantReportNonTeaching)
                    {
                        Cmbdept.Enabled = false;
                    }
                    else if (CommonObj.checknullint(CmbSelectReport.SelectedValue.ToString()) == (int)enuEmployeeBharatiReport.enuIndividualMarking)
                    {
                        Cmbdept.Enabled = false;
                    }
                    else if (CommonObj.checknullint(CmbSelectReport.SelectedValue.ToString()) == (int)enuEmployeeBharatiReport.enuEkandariPatrak || CommonObj.checknullint(CmbSelectReport.SelectedValue.ToString()) == (int)enuEmployeeBharatiReport.enuEkandariPatrakNonTeaching)
                    {
                        Cmbdept.Enabled = false;
                    }
                    else if (CommonObj.checknullint(CmbSelectReport.SelectedValue.ToString()) == (int)enuEmployeeBharatiReport.enuPresentApplicantRegister)
                    {
                        Cmbdept.Enabled = false;
                    }
                }
            }
            catch (Exception ex)
            {
                // Logged without rethrowing; controls keep whatever enabled states were set before
                // the failure.
                AuditHelperObj.ErrorLog(Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Resets MDIMain's active form mode to fmNoForm before closing; any exception is ignored.
        /// </summary>
        private void cmdCancel_Click(object sender, EventArgs e)
        {
            try
            {
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmNoForm;
                this.Close();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Handles Enter and Escape for the whole form before the focused control sees them.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                if (keyData == Keys.Return)
                {
                    // Combos are detected by their full type name. The first Enter in a combo only
                    // records its name; a second consecutive Enter in the same combo sends Tab.
                    // Other controls tab on the first Enter.
                    if (CommonObj.checknullstring(this.ActiveControl.GetType().FullName) == "System.Windows.Forms.ComboBox")
                    {
                        // LastActiveControl changes only here, so after leaving a combo by mouse
                        // and returning to it, the first Enter there tabs at once.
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
                        SendKeys.Send("{Tab}");
                }
                // Escape sets MDIMain.isModel and closes the form, without the fmNoForm reset that
                // cmdCancel_Click performs.
                if (keyData == Keys.Escape)
                {
                    MDIMain.isModel = true;
                    this.Close();
                }
            }
            catch
            {
            }
            // Runs for every key, including Enter and Escape after they are handled above;
            // exceptions above, for example from a null ActiveControl, are swallowed first.
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
