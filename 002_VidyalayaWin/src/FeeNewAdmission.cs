/*
 * Takes a new student's names, standard, division and fee card number, checks them, inserts the
 * student and then runs sp_FeeGeneratation for that standard and division. DeptId is fixed on
 * Load. It scopes the standard list, the proposed card number, the uniqueness check, the insert
 * and the procedure call. Choosing a standard loads its divisions. After OK, txtGrNo keeps the
 * admitted number; Cancel empties it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Windows.Forms;
using Brimeria.VidyalayaWinFramework;

namespace VidyalayaWin
{
    /// <summary>
    /// A new admission taken at the fee counter (F5 in a receipt's fee card box): the student's
    /// names, standard and division get the next fee card number of the department
    /// (AppGlobel.gVarDeptId, else the logged-in one) and the fees of the standard; the caller
    /// reads the card number back from txtGrNo.
    /// </summary>
    public partial class FeeNewAdmission : Form
    {
        #region Defining

        DbConnect DbConnectObj = new DbConnect();
        Common CommonObj = new Common();
        AuditHelper AuditHelperObj = new AuditHelper();
        /// <summary>
        /// Set once on Load and used by every query below.
        /// </summary>
        long DeptId;

        #endregion

        public FeeNewAdmission()
        {
            InitializeComponent();
        }

        private void FeeNewAdmission_Load(object sender, EventArgs e)
        {
            try
            {
                // A nonzero AppGlobel.gVarDeptId wins over the cached DeptId.
                DeptId = AppGlobel.gVarDeptId != 0 ? AppGlobel.gVarDeptId : CommonObj.checknullint(AppGlobel.Cache["DeptId"]);
                CommonObj.ApplyColorScheme(this);
                DbConnectObj.LoadDropDownListValuesWithQuery(cboStandard, "Select stdId, stdName From Standard Where deptId = " + DeptId + " Order By stdGrpNo", "stdId", "stdName", "", 0, "", false);
                // Proposes the value GetMaxId gives for feeCardNo among this department's
                // students. The user may overwrite it, and IsValid refuses a number already taken.
                txtGrNo.Text = DbConnectObj.GetMaxId("feeCardNo", "Student", "deptId = " + DeptId).ToString();
                txtSurName.Focus();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void cboStandard_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 counts as no standard, here and in IsValid. Divisions are loaded only for a
            // real choice.
            if (cboStandard.SelectedIndex > 0)
                DbConnectObj.LoadDropDownListValuesWithQuery(cboDivision, "Select divId, divName From Division Where stdId = " + CommonObj.checknullint(cboStandard.SelectedValue) + " Order By divOrder, divName", "divId", "divName", "", 0, "", false);
        }

        /// <summary>
        /// Shows the message, focuses the field to correct and returns false, so each check can end
        /// with return Refuse(...).
        /// </summary>
        bool Refuse(string Message, Control Field)
        {
            MessageBox.Show(Message, "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            Field.Focus();
            return false;
        }

        bool IsValid()
        {
            // Checks run in this order and stop at the first failure, so only one message appears.
            if (txtSurName.Text.Trim() == "") return Refuse("Please Enter the Surname !!!", txtSurName);
            if (txtName.Text.Trim() == "") return Refuse("Please Enter the Name !!!", txtName);
            if (cboStandard.SelectedIndex <= 0) return Refuse("Select the Standard !!!", cboStandard);
            if (cboDivision.SelectedIndex <= 0) return Refuse("Select the Division !!!", cboDivision);
            // Refuses a card number of 0, including text that checknullint turns into 0.
            if (CommonObj.checknullint(txtGrNo.Text) == 0) return Refuse("Please Enter the Fee Card No. !!!", txtGrNo);
            DataSet ds = new DataSet();
            // The card number must be unused only within this department. The same number may
            // exist in another department.
            using (SqlConnection Con = new SqlConnection(DbConnect.sConnStr))
            using (SqlDataAdapter Da = new SqlDataAdapter("Select sId From Student Where deptId = @DeptId And feeCardNo = @Card", Con))
            {
                Da.SelectCommand.Parameters.AddWithValue("@DeptId", DeptId);
                Da.SelectCommand.Parameters.AddWithValue("@Card", CommonObj.checknullint(txtGrNo.Text));
                Da.Fill(ds);
            }
            if (ds.Tables[0].Rows.Count > 0) return Refuse("Fee Card No. Already Exist !!!", txtGrNo);
            return true;
        }

        /// <summary>
        /// Saves the student (active, in the department's organization) and generates the fees of
        /// the standard for the division's students who lack them, this student among them.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                if (!IsValid())
                    return;
                // The sId comes from GetMaxId over all students with no filter, while the card
                // number is counted per department.
                long Sid = DbConnectObj.GetMaxId("sId", "Student", "");
                // The orgId is copied from the department; when Checknullds reports no data, 0 is
                // stored.
                DataSet dsDept = DbConnectObj.GetDataSet("Select orgId From Department Where deptId = " + DeptId);
                // ACTIVE 1, bLeft 0 and IsRTE 0 are literals in the statement, so every new
                // student starts with them.
                using (SqlConnection Con = new SqlConnection(DbConnect.sConnStr))
                using (SqlCommand Cmd = new SqlCommand("Insert Into Student (sId, feeCardNo, deptId, orgId, stdId, divId, surname, name, father, ACTIVE, bLeft, IsRTE, AdmissionDate, addUser, AddDate) " +
                    "Values (@Sid, @Card, @DeptId, @OrgId, @StdId, @DivId, @SurName, @Name, @Father, 1, 0, 0, @Today, @User, @Today)", Con))
                {
                    Cmd.Parameters.AddWithValue("@Sid", Sid);
                    Cmd.Parameters.AddWithValue("@Card", CommonObj.checknullint(txtGrNo.Text));
                    Cmd.Parameters.AddWithValue("@DeptId", DeptId);
                    Cmd.Parameters.AddWithValue("@OrgId", CommonObj.Checknullds(dsDept) ? CommonObj.checknullint(dsDept.Tables[0].Rows[0][0]) : 0);
                    Cmd.Parameters.AddWithValue("@StdId", CommonObj.checknullint(cboStandard.SelectedValue));
                    Cmd.Parameters.AddWithValue("@DivId", CommonObj.checknullint(cboDivision.SelectedValue));
                    Cmd.Parameters.AddWithValue("@SurName", txtSurName.Text.Trim());
                    Cmd.Parameters.AddWithValue("@Name", txtName.Text.Trim());
                    Cmd.Parameters.AddWithValue("@Father", txtFather.Text.Trim());
                    // One value, the current date as VbFunction.DateToNumber gives it, fills both
                    // AdmissionDate and AddDate.
                    Cmd.Parameters.AddWithValue("@Today", VbFunction.DateToNumber(DateTime.Now.ToString()));
                    Cmd.Parameters.AddWithValue("@User", CommonObj.checknullint(AppGlobel.Cache["UserCode"]));
                    Con.Open();
                    Cmd.ExecuteNonQuery();
                }
                // Runs only after the insert has completed, so the new student already exists when
                // the procedure runs for this standard, division, language and department.
                List<SqlParameter> Parameter = new List<SqlParameter>();
                Parameter.Add(new SqlParameter("@StdId", CommonObj.checknullint(cboStandard.SelectedValue)));
                Parameter.Add(new SqlParameter("@DivId", CommonObj.checknullint(cboDivision.SelectedValue)));
                Parameter.Add(new SqlParameter("@lngId", CommonObj.checknullint(AppGlobel.Cache["LngId"])));
                Parameter.Add(new SqlParameter("@DeptId", DeptId));
                DbConnectObj.GetDatasetFromSp("sp_FeeGeneratation", Parameter);
                MessageBox.Show("Student Admitted with Fee Card No. " + txtGrNo.Text + " !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Closes only on success. On an exception the error is logged and the dialog stays
                // open with its entries.
                Close();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Emptying the number first means txtGrNo holds a number only after a successful OK.
            txtGrNo.Text = "";
            Close();
        }
    }
}
