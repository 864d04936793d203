/*
 * Loads the ledgers of one account group for the current department and accounting year into an
 * editable grid, lets the user type closing balances, and writes them back one row at a time. On
 * each activation the form lays out its two panels, rebuilds the grid columns, then re-queries and
 * rebinds the data. FillGrid reads the group row first, because the group number it puts in the
 * hidden txtGroupno is what the ledger query filters on. Saving reads the hidden L_id and the
 * edited balance from every grid row. The cached LngId picks between English captions and the
 * alternate-language ones.
 */
namespace VidyalayaWin
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Reflection;
    using System.Windows;
    using System.Windows.Forms;

    public partial class ClosingStock : Form,EventMng_Validate,EventMng_PrintReport,EventMng_ExitForm
    {
        /// <summary>
        /// Column positions matching the order ArrangeDetailGrid adds columns: L_id 0,
        /// UpdateDeleteColumn 1, l_no 2, Name 3, op_Balance 4, balance 5.
        /// </summary>
        private const int NO_OF_COLS = 9;
        private const int L_ID = 0;
        private const int ModifyDelete = 1;
        private const int L_NO = 2;
        private const int L_NAME = 3;
        private const int OP_STOCK = 4;
        private const int CL_STOCK = 5;
        private string sErrorText = string.Empty;
        private string sErrorTextGuj = string.Empty;
        public string mvarMenuName = string.Empty;
        private string SSQL = string.Empty;
        private string SQuery = string.Empty;
        /// <summary>
        /// FillGrid reuses this set: first for the group query, then it is replaced by the ledger
        /// result, whose first table stays bound to the grid.
        /// </summary>
        private DataSet ds = new DataSet();
        private List<clsDataManager> DCObj = new List<clsDataManager>();
        private DbConnect DbConnectObj = new DbConnect();
        private MDIMain MDIMainObj = new MDIMain();
        private ModMain ModMainObj = new ModMain();
        private Common CommonObj = new Common();
        private clsEventManager EventMng = new clsEventManager();
        private AuditHelper AuditHelperObj = new AuditHelper();

        public ClosingStock()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs every time the form becomes active, not just once. Because FillGrid binds a freshly
        /// queried table, values typed but not yet saved are replaced by database values whenever
        /// the form is reactivated.
        /// </summary>
        private void ClosingStock_Activated(object sender, EventArgs e)
        {
            try
            {
                CommonObj.CenterMainFrame(HeadingPanel, this, null);
                // Example: a form 1000 wide gives a panel 700 wide at Left 500 - 350 = 150; the
                // detail panel copies both values.
                HeadingPanel.Width = (this.Width / 2) + 200;
                HeadingPanel.Left = (this.Width / 2) - (HeadingPanel.Width / 2);
                HeadingPanel.Top = 25;
                DetailPanel.Width = HeadingPanel.Width;
                DetailPanel.Left = HeadingPanel.Left;
                DetailPanel.Top = HeadingPanel.Top + HeadingPanel.Height;
                // Example: form height 800 and heading height 55 give 800 - 55 - 90 = 655, with
                // the detail panel starting at Top 25 + 55 = 80.
                DetailPanel.Height = (this.Height) - HeadingPanel.Height - 90;
                this.KeyPreview = true;
                // The shared static form mode is set before the toolbar is refreshed from it; then
                // Print, Exit and Help are enabled.
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmEditMode;
                MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                MDIMainObj.EnableToolbarButtons("Print,Exit,Help");
                // Columns must be built before binding: with AutoGenerateColumns off, FillGrid's
                // table only fills columns that already exist, matched by DataPropertyName.
                ArrangeDetailGrid();
                FillGrid();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(Name, MethodInfo.GetCurrentMethod().ToString(), ex, true);
            }
        }
        /// <summary>
        /// Load fires once, before the first Activated. KeyPreview is turned off here and back on
        /// in Activated.
        /// </summary>
        private void ClosingStock_Load(object sender, EventArgs e)
        {
            try
            {
                SetLabelCaption();
                clsEventManager.IsPrintEnable = false;
                CommonObj.UpdateFormEditLock(this, true);
                this.KeyPreview = false;
                CommonObj.ApplyColorScheme(this);
                // Stores this form's event manager in the shared cache under the key "EventMng".
                AppGlobel.Cache.Insert("EventMng", EventMng);
                MDIMain MDIMainObj = new MDIMain();
                MDIMainObj.passList(DCObj);
                // The group name is display only; FillGrid fills it from the group row.
                txtGroupName.Enabled = false;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(Name, MethodInfo.GetCurrentMethod().ToString(), ex, true);
            }
        }
        /// <summary>
        /// When the cached LngId is "2", the designer's English captions are replaced; for any
        /// other value they stay as designed.
        /// </summary>
        private void SetLabelCaption()
        {
            if (AppGlobel.Cache["LngId"].ToString() == "2")
            {
                lblgroupname.Text = "ÁçÉ ÌâÑ ð";
                btnsave.Text = "ÖëÕ";
            }
        }


        /// <summary>
        /// If the group query finds no row, txtGroupno keeps whatever text it already held, and the
        /// ledger query is built from that value. Any exception is logged and the grid keeps its
        /// previous source.
        /// </summary>
        private void FillGrid()
        {
            try
            {
                SSQL = "select * from Groups where gr_no = " + 60  + " AND Groups.LngId = " + AppGlobel.Cache["LngId"].ToString() + "";
                ds = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(ds)==true)
                {
                    txtGroupno.Text = ds.Tables[0].Rows[0]["Gr_no"].ToString();
                    txtGroupName.Text = ds.Tables[0].Rows[0]["Name"].ToString();
                }
                // The account year is the cached text with its "Acc :" prefix removed and trimmed,
                // e.g. "Acc :ABC" gives "ABC". Ledgers come back in ledOrder order.
                SSQL = "select * from Ledgers  where gr_no = " + txtGroupno.Text + " And deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and Ledgers.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' order by Ledgers.ledOrder ";
                ds = new DataSet();
                ds = DbConnectObj.GetDataSet(SSQL);
                DetailGridView.DataSource = ds.Tables[0];
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(Name, MethodInfo.GetCurrentMethod().ToString(), ex, true);
            }
        }
        /// <summary>
        /// Clears and rebuilds six columns. The two branches use identical column names and differ
        /// only in visible header text, so lookups by "Name", "balance" and "L_id" work in either
        /// language.
        /// </summary>
        private void ArrangeDetailGrid()
        {
            try
            {
                DataGridViewColumn dataColumn = new DataGridViewTextBoxColumn();
                DetailGridView.AutoGenerateColumns = false;
                DetailGridView.Columns.Clear();
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {

                    dataColumn = new DataGridViewTextBoxColumn();
                    // Hidden columns still hold bound values; btnApply_Click reads L_id from here
                    // to target each UPDATE.
                    dataColumn.Name = "L_id";
                    dataColumn.DataPropertyName = dataColumn.Name;
                    dataColumn.HeaderText = "L_id";
                    DetailGridView.Columns.Add(dataColumn);
                    dataColumn.Visible = false;

                    dataColumn = new DataGridViewTextBoxColumn();
                    dataColumn.Name = "UpdateDeleteColumn";
                    dataColumn.DataPropertyName = dataColumn.Name;
                    dataColumn.HeaderText = "UpdateDeleteColumn";
                    DetailGridView.Columns.Add(dataColumn);
                    dataColumn.Visible = false;

                    dataColumn = new DataGridViewTextBoxColumn();
                    dataColumn.Name = "l_no";
                    dataColumn.DataPropertyName = dataColumn.Name;
                    dataColumn.HeaderText = "l_no";
                    DetailGridView.Columns.Add(dataColumn);
                    dataColumn.Visible = false;

                    dataColumn = new DataGridViewTextBoxColumn();
                    dataColumn.Name = "Name";
                    dataColumn.DataPropertyName = dataColumn.Name;
                    dataColumn.HeaderText = "¼âÈç";
                    DetailGridView.Columns.Add(dataColumn);
                    // Only the ledger name is locked. The grid itself is left editable, so the
                    // opening and closing balance columns accept input.
                    dataColumn.ReadOnly = true;

                    dataColumn = new DataGridViewTextBoxColumn();
                    dataColumn.Name = "op_Balance";
                    dataColumn.DataPropertyName = dataColumn.Name;
                    dataColumn.HeaderText  = "é½ÅÈä ãÖÔ»";
                    DetailGridView.Columns.Add(dataColumn);

                    dataColumn = new DataGridViewTextBoxColumn();
                    dataColumn.Name = "balance";
                    dataColumn.DataPropertyName = dataColumn.Name;
                    dataColumn.HeaderText = "áïãÈÑ ãÖÔ»";
                    DetailGridView.Columns.Add(dataColumn);

                }
                else
                {
                    dataColumn = new DataGridViewTextBoxColumn();
                    dataColumn.Name = "L_id";
                    dataColumn.DataPropertyName = dataColumn.Name;
                    dataColumn.HeaderText = "L_id";
                    DetailGridView.Columns.Add(dataColumn);
                    dataColumn.Visible = false;

                    dataColumn = new DataGridViewTextBoxColumn();
                    dataColumn.Name = "UpdateDeleteColumn";
                    dataColumn.DataPropertyName = dataColumn.Name;
                    dataColumn.HeaderText = "UpdateDeleteColumn";
                    DetailGridView.Columns.Add(dataColumn);
                    dataColumn.Visible = false;

                    dataColumn = new DataGridViewTextBoxColumn();
                    dataColumn.Name = "l_no";
                    dataColumn.DataPropertyName = dataColumn.Name;
                    dataColumn.HeaderText = "l_no";
                    DetailGridView.Columns.Add(dataColumn);
                    dataColumn.Visible = false;

                    dataColumn = new DataGridViewTextBoxColumn();
                    dataColumn.Name = "Name";
                    dataColumn.DataPropertyName = dataColumn.Name;
                    dataColumn.HeaderText = "Ledger";
                    DetailGridView.Columns.Add(dataColumn);
                    dataColumn.ReadOnly = true;

                    dataColumn = new DataGridViewTextBoxColumn();
                    dataColumn.Name = "op_Balance";
                    dataColumn.DataPropertyName = dataColumn.Name;
                    dataColumn.HeaderText = "Op Balance";
                    DetailGridView.Columns.Add(dataColumn);

                    dataColumn = new DataGridViewTextBoxColumn();
                    dataColumn.Name = "balance";
                    dataColumn.DataPropertyName = dataColumn.Name;
                    dataColumn.HeaderText = "CL Balance";
                    DetailGridView.Columns.Add(dataColumn);
                }

                // Cell text and header text get separate fonts from the ModMain defaults.
                for (int j = 0; j < DetailGridView.Columns.Count; j++)
                {
                    DetailGridView.Columns[j].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize);
                    DetailGridView.Columns[j].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                }
                CommonObj.ArrangeDatagrid(DetailGridView);
                DetailGridView.AllowUserToResizeRows = false;
                DetailGridView.AllowUserToAddRows = false;
                DetailGridView.AllowUserToDeleteRows = false;
                DetailGridView.ReadOnly = false;
                DetailGridView.ScrollBars = ScrollBars.Both;
                // Split of the grid width into 60/20/20 percent, e.g. a 700-wide grid gives 420,
                // 140 and 140.
                DetailGridView.Columns["Name"].Width = DetailGridView.Width * 60 / 100;
                DetailGridView.Columns["op_Balance"].Width = DetailGridView.Width * 20 / 100;
                DetailGridView.Columns["balance"].Width = DetailGridView.Width * 20 / 100;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void DetailGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }

        #region Interface Methods

        /// <summary>
        /// Only shows a confirmation and sets the static Cancel, Handled and Skip flags on
        /// clsEventManager; nothing is written here, since the database update happens in
        /// btnApply_Click.
        /// </summary>
        public void EventMng_Validate()
        {
            try
            {
                System.Windows.Forms.MessageBox.Show("ClosingStock Saved !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
            }
            catch { }
        }
        
        public void EventMng_PrintReport()
        {
            try
            {
                // The title is the MDI parent's current label text plus " Report". The cast needs
                // an MDIMain parent; a missing or different parent throws, and the exception is
                // logged.
                ModMainObj.ExcelExport(DetailGridView, ((MDIMain)MdiParent).CurrentUILabel.Text + " Report", false, false, "");
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }
        
        public void EventMng_ExitForm()
        {
            this.Close();
        }

        #endregion

        /// <summary>
        /// Sends one UPDATE per grid row, each run at once through GetDataSet. If a row throws,
        /// rows before it stay updated, later rows are skipped, and the success message is not
        /// shown because the catch only logs.
        /// </summary>
        private void btnApply_Click(object sender, EventArgs e)
        {
            try
            {
                for (int i = 0; i < DetailGridView.Rows.Count; i++)
                {
                    // EditUser comes from the cached UserCode and EditDate is today written as
                    // digits in yyyyMMdd form. The balance passes through ToSqlNumber so the SQL
                    // text always has a numeric literal.
                    SSQL = "UPDATE Ledgers SET balance = " + ToSqlNumber(DetailGridView.Rows[i].Cells["balance"].Value) + ",EditUser = " + AppGlobel.Cache["UserCode"].ToString() + ",EditDate = " + System.DateTime.Now.ToString("yyyyMMdd") + " Where L_id = " + DetailGridView.Rows[i].Cells["L_id"].Value.ToString() + "";
                    DbConnectObj.GetDataSet(SSQL);
                }
                System.Windows.Forms.MessageBox.Show("ClosingStock Updated !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Null, DBNull and blank cells become "0". Other values are parsed in the current culture
        /// and written back in the invariant culture, so the decimal separator is always a dot. For
        /// example, under a culture using a comma, "1234,50" becomes 1234.50 and then "1234.50".
        /// Text that cannot be parsed throws a FormatException, which the caller's catch logs.
        /// </summary>
        private static string ToSqlNumber(object value)
        {
            if (value == null || value == DBNull.Value || value.ToString().Trim().Length == 0)
            {
                return "0";
            }
            decimal number = Convert.ToDecimal(value, System.Globalization.CultureInfo.CurrentCulture);
            return number.ToString(System.Globalization.CultureInfo.InvariantCulture);
        }

        private void DetailGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                
            }
            catch
            {

            }
        }
        /// <summary>
        /// The grid reuses its editing control between cells, so the handler is removed before it
        /// is added. Without that, each edit would attach another copy. It is attached only when
        /// the editor is a TextBox, which every column here uses.
        /// </summary>
        private void DetailGridView_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {

            try
            {
                e.Control.KeyPress -= new KeyPressEventHandler(Column1_KeyPress);
                TextBox tb = e.Control as TextBox;
                if (tb != null)
                {
                    tb.KeyPress += new KeyPressEventHandler(Column1_KeyPress);
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Letting only digits and control keys through means a decimal point or minus sign cannot
        /// be typed, so typed balances are non-negative whole numbers.
        /// </summary>
        private void Column1_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
                {
                    e.Handled = true; // discard the input if not a digit or a control character.
                }
            }
            catch { }
        }

    }
}
