/*
 * Load fills the folio, receipt book and standard lists for the cached department and puts today's
 * date in the masked box; picking a standard reloads the division list. Generate validates the
 * choices and opens one connection used by every step. It reads each student's outstanding dues
 * and groups the rows by student. For each student it writes the detail lines first and then the
 * header row under the same id, then shows the folio's slips for the standard and division. Query
 * and Execute take the SQL followed by alternating parameter names and values.
 */
using System;
using System.Data;
using System.Linq;
using System.Data.SqlClient;
using System.Reflection;
using System.Windows.Forms;
using Brimeria.VidyalayaWinFramework;

namespace VidyalayaWin
{
    /// <summary>
    /// Bank folio slips: for the folio (bank account, mstFolio) and receipt book, each active
    /// student of the division who owes fees and has no slip on that folio yet gets one
    /// (feereceipttemp: the folio number, the receipt book and the amount due) with its lines (feereceiptdetailtemp:
    /// each fee's due). FolioDelete prints or deletes the slips; FolioImport turns the paid ones
    /// into receipts.
    /// </summary>
    public partial class FeeFolioGeneration : Form, EventMng_ExitForm
    {
        #region Defining

        clsEventManager EventMng = new clsEventManager();
        DbConnect DbConnectObj = new DbConnect();
        Common CommonObj = new Common();
        AuditHelper AuditHelperObj = new AuditHelper();

        #endregion

        public FeeFolioGeneration()
        {
            InitializeComponent();
        }

        private void FeeFolioGeneration_Load(object sender, EventArgs e)
        {
            try
            {
                string DeptId = AppGlobel.Cache["DeptId"].ToString();
                // Stores this form's event manager in the shared cache under the key "EventMng".
                AppGlobel.Cache.Insert("EventMng", EventMng);
                CommonObj.ApplyColorScheme(this);
                DbConnectObj.LoadDropDownListValuesWithQuery(cboFolio, "select id, cDesc from mstFolio where deptId = " + DeptId + " order by ORDERINDEX", "id", "cDesc", "", 0, "", false);
                DbConnectObj.LoadDropDownListValuesWithQuery(cboFeeSt, "select distinct stCode, FeeStructure.feeStructureId, orderIndex From FeeStructure, FeeSetting where FeeSetting.FeeStructureId = FeeStructure.feeStructureId and feeSetting.deptId = " + DeptId + " ORDER BY feeStructure.ORDERINDEX", "feeStructureId", "stCode", "", 0, "", false);
                DbConnectObj.LoadDropDownListValuesWithQuery(cboStandard, "Select stdId, stdName From Standard Where deptId = " + DeptId + " Order By stdGrpNo", "stdId", "stdName", "", 0, "", false);
                // The dd/MM/yyyy text fits the box's 00/00/0000 mask.
                txtReceiptDate.Text = DateTime.Now.ToString("dd/MM/yyyy");
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void cboStandard_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 counts as no standard, so the division list reloads only for a real choice;
            // going back to index 0 leaves the previous divisions listed.
            if (cboStandard.SelectedIndex > 0)
                DbConnectObj.LoadDropDownListValuesWithQuery(cboDivision, "Select divId, divName From Division Where stdId = " + CommonObj.checknullint(cboStandard.SelectedValue) + " Order By divOrder, divName", "divId", "divName", "", 0, "", true);
        }

        DataTable Query(SqlConnection Con, string Sql, params object[] NamesAndValues)
        {
            DataSet ds = new DataSet();
            using (SqlDataAdapter Da = new SqlDataAdapter(Sql, Con))
            {
                for (int i = 0; i < NamesAndValues.Length; i += 2)
                    Da.SelectCommand.Parameters.AddWithValue((string)NamesAndValues[i], NamesAndValues[i + 1]);
                Da.Fill(ds);
            }
            return ds.Tables[0];
        }

        /// <summary>
        /// Unlike Query, the connection must already be open, because ExecuteNonQuery does not open
        /// it.
        /// </summary>
        void Execute(SqlConnection Con, string Sql, params object[] NamesAndValues)
        {
            using (SqlCommand Cmd = new SqlCommand(Sql, Con))
            {
                for (int i = 0; i < NamesAndValues.Length; i += 2)
                    Cmd.Parameters.AddWithValue((string)NamesAndValues[i], NamesAndValues[i + 1]);
                Cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Makes the slips and lists the folio's slips for the division.
        /// </summary>
        private void btnGenerate_Click(object sender, EventArgs e)
        {
            try
            {
                // The chained test reports the first failure in the order folio, receipt book,
                // standard, date; an empty string means every check passed. Division is optional.
                string Refusal = cboFolio.SelectedIndex <= 0 ? "Select the Folio !!!" : cboFeeSt.SelectedIndex <= 0 ? "Select The Receipt Book !!!"
                    : cboStandard.SelectedIndex <= 0 ? "Select the Standard !!!" : !CommonObj.CheckRequiredDateFieldValidation(txtReceiptDate.Text) ? "Enter Proper Date !!!" : "";
                if (Refusal != "")
                {
                    MessageBox.Show(Refusal, "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                int DeptId = CommonObj.checknullint(AppGlobel.Cache["DeptId"]), Folio = CommonObj.checknullint(cboFolio.SelectedValue), Made = 0;
                // A DivId of 0 means all divisions, because the SQL tests (@DivId = 0 Or S.divId =
                // @DivId).
                int Book = CommonObj.checknullint(cboFeeSt.SelectedValue), StdId = CommonObj.checknullint(cboStandard.SelectedValue), DivId = cboDivision.SelectedIndex > 0 ? CommonObj.checknullint(cboDivision.SelectedValue) : 0;
                using (SqlConnection Con = new SqlConnection(DbConnect.sConnStr))
                {
                    Con.Open();
                    // Due is amount less exemption less paid, with nulls as 0; e.g. 1000 - 200 -
                    // null gives 800. Only chosen fees (choice = 1) of the selected book, active
                    // students and positive dues are read. Students who already have a slip on
                    // this folio are skipped, so a rerun adds slips only for the rest. The sort
                    // keeps each student's rows together, in fee order.
                    DataTable Dues = Query(Con, "Select S.sId, S.orgId, FC.feeChoiceId, FC.amount - isnull(FC.exemption,0) - isnull(FC.paid,0) as Due " +
                        "From Student S Inner Join feeChoice FC On FC.sId = S.sId And FC.choice = 1 Inner Join FeeSetting FS On FS.feeSettingId = FC.feeSettingId And FS.FeeStructureId = @Book " +
                        "Inner Join mstFee F On F.Id = FS.feeId " +
                        "Where S.deptId = @DeptId And S.stdId = @StdId And (@DivId = 0 Or S.divId = @DivId) And S.ACTIVE = 1 " +
                        "And FC.amount - isnull(FC.exemption,0) - isnull(FC.paid,0) > 0 " +
                        "And Not Exists (Select 1 From feereceipttemp T Where T.sid = S.sId And T.FOLIOID = @Folio) Order By S.rollno, S.sId, F.orderIndex",
                        "@Book", Book, "@DeptId", DeptId, "@StdId", StdId, "@DivId", DivId, "@Folio", Folio);
                    // The typed slip date and the current time both go through
                    // VbFunction.DateToNumber before storage.
                    long Date = VbFunction.DateToNumber(txtReceiptDate.Text), Today = VbFunction.DateToNumber(DateTime.Now.ToString());
                    // GroupBy keeps the order in which keys first appear, so slips are made in
                    // roll-number order.
                    foreach (System.Linq.IGrouping<int, DataRow> Slip in System.Linq.Enumerable.GroupBy(Dues.Rows.Cast<DataRow>(), r => CommonObj.checknullint(r["sId"])))
                    {
                        // Both numbers are read again for each student after the previous inserts.
                        // If the highest id is 41, this slip gets 42 and the next 43. The id runs
                        // across all departments, while FeeReceiptNo counts within the department
                        // only.
                        long Id = CommonObj.checknullint(Query(Con, "Select isnull(max(cast(feereceiptid as int)),0)+1 From feereceipttemp").Rows[0][0]);
                        long No = CommonObj.checknullint(Query(Con, "Select isnull(max(FeeReceiptNo),0)+1 From feereceipttemp Where deptId = @DeptId", "@DeptId", DeptId).Rows[0][0]);
                        // Sums the student's line dues; e.g. dues of 800 and 300 give a slip of
                        // 1100.
                        double Amount = 0;
                        foreach (DataRow Line in Slip)
                        {
                            Amount += CommonObj.checknullDecimal(Line["Due"]);
                            Execute(Con, "Insert Into feereceiptdetailtemp (feereceiptid, FeeChoiceId, FeeAmount, AddUser, AddDate) Values (@Id, @Choice, @Amount, @User, @Today)",
                                "@Id", Id, "@Choice", CommonObj.checknullint(Line["feeChoiceId"]), "@Amount", CommonObj.checknullDecimal(Line["Due"]),
                                "@User", CommonObj.checknullint(AppGlobel.Cache["UserCode"]), "@Today", Today);
                        }
                        // The header is stored with payType 'Bank'. Its orgId comes from the
                        // student's first due row, since every row in the group belongs to the
                        // same student.
                        Execute(Con, "Insert Into feereceipttemp (feereceiptid, FeeReceiptNo, FeeReceiptDate, ReceiptAmount, sid, stdId, deptId, orgId, FOLIOID, payType, AddUser, AddDate, feeStructureId) " +
                            "Values (@Id, @No, @Date, @Amount, @Sid, @StdId, @DeptId, @OrgId, @Folio, 'Bank', @User, @Today, @Book)",
                            "@Book", Book, "@Id", Id.ToString(), "@No", No, "@Date", Date, "@Amount", Amount, "@Sid", Slip.Key, "@StdId", StdId, "@DeptId", DeptId,
                            "@OrgId", CommonObj.checknullint(System.Linq.Enumerable.First(Slip)["orgId"]), "@Folio", Folio,
                            "@User", CommonObj.checknullint(AppGlobel.Cache["UserCode"]), "@Today", Today);
                        // Counts only the slips made in this run, for the closing message.
                        Made++;
                    }
                    // Lists every slip on the folio for the standard and division, including those
                    // from earlier runs. The name column reuses the global name format, with its
                    // Student. prefix rewritten to the S alias.
                    DetailGrid.DataSource = Query(Con, "Select T.feereceiptid as FolioNo, S.feeCardNo, S.rollno, " + ModMain.gVarFullNameFormatString.Replace("Student.", "S.") + " as Name, T.ReceiptAmount " +
                        "From feereceipttemp T Inner Join Student S On S.sId = T.sid Where T.FOLIOID = @Folio And S.stdId = @StdId And (@DivId = 0 Or S.divId = @DivId) Order By S.rollno",
                        "@Folio", Folio, "@StdId", StdId, "@DivId", DivId);
                }
                MessageBox.Show(Made + " Folio(s) Generated !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // Rows inserted before a failure remain, and a rerun skips those students through
                // the Not Exists test.
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        public void EventMng_ExitForm()
        {
            this.Close();
        }
    }
}
