/*
 * Maintains the mstSurname master records for the language id stored in AppGlobel.Cache.
 * PageLoadEvent registers each input control against a table column as a clsDataManager entry,
 * collects these in DCObj and hands the list to MDIMain, and then stores EventMng in the cache.
 * The EventMng_ methods implement the framework interfaces and act as the hooks for add, edit,
 * validate, save, find, print and exit. Several of them refuse the action by setting the static
 * Cancel, Handled and Skip flags on clsEventManager. The find panel runs its own query into
 * FindGridView, and its OK button passes the hidden surnameId of the selected row to EventMng
 * before firing the view-ok event.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Brimeria.VidyalayaWinFramework;
using System.Drawing;

namespace VidyalayaWin
{
    /// <summary>
    /// The implemented interfaces are the only entry points through which the shared toolbar logic
    /// reaches this form's EventMng_ methods.
    /// </summary>
    public class SurnameMaster : Form, EventAddNew, EventMng_AfterAddNew, EventMng_AfterEdit,
        EventMng_Validate, EventMng_Find, EventMng_AfterSave, EventMng_Save, EventMng_Edit, EventMng_GetAllMaxValue,
        EventMng_PrintReport, EventMng_ExitForm
    {
        /// <summary>
        /// Assigned "mstSurname" in PageLoadEvent. EventMng_GetAllMaxValue reads it, so calling
        /// that method before the form loads passes an empty table name.
        /// </summary>
        public string mvarMainTable = string.Empty;
        /// <summary>
        /// Scratch message texts that are overwritten before each clsDataManager.Add call in
        /// PageLoadEvent. Each entry receives whatever value the field holds at the moment of its
        /// call.
        /// </summary>
        string sErrorText = string.Empty;
        string sErrorTextGuj = string.Empty;
        /// <summary>
        /// Copied into EventMng in PageLoadEvent, so it must be set before the form's Load event
        /// fires.
        /// </summary>
        public string mvarMenuName = string.Empty;
        private string ExistingBusRoot = string.Empty;
        /// <summary>
        /// Never assigned in this form, so it stays empty. EventMng_AfterSave only continues when
        /// it is empty.
        /// </summary>
        string AccessFrom = string.Empty;
        /// <summary>
        /// Shared query buffer written by fillcombo and SearchButton_Click.
        /// </summary>
        string SSQL = string.Empty;
        /// <summary>
        /// Holds one clsDataManager per bound control, in the order PageLoadEvent adds them, and is
        /// passed to MDIMain.passList.
        /// </summary>
        List<clsDataManager> DCObj = new List<clsDataManager>();
        DbConnect DbConnectObj = new DbConnect();
        /// <summary>
        /// Form-level MDIMain instance used for the toolbar and FormEvent calls in
        /// EventMng_AfterSave and the search buttons.
        /// </summary>
        MDIMain MDIMainObj = new MDIMain();
        ModMain ModMainObj = new ModMain();
        Common CommonObj = new Common();
        /// <summary>
        /// The single event manager for this form. It is published under the cache key "EventMng"
        /// both on load and on every activation.
        /// </summary>
        clsEventManager EventMng = new clsEventManager();
        AuditHelper AuditHelperObj = new AuditHelper();

        public SurnameMaster()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs on every activation, not just the first, so the find panel is resized to the
        /// current form size each time the user returns to the form.
        /// </summary>
        private void SurnameMaster_Activated(object sender, EventArgs e)
        {
            try
            {
                FindPanel.BorderStyle = BorderStyle.FixedSingle;
                MainPanel.BorderStyle = BorderStyle.FixedSingle;

                FindPanel.Top = 25;

                // The find panel takes half the form width and is centred horizontally. For
                // example, a form 1000 wide gives a panel width of 500 and a Left of 500 - 250 =
                // 250.
                FindPanel.Width = CommonObj.checknullint((Width * 0.5).ToString());
                FindPanel.Left = Width / 2 - FindPanel.Width / 2;
                FindPanel.Height = Height - 50;
                // The panel stays hidden here; it is only shown through the find flow.
                FindPanel.Visible = false;

                CommonObj.CenterMainFrame(MainPanel,this, null);

                FindGridView.Left = 25;
                FindGridView.Width = FindPanel.Width - 50;
                // Stretches the grid down to 10 pixels above the OK button, so the buttons must
                // keep their designer positions.
                FindGridView.Height = OkSearchButton.Top - FindGridView.Top - 10;


                // ArrangeFindGrid clears the columns before adding them, so calling it on every
                // activation does not duplicate them.
                ArrangeFindGrid();

                // Re-inserting under the same key makes the cached manager belong to this form
                // whenever it becomes active.
                AppGlobel.Cache.Insert("EventMng", EventMng);
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(Name, MethodBase.GetCurrentMethod().ToString(), Ex, true);
            }
        }
        private void SurnameMaster_Load(object sender, EventArgs e)
        {
            PageLoadEvent();
        }

        /// <summary>
        /// The order of steps matters. The form mode, print flag and EventMng settings are reset
        /// first, then the control-to-column entries are built, then the combos are filled. The
        /// caption translation runs last so that it overrides the designer texts.
        /// </summary>
        public void PageLoadEvent()
        {
            try
            {
                clsDataManager DataSet1 = new clsDataManager();

                EventMng.mvarMenuName = mvarMenuName;
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                clsEventManager.IsPrintEnable = false;

                EventMng.IsDirty = false;
                EventMng.HasDept = false;
                EventMng.HasOrg = false;
                EventMng.HasLng = true;
                mvarMainTable = "mstSurname";
                // Every query in this form filters by this cached language id. If the cache entry
                // cannot be read, the exception lands in the catch below and the rest of the setup
                // is skipped.
                EventMng.DataControls.LngId = CommonObj.checknullShort(AppGlobel.Cache["LngId"].ToString());
                // The first and last control names tell EventMng where the data entry range starts
                // and ends: the number box and the order index box.
                EventMng.DataControls.LastControlName = SurnameOrderTextBox.Name;
                EventMng.DataControls.FirstControlName = SurnameNoTextBox.Name;
                EventMng.DataControls.SearchGridName = FindGridView.Name;
                EventMng.DataControls.TableRowIDField = "surnameId";
                EventMng.DataControls.MainTable = mvarMainTable;

                DataSet1.TableRowIDField = "surnameId";

                DataSet1 = new clsDataManager();
                // The hidden id box is bound to the row key surnameId, which matches the
                // TableRowIDField given to EventMng above.
                DataSet1.Add(IdTextBox, "surnameId", "", false, "", true, "", "");

                DCObj.Add(DataSet1);

                sErrorText = "PLease Enter the Number !!!";

                DataSet1 = new clsDataManager();
                // Only this entry and the surname entry pass true as the fourth argument together
                // with a message. Every other entry passes false.
                DataSet1.Add(SurnameNoTextBox, "surnameNo", "", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DataSet1);


                sErrorText = "Please Enter the Surname !!!";


                DataSet1 = new clsDataManager();
                DataSet1.Add(SurnameTextBox, "surname", "", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DataSet1);


                sErrorText = "Please Enter the Surname In English !!!";
                sErrorTextGuj = "";

                DataSet1 = new clsDataManager();
                DataSet1.Add(SurnameEngTextBox, "surnameEng", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DataSet1);



                sErrorText = "Select The Riligion !!!";
                sErrorTextGuj = "";

                DataSet1 = new clsDataManager();
                DataSet1.Add(ReligionComboBox, "ReligionId", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DataSet1);

                sErrorText = "Select The Caste !!!";
                sErrorTextGuj = "";

                DataSet1 = new clsDataManager();
                // Caste and subcaste pass "T" as the third argument, unlike the religion and
                // category combos. fillcombo loads these two with cDesc as both value and text, so
                // their stored value is the description itself rather than an id.
                DataSet1.Add(CasteComboBox, "caste", "T", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DataSet1);



                sErrorText = "Select The Subcaste !!!";
                sErrorTextGuj = "";

                DataSet1 = new clsDataManager();
                DataSet1.Add(SubCasteComboBox, "subcaste", "T", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DataSet1);

                sErrorText = "Select The Category !!!";
                sErrorTextGuj = "";

                DataSet1 = new clsDataManager();
                DataSet1.Add(CategoryComboBox, "categoryId", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DataSet1);

                DataSet1 = new clsDataManager();
                // Passes whatever message and secondary text were last assigned, because nothing
                // resets them before this call.
                DataSet1.Add(SurnameOrderTextBox, "ORDERINDEX", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DataSet1);

                EventMng.MainFrameName = MainPanel.Name;
                EventMng.FindFrameName = FindPanel.Name;

                CommonObj.UpdateFormEditLock(this, false);
                KeyPreview = true;

                CommonObj.ApplyColorScheme(this);
                // Must run after the entries are registered and before EventMng is cached, so the
                // combos already hold their lists when the framework first binds data.
                fillcombo();
                AppGlobel.Cache.Insert("EventMng", EventMng);

                // This local instance shadows the MDIMainObj field, so passList is called on a new
                // MDIMain object and not on the one the other handlers use.
                MDIMain MDIMainObj = new MDIMain();

                MDIMainObj.passList(DCObj);

                SetLabelCaption();

            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(Name, MethodBase.GetCurrentMethod().ToString(), Ex, true);
            }
        }

        /// <summary>
        /// Colours the number and surname labels red; these match the two entries registered with
        /// true. When the cached language id is "2", it replaces the label and button texts with
        /// the strings below; otherwise the designer texts stay. Any exception is swallowed
        /// silently.
        /// </summary>
        private void SetLabelCaption()
        {
            try
            {
                StdMNoLabel.ForeColor = Color.Red;
                SurnameLabel.ForeColor = Color.Red;

                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    StdMNoLabel.Text = "»íÅ Ìï.";
                    SurnameLabel.Text = "áÃ»";
                    SurNameEngLabel.Text = "áÃ»  áï½ýë‘Ñâï";
                    ReligionLabel.Text = "ËÑú";
                    CasteLabel.Text = "ÞâãÈ";
                    SubCastelabel.Text = "ÍëÃâ ÞâãÈ";
                    Categorylabel.Text = "»ëÃë½Óä";
                    SearchLabel.Text = "×íË";
                    CancelSearchButton.Text = "»ënÖÔ";
                    OkSearchButton.Text = "áí»ë";
                    SurNameCodeLabel.Text = "»íÅ";
                    SurnameSearchLabel.Text = "áÃ»";
                    SearchButton.Text = "×íË";
                    StdMorederindexLabel.Text = "»ýÑ ÌïÏÓ";
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Refuses a new record while ModMain.gvarChangeYear is set: it shows a warning, raises all
        /// three clsEventManager flags and returns. When the flag is clear, the method does
        /// nothing.
        /// </summary>
        public void EventMng_AddNew()
        {
            try
            {
                if (ModMain.gvarChangeYear == true)
                {
                    MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(Name, MethodBase.GetCurrentMethod().ToString(), Ex, false);
            }
        }
        /// <summary>
        /// Pre-fills the new record. surnameId and surnameNo come from DbConnect.GetMaxId over the
        /// whole table, while ORDERINDEX is limited to rows of the current language. The id box is
        /// then locked and focus moves to the number box.
        /// </summary>
        public void EventMng_AfterAddNew()
        {
            try
            {
                IdTextBox.Text = DbConnectObj.GetMaxId("surnameId", "mstSurname", "").ToString();
                SurnameNoTextBox.Text = DbConnectObj.GetMaxId("surnameNo", "mstSurname", "").ToString();
                SurnameOrderTextBox.Text = DbConnectObj.GetMaxId("ORDERINDEX", "mstSurname", "LngId=" + AppGlobel.Cache["LngId"]).ToString();
                IdTextBox.Enabled = false;
                SurnameNoTextBox.Focus();
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(Name, MethodBase.GetCurrentMethod().ToString(), Ex, false);
            }
        }

        /// <summary>
        /// Only moves focus to the surname box once the record becomes editable.
        /// </summary>
        public void EventMng_AfterEdit()
        {
            try
            {
                SurnameTextBox.Focus();
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(Name, MethodBase.GetCurrentMethod().ToString(), Ex, false);
            }
        }

        /// <summary>
        /// Checks run only in add or edit mode; any other mode passes through unchanged. The first
        /// failed check shows a message, raises the clsEventManager flags, focuses the relevant
        /// control and returns, so at most one message appears per save.
        /// </summary>
        public void EventMng_Validate()
        {
            try
            {
                string sSqlStr = string.Empty;

                DataSet DataSet = new DataSet();



                // In add mode, any existing row with the same surname in the same language blocks
                // the insert.
                if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                {

                    // Doubling single quotes keeps an apostrophe inside the literal. For example,
                    // O'Neil becomes 'O''Neil'.
                    sSqlStr = "Select ReligionId From mstSurname Where surname ='" + SurnameTextBox.Text.Replace("'", "''") + "' and  LngId =" + AppGlobel.Cache["LngId"].ToString();


                    DataSet = DbConnectObj.GetDataSet(sSqlStr);

                    if (DataSet.Tables[0].Rows.Count > 0)
                    {
                        MessageBox.Show(" surname Already Exist !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        SurnameOrderTextBox.Focus();
                        return;
                    }

                    // Religion is optional: empty text passes. Text that matches no list item
                    // gives SelectedIndex -1 and is refused, and the entry at index 0 is refused
                    // too.
                    if (CommonObj.checknullstring(ReligionComboBox.Text) != "" && ReligionComboBox.SelectedIndex <= 0)
                    {
                        MessageBox.Show(" Please Select Valid Religion !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        ReligionComboBox.Focus();
                        return;
                    }

                    if (CommonObj.checknullstring(CategoryComboBox.Text) != "" && CategoryComboBox.SelectedIndex <= 0)
                    {
                        MessageBox.Show(" Please Select Valid Category !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        CategoryComboBox.Focus();
                        return;
                    }

                }

                // In edit mode, the duplicate check excludes the record being edited by its
                // surnameId. Renaming a record to its own current name therefore passes.
                if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
                {

                    // IdTextBox.Text is inserted without quotes, so it must hold a numeric id when
                    // this runs.
                    sSqlStr = "Select surnameId From mstSurname Where surname ='" + SurnameTextBox.Text.Replace("'", "''") + "' and surnameId <>" + IdTextBox.Text + " and  LngId =" + AppGlobel.Cache["LngId"].ToString();


                    DataSet = DbConnectObj.GetDataSet(sSqlStr);


                    if (DataSet != null)
                    {

                        if (DataSet.Tables[0].Rows.Count > 0)
                        {
                            MessageBox.Show("Already in use !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                            clsEventManager.Cancel = true;
                            clsEventManager.Handled = true;
                            clsEventManager.Skip = true;
                            SurnameOrderTextBox.Focus();
                            return;
                        }
                    }

                    if (CommonObj.checknullstring(ReligionComboBox.Text) != "" && ReligionComboBox.SelectedIndex <= 0)
                    {
                        MessageBox.Show(" Please Select Valid Religion !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        ReligionComboBox.Focus();
                        return;
                    }

                    // Same rule as for religion: empty category text is allowed, but unmatched
                    // text or index 0 is rejected.
                    if (CommonObj.checknullstring(CategoryComboBox.Text) != "" && CategoryComboBox.SelectedIndex <= 0)
                    {
                        MessageBox.Show(" Please Select Valid Category !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        CategoryComboBox.Focus();
                        return;
                    }

                }


            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(Name, MethodBase.GetCurrentMethod().ToString(), Ex, true);

                // On an unexpected error, the save is cancelled and skipped but Handled is left
                // unchanged.
                clsEventManager.Cancel = true;
                clsEventManager.Skip = true;

            }
        }

        /// <summary>
        /// Loads all four combos for the current language. Religion and category use Id as the
        /// value and cDesc as the shown text. Caste and subcaste alias cDesc as cDesc2 so the same
        /// text serves as both value and display, sorted by cDesc.
        /// </summary>
        private void fillcombo()
        {
            try
            {
                SSQL = "Select Id,cDesc From mstReligion  Where LngId =" + AppGlobel.Cache["LngId"].ToString();
                DbConnectObj.LoadDropDownListValuesWithQuery(ReligionComboBox, SSQL, "Id", "cDesc", "", 0, "", true);

                SSQL = "Select Id,cDesc from mstCatagory where LngId = " + AppGlobel.Cache["LngId"].ToString();
                DbConnectObj.LoadDropDownListValuesWithQuery(CategoryComboBox, SSQL, "Id", "cDesc", "", 0, "", true);

                SSQL = "Select cDesc,cDesc as cDesc2 From mstCaste Where LngId =" + AppGlobel.Cache["LngId"].ToString() + " order by cDesc";
                DbConnectObj.LoadDropDownListValuesWithQuery(CasteComboBox, SSQL, "cDesc2", "cDesc", "", 0, "", true);

                SSQL = "Select cDesc,cDesc as cDesc2 from mstSubcaste where LngId = " + AppGlobel.Cache["LngId"].ToString() + " order by cDesc";
                DbConnectObj.LoadDropDownListValuesWithQuery(SubCasteComboBox, SSQL, "cDesc2", "cDesc", "", 0, "", true);
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(Name, MethodBase.GetCurrentMethod().ToString(), Ex, true);
            }
        }

        /// <summary>
        /// Only acts when AccessFrom is empty and quick entry mode is on. After an add, it resets
        /// the form to blank mode, refreshes the toolbar and simulates a click on a toolbar item
        /// named "AddSave". After an edit, it does the same with "Next". Cancel is raised after
        /// each simulated click.
        /// </summary>
        public void EventMng_AfterSave()
        {
            try
            {
                if (AccessFrom == "")
                {
                    if (ModMain.gVarQuickEntryMode == true)
                    {
                        ToolStripButton objNext;
                        if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                        {

                            // The mode is reset before the toolbar update and the simulated click,
                            // so both see a blank form rather than add mode.
                            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;

                            MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                            // A new ToolStripButton carries only the Name that
                            // toolStrip1_ItemClicked is given, and the event args are null.
                            objNext = new ToolStripButton();
                            objNext.Name = "AddSave";
                            MDIMainObj.toolStrip1_ItemClicked(objNext, null);
                            clsEventManager.Cancel = true;
                        }
                        else if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
                        {
                            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                            MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                            objNext = new ToolStripButton();
                            objNext.Name = "Next";
                            MDIMainObj.toolStrip1_ItemClicked(objNext, null);
                            clsEventManager.Cancel = true;
                        }

                    }
                }


            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(Name, MethodBase.GetCurrentMethod().ToString(), Ex, true);
            }
        }
        /// <summary>
        /// Uses the same year-change lock as EventMng_AddNew; when the flag is clear, editing
        /// proceeds without any other check.
        /// </summary>
        public void EventMng_Edit()
        {
            try
            {
                if (ModMain.gvarChangeYear == true)
                {
                    MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }

            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(Name, MethodBase.GetCurrentMethod().ToString(), Ex, false);
            }
        }

        /// <summary>
        /// Has no try/catch, so a failure in GetMaxId propagates to the caller. It depends on
        /// mvarMainTable having been set by PageLoadEvent.
        /// </summary>
        public void EventMng_GetAllMaxValue()
        {
            IdTextBox.Text = (DbConnectObj.GetMaxId("surnameId", mvarMainTable, "")).ToString();
        }

        /// <summary>
        /// Empty number and order boxes are saved as "0" so that these columns never receive empty
        /// text.
        /// </summary>
        public void EventMng_Save()
        {
            if (String.IsNullOrEmpty(SurnameOrderTextBox.Text)) SurnameOrderTextBox.Text = "0";
            if (String.IsNullOrEmpty(SurnameNoTextBox.Text)) SurnameNoTextBox.Text = "0";
        }
        /// <summary>
        /// Exports the current contents of the find grid through ModMain.ExcelExport, using the
        /// parent window's CurrentUILabel text as the title. If the form has no MDI parent, reading
        /// that label throws and the error is logged.
        /// </summary>
        public void EventMng_PrintReport()
        {
            try
            {
                ModMainObj.ExcelExport(FindGridView, ((MDIMain)MdiParent).CurrentUILabel.Text, false, false, "");
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(Name, MethodBase.GetCurrentMethod().ToString(), Ex, true);
            }
        }

        public void EventMng_ExitForm()
        {
            Close();
        }
        /// <summary>
        /// Switches to view/print mode and clears Handled and Cancel so the find can go ahead. Skip
        /// is not touched, and any exception is swallowed.
        /// </summary>
        public void EventMng_Find()
        {
            try
            {
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmViewPrintMode;
                clsEventManager.Handled = false;
                clsEventManager.Cancel = false;

            }
            catch
            {

            }
        }
        /// <summary>
        /// Passes btnViewCancel to FormEvent to leave the find panel without choosing a record.
        /// </summary>
        private void CacenlSearchButton_Click(object sender, EventArgs e)
        {
            MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewCancel, false, true);
        }
        /// <summary>
        /// Reads column 0 of the row holding the first selected cell; ArrangeFindGrid places the
        /// hidden surnameId there. If no cell is selected, or the cell cannot be parsed as a long,
        /// the error is logged and nothing is opened.
        /// </summary>
        private void OkSearchButton_Click(object sender, EventArgs e)
        {

            try
            {
                long lSelectedID = 0;

                if (FindGridView.Rows.Count > 0)
                {

                    int iRowIndex = FindGridView.SelectedCells[0].RowIndex;
                    lSelectedID = long.Parse(FindGridView.Rows[iRowIndex].Cells[0].Value.ToString());

                    // An id of 0 is treated as no selection and the method returns quietly.
                    if (lSelectedID == 0) return;

                    // The chosen id must be stored in EventMng before btnViewOk fires, because
                    // that event loads the record by this value.
                    EventMng.DataControls.SearchRowIDValue = lSelectedID.ToString();
                    MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewOk, false, true);

                }
            }
            catch (Exception Ex)
            {

                AuditHelperObj.ErrorLog(Name, MethodBase.GetCurrentMethod().ToString(), Ex, true);

            }

        }
        /// <summary>
        /// Double-clicking any cell behaves like OK, but it acts on the selected cell rather than
        /// the clicked one.
        /// </summary>
        private void FindGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (FindGridView.Rows.Count > 0) OkSearchButton_Click(null, null);
        }

        /// <summary>
        /// Builds three fixed columns whose DataPropertyName matches the mstSurname column names,
        /// so the table from SearchButton_Click binds by name. With AutoGenerateColumns off, the
        /// other columns returned by Select * are not shown. Only the header texts depend on the
        /// language id.
        /// </summary>
        private void ArrangeFindGrid()
        {
            try
            {
                DataGridViewColumn dgc = new DataGridViewTextBoxColumn();
                FindGridView.AutoGenerateColumns = false;
                FindGridView.Columns.Clear();

                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    dgc = new DataGridViewTextBoxColumn();
                    dgc.Name = "surnameId";
                    dgc.DataPropertyName = dgc.Name;
                    dgc.HeaderText = "surnameId";
                    FindGridView.Columns.Add(dgc);
                    // The id column stays in the grid so that OkSearchButton_Click can read it,
                    // but it is never shown.
                    dgc.Visible = false;

                    dgc = new DataGridViewTextBoxColumn();
                    dgc.Name = "surnameNo";
                    dgc.DataPropertyName = dgc.Name;
                    dgc.HeaderText = "»íÅ";
                    FindGridView.Columns.Add(dgc);

                    dgc = new DataGridViewTextBoxColumn();
                    dgc.Name = "surname";
                    dgc.DataPropertyName = dgc.Name;
                    dgc.HeaderText = "áÃ»";
                    FindGridView.Columns.Add(dgc);
                }
                else
                {
                    dgc = new DataGridViewTextBoxColumn();
                    dgc.Name = "surnameId";
                    dgc.DataPropertyName = dgc.Name;
                    dgc.HeaderText = "SurnameId";
                    FindGridView.Columns.Add(dgc);
                    dgc.Visible = false;

                    dgc = new DataGridViewTextBoxColumn();
                    dgc.Name = "surnameNo";
                    dgc.DataPropertyName = dgc.Name;
                    dgc.HeaderText = "No";
                    FindGridView.Columns.Add(dgc);

                    dgc = new DataGridViewTextBoxColumn();
                    dgc.Name = "surname";
                    dgc.DataPropertyName = dgc.Name;
                    dgc.HeaderText = "Surname";
                    FindGridView.Columns.Add(dgc);


                }

                for (int i = 0; i < FindGridView.Columns.Count; i++)
                {
                    // Cells use the default font and headers use the optional font, both taken
                    // from ModMain globals at the time of the call.
                    FindGridView.Columns[i].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize);
                    FindGridView.Columns[i].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                }

                CommonObj.ArrangeDatagrid(FindGridView);
                FindGridView.AllowUserToResizeRows = false;
                FindGridView.AllowUserToAddRows = false;
                FindGridView.AllowUserToDeleteRows = false;
                FindGridView.ReadOnly = true;

                // Hidden again after CommonObj.ArrangeDatagrid has run.
                FindGridView.Columns["surnameId"].Visible = false;
                // Integer division splits the width 25/75. For example, a 450-wide grid gives
                // 450*25/100 = 112 and 450*75/100 = 337.
                FindGridView.Columns["surnameNo"].Width = FindGridView.Width * 25 / 100;
                FindGridView.Columns["surname"].Width = FindGridView.Width * 75 / 100;


            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(Name, MethodBase.GetCurrentMethod().ToString(), Ex, true);
            }
        }
        /// <summary>
        /// Builds the search for the current language. A numeric code adds an exact surnameNo
        /// match, and non-empty name text adds a substring LIKE. The two filters combine with AND,
        /// and results are sorted by surname. For example, code 12 and name pa give "... And
        /// surnameNo = 12 And surname like '%pa%' ORDER BY surname".
        /// </summary>
        private void SearchButton_Click(object sender, EventArgs e)
        {
            try
            {
                SSQL = "Select * From mstSurname WHERE LngId=" + AppGlobel.Cache["LngId"].ToString();

                if (VbFunction.IsNumeric(SurnameSearchCodeTextBox.Text.ToString())) SSQL = SSQL + " And surnameNo = " + CommonObj.checknullint(SurnameSearchCodeTextBox.Text.ToString());
                if (!string.IsNullOrEmpty(SurnameSearchTextBox.Text.ToString())) SSQL = SSQL + " And surname like '%" + SurnameSearchTextBox.Text.ToString().Replace("'", "''") + "%'";

                SSQL = SSQL + " ORDER BY surname ";

                DataTable DT1 = new DataTable();

                // This local DbConnect shadows the form-level DbConnectObj for the query only.
                DbConnect DbConnectObj = new DbConnect();
                DT1 = DbConnectObj.GetDataSet(SSQL).Tables[0];
                // An empty result still binds, which clears the grid.
                FindGridView.DataSource = DT1;
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(Name, MethodBase.GetCurrentMethod().ToString(), Ex, true);

            }
        }
        /// <summary>
        /// In add mode, copies the surname into the English surname box, but only when the cached
        /// language id equals the text "eng". Any exception is ignored.
        /// </summary>
        private void SurnameTextBox_Validated(object sender, EventArgs e)
        {
            try
            {

                if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode && AppGlobel.Cache["LngId"].ToString() == "eng")
                {

                    SurnameEngTextBox.Text = SurnameTextBox.Text;

                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// Only digits and control characters such as backspace reach the number box.
        /// </summary>
        private void SurnameNoTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar)
          && !char.IsDigit(e.KeyChar))
            {
                // Stop the character from being entered into the control since it is illegal.
                e.Handled = true;
            }
        }
        /// <summary>
        /// The order index box accepts only digits and control characters, the same as the number
        /// box.
        /// </summary>
        private void SurnameOrderTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar)
          && !char.IsDigit(e.KeyChar))
            {
                // Stop the character from being entered into the control since it is illegal.
                e.Handled = true;
            }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components holds only designer components that need disposing; base.Dispose handles
            // the child controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.MainPanel = new System.Windows.Forms.Panel();
            this.CategoryComboBox = new System.Windows.Forms.ComboBox();
            this.Categorylabel = new System.Windows.Forms.Label();
            this.SubCasteComboBox = new System.Windows.Forms.ComboBox();
            this.SubCastelabel = new System.Windows.Forms.Label();
            this.CasteComboBox = new System.Windows.Forms.ComboBox();
            this.SurnameOrderTextBox = new System.Windows.Forms.TextBox();
            this.ReligionComboBox = new System.Windows.Forms.ComboBox();
            this.StdMorederindexLabel = new System.Windows.Forms.Label();
            this.CasteLabel = new System.Windows.Forms.Label();
            this.ReligionLabel = new System.Windows.Forms.Label();
            this.SurNameEngLabel = new System.Windows.Forms.Label();
            this.SurnameEngTextBox = new System.Windows.Forms.TextBox();
            this.SurnameLabel = new System.Windows.Forms.Label();
            this.SurnameTextBox = new System.Windows.Forms.TextBox();
            this.IdTextBox = new System.Windows.Forms.TextBox();
            this.StdMNoLabel = new System.Windows.Forms.Label();
            this.SurnameNoTextBox = new System.Windows.Forms.TextBox();
            this.FindPanel = new System.Windows.Forms.Panel();
            this.SearchButton = new System.Windows.Forms.Button();
            this.SurnameSearchTextBox = new System.Windows.Forms.TextBox();
            this.SurnameSearchLabel = new System.Windows.Forms.Label();
            this.SurnameSearchCodeTextBox = new System.Windows.Forms.TextBox();
            this.SurNameCodeLabel = new System.Windows.Forms.Label();
            this.CancelSearchButton = new System.Windows.Forms.Button();
            this.OkSearchButton = new System.Windows.Forms.Button();
            this.SearchLabel = new System.Windows.Forms.Label();
            this.FindGridView = new System.Windows.Forms.DataGridView();
            this.MainPanel.SuspendLayout();
            this.FindPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FindGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // MainPanel
            // 
            this.MainPanel.BackColor = System.Drawing.Color.White;
            this.MainPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MainPanel.Controls.Add(this.CategoryComboBox);
            this.MainPanel.Controls.Add(this.Categorylabel);
            this.MainPanel.Controls.Add(this.SubCasteComboBox);
            this.MainPanel.Controls.Add(this.SubCastelabel);
            this.MainPanel.Controls.Add(this.CasteComboBox);
            this.MainPanel.Controls.Add(this.SurnameOrderTextBox);
            this.MainPanel.Controls.Add(this.ReligionComboBox);
            this.MainPanel.Controls.Add(this.StdMorederindexLabel);
            this.MainPanel.Controls.Add(this.CasteLabel);
            this.MainPanel.Controls.Add(this.ReligionLabel);
            this.MainPanel.Controls.Add(this.SurNameEngLabel);
            this.MainPanel.Controls.Add(this.SurnameEngTextBox);
            this.MainPanel.Controls.Add(this.SurnameLabel);
            this.MainPanel.Controls.Add(this.SurnameTextBox);
            this.MainPanel.Controls.Add(this.IdTextBox);
            this.MainPanel.Controls.Add(this.StdMNoLabel);
            this.MainPanel.Controls.Add(this.SurnameNoTextBox);
            this.MainPanel.Location = new System.Drawing.Point(12, 2);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(523, 282);
            this.MainPanel.TabIndex = 0;
            // 
            // CategoryComboBox
            // 
            this.CategoryComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CategoryComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CategoryComboBox.FormattingEnabled = true;
            this.CategoryComboBox.Location = new System.Drawing.Point(163, 206);
            this.CategoryComboBox.Name = "CategoryComboBox";
            this.CategoryComboBox.Size = new System.Drawing.Size(307, 21);
            this.CategoryComboBox.TabIndex = 8;
            // 
            // Categorylabel
            // 
            this.Categorylabel.Location = new System.Drawing.Point(0, 207);
            this.Categorylabel.Name = "Categorylabel";
            this.Categorylabel.Size = new System.Drawing.Size(152, 18);
            this.Categorylabel.TabIndex = 26;
            this.Categorylabel.Tag = "";
            this.Categorylabel.Text = "Category :";
            this.Categorylabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // SubCasteComboBox
            // 
            this.SubCasteComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.SubCasteComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.SubCasteComboBox.FormattingEnabled = true;
            this.SubCasteComboBox.Location = new System.Drawing.Point(163, 179);
            this.SubCasteComboBox.Name = "SubCasteComboBox";
            this.SubCasteComboBox.Size = new System.Drawing.Size(307, 21);
            this.SubCasteComboBox.TabIndex = 7;
            // 
            // SubCastelabel
            // 
            this.SubCastelabel.Location = new System.Drawing.Point(0, 180);
            this.SubCastelabel.Name = "SubCastelabel";
            this.SubCastelabel.Size = new System.Drawing.Size(152, 18);
            this.SubCastelabel.TabIndex = 24;
            this.SubCastelabel.Tag = "";
            this.SubCastelabel.Text = "Sub Caste :";
            this.SubCastelabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // CasteComboBox
            // 
            this.CasteComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CasteComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CasteComboBox.FormattingEnabled = true;
            this.CasteComboBox.Location = new System.Drawing.Point(163, 152);
            this.CasteComboBox.Name = "CasteComboBox";
            this.CasteComboBox.Size = new System.Drawing.Size(307, 21);
            this.CasteComboBox.TabIndex = 6;
            // 
            // SurnameOrderTextBox
            // 
            this.SurnameOrderTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SurnameOrderTextBox.Location = new System.Drawing.Point(163, 233);
            this.SurnameOrderTextBox.Name = "SurnameOrderTextBox";
            this.SurnameOrderTextBox.Size = new System.Drawing.Size(307, 20);
            this.SurnameOrderTextBox.TabIndex = 9;
            this.SurnameOrderTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SurnameOrderTextBox_KeyPress);
            // 
            // ReligionComboBox
            // 
            this.ReligionComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.ReligionComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.ReligionComboBox.FormattingEnabled = true;
            this.ReligionComboBox.Location = new System.Drawing.Point(163, 124);
            this.ReligionComboBox.Name = "ReligionComboBox";
            this.ReligionComboBox.Size = new System.Drawing.Size(307, 21);
            this.ReligionComboBox.TabIndex = 5;
            // 
            // StdMorederindexLabel
            // 
            this.StdMorederindexLabel.Location = new System.Drawing.Point(0, 234);
            this.StdMorederindexLabel.Name = "StdMorederindexLabel";
            this.StdMorederindexLabel.Size = new System.Drawing.Size(152, 18);
            this.StdMorederindexLabel.TabIndex = 22;
            this.StdMorederindexLabel.Tag = "";
            this.StdMorederindexLabel.Text = "Order Index :";
            this.StdMorederindexLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // CasteLabel
            // 
            this.CasteLabel.Location = new System.Drawing.Point(0, 153);
            this.CasteLabel.Name = "CasteLabel";
            this.CasteLabel.Size = new System.Drawing.Size(152, 18);
            this.CasteLabel.TabIndex = 20;
            this.CasteLabel.Tag = "";
            this.CasteLabel.Text = "Caste :";
            this.CasteLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // ReligionLabel
            // 
            this.ReligionLabel.Location = new System.Drawing.Point(0, 125);
            this.ReligionLabel.Name = "ReligionLabel";
            this.ReligionLabel.Size = new System.Drawing.Size(152, 18);
            this.ReligionLabel.TabIndex = 16;
            this.ReligionLabel.Tag = "";
            this.ReligionLabel.Text = "Religion :";
            this.ReligionLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // SurNameEngLabel
            // 
            this.SurNameEngLabel.Location = new System.Drawing.Point(0, 97);
            this.SurNameEngLabel.Name = "SurNameEngLabel";
            this.SurNameEngLabel.Size = new System.Drawing.Size(152, 18);
            this.SurNameEngLabel.TabIndex = 14;
            this.SurNameEngLabel.Tag = "";
            this.SurNameEngLabel.Text = "SurName English :";
            this.SurNameEngLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // SurnameEngTextBox
            // 
            this.SurnameEngTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SurnameEngTextBox.Location = new System.Drawing.Point(163, 96);
            this.SurnameEngTextBox.Name = "SurnameEngTextBox";
            this.SurnameEngTextBox.Size = new System.Drawing.Size(307, 20);
            this.SurnameEngTextBox.TabIndex = 4;
            this.SurnameEngTextBox.Tag = "3";
            // 
            // SurnameLabel
            // 
            this.SurnameLabel.Location = new System.Drawing.Point(0, 71);
            this.SurnameLabel.Name = "SurnameLabel";
            this.SurnameLabel.Size = new System.Drawing.Size(152, 18);
            this.SurnameLabel.TabIndex = 9;
            this.SurnameLabel.Tag = "";
            this.SurnameLabel.Text = "Surname :";
            this.SurnameLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // SurnameTextBox
            // 
            this.SurnameTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SurnameTextBox.Location = new System.Drawing.Point(163, 70);
            this.SurnameTextBox.Name = "SurnameTextBox";
            this.SurnameTextBox.Size = new System.Drawing.Size(307, 20);
            this.SurnameTextBox.TabIndex = 3;
            this.SurnameTextBox.Validated += new System.EventHandler(this.SurnameTextBox_Validated);
            // 
            // IdTextBox
            // 
            this.IdTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.IdTextBox.Location = new System.Drawing.Point(163, 3);
            this.IdTextBox.Name = "IdTextBox";
            this.IdTextBox.Size = new System.Drawing.Size(209, 20);
            this.IdTextBox.TabIndex = 1;
            this.IdTextBox.Visible = false;
            // 
            // StdMNoLabel
            // 
            this.StdMNoLabel.Location = new System.Drawing.Point(0, 46);
            this.StdMNoLabel.Name = "StdMNoLabel";
            this.StdMNoLabel.Size = new System.Drawing.Size(152, 18);
            this.StdMNoLabel.TabIndex = 4;
            this.StdMNoLabel.Tag = "";
            this.StdMNoLabel.Text = "No :";
            this.StdMNoLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // SurnameNoTextBox
            // 
            this.SurnameNoTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SurnameNoTextBox.Location = new System.Drawing.Point(163, 45);
            this.SurnameNoTextBox.Name = "SurnameNoTextBox";
            this.SurnameNoTextBox.Size = new System.Drawing.Size(307, 20);
            this.SurnameNoTextBox.TabIndex = 2;
            this.SurnameNoTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SurnameNoTextBox_KeyPress);
            // 
            // FindPanel
            // 
            this.FindPanel.BackColor = System.Drawing.Color.White;
            this.FindPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FindPanel.Controls.Add(this.SearchButton);
            this.FindPanel.Controls.Add(this.SurnameSearchTextBox);
            this.FindPanel.Controls.Add(this.SurnameSearchLabel);
            this.FindPanel.Controls.Add(this.SurnameSearchCodeTextBox);
            this.FindPanel.Controls.Add(this.SurNameCodeLabel);
            this.FindPanel.Controls.Add(this.CancelSearchButton);
            this.FindPanel.Controls.Add(this.OkSearchButton);
            this.FindPanel.Controls.Add(this.SearchLabel);
            this.FindPanel.Controls.Add(this.FindGridView);
            this.FindPanel.Location = new System.Drawing.Point(541, 6);
            this.FindPanel.Name = "FindPanel";
            this.FindPanel.Size = new System.Drawing.Size(490, 355);
            this.FindPanel.TabIndex = 3;
            // 
            // SearchButton
            // 
            this.SearchButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SearchButton.Location = new System.Drawing.Point(377, 27);
            this.SearchButton.Name = "SearchButton";
            this.SearchButton.Size = new System.Drawing.Size(69, 25);
            this.SearchButton.TabIndex = 12;
            this.SearchButton.Tag = "";
            this.SearchButton.Text = "Search";
            this.SearchButton.UseVisualStyleBackColor = true;
            this.SearchButton.Click += new System.EventHandler(this.SearchButton_Click);
            // 
            // SurnameSearchTextBox
            // 
            this.SurnameSearchTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SurnameSearchTextBox.Location = new System.Drawing.Point(253, 29);
            this.SurnameSearchTextBox.Name = "SurnameSearchTextBox";
            this.SurnameSearchTextBox.Size = new System.Drawing.Size(107, 20);
            this.SurnameSearchTextBox.TabIndex = 11;
            // 
            // SurnameSearchLabel
            // 
            this.SurnameSearchLabel.Location = new System.Drawing.Point(165, 31);
            this.SurnameSearchLabel.Name = "SurnameSearchLabel";
            this.SurnameSearchLabel.Size = new System.Drawing.Size(84, 16);
            this.SurnameSearchLabel.TabIndex = 26;
            this.SurnameSearchLabel.Tag = "";
            this.SurnameSearchLabel.Text = "Surname :";
            this.SurnameSearchLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // SurnameSearchCodeTextBox
            // 
            this.SurnameSearchCodeTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SurnameSearchCodeTextBox.Location = new System.Drawing.Point(54, 29);
            this.SurnameSearchCodeTextBox.Name = "SurnameSearchCodeTextBox";
            this.SurnameSearchCodeTextBox.Size = new System.Drawing.Size(107, 20);
            this.SurnameSearchCodeTextBox.TabIndex = 10;
            // 
            // SurNameCodeLabel
            // 
            this.SurNameCodeLabel.Location = new System.Drawing.Point(3, 31);
            this.SurNameCodeLabel.Name = "SurNameCodeLabel";
            this.SurNameCodeLabel.Size = new System.Drawing.Size(48, 17);
            this.SurNameCodeLabel.TabIndex = 23;
            this.SurNameCodeLabel.Tag = "";
            this.SurNameCodeLabel.Text = "Code :";
            this.SurNameCodeLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // CancelSearchButton
            // 
            this.CancelSearchButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CancelSearchButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelSearchButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CancelSearchButton.Location = new System.Drawing.Point(262, 325);
            this.CancelSearchButton.Name = "CancelSearchButton";
            this.CancelSearchButton.Size = new System.Drawing.Size(69, 25);
            this.CancelSearchButton.TabIndex = 8;
            this.CancelSearchButton.Tag = "";
            this.CancelSearchButton.Text = "Cancel";
            this.CancelSearchButton.UseVisualStyleBackColor = true;
            this.CancelSearchButton.Click += new System.EventHandler(this.CacenlSearchButton_Click);
            // 
            // OkSearchButton
            // 
            this.OkSearchButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.OkSearchButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.OkSearchButton.Location = new System.Drawing.Point(178, 325);
            this.OkSearchButton.Name = "OkSearchButton";
            this.OkSearchButton.Size = new System.Drawing.Size(69, 25);
            this.OkSearchButton.TabIndex = 7;
            this.OkSearchButton.Tag = "";
            this.OkSearchButton.Text = "Ok";
            this.OkSearchButton.UseVisualStyleBackColor = true;
            this.OkSearchButton.Click += new System.EventHandler(this.OkSearchButton_Click);
            // 
            // SearchLabel
            // 
            this.SearchLabel.AutoSize = true;
            this.SearchLabel.Location = new System.Drawing.Point(10, 0);
            this.SearchLabel.Name = "SearchLabel";
            this.SearchLabel.Size = new System.Drawing.Size(47, 13);
            this.SearchLabel.TabIndex = 4;
            this.SearchLabel.Tag = "";
            this.SearchLabel.Text = "Search :";
            // 
            // FindGridView
            // 
            this.FindGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.FindGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.FindGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.FindGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.FindGridView.Location = new System.Drawing.Point(13, 56);
            this.FindGridView.Name = "FindGridView";
            this.FindGridView.Size = new System.Drawing.Size(462, 251);
            this.FindGridView.TabIndex = 0;
            this.FindGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.FindGridView_CellDoubleClick);
            // 
            // SurnameMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1106, 569);
            this.ControlBox = false;
            this.Controls.Add(this.FindPanel);
            this.Controls.Add(this.MainPanel);
            this.Name = "SurnameMaster";
            this.Activated += new System.EventHandler(this.SurnameMaster_Activated);
            this.Load += new System.EventHandler(this.SurnameMaster_Load);
            this.MainPanel.ResumeLayout(false);
            this.MainPanel.PerformLayout();
            this.FindPanel.ResumeLayout(false);
            this.FindPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FindGridView)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
        #endregion

        private Panel MainPanel;
        private Label StdMNoLabel;
        private TextBox SurnameNoTextBox;
        /// <summary>
        /// Hidden in the designer and disabled after add; it holds the surnameId key that the
        /// duplicate check and the row binding use.
        /// </summary>
        private TextBox IdTextBox;
        private Panel FindPanel;
        private Button CancelSearchButton;
        private Button OkSearchButton;
        private Label SearchLabel;
        /// <summary>
        /// Its hidden first column supplies the id that OkSearchButton_Click sends to EventMng.
        /// </summary>
        private DataGridView FindGridView;
        private Label SurnameLabel;
        private TextBox SurnameTextBox;
        private TextBox SurnameEngTextBox;
        private Label ReligionLabel;
        private Label SurNameEngLabel;
        private ComboBox CasteComboBox;
        /// <summary>
        /// The last registered data control; its value is scoped per language by
        /// EventMng_AfterAddNew.
        /// </summary>
        private TextBox SurnameOrderTextBox;
        private ComboBox ReligionComboBox;
        private Label StdMorederindexLabel;
        private Label CasteLabel;
        private Label SurnameSearchLabel;
        private TextBox SurnameSearchCodeTextBox;
        private Label SurNameCodeLabel;
        private TextBox SurnameSearchTextBox;
        private Button SearchButton;
        private ComboBox CategoryComboBox;
        private Label Categorylabel;
        private ComboBox SubCasteComboBox;
        private Label SubCastelabel;
    }
}
