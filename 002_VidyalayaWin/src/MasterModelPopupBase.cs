/*
 * Shows the code and description rows of the table named in mvarTempTable for the cached language,
 * and inserts a new row into that table. Load fills the grid through Rows. Save calls SaveRow and
 * reloads the grid through Rows only when the insert went through. Rows and SaveRow are static and
 * take everything they need as arguments. Their only shared state is the table name and the LngId
 * and UserCode entries of AppGlobel.Cache.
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
    /// The master editors the student screen opens with F2 on a drop-down (MasterModelPopup,
    /// MasterModelPopupNew): lists the master's rows in the language and adds a new code and
    /// description to mvarTempTable, so the drop-down reloaded after the dialog closes offers it.
    /// </summary>
    public partial class MasterModelPopupBase : Form
    {
        /// <summary>
        /// This table name is put straight into both SQL statements, so it has to be set before the
        /// form is shown, because Load queries it at once.
        /// </summary>
        public string mvarTempTable = string.Empty;

        public MasterModelPopupBase()
        {
            InitializeComponent();
        }

        private void MasterModelPopupBase_Load(object sender, EventArgs e)
        {
            MasterGridView.DataSource = Rows(mvarTempTable);
        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            // The grid is reloaded only on success, so a refused or failed entry leaves the
            // listing as it was. The form's Name is passed so that errors are logged against this
            // screen.
            if (SaveRow(this.Name, mvarTempTable, CodeTextBox, DescTextBox))
                MasterGridView.DataSource = Rows(mvarTempTable);
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region Master rows
        /// <summary>
        /// Each call opens its own connection, and Fill opens and closes it. The result is the
        /// adapter's first table, with columns Code and cDesc, in OrderIndex order and then cDesc
        /// order within it.
        /// </summary>
        internal static DataTable Rows(string Table)
        {
            DataSet ds = new DataSet();
            using (SqlConnection Con = new SqlConnection(DbConnect.sConnStr))
            using (SqlDataAdapter Da = new SqlDataAdapter("Select Code, cDesc From " + Table + " Where LngId = @LngId Order By OrderIndex, cDesc", Con))
            {
                // The language is read from the cache on every call, so the rows shown follow
                // whatever LngId holds at that moment.
                Da.SelectCommand.Parameters.AddWithValue("@LngId", AppGlobel.Cache["LngId"].ToString());
                Da.Fill(ds);
            }
            return ds.Tables[0];
        }

        // A description is needed, and one already in the language is refused.
        internal static bool SaveRow(string FormName, string Table, TextBox Code, TextBox Desc)
        {
            try
            {
                DbConnect DbConnectObj = new DbConnect();
                string LngId = AppGlobel.Cache["LngId"].ToString();
                // A description of only spaces counts as empty, because the text is trimmed first.
                if (Desc.Text.Trim() == "")
                {
                    MessageBox.Show("Please Enter the Description !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Desc.Focus();
                    return false;
                }
                // The table is queried again and filtered in memory, so only descriptions in the
                // current language count as duplicates. Single quotes are doubled for the filter
                // expression, so O'Neil becomes 'O''Neil'. DataTable comparisons ignore case by
                // default.
                DataRow[] Same = Rows(Table).Select("cDesc = '" + Desc.Text.Trim().Replace("'", "''") + "'");
                if (Same.Length > 0)
                {
                    MessageBox.Show("Description Already Exist !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Desc.Focus();
                    return false;
                }
                // There is no check on Code, so an empty code is inserted as it is. EditUser and
                // EditDate start at 0 for a new row.
                SqlCommand Cmd = new SqlCommand("Insert Into " + Table + " (Id, CodeNo, Code, cDesc, LngId, OrderIndex, AddUser, AddDate, EditUser, EditDate) Values (@Id, @CodeNo, @Code, @Desc, @LngId, @OrderIndex, @User, @Date, 0, 0)");
                Cmd.Parameters.AddWithValue("@Id", DbConnectObj.GetMaxId("Id", Table, ""));
                // Id is asked of GetMaxId with no condition. CodeNo and OrderIndex are asked with
                // a LngId condition.
                Cmd.Parameters.AddWithValue("@CodeNo", DbConnectObj.GetMaxId("CodeNo", Table, "LngId=" + LngId));
                Cmd.Parameters.AddWithValue("@Code", Code.Text.Trim());
                Cmd.Parameters.AddWithValue("@Desc", Desc.Text.Trim());
                Cmd.Parameters.AddWithValue("@LngId", LngId);
                Cmd.Parameters.AddWithValue("@OrderIndex", DbConnectObj.GetMaxId("OrderIndex", Table, "LngId=" + LngId));
                Cmd.Parameters.AddWithValue("@User", AppGlobel.Cache["UserCode"].ToString());
                // Only today's date is stored, because .Date drops the time, and it is turned into
                // a number by DateToNumber.
                Cmd.Parameters.AddWithValue("@Date", VbFunction.DateToNumber(DateTime.Now.Date.ToString()));
                // The command carries no connection of its own and is handed to
                // GetDataSetWithCommand to run.
                DbConnectObj.GetDataSetWithCommand(Cmd);
                // The boxes are cleared only after the insert has run, so an exception leaves the
                // typed values in place for another try.
                Code.Text = "";
                Desc.Text = "";
                return true;
            }
            catch (Exception ex)
            {
                // Any failure, including a failed duplicate query, is logged and returns false, so
                // the caller does not reload the grid.
                new AuditHelper().ErrorLog(FormName, MethodBase.GetCurrentMethod().ToString(), ex, true);
                return false;
            }
        }
        #endregion
    }
}
