/*
 * Lets the user pick a student by GR number, records once in the certificate table that the
 * student was given the certificate, and prints it through a Crystal report. Typing or searching a
 * GR number fills the hidden TXTSID box and the name label through txtGrNo_Leave, and TXTSID is
 * the value every later step reads. Validation refuses when no student was found or the date is
 * unreadable. Save inserts the table row only if it is missing and then calls EventMng_PrintReport
 * itself. mvarMainTable and ReportName choose the table and the report file, so a screen that
 * differs only in these two fields can reuse the same code.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Brimeria.VidyalayaWinFramework;

namespace VidyalayaWin
{
    /// <summary>
    /// English birth certificate: a student found by GR number (F3 searches) is recorded in
    /// BirthEng once, and the certificate printed from the student's row with the date given.
    /// BonafiedCertificateEnglish is the same screen over BonafiedEng.
    /// </summary>
    public partial class BirthCertificateEnglish : Form, EventMng_Validate, EventMng_Save, EventMng_PrintReport, EventMng_ExitForm
    {
        #region Variable Declaration
        /// <summary>
        /// The table name is concatenated into the lookup, the insert and the report formula, so it
        /// must be a table whose sId links to Student.sId.
        /// </summary>
        public string mvarMainTable = "BirthEng";
        /// <summary>
        /// The report file is looked up in the reportUser\ENG folder under the report path.
        /// </summary>
        protected string ReportName = "CERTI_ENG_BIRTH.rpt";
        DbConnect DbConnectObj = new DbConnect();
        Common CommonObj = new Common();
        clsEventManager EventMng = new clsEventManager();
        AuditHelper AuditHelperObj = new AuditHelper();
        #endregion

        public BirthCertificateEnglish()
        {
            InitializeComponent();
        }

        #region Form Events
        private void BirthCertificateEnglish_Load(object sender, EventArgs e)
        {
            try
            {
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmAddMode;
                // The manager is registered on load, not on activation.
                AppGlobel.Cache.Insert("EventMng", EventMng);
                new MDIMain().passList(new List<clsDataManager>());
                // Today's date fills the box in day/month/year order, which matches the 00/00/0000
                // mask.
                txtCertiDate.Text = DateTime.Now.ToString("dd/MM/yyyy");
                CommonObj.ApplyColorScheme(this);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>F3 opens the student search; the GR number it picks fills the box.</summary>
        private void txtGrNo_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F3)
                {
                    AppGlobel.gVarDeptId = CommonObj.checknullint(AppGlobel.Cache["DeptId"].ToString());
                    StudentSearch S = new StudentSearch();
                    S.ShowDialog();
                    // The search returns its choice through the GrNoDialog cache entry; a missing
                    // or empty entry keeps whatever GR number was already typed.
                    if (AppGlobel.Cache["GrNoDialog"] != null && AppGlobel.Cache["GrNoDialog"].ToString() != "")
                    {
                        txtGrNo.Text = AppGlobel.Cache["GrNoDialog"].ToString();
                    }
                    // The lookup runs even when nothing was picked, so the name and the id always
                    // follow what the box now holds.
                    txtGrNo_Leave(null, null);
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>Shows the student of the GR number in the department.</summary>
        private void txtGrNo_Leave(object sender, EventArgs e)
        {
            try
            {
                // The name is built from the English surname, name and father's name columns,
                // separated by spaces, and the search is limited to the current department.
                DataTable dt = ScreenSql.Select("select sId, surnameEng + ' ' + nameEng + ' ' + fatherEng as StudentName from Student where grno = @p0 and deptId = @p1",
                    CommonObj.checknullint(txtGrNo.Text), AppGlobel.Cache["DeptId"].ToString());
                // Both the id and the name are cleared when no student matches, which is what
                // makes EventMng_Validate refuse; when several rows match, the first one is used.
                TXTSID.Text = dt.Rows.Count > 0 ? dt.Rows[0]["sId"].ToString() : "";
                lblStudentName.Text = dt.Rows.Count > 0 ? dt.Rows[0]["StudentName"].ToString() : "";
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        #endregion

        #region Event Manager
        public void EventMng_Validate()
        {
            string sError = "";
            // Only the first problem is reported, and the date is checked only after a student has
            // been found.
            if (TXTSID.Text == "")
                sError = "Enter The GR No. of a Student !!!";
            else if (VbFunction.DateToNumber(txtCertiDate.Text) == 0)
                sError = "Enter The Certificate Date !!!";
            if (sError != "")
            {
                MessageBox.Show(sError, "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
            }
        }

        /// <summary>Records the student (once) as given the certificate, then prints it.</summary>
        public void EventMng_Save()
        {
            try
            {
                // The existence check keeps a single row per student, so saving the same student
                // again only reprints the certificate.
                if (ScreenSql.Select("select sId from " + mvarMainTable + " where sId = @p0", TXTSID.Text).Rows.Count == 0)
                {
                    // The organisation and the department both come from the cache.
                    ScreenSql.Execute("insert into " + mvarMainTable + " (sId, orgId, deptId) values (@p0, @p1, @p2)", TXTSID.Text, AppGlobel.Cache["OrgId"].ToString(), AppGlobel.Cache["DeptId"].ToString());
                }
                // Printing is part of saving, so the report opens straight after the row is
                // recorded.
                EventMng_PrintReport();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
            // The flags are raised whether the insert succeeded or failed, so every save ends
            // inside this form.
            clsEventManager.Cancel = true;
            clsEventManager.Handled = true;
            clsEventManager.Skip = true;
        }

        public void EventMng_PrintReport()
        {
            try
            {
                // Returns silently without a student, because the selection formula below needs
                // the student's id.
                if (TXTSID.Text == "")
                    return;
                // Names and values pair by position: CertiDate gets the date text exactly as
                // typed, and Remarks gets the remarks.
                string[] FieldNames = { "CertiDate", "Remarks" };
                string[] FieldValues = { txtCertiDate.Text, txtRemarks.Text };
                CrystalReportForm cr = new CrystalReportForm();
                // The formula joins the certificate table to Student and keeps one student; for
                // sId 42 and BirthEng it reads {BirthEng.sId} = {Student.sId} and {Student.sId} =
                // 42.
                cr.GenerateRep(ModMain.gStrReportPath + "reportUser\\ENG\\" + ReportName, "{" + mvarMainTable + ".sId} = {Student.sId} and {Student.sId} = " + CommonObj.checknullint(TXTSID.Text),
                    null, 0, null, FieldNames, FieldValues, false, false, "");
                cr.Show();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        public void EventMng_ExitForm()
        {
            this.Close();
        }
        #endregion
    }
}
