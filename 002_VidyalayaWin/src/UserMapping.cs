/*
 * Pairs a user with departments of one organization. Load fills both combo boxes through Bind,
 * each with a blank first row. A change in either combo re-reads the organization's departments
 * and ticks those the user already holds. Save replaces the user's UserMapping rows for that
 * organization with the ticked departments. All SQL goes through Query to modExam.ExamData, and
 * each handler passes its exceptions to AuditHelper.ErrorLog.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Brimeria.VidyalayaWinFramework;

namespace VidyalayaWin
{
    /// <summary>
    /// Maps a user to the departments of an organization (UserMapping): the organizations and
    /// departments the change-organization screen and the receipt screens offer that user.
    /// </summary>
    public partial class UserMapping : Form, EventMng_ExitForm
    {
        DbConnect DbConnectObj = new DbConnect();
        Common CommonObj = new Common();
        AuditHelper AuditHelperObj = new AuditHelper();

        public UserMapping()
        {
            InitializeComponent();
        }

        #region Form_Events
        private void UserMapping_Load(object sender, EventArgs e)
        {
            try
            {
                CommonObj.ApplyColorScheme(this);
                // The union adds a row with value 0 and a blank name, and sorted by UserName the
                // blank name comes before every other name, so index 0 stands for no user chosen;
                // the handlers test this with SelectedIndex <= 0.
                Bind(cmbUser, "Select 0 As UserCode, '' As UserName Union Select UserCode, UserName From Users Order By UserName", "UserCode", "UserName");
                // This list is sorted by orgId, so the blank 0 row leads only while every real
                // orgId is above 0.
                Bind(cmbOrg, "Select 0 As orgId, '' As orgNameEng Union Select orgId, orgNameEng From Organization Order By orgId", "orgId", "orgNameEng");
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Lists the organization's departments, the ones mapped to the user ticked.
        /// </summary>
        private void cmbUser_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                chkListDepartment.DataSource = null;
                // The designer wires cmbOrg to this handler too, so it runs for both combos;
                // before cmbOrg is bound its SelectedIndex is -1, which this check also catches,
                // leaving the list empty.
                if (cmbOrg.SelectedIndex <= 0)
                    return;
                // The left join keeps every department of the organization, and Mapped is 1 when a
                // UserMapping row links that department to the chosen user.
                DataTable dt = Query("Select d.deptId, d.deptNameEng, Case When u.Id Is Null Then 0 Else 1 End As Mapped From Department d " +
                    "Left Join UserMapping u On u.deptid = d.deptId And u.UserId = @p0 Where d.orgId = @p1 Order By d.deptOrder",
                    CommonObj.checknullint(cmbUser.SelectedValue), CommonObj.checknullint(cmbOrg.SelectedValue));
                chkListDepartment.DataSource = dt;
                chkListDepartment.DisplayMember = "deptNameEng";
                chkListDepartment.ValueMember = "deptId";
                // Ticks are set by index after binding, so list items must follow the table's row
                // order: for example, rows Maths (Mapped 1) and Science (Mapped 0) leave item 0
                // ticked and item 1 clear.
                for (int i = 0; i < dt.Rows.Count; i++)
                    chkListDepartment.SetItemChecked(i, CommonObj.checknullint(dt.Rows[i]["Mapped"]) == 1);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Replaces the user's mapping for this organization with the ticked departments.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (cmbUser.SelectedIndex <= 0 || cmbOrg.SelectedIndex <= 0)
                {
                    MessageBox.Show("Please select user and organization.", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cmbUser.Focus();
                    return;
                }
                int userId = CommonObj.checknullint(cmbUser.SelectedValue);
                int orgId = CommonObj.checknullint(cmbOrg.SelectedValue);
                // Deleting first turns the save into a replace: unticked departments lose their
                // row, and with nothing ticked the user keeps no department in this organization.
                Query("Delete From UserMapping Where UserId = @p0 And orgid = @p1", userId, orgId);
                foreach (DataRowView item in chkListDepartment.CheckedItems)
                {
                    // GetMaxId is called once per ticked department, so each insert asks again
                    // after the previous row was written.
                    long id = DbConnectObj.GetMaxId("Id", "UserMapping");
                    Query("Insert Into UserMapping (Id, UserId, orgid, deptid, AddUser, AddDate) Values (@p0, @p1, @p2, @p3, @p4, @p5)",
                        id, userId, orgId, item["deptId"], CommonObj.checknullint(AppGlobel.Cache["UserCode"]), VbFunction.DateToNumber(DateTime.Now.ToString("dd/MM/yyyy")));
                }
                MessageBox.Show("User mapping saved successfully.", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region Functions
        private void Bind(ComboBox combo, string sql, string valueMember, string displayMember)
        {
            combo.DataSource = Query(sql);
            combo.DisplayMember = displayMember;
            combo.ValueMember = valueMember;
        }

        private DataTable Query(string sql, params object[] values)
        {
            return modExam.ExamData(sql, values).Tables[0];
        }
        #endregion

        #region EventManager
        public void EventMng_ExitForm()
        {
            this.Close();
        }
        #endregion
    }
}
