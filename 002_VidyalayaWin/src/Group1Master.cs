/*
 * Edits rows of the mstGroup1 table: a hidden Id, a number, a code, four descriptions and an order
 * index, always scoped to the language id cached under "LngId". The form does not save records
 * itself. PageLoadEvent maps each text box to a column in DCObj, configures the shared
 * clsEventManager and hands the mappings to MDIMain. The MDI toolbar then drives the public
 * EventMng_* callbacks, and these refuse an action by raising the static clsEventManager Cancel,
 * Handled and Skip flags. The find panel runs the filtered query into FindGridView. Ok or a
 * double-click passes the chosen row's Id back through SearchRowIDValue and the btnViewOk form
 * event.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;

namespace VidyalayaWin
{
    public partial class Group1Master : Form, EventAddNew, EventMng_AfterAddNew, EventMng_AfterEdit, EventMng_Validate, EventMng_Find, EventMng_AfterSave, EventMng_Save, EventMng_Edit, EventMng_GetAllMaxValue, EventMng_PrintReport, EventMng_ExitForm
    {
        /// <summary>
        /// Set to "mstGroup1" in PageLoadEvent, and EventMng_GetAllMaxValue reads it, so that
        /// callback depends on the load having run first.
        /// </summary>
        public string mvarMainTable = string.Empty;

        /// <summary>
        /// Scratch text that each field mapping in PageLoadEvent overwrites before passing it on as
        /// that field's validation message.
        /// </summary>
        string sErrorText = string.Empty;
        string sErrorTextGuj = string.Empty;
        public string mvarMenuName = string.Empty;
        string ExistingBusRoot = string.Empty;
        string AccessFrom = string.Empty;
        string SSQL = string.Empty;

        /// <summary>
        /// One clsDataManager per edited field, each pairing a control with its column name and
        /// error message; the finished list goes to MDIMain.passList.
        /// </summary>
        List<clsDataManager> DCObj = new List<clsDataManager>();

        DbConnect DbConnectObj = new DbConnect();
        MDIMain MDIMainObj = new MDIMain();
        private ModMain ModMainObj = new ModMain();

        private Common CommonObj = new Common();
        /// <summary>
        /// Per-form settings for the shared toolbar logic; it is stored in AppGlobel.Cache under
        /// "EventMng" on load and on every activation.
        /// </summary>
        private clsEventManager EventMng = new clsEventManager();
        private AuditHelper AuditHelperObj = new AuditHelper();
        #region Code For All the events

        public Group1Master()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs every time the form is activated, so the layout, the find grid columns and the
        /// cache entry are rebuilt each time, not only once.
        /// </summary>
        private void Group1Master_Activated(object sender, EventArgs e)
        {
            try
            {

              
                FindPanel.BorderStyle = BorderStyle.FixedSingle;
                MainPanel.BorderStyle = BorderStyle.FixedSingle;

                FindPanel.Top = 25;
                // The find panel is inset 100 px from the left and is 200 px narrower than the
                // form, so a 700 px wide form gives a 500 px panel.
                FindPanel.Width = CommonObj.checknullint((this.Width - 200).ToString());
                FindPanel.Left = 100;
                FindPanel.Height = this.Height - 75;
                FindPanel.Visible = false;

                // The grid gets a 25 px margin on each side inside the panel, e.g. 450 px wide in
                // a 500 px panel.
                CommonObj.CenterMainFrame(MainPanel, this,null);
                FindGridView.Left = 25;
                FindGridView.Width = FindPanel.Width - 50;
                // The Ok button is anchored to the panel's bottom, so after the resize above its
                // Top follows the new height, and the grid ends 10 px above it; with the designer
                // values this gives 325 - 59 - 10 = 256 px.
                FindGridView.Height = OkSearchButton.Top - FindGridView.Top - 10;
                // Columns are rebuilt here instead of once at load; ArrangeFindGrid clears the
                // columns first, so repeated activation does not duplicate them.
                ArrangeFindGrid();
                // Sets the cached "EventMng" entry to this form's manager again each time the form
                // comes to the front.
                AppGlobel.Cache.Insert("EventMng", EventMng);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex);

            }
        }

        private void Group1Master_Load(object sender, EventArgs e)
        {


            PageLoadEvent();
        }

        /// <summary>
        /// Sets up the event manager and the field mappings in one pass; every EventMng_* callback
        /// and the toolbar depend on this having run.
        /// </summary>
        public void PageLoadEvent()
        {
            try
            {


                clsDataManager tmp = new clsDataManager();
                // Static flag, so it affects print availability for the shared manager, not only
                // this instance.
                clsEventManager.IsPrintEnable = false;

                EventMng.mvarMenuName = mvarMenuName;
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;

                EventMng.IsDirty = false;     // To indicate that the form contains some unsaved data

                EventMng.HasDept = false;     // Does not have the deptid field
                EventMng.HasOrg = false;      // Doeas not have the orgid field
                EventMng.HasLng = true;       // Have the lngId field
                // The language id read here from the cache is the same one that later filters
                // every max-id, duplicate and find query.
                EventMng.DataControls.LngId = CommonObj.checknullShort(AppGlobel.Cache["LngId"].ToString());
                EventMng.DataControls.LastControlName = "OrderIndexTextBox";
                // First and last control names are given as strings, so they must match control
                // Name values exactly to be found.
                EventMng.DataControls.FirstControlName = "txtno";
                EventMng.DataControls.SearchGridName = this.FindGridView.Name;    // Initialise the Search Grid name
                EventMng.DataControls.TableRowIDField = "Id";       // Initialize the Table's RowId Field (which is used to get the Primary Key)
                EventMng.DataControls.MainTable = "mstGroup1";
                mvarMainTable = EventMng.DataControls.MainTable;
                tmp.TableRowIDField = "Id";

                // Now add the data manager controls for all the required fields

                //Code for Row
                tmp = new clsDataManager();
                // The Id mapping carries no error message; the row key comes from GetMaxId in the
                // add callbacks rather than from typing.
                tmp.Add(txtid, "Id", "", false, "", true,"", "");
                DCObj.Add(tmp);
             
                sErrorText = "Please Enter the Code !!!";
                tmp = new clsDataManager();
                tmp.Add(txtCode, "Code", "", false, sErrorText, true,"", sErrorTextGuj);
                DCObj.Add(tmp);



                sErrorText = "Please Enter the No. !!!";
                tmp = new clsDataManager();
                // The fourth argument is true for codeNo and the four description fields and false
                // for Id, Code and ORDERINDEX.
                tmp.Add(txtno, "codeNo", "", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(tmp);


                sErrorText = "Please Enter The Discription In Group 1 !!!";
                tmp = new clsDataManager();
                tmp.Add(txtGroup1, "cDesc1", "", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(tmp);


                sErrorText = "Please Enter The Discription In Group 2 !!!";
                tmp = new clsDataManager();
                tmp.Add(txtGroup2, "cDesc2", "", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(tmp);


                sErrorText = "Please Enter The Discription In Group 3 !!!";
                tmp = new clsDataManager();
                tmp.Add(txtGroup3, "cDesc3", "", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(tmp);

                sErrorText = "Please Enter The Discription In Group 4 !!!";
                tmp = new clsDataManager();
                tmp.Add(txtgroup4, "cDesc4", "", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(tmp);

                tmp = new clsDataManager();
                // No new message is assigned before this mapping, so sErrorText still holds the
                // Group 4 text here.
                tmp.Add(txtorderindex, "ORDERINDEX", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(tmp);



                // Set the main panel and Find Panel's names 
                EventMng.MainFrameName = MainPanel.Name;
                EventMng.FindFrameName = FindPanel.Name;

                // Lock form's editing
                CommonObj.UpdateFormEditLock(this, false);

                this.KeyPreview = true;

                // Calling the color scheme function
                CommonObj.ApplyColorScheme(this);

                SetLabelCaption();
                AppGlobel.Cache.Insert("EventMng", EventMng);
                MDIMain MDIMainObj = new MDIMain();

                // A fresh MDIMain instance receives the mapping list; the DCObj passed here must
                // already hold every field, because mappings added later are not sent.
                MDIMainObj.passList(DCObj);
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), Ex);
            }
        }
        /// <summary>
        /// Marks every main-panel caption red, and when the cached LngId is "2" replaces the
        /// captions of the fields and the search controls with the alternate text set below.
        /// </summary>
        void SetLabelCaption()
        {
            NoLabel.ForeColor = Color.Red;
            CodeLabel.ForeColor = Color.Red;
            lblG1.ForeColor = Color.Red;
            lblG2.ForeColor = Color.Red;
            lblG3.ForeColor = Color.Red;
            lblG4.ForeColor = Color.Red;
            lblOrderIndex.ForeColor = Color.Red;
           
            // Any LngId other than "2" keeps the English captions from the designer.
            if (AppGlobel.Cache["LngId"].ToString() == "2")
            {
                CodeLabel.Text = "»íÅ";
                lblG1.Text = "½ýçÍ-1";
                lblG2.Text = "½ýçÍ-2";
                lblG3.Text = "½ýçÍ-3";
                lblG4.Text = "½ýçÍ-4";
                NoLabel.Text = "»íÅ Ìï.";
                SearchLabel.Text = "×íË";
                CancelSearchButton.Text = "»ënÖÔ";
                OkSearchButton.Text = "áí»ë";
                SearchCodeLabel.Text = "»íÅ";
                DescLabel.Text = "ãÕ½È";
                SearchButton.Text = "×íË";
                lblOrderIndex.Text = "»ýÑ ÌïÏÓ";
            }
        }
        /// <summary>
        /// Blocks deletion while ModMain.gvarChangeYear is set; otherwise it records the deleted
        /// key in DeleteRecord and does not itself remove the mstGroup1 row.
        /// </summary>
        public void EventMng_Delete()
        {
            try
            {
                if (ModMain.gvarChangeYear)
                {
                    MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
                long DeleteId;
                // An empty or non-numeric Id box fails TryParse, so nothing is written to
                // DeleteRecord.
                if (long.TryParse(txtid.Text, out DeleteId))
                {
                    // Writes the table name and the numeric Id, e.g. ('mstGroup1', 42) for Id 42.
                    DbConnectObj.GetDataSet("insert into DeleteRecord values ('mstGroup1'," + DeleteId + ")");
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex);

            }
        }
        /// <summary>
        /// Raising Cancel, Handled and Skip together tells the event manager to abandon the add
        /// while the year-change lock is on.
        /// </summary>
        public void EventMng_AddNew()
        {
            try
            {
                if (ModMain.gvarChangeYear)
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
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex);

            }
        }

        /// <summary>
        /// With gVarDisplayAutoMasterNo at 1, the new record is prefilled with whatever GetMaxId
        /// returns for each key column; with any other value the boxes are left as they are.
        /// </summary>
        public void EventMng_AfterAddNew()
        {
            try
            {
                if (ModMain.gVarDisplayAutoMasterNo == 1)
                {

                    // The Id lookup has no language filter, so it spans the whole table, while the
                    // three lookups below are limited to the current lngid.
                    txtid.Text = DbConnectObj.GetMaxId("id", this.EventMng.DataControls.MainTable, "").ToString();
                    txtid.Enabled = false;

                    txtno.Text = DbConnectObj.GetMaxId("codeNo", "mstgroup1", " lngid= " + AppGlobel.Cache["LngId"].ToString()).ToString();
                    txtCode.Text = DbConnectObj.GetMaxId("Code", "mstgroup1", " lngid= " + AppGlobel.Cache["LngId"].ToString()).ToString();
                    txtorderindex.Text = DbConnectObj.GetMaxId("Orderindex", "mstgroup1", " lngid= " + AppGlobel.Cache["LngId"].ToString()).ToString();
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex);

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
        /// Rejects a save whose order index is already taken within the same language. In add mode
        /// any matching row blocks it; in edit mode the row being edited is excluded, so editing Id
        /// 5 while keeping order index 3 passes unless another row, say Id 8, also has 3.
        /// </summary>
        public void EventMng_Validate()
        {
            try
            {
                DataSet rsTemp;
                string strSQL;

                if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                {
                    rsTemp = new DataSet();

                    // Single quotes are doubled so that the text box values stay inside their SQL
                    // string literals.
                    strSQL = " Select Id From mstGroup1 Where ORDERINDEX = '" + this.txtorderindex.Text.Replace("'", "''") + "' and lngId = " + AppGlobel.Cache["LngId"];

                    rsTemp = DbConnectObj.GetDataSet(strSQL);

                    if (rsTemp != null)
                    {
                        if (CommonObj.Checknullds(rsTemp))
                        {
                            MessageBox.Show("Orderno Already Exist !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            clsEventManager.Cancel = true;
                            clsEventManager.Handled = true;
                            clsEventManager.Skip = true;
                            return;
                        }
                    }
                }

                if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
                {
                    rsTemp = new DataSet();

                    strSQL = " Select Id From mstGroup1 Where ORDERINDEX = '" + this.txtorderindex.Text.Replace("'", "''") + "' and Id <> '" + this.txtid.Text.Replace("'", "''") + "' and lngId = " + AppGlobel.Cache["LngId"];

                    rsTemp = DbConnectObj.GetDataSet(strSQL);

                    if (rsTemp != null)
                    {
                        if (CommonObj.Checknullds(rsTemp))
                        {
                            MessageBox.Show("Order no Already in Use !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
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
                // Any exception while checking also cancels, so the save does not go ahead after a
                // failed check.
                clsEventManager.Cancel = true;
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Only acts when AccessFrom is empty and quick entry mode is on. It resets the form to
        /// blank and replays a toolbar click: "AddSave" after an add, "Next" after an edit.
        /// </summary>
        public void EventMng_AfterSave()
        {
            try
            {
                if (AccessFrom == "")
                {
                    //Add new record 
                    if (ModMain.gVarQuickEntryMode)
                    {
                        ToolStripButton tsb;
                        if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                        {

                            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                            this.MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);


                            // The ToolStripButton is never shown; it only carries the Name that
                            // toolStrip1_ItemClicked receives, as if that toolbar item had been
                            // clicked.
                            tsb = new ToolStripButton();
                            tsb.Name = "AddSave";
                            this.MDIMainObj.toolStrip1_ItemClicked(tsb, null);
                            // Cancel is raised after the replayed click has been passed on.
                            clsEventManager.Cancel = true;
                        }
                        else if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
                        {
                            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                            this.MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);

                            tsb = new ToolStripButton();
                            tsb.Name = "Next";
                            this.MDIMainObj.toolStrip1_ItemClicked(tsb, null);
                            clsEventManager.Cancel = true;
                        }
                    }
                   
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex);

            }

        }

        public void EventMng_Edit()
        {
            try
            {
                if (ModMain.gvarChangeYear)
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
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex);

            }
        }

        /// <summary>
        /// Refreshes only the hidden Id box, with no language filter, unlike EventMng_AfterAddNew.
        /// </summary>
        public void EventMng_GetAllMaxValue()
        {
            this.txtid.Text = DbConnectObj.GetMaxId("Id", this.mvarMainTable, "").ToString();
        }

        public void EventMng_Save()
        {
            try
            {
                txtorderindex.Text = txtorderindex.Text;
                txtno.Text = txtno.Text;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex);

            }
        }

        /// <summary>
        /// Exports the current rows of the find grid using the MDI parent's CurrentUILabel text; if
        /// MdiParent is not an MDIMain the cast throws and the error is logged.
        /// </summary>
        public void EventMng_PrintReport()
        {
            try
            {
                ModMainObj.ExcelExport(FindGridView, ((MDIMain)this.MdiParent).CurrentUILabel.Text, false, false, "");
            }
            catch (Exception Ex)
            {

                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), Ex, true);
            }
        }

        public void EventMng_ExitForm()
        {
            this.Close();
        }


        #endregion

        #region Find Code

        /// <summary>
        /// Builds the find query in SSQL, binds the result to the grid and clears Handled and
        /// Cancel so the event manager carries on. Both search boxes are optional prefix filters,
        /// and with both empty every row of the current language is listed.
        /// </summary>
        public void EventMng_Find()
        {
            try
            {
                SSQL = "Select  codeno, Id,code,cdesc1,cdesc2,cdesc3,cdesc4,ORDERINDEX From  mstGroup1 WHERE LngId=" + AppGlobel.Cache["LngId"] + "";


                if (this.SearchCodeTextBox.Text != "")
                {

                    // Prefix match: a search code of AB becomes Code like 'AB%'.
                    SSQL = SSQL + " AND Code like '" + this.SearchCodeTextBox.Text.Replace("'", "''") + "%'";
                }
                if (this.SearchDescTextBox.Text != "")
                {

                    // The description search matches only cDesc1, not the other three description
                    // columns.
                    SSQL = SSQL + " AND cDesc1 like '" + this.SearchDescTextBox.Text.Replace("'", "''") + "%'";
                }

                DataTable dt1 = new DataTable();
                
                // The grid does not generate its own columns, so only the columns built by
                // ArrangeFindGrid appear, bound by DataPropertyName, whatever order the SELECT
                // lists them in.
                dt1 = DbConnectObj.GetDataSet(SSQL).Tables[0];




                FindGridView.DataSource = dt1;
                clsEventManager.Handled = false;
                clsEventManager.Cancel = false;
            }

            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex);

            }
        }
        #endregion

        /// <summary>
        /// Sends the view-cancel form event; any exception is swallowed and the handler simply
        /// returns.
        /// </summary>
        private void CacenlSearchButton_Click(object sender, EventArgs e)
        {
            try
            {
                MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewCancel, false, true);
            }
            catch
            {
                return;
            }
        }

        /// <summary>
        /// Takes the hidden Id of the row holding the first selected cell and sends the view-ok
        /// form event so the event manager loads that record.
        /// </summary>
        private void OkSearchButton_Click(object sender, EventArgs e)
        {
            try
            {
                long RowIdValue = 0;

                // With an empty grid there is nothing to load, so the handler returns before
                // SelectedCells[0] is read.
                if (FindGridView.Rows.Count <= 0)
                {
                    return;
                }
                int RowIndex = FindGridView.SelectedCells[0].RowIndex;
                // Cells[0] is the hidden Id column because ArrangeFindGrid adds it first; a
                // selected row with Id 17 sets SearchRowIDValue to "17".
                RowIdValue = long.Parse(FindGridView.Rows[RowIndex].Cells[0].Value.ToString());

                // An Id of 0 is treated as no selection and nothing is loaded.
                if (RowIdValue == 0)
                {
                    return;
                }

                EventMng.DataControls.SearchRowIDValue = RowIdValue.ToString();

                MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewOk, false, true);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex);
            }
        }
        /// <summary>
        /// A double-click acts like pressing Ok, using the current selection rather than the
        /// clicked cell's row.
        /// </summary>
        private void FindGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (FindGridView.Rows.Count > 0)
                OkSearchButton_Click(null, null);
        }

        /// <summary>
        /// Rebuilds the grid columns from scratch, with captions chosen by the cached LngId; both
        /// branches add the same columns in the same order.
        /// </summary>
        private void ArrangeFindGrid()
        {
            try
            {
                DataGridViewColumn column = new DataGridViewTextBoxColumn();
                // Without this, binding a DataTable would append its own columns and the fixed
                // column order the Ok handler relies on would be lost.
                FindGridView.AutoGenerateColumns = false;
                FindGridView.Columns.Clear();

              
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {


                    // Id must stay the first column, because OkSearchButton_Click reads Cells[0]
                    // as the record key.
                    column = new DataGridViewTextBoxColumn();
                    column.Name = "Id";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "Id";
                    FindGridView.Columns.Add(column);
                    column.Visible = false;


                    column = new DataGridViewTextBoxColumn();
                    column.Name = "codeNo";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "»íÅ Ìï.";
                    FindGridView.Columns.Add(column);


                    column = new DataGridViewTextBoxColumn();
                    column.Name = "Code";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "»íÅ";
                    FindGridView.Columns.Add(column);


                    column = new DataGridViewTextBoxColumn();
                    column.Name = "ORDERINDEX";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "»ýÑ Ìï.";
                    FindGridView.Columns.Add(column);

                    column = new DataGridViewTextBoxColumn();
                    column.Name = "cDesc1";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "ãÕ½È1";
                    FindGridView.Columns.Add(column);

                    column = new DataGridViewTextBoxColumn();
                    column.Name = "cDesc2";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "ãÕ½È2";
                    FindGridView.Columns.Add(column);

                    column = new DataGridViewTextBoxColumn();
                    column.Name = "cDesc3";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "ãÕ½È3";
                    FindGridView.Columns.Add(column);

                    column = new DataGridViewTextBoxColumn();
                    column.Name = "cDesc4";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "ãÕ½È4";
                    FindGridView.Columns.Add(column);


                

                }
              
                else
                {


                    column = new DataGridViewTextBoxColumn();
                    column.Name = "Id";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "Id";
                    FindGridView.Columns.Add(column);
                    column.Visible = false;


                    column = new DataGridViewTextBoxColumn();
                    column.Name = "codeNo";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "Code No";
                    FindGridView.Columns.Add(column);

                    column = new DataGridViewTextBoxColumn();
                    column.Name = "Code";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "Code";
                    FindGridView.Columns.Add(column);

                    column = new DataGridViewTextBoxColumn();
                    column.Name = "ORDERINDEX";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "Order No";
                    FindGridView.Columns.Add(column);

                    column = new DataGridViewTextBoxColumn();
                    column.Name = "cDesc1";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "Group 1";
                    FindGridView.Columns.Add(column);

                    column = new DataGridViewTextBoxColumn();
                    column.Name = "cDesc2";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "Group 2";
                    FindGridView.Columns.Add(column);


                    column = new DataGridViewTextBoxColumn();
                    column.Name = "cDesc3";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "Group 3";
                    FindGridView.Columns.Add(column);


                    column = new DataGridViewTextBoxColumn();
                    column.Name = "cDesc4";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "Group 4";
                    FindGridView.Columns.Add(column);
                }
                // Only the Code column uses the English font for its cells; every other column
                // uses the default font, and all headers use the optional font.
                for (int i = 0; i < FindGridView.Columns.Count; i++)
                {
                    if (FindGridView.Columns[i].Name == "Code")
                    {
                        FindGridView.Columns[i].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName_English, (float)ModMain.gVarDefaultFontSize_English);
                        FindGridView.Columns[i].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, (float)ModMain.gVarDefaultFontOptionalSize);
                    }
                    else
                    {
                        FindGridView.Columns[i].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName, (float)ModMain.gVarDefaultFontSize);
                        FindGridView.Columns[i].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, (float)ModMain.gVarDefaultFontOptionalSize);
                    }
                }

                CommonObj.ArrangeDatagrid(FindGridView);

                // The grid is made read-only with no row adding or deleting, and the Id column is
                // hidden again after ArrangeDatagrid.
                FindGridView.AllowUserToResizeRows = false;
                FindGridView.AllowUserToAddRows = false;
                FindGridView.AllowUserToDeleteRows = false;
                FindGridView.ReadOnly = true;
                FindGridView.Columns["Id"].Visible = false;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex);
            }

        }
        /// <summary>
        /// Lets through only control keys, digits and '.'; other keys are marked handled and
        /// dropped, so 1.5 can be typed but a letter cannot, and repeated dots are not checked.
        /// </summary>
        private void OrderIndexTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!(char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar) || (e.KeyChar == '.')))
                {
                    e.Handled = true;
                }

            }
            catch
            {
            }
        }

        private void NoTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!(char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar) || (e.KeyChar == '.')))
                {
                    e.Handled = true;
                }

            }
            catch
            {
            }
        }
        /// <summary>
        /// Runs the same query that the toolbar's find action uses.
        /// </summary>
        private void SearchButton_Click(object sender, EventArgs e)
        {
            EventMng_Find();
        }
    }
}
