/*
 * Maintains rows of the mstSubject table for the current language, with an entry panel (MainPanel)
 * and a search panel (FindPanel) whose grid lists the subjects. PageLoadEvent maps each entry text
 * box to a column through a list of clsDataManager objects, configures a clsEventManager, and
 * hands both to MDIMain and AppGlobel.Cache; the toolbar logic then calls back into the EventMng_*
 * methods. Those callbacks report back only through the static clsEventManager.Cancel, Handled and
 * Skip flags, which every failing check sets together before returning. Validate enforces required
 * fields and per-language uniqueness of code, name, short name and order index, Delete refuses
 * while other tables still reference the subject, and the search grid lets the order index column
 * be edited and saved for every row at once.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;

namespace VidyalayaWin
{
    public partial class SubjectMaster : Form, EventAddNew, EventMng_AfterAddNew, EventMng_AfterEdit,
        EventMng_Validate, EventMng_Find, EventMng_AfterSave, EventMng_Save, EventMng_Edit, EventMng_Delete, EventMng_GetAllMaxValue, EventMng_PrintReport,
        EventMng_ExitForm
    {
        //Variables
        public string mvarMainTable = string.Empty;
        /// <summary>
        /// Passed unchanged as the message arguments of every clsDataManager.Add call in
        /// PageLoadEvent; no member of this class assigns them.
        /// </summary>
        private string sErrorText = string.Empty;
        private string sErrorTextGuj = string.Empty;
        /// <summary>
        /// Copied into EventMng.mvarMenuName during PageLoadEvent, so whoever opens the form must
        /// set it before Load fires.
        /// </summary>
        public string mvarMenuName = string.Empty;
        private string ExistingBusRoot = string.Empty;
        /// <summary>
        /// EventMng_AfterSave runs its quick-entry step only while this is empty; no member of this
        /// class assigns it.
        /// </summary>
        private string AccessFrom = string.Empty;
        /// <summary>
        /// Shared SQL text buffer for EventMng_Delete, EventMng_Find and btnSaveOrderIndex_Click;
        /// each one overwrites it completely before running it.
        /// </summary>
        private string SSQL = string.Empty;
        /// <summary>
        /// Together with the next two fields, this holds the values present when an edit began,
        /// captured by EventMng_AfterEdit. EventMng_Validate skips the first-stage duplicate lookup
        /// for a field whose text still equals its snapshot. They start empty, so on a first add
        /// every non-empty value counts as changed.
        /// </summary>
        private string OLDSUBJECT = "";
        private string OldSubjectShortName = "";
        private string OldSubjectCode = "";
        //Class
        private List<clsDataManager> DCObj = new List<clsDataManager>();
        /// <summary>
        /// Runs every SQL statement of the form and supplies the GetMaxId values used to prefill
        /// new records.
        /// </summary>
        private DbConnect DbConnectObj = new DbConnect();
        /// <summary>
        /// A separate MDIMain instance created by this form, not its MdiParent; it receives the
        /// toolbar status updates, the simulated toolbar clicks and the FormEvent calls from the
        /// search buttons.
        /// </summary>
        private MDIMain MDIMainObj = new MDIMain();
        private ModMain ModMainObj = new ModMain();
        private Common CommonObj = new Common();
        /// <summary>
        /// Configured in PageLoadEvent and published in AppGlobel.Cache under "EventMng", both on
        /// load and on every activation.
        /// </summary>
        private clsEventManager EventMng = new clsEventManager();
        private AuditHelper AuditHelperObj = new AuditHelper();
        /// <summary>
        /// Builds only the designer layout; the data mapping and manager setup wait until the Load
        /// event.
        /// </summary>
        public SubjectMaster()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Runs every time the form gains focus, not only once. It resizes the panels to the
        /// current form size, hides the search panel, rebuilds the grid columns and puts this
        /// form's EventMng back into the shared cache, so the cache entry follows whichever child
        /// form is active.
        /// </summary>
        private void MasterForm_Activated(object sender, EventArgs e)
        {
            try
            {
                this.FindPanel.BorderStyle = BorderStyle.FixedSingle;
                this.MainPanel.BorderStyle = BorderStyle.FixedSingle;
                this.FindPanel.Top = 25;
                // The search panel is half the form width and centred horizontally; a
                // 600-pixel-wide form, for example, gives a panel 300 wide with its left edge at
                // 300 - 150 = 150.
                this.FindPanel.Width = CommonObj.checknullint((this.Width * 0.5).ToString());
                this.FindPanel.Left = (this.Width / 2) - (this.FindPanel.Width / 2);
                // Leaves a 60-pixel margin below the panel's fixed top of 25.
                this.FindPanel.Height = this.Height - 60;
                // The search panel starts hidden on each activation; the entry panel is the
                // default view.
                this.FindPanel.Visible = false;
                CommonObj.CenterMainFrame(this.MainPanel, this, null);
                // The grid keeps a 25-pixel margin on each side of the panel and ends 10 pixels
                // above the Ok button, so the bottom buttons stay visible.
                this.FindGridView.Left = 25;
                this.FindGridView.Width = this.FindPanel.Width - 50;
                this.FindGridView.Height = this.OkSearchButton.Top - this.FindGridView.Top - 10;
                // Columns are rebuilt on every activation, which also drops any grid content left
                // from an earlier search.
                ArrangeFindGrid();
                AppGlobel.Cache.Insert("EventMng", EventMng);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Load delegates to PageLoadEvent, which does the one-time setup.
        /// </summary>
        private void MasterForm_Load(object sender, EventArgs e)
        {
            PageLoadEvent();
        }
        /// <summary>
        /// One-time setup that must finish before any toolbar action reaches the EventMng_*
        /// callbacks. It puts the form in blank mode, fills the manager's configuration, builds the
        /// control-to-column list and applies colours and captions.
        /// </summary>
        public void PageLoadEvent()
        {
            try
            {
                // The bulk order-index save stays disabled until EventMng_Find runs with both
                // search boxes empty.
                btnSaveOrderIndex.Enabled = false;
                clsDataManager DCObjTemp = new clsDataManager();
                clsEventManager.IsPrintEnable = false;
                EventMng.mvarMenuName = this.mvarMenuName;
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                EventMng.IsDirty = false;
                EventMng.HasDept = false;
                EventMng.HasOrg = false;
                EventMng.HasLng = true;
                // The language id comes from the global cache and is also used in every query of
                // this form, so all lookups, inserts and searches are limited to that language.
                EventMng.DataControls.LngId = CommonObj.checknullShort(AppGlobel.Cache["LngId"].ToString());
                // The first and last input controls and the search grid are given by control name
                // as strings, so renaming any of these controls in the designer requires changing
                // these strings too.
                EventMng.DataControls.LastControlName = "OrderIndexTextBox";
                EventMng.DataControls.FirstControlName = "NoTextBox";
                EventMng.DataControls.SearchGridName = "FindGridView";
                EventMng.DataControls.TableRowIDField = "Id";
                // EventMng.DataControls.MainTable is read back by EventMng_Validate, EventMng_Find
                // and EventMng_AfterAddNew to build their queries, so those queries follow this
                // single setting.
                EventMng.DataControls.MainTable = "mstSubject";
                DCObjTemp.TableRowIDField = "Id";
                DCObjTemp = new clsDataManager();
                // Each clsDataManager wraps exactly one control and its column; the Id box comes
                // first and the rest follow the visual order of the entry panel.
                DCObjTemp.Add(this.IdTextBox, "Id", "", false, "", true, "", "");
                DCObj.Add(DCObjTemp);
                DCObjTemp = new clsDataManager();
                // The No box is bound to the codeNo column; the Code box below is bound to a
                // separate Code column.
                DCObjTemp.Add(this.NoTextBox, "codeNo", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DCObjTemp);
                DCObjTemp = new clsDataManager();
                DCObjTemp.Add(this.CodeTextBox, "Code", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DCObjTemp);
                DCObjTemp = new clsDataManager();
                DCObjTemp.Add(this.SubjectNameTextBox, "cDesc", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DCObjTemp);
                DCObjTemp = new clsDataManager();
                // The short name is stored in the column sortName, which is the spelling the
                // validation queries use.
                DCObjTemp.Add(this.ShortNameTextBox, "sortName", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DCObjTemp);
                DCObjTemp = new clsDataManager();
                // The order index box is the last control named in LastControlName above.
                DCObjTemp.Add(this.OrderIndexTextBox, "ORDERINDEX", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DCObjTemp);
                // The manager finds the entry and search panels by these names, matching the
                // designer's Name properties.
                EventMng.MainFrameName = "MainPanel";
                EventMng.FindFrameName = "FindPanel";
                CommonObj.UpdateFormEditLock(this, false);
                // With KeyPreview set, the form sees key events before the focused control does.
                this.KeyPreview = true;
                CommonObj.ApplyColorScheme(this);
                SetLabelCaption();
                // Re-inserted after configuration so the cached manager carries the values set
                // above.
                AppGlobel.Cache.Insert("EventMng", EventMng);
                // This local MDIMain is a new instance, separate from the MDIMainObj field, and it
                // is the one given the control list.
                MDIMain MDIMainObj = new MDIMain();
                MDIMainObj.passList(DCObj);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Marks the four required fields (No, Code, Subject Name, Short Name) in red; Order Index
        /// is not required by EventMng_Validate and stays in its normal colour. When the cached
        /// language id is "2", the captions and button texts are replaced with the
        /// alternate-language strings shown here; for any other id the designer's English text
        /// remains.
        /// </summary>
        private void SetLabelCaption()
        {
            this.NoLabel.ForeColor = Color.Red;
            this.CodeLabel.ForeColor = Color.Red;
            this.SubjectNameLabel.ForeColor = Color.Red;
            this.ShortNameLabel.ForeColor = Color.Red;
            if (AppGlobel.Cache["LngId"].ToString() == "2")
            {
                this.CodeLabel.Text = "»íÅ";
                this.SubjectNameLabel.Text = "ãÕØÒ";
                this.ShortNameLabel.Text = "Ãçï»ç ÌâÑ";
                this.NoLabel.Text = "»íÅ Ìï.";
                this.SearchLabel.Text = "×íË";
                this.CancelSearchButton.Text = "»ënÖÔ";
                this.OkSearchButton.Text = "áí»ë";
                this.SearchCodeLabel.Text = "»íÅ";
                this.DescLabel.Text = "ãÕ½È";
                this.SearchButton.Text = "×íË";
                this.OrderIndexLabel.Text = "»ýÑ ÌïÏÓ";
                this.btnSaveOrderIndex.Text = "ÖëÕ";
            }
        }
        /// <summary>
        /// Pre-check before a new record starts: while the global year-change flag is set, it warns
        /// and raises all three manager flags so the add does not proceed.
        /// </summary>
        public void EventMng_AddNew()
        {
            try
            {
                if (ModMain.gvarChangeYear)
                {
                    System.Windows.Forms.MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Prefills a new record with whatever GetMaxId returns for each column. Id is looked up
        /// over the whole table with no filter, while No, Code and Order Index are looked up only
        /// among rows whose lngid is the current language.
        /// </summary>
        public void EventMng_AfterAddNew()
        {
            try
            {
                this.IdTextBox.Text = this.DbConnectObj.GetMaxId("Id", this.EventMng.DataControls.MainTable, "").ToString();
                // The Id box is hidden and disabled, so the generated Id cannot be changed by the
                // user.
                this.IdTextBox.Enabled = false;
                this.NoTextBox.Text = this.DbConnectObj.GetMaxId("codeNo", "mstSubject", " lngid= " + AppGlobel.Cache["LngId"].ToString()).ToString();
                // Code is seeded from the codeNo column, not from Code, so a new record shows the
                // same number in the No and Code boxes.
                this.CodeTextBox.Text = this.DbConnectObj.GetMaxId("codeNo", "mstSubject", " lngid= " + AppGlobel.Cache["LngId"].ToString()).ToString();
                this.OrderIndexTextBox.Text = this.DbConnectObj.GetMaxId("Orderindex", "mstSubject", " lngid= " + AppGlobel.Cache["LngId"].ToString()).ToString();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Runs once the form enters edit mode and records the original name, short name and code
        /// for the change checks in EventMng_Validate.
        /// </summary>
        public void EventMng_AfterEdit()
        {
            try
            {
                OLDSUBJECT = this.SubjectNameTextBox.Text;
                OldSubjectShortName = this.ShortNameTextBox.Text;
                OldSubjectCode = this.CodeTextBox.Text;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Checks run in a fixed order and the first failure warns, raises Cancel, Handled and
        /// Skip, moves focus to the field and returns: required fields first, then duplicate
        /// lookups for fields changed since EventMng_AfterEdit, then order-index use, then a full
        /// duplicate pass that depends on the mode. In add mode the full pass checks against every
        /// row of the language; in edit mode it excludes the record's own Id.
        /// </summary>
        public void EventMng_Validate()
        {
            try
            {
                DataSet ds;
                string strSQL;
                // Each required value is passed through CommonObj.checknullstring and then
                // compared with "", and the checks go in on-screen order so focus lands on the
                // first missing field.
                if (CommonObj.checknullstring(this.NoTextBox.Text) == "")
                {
                    System.Windows.Forms.MessageBox.Show("Please Enter the No. !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    this.NoTextBox.Focus();
                    return;
                }
                if (CommonObj.checknullstring(this.CodeTextBox.Text) == "")
                {
                    System.Windows.Forms.MessageBox.Show("Please Enter the Code !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    this.CodeTextBox.Focus();
                    return;
                }
                if (CommonObj.checknullstring(this.SubjectNameTextBox.Text) == "")
                {
                    System.Windows.Forms.MessageBox.Show("Please Enter the Subject Name !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    this.SubjectNameTextBox.Focus();
                    return;
                }
                if (CommonObj.checknullstring(this.ShortNameTextBox.Text) == "")
                {
                    System.Windows.Forms.MessageBox.Show("Please Enter the Short Name !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    this.ShortNameTextBox.Focus();
                    return;
                }

                // The subject name is compared with its snapshot after ToUpper, so a case-only
                // change such as "Maths" to "MATHS" skips this lookup; the short name and code
                // comparisons below are case-sensitive.
                if (CommonObj.checknullstring(OLDSUBJECT.ToUpper()) != CommonObj.checknullstring(SubjectNameTextBox.Text.ToUpper()))
                {
                    ds = new DataSet();
                    // Each user value is passed through CommonObj.SetQuote before being placed
                    // between quotes, and the lookup is limited to the current language.
                    strSQL = "Select cDesc From " + this.EventMng.DataControls.MainTable + " Where cdesc = '" + CommonObj.SetQuote(this.SubjectNameTextBox.Text) + "'" + " AND lngId = " + AppGlobel.Cache["LngId"];
                    ds = DbConnectObj.GetDataSet(strSQL);
                    if (ds != null)
                    {
                        // A true result from Checknullds is treated as "a matching row exists".
                        if (CommonObj.Checknullds(ds))
                        {
                            System.Windows.Forms.MessageBox.Show("Subject Name Already Exist !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            clsEventManager.Cancel = true;
                            clsEventManager.Handled = true;
                            clsEventManager.Skip = true;
                            this.SubjectNameTextBox.Focus();
                            // The field is cleared and re-enabled so the user has to type a new
                            // value.
                            this.SubjectNameTextBox.Text = "";
                            this.SubjectNameTextBox.Enabled = true;
                            return;
                        }
                    }
                }

                // The short name is looked up only when it differs exactly from the value captured
                // at edit start.
                if (OldSubjectShortName != ShortNameTextBox.Text)
                {
                    ds = new DataSet();
                    strSQL = "Select SortName From " + this.EventMng.DataControls.MainTable + " Where SortName = '" + CommonObj.SetQuote(this.ShortNameTextBox.Text) + "'" + " AND lngId = " + AppGlobel.Cache["LngId"];
                    ds = DbConnectObj.GetDataSet(strSQL);
                    if (ds != null)
                    {
                        if (CommonObj.Checknullds(ds))
                        {
                            System.Windows.Forms.MessageBox.Show("Short Name Already Exist !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            clsEventManager.Cancel = true;
                            clsEventManager.Handled = true;
                            clsEventManager.Skip = true;
                            this.ShortNameTextBox.Focus();
                            this.ShortNameTextBox.Text = "";
                            this.ShortNameTextBox.Enabled = true;
                            return;
                        }
                    }
                }

                // The code is looked up only when it differs exactly from the value captured at
                // edit start.
                if (OldSubjectCode != CodeTextBox.Text)
                {
                    ds = new DataSet();
                    strSQL = "Select Code From " + this.EventMng.DataControls.MainTable + " Where Code = '" + CommonObj.SetQuote(this.CodeTextBox.Text) + "'" + " AND lngId = " + AppGlobel.Cache["LngId"];
                    ds = DbConnectObj.GetDataSet(strSQL);
                    if (ds != null)
                    {
                        if (CommonObj.Checknullds(ds))
                        {
                            System.Windows.Forms.MessageBox.Show("Subject Code Already Exist !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            clsEventManager.Cancel = true;
                            clsEventManager.Handled = true;
                            clsEventManager.Skip = true;
                            this.CodeTextBox.Focus();
                            this.CodeTextBox.Text = "";
                            this.CodeTextBox.Enabled = true;
                            return;
                        }
                    }
                }

                // In add mode any row of the language with the same order index counts as a clash.
                // This branch has no return, so after its warning the checks below still run.
                if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                {
                    ds = new DataSet();
                    // The order index text is turned into a number by checknullint before it is
                    // placed in the query.
                    strSQL = "Select Id From " + this.EventMng.DataControls.MainTable + " Where ORDERINDEX =" + this.CommonObj.checknullint(this.OrderIndexTextBox.Text) + " AND lngId = " + AppGlobel.Cache["LngId"];
                    ds = DbConnectObj.GetDataSet(strSQL);
                    if (ds != null)
                    {
                        if (CommonObj.Checknullds(ds))
                        {
                            System.Windows.Forms.MessageBox.Show("Order No Already Exist !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            clsEventManager.Cancel = true;
                            clsEventManager.Handled = true;
                            clsEventManager.Skip = true;
                            this.OrderIndexTextBox.Focus();
                        }
                    }
                }
                // In edit mode the record's own Id is excluded, so keeping the current order index
                // is accepted.
                if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
                {
                    ds = new DataSet();
                    strSQL = "Select Id From " + this.EventMng.DataControls.MainTable +
                      " Where orderIndex =" + this.CommonObj.checknullint(this.OrderIndexTextBox.Text) + " and Id <>" + this.CommonObj.checknullint(this.IdTextBox.Text) + " AND lngId = " + AppGlobel.Cache["LngId"];
                    ds = DbConnectObj.GetDataSet(strSQL);
                    if (ds != null)
                    {
                        if (this.CommonObj.Checknullds(ds))
                        {
                            System.Windows.Forms.MessageBox.Show("Order No Already in use !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            clsEventManager.Cancel = true;
                            clsEventManager.Handled = true;
                            clsEventManager.Skip = true;
                            this.OrderIndexTextBox.Focus();
                            return;
                        }
                    }
                }

                // Add mode repeats the code, name and short-name lookups whether or not the values
                // changed, because there is no stored row to compare against.
                if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                {
                    ds = new DataSet();
                    strSQL = "";
                    strSQL = "Select Code From " + this.EventMng.DataControls.MainTable +
                        " Where Code = '" + CommonObj.SetQuote(this.CodeTextBox.Text) + "'" + " AND lngId = " + AppGlobel.Cache["LngId"];
                    ds = DbConnectObj.GetDataSet(strSQL);
                    if (CommonObj.Checknullds(ds))
                    {
                        System.Windows.Forms.MessageBox.Show("Subject Code Already Exist !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        this.CodeTextBox.Focus();
                        this.CodeTextBox.Text = "";
                        this.CodeTextBox.Enabled = true;
                        return;
                    }

                    ds = new DataSet();
                    strSQL = "Select cDesc From " + this.EventMng.DataControls.MainTable + " Where cDesc = '" +
                       CommonObj.SetQuote(this.SubjectNameTextBox.Text) + "'" + " AND lngId = " + AppGlobel.Cache["LngId"];
                    ds = DbConnectObj.GetDataSet(strSQL);
                    if (CommonObj.Checknullds(ds))
                    {
                        System.Windows.Forms.MessageBox.Show("Subject Description Already Exist !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        this.SubjectNameTextBox.Focus();
                        this.SubjectNameTextBox.Text = "";
                        this.SubjectNameTextBox.Enabled = true;
                        return;
                    }
                    ds = new DataSet();
                    strSQL = "Select sortName From " + this.EventMng.DataControls.MainTable + " Where sortName = '" +
                        this.CommonObj.SetQuote(this.ShortNameTextBox.Text) + "'" + " AND lngId = " + AppGlobel.Cache["LngId"];
                    ds = this.DbConnectObj.GetDataSet(strSQL);
                    if (CommonObj.Checknullds(ds))
                    {
                        System.Windows.Forms.MessageBox.Show("Subject Short Name Already Exist !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        this.ShortNameTextBox.Focus();
                        this.ShortNameTextBox.Text = "";
                        this.ShortNameTextBox.Enabled = true;
                        return;
                    }
                }
                else if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
                {
                    ds = new DataSet();
                    strSQL = "";
                    strSQL = "Select Code From " + this.EventMng.DataControls.MainTable +
                        " Where Code = '" + CommonObj.SetQuote(this.CodeTextBox.Text) + "'" + " and Id <>" + this.CommonObj.checknullint(this.IdTextBox.Text) + " AND lngId = " + AppGlobel.Cache["LngId"];
                    ds = DbConnectObj.GetDataSet(strSQL);
                    if (CommonObj.Checknullds(ds))
                    {
                        System.Windows.Forms.MessageBox.Show("Subject Code Already Exist !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        this.CodeTextBox.Focus();
                        this.CodeTextBox.Text = "";
                        this.CodeTextBox.Enabled = true;
                        return;
                    }

                    ds = new DataSet();
                    strSQL = "Select cDesc From " + this.EventMng.DataControls.MainTable + " Where cDesc = '" +
                        this.CommonObj.SetQuote(this.SubjectNameTextBox.Text) + "'" + " and Id <>" + this.CommonObj.checknullint(this.IdTextBox.Text) + " AND lngId = " + AppGlobel.Cache["LngId"];
                    ds = DbConnectObj.GetDataSet(strSQL);
                    if (CommonObj.Checknullds(ds))
                    {
                        System.Windows.Forms.MessageBox.Show("Subject Description Already Exist !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        this.SubjectNameTextBox.Focus();
                        this.SubjectNameTextBox.Text = "";
                        this.SubjectNameTextBox.Enabled = true;
                        return;
                    }
                    ds = new DataSet();
                    strSQL = "Select sortName From " + this.EventMng.DataControls.MainTable + " Where sortName = '" +
                        this.CommonObj.SetQuote(this.ShortNameTextBox.Text) + "'" + " and Id <>" + this.CommonObj.checknullint(this.IdTextBox.Text) + " AND lngId = " + AppGlobel.Cache["LngId"];
                    ds = DbConnectObj.GetDataSet(strSQL);
                    if (CommonObj.Checknullds(ds))
                    {
                        System.Windows.Forms.MessageBox.Show("Subject Short Name Already Exist !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        this.ShortNameTextBox.Focus();
                        this.ShortNameTextBox.Text = "";
                        this.ShortNameTextBox.Enabled = true;
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception during validation raises Cancel so the save does not go ahead, and
                // the error is logged.
                clsEventManager.Cancel = true;
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }
        /// <summary>
        /// Applies only when AccessFrom is empty and the global quick-entry mode is on. After an
        /// add, it resets the form to blank, refreshes the toolbar and simulates a click on the
        /// toolbar item named "AddSave". After an edit, it simulates a click on "Next" instead. In
        /// both cases it then raises Cancel.
        /// </summary>
        public void EventMng_AfterSave()
        {
            try
            {
                if (this.AccessFrom == "")
                {
                    if (ModMain.gVarQuickEntryMode)
                    {
                        if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                        {//New Mode
                            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                            this.MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                            // A throwaway ToolStripButton carries only the item name that
                            // toolStrip1_ItemClicked receives; the event args are passed as null.
                            ToolStripButton toolstripbutton = new ToolStripButton();
                            toolstripbutton.Name = "AddSave";
                            this.MDIMainObj.toolStrip1_ItemClicked(toolstripbutton, null);
                            clsEventManager.Cancel = true;
                        }
                        else if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
                        {
                            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                            this.MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                            ToolStripButton toolstripbutton = new ToolStripButton();
                            toolstripbutton.Name = "Next";
                            this.MDIMainObj.toolStrip1_ItemClicked(toolstripbutton, null);
                            clsEventManager.Cancel = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Pre-check before editing: while the global year-change flag is set, it warns and raises
        /// all three manager flags so the edit does not start.
        /// </summary>
        public void EventMng_Edit()
        {
            try
            {
                if (ModMain.gvarChangeYear)
                {
                    System.Windows.Forms.MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Before a subject is removed, one query checks ten tables that hold subId and blocks the
        /// delete at the first table, in the order listed, that still references the subject. If
        /// none do, or the lookup returns no row, it records the table name and Id in DeleteRecord.
        /// </summary>
        public void EventMng_Delete()
        {
            try
            {
                if (ModMain.gvarChangeYear)
                {
                    System.Windows.Forms.MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }

                // Int64.Parse throws when the Id box is empty or not numeric; the catch block then
                // raises Cancel and Skip, so the delete does not continue.
                Int64 subjectId = Int64.Parse(this.IdTextBox.Text);
                // Each subquery returns the subject's own Id when at least one row in that table
                // references it, and NULL otherwise. A NULL column converts to "" through
                // ToString, which the checks below treat as "not referenced"; for example, subject
                // 7 used in markEntry gives refMarkEntry = 7 and stops at the mark-entry message.
                SSQL = " select Id, (select distinct subId from ResultEntry where subId = " + subjectId + ") as refResultEntry " +
                            " ,  (select distinct subId from ResultSetting where subId = " + subjectId + ") as refResultSetting " +
                            " ,  (select distinct subId from markEntry where subId = " + subjectId + ") as refMarkEntry " +
                            " ,  (select distinct subId from MarkSetting where subId = " + subjectId + ") as refMarkSetting " +
                            " ,  (select distinct subId from SubChoice where subId = " + subjectId + ") as refSubChoice " +
                            " ,  (select distinct subId from SubSetting where subId = " + subjectId + ") as refSubSetting " +
                            " ,  (select distinct subId from ttTimeTable where subId = " + subjectId + ") as refttTimeTable" +
                            " ,  (Select distinct subId from ttTeacherwiseWorkLoad where subId = " + subjectId + ") as refttTeacherwiseWorkLoad" +
                            " ,  (Select distinct subId from ttDivisionwiseWorkLoad where subId = " + subjectId + ") as refttDivisionwiseWorkLoad" +
                            " ,  (Select distinct subId from ResultStatasticDetail where subId = " + subjectId + ") as refResultStatastic " +
                            " from mstSubject where Id = " + subjectId;
                DataSet ds = DbConnectObj.GetDataSet(SSQL);
                if (ds != null && CommonObj.Checknullds(ds))
                {
                    if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["refResultEntry"].ToString()))
                    {
                        System.Windows.Forms.MessageBox.Show("Can Not Delete !!!" + System.Environment.NewLine + "Reffered In Result Entry !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        return;
                    }
                    if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["refResultSetting"].ToString()))
                    {
                        System.Windows.Forms.MessageBox.Show("Can Not Delete !!!" + System.Environment.NewLine + "Reffered In Result Setting !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        return;
                    }
                    if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["refMarkEntry"].ToString()))
                    {
                        System.Windows.Forms.MessageBox.Show("Can Not Delete !!!" + System.Environment.NewLine + "Reffered In Mark Entry !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        return;
                    }
                    if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["refMarkSetting"].ToString()))
                    {
                        System.Windows.Forms.MessageBox.Show("Can Not Delete !!!" + System.Environment.NewLine + "Reffered In Mark Setting !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        return;
                    }

                    // The alias is written refSubChoice in the query; the lookup still resolves
                    // because DataColumnCollection ignores case when only one column matches the
                    // name.
                    if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["refsubChoice"].ToString()))
                    {
                        System.Windows.Forms.MessageBox.Show("Can Not Delete !!!" + System.Environment.NewLine + "Reffered In Subject Choice !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        return;
                    }
                    if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["refSubSetting"].ToString()))
                    {
                        System.Windows.Forms.MessageBox.Show("Can Not Delete !!!" + System.Environment.NewLine + "Reffered In Final Result !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        return;
                    }

                    if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["refttTimeTable"].ToString()))
                    {
                        System.Windows.Forms.MessageBox.Show("Can Not Delete !!!" + System.Environment.NewLine + "Reffered In TimeTable !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        return;
                    }

                    if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["refttTeacherwiseWorkLoad"].ToString()))
                    {
                        System.Windows.Forms.MessageBox.Show("Can Not Delete !!!" + System.Environment.NewLine + "Reffered In Teacherwise Work Load  !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        return;
                    }

                    if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["refttDivisionwiseWorkLoad"].ToString()))
                    {
                        System.Windows.Forms.MessageBox.Show("Can Not Delete !!!" + System.Environment.NewLine + "Reffered In Divisionwise Work Load !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        return;
                    }

                    if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["refResultStatastic"].ToString()))
                    {
                        System.Windows.Forms.MessageBox.Show("Can Not Delete !!!" + System.Environment.NewLine + "Reffered In Result Statastic !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        return;
                    }
                }

                // The insert goes through GetDataSet, the same call used for queries, and is
                // reached only when no reference check above returned.
                DbConnectObj.GetDataSet("insert into DeleteRecord values ('" + "mstSubject" + "'," + subjectId + ")");

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
                clsEventManager.Cancel = true;
                clsEventManager.Skip = true;
            }
        }
        /// <summary>
        /// Refreshes only the Id box with the current GetMaxId value for the whole table.
        /// </summary>
        public void EventMng_GetAllMaxValue()
        {
            try
            {
                this.IdTextBox.Text = this.DbConnectObj.GetMaxId("Id", this.EventMng.DataControls.MainTable, "").ToString();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Nothing extra is done here; the body is empty.
        /// </summary>
        public void EventMng_Save()
        {
        }
        /// <summary>
        /// Exports the search grid's current contents through ModMain.ExcelExport, titled with the
        /// parent window's CurrentUILabel text. If MdiParent is not an MDIMain the cast throws, and
        /// the error is logged.
        /// </summary>
        public void EventMng_PrintReport()
        {
            try
            {
                ModMainObj.ExcelExport(this.FindGridView, ((MDIMain)this.MdiParent).CurrentUILabel.Text, false, false, "");
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        public void EventMng_ExitForm()
        {
            Close();
        }
        /// <summary>
        /// Fills the grid with the current language's subjects in order-index order, with optional
        /// prefix filters on code and description. Both flags are cleared at the end so the manager
        /// treats the search as completed.
        /// </summary>
        public void EventMng_Find()
        {
            try
            {
                btnSaveOrderIndex.Enabled = false;
                // Bulk order-index saving is allowed only when both filters are blank, so the grid
                // then holds every subject of the language and the uniqueness check in
                // btnSaveOrderIndex_Click sees the full set.
                if (CommonObj.checknullstring(SearchCodeTextBox.Text) == "" &&
                    CommonObj.checknullstring(SearchDescTextBox.Text) == "")
                    btnSaveOrderIndex.Enabled = true;
                this.SSQL = "Select   Id,codeNo,Code,cDesc,ORDERINDEX From " + this.EventMng.DataControls.MainTable +
                    " WHERE LngId=" + AppGlobel.Cache["LngId"];
                if (this.SearchCodeTextBox.Text != "")
                {
                    // The filters are prefix matches: a code of "MA" becomes Code like 'MA%'. When
                    // both are given, the two conditions are combined with AND.
                    this.SSQL = this.SSQL + " AND Code like '" + CommonObj.SetQuote(this.SearchCodeTextBox.Text) + "%'";
                }
                if (this.SearchDescTextBox.Text != "")
                {
                    this.SSQL = this.SSQL + " AND cDesc like '" + CommonObj.SetQuote(this.SearchDescTextBox.Text) + "%'";
                }
                SSQL += " Order By OrderIndex";

                DataTable dt = new DataTable();
                // The selected columns match the DataPropertyName of each column built in
                // ArrangeFindGrid; because AutoGenerateColumns is off, only those columns are
                // shown.
                dt = this.DbConnectObj.GetDataSet(this.SSQL).Tables[0];
                this.FindGridView.DataSource = dt;

                clsEventManager.Handled = false;
                clsEventManager.Cancel = false;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Tells MDIMain to cancel the search view; any exception here is ignored.
        /// </summary>
        private void CacenlSearchButton_Click(object sender, EventArgs e)
        {
            try
            {
                MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewCancel, false, true);
            }
            catch
            {
            }

        }
        /// <summary>
        /// Reads the Id from cell 0 of the row holding the first selected cell, which is the hidden
        /// Id column because ArrangeFindGrid adds it first. An Id of 0 is ignored; otherwise it is
        /// stored as SearchRowIDValue before the view-ok event, so the manager can load that
        /// record. With no selected cell, SelectedCells[0] throws and the error is logged.
        /// </summary>
        private void OkSearchButton_Click(object sender, EventArgs e)
        {
            try
            {
                Int64 myId = 0;
                if (FindGridView.Rows.Count > 0)
                {
                    int current_row = FindGridView.SelectedCells[0].RowIndex;
                    myId = Int64.Parse(FindGridView.Rows[current_row].Cells[0].Value.ToString());
                    if (myId == 0) return;
                    EventMng.DataControls.SearchRowIDValue = myId.ToString();
                    MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewOk, false, true);
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// A double-click on any cell behaves like pressing Ok; null arguments are safe because
        /// OkSearchButton_Click does not read them.
        /// </summary>
        private void FindGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (this.FindGridView.Rows.Count > 0)
                OkSearchButton_Click(null, null);
        }
        /// <summary>
        /// Builds the search grid's columns by hand in a fixed order (Id, codeNo, Code, cDesc,
        /// ORDERINDEX), each bound by DataPropertyName to the query in EventMng_Find. Only
        /// ORDERINDEX can be edited, so the grid also serves as the editor for bulk order-index
        /// saving.
        /// </summary>
        private void ArrangeFindGrid()
        {
            try
            {
                DataGridViewColumn dataGridViewCol = new DataGridViewTextBoxColumn();
                this.FindGridView.AutoGenerateColumns = false;
                this.FindGridView.Columns.Clear();

                // Language id "2" receives the alternate-language header strings shown here; every
                // other id receives English headers. Column names and bindings are the same in
                // both branches.
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    dataGridViewCol = new DataGridViewTextBoxColumn();
                    dataGridViewCol.Name = "Id";
                    dataGridViewCol.DataPropertyName = dataGridViewCol.Name;
                    dataGridViewCol.HeaderText = "Id";
                    this.FindGridView.Columns.Add(dataGridViewCol);
                    // Hidden after being added; it is hidden again by name further below.
                    dataGridViewCol.Visible = false;

                    dataGridViewCol = new DataGridViewTextBoxColumn();
                    dataGridViewCol.Name = "codeNo";
                    dataGridViewCol.DataPropertyName = dataGridViewCol.Name;
                    dataGridViewCol.HeaderText = "»íÅ Ìï.";
                    this.FindGridView.Columns.Add(dataGridViewCol);

                    dataGridViewCol = new DataGridViewTextBoxColumn();
                    dataGridViewCol.Name = "Code";
                    dataGridViewCol.DataPropertyName = dataGridViewCol.Name;
                    dataGridViewCol.HeaderText = "»íÅ";
                    this.FindGridView.Columns.Add(dataGridViewCol);

                    dataGridViewCol = new DataGridViewTextBoxColumn();
                    dataGridViewCol.Name = "cDesc";
                    dataGridViewCol.DataPropertyName = dataGridViewCol.Name;
                    dataGridViewCol.HeaderText = "ãÕ½È";
                    this.FindGridView.Columns.Add(dataGridViewCol);

                    dataGridViewCol = new DataGridViewTextBoxColumn();
                    dataGridViewCol.Name = "ORDERINDEX";
                    dataGridViewCol.DataPropertyName = dataGridViewCol.Name;
                    dataGridViewCol.HeaderText = "»ýÑ";
                    this.FindGridView.Columns.Add(dataGridViewCol);

                }
                else
                {
                    dataGridViewCol = new DataGridViewTextBoxColumn();
                    dataGridViewCol.Name = "Id";
                    dataGridViewCol.DataPropertyName = dataGridViewCol.Name;
                    dataGridViewCol.HeaderText = "Id";
                    this.FindGridView.Columns.Add(dataGridViewCol);
                    dataGridViewCol.Visible = false;

                    dataGridViewCol = new DataGridViewTextBoxColumn();
                    dataGridViewCol.Name = "codeNo";
                    dataGridViewCol.DataPropertyName = dataGridViewCol.Name;
                    dataGridViewCol.HeaderText = "Code No";
                    this.FindGridView.Columns.Add(dataGridViewCol);

                    dataGridViewCol = new DataGridViewTextBoxColumn();
                    dataGridViewCol.Name = "Code";
                    dataGridViewCol.DataPropertyName = dataGridViewCol.Name;
                    dataGridViewCol.HeaderText = "Code";
                    this.FindGridView.Columns.Add(dataGridViewCol);

                    dataGridViewCol = new DataGridViewTextBoxColumn();
                    dataGridViewCol.Name = "cDesc";
                    dataGridViewCol.DataPropertyName = dataGridViewCol.Name;
                    dataGridViewCol.HeaderText = "Name";
                    this.FindGridView.Columns.Add(dataGridViewCol);

                    dataGridViewCol = new DataGridViewTextBoxColumn();
                    dataGridViewCol.Name = "ORDERINDEX";
                    dataGridViewCol.DataPropertyName = dataGridViewCol.Name;
                    dataGridViewCol.HeaderText = "ORDERINDEX";
                    this.FindGridView.Columns.Add(dataGridViewCol);
                }
                // The Code column uses the English default font, while every other column uses the
                // general default font; all headers use the optional font.
                for (int i = 0; i < FindGridView.Columns.Count; i++)
                {
                    if (this.FindGridView.Columns[i].Name == "Code")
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
                // The grid as a whole is left editable so that per-column ReadOnly decides which
                // cells can change; only ORDERINDEX stays writable.
                this.FindGridView.ReadOnly = false;
                this.FindGridView.Columns["Id"].Visible = false;
                this.FindGridView.Columns["codeNo"].ReadOnly = true;
                this.FindGridView.Columns["Code"].ReadOnly = true;
                this.FindGridView.Columns["cDesc"].ReadOnly = true;
                this.FindGridView.Columns["ORDERINDEX"].ReadOnly = false;
                // Widths are fixed shares of the grid width, 15/15/55/15 percent with integer
                // division. A 462-pixel grid, for example, gives 69, 69, 254 and 69.
                this.FindGridView.Columns["codeNo"].Width = this.FindGridView.Width * 15 / 100;
                this.FindGridView.Columns["Code"].Width = this.FindGridView.Width * 15 / 100;
                this.FindGridView.Columns["cDesc"].Width = this.FindGridView.Width * 55 / 100;
                this.FindGridView.Columns["ORDERINDEX"].Width = this.FindGridView.Width * 15 / 100;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Lets through control keys such as Backspace, digits and '.', and marks every other key
        /// as handled so it never reaches the box. The same handler is attached to the grid's
        /// editing control in FindGridView_EditingControlShowing.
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
            catch
            { }
        }
        /// <summary>
        /// Same key filter as the order index box, applied to the No field.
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
            catch
            { }
        }
        /// <summary>
        /// Runs the same search the toolbar uses, with the current filter text.
        /// </summary>
        private void SearchButton_Click(object sender, EventArgs e)
        {
            this.EventMng_Find();
        }
        /// <summary>
        /// Validates every grid row and then, after confirmation, writes each row's order index
        /// back to mstSubject by Id within the current language. The grid is reloaded afterwards
        /// whether the user answered Yes or No.
        /// </summary>
        private void btnSaveOrderIndex_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (FindGridView.Rows.Count > 0)
                {
                    // A value that checknullint turns into 0 stops the save and moves the current
                    // cell to that row. Every pair of different rows is compared, so with order
                    // indexes 1, 2, 2 the pair i = 1, j = 2 reports "Order No - 2 are not unique"
                    // and focuses the third row.
                    for (int i = 0; i <= this.FindGridView.Rows.Count - 1; i++)
                    {
                        for (int j = 0; j <= FindGridView.Rows.Count - 1; j++)
                        {
                            if (CommonObj.checknullint(FindGridView.Rows[i].Cells["ORDERINDEX"].Value) == 0)
                            {
                                System.Windows.Forms.MessageBox.Show("Please enter Order No !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                FindGridView.CurrentCell = this.FindGridView.Rows[i].Cells["ORDERINDEX"];
                                return;
                            }
                            else if (i != j)
                            {
                                if (CommonObj.checknullint(FindGridView.Rows[i].Cells["ORDERINDEX"].Value) == CommonObj.checknullint(FindGridView.Rows[j].Cells["ORDERINDEX"].Value))
                                {
                                    System.Windows.Forms.MessageBox.Show("Order No - " + FindGridView.Rows[i].Cells["ORDERINDEX"].Value + " are not unique !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    FindGridView.CurrentCell = this.FindGridView.Rows[j].Cells["ORDERINDEX"];
                                    return;
                                }
                            }
                        }
                    }

                    if (System.Windows.Forms.MessageBox.Show("Are You Sure to Save the Order Index ?", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                    {
                        for (int i = 0; i <= this.FindGridView.Rows.Count - 1; i++)
                        {
                            // One UPDATE per grid row. The numeric value is written between quotes
                            // and the Id comes from the hidden Id column.
                            SSQL = " Update mstSubject Set ORDERINDEX = '" + CommonObj.checknullint(FindGridView.Rows[i].Cells["ORDERINDEX"].Value) + "' where Id = " +
                            CommonObj.checknullint(FindGridView.Rows[i].Cells["id"].Value) + " and LngId = " + AppGlobel.Cache["LngId"];
                            DbConnectObj.GetDataSet(SSQL);
                        }
                    }
                    this.EventMng_Find();
                }
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                // The wait cursor is reset on failure too, before the error is logged.
                Cursor.Current = Cursors.Default;
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }
        /// <summary>
        /// DataGridView reuses its editing TextBox between cells. The handler is removed before it
        /// is added again, so the key filter is attached once and does not stack a new copy on
        /// every edit. Removal with a new delegate instance works because delegates with the same
        /// target and method compare equal.
        /// </summary>
        private void FindGridView_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                e.Control.KeyPress -= new KeyPressEventHandler(OrderIndexTextBox_KeyPress);
                // Only a TextBox editing control receives the digit filter; since only ORDERINDEX
                // is editable, that is the column it applies to.
                TextBox tb = e.Control as TextBox;
                if (tb != null)
                {
                    tb.KeyPress += new KeyPressEventHandler(OrderIndexTextBox_KeyPress);
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
    }
}
