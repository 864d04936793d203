/*
 * Loads the current department's biometric settings into the form when it opens, and writes the
 * edited values back to the same row in one parameterized update when the toolbar's save runs.
 * Both the read and the write are keyed by the DeptId cache entry, so the form always edits the
 * row it showed. The event manager links the steps: on activation the form puts its own
 * clsEventManager into the shared cache. EventMng_Validate refuses by raising the Cancel, Handled
 * and Skip flags, and EventMng_Save then issues the update.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Windows.Forms;
using Brimeria.VidyalayaWinFramework;

namespace VidyalayaWin
{
    /// <summary>
    /// The department's biometric presence settings the non-granted paybill reads when it pulls
    /// the presence: whether presence comes from the biometric device, the missing punches
    /// allowed, and how many late days or late hours count as how many days of leave.
    /// </summary>
    public partial class BioMetricSetting : Form, EventMng_Validate, EventMng_Save, EventMng_ExitForm
    {
        #region Local Variable Declaration
        string SSQL = string.Empty;
        DbConnect DbConnectObj = new DbConnect();
        Common CommonObj = new Common();
        AuditHelper AuditHelperObj = new AuditHelper();
        /// <summary>
        /// The manager this form registers in the cache each time it is activated; the menu name
        /// and main frame name set on load travel with it.
        /// </summary>
        clsEventManager EventMng = new clsEventManager();
        #endregion

        public BioMetricSetting()
        {
            InitializeComponent();
        }

        private void BioMetricSetting_Load(object sender, EventArgs e)
        {
            try
            {
                EventMng.mvarMenuName = "mnuEmployee_BioMatricsSetting";
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                EventMng.MainFrameName = "MainPanel";
                // The screen saves its own fields: no control is left for the toolbar's save.
                new MDIMain().passList(new System.Collections.Generic.List<clsDataManager>());
                // The same DeptId is the key of the update in EventMng_Save, so what is shown here
                // is what gets overwritten there.
                SSQL = "select * from department where deptId = " + AppGlobel.Cache["DeptId"].ToString();
                DataSet ds = DbConnectObj.GetDataSet(SSQL);
                // When Checknullds fails, every control keeps its designer value; otherwise only
                // the first row is read.
                if (CommonObj.Checknullds(ds))
                {
                    DataRow dr = ds.Tables[0].Rows[0];
                    // The flags are stored as integers, and any value other than 1 shows as
                    // unticked.
                    chkBioMatrics.Checked = CommonObj.checknullint(dr["IsBioMatrics"]) == 1;
                    // Counts are shown as their stored text, so a DBNull column shows as an empty
                    // box.
                    txtErrorCase.Text = dr["ErrorCaseAllow"].ToString();
                    chkAbsentLateDays.Checked = CommonObj.checknullint(dr["isAbsentLateDays"]) == 1;
                    txtLateDays.Text = dr["absentlatedays"].ToString();
                    txtLateDaysLeave.Text = dr["absentlatedaysleave"].ToString();
                    chkAbsentLateHrs.Checked = CommonObj.checknullint(dr["isAbsentLateHrs"]) == 1;
                    txtLateHrs.Text = dr["absentlatehrs"].ToString();
                    txtLateHrsLeave.Text = dr["absentlatehrsleave"].ToString();
                }
                CommonObj.ApplyColorScheme(this);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void BioMetricSetting_Activated(object sender, EventArgs e)
        {
            // Reinserting on every activation makes this form's manager the current EventMng entry
            // again when the user switches back to it from another form.
            AppGlobel.Cache.Insert("EventMng", EventMng);
        }

        /// <summary>
        /// Every count is a whole number; a rule that is ticked needs both of its counts.
        /// </summary>
        public void EventMng_Validate()
        {
            // Only the first offending box is kept, so focus goes to the earliest wrong field in
            // the array's order.
            TextBox txtWrong = null;
            // Text that is not numeric fails here: "12a" is refused, while a blank box passes this
            // check.
            foreach (TextBox txt in new TextBox[] { txtErrorCase, txtLateDays, txtLateDaysLeave, txtLateHrs, txtLateHrsLeave })
                if (txt.Text.Trim() != "" && !VbFunction.IsNumeric(txt.Text.Trim()) && txtWrong == null)
                    txtWrong = txt;
            // A ticked late-days rule needs a non-zero late-day count; ticked with 0 or a blank
            // box points at txtLateDays. The late-hours check below works the same way for
            // txtLateHrs.
            if (txtWrong == null && chkAbsentLateDays.Checked && CommonObj.checknullint(txtLateDays.Text) == 0) txtWrong = txtLateDays;
            if (txtWrong == null && chkAbsentLateHrs.Checked && CommonObj.checknullint(txtLateHrs.Text) == 0) txtWrong = txtLateHrs;
            if (txtWrong != null)
            {
                MessageBox.Show("Enter The Correct Number !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // The three flags tell the event manager that this action was refused and handled
                // by the form.
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
                txtWrong.Focus();
            }
        }

        public void EventMng_Save()
        {
            try
            {
                // All eight settings are written together to the department's row, so a save
                // always replaces every stored setting at once.
                SqlCommand cmd = new SqlCommand("update department set IsBioMatrics=@Bio,ErrorCaseAllow=@Error,isAbsentLateDays=@IsDays,absentlatedays=@Days,absentlatedaysleave=@DaysLeave,"
                    + "isAbsentLateHrs=@IsHrs,absentlatehrs=@Hrs,absentlatehrsleave=@HrsLeave where deptId=@DeptId");
                cmd.Parameters.AddWithValue("@Bio", chkBioMatrics.Checked ? 1 : 0);
                // Each count goes through checknullint, so it is stored as an integer and not as
                // the typed text.
                cmd.Parameters.AddWithValue("@Error", CommonObj.checknullint(txtErrorCase.Text));
                cmd.Parameters.AddWithValue("@IsDays", chkAbsentLateDays.Checked ? 1 : 0);
                cmd.Parameters.AddWithValue("@Days", CommonObj.checknullint(txtLateDays.Text));
                cmd.Parameters.AddWithValue("@DaysLeave", CommonObj.checknullint(txtLateDaysLeave.Text));
                cmd.Parameters.AddWithValue("@IsHrs", chkAbsentLateHrs.Checked ? 1 : 0);
                cmd.Parameters.AddWithValue("@Hrs", CommonObj.checknullint(txtLateHrs.Text));
                cmd.Parameters.AddWithValue("@HrsLeave", CommonObj.checknullint(txtLateHrsLeave.Text));
                cmd.Parameters.AddWithValue("@DeptId", AppGlobel.Cache["DeptId"].ToString());
                // The update is run through the data-set call, although it returns no rows.
                DbConnectObj.GetDataSetWithCommand(cmd);
                // Handled is raised only after the update has run without an exception.
                clsEventManager.Handled = true;
                MessageBox.Show("Biometric Setting Saved !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // A failed update jumps past the success message and is only logged.
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        public void EventMng_ExitForm()
        {
            this.Close();
        }
    }
}
