/*
 * Edits and searches the rows of one code and description table chosen at run time. On load,
 * `PageLoadEvent` reads the table's columns to pick the scope column (language, else department).
 * It binds each text box to a column in `DCObj` and hands that list and `EventMng` to the MDI
 * framework. The toolbar then calls the `EventMng_*` methods: `Validate` uses `Exists` to refuse
 * duplicate numbers, codes and descriptions within the scope. The find panel runs a filtered
 * search, and its Ok button returns the chosen row id. Derived masters must set the column-name
 * fields before load, because `AddField`, `ArrangeFindGrid`, `Exists` and the search all read
 * them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Brimeria.VidyalayaWinFramework;

namespace VidyalayaWin
{
    /// <summary>
    /// The code/description editor every module's lookup menus open: MDIMain sets the master
    /// (mvarMasterName), its table (mvarMainTable) and the menu before Show. Each row holds a
    /// number, a code, a description and an order index; the language, department and
    /// organization columns are filled when the table has them.
    /// </summary>
    public partial class MasterForm
        : EventAddNew,
            EventMng_AfterAddNew,
            EventMng_AfterEdit,
            EventMng_Validate,
            EventMng_Find,
            EventMng_Save,
            EventMng_Edit,
            EventMng_GetAllMaxValue,
            EventMng_PrintReport,
            EventMng_ExitForm
    {
        /// <summary>
        /// Shared by `Exists` and `SearchButton_Click`, each of which rebuilds it from scratch
        /// before use.
        /// </summary>
        string SSQL = string.Empty;
        // The column the numbers, codes and descriptions are unique within (LngId, else DeptId).
        string ScopeField = string.Empty;
        /// <summary>
        /// The cached `LngId` or `DeptId` as text, matching `ScopeField`; empty when the table has
        /// neither column.
        /// </summary>
        string ScopeValue = string.Empty;
        // The table's columns for the row id, number, code, description and order; a master built
        // on this one names its own (an empty name leaves that field out).
        protected string IdColumn = "Id";
        protected string NoColumn = "CodeNo";
        protected string CodeColumn = "Code";
        protected string DescColumn = "cDesc";
        protected string OrderColumn = "OrderIndex";
        /// <summary>
        /// When false, `EventMng_Validate` skips the duplicate-description check; number and code
        /// are still checked.
        /// </summary>
        protected bool UniqueDesc = true;
        /// <summary>
        /// One entry per bound control: the id first, then the fields in `AddField` call order,
        /// then any the derived master adds.
        /// </summary>
        protected List<clsDataManager> DCObj = new List<clsDataManager>();
        protected DbConnect DbConnectObj = new DbConnect();

        MDIMain MDIMainObj = new MDIMain();
        ModMain ModMainObj = new ModMain();
        Common CommonObj = new Common();
        clsEventManager EventMng = new clsEventManager();
        AuditHelper AuditHelperObj = new AuditHelper();

        public MasterForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs every time the form gains focus, so the layout is recomputed each time. For
        /// example, a form 1000 wide gives a find panel 500 wide at left 250. The grid ends 10
        /// pixels above the Ok button.
        /// </summary>
        private void MasterForm_Activated(object sender, EventArgs e)
        {
            try
            {
                FindPanel.Top = 25;
                FindPanel.Width = CommonObj.checknullint((this.Width * .50).ToString());
                FindPanel.Left = this.Width / 2 - FindPanel.Width / 2;
                FindPanel.Height = this.Height - 50;
                FindPanel.Visible = false;
                CommonObj.CenterMainFrame(MainPanel, this, null);
                FindGridView.Left = 25;
                FindGridView.Width = FindPanel.Width - 50;
                FindGridView.Height = OkSearchButton.Top - FindGridView.Top - 10;
                // Puts this form's event manager back in the shared cache whenever this form
                // becomes active.
                AppGlobel.Cache.Insert("EventMng", EventMng);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, true);
            }
        }

        private void MasterForm_Load(object sender, EventArgs e)
        {
            PageLoadEvent();
        }

        public void PageLoadEvent()
        {
            try
            {
                clsDataManager oDCObj = new clsDataManager();
                EventMng.mvarMenuName = mvarMenuName;
                // The form opens blank; `Exists` only excludes the current row once the mode is
                // edit mode.
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                clsEventManager.IsPrintEnable = false;
                EventMng.IsDirty = false;

                // The table's own columns say which of language, department and organization it keeps.
                DataColumnCollection Columns = DbConnectObj.GetDataSet("Select * From " + mvarMainTable + " Where 0=1").Tables[0].Columns;
                // The `Where 0=1` query returns no rows, only the column schema, so these checks
                // cost no data.
                EventMng.HasLng = Columns.Contains("LngId");
                EventMng.HasDept = Columns.Contains("DeptId");
                EventMng.HasOrg = Columns.Contains("OrgId");
                // Language takes precedence: a table with both `LngId` and `DeptId` is scoped by
                // `LngId`; with neither, no scope filter is added anywhere.
                ScopeField = EventMng.HasLng ? "LngId" : (EventMng.HasDept ? "DeptId" : "");
                ScopeValue = EventMng.HasLng ? AppGlobel.Cache["LngId"].ToString() : (EventMng.HasDept ? AppGlobel.Cache["DeptId"].ToString() : "");

                EventMng.DataControls.LngId = CommonObj.checknullShort(AppGlobel.Cache["LngId"].ToString());
                // These are control names held as strings, so renaming the text boxes means
                // changing them here too.
                EventMng.DataControls.LastControlName = "OrderIndexTextBox";
                EventMng.DataControls.FirstControlName = "CodeNoTextBox";
                EventMng.DataControls.SearchGridName = "FindGridView";
                // Follows `IdColumn`, so a derived master's id column also reaches the event
                // manager.
                EventMng.DataControls.TableRowIDField = IdColumn;
                EventMng.DataControls.MainTable = mvarMainTable;

                // The standard group has no description: its group number stands in that place.
                if (mvarMainTable.Equals("StandardGroup", StringComparison.OrdinalIgnoreCase))
                {
                    // Must come before the `AddField` calls and `ArrangeFindGrid`, since both read
                    // `DescColumn`.
                    DescColumn = "stdgrpNo";
                    DescLabel.Text = "Group No :";
                }
                oDCObj = new clsDataManager();
                // Bound directly rather than through `AddField`, which would make the hidden id
                // box visible.
                oDCObj.Add(IdTextBox, IdColumn, "", false, "", true, "", "");
                DCObj.Add(oDCObj);
                // Number and description are mandatory in the binding; the code is demanded
                // instead by `EventMng_Validate`, and only when `CodeColumn` is set.
                AddField(CodeNoTextBox, CodeNoLabel, NoColumn, true, "Please Entert the Number !!!");
                AddField(CodeTextBox, CodeLabel, CodeColumn, false, "Please Enter the Code !!!");
                AddField(DescTextBox, DescLabel, DescColumn, true, "Please Enter the Description !!!");
                AddField(OrderIndexTextBox, OrderIndexLabel, OrderColumn, false, "");
                // A list kept per school board (activity types) belongs to the board in use.
                if (Columns.Contains("BoardId"))
                    AddField(BoardIdTextBox, null, "BoardId");
                // `AddField` made the box visible when `BoardId` exists; it is hidden again here.
                BoardIdTextBox.Visible = false;
                // Runs after the base bindings, so a derived master's fields follow the order
                // index in `DCObj`.
                AddFields();

                EventMng.MainFrameName = "MainPanel";
                EventMng.FindFrameName = "FindPanel";
                CommonObj.UpdateFormEditLock(this, false);
                KeyPreview = true;
                CommonObj.ApplyColorScheme(this);
                // Runs after `DescColumn` may have changed, so the grid shows the right column.
                ArrangeFindGrid();

                AppGlobel.Cache.Insert("EventMng", EventMng);
                MDIMain oMDIMain = new MDIMain();
                oMDIMain.passList(DCObj);
                // Red captions mark the three values that saving requires.
                CodeNoLabel.ForeColor = Color.Red;
                CodeLabel.ForeColor = Color.Red;
                DescLabel.ForeColor = Color.Red;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, true);
            }
        }

        // The masters built on this one (birth place, pick-up point ...) add the fields of their own
        // table here.
        protected virtual void AddFields()
        {
        }

        /// <summary>
        /// An empty `Column` hides the field and its caption and binds nothing. `Caption` may be
        /// null for a field shown without a label.
        /// </summary>
        protected void AddField(Control Field, Label Caption, string Column, bool Mandatory = false, string ErrorText = "")
        {
            Field.Visible = Column != "";
            if (Caption != null)
                Caption.Visible = Field.Visible;
            if (Column == "")
                return;
            clsDataManager oDCObj = new clsDataManager();
            oDCObj.Add(Field, Column, "", Mandatory, ErrorText, true, "", "");
            DCObj.Add(oDCObj);
        }

        // Rows of the table where Field = Value in this language (or department), other than the
        // row being edited.
        bool Exists(string Field, string Value)
        {
            // Returns false for an empty `Field`, so a master without that column skips the check.
            DataSet ds = new DataSet();
            if (Field == "")
                return false;
            // Example: `Field` is `CodeNo`, the scope is `LngId` 1, and the form is in edit mode
            // on row 12. That gives `Select Id From T Where CodeNo = @Value And LngId = @Scope And
            // Id <> @Id`.
            SSQL = "Select " + IdColumn + " From " + mvarMainTable + " Where " + Field + " = @Value";
            if (ScopeField != "")
                SSQL += " And " + ScopeField + " = @Scope";
            if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
                SSQL += " And " + IdColumn + " <> @Id";
            using (SqlConnection Con = new SqlConnection(DbConnect.sConnStr))
            using (SqlDataAdapter Da = new SqlDataAdapter(SSQL, Con))
            {
                // All three parameters are added even when the query does not use them; the value
                // is trimmed first.
                Da.SelectCommand.Parameters.AddWithValue("@Value", Value.Trim());
                Da.SelectCommand.Parameters.AddWithValue("@Scope", ScopeValue);
                Da.SelectCommand.Parameters.AddWithValue("@Id", CommonObj.checknullint(IdTextBox.Text));
                Da.Fill(ds);
            }
            return ds.Tables[0].Rows.Count > 0;
        }

        /// <summary>
        /// Sets the same three event-manager flags as the year-change locks, then moves focus to
        /// the offending field.
        /// </summary>
        void Refuse(string Message, Control Field)
        {
            MessageBox.Show(Message, "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            clsEventManager.Cancel = true;
            clsEventManager.Handled = true;
            clsEventManager.Skip = true;
            Field.Focus();
        }

        public void EventMng_AddNew()
        {
            try
            {
                // While a year change is in progress, a new row is refused before the form clears.
                if (ModMain.gvarChangeYear)
                {
                    MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, true);
            }
        }

        public void EventMng_AfterAddNew()
        {
            try
            {
                // The id is a maximum over the whole table, but the number and order index are
                // maximums within the scope. For example, `ScopeField` `LngId` with value "2"
                // gives the filter "LngId=2", while an empty scope gives no filter.
                string sWhere = ScopeField == "" ? "" : ScopeField + "=" + CommonObj.checknullint(ScopeValue);
                IdTextBox.Text = DbConnectObj.GetMaxId(IdColumn, mvarMainTable, "").ToString();
                if (NoColumn != "")
                    CodeNoTextBox.Text = DbConnectObj.GetMaxId(NoColumn, mvarMainTable, sWhere).ToString();
                if (OrderColumn != "")
                    OrderIndexTextBox.Text = DbConnectObj.GetMaxId(OrderColumn, mvarMainTable, sWhere).ToString();
                // Filled from `ModMain.gBoard` on every new row, whether or not `BoardId` was
                // bound.
                BoardIdTextBox.Text = ModMain.gBoard.ToString();
                IdTextBox.Enabled = false;
                CodeNoTextBox.Focus();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, true);
            }
        }

        public void EventMng_AfterEdit()
        {
            CodeTextBox.Focus();
        }

        /// <summary>
        /// Checks run in order and stop at the first failure: missing code, then duplicate number,
        /// code and description.
        /// </summary>
        public void EventMng_Validate()
        {
            try
            {
                if (CodeColumn != "" && CommonObj.checknullstring(CodeTextBox.Text) == "")
                {
                    Refuse("Please Enter the Code as per Code No !!!", CodeTextBox);
                    return;
                }
                if (Exists(NoColumn, CodeNoTextBox.Text))
                {
                    Refuse("Codeno Already Exist !!!", CodeNoTextBox);
                    return;
                }
                if (Exists(CodeColumn, CodeTextBox.Text))
                {
                    Refuse("Code Already exits !!!", CodeTextBox);
                    return;
                }
                if (UniqueDesc && Exists(DescColumn, DescTextBox.Text))
                {
                    Refuse("Description Already Exist !!!", DescTextBox);
                    return;
                }
            }
            catch (Exception ex)
            { AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, true); clsEventManager.Cancel = true; clsEventManager.Skip = true; }
        }

        public void EventMng_Edit()
        {
            if (ModMain.gvarChangeYear)
            {
                MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
            }
        }

        public void EventMng_GetAllMaxValue()
        {
            // Shows the next table-wide id value.
            IdTextBox.Text = DbConnectObj.GetMaxId(IdColumn, mvarMainTable, "").ToString();
        }

        public void EventMng_Save()
        {
            // Empty order index and number are saved as 0; text made only of spaces is left
            // unchanged.
            if (String.IsNullOrEmpty(OrderIndexTextBox.Text)) { OrderIndexTextBox.Text = "0"; }
            if (String.IsNullOrEmpty(CodeNoTextBox.Text)) { CodeNoTextBox.Text = "0"; }
        }

        public void EventMng_PrintReport()
        {
            try
            {
                // Exports whatever the find grid holds, that is, the last search results. The cast
                // requires the form to be shown as a child of `MDIMain`.
                ModMainObj.ExcelExport(FindGridView, ((MDIMain)MdiParent).CurrentUILabel.Text, false, false, "");
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, true);
            }
        }

        public void EventMng_ExitForm()
        {
            this.Close();
        }

        public void EventMng_Find()
        {
            // Switches to view mode and clears both flags so the find panel can open.
            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmViewPrintMode;
            clsEventManager.Handled = false;
            clsEventManager.Cancel = false;
        }

        void CancelSearchButton_Click(object sender, EventArgs e)
        {
            // Runs on the `MDIMain` instance this form created itself.
            MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewCancel, false, true);
        }

        void OkSearchButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (FindGridView.Rows.Count > 0 && FindGridView.SelectedCells.Count > 0)
                {
                    // Uses the row of the first selected cell and reads the hidden id column,
                    // which `ArrangeFindGrid` always creates. A blank id converts to 0, and then
                    // nothing happens.
                    long lID = CommonObj.checknullint(FindGridView.Rows[FindGridView.SelectedCells[0].RowIndex].Cells[IdColumn].Value);
                    if (lID == 0)
                        return;
                    // The event manager receives the id as text before the view-ok event loads
                    // that row.
                    EventMng.DataControls.SearchRowIDValue = lID.ToString();
                    MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewOk, false, true);
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        void FindGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click acts like Ok on the current selection.
            if (FindGridView.Rows.Count > 0)
                OkSearchButton_Click(null, null);
        }

        void ArrangeFindGrid()
        {
            // With auto-generation off, only the listed columns appear even though the search
            // selects every column. Each `DataPropertyName` is the column name itself.
            FindGridView.AutoGenerateColumns = false;
            FindGridView.Columns.Clear();
            foreach (string Column in new[] { IdColumn, NoColumn, CodeColumn, DescColumn })
            {
                if (Column == "")
                    continue;
                DataGridViewColumn oDataGridViewColumn = new DataGridViewTextBoxColumn();
                oDataGridViewColumn.Name = Column; oDataGridViewColumn.DataPropertyName = Column;
                oDataGridViewColumn.HeaderText = Column;
                FindGridView.Columns.Add(oDataGridViewColumn);
            }
            CommonObj.ArrangeDatagrid(FindGridView);
            FindGridView.AllowUserToAddRows = false;
            FindGridView.AllowUserToDeleteRows = false;
            FindGridView.ReadOnly = true;
            // Hidden, but kept so Ok can read the row id.
            FindGridView.Columns[IdColumn].Visible = false;
        }

        private void SearchButton_Click(object sender, EventArgs e)
        {
            try
            {
                DataSet ds = new DataSet();
                // `1=1` lets every filter join with `And`. For example, code "ab" with scope
                // `LngId` gives `Where 1=1 And LngId = @Scope And Code Like @Code Order By
                // OrderIndex`.
                SSQL = "Select * From " + mvarMainTable + " Where 1=1";
                if (ScopeField != "")
                    SSQL += " And " + ScopeField + " = @Scope";
                if (CodeColumn != "" && SearchCodeTextBox.Text.Trim() != "")
                    SSQL += " And " + CodeColumn + " Like @Code";
                if (SearchDescTextBox.Text.Trim() != "")
                    SSQL += " And " + DescColumn + " Like @Desc";
                // Sorted by order index, or by description when the master has no order column.
                SSQL += " Order By " + (OrderColumn != "" ? OrderColumn : DescColumn);
                using (SqlConnection Con = new SqlConnection(DbConnect.sConnStr))
                using (SqlDataAdapter Da = new SqlDataAdapter(SSQL, Con))
                {
                    Da.SelectCommand.Parameters.AddWithValue("@Scope", ScopeValue);
                    // Wildcards on both sides match anywhere: "ab" becomes "%ab%".
                    Da.SelectCommand.Parameters.AddWithValue("@Code", "%" + SearchCodeTextBox.Text.Trim() + "%");
                    Da.SelectCommand.Parameters.AddWithValue("@Desc", "%" + SearchDescTextBox.Text.Trim() + "%");
                    Da.Fill(ds);
                }
                FindGridView.DataSource = ds.Tables[0];
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, true);
            }
        }
    }
}
