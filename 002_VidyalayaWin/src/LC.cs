/*
 * Issues one leaving certificate through the event manager, which calls the interface methods:
 * AddNew refuses while the year-change lock is on, AfterAddNew proposes the number and date,
 * Validate checks the entry, Save writes and prints. The student is looked up by GR number within
 * the department held in AppGlobel.Cache, and the lookup puts the student's sId in the hidden
 * TXTSID box. Validate, Save and PrintReport all read that sId. A refusal sets the static Cancel,
 * Handled and Skip flags of clsEventManager. Exceptions are logged through AuditHelper and not
 * rethrown.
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
    /// Leaving certificate: for a student found by GR number (F3 searches), the LC number and
    /// date, date of leaving, progress, conduct, reason and remark. Save keeps the Lc row, marks
    /// the student left with those details and prints the certificate.
    /// </summary>
    public partial class LC : Form, EventAddNew, EventMng_AfterAddNew, EventMng_Validate, EventMng_Save, EventMng_PrintReport, EventMng_ExitForm
    {
        #region Variable Declaration
        public string mvarMainTable = "Lc";
        DbConnect DbConnectObj = new DbConnect();
        Common CommonObj = new Common();
        clsEventManager EventMng = new clsEventManager();
        AuditHelper AuditHelperObj = new AuditHelper();
        #endregion

        public LC()
        {
            InitializeComponent();
        }

        #region Form Events
        private void LC_Load(object sender, EventArgs e)
        {
            try
            {
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                EventMng.MainFrameName = "MainPanel";
                // Puts this form's event manager in the shared cache under "EventMng", where other
                // code using AppGlobel.Cache can reach it.
                AppGlobel.Cache.Insert("EventMng", EventMng);
                new MDIMain().passList(new List<clsDataManager>());
                CommonObj.ApplyColorScheme(this);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// F3 opens StudentSearch modally, and the chosen GR number comes back through the cache
        /// key "GrNoDialog".
        /// </summary>
        private void txtGrNo_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F3)
                {
                    // A missing "DeptId" cache entry makes ToString throw here, and the catch
                    // below logs it.
                    AppGlobel.gVarDeptId = CommonObj.checknullint(AppGlobel.Cache["DeptId"].ToString());
                    StudentSearch S = new StudentSearch();
                    S.ShowDialog();
                    // A non-empty result replaces the typed GR number. Otherwise the text is left
                    // alone, so cancelling the search still looks up whatever was already typed.
                    if (AppGlobel.Cache["GrNoDialog"] != null && AppGlobel.Cache["GrNoDialog"].ToString() != "")
                    {
                        txtGrNo.Text = AppGlobel.Cache["GrNoDialog"].ToString();
                    }
                    // The handler ignores its arguments, so null is passed for both.
                    txtGrNo_Leave(null, null);
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>Shows the student of the GR number in the department, with the progress and conduct on record.</summary>
        private void txtGrNo_Leave(object sender, EventArgs e)
        {
            try
            {
                // The GR number goes through checknullint and the department comes from the cache.
                // The name expression is taken from ModMain.gVarFullNameFormatString and becomes
                // part of the SQL text.
                DataTable dt = ScreenSql.Select("select sId, " + ModMain.gVarFullNameFormatString + " as StudentName, Progress, Conduct from Student where grno = @p0 and deptId = @p1",
                    CommonObj.checknullint(txtGrNo.Text), AppGlobel.Cache["DeptId"].ToString());
                // When no row matches, the sId and name are cleared, so Validate then stops at its
                // first check. Progress and conduct are overwritten only on a match, so otherwise
                // they keep their previous text.
                TXTSID.Text = dt.Rows.Count > 0 ? dt.Rows[0]["sId"].ToString() : "";
                lblStudentName.Text = dt.Rows.Count > 0 ? dt.Rows[0]["StudentName"].ToString() : "";
                if (dt.Rows.Count > 0)
                {
                    txtProgress.Text = dt.Rows[0]["Progress"].ToString();
                    txtConduct.Text = dt.Rows[0]["Conduct"].ToString();
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        #endregion

        #region Event Manager
        public void EventMng_AddNew()
        {
            // While the year-change flag is set, adding is refused with a warning and all three
            // flags are set.
            if (ModMain.gvarChangeYear)
            {
                MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
            }
        }

        /// <summary>Proposes the department's next LC number and today's date.</summary>
        public void EventMng_AfterAddNew()
        {
            try
            {
                // The number is whatever GetMaxId returns for lcNo, filtered to this department's
                // rows.
                txtLcNo.Text = DbConnectObj.GetMaxId("lcNo", "Lc", "deptId = " + AppGlobel.Cache["DeptId"].ToString()).ToString();
                // The dd/MM/yyyy format fills the 00/00/0000 mask, two digits for the day, two for
                // the month and four for the year.
                txtLcDate.Text = DateTime.Now.ToString("dd/MM/yyyy");
                txtGrNo.Focus();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// A student, an LC number, the LC date and the date of leaving, the LC date not before
        /// the leaving; the student without an LC and the number not used in the department.
        /// </summary>
        public void EventMng_Validate()
        {
            try
            {
                string sError = "";
                // A date that converts to 0 counts as missing. The later check assumes that the
                // numbers sort in the same order as the dates.
                long lcDate = VbFunction.DateToNumber(txtLcDate.Text), leavingDate = VbFunction.DateToNumber(txtDateOfLeaving.Text);
                // Only the first failing check is reported. The two database queries run only
                // after the field checks pass.
                if (TXTSID.Text == "")
                    sError = "Enter The GR No. of a Student !!!";
                else if (CommonObj.checknullint(txtLcNo.Text) == 0)
                    sError = "Enter The LC Number !!!";
                else if (lcDate == 0 || leavingDate == 0)
                    sError = "Enter The LC Date and Date of Leaving !!!";
                else if (lcDate < leavingDate)
                    sError = "LC Date must not be before the Date of Leaving !!!";
                else if (ScreenSql.Select("select LCID from Lc where sId = @p0", TXTSID.Text).Rows.Count > 0)
                    sError = "LC is already given to this Student !!!";
                else if (ScreenSql.Select("select LCID from Lc where lcNo = @p0 and deptId = @p1", CommonObj.checknullint(txtLcNo.Text), AppGlobel.Cache["DeptId"].ToString()).Rows.Count > 0)
                    sError = "LC Number already exists !!!";
                if (sError != "")
                {
                    MessageBox.Show(sError, "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                }
            }
            catch (Exception ex)
            {
                // An exception also sets the flags, so it counts the same as a failed check.
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
            }
        }

        public void EventMng_Save()
        {
            try
            {
                // The dates are converted again here; nothing computed in Validate is carried
                // over.
                long lcDate = VbFunction.DateToNumber(txtLcDate.Text), leavingDate = VbFunction.DateToNumber(txtDateOfLeaving.Text);
                // LCID comes from GetMaxId over the whole table (empty filter). It is kept in the
                // hidden IdTextBox and passed as the first insert value.
                IdTextBox.Text = DbConnectObj.GetMaxId("LCID", "Lc", "").ToString();
                // ScreenSql.Names(8) gives the eight placeholders, which match the values in
                // column order. AddDate is today's short date passed through DateToNumber.
                ScreenSql.Execute("insert into Lc (LCID, lcNo, Lcdate, sId, OrgId, deptId, AddUser, AddDate) values (" + ScreenSql.Names(8) + ")", IdTextBox.Text, CommonObj.checknullint(txtLcNo.Text), lcDate,
                    TXTSID.Text, AppGlobel.Cache["OrgId"].ToString(), AppGlobel.Cache["DeptId"].ToString(), AppGlobel.Cache["UserCode"].ToString(), VbFunction.DateToNumber(DateTime.Now.ToShortDateString()));
                // @p2 is used twice, so the leaving date is also stored as inActiveDate. The
                // student is marked with ACTIVE 0 and bLeft 1.
                ScreenSql.Execute("update Student set LcNo = @p0, lcDate = @p1, dateofleaving = @p2, Progress = @p3, Conduct = @p4, ReasonOfLeave = @p5, lcRemark = @p6, ACTIVE = 0, inActiveDate = @p2, bLeft = 1 where sId = @p7",
                    CommonObj.checknullint(txtLcNo.Text), lcDate, leavingDate, txtProgress.Text, txtConduct.Text, txtReason.Text, txtRemark.Text, TXTSID.Text);
                // Printing runs straight after saving, while TXTSID still holds the student just
                // saved.
                EventMng_PrintReport();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
            // These lines sit after the try, so the flags are set whether the save succeeded or
            // failed.
            clsEventManager.Cancel = true;
            clsEventManager.Handled = true;
            clsEventManager.Skip = true;
        }

        public void EventMng_PrintReport()
        {
            try
            {
                // With no student selected, nothing is printed.
                if (TXTSID.Text == "")
                    return;
                CrystalReportForm cr = new CrystalReportForm();
                // The path is the report root, then "reportUser", then the cached language code in
                // upper case, then CERTI_FULL_LC.rpt. The selection formula joins Lc to Student on
                // sId and keeps only this student's row.
                cr.GenerateRep(ModMain.gStrReportPath + "reportUser\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\CERTI_FULL_LC.rpt",
                    "{Lc.sId} = {Student.sId} and {Lc.sId} = " + CommonObj.checknullint(TXTSID.Text), null, 0, null, null, null, false, false, "");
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
