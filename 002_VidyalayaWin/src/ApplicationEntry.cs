/*
 * Keeps the applications received for one post advertisement. Choosing an advertisement in
 * CmbAdvertisement clears the entry fields and refills FindGridView with that advertisement's
 * applications, highest merit mark first; double-clicking a row loads it back into the fields for
 * editing. The ten mark boxes in txtMarks are paired by index with the adApplication columns in
 * sMarkFields, and every edit recomputes the total shown in lblMeritMark. The toolbar reaches the
 * form through the EventMng_ interfaces, with Validate stopping a bad entry through the
 * clsEventManager flags. Save inserts when txtAppId is blank or zero and updates otherwise, then
 * clears the fields and reloads the grid.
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
    /// The applications received for a post advertisement (adApplication): the applicant and the
    /// merit marks of each qualification, whose sum is the merit mark the recruitment reports
    /// select and rank by. Save adds the application, or keeps the one chosen from the grid.
    /// </summary>
    public partial class ApplicationEntry : Form, EventMng_Validate, EventMng_Save, EventMng_PrintReport, EventMng_ExitForm
    {
        #region Local Variable Declaration
        /// <summary>
        /// Scratch query text shared by every method; each one overwrites it before use, so it
        /// carries nothing from one call to the next.
        /// </summary>
        string SSQL = string.Empty;
        DbConnect DbConnectObj = new DbConnect();
        ModMain ModMainObj = new ModMain();
        Common CommonObj = new Common();
        AuditHelper AuditHelperObj = new AuditHelper();
        /// <summary>
        /// Placed in AppGlobel.Cache under "EventMng" on each activation, replacing whatever
        /// another form stored there.
        /// </summary>
        clsEventManager EventMng = new clsEventManager();
        /// <summary>
        /// Built in the constructor; box i pairs with sMarkFields[i]. MeritMark, the row load,
        /// Validate and Save all rely on that pairing, so a new mark needs an entry at the same
        /// position in both arrays.
        /// </summary>
        TextBox[] txtMarks;
        // The adApplication columns of the merit marks, in the order of txtMarks.
        static readonly string[] sMarkFields = { "sscMeritMark", "HscMeritMark", "DegreeMeritMark", "PgMeritMark", "BedMeritMark", "MedMeritMark", "TETMeritMark", "ExperienceMeritMark", "ComputerMeritMark", "skillMeritMark" };
        #endregion

        public ApplicationEntry()
        {
            InitializeComponent();
            txtMarks = new TextBox[] { txtSsc, txtHsc, txtDegree, txtPg, txtBed, txtMed, txtTet, txtExperience, txtComputer, txtSkill };
            // TextChanged also fires when ClearApplication or a row load sets the text, so the
            // total label stays current without extra calls.
            foreach (TextBox txt in txtMarks)
                txt.TextChanged += new EventHandler(Mark_TextChanged);
        }

        #region Form Events
        private void ApplicationEntry_Load(object sender, EventArgs e)
        {
            try
            {
                EventMng.mvarMenuName = "mnuEmployee_ApplicationEntry";
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                EventMng.MainFrameName = "MainPanel";
                // The screen saves its own fields: no control is left for the toolbar's save.
                new MDIMain().passList(new System.Collections.Generic.List<clsDataManager>());
                // Only advertisements of the cached language and department are offered; the list
                // shows postType and carries AdId as its value, and Validate treats index 0 as no
                // choice.
                SSQL = "select postType,AdId from adEntry where LngId = " + AppGlobel.Cache["LngId"].ToString() + " AND DEPTID = " + AppGlobel.Cache["DeptId"].ToString();
                DbConnectObj.LoadDropDownListValuesWithQuery(CmbAdvertisement, SSQL, "AdId", "postType", "", 0, "", false);
                CommonObj.ApplyColorScheme(this);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void ApplicationEntry_Activated(object sender, EventArgs e)
        {
            AppGlobel.Cache.Insert("EventMng", EventMng);
        }

        private void CmbAdvertisement_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing first drops an application loaded under the previous advertisement;
            // otherwise its AppId would remain in txtAppId and Save would run its update with the
            // new adId.
            ClearApplication();
            FillGrid();
        }

        private void Mark_TextChanged(object sender, EventArgs e)
        {
            lblMeritMark.Text = "Merit Mark : " + MeritMark();
        }

        /// <summary>
        /// The merit mark is the sum of the qualification marks.
        /// </summary>
        private double MeritMark()
        {
            // Each box goes through checknullDecimal before adding, so a total is always produced.
            // For example, SSC 60, HSC 72.5 and experience 10 with the other marks 0 give 142.5.
            double dTotal = 0;
            foreach (TextBox txt in txtMarks)
                dTotal += CommonObj.checknullDecimal(txt.Text);
            return dTotal;
        }

        private void FindGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A double-click on the column header arrives with RowIndex -1.
                if (e.RowIndex < 0) return;
                SSQL = "select * from adApplication where AppId = " + CommonObj.checknullint(FindGridView.Rows[e.RowIndex].Cells["AppId"].Value);
                DataSet ds = DbConnectObj.GetDataSet(SSQL);
                // If no row comes back for that AppId, the fields keep what they held.
                if (!CommonObj.Checknullds(ds)) return;
                DataRow dr = ds.Tables[0].Rows[0];
                txtAppId.Text = dr["AppId"].ToString();
                txtAppName.Text = dr["AppName"].ToString();
                txtAddress.Text = dr["Address"].ToString();
                txtMobileNo.Text = dr["MobileNo"].ToString();
                // BirthDate is kept as a number, with 0 for none; zero shows as a blank box, and
                // Save writes a blank box back as 0.
                txtBirthDate.Text = CommonObj.checknullint(dr["BirthDate"]) == 0 ? "" : VbFunction.NumberToDate(Convert.ToInt64(dr["BirthDate"]));
                for (int i = 0; i < txtMarks.Length; i++)
                    txtMarks[i].Text = dr[sMarkFields[i]].ToString();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void FillGrid()
        {
            // Ties on meritMark fall back to AppId order. The AppId column must stay in this
            // select because the double-click handler reads it from the grid.
            SSQL = "select AppId,AppName,MobileNo,meritMark from adApplication where adId = " + CommonObj.checknullint(CmbAdvertisement.SelectedValue) + " order by meritMark desc,AppId";
            FindGridView.DataSource = DbConnectObj.GetDataSet(SSQL).Tables[0];
        }

        private void ClearApplication()
        {
            // Emptying txtAppId is what makes the next Save insert instead of update.
            foreach (TextBox txt in new TextBox[] { txtAppId, txtAppName, txtAddress, txtMobileNo, txtBirthDate })
                txt.Text = "";
            foreach (TextBox txt in txtMarks)
                txt.Text = "";
        }
        #endregion

        #region Interface Section
        /// <summary>
        /// An application needs its advertisement and the applicant's name; the birth date, when
        /// given, must be a date and the marks numbers.
        /// </summary>
        public void EventMng_Validate()
        {
            Control ctlWrong = null;
            string sError = string.Empty;
            // The else-if chain and the ctlWrong == null test in the loop keep only the first
            // failure, so the message and the focus go to the top-most bad field.
            if (CmbAdvertisement.SelectedIndex <= 0) { ctlWrong = CmbAdvertisement; sError = "Select The Advertisement !!!"; }
            else if (txtAppName.Text.Trim() == "") { ctlWrong = txtAppName; sError = "Please Enter The Applicant Name !!!"; }
            else if (txtBirthDate.Text.Trim() != "" && !VbFunction.IsDate(txtBirthDate.Text)) { ctlWrong = txtBirthDate; sError = "Enter The Correct Birthdate !!!"; }
            foreach (TextBox txt in txtMarks)
                if (ctlWrong == null && txt.Text.Trim() != "" && !VbFunction.IsNumeric(txt.Text)) { ctlWrong = txt; sError = "Enter The Mark In Number !!!"; }
            if (ctlWrong != null)
            {
                MessageBox.Show(sError, "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // These flags are static members of clsEventManager, so the failure is reported on
                // the shared event manager rather than on this form's instance.
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
                ctlWrong.Focus();
            }
        }

        public void EventMng_Save()
        {
            try
            {
                SqlCommand cmd = new SqlCommand();
                if (CommonObj.checknullint(txtAppId.Text) == 0)
                {
                    // The new id is written into txtAppId before the parameters are built, so
                    // @AppId below picks it up; the fields are cleared afterwards anyway.
                    txtAppId.Text = DbConnectObj.GetMaxId("AppId", "adApplication", "").ToString();
                    cmd.CommandText = "insert into adApplication (AppId,adId,OrgId,deptId,AppName,Address,MobileNo,BirthDate,meritMark,forInterview,interviewPresent,selected,AddUser,AddDate";
                    // forInterview, interviewPresent and selected start as '0'. OrgId and deptId
                    // are written only here, so an update leaves them as inserted.
                    string sValues = "@AppId,@adId,@OrgId,@DeptId,@AppName,@Address,@MobileNo,@BirthDate,@meritMark,'0','0','0',@User,@Date";
                    foreach (string sField in sMarkFields)
                    {
                        cmd.CommandText += "," + sField;
                        sValues += ",@" + sField;
                    }
                    // The loop appends the mark columns and their parameters in the same order,
                    // giving a column list ending "AddDate,sscMeritMark,…,skillMeritMark" and
                    // values ending "@Date,@sscMeritMark,…,@skillMeritMark".
                    cmd.CommandText += ") values (" + sValues + ")";
                }
                else
                {
                    cmd.CommandText = "update adApplication set AppName=@AppName,Address=@Address,MobileNo=@MobileNo,BirthDate=@BirthDate,meritMark=@meritMark,EditUser=@User,EditDate=@Date";
                    foreach (string sField in sMarkFields)
                        cmd.CommandText += "," + sField + "=@" + sField;
                    // Matching on adId too means an application changes only under the
                    // advertisement currently selected.
                    cmd.CommandText += " where AppId=@AppId and adId=@adId";
                }
                cmd.Parameters.AddWithValue("@AppId", CommonObj.checknullint(txtAppId.Text));
                cmd.Parameters.AddWithValue("@adId", CommonObj.checknullint(CmbAdvertisement.SelectedValue));
                cmd.Parameters.AddWithValue("@OrgId", AppGlobel.Cache["OrgId"].ToString());
                cmd.Parameters.AddWithValue("@DeptId", AppGlobel.Cache["DeptId"].ToString());
                cmd.Parameters.AddWithValue("@AppName", txtAppName.Text.Trim());
                cmd.Parameters.AddWithValue("@Address", txtAddress.Text.Trim());
                cmd.Parameters.AddWithValue("@MobileNo", txtMobileNo.Text.Trim());
                cmd.Parameters.AddWithValue("@BirthDate", txtBirthDate.Text.Trim() == "" ? 0 : VbFunction.DateToNumber(txtBirthDate.Text));
                // The stored total is recomputed from the boxes rather than read from the label,
                // so it always matches the marks saved beside it.
                cmd.Parameters.AddWithValue("@meritMark", MeritMark());
                for (int i = 0; i < txtMarks.Length; i++)
                    cmd.Parameters.AddWithValue("@" + sMarkFields[i], CommonObj.checknullDecimal(txtMarks[i].Text));
                cmd.Parameters.AddWithValue("@User", AppGlobel.Cache["UserCode"].ToString());
                cmd.Parameters.AddWithValue("@Date", VbFunction.DateToNumber(DateTime.Now.Date.ToString()));
                // The command runs through GetDataSetWithCommand; the returned data is not used.
                DbConnectObj.GetDataSetWithCommand(cmd);
                // Handled is set only after the command succeeds; on an exception the entry stays
                // on screen and the error goes to the log.
                clsEventManager.Handled = true;
                ClearApplication();
                FillGrid();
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
                // The export is of the grid as currently filled, titled with the advertisement's
                // display text.
                ModMainObj.ExcelExport(FindGridView, "Applications " + CmbAdvertisement.Text, false, false, "");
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
