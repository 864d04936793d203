/*
 * Records the interview for one advertisement and, for each of its applicants, whether they are
 * called, present and selected. Load builds the grid columns and fills the advertisement list for
 * the current language and department. Choosing an advertisement reads its interview details from
 * adEntry and its applicants from adApplication into the grid. Call For Interview only ticks the
 * grid; nothing reaches the database until validate and save run, and save writes each applicant's
 * three flags before the advertisement's interview fields. Printing reads saved data only.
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
    /// The interview of a post advertisement: its date, day, time and place (AdEntry) and, for
    /// each application, whether the applicant is called, was present and is selected
    /// (adApplication.forInterview, interviewPresent, selected: "1" or "0"). "Call For Interview"
    /// calls every applicant whose merit mark reaches the mark given. Print shows the interview
    /// call letters of the applicants called.
    /// </summary>
    public partial class InterviewSetting : Form, EventMng_Validate, EventMng_Save, EventMng_PrintReport, EventMng_ExitForm
    {
        #region Local Variable Declaration
        string SSQL = string.Empty;
        DbConnect DbConnectObj = new DbConnect();
        Common CommonObj = new Common();
        AuditHelper AuditHelperObj = new AuditHelper();
        clsEventManager EventMng = new clsEventManager();
        static readonly string[] sFlags = { "forInterview", "interviewPresent", "selected" };
        #endregion

        public InterviewSetting()
        {
            InitializeComponent();
        }

        #region Form Events
        private void InterviewSetting_Load(object sender, EventArgs e)
        {
            try
            {
                EventMng.mvarMenuName = "mnuEmployee_InterviewSetting";
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                clsEventManager.IsPrintEnable = true;
                EventMng.MainFrameName = "HeadingPanel";
                // The screen saves its own fields: no control is left for the toolbar's save.
                new MDIMain().passList(new System.Collections.Generic.List<clsDataManager>());
                DetailGridView.AutoGenerateColumns = false;
                // The text columns come first and the flag columns after, matching the order of
                // values passed to Rows.Add when an advertisement is chosen.
                foreach (string sColumn in new[] { "AppId", "AppName", "meritMark" })
                    DetailGridView.Columns.Add(new DataGridViewTextBoxColumn { Name = sColumn, DataPropertyName = sColumn, HeaderText = sColumn, ReadOnly = true });
                foreach (string sFlag in sFlags)
                    DetailGridView.Columns.Add(new DataGridViewCheckBoxColumn { Name = sFlag, HeaderText = sFlag });
                SSQL = "select postType,AdId from adEntry where LngId = " + AppGlobel.Cache["LngId"].ToString() + " AND DEPTID = " + AppGlobel.Cache["DeptId"].ToString();
                // Index 0 of this list is treated everywhere on this form as no advertisement
                // chosen.
                DbConnectObj.LoadDropDownListValuesWithQuery(CmbAdvertisement, SSQL, "AdId", "postType", "", 0, "", false);
                CommonObj.ApplyColorScheme(this);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void InterviewSetting_Activated(object sender, EventArgs e)
        {
            // Runs every time the form becomes active, so switching back to this form stores its
            // own event manager under the shared key EventMng again.
            AppGlobel.Cache.Insert("EventMng", EventMng);
        }

        private void CmbAdvertisement_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The grid is cleared before the index check, so going back to index 0 leaves it
                // empty while the interview text boxes keep their values.
                DetailGridView.Rows.Clear();
                if (CmbAdvertisement.SelectedIndex <= 0) return;
                int iAdId = CommonObj.checknullint(CmbAdvertisement.SelectedValue);
                DataSet ds = DbConnectObj.GetDataSet("select * from adEntry where AdId = " + iAdId);
                if (CommonObj.Checknullds(ds))
                {
                    DataRow dr = ds.Tables[0].Rows[0];
                    // The date is stored as a number; a stored 0 shows as a blank box, and any
                    // other value goes through NumberToDate.
                    txtInterviewDate.Text = CommonObj.checknullint(dr["InterviewDate"]) == 0 ? "" : VbFunction.NumberToDate(Convert.ToInt64(dr["InterviewDate"]));
                    txtInterviewDay.Text = dr["interviewDay"].ToString();
                    txtInterviewTime.Text = dr["interviewTime"].ToString();
                    txtAddress1.Text = dr["InterviewAddress1"].ToString();
                    txtAddress2.Text = dr["interviewAddress2"].ToString();
                }
                // Highest merit comes first, and applicants with equal marks are listed by AppId.
                ds = DbConnectObj.GetDataSet("select AppId,AppName,meritMark,forInterview,interviewPresent,selected from adApplication where adId = " + iAdId + " order by meritMark desc,AppId");
                foreach (DataRow dr in ds.Tables[0].Rows)
                    DetailGridView.Rows.Add(dr["AppId"], dr["AppName"], dr["meritMark"], dr["forInterview"].ToString() == "1", dr["interviewPresent"].ToString() == "1", dr["selected"].ToString() == "1");
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void btnCallByMerit_Click(object sender, EventArgs e)
        {
            if (!VbFunction.IsNumeric(txtMinMerit.Text))
            {
                MessageBox.Show("Enter The Merit Mark !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtMinMerit.Focus();
                return;
            }
            // The comparison is inclusive and rewrites every row. With 60 entered, marks of 60 and
            // 72.5 are ticked and 59.5 is cleared even if it was ticked by hand, while the present
            // and selected columns are left alone.
            foreach (DataGridViewRow row in DetailGridView.Rows)
                row.Cells["forInterview"].Value = CommonObj.checknullDecimal(row.Cells["meritMark"].Value) >= CommonObj.checknullDecimal(txtMinMerit.Text);
        }
        #endregion

        #region Interface Section
        /// <summary>
        /// The advertisement and a correct interview date are needed; only an applicant called
        /// can be present, and only one present can be selected.
        /// </summary>
        public void EventMng_Validate()
        {
            string sError = string.Empty;
            if (CmbAdvertisement.SelectedIndex <= 0)
                sError = "Select The Advertisement !!!";
            else if (!VbFunction.IsDate(txtInterviewDate.Text))
                sError = "Enter The Correct Interview Date !!!";
            // A row fails if it is present without being called, or selected without being
            // present. Only the first failing applicant is reported, and none is reported if the
            // header already failed.
            foreach (DataGridViewRow row in DetailGridView.Rows)
                if (sError == "" && ((Flag(row, "interviewPresent") && !Flag(row, "forInterview")) || (Flag(row, "selected") && !Flag(row, "interviewPresent"))))
                    sError = "Applicant " + row.Cells["AppName"].Value + " Was Not Called Or Not Present !!!";
            if (sError != "")
            {
                MessageBox.Show(sError, "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // On failure all three event manager flags are set together; a valid form leaves
                // them untouched.
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
            }
        }

        private bool Flag(DataGridViewRow row, string sFlag)
        {
            // A check box cell that was never given a value holds null, which is read here as
            // false.
            return Convert.ToBoolean(row.Cells[sFlag].Value ?? false);
        }

        public void EventMng_Save()
        {
            try
            {
                int iAdId = CommonObj.checknullint(CmbAdvertisement.SelectedValue);
                int iPresent = 0;
                foreach (DataGridViewRow row in DetailGridView.Rows)
                {
                    // One update is sent for each grid row, so an exception part way leaves the
                    // earlier rows written and AdEntry not yet changed.
                    SqlCommand cmd = new SqlCommand("update adApplication set forInterview=@F0,interviewPresent=@F1,selected=@F2 where AppId=@AppId and adId=@AdId");
                    for (int i = 0; i < sFlags.Length; i++)
                        cmd.Parameters.AddWithValue("@F" + i, Flag(row, sFlags[i]) ? "1" : "0");
                    cmd.Parameters.AddWithValue("@AppId", CommonObj.checknullint(row.Cells["AppId"].Value));
                    cmd.Parameters.AddWithValue("@AdId", iAdId);
                    DbConnectObj.GetDataSetWithCommand(cmd);
                    // PresentApplicant is recounted from the grid on every save: 3 rows ticked
                    // present out of 5 store "3".
                    if (Flag(row, "interviewPresent")) iPresent++;
                }
                SqlCommand cmdAd = new SqlCommand("update AdEntry set InterviewDate=@Date,interviewDay=@Day,interviewTime=@Time,InterviewAddress1=@Address1,interviewAddress2=@Address2,PresentApplicant=@Present,EditUser=@User,EditDate=@Today where AdId=@AdId");
                // The date is written back in the same number form that NumberToDate reads when
                // the advertisement is chosen.
                cmdAd.Parameters.AddWithValue("@Date", VbFunction.DateToNumber(txtInterviewDate.Text));
                cmdAd.Parameters.AddWithValue("@Day", txtInterviewDay.Text.Trim());
                cmdAd.Parameters.AddWithValue("@Time", txtInterviewTime.Text.Trim());
                cmdAd.Parameters.AddWithValue("@Address1", txtAddress1.Text.Trim());
                cmdAd.Parameters.AddWithValue("@Address2", txtAddress2.Text.Trim());
                cmdAd.Parameters.AddWithValue("@Present", iPresent.ToString());
                cmdAd.Parameters.AddWithValue("@User", AppGlobel.Cache["UserCode"].ToString());
                cmdAd.Parameters.AddWithValue("@Today", VbFunction.DateToNumber(DateTime.Now.Date.ToString()));
                cmdAd.Parameters.AddWithValue("@AdId", iAdId);
                DbConnectObj.GetDataSetWithCommand(cmdAd);
                clsEventManager.Handled = true;
                MessageBox.Show("Interview Setting Saved !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        public void EventMng_PrintReport()
        {
            try
            {
                if (CmbAdvertisement.SelectedIndex <= 0) return;
                // The report file is looked up under the report root, then a version folder, then
                // an upper-case folder for the current language.
                string ReportPath = ModMain.gStrReportPath + "Report" + Common.getversion() + @"\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + @"\bharati_InterviewCall.rpt";
                // Only applicants whose saved forInterview is '1' are printed, so ticks from Call
                // For Interview appear only after a save.
                string SelFormula = "{adEntry.AdId} = " + CmbAdvertisement.SelectedValue + " and {adApplication.adId} = {adEntry.AdId} and {adApplication.forInterview} = '1'";
                CrystalReportForm crf = new CrystalReportForm();
                crf.GenerateRep(ReportPath, SelFormula, null, 0, null, null, null, false, false, "");
                crf.Show();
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
