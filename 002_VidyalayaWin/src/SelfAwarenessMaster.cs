/*
 * Edits rows of the mstStudentSelfAwarness table for the language id held in
 * AppGlobel.Cache["LngId"], and implements the EventMng_* interfaces so the shared toolbar logic
 * can hook into add, edit, validate, save, find, print and exit. On load, PageLoadEvent describes
 * the table on EventMng.DataControls, builds one clsDataManager binding per edit control into
 * DCObj, hands that list to MDIMain.passList and publishes EventMng in the cache under "EventMng".
 * Activated lays out the panels, rebuilds the find grid columns and publishes EventMng again. The
 * hooks signal a stop through the static clsEventManager.Cancel, Handled and Skip flags, and
 * several branch on the static MDIMain.mvarActiveFormMode. Find fills FindGridView, and Ok or a
 * double-click sends the chosen row's Id back as SearchRowIDValue.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using System.Reflection;

namespace VidyalayaWin
{
    public partial class SelfAwarenessMaster : Form, EventAddNew, EventMng_AfterAddNew, EventMng_AfterEdit, EventMng_Validate, EventMng_Find, EventMng_AfterSave, EventMng_Save, EventMng_Edit, EventMng_GetAllMaxValue, EventMng_PrintReport, EventMng_ExitForm
    {
        /// <summary>
        /// Copied from DataControls.MainTable in PageLoadEvent and read by EventMng_GetAllMaxValue,
        /// so it stays empty until the form has loaded.
        /// </summary>
        public string mvarMainTable = string.Empty;
        /// <summary>
        /// Scratch buffers for binding messages; each clsDataManager.Add call takes whatever the
        /// two strings hold at that moment.
        /// </summary>
        private string sErrorText = string.Empty;
        private string sErrorTextGuj = string.Empty;
        /// <summary>
        /// Passed to EventMng in PageLoadEvent, so it must be assigned before the form's Load event
        /// fires.
        /// </summary>
        public string mvarMenuName = string.Empty;
        string ExistingBusRoot = string.Empty;
        string AccessFrom = string.Empty;
        /// <summary>
        /// Holds the most recent find query built by EventMng_Find.
        /// </summary>
        private string SSQL = string.Empty;

        /// <summary>
        /// One clsDataManager per bound control, in the order they are added in PageLoadEvent.
        /// </summary>
        List<clsDataManager> DCObj = new List<clsDataManager>();
        DbConnect DbConnectObj = new DbConnect();
        MDIMain MDIMainObj = new MDIMain();
        ModMain ModMainObj = new ModMain();
        Common CommonObj = new Common();
        /// <summary>
        /// This form's own event manager; its DataControls name the table, the key column and the
        /// controls the shared logic works with.
        /// </summary>
        clsEventManager EventMng = new clsEventManager();
        private AuditHelper AuditHelperObj = new AuditHelper();

        /// <summary>
        /// Only builds the controls; the bindings and table settings are set later, in
        /// PageLoadEvent.
        /// </summary>
        public SelfAwarenessMaster() 
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs every time the form becomes active, so layout, grid columns and the cached EventMng
        /// are refreshed whenever the user switches back to this form.
        /// </summary>
        private void SelfAwarenessMaster_Activated(object sender, EventArgs e)
        {
            try
            {
                //"appearance of find grid and search label"
                FindPanel.BorderStyle = BorderStyle.FixedSingle;
                MainPanel.BorderStyle = BorderStyle.FixedSingle;
                FindPanel.Top = 25;
                // The find panel takes half the form width and is centred. For example, a form
                // width of 530 gives 265, and Left = 265 - 265/2 = 265 - 132 = 133 under integer
                // division.
                FindPanel.Width = CommonObj.checknullint((this.Width * .50).ToString());
                FindPanel.Left = (this.Width / 2) - (FindPanel.Width / 2);
                FindPanel.Height = this.Height - 75;
                // The find panel stays hidden until a find action shows it.
                FindPanel.Visible = false;
                CommonObj.CenterMainFrame(MainPanel, this, null);
                //"size and location of search grid"
                FindGridView.Left = 25;
                FindGridView.Width = FindPanel.Width - 50;
                // Reads OkSearchButton.Top only after the panel height has been set, because the
                // Ok button is bottom-anchored and moves with the panel. With the designer values
                // (Ok at 325, grid at 59) this gives 325 - 59 - 10 = 256.
                FindGridView.Height = OkSearchButton.Top - FindGridView.Top - 10;
                // Columns are rebuilt on each activation so that headers match the current LngId.
                this.ArrangeFindGrid();

                // Puts this form's manager back into the shared cache, replacing any entry that
                // another form stored there under the same key.
                AppGlobel.Cache.Insert("EventMng", EventMng);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void SelfAwarenessMaster_Load(object sender, EventArgs e)
        {
            // Load does nothing beyond PageLoadEvent, which can also be called directly.
            this.PageLoadEvent();
        }

        public void PageLoadEvent()
        {
            try
            {
                clsDataManager ClsDMObj = new clsDataManager();
                // Static flag, so it affects the shared toolbar state and not just this instance.
                clsEventManager.IsPrintEnable = false;

                EventMng.mvarMenuName = mvarMenuName;
                // The form starts blank; EventMng_Validate and EventMng_AfterSave later branch on
                // this same shared mode value.
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;

                EventMng.IsDirty = false;

                EventMng.HasDept = false;
                EventMng.HasOrg = false;
                EventMng.HasLng = true;
                // Requires "LngId" to be in the cache; if it is missing, ToString throws and the
                // whole setup is skipped into the error log.
                EventMng.DataControls.LngId = CommonObj.checknullShort(AppGlobel.Cache["LngId"].ToString());

                // First and last controls are named by string, so renaming NoTextBox or
                // OrderIndexTextBox in the designer means updating these strings too.
                EventMng.DataControls.LastControlName = "OrderIndexTextBox";

                //"validation
                EventMng.DataControls.FirstControlName = "NoTextBox";

                EventMng.DataControls.SearchGridName = "FindGridView";

                // The key column "Id" also has to be the first column of the find query, because
                // OkSearchButton_Click reads cell 0 as the row id.
                EventMng.DataControls.TableRowIDField = "Id";
                EventMng.DataControls.MainTable = "mstStudentSelfAwarness";

                this.mvarMainTable = EventMng.DataControls.MainTable;

                //Start "added on 9-may-2017"
                ClsDMObj.TableRowIDField = "Id";
                // Each binding gets a fresh clsDataManager so that the DCObj entries are separate
                // objects.
                ClsDMObj = new clsDataManager();
                // The hidden IdTextBox is bound first to the key column, with empty message texts.
                ClsDMObj.Add(this.IdTextBox, "Id", "", false, string.Empty, true, "", "");
                DCObj.Add(ClsDMObj);
                //end

                sErrorText = "* CodeNo is not used in software so enter any value";
                sErrorTextGuj = "»âëÅ Ìï.Ìâë ÖâëPÃÕëÓÑâï éÍÒâë½ »Òâëô ÌÉä ÈëÉä »âëåÍÇ i»ÑÈ Ìâ¼âë.";
                ClsDMObj = new clsDataManager();
                ClsDMObj.Add(this.NoTextBox, "codeNo", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(ClsDMObj);

                sErrorText = "* Code is not used in software so enter any value";
                sErrorTextGuj = "»âëÅ Ìï.Ìâë ÖâëPÃÕëÓÑâï éÍÒâë½ »Òâëô ÌÉä ÈëÉä »âëåÍÇ i»ÑÈ Ìâ¼âë.";
                ClsDMObj = new clsDataManager();
                // Code and cDesc pass true as the fourth argument, while codeNo and ORDERINDEX
                // pass false.
                ClsDMObj.Add(this.CodeTextBox, "Code", "", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(ClsDMObj);

                sErrorText = "Enter The Discription !!";
                sErrorTextGuj = "";
                ClsDMObj = new clsDataManager();
                ClsDMObj.Add(this.cDescTextBox, "cDesc", "", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(ClsDMObj);

                ClsDMObj = new clsDataManager();
                ClsDMObj.Add(this.OrderIndexTextBox, "ORDERINDEX", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(ClsDMObj);

              
                //"MainFrame"
                EventMng.MainFrameName = MainPanel.Name;
                // The shared logic finds the panels by their Name, so these must match the
                // designer names.
                EventMng.FindFrameName = FindPanel.Name;

                CommonObj.UpdateFormEditLock(this, false);

                // Lets the form see key presses before the focused control receives them.
                this.KeyPreview = true;

                CommonObj.ApplyColorScheme(this);

                SetLabelCaption();

                // Published here as well, so the cache holds this manager even before the first
                // Activated event.
                AppGlobel.Cache.Insert("EventMng", EventMng);
                MDIMain MDIMainObj = new MDIMain();
                // The finished binding list is handed over only after every control has been
                // added.
                MDIMainObj.passList(DCObj);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// All four field labels turn red. When LngId is "2", the labels and search buttons switch
        /// to alternate-script captions; any other id keeps the designer's English text.
        /// </summary>
        private void SetLabelCaption()
        {
            NoLabel.ForeColor = Color.Red;
            CodeLabel.ForeColor   = Color.Red;
            SubjectNameLabel.ForeColor =Color.Red;
            OrderIndexLabel.ForeColor = Color.Red;

            if (AppGlobel.Cache["LngId"].ToString() == "2")
            {
                CodeLabel.Text = "»íÅ";
                SubjectNameLabel.Text = "ãÕØÒ";
                NoLabel.Text = "»íÅ Ìï.";
                SearchLabel.Text = "×íË";
                CancelSearchButton.Text = "»ënÖÔ";
                OkSearchButton.Text = "áí»ë";
                SearchCodeLabel.Text = "»íÅ";
                DescLabel.Text = "ãÕ½È";
                SearchButton.Text = "×íË";
                OrderIndexLabel.Text = "»ýÑ ÌïÏÓ";
            }
        }

        /// <summary>
        /// Refuses to start a new record while ModMain.gvarChangeYear is set, raising all three
        /// stop flags so the add does not go ahead.
        /// </summary>
        public void EventMng_AddNew()
        {
            try
            {
                //"stops generation of auto lable not in sec ed"
                if (ModMain.gvarChangeYear == true)
                {
                    MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// The Id comes from the whole table (empty filter), while codeNo, code and Orderindex are
        /// taken with the filter " lngid= &lt;LngId&gt;", so those three are numbered separately
        /// for each language.
        /// </summary>
        public void EventMng_AfterAddNew()
        {
            try
            {
                IdTextBox.Text = DbConnectObj.GetMaxId("id", EventMng.DataControls.MainTable,"").ToString();

                // The key is filled in by code, so the box is disabled to stop it being edited by
                // hand.
                IdTextBox.Enabled = false;


                NoTextBox.Text = DbConnectObj.GetMaxId("codeNo", EventMng.DataControls.MainTable, " lngid= " + AppGlobel.Cache["LngId"].ToString()).ToString();
                CodeTextBox.Text = DbConnectObj.GetMaxId("code", EventMng.DataControls.MainTable, " lngid= " + AppGlobel.Cache["LngId"].ToString()).ToString();
                OrderIndexTextBox.Text = DbConnectObj.GetMaxId("Orderindex", EventMng.DataControls.MainTable, " lngid= " + AppGlobel.Cache["LngId"].ToString()).ToString();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        public void EventMng_AfterEdit()
        {
            try
            {
            }
            catch { }
        }

        /// <summary>
        /// Turns the text into an invariant-culture number, or the bare word NULL, before it is
        /// joined into SQL. For example, "1,000" becomes "1000", "12.50" stays "12.50", and "",
        /// "abc" or "1.2.3" (which the key filter lets through) become NULL.
        /// </summary>
        private static string ToSqlNumber(string value)
        {
            decimal number;
            if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out number))
            {
                return number.ToString(CultureInfo.InvariantCulture);
            }
            return "NULL";
        }

        /// <summary>
        /// Rejects a duplicate ORDERINDEX within the current language. In add mode, any existing
        /// row with that index fails. In edit mode, the current Id is left out, so editing Id 7
        /// with index 3 passes unless another row, such as Id 9, also has index 3.
        /// </summary>
        public void EventMng_Validate()
        {
            try
            {
                DataSet MyDataSet = new DataSet();
                string sSQL = "";

                if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                {
                    sSQL = "Select Id From " + EventMng.DataControls.MainTable + " Where ORDERINDEX =" + ToSqlNumber(OrderIndexTextBox.Text) + " AND lngId = "  + AppGlobel.Cache["LngId"];

                    MyDataSet = DbConnectObj.GetDataSet(sSQL);
                    // The query result is checked only when GetDataSet returned a dataset;
                    // Tables[0] is then assumed to exist.
                    if (MyDataSet != null)
                    {
                        if (MyDataSet.Tables[0].Rows.Count > 0)
                        {
                            MessageBox.Show("Order No Already Exist !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                            clsEventManager.Cancel = true;
                            clsEventManager.Handled = true;
                            clsEventManager.Skip = true;
                            OrderIndexTextBox.Focus();
                        }
                    }
                }

                if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
                {
                    sSQL = "Select Id From " + EventMng.DataControls.MainTable + " Where orderIndex =" + ToSqlNumber(OrderIndexTextBox.Text) + " and Id <>" + CommonObj.checknullint(IdTextBox.Text) + " AND lngId = " + AppGlobel.Cache["LngId"];

                    MyDataSet = DbConnectObj.GetDataSet(sSQL);
                    if (MyDataSet != null)
                    {
                        if (MyDataSet.Tables[0].Rows.Count > 0)
                        {
                            MessageBox.Show("Order No Already in use !!!", "Vidyalaya", MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
                            clsEventManager.Cancel = true;
                            clsEventManager.Handled = true;
                            clsEventManager.Skip = true;
                            OrderIndexTextBox.Focus();
                            return;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure while checking also raises Cancel, so the save does not go ahead
                // after an error.
                clsEventManager.Cancel = true;
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
                return;
            }
        }

        
        /// <summary>
        /// In quick-entry mode, after a save the form goes back to blank, refreshes the toolbar and
        /// clicks a made-up toolbar button: "AddSave" after an add, "Next" after an edit. Cancel is
        /// then raised. Outside quick-entry mode nothing happens.
        /// </summary>
        public void EventMng_AfterSave()
        {
            try
            {
                // The quick-entry follow-up runs only while AccessFrom is empty.
                if (AccessFrom == "")
                {
                    if (ModMain.gVarQuickEntryMode == true)
                    {
                        ToolStripButton ToolBtn;

                        if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                        {
                            // The mode is reset before UpdateToolbarStatus so the toolbar is
                            // redrawn for a blank form before the next action fires.
                            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                            MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                            ToolBtn = new ToolStripButton();
                            ToolBtn.Name = "AddSave";
                            MDIMainObj.toolStrip1_ItemClicked(ToolBtn, null);
                            clsEventManager.Cancel = true;
                        }
                        else if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
                        {
                            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                            MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                            ToolBtn = new ToolStripButton();
                            ToolBtn.Name = "Next";
                            MDIMainObj.toolStrip1_ItemClicked(ToolBtn, null);
                            clsEventManager.Cancel = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        public void EventMng_Edit()
        {
            try
            {
                //"stops generation of auto lable not in sec ed"
                if (ModMain.gvarChangeYear == true)
                {
                    MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Sets only the Id, taken across all languages, and reads the table from mvarMainTable,
        /// which PageLoadEvent fills.
        /// </summary>
        public void EventMng_GetAllMaxValue()
        {
            try
            {
                IdTextBox.Text = DbConnectObj.GetMaxId("Id", this.mvarMainTable,"").ToString();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        public void EventMng_Save()
        {
        }

        /// <summary>
        /// Exports whatever the find grid shows now, that is, the last search. The cast needs the
        /// form to have an MDIMain as its MdiParent.
        /// </summary>
        public void EventMng_PrintReport()
        {
            try
            {
                ModMainObj.ExcelExport(this.FindGridView, ((MDIMain)MdiParent).CurrentUILabel.Text, false, false, "");
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        public void EventMng_ExitForm()
        {
            this.Close();
        }

        /// <summary>
        /// Builds the find query for the current language and adds a LIKE filter for each search
        /// box that is not empty. Single quotes are doubled, so O'Neil is matched as 'O''Neil'. The
        /// selected column names must match the grid's DataPropertyName values, because
        /// AutoGenerateColumns is off.
        /// </summary>
        public void EventMng_Find()
        {
            try
            {
                SSQL = "Select Id,codeNo,Code,cDesc,ORDERINDEX From " + EventMng.DataControls.MainTable + " WHERE LngId="  + AppGlobel.Cache["LngId"];

                if (SearchCodeTextBox.Text != "")
                {
                    SSQL = SSQL + " AND Code like '%" + SearchCodeTextBox.Text.Replace("'", "''") + "%'";
                }

                if (SearchDescTextBox.Text != "")
                {
                    SSQL = SSQL + " AND cDesc like '%" + SearchDescTextBox.Text.Replace("'", "''") + "%'";
                }

                DataTable MyDataTable = new DataTable();
                MyDataTable = DbConnectObj.GetDataSet(SSQL).Tables[0];
                FindGridView.DataSource = MyDataTable;

                //"Stop All Functionality"
                clsEventManager.Handled = false;
                clsEventManager.Cancel = false;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Cancel goes through the MDI btnViewCancel event rather than closing the panel directly.
        /// </summary>
        private void CacenlSearchButton_Click(object sender, EventArgs e)
        {
            try
            {
                MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewCancel, false, true);
            }
            catch { }
        }

        /// <summary>
        /// Takes the row of the first selected cell and reads its cell 0, the hidden Id column. For
        /// example, a selected row with Id 15 sets SearchRowIDValue to "15" and then raises
        /// btnViewOk. With no rows, or an Id of 0, it returns without raising any event.
        /// </summary>
        private void OkSearchButton_Click(object sender, EventArgs e)
        {
            try
            {
                Int64 vSearchDocId = 0;

                if (FindGridView.Rows.Count > 0)
                {
                    int i = FindGridView.SelectedCells[0].RowIndex;
                    vSearchDocId = Int64.Parse(FindGridView.Rows[i].Cells[0].Value.ToString());
                }
                if (vSearchDocId == 0)
                {
                    return;
                }
                else
                {
                    EventMng.DataControls.SearchRowIDValue = vSearchDocId.ToString();
                }

                MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewOk, false, true);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// The clicked cell is ignored; the Ok logic uses the grid's current selection.
        /// </summary>
        private void FindGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (FindGridView.Rows.Count > 0)
                OkSearchButton_Click(null, null);
        }

        /// <summary>
        /// Builds the five find columns by hand, each with Name equal to DataPropertyName, so both
        /// the data binding and the later lookups by name rely on those strings.
        /// </summary>
        private void ArrangeFindGrid()
        {
            try
            {
                DataGridViewColumn ClmTxtBox = new DataGridViewTextBoxColumn();
                this.FindGridView.AutoGenerateColumns = false;
                this.FindGridView.Columns.Clear();
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    ClmTxtBox = new DataGridViewTextBoxColumn();
                    ClmTxtBox.Name = "Id";
                    ClmTxtBox.DataPropertyName = ClmTxtBox.Name;
                    ClmTxtBox.HeaderText = "Id";
                    this.FindGridView.Columns.Add(ClmTxtBox);
                    // The Id column stays in the grid, hidden, because OkSearchButton_Click reads
                    // it.
                    ClmTxtBox.Visible = false;

                    ClmTxtBox = new DataGridViewTextBoxColumn();
                    ClmTxtBox.Name = "codeNo";
                    ClmTxtBox.DataPropertyName = ClmTxtBox.Name;
                    ClmTxtBox.HeaderText = "»íÅ Ìï.";
                    this.FindGridView.Columns.Add(ClmTxtBox);

                    ClmTxtBox = new DataGridViewTextBoxColumn();
                    ClmTxtBox.Name = "Code";
                    ClmTxtBox.DataPropertyName = ClmTxtBox.Name;
                    ClmTxtBox.HeaderText = "»íÅ";
                    this.FindGridView.Columns.Add(ClmTxtBox);

                    ClmTxtBox = new DataGridViewTextBoxColumn();
                    ClmTxtBox.Name = "cDesc";
                    ClmTxtBox.DataPropertyName = ClmTxtBox.Name;
                    ClmTxtBox.HeaderText = "ãÕ½È";
                    this.FindGridView.Columns.Add(ClmTxtBox);

                    ClmTxtBox = new DataGridViewTextBoxColumn();
                    ClmTxtBox.Name = "ORDERINDEX";
                    ClmTxtBox.DataPropertyName = ClmTxtBox.Name;
                    ClmTxtBox.HeaderText = "®Ñ";
                    this.FindGridView.Columns.Add(ClmTxtBox);
                }
                else
                {
                    ClmTxtBox = new DataGridViewTextBoxColumn();
                    ClmTxtBox.Name = "Id";
                    ClmTxtBox.DataPropertyName = ClmTxtBox.Name;
                    ClmTxtBox.HeaderText = "Id";
                    this.FindGridView.Columns.Add(ClmTxtBox);
                    ClmTxtBox.Visible = false;

                    ClmTxtBox = new DataGridViewTextBoxColumn();
                    ClmTxtBox.Name = "codeNo";
                    ClmTxtBox.DataPropertyName = ClmTxtBox.Name;
                    ClmTxtBox.HeaderText = "Code No";
                    this.FindGridView.Columns.Add(ClmTxtBox);

                    ClmTxtBox = new DataGridViewTextBoxColumn();
                    ClmTxtBox.Name = "Code";
                    ClmTxtBox.DataPropertyName = ClmTxtBox.Name;
                    ClmTxtBox.HeaderText = "Code";
                    this.FindGridView.Columns.Add(ClmTxtBox);

                    ClmTxtBox = new DataGridViewTextBoxColumn();
                    ClmTxtBox.Name = "cDesc";
                    ClmTxtBox.DataPropertyName = ClmTxtBox.Name;
                    ClmTxtBox.HeaderText = "Name";
                    this.FindGridView.Columns.Add(ClmTxtBox);

                    ClmTxtBox = new DataGridViewTextBoxColumn();
                    ClmTxtBox.Name = "ORDERINDEX";
                    ClmTxtBox.DataPropertyName = ClmTxtBox.Name;
                    ClmTxtBox.HeaderText = "ORDERINDEX";
                    this.FindGridView.Columns.Add(ClmTxtBox);
                }

                //... Change Font 
                for (int i = 0; i < this.FindGridView.Columns.Count; i++)
                {
                    if (FindGridView.Columns[i].Name == "Code")
                    {
                        this.FindGridView.Columns[i].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName_English, ModMain.gVarDefaultFontSize_English);
                        this.FindGridView.Columns[i].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                    }
                    else
                    {
                        this.FindGridView.Columns[i].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize);
                        this.FindGridView.Columns[i].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                    }
                }

                CommonObj.ArrangeDatagrid(this.FindGridView);
                this.FindGridView.AllowUserToResizeRows = false;
                this.FindGridView.AllowUserToAddRows = false;
                this.FindGridView.AllowUserToDeleteRows = false;

                this.FindGridView.ReadOnly = true;

                // Visible widths are 20/20/40/20 percent of the grid. For example, a grid width of
                // 215 gives 43, 43, 86 and 43.
                FindGridView.Columns["Id"].Visible = false;
                FindGridView.Columns["codeNo"].Width = (FindGridView.Width * 20) / 100;
                FindGridView.Columns["Code"].Width = (FindGridView.Width * 20) / 100;
                FindGridView.Columns["cDesc"].Width = (FindGridView.Width * 40) / 100;
                FindGridView.Columns["ORDERINDEX"].Width = (FindGridView.Width * 20) / 100;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Allows digits, control keys such as Backspace, and '.', so more than one dot can still
        /// be typed.
        /// </summary>
        private void OrderIndexTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
                {
                    e.Handled = true;
                }
            }
            catch { }
        }

        /// <summary>
        /// Same key filter as for the order index.
        /// </summary>
        private void NoTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
                {
                    e.Handled = true;
                }
            }
            catch { }
        }

        /// <summary>
        /// Runs the same query that the toolbar find uses.
        /// </summary>
        private void SearchButton_Click(object sender, EventArgs e)
        {
            EventMng_Find();
        }
        
    }
}
