/*
 * Loads every fee of the current language into an editable grid, with a drop-down of that
 * language's fee heads, and writes the grid back one row at a time. The form joins the toolbar
 * through the EventMng it places in AppGlobel.Cache on Load. EventMng_Validate can stop the
 * following save by setting clsEventManager's static Cancel, Handled and Skip flags. Validation
 * and Save find cells by the column names that FillGrid sets, so those names hold the three parts
 * together.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Brimeria.VidyalayaWinFramework;

namespace VidyalayaWin
{
    /// <summary>
    /// Every fee of the language (MstFee) in one grid: number, code, name, order and fee head are
    /// changed in place and the toolbar's Save writes them all; Print exports the grid. Two fees
    /// may not share a name.
    /// </summary>
    public partial class FeeMasterUpdate : Form, EventMng_Validate, EventMng_Save, EventMng_PrintReport, EventMng_ExitForm
    {
        #region Defining

        clsEventManager EventMng = new clsEventManager();
        DbConnect DbConnectObj = new DbConnect();
        Common CommonObj = new Common();
        ModMain ModMainObj = new ModMain();
        AuditHelper AuditHelperObj = new AuditHelper();

        #endregion

        public FeeMasterUpdate()
        {
            InitializeComponent();
        }

        private void FeeMasterUpdate_Load(object sender, EventArgs e)
        {
            try
            {
                AppGlobel.Cache.Insert("EventMng", EventMng);
                new MDIMain().passList(new List<clsDataManager>());
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmAddMode;
                CommonObj.ApplyColorScheme(this);
                FillGrid();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Rebuilds the columns and rebinds the data on every call. Clearing the columns lets Save
        /// call it again without doubling them. With AutoGenerateColumns off, only the declared
        /// columns appear.
        /// </summary>
        void FillGrid()
        {
            string LngId = AppGlobel.Cache["LngId"].ToString();
            DetailGrid.AutoGenerateColumns = false;
            DetailGrid.Columns.Clear();
            // Each pair is a column name and its header. The name is also the DataPropertyName, so
            // each cell carries the mstFee column of that name.
            foreach (string[] Column in new[] { new[] { "Id", "Id" }, new[] { "codeNo", "Code No." }, new[] { "code", "Code" }, new[] { "cDesc", "Fee Name" }, new[] { "orderIndex", "Order" } })
                DetailGrid.Columns.Add(new DataGridViewTextBoxColumn { Name = Column[0], DataPropertyName = Column[0], HeaderText = Column[1] });
            // Cells store fee head ids and show each head's cDesc. A feeHeadId that is not among
            // this language's heads has no entry to show.
            DataGridViewComboBoxColumn Head = new DataGridViewComboBoxColumn { Name = "feeHeadId", DataPropertyName = "feeHeadId", HeaderText = "Fee Head", ValueMember = "id", DisplayMember = "cDesc" };
            Head.DataSource = DbConnectObj.GetDataSet("Select id, cDesc From mstFeeHead Where lngid = " + LngId + " Order By ORDERINDEX").Tables[0];
            DetailGrid.Columns.Add(Head);
            // Id is hidden but kept, because Save uses it as the row's key.
            DetailGrid.Columns["Id"].Visible = false;
            DetailGrid.DataSource = DbConnectObj.GetDataSet("Select Id, codeNo, code, cDesc, orderIndex, feeHeadId From mstFee Where LngId = " + LngId + " Order By orderIndex, codeNo").Tables[0];
        }

        public void EventMng_Validate()
        {
            // Commits the cell still being edited; without this its new text would miss the check.
            DetailGrid.EndEdit();
            // The grid allows no added rows, so no empty new row is counted here.
            var Names = DetailGrid.Rows.Cast<DataGridViewRow>().Select(r => CommonObj.checknullstring(r.Cells["cDesc"].Value).Trim()).ToList();
            // Returns "" when a blank name exists and null when none does, which is why the test
            // below is against null.
            string Blank = Names.FirstOrDefault(n => n == "");
            // Names compare without case, so "Tuition" and "tuition " form one group, and the
            // first spelling goes into the message.
            string Twice = Names.GroupBy(n => n, StringComparer.OrdinalIgnoreCase).Where(g => g.Count() > 1).Select(g => g.Key).FirstOrDefault();
            if (Blank != null || Twice != null)
            {
                // A blank name is reported first. Several blanks would also form a duplicate group
                // but never reach that message.
                MessageBox.Show(Blank != null ? "Please Enter the Fee Name !!!" : Twice + " : Description Already Exist !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
            }
        }

        /// <summary>
        /// Writes each row of the grid back to its fee.
        /// </summary>
        public void EventMng_Save()
        {
            try
            {
                using (SqlConnection Con = new SqlConnection(DbConnect.sConnStr))
                {
                    Con.Open();
                    // Sends one UPDATE per row, keyed by the hidden Id, on the one open
                    // connection. Rows written before a failing one stay written.
                    foreach (DataGridViewRow Row in DetailGrid.Rows)
                    {
                        SqlCommand Cmd = new SqlCommand("Update mstFee Set codeNo = @CodeNo, code = @Code, cDesc = @Desc, orderIndex = @Order, feeHeadId = @Head Where Id = @Id", Con);
                        Cmd.Parameters.AddWithValue("@CodeNo", CommonObj.checknullint(Row.Cells["codeNo"].Value));
                        Cmd.Parameters.AddWithValue("@Code", CommonObj.checknullint(Row.Cells["code"].Value));
                        Cmd.Parameters.AddWithValue("@Desc", CommonObj.checknullstring(Row.Cells["cDesc"].Value).Trim());
                        Cmd.Parameters.AddWithValue("@Order", CommonObj.checknullint(Row.Cells["orderIndex"].Value));
                        Cmd.Parameters.AddWithValue("@Head", CommonObj.checknullint(Row.Cells["feeHeadId"].Value));
                        Cmd.Parameters.AddWithValue("@Id", CommonObj.checknullint(Row.Cells["Id"].Value));
                        Cmd.ExecuteNonQuery();
                    }
                }
                MessageBox.Show("Fee Master Updated !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // Reloads from the database so the grid shows what was stored.
                FillGrid();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
                // Cancel is set only on failure; Handled and Skip below are set on both paths.
                clsEventManager.Cancel = true;
            }
            clsEventManager.Handled = true;
            clsEventManager.Skip = true;
        }

        public void EventMng_PrintReport()
        {
            try
            {
                // The export title comes from the MDI parent's CurrentUILabel. If the form is not
                // inside MDIMain, the cast or the access throws and is logged.
                ModMainObj.ExcelExport(DetailGrid, ((MDIMain)MdiParent).CurrentUILabel.Text, false, false, "");
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        public void EventMng_ExitForm()
        {
            this.Close();
        }
    }
}
