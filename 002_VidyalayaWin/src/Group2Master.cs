/*
 * Maintains rows of table mstGroup2 (Id, codeNo, Code, the eight description columns cDesc1 to
 * cDesc8, and ORDERINDEX), always scoped to the LngId value held in AppGlobel.Cache. On Load,
 * PageLoadEvent binds each text box to its column through a list of clsDataManager entries, hands
 * that list to an MDIMain instance, and places the form's clsEventManager in the cache under
 * "EventMng". Each public EventMng_* method implements one of the interfaces the class declares.
 * Several of them report back by setting the static Cancel, Handled and Skip flags on
 * clsEventManager. A separate find panel loads matching rows into FindGridView. Picking a row
 * passes its Id through EventMng.DataControls.SearchRowIDValue before the view-OK toolbar event is
 * raised.
 */
using System;
using VidyalayaWin;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Reflection;
using System.Drawing;


namespace VidyalayaWin
{
    /// <summary>
    /// The first column of FindGridView must stay Id, because OkSearchButton_Click reads the record
    /// key from cell 0 of the selected row, and ArrangeFindGrid adds Id first in both language
    /// branches.
    /// </summary>
    public class Group2Master : System.Windows.Forms.Form, EventAddNew, EventMng_AfterAddNew, EventMng_AfterEdit, EventMng_Validate, EventMng_Find, EventMng_AfterSave, EventMng_Save, EventMng_Edit, EventMng_GetAllMaxValue, EventMng_PrintReport, EventMng_ExitForm
    {
        #region Constructor

        /// <summary>
        /// Only builds the controls here; nothing is bound or queried until the Load event runs
        /// PageLoadEvent.
        /// </summary>
        public Group2Master()
        {
            InitializeComponent();
        }

        #endregion Constructor

        #region Declaration

        /// <summary>
        /// Set to "mstGroup2" in PageLoadEvent and read by EventMng_GetAllMaxValue, so it is still
        /// empty before Load has run.
        /// </summary>
        public string mvarMainTable = string.Empty;

        /// <summary>
        /// Scratch message reassigned before each clsDataManager registration in PageLoadEvent;
        /// sErrorTextGuj is never reassigned in this class, so every registration receives its
        /// initial value.
        /// </summary>
        private string sErrorText = string.Empty;
        private string sErrorTextGuj = string.Empty;

        /// <summary>
        /// Copied into EventMng during PageLoadEvent, so the caller must set it before the form is
        /// shown.
        /// </summary>
        public string mvarMenuName = string.Empty;

        string ExistingBusRoot = string.Empty;
        /// <summary>
        /// Only compared with the empty string in EventMng_AfterSave; nothing in this class assigns
        /// it, so the quick-entry branch there depends only on the mode flags.
        /// </summary>
        string AccessFrom = string.Empty;
        /// <summary>
        /// Shared query text, rebuilt from scratch by EventMng_Validate and EventMng_Find on every
        /// call.
        /// </summary>
        string SSQL = string.Empty;
        /// <summary>
        /// Holds one clsDataManager per bound control, added in the order Id, No, Code, Group 1 to
        /// 8, then Order Index.
        /// </summary>
        private List<clsDataManager> DCObj = new List<clsDataManager>();

        private DbConnect DbConnectObj = new DbConnect();
        /// <summary>
        /// A new MDIMain created with the form, separate from this.MdiParent, which
        /// EventMng_PrintReport uses instead; the toolbar calls in AfterSave and the search buttons
        /// go through this instance.
        /// </summary>
        private MDIMain MDIMainObj = new MDIMain();
        private ModMain ModMainObj = new ModMain();

        private Common CommonObj = new Common();
        /// <summary>
        /// This form's own event manager. It is published to AppGlobel.Cache under "EventMng" on
        /// both Load and Activated.
        /// </summary>
        private clsEventManager EventMng = new clsEventManager();
        private AuditHelper AuditHelperObj = new AuditHelper();

        private System.ComponentModel.IContainer components = null;

        #endregion Declaration

        #region Events

        /// <summary>
        /// Runs each time the form becomes active, so layout, grid columns and the cache entry are
        /// all redone on every activation. For example, a form 600 wide and 500 high gets a
        /// FindPanel 550 by 400 at (25, 25), and a grid 500 wide.
        /// </summary>
        private void Group2Master_Activated(object sender, EventArgs e)
        {
            try
            {
                FindPanel.BorderStyle = BorderStyle.FixedSingle;
                MainPanel.BorderStyle = BorderStyle.FixedSingle;
                FindPanel.Top = 25;
                FindPanel.Width = CommonObj.checknullint((this.Width - 50).ToString());
                FindPanel.Left = 25;
                FindPanel.Height = this.Height - 100;
                // The find panel starts hidden on every activation; the main panel is centred in
                // the form instead.
                FindPanel.Visible = false;
                CommonObj.CenterMainFrame(MainPanel, this, null);

                FindGridView.Left = 25;
                FindGridView.Width = FindPanel.Width - 50;
                // Stretches the grid from its current top down to 10 pixels above the OK button,
                // which is anchored to the panel bottom.
                FindGridView.Height = OkSearchButton.Top - FindGridView.Top - 10;

                // Rebuilt here rather than once, so the headers follow the current LngId each time
                // the form is activated.
                ArrangeFindGrid();

                // Re-inserting under the same key keeps the "EventMng" entry pointing at this
                // form's manager after it regains focus.
                AppGlobel.Cache.Insert("EventMng", EventMng);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void Group2Master_Load(object sender, EventArgs e)
        {
            PageLoadEvent();
        }

        /// <summary>
        /// Order matters here: the EventMng settings and the table name are fixed first, then each
        /// field is registered, then panel names, colours and captions are applied. Only after that
        /// is the manager cached and the list passed on. If the cached LngId is missing, the
        /// ToString call throws, and the rest of the setup is skipped and only logged.
        /// </summary>
        public void PageLoadEvent()
        {
            try
            {
                clsDataManager dmgr = new clsDataManager();

                // A static flag, so it applies to whatever shares clsEventManager, not just this
                // form.
                clsEventManager.IsPrintEnable = false;
                EventMng.mvarMenuName = this.mvarMenuName;
                // The form opens in blank mode; EventMng_Validate and EventMng_AfterSave branch on
                // this shared static mode.
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;

                EventMng.IsDirty = false;
                EventMng.HasDept = false;
                EventMng.HasOrg = false;
                EventMng.HasLng = true;
                EventMng.DataControls.LngId = CommonObj.checknullShort(AppGlobel.Cache["LngId"].ToString());
                // Boundary control names are passed as plain strings, so renaming a control
                // requires updating these strings too.
                EventMng.DataControls.LastControlName = "OrderIndexTextBox";
                EventMng.DataControls.FirstControlName = "txtno";
                EventMng.DataControls.SearchGridName = "FindGridView";
                // Row key column and table used by the manager; EventMng_AfterAddNew reads
                // MainTable back when it seeds txtid.
                EventMng.DataControls.TableRowIDField = "Id";
                EventMng.DataControls.MainTable = "mstGroup2";
                mvarMainTable = "mstGroup2";

                dmgr.TableRowIDField = "Id";

                #region Id

                dmgr = new clsDataManager();
                // The Id entry passes false as its fourth argument, as do codeNo and ORDERINDEX,
                // while Code and every cDesc entry pass true.
                dmgr.Add(txtid, "Id", "", false, "", true, "", "");
                DCObj.Add(dmgr);

                #endregion Id

                #region No

                sErrorText = "Please Enter the No. !!!";

                dmgr = new clsDataManager();
                // Binds txtno to column codeNo; NoTextBox_KeyPress limits what can be typed into
                // it.
                dmgr.Add(txtno, "codeNo", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(dmgr);

                #endregion No

                #region Code

                sErrorText = "Please Enter the Code !!!";

                dmgr = new clsDataManager();
                dmgr.Add(txtCode, "Code", "", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(dmgr);

                #endregion Code

                #region Group1

                sErrorText = "Please Enter The Discription In Group 1 !!!";

                dmgr = new clsDataManager();
                dmgr.Add(txtGroup1, "cDesc1", "", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(dmgr);

                #endregion Group1

                #region Group2

                sErrorText = "Please Enter The Discription In Group 2 !!!";

                dmgr = new clsDataManager();
                dmgr.Add(txtGroup2, "cDesc2", "", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(dmgr);

                #endregion Group2

                #region Group3

                sErrorText = "Please Enter The Discription In Group 3 !!!";

                dmgr = new clsDataManager();
                dmgr.Add(txtGroup3, "cDesc3", "", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(dmgr);

                #endregion Group3

                #region Group4

                sErrorText = "Please Enter The Discription In Group 4 !!!";

                dmgr = new clsDataManager();
                dmgr.Add(txtGroup4, "cDesc4", "", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(dmgr);

                #endregion Group4

                #region Group5

                sErrorText = "Please Enter The Discription In Group 5 !!!";

                dmgr = new clsDataManager();
                dmgr.Add(txtGroup5, "cDesc5", "", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(dmgr);

                #endregion Group5

                #region Group6

                sErrorText = "Please Enter The Discription In Group 6 !!!";

                dmgr = new clsDataManager();
                dmgr.Add(txtGroup6, "cDesc6", "", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(dmgr);

                #endregion Group6

                #region Group7

                sErrorText = "Please Enter The Discription In Group 7 !!!";

                dmgr = new clsDataManager();
                dmgr.Add(txtGroup7, "cDesc7", "", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(dmgr);

                #endregion Group7

                #region Group8

                sErrorText = "Please Enter The Discription In Group 8 !!!";

                dmgr = new clsDataManager();
                dmgr.Add(txtGroup8, "cDesc8", "", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(dmgr);

                #endregion Group8

                #region Order_Index

                dmgr = new clsDataManager();
                dmgr.Add(txtorderindex, "ORDERINDEX", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(dmgr);

                #endregion Order_Index

                // These strings must match the Name properties set in InitializeComponent for
                // MainPanel and FindPanel.
                EventMng.MainFrameName = "MainPanel";
                EventMng.FindFrameName = "FindPanel";

                CommonObj.UpdateFormEditLock(this, false);

                // KeyPreview lets the form receive key events before the focused control does.
                this.KeyPreview = true;

                CommonObj.ApplyColorScheme(this);

                // Runs after ApplyColorScheme, so the red label colours set there are applied
                // last.
                SetLabelCaption();
                AppGlobel.Cache.Insert("EventMng", EventMng);

                // This local variable hides the MDIMainObj field, so a second fresh MDIMain
                // instance receives DCObj through passList.
                MDIMain MDIMainObj = new MDIMain();
                MDIMainObj.passList(DCObj);

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Colours the labels of the registered fields red, including Order Index. When the cached
        /// LngId is the string "2", it also replaces the captions of labels and search buttons with
        /// the strings below. Otherwise the captions set in InitializeComponent stay.
        /// </summary>
        private void SetLabelCaption()
        {
            CodeLabel.ForeColor = System.Drawing.Color.Red;
            lblG1.ForeColor = System.Drawing.Color.Red;
            lblG2.ForeColor = System.Drawing.Color.Red;
            lblG3.ForeColor = System.Drawing.Color.Red;
            lblG4.ForeColor = System.Drawing.Color.Red;
            lblG5.ForeColor = System.Drawing.Color.Red;
            lblG6.ForeColor = System.Drawing.Color.Red;
            lblG7.ForeColor = System.Drawing.Color.Red;
            lblG8.ForeColor = System.Drawing.Color.Red;
            lblOrderIndex.ForeColor = System.Drawing.Color.Red;

            if (AppGlobel.Cache["LngId"].ToString() == "2")
            {
                CodeLabel.Text = "»íÅ";
                NoLabel.Text = "»íÅ Ìï.";
                SearchLabel.Text = "×íË";
                CancelSearchButton.Text = "»ënÖÔ";
                OkSearchButton.Text = "áí»ë";
                SearchCodeLabel.Text = "»íÅ";
                DescLabel.Text = "ãÕ½È";
                SearchButton.Text = "×íË";
                lblG1.Text = "½ýçÍ-1";
                lblG2.Text = "½ýçÍ-2";
                lblG3.Text = "½ýçÍ-3";
                lblG4.Text = "½ýçÍ-4";
                lblG5.Text = "½ýçÍ-5";
                lblG6.Text = "½ýçÍ-6";
                lblG7.Text = "½ýçÍ-7";
                lblG8.Text = "½ýçÍ-8";
                lblOrderIndex.Text = "»ýÑ ÌïÏÓ";
            }
        }

        /// <summary>
        /// During a year change it shows a warning, sets all three static flags and returns before
        /// any database work. Otherwise it inserts the table name and the current txtid text into
        /// DeleteRecord. This method issues no statement against mstGroup2 itself.
        /// </summary>
        public void EventMng_Delete()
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
                // txtid.Text is placed into the statement unquoted. If it is empty, the text
                // becomes values ('mstGroup2',), which is not valid SQL, and any exception that
                // follows is only logged.
                DbConnectObj.GetDataSet("insert into DeleteRecord values ('mstGroup2'," + this.txtid.Text + ")");

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Only applies the year-change guard: warning, all three flags set, and an early return;
        /// with no year change it does nothing.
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
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Seeds a new record. Id is read across the whole table (empty filter), while codeNo and
        /// Orderindex are filtered with lngid = current LngId, so each LngId keeps its own
        /// numbering. txtCode is filled by the same codeNo query as txtno, so both normally start
        /// with the same value.
        /// </summary>
        public void EventMng_AfterAddNew()
        {
            try
            {
                txtid.Text = DbConnectObj.GetMaxId("Id", EventMng.DataControls.MainTable, "").ToString();
                // The key box is disabled once seeded, so the user cannot change the Id of the
                // record being added.
                txtid.Enabled = false;
                txtno.Text = DbConnectObj.GetMaxId("codeNo", "mstGroup2", " lngid= " + AppGlobel.Cache["LngId"].ToString()).ToString();
                txtCode.Text = DbConnectObj.GetMaxId("codeNo", "mstGroup2", " lngid= " + AppGlobel.Cache["LngId"].ToString()).ToString();
                txtorderindex.Text = DbConnectObj.GetMaxId("Orderindex", "mstGroup2", " lngid= " + AppGlobel.Cache["LngId"].ToString()).ToString();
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
            catch
            {
            }
        }

        /// <summary>
        /// Enforces a unique ORDERINDEX per LngId. In add mode, any existing row with that order
        /// value blocks the save. In edit mode the current Id is excluded. For example, editing Id
        /// 7 and keeping its own order 3 passes, but if Id 9 already has 3 the save is blocked.
        /// </summary>
        public void EventMng_Validate()
        {
            try
            {

                DataSet DS;

                if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                {
                    DS = new DataSet();
                    // Doubling single quotes keeps input such as 1'2 inside the SQL literal; the
                    // LngId value is appended unquoted.
                    SSQL = " Select Id From mstGroup2 Where ORDERINDEX = '" + txtorderindex.Text.Replace("'", "''") + "' and lngId = " + AppGlobel.Cache["LngId"];
                    DS = DbConnectObj.GetDataSet(SSQL);
                    if (DS != null)
                    {
                        // A result that Checknullds accepts is taken to mean a clashing row
                        // exists, which sets all three flags and stops the save.
                        if (CommonObj.Checknullds(DS))
                        {
                            MessageBox.Show("Orderno Already Exist !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            clsEventManager.Cancel = true;
                            clsEventManager.Handled = true;
                            clsEventManager.Skip = true;
                            return;
                        }
                    }
                }

                if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
                {
                    DS = new DataSet();
                    // Same check as add mode, plus Id <> current txtid, so the record being edited
                    // does not clash with itself.
                    SSQL = " Select Id From mstGroup2 Where ORDERINDEX = '" + txtorderindex.Text.Replace("'", "''") + "' and Id <> " + txtid.Text + " and lngId = " + AppGlobel.Cache["LngId"];
                    DS = DbConnectObj.GetDataSet(SSQL);
                    if (DS != null)
                    {
                        if (CommonObj.Checknullds(DS))
                        {
                            MessageBox.Show("Order no Already in Use !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            clsEventManager.Cancel = true;
                            clsEventManager.Handled = true;
                            clsEventManager.Skip = true;
                            return;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // On any exception Cancel is set, so a check that cannot run stops the save
                // instead of letting it through.
                clsEventManager.Cancel = true;
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Acts only when AccessFrom is empty and ModMain.gVarQuickEntryMode is on. After an add,
        /// it resets to blank mode and simulates a toolbar click on an item named "AddSave". After
        /// an edit, it does the same with an item named "Next". In both cases it then sets Cancel.
        /// </summary>
        public void EventMng_AfterSave()
        {
            try
            {
                if (AccessFrom == "")
                {
                    if (ModMain.gVarQuickEntryMode == true)
                    {
                        if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                        {

                            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                            MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);

                            // A throwaway button carries only the Name that toolStrip1_ItemClicked
                            // receives; the event args are passed as null.
                            ToolStripButton objTSB;
                            objTSB = new ToolStripButton();
                            objTSB.Name = "AddSave";
                            MDIMainObj.toolStrip1_ItemClicked(objTSB, null);

                            clsEventManager.Cancel = true;
                        }
                        else if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
                        {
                            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                            MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);

                            ToolStripButton objTSB;
                            objTSB = new ToolStripButton();
                            objTSB.Name = "Next";
                            MDIMainObj.toolStrip1_ItemClicked(objTSB, null);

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

        /// <summary>
        /// Same year-change guard as AddNew and Delete: warning, all three flags set, and an early
        /// return.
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
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Reads the table name from mvarMainTable, so it relies on PageLoadEvent having run;
        /// GetMaxId is called with an empty filter, so it spans every LngId.
        /// </summary>
        public void EventMng_GetAllMaxValue()
        {
            try
            {
                txtid.Text = DbConnectObj.GetMaxId("Id", this.mvarMainTable, "").ToString();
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
        /// Exports whatever FindGridView currently shows, so the output reflects the last Find; the
        /// title comes from the MDI parent's CurrentUILabel. If the form has no MdiParent, that
        /// access throws and the exception is logged with the final argument true.
        /// </summary>
        public void EventMng_PrintReport()
        {
            try
            {
                ModMainObj.ExcelExport(FindGridView, ((MDIMain)(this.MdiParent)).CurrentUILabel.Text, false, false, "");
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Closing runs Dispose through the normal form lifecycle.
        /// </summary>
        public void EventMng_ExitForm()
        {
            this.Close();
        }

        /// <summary>
        /// Always filters on the current LngId, then adds prefix filters when the search boxes are
        /// non-empty. For example, code AB and description Sc give AND Code like 'AB%' AND cDesc1
        /// like 'Sc%'. The SELECT order does not matter, because the grid binds by DataPropertyName
        /// to the columns built in ArrangeFindGrid.
        /// </summary>
        public void EventMng_Find()
        {
            try
            {
                SSQL = "Select  codeno, Id,code,cdesc1,cdesc2,cdesc3,cdesc4,cdesc5,cdesc6,cdesc7,cdesc8,ORDERINDEX from mstgroup2 WHERE LngId=" + AppGlobel.Cache["LngId"];
                if (SearchCodeTextBox.Text != "")
                {
                    SSQL = SSQL + " AND Code like '" + SearchCodeTextBox.Text.Replace("'", "''") + "%'";
                }

                if (SearchDescTextBox.Text != "")
                {
                    SSQL = SSQL + " AND cDesc1 like '" + SearchDescTextBox.Text.Replace("'", "''") + "%'";
                }

                DataTable DT = new DataTable();
                // If GetDataSet returns null or no table, this line throws, and the grid keeps its
                // previous rows while the error is logged.
                DT = DbConnectObj.GetDataSet(SSQL).Tables[0];
                FindGridView.DataSource = DT;
                // Both static flags are cleared only after the grid has been rebound; an exception
                // skips this.
                clsEventManager.Handled = false;
                clsEventManager.Cancel = false;

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Raises the view-cancel toolbar event through MDIMainObj; any exception is ignored.
        /// </summary>
        private void CacenlSearchButton_Click(object sender, EventArgs e)
        {
            try
            {
                MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewCancel, false, true);

            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Uses the row of the first selected cell and parses cell 0, which is the hidden Id
        /// column. An Id of 0 does nothing. An empty selection or a non-numeric cell throws, and
        /// the exception is only logged.
        /// </summary>
        private void OkSearchButton_Click(object sender, EventArgs e)
        {
            try
            {
                long iSearchRowID = 0;
                if (FindGridView.Rows.Count > 0)
                {
                    int i;
                    i = FindGridView.SelectedCells[0].RowIndex;
                    iSearchRowID = long.Parse(FindGridView.Rows[i].Cells[0].Value.ToString());

                    if (iSearchRowID == 0)
                        return;

                    // The chosen Id is stored before btnViewOk is raised, so it is in place when
                    // that event runs.
                    EventMng.DataControls.SearchRowIDValue = iSearchRowID.ToString();
                    MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewOk, false, true);

                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Reuses the OK logic; the null sender and args are never read there.
        /// </summary>
        private void FindGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (FindGridView.Rows.Count > 0)
                OkSearchButton_Click(null, null);

        }

        /// <summary>
        /// Clears and rebuilds the columns each time it is called. The two branches add the same
        /// columns in the same order (Id, ORDERINDEX, codeNo, Code, cDesc1 to cDesc8) and differ
        /// only in header text. Each column's Name equals its DataPropertyName, so it binds to the
        /// query column of that name.
        /// </summary>
        private void ArrangeFindGrid()
        {
            try
            {
                DataGridViewColumn DGVCol = new DataGridViewTextBoxColumn();
                // With AutoGenerateColumns off, a DataTable bound later shows only the columns
                // added here.
                FindGridView.AutoGenerateColumns = false;
                FindGridView.Columns.Clear();
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    DGVCol = new DataGridViewTextBoxColumn();
                    DGVCol.Name = "Id";
                    DGVCol.DataPropertyName = DGVCol.Name;
                    DGVCol.HeaderText = "Id";
                    FindGridView.Columns.Add(DGVCol);
                    // Hidden right after adding, and hidden again by name at the end after
                    // CommonObj.ArrangeDatagrid.
                    DGVCol.Visible = false;

                    DGVCol = new DataGridViewTextBoxColumn();
                    DGVCol.Name = "ORDERINDEX";
                    DGVCol.DataPropertyName = DGVCol.Name;
                    DGVCol.HeaderText = "»ýÑ Ìï.";
                    FindGridView.Columns.Add(DGVCol);

                    DGVCol = new DataGridViewTextBoxColumn();
                    DGVCol.Name = "codeNo";
                    DGVCol.DataPropertyName = DGVCol.Name;
                    DGVCol.HeaderText = "»íÅ Ìï.";
                    FindGridView.Columns.Add(DGVCol);

                    DGVCol = new DataGridViewTextBoxColumn();
                    DGVCol.Name = "Code";
                    DGVCol.DataPropertyName = DGVCol.Name;
                    DGVCol.HeaderText = "»íÅ";
                    FindGridView.Columns.Add(DGVCol);

                    DGVCol = new DataGridViewTextBoxColumn();
                    DGVCol.Name = "cDesc1";
                    DGVCol.DataPropertyName = DGVCol.Name;
                    DGVCol.HeaderText = "ãÕ½È1";
                    FindGridView.Columns.Add(DGVCol);

                    DGVCol = new DataGridViewTextBoxColumn();
                    DGVCol.Name = "cDesc2";
                    DGVCol.DataPropertyName = DGVCol.Name;
                    DGVCol.HeaderText = "ãÕ½È2";
                    FindGridView.Columns.Add(DGVCol);

                    DGVCol = new DataGridViewTextBoxColumn();
                    DGVCol.Name = "cDesc3";
                    DGVCol.DataPropertyName = DGVCol.Name;
                    DGVCol.HeaderText = "ãÕ½È3";
                    FindGridView.Columns.Add(DGVCol);

                    DGVCol = new DataGridViewTextBoxColumn();
                    DGVCol.Name = "cDesc4";
                    DGVCol.DataPropertyName = DGVCol.Name;
                    DGVCol.HeaderText = "ãÕ½È4";
                    FindGridView.Columns.Add(DGVCol);

                    DGVCol = new DataGridViewTextBoxColumn();
                    DGVCol.Name = "cDesc5";
                    DGVCol.DataPropertyName = DGVCol.Name;
                    DGVCol.HeaderText = "ãÕ½È5";
                    FindGridView.Columns.Add(DGVCol);

                    DGVCol = new DataGridViewTextBoxColumn();
                    DGVCol.Name = "cDesc6";
                    DGVCol.DataPropertyName = DGVCol.Name;
                    DGVCol.HeaderText = "ãÕ½È6";
                    FindGridView.Columns.Add(DGVCol);

                    DGVCol = new DataGridViewTextBoxColumn();
                    DGVCol.Name = "cDesc7";
                    DGVCol.DataPropertyName = DGVCol.Name;
                    DGVCol.HeaderText = "ãÕ½È7";
                    FindGridView.Columns.Add(DGVCol);

                    DGVCol = new DataGridViewTextBoxColumn();
                    DGVCol.Name = "cDesc8";
                    DGVCol.DataPropertyName = DGVCol.Name;
                    DGVCol.HeaderText = "ãÕ½È8";
                    FindGridView.Columns.Add(DGVCol);
                }
                else
                {
                    DGVCol = new DataGridViewTextBoxColumn();
                    DGVCol.Name = "Id";
                    DGVCol.DataPropertyName = DGVCol.Name;
                    DGVCol.HeaderText = "Id";
                    FindGridView.Columns.Add(DGVCol);
                    DGVCol.Visible = false;

                    DGVCol = new DataGridViewTextBoxColumn();
                    DGVCol.Name = "ORDERINDEX";
                    DGVCol.DataPropertyName = DGVCol.Name;
                    DGVCol.HeaderText = "Order No";
                    FindGridView.Columns.Add(DGVCol);

                    DGVCol = new DataGridViewTextBoxColumn();
                    DGVCol.Name = "codeNo";
                    DGVCol.DataPropertyName = DGVCol.Name;
                    DGVCol.HeaderText = "Code No";
                    FindGridView.Columns.Add(DGVCol);

                    DGVCol = new DataGridViewTextBoxColumn();
                    DGVCol.Name = "Code";
                    DGVCol.DataPropertyName = DGVCol.Name;
                    DGVCol.HeaderText = "Code";
                    FindGridView.Columns.Add(DGVCol);

                    DGVCol = new DataGridViewTextBoxColumn();
                    DGVCol.Name = "cDesc1";
                    DGVCol.DataPropertyName = DGVCol.Name;
                    DGVCol.HeaderText = "Group 1";
                    FindGridView.Columns.Add(DGVCol);

                    DGVCol = new DataGridViewTextBoxColumn();
                    DGVCol.Name = "cDesc2";
                    DGVCol.DataPropertyName = DGVCol.Name;
                    DGVCol.HeaderText = "Group 2";
                    FindGridView.Columns.Add(DGVCol);

                    DGVCol = new DataGridViewTextBoxColumn();
                    DGVCol.Name = "cDesc3";
                    DGVCol.DataPropertyName = DGVCol.Name;
                    DGVCol.HeaderText = "Group 3";
                    FindGridView.Columns.Add(DGVCol);

                    DGVCol = new DataGridViewTextBoxColumn();
                    DGVCol.Name = "cDesc4";
                    DGVCol.DataPropertyName = DGVCol.Name;
                    DGVCol.HeaderText = "Group 4";
                    FindGridView.Columns.Add(DGVCol);

                    DGVCol = new DataGridViewTextBoxColumn();
                    DGVCol.Name = "cDesc5";
                    DGVCol.DataPropertyName = DGVCol.Name;
                    DGVCol.HeaderText = "Group 5";
                    FindGridView.Columns.Add(DGVCol);

                    DGVCol = new DataGridViewTextBoxColumn();
                    DGVCol.Name = "cDesc6";
                    DGVCol.DataPropertyName = DGVCol.Name;
                    DGVCol.HeaderText = "Group 6";
                    FindGridView.Columns.Add(DGVCol);

                    DGVCol = new DataGridViewTextBoxColumn();
                    DGVCol.Name = "cDesc7";
                    DGVCol.DataPropertyName = DGVCol.Name;
                    DGVCol.HeaderText = "Group 7";
                    FindGridView.Columns.Add(DGVCol);

                    DGVCol = new DataGridViewTextBoxColumn();
                    DGVCol.Name = "cDesc8";
                    DGVCol.DataPropertyName = DGVCol.Name;
                    DGVCol.HeaderText = "Group 8";
                    FindGridView.Columns.Add(DGVCol);
                }

                // The Code column uses the English default font for its cells; every other column
                // uses the general default font. All headers use the optional font.
                for (int i = 0; i < FindGridView.Columns.Count; i++)
                {
                    if (FindGridView.Columns[i].Name == "Code")
                    {
                        FindGridView.Columns[i].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName_English, ModMain.gVarDefaultFontSize_English);
                        FindGridView.Columns[i].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                    }
                    else
                    {
                        FindGridView.Columns[i].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize);
                        FindGridView.Columns[i].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                    }
                }

                CommonObj.ArrangeDatagrid(FindGridView);

                FindGridView.AllowUserToResizeRows = false;
                FindGridView.AllowUserToAddRows = false;
                FindGridView.AllowUserToDeleteRows = false;
                // A read-only grid with no add or delete rows, so each visible row is a query
                // result and can only be picked.
                FindGridView.ReadOnly = true;
                FindGridView.Columns["Id"].Visible = false;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void OrderIndexTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Lets through control keys, digits and '.', and marks any other key as handled so it is
        /// dropped. For example, 'a' is blocked while '5' and Backspace pass. More than one '.' is
        /// accepted, and text pasted with Ctrl+V is not filtered by this check.
        /// </summary>
        private void NoTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar) && e.KeyChar != '.')
                {
                    e.Handled = true;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Runs the same query path as the toolbar Find, using the two search boxes.
        /// </summary>
        private void SearchButton_Click(object sender, EventArgs e)
        {
            this.EventMng_Find();
        }

        #endregion Events

        #region  Designer
        /// <summary>
        /// Disposes the components container only when disposing is true; the base Form disposes
        /// the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Controls
        private System.Windows.Forms.Panel MainPanel;
        private System.Windows.Forms.Label NoLabel;
        private System.Windows.Forms.TextBox txtid;
        private System.Windows.Forms.Panel FindPanel;
        private System.Windows.Forms.Button CancelSearchButton;
        private System.Windows.Forms.Button OkSearchButton;
        private System.Windows.Forms.Label SearchLabel;
        private System.Windows.Forms.DataGridView FindGridView;
        private Label CodeLabel;
        private TextBox txtCode;
        private Label lblG2;
        private TextBox txtGroup2;
        private Label lblG1;
        private TextBox txtGroup1;
        private Label lblG3;
        private TextBox txtGroup3;
        private TextBox txtno;
        private Label SearchCodeLabel;
        private TextBox SearchCodeTextBox;
        private TextBox SearchDescTextBox;
        private Label DescLabel;
        private Button SearchButton;
        private Label lblOrderIndex;
        private TextBox txtorderindex;
        private Label lblG4;
        private TextBox txtGroup4;
        private Label lblG8;
        private TextBox txtGroup8;
        private Label lblG7;
        private TextBox txtGroup7;
        private Label lblG6;
        private TextBox txtGroup6;
        private Label lblG5;
        private TextBox txtGroup5;
        #endregion

        #region InitializeComponent

        /// <summary>
        /// Builds MainPanel with the edit fields (txtid is hidden) and FindPanel with the search
        /// boxes, buttons and grid. It wires txtno to NoTextBox_KeyPress, txtGroup3 to
        /// OrderIndexTextBox_KeyPress, the Search, OK and Cancel buttons, the grid double-click,
        /// and the form's Activated and Load events.
        /// </summary>
        private void InitializeComponent()
        {
            this.MainPanel = new System.Windows.Forms.Panel();
            this.lblG8 = new System.Windows.Forms.Label();
            this.txtGroup8 = new System.Windows.Forms.TextBox();
            this.lblG7 = new System.Windows.Forms.Label();
            this.txtGroup7 = new System.Windows.Forms.TextBox();
            this.lblG6 = new System.Windows.Forms.Label();
            this.txtGroup6 = new System.Windows.Forms.TextBox();
            this.lblG5 = new System.Windows.Forms.Label();
            this.txtGroup5 = new System.Windows.Forms.TextBox();
            this.lblOrderIndex = new System.Windows.Forms.Label();
            this.txtorderindex = new System.Windows.Forms.TextBox();
            this.lblG4 = new System.Windows.Forms.Label();
            this.txtGroup4 = new System.Windows.Forms.TextBox();
            this.txtno = new System.Windows.Forms.TextBox();
            this.lblG3 = new System.Windows.Forms.Label();
            this.txtGroup3 = new System.Windows.Forms.TextBox();
            this.lblG2 = new System.Windows.Forms.Label();
            this.txtGroup2 = new System.Windows.Forms.TextBox();
            this.lblG1 = new System.Windows.Forms.Label();
            this.txtGroup1 = new System.Windows.Forms.TextBox();
            this.CodeLabel = new System.Windows.Forms.Label();
            this.txtCode = new System.Windows.Forms.TextBox();
            this.txtid = new System.Windows.Forms.TextBox();
            this.NoLabel = new System.Windows.Forms.Label();
            this.FindPanel = new System.Windows.Forms.Panel();
            this.SearchButton = new System.Windows.Forms.Button();
            this.SearchDescTextBox = new System.Windows.Forms.TextBox();
            this.DescLabel = new System.Windows.Forms.Label();
            this.SearchCodeTextBox = new System.Windows.Forms.TextBox();
            this.SearchCodeLabel = new System.Windows.Forms.Label();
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
            this.MainPanel.Controls.Add(this.lblG8);
            this.MainPanel.Controls.Add(this.txtGroup8);
            this.MainPanel.Controls.Add(this.lblG7);
            this.MainPanel.Controls.Add(this.txtGroup7);
            this.MainPanel.Controls.Add(this.lblG6);
            this.MainPanel.Controls.Add(this.txtGroup6);
            this.MainPanel.Controls.Add(this.lblG5);
            this.MainPanel.Controls.Add(this.txtGroup5);
            this.MainPanel.Controls.Add(this.lblOrderIndex);
            this.MainPanel.Controls.Add(this.txtorderindex);
            this.MainPanel.Controls.Add(this.lblG4);
            this.MainPanel.Controls.Add(this.txtGroup4);
            this.MainPanel.Controls.Add(this.txtno);
            this.MainPanel.Controls.Add(this.lblG3);
            this.MainPanel.Controls.Add(this.txtGroup3);
            this.MainPanel.Controls.Add(this.lblG2);
            this.MainPanel.Controls.Add(this.txtGroup2);
            this.MainPanel.Controls.Add(this.lblG1);
            this.MainPanel.Controls.Add(this.txtGroup1);
            this.MainPanel.Controls.Add(this.CodeLabel);
            this.MainPanel.Controls.Add(this.txtCode);
            this.MainPanel.Controls.Add(this.txtid);
            this.MainPanel.Controls.Add(this.NoLabel);
            this.MainPanel.Location = new System.Drawing.Point(12, 2);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(497, 340);
            this.MainPanel.TabIndex = 0;
            // 
            // lblG8
            // 
            this.lblG8.Location = new System.Drawing.Point(13, 275);
            this.lblG8.Name = "lblG8";
            this.lblG8.Size = new System.Drawing.Size(111, 18);
            this.lblG8.TabIndex = 33;
            this.lblG8.Tag = "";
            this.lblG8.Text = "Group 8 :";
            this.lblG8.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtGroup8
            // 
            this.txtGroup8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGroup8.Location = new System.Drawing.Point(131, 273);
            this.txtGroup8.Name = "txtGroup8";
            this.txtGroup8.Size = new System.Drawing.Size(307, 20);
            this.txtGroup8.TabIndex = 32;
            this.txtGroup8.Tag = "";
            // 
            // lblG7
            // 
            this.lblG7.Location = new System.Drawing.Point(13, 249);
            this.lblG7.Name = "lblG7";
            this.lblG7.Size = new System.Drawing.Size(111, 18);
            this.lblG7.TabIndex = 31;
            this.lblG7.Tag = "";
            this.lblG7.Text = "Group 7 :";
            this.lblG7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtGroup7
            // 
            this.txtGroup7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGroup7.Location = new System.Drawing.Point(131, 247);
            this.txtGroup7.Name = "txtGroup7";
            this.txtGroup7.Size = new System.Drawing.Size(307, 20);
            this.txtGroup7.TabIndex = 30;
            this.txtGroup7.Tag = "";
            // 
            // lblG6
            // 
            this.lblG6.Location = new System.Drawing.Point(13, 220);
            this.lblG6.Name = "lblG6";
            this.lblG6.Size = new System.Drawing.Size(111, 18);
            this.lblG6.TabIndex = 29;
            this.lblG6.Tag = "";
            this.lblG6.Text = "Group 6 :";
            this.lblG6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtGroup6
            // 
            this.txtGroup6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGroup6.Location = new System.Drawing.Point(131, 218);
            this.txtGroup6.Name = "txtGroup6";
            this.txtGroup6.Size = new System.Drawing.Size(307, 20);
            this.txtGroup6.TabIndex = 28;
            this.txtGroup6.Tag = "";
            // 
            // lblG5
            // 
            this.lblG5.Location = new System.Drawing.Point(13, 192);
            this.lblG5.Name = "lblG5";
            this.lblG5.Size = new System.Drawing.Size(111, 18);
            this.lblG5.TabIndex = 27;
            this.lblG5.Tag = "";
            this.lblG5.Text = "Group 5 :";
            this.lblG5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtGroup5
            // 
            this.txtGroup5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGroup5.Location = new System.Drawing.Point(131, 192);
            this.txtGroup5.Name = "txtGroup5";
            this.txtGroup5.Size = new System.Drawing.Size(307, 20);
            this.txtGroup5.TabIndex = 26;
            this.txtGroup5.Tag = "";
            // 
            // lblOrderIndex
            // 
            this.lblOrderIndex.Location = new System.Drawing.Point(13, 301);
            this.lblOrderIndex.Name = "lblOrderIndex";
            this.lblOrderIndex.Size = new System.Drawing.Size(111, 18);
            this.lblOrderIndex.TabIndex = 25;
            this.lblOrderIndex.Tag = "";
            this.lblOrderIndex.Text = "Order Index :";
            this.lblOrderIndex.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtorderindex
            // 
            this.txtorderindex.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtorderindex.Location = new System.Drawing.Point(131, 299);
            this.txtorderindex.Name = "txtorderindex";
            this.txtorderindex.Size = new System.Drawing.Size(307, 20);
            this.txtorderindex.TabIndex = 24;
            this.txtorderindex.Tag = "";
            // 
            // lblG4
            // 
            this.lblG4.Location = new System.Drawing.Point(13, 168);
            this.lblG4.Name = "lblG4";
            this.lblG4.Size = new System.Drawing.Size(111, 18);
            this.lblG4.TabIndex = 23;
            this.lblG4.Tag = "";
            this.lblG4.Text = "Group 4 :";
            this.lblG4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtGroup4
            // 
            this.txtGroup4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGroup4.Location = new System.Drawing.Point(131, 166);
            this.txtGroup4.Name = "txtGroup4";
            this.txtGroup4.Size = new System.Drawing.Size(307, 20);
            this.txtGroup4.TabIndex = 22;
            this.txtGroup4.Tag = "";
            // 
            // txtno
            // 
            this.txtno.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtno.Location = new System.Drawing.Point(131, 32);
            this.txtno.Name = "txtno";
            this.txtno.Size = new System.Drawing.Size(307, 20);
            this.txtno.TabIndex = 21;
            this.txtno.Tag = "";
            this.txtno.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NoTextBox_KeyPress);
            // 
            // lblG3
            // 
            this.lblG3.Location = new System.Drawing.Point(13, 142);
            this.lblG3.Name = "lblG3";
            this.lblG3.Size = new System.Drawing.Size(111, 18);
            this.lblG3.TabIndex = 19;
            this.lblG3.Tag = "";
            this.lblG3.Text = "Group 3 :";
            this.lblG3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtGroup3
            // 
            this.txtGroup3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGroup3.Location = new System.Drawing.Point(131, 140);
            this.txtGroup3.Name = "txtGroup3";
            this.txtGroup3.Size = new System.Drawing.Size(307, 20);
            this.txtGroup3.TabIndex = 18;
            this.txtGroup3.Tag = "";
            this.txtGroup3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OrderIndexTextBox_KeyPress);
            // 
            // lblG2
            // 
            this.lblG2.Location = new System.Drawing.Point(13, 113);
            this.lblG2.Name = "lblG2";
            this.lblG2.Size = new System.Drawing.Size(111, 18);
            this.lblG2.TabIndex = 16;
            this.lblG2.Tag = "";
            this.lblG2.Text = "Group 2 :";
            this.lblG2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtGroup2
            // 
            this.txtGroup2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGroup2.Location = new System.Drawing.Point(131, 111);
            this.txtGroup2.Name = "txtGroup2";
            this.txtGroup2.Size = new System.Drawing.Size(307, 20);
            this.txtGroup2.TabIndex = 15;
            this.txtGroup2.Tag = "";
            // 
            // lblG1
            // 
            this.lblG1.Location = new System.Drawing.Point(13, 85);
            this.lblG1.Name = "lblG1";
            this.lblG1.Size = new System.Drawing.Size(111, 18);
            this.lblG1.TabIndex = 14;
            this.lblG1.Tag = "";
            this.lblG1.Text = "Group 1 :";
            this.lblG1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtGroup1
            // 
            this.txtGroup1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGroup1.Location = new System.Drawing.Point(131, 85);
            this.txtGroup1.Name = "txtGroup1";
            this.txtGroup1.Size = new System.Drawing.Size(307, 20);
            this.txtGroup1.TabIndex = 13;
            this.txtGroup1.Tag = "";
            // 
            // CodeLabel
            // 
            this.CodeLabel.Location = new System.Drawing.Point(13, 58);
            this.CodeLabel.Name = "CodeLabel";
            this.CodeLabel.Size = new System.Drawing.Size(111, 18);
            this.CodeLabel.TabIndex = 9;
            this.CodeLabel.Tag = "";
            this.CodeLabel.Text = "Code :";
            this.CodeLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtCode
            // 
            this.txtCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCode.Location = new System.Drawing.Point(131, 58);
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(307, 20);
            this.txtCode.TabIndex = 8;
            this.txtCode.Tag = "3";
            // 
            // txtid
            // 
            this.txtid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtid.Location = new System.Drawing.Point(131, 7);
            this.txtid.Name = "txtid";
            this.txtid.Size = new System.Drawing.Size(209, 20);
            this.txtid.TabIndex = 1;
            this.txtid.Tag = "";
            this.txtid.Visible = false;
            // 
            // NoLabel
            // 
            this.NoLabel.Location = new System.Drawing.Point(13, 32);
            this.NoLabel.Name = "NoLabel";
            this.NoLabel.Size = new System.Drawing.Size(111, 18);
            this.NoLabel.TabIndex = 4;
            this.NoLabel.Tag = "";
            this.NoLabel.Text = "No :";
            this.NoLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // FindPanel
            // 
            this.FindPanel.BackColor = System.Drawing.Color.White;
            this.FindPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FindPanel.Controls.Add(this.SearchButton);
            this.FindPanel.Controls.Add(this.SearchDescTextBox);
            this.FindPanel.Controls.Add(this.DescLabel);
            this.FindPanel.Controls.Add(this.SearchCodeTextBox);
            this.FindPanel.Controls.Add(this.SearchCodeLabel);
            this.FindPanel.Controls.Add(this.CancelSearchButton);
            this.FindPanel.Controls.Add(this.OkSearchButton);
            this.FindPanel.Controls.Add(this.SearchLabel);
            this.FindPanel.Controls.Add(this.FindGridView);
            this.FindPanel.Location = new System.Drawing.Point(12, 352);
            this.FindPanel.Name = "FindPanel";
            this.FindPanel.Size = new System.Drawing.Size(497, 278);
            this.FindPanel.TabIndex = 3;
            // 
            // SearchButton
            // 
            this.SearchButton.Location = new System.Drawing.Point(410, 24);
            this.SearchButton.Name = "SearchButton";
            this.SearchButton.Size = new System.Drawing.Size(75, 23);
            this.SearchButton.TabIndex = 13;
            this.SearchButton.Tag = "";
            this.SearchButton.Text = "Search";
            this.SearchButton.UseVisualStyleBackColor = true;
            this.SearchButton.Click += new System.EventHandler(this.SearchButton_Click);
            // 
            // SearchDescTextBox
            // 
            this.SearchDescTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SearchDescTextBox.Location = new System.Drawing.Point(249, 24);
            this.SearchDescTextBox.Name = "SearchDescTextBox";
            this.SearchDescTextBox.Size = new System.Drawing.Size(135, 20);
            this.SearchDescTextBox.TabIndex = 12;
            this.SearchDescTextBox.Tag = "";
            // 
            // DescLabel
            // 
            this.DescLabel.AutoSize = true;
            this.DescLabel.Location = new System.Drawing.Point(203, 26);
            this.DescLabel.Name = "DescLabel";
            this.DescLabel.Size = new System.Drawing.Size(38, 13);
            this.DescLabel.TabIndex = 11;
            this.DescLabel.Tag = "";
            this.DescLabel.Text = "Desc :";
            // 
            // SearchCodeTextBox
            // 
            this.SearchCodeTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SearchCodeTextBox.Location = new System.Drawing.Point(71, 24);
            this.SearchCodeTextBox.Name = "SearchCodeTextBox";
            this.SearchCodeTextBox.Size = new System.Drawing.Size(121, 20);
            this.SearchCodeTextBox.TabIndex = 10;
            this.SearchCodeTextBox.Tag = "3";
            // 
            // SearchCodeLabel
            // 
            this.SearchCodeLabel.AutoSize = true;
            this.SearchCodeLabel.Location = new System.Drawing.Point(23, 27);
            this.SearchCodeLabel.Name = "SearchCodeLabel";
            this.SearchCodeLabel.Size = new System.Drawing.Size(38, 13);
            this.SearchCodeLabel.TabIndex = 9;
            this.SearchCodeLabel.Tag = "";
            this.SearchCodeLabel.Text = "Code :";
            // 
            // CancelSearchButton
            // 
            this.CancelSearchButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CancelSearchButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelSearchButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CancelSearchButton.Location = new System.Drawing.Point(262, 248);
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
            this.OkSearchButton.Location = new System.Drawing.Point(178, 248);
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
            this.SearchLabel.Location = new System.Drawing.Point(10, 5);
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
            this.FindGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.FindGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.FindGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.FindGridView.Location = new System.Drawing.Point(13, 59);
            this.FindGridView.Name = "FindGridView";
            this.FindGridView.Size = new System.Drawing.Size(469, 174);
            this.FindGridView.TabIndex = 0;
            this.FindGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.FindGridView_CellDoubleClick);
            // 
            // Group2Master
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(519, 494);
            this.ControlBox = false;
            this.Controls.Add(this.FindPanel);
            this.Controls.Add(this.MainPanel);
            this.Name = "Group2Master";
            this.Activated += new System.EventHandler(this.Group2Master_Activated);
            this.Load += new System.EventHandler(this.Group2Master_Load);
            this.MainPanel.ResumeLayout(false);
            this.MainPanel.PerformLayout();
            this.FindPanel.ResumeLayout(false);
            this.FindPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FindGridView)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #endregion
    }
}
