/*
 * Loads the department's standards and the language's terms into two combos and fills the grid
 * with twelve month rows, June to May. When both a standard and a term are chosen, the stdTerm row
 * for that pair is read into the dates and the grid. Save deletes that row and inserts a new one
 * from the form. Validate raises the event-manager flags when the form is incomplete or out of
 * range. ScreenSql sends SQL through modExam.ExamData with the values as positional parameters.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;
using Brimeria.VidyalayaWinFramework;

namespace VidyalayaWin
{
    /// <summary>
    /// Standard-wise term (Presence menu): for a standard and a term of mstterm, the term's from
    /// and to dates and the working days of each month, kept as one stdTerm row. The presence
    /// card, the term-wise attendance and the presence reports read the month totals from it.
    /// </summary>
    public partial class StandardwiseTerm : Form, EventMng_Validate, EventMng_Save, EventMng_PrintReport, EventMng_ExitForm
    {
        #region Variable Declaration
        /// <summary>The stdTerm month columns in the order of the academic year (June to May).</summary>
        public static readonly string[] MonthColumns = { "wJun", "wJul", "wAug", "wSep", "wOct", "wNov", "wDec", "wJan", "wFeb", "wMar", "wApr", "wMay" };
        string SSQL = string.Empty;
        DbConnect DbConnectObj = new DbConnect();
        ModMain ModMainObj = new ModMain();
        Common CommonObj = new Common();
        clsEventManager EventMng = new clsEventManager();
        AuditHelper AuditHelperObj = new AuditHelper();
        #endregion

        public StandardwiseTerm()
        {
            InitializeComponent();
        }

        #region Form Events
        private void StandardwiseTerm_Load(object sender, EventArgs e)
        {
            try
            {
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmAddMode;
                AppGlobel.Cache.Insert("EventMng", EventMng);
                new MDIMain().passList(new List<clsDataManager>());
                SSQL = "Select convert(varchar(10),stdId) as stdId,convert(varchar(10),stdName) as stdName from Standard where deptId = " + AppGlobel.Cache["DeptId"].ToString();
                DbConnectObj.LoadDropDownListValuesWithQuery(cmbStandard, SSQL, "stdId", "stdName", "", 0, "", false);
                SSQL = "Select Id,cDesc from mstterm where LngId = " + AppGlobel.Cache["LngId"].ToString() + " order by OrderIndex";
                DbConnectObj.LoadDropDownListValuesWithQuery(cmbTerm, SSQL, "Id", "cDesc", "", 0, "", false);
                // The grid rows are added in MonthColumns order, so row i always pairs with
                // MonthColumns[i]. Month names come from the invariant culture and are English
                // whatever LngId is cached; for example, row 0 gets MonthNumber 6, which is June.
                for (int i = 0; i < MonthColumns.Length; i++)
                {
                    WorkingDaysGridView.Rows.Add(CultureInfo.InvariantCulture.DateTimeFormat.GetMonthName(MonthNumber(i)), 0);
                }
                CommonObj.ApplyColorScheme(this);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>Shows the saved row of the standard and term, if any.</summary>
        private void cmbStandardTerm_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Index 0 is taken as nothing chosen, so nothing is loaded until both combos hold
                // a real choice.
                if (cmbStandard.SelectedIndex < 1 || cmbTerm.SelectedIndex < 1)
                    return;
                DataTable dt = ScreenSql.Select("Select * from stdTerm where stdId = @p0 and TermId = @p1", cmbStandard.SelectedValue, cmbTerm.SelectedValue);
                // With no saved row, the dates are cleared and every month is reset to 0, so
                // values from the previous pair do not stay on screen.
                txtFromDate.Text = dt.Rows.Count > 0 ? VbFunction.NumberToDate(CommonObj.checknullint(dt.Rows[0]["FromDate"])) : "";
                txtToDate.Text = dt.Rows.Count > 0 ? VbFunction.NumberToDate(CommonObj.checknullint(dt.Rows[0]["ToDate"])) : "";
                for (int i = 0; i < MonthColumns.Length; i++)
                {
                    WorkingDaysGridView.Rows[i].Cells["WorkingDays"].Value = dt.Rows.Count > 0 ? CommonObj.checknullint(dt.Rows[0][MonthColumns[i]]) : 0;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        #endregion

        #region Event Manager
        /// <summary>
        /// Standard and term chosen, both dates given with the from date not after the to date, and
        /// each month's working days a number from 0 to the days of that month.
        /// </summary>
        public void EventMng_Validate()
        {
            string sError = "";
            // A DateToNumber result of 0 is treated below as a date that was not entered.
            long dFrom = VbFunction.DateToNumber(txtFromDate.Text), dTo = VbFunction.DateToNumber(txtToDate.Text);
            if (cmbStandard.SelectedIndex < 1)
                sError = "Select the Standard !!!";
            else if (cmbTerm.SelectedIndex < 1)
                sError = "Select the Term !!!";
            else if (dFrom == 0 || dTo == 0)
                sError = "Enter the From and To Date !!!";
            else if (dFrom > dTo)
                sError = "From Date must not be after To Date !!!";
            else
            {
                // The loop stops at the first invalid month, so only one message is shown at a
                // time.
                for (int i = 0; i < MonthColumns.Length && sError == ""; i++)
                {
                    int days;
                    string value = CommonObj.checknullstring(WorkingDaysGridView.Rows[i].Cells["WorkingDays"].Value);
                    // Year 2000 is a leap year, so February allows up to 29 days; for example, row
                    // 8 gives MonthNumber (8+5)%12+1 = 2. Blank or non-numeric cells fail
                    // TryParse.
                    if (!int.TryParse(value, out days) || days < 0 || days > DateTime.DaysInMonth(2000, MonthNumber(i)))
                        sError = "Working Days of " + WorkingDaysGridView.Rows[i].Cells["MonthName"].Value + " are not valid !!!";
                }
            }
            // The three flags are raised only when there is an error; a valid form leaves them
            // untouched.
            if (sError != "")
            {
                MessageBox.Show(sError, "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
            }
        }

        /// <summary>Replaces the standard's row for the term.</summary>
        public void EventMng_Save()
        {
            try
            {
                // Delete followed by insert replaces the pair's row, and a fresh stdTermId is
                // taken from GetMaxId on every save.
                ScreenSql.Execute("delete from stdTerm where stdId = @p0 and TermId = @p1", cmbStandard.SelectedValue, cmbTerm.SelectedValue);
                // The order of these values must match the column list in the insert: the six
                // leading columns, then the twelve months appended by the loop, 18 values in all.
                List<object> values = new List<object> { DbConnectObj.GetMaxId("stdTermId", "stdTerm", ""), AppGlobel.Cache["DeptId"].ToString(), cmbStandard.SelectedValue, cmbTerm.SelectedValue,
                    VbFunction.DateToNumber(txtFromDate.Text), VbFunction.DateToNumber(txtToDate.Text) };
                string sNames = "";
                for (int i = 0; i < MonthColumns.Length; i++)
                {
                    // Each name is added with a leading comma, so the list follows ToDate directly
                    // in the column list.
                    sNames = sNames + "," + MonthColumns[i];
                    values.Add(CommonObj.checknullint(WorkingDaysGridView.Rows[i].Cells["WorkingDays"].Value));
                }
                // For 18 values, Names yields @p0 through @p17. WebUpdateFlg is always written as
                // the literal 0 rather than as a parameter.
                ScreenSql.Execute("insert into stdTerm (stdTermId,deptId,stdId,TermId,FromDate,ToDate" + sNames + ",WebUpdateFlg) values (" + ScreenSql.Names(values.Count) + ",0)", values.ToArray());
                MessageBox.Show("Standardwise Term Saved Successfully. !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
            // These flags are set after the try block, so they are raised whether the insert
            // succeeded or failed.
            clsEventManager.Cancel = true;
            clsEventManager.Handled = true;
            clsEventManager.Skip = true;
        }

        public void EventMng_PrintReport()
        {
            try
            {
                // Exports the working-days grid to Excel, titled with the text of the parent
                // form's CurrentUILabel; the cast needs MdiParent to be an MDIMain.
                ModMainObj.ExcelExport(WorkingDaysGridView, ((MDIMain)MdiParent).CurrentUILabel.Text, false, false, "");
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

        /// <summary>Month number (1-12) of row i of the academic year, which starts in June.</summary>
        public static int MonthNumber(int i)
        {
            // Maps a row index to a month number, shifting the year to start in June. For example,
            // i=0 gives 5%12+1 = 6, i=6 gives 12 (December), i=7 gives 12%12+1 = 1 (January), and
            // i=11 gives 16%12+1 = 5 (May).
            return (i + 5) % 12 + 1;
        }
    }

    /// <summary>
    /// New SQL of the presence, certificate and identity-card screens, on the program's
    /// connection (modExam.ExamData): the values go as parameters @p0, @p1, ... in order.
    /// </summary>
    internal static class ScreenSql
    {
        internal static DataTable Select(string sql, params object[] values)
        {
            // Only the first table of the result set is returned.
            return modExam.ExamData(sql, values).Tables[0];
        }

        internal static void Execute(string sql, params object[] values)
        {
            // The result of ExamData is discarded; callers use Execute only for statements run for
            // their effect.
            modExam.ExamData(sql, values);
        }

        /// <summary>"@p0,@p1,..." for n values.</summary>
        internal static string Names(int n)
        {
            string names = "";
            // Names(0) returns an empty string. Names(3) returns "@p0,@p1,@p2", with commas only
            // between names.
            for (int i = 0; i < n; i++)
                names = names + (i > 0 ? "," : "") + "@p" + i;
            return names;
        }
    }
}
