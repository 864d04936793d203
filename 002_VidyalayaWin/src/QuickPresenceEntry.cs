/*
 * Saves a whole division's daily presence in one step. Load fills the standards, the shifts and
 * today's date. Validate checks the selections and the date, then loads the division's active
 * students into StudentTable and checks every typed roll number against it. Save builds one XML
 * element per student from that same table and sends it to pDprAdd along with the header values.
 * Save therefore relies on Validate having run just before it, with the same selections.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Brimeria.VidyalayaWinFramework;

namespace VidyalayaWin
{
    /// <summary>
    /// Quick presence entry (F6): for a date, shift and division the user types only the roll
    /// numbers of the absent students; every other active student of the division is marked
    /// present. The rows go to dpr through pDprAdd, as DailyPresence saves them.
    /// </summary>
    public partial class QuickPresenceEntry : StandardDivisionForm, EventMng_Validate, EventMng_Save, EventMng_PrintReport, EventMng_ExitForm
    {
        #region Variable Declaration
        ModMain ModMainObj = new ModMain();
        clsEventManager EventMng = new clsEventManager();
        /// <summary>
        /// Filled only by EventMng_Validate and read by EventMng_Save, so it stays empty until the
        /// first validation.
        /// </summary>
        DataTable StudentTable = new DataTable();
        #endregion

        public QuickPresenceEntry()
        {
            InitializeComponent();
        }

        #region Form Events
        private void QuickPresenceEntry_Load(object sender, EventArgs e)
        {
            try
            {
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmAddMode;
                AppGlobel.Cache.Insert("EventMng", EventMng);
                new MDIMain().passList(new List<clsDataManager>());
                LoadStandards();
                SSQL = "Select ShiftNo,ShiftName from MstShift where lngId= " + AppGlobel.Cache["LngId"].ToString() + " order by ShiftName";
                DbConnectObj.LoadDropDownListValuesWithQuery(cmbShift, SSQL, "ShiftNo", "ShiftName", "", 0, "", false);
                // The dd/MM/yyyy format fits txtDate's 00/00/0000 mask.
                txtDate.Text = DateTime.Now.ToString("dd/MM/yyyy");
                CommonObj.ApplyColorScheme(this);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        #endregion

        #region Event Manager
        /// <summary>
        /// Standard, division and shift chosen; a date of the academic year that is neither a
        /// Sunday (unless allowed) nor a holiday; every roll number typed belongs to an active
        /// student of the division.
        /// </summary>
        public void EventMng_Validate()
        {
            try
            {
                string sError = "";
                long dtNumber = VbFunction.DateToNumber(txtDate.Text);
                // Index 0 counts as not chosen, the same as -1, so the first item of each list is
                // never accepted.
                if (cmbStandard.SelectedIndex <= 0)
                    sError = "Select the Standard !!!";
                else if (cmbDivision.SelectedIndex <= 0)
                    sError = "Select the Division !!!";
                else if (cmbShift.SelectedIndex <= 0)
                    sError = "Select the Shift !!!";
                else if (dtNumber == 0)
                    sError = "Enter the Date !!!";
                else if (ModMain.gVarAllowPresenceOnSunday != 1 && Convert.ToDateTime(txtDate.Text).DayOfWeek == DayOfWeek.Sunday)
                    sError = "Can Not Enter On Sunday !!!";
                else if (ScreenSql.Select("select HolidayId from holiday where deptid = @p0 and @p1 between Fromdate and Todate", AppGlobel.Cache["DeptId"].ToString(), dtNumber).Rows.Count > 0)
                    sError = "Today Is Holiday !!!";
                else
                {
                    // Loaded here rather than in Save, so Save marks exactly the students that
                    // were checked.
                    StudentTable = ScreenSql.Select("select sId, rollno from Student where divId = @p0 and Active = 1 order by rollno", cmbDivision.SelectedValue);
                    // Text that is not a number is skipped silently, so "3, x, 7" is validated as
                    // 3 and 7.
                    foreach (int rollNo in AbsentRollNos(txtAbsentRollNo.Text))
                    {
                        if (!StudentTable.Rows.Cast<DataRow>().Any(r => CommonObj.checknullint(r["rollno"]) == rollNo))
                        {
                            sError = "Roll No " + rollNo + " is not in the Division !!!";
                            // Stops at the first unknown roll number, so only that number is
                            // reported.
                            break;
                        }
                    }
                    // With an empty division, any typed roll number fails earlier with the "not in
                    // the Division" message, so this message appears only when the field is empty.
                    if (sError == "" && StudentTable.Rows.Count == 0)
                        sError = "No Student in the Division !!!";
                }
                if (sError != "")
                {
                    MessageBox.Show(sError, "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // On any failure all three flags are set together, and the catch sets them
                    // too, so an exception during the checks counts as a failed validation.
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
            }
        }

        /// <summary>Marks the division's students for the date: the roll numbers typed absent, the rest present.</summary>
        public void EventMng_Save()
        {
            try
            {
                List<int> absent = AbsentRollNos(txtAbsentRollNo.Text);
                StringBuilder sbXML = new StringBuilder("<Table>");
                foreach (DataRow row in StudentTable.Rows)
                {
                    // With absent numbers [3, 7], roll 7 gets Present 0 and LeaveTypeNo 1, and
                    // roll 5 gets Present 1 and LeaveTypeNo 0.
                    int iPresent = absent.Contains(CommonObj.checknullint(row["rollno"])) ? 0 : 1;
                    sbXML.Append("<DailyPresence SId='" + row["sId"] + "' Present='" + iPresent + "' appliedForLeave='0' LeaveTypeNo='" + (1 - iPresent) + "' />");
                }
                sbXML.Append("</Table>");
                // isnull turns a missing employee on the division into 0. If the division row
                // itself is absent, Rows[0] throws and the catch logs it.
                object empId = ScreenSql.Select("select isnull(empId,0) from Division where divId = @p0", cmbDivision.SelectedValue).Rows[0][0];
                List<SqlParameter> oparameterList = new List<SqlParameter>
                {
                    new SqlParameter("@rDeptId", SqlDbType.BigInt) { Value = long.Parse(AppGlobel.Cache["DeptId"].ToString()) },
                    new SqlParameter("@rOrgId", SqlDbType.Int) { Value = CommonObj.checknullint(AppGlobel.Cache["OrgId"].ToString()) },
                    new SqlParameter("@rAddUser", SqlDbType.BigInt) { Value = long.Parse(AppGlobel.Cache["UserCode"].ToString()) },
                    new SqlParameter("@rAddDate", SqlDbType.BigInt) { Value = VbFunction.DateToNumber(DateTime.Now.ToShortDateString()) },
                    new SqlParameter("@rStdId", SqlDbType.BigInt) { Value = cmbStandard.SelectedValue },
                    new SqlParameter("@rDivId", SqlDbType.BigInt) { Value = cmbDivision.SelectedValue },
                    new SqlParameter("@rEmpId", SqlDbType.BigInt) { Value = empId },
                    new SqlParameter("@rShiftId", SqlDbType.Int) { Value = cmbShift.SelectedValue },
                    new SqlParameter("@rReadDate", SqlDbType.BigInt) { Value = VbFunction.DateToNumber(txtDate.Text) },
                    new SqlParameter("@rXMl", SqlDbType.NVarChar) { Value = sbXML.ToString() }
                };
                DbConnectObj.GetDatasetFromSp("pDprAdd", oparameterList);
                // Every absent number was checked to exist and duplicates were removed, so 40
                // students with "3,7,7" show Present 38 and Absent 2.
                lblResult.Text = "Present : " + (StudentTable.Rows.Count - absent.Count) + "   Absent : " + absent.Count;
                MessageBox.Show("Presence Saved Successfully. !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Only the roll numbers are cleared; the date, standard, division and shift stay
                // as they were.
                txtAbsentRollNo.Text = "";
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
            // Set outside the try, so they are set both after a successful save and after an
            // exception.
            clsEventManager.Cancel = true;
            clsEventManager.Handled = true;
            clsEventManager.Skip = true;
        }

        /// <summary>
        /// Print does nothing on this form.
        /// </summary>
        public void EventMng_PrintReport()
        {
        }

        public void EventMng_ExitForm()
        {
            this.Close();
        }
        #endregion

        /// <summary>The roll numbers of "3, 7,12" (commas or spaces between), each once.</summary>
        public static List<int> AbsentRollNos(string text)
        {
            // "3, 7,12 7" splits into 3, 7, 12, 7 and returns [3, 7, 12], in order of first
            // appearance. "3;7" fails to parse and is dropped, and "-2" is kept as -2.
            List<int> rollNos = new List<int>();
            foreach (string part in text.Split(new[] { ',', ' ' }, StringSplitOptions.RemoveEmptyEntries))
            {
                int rollNo;
                if (int.TryParse(part, out rollNo) && !rollNos.Contains(rollNo))
                    rollNos.Add(rollNo);
            }
            return rollNos;
        }
    }
}
