/*
 * Lets a user view and edit staffing counts for one row of the ORGANIZATION table: non-teaching
 * posts employed and vacant, teaching divisions and posts for secondary and higher secondary, and
 * recruited teachers by category, male and female. PageLoadEvent pairs each text box with a column
 * through clsDataManager entries and hands that list, with a configured clsEventManager, to
 * MDIMain. The EventMng_* methods run the add, edit, save, find and print steps for this form.
 * Find fills FindGridView with the current organization, and choosing a row passes its orgid as
 * SearchRowIDValue before the view-OK toolbar event. State is shared through the AppGlobel.Cache
 * keys "LngId", "OrgId" and "EventMng", so "LngId" must be cached before the form loads.
 */
namespace VidyalayaWin {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;
    using Microsoft.Win32;
    using System.Reflection;
    using System.Linq.Expressions;

    public partial class MahekamDetail : Form, EventAddNew, EventMng_AfterAddNew, EventMng_AfterEdit, EventMng_Validate, EventMng_Find, EventMng_AfterSave, EventMng_Save, EventMng_Edit, EventMng_GetAllMaxValue, EventMng_PrintReport, EventMng_ExitForm, EventMng_AfterViewOk {
        /// <summary>
        /// Used by EventMng_GetAllMaxValue; it stays empty until PageLoadEvent sets it to
        /// "ORGANIZATION".
        /// </summary>
        public string mvarMainTable = string.Empty;
        string sErrorText = string.Empty;
        string sErrorTextGuj = string.Empty;
        public string mvarMenuName = string.Empty;
        private string ExistingBusRoot = string.Empty;
        string AccessFrom = string.Empty;
        string SSQL = string.Empty;
        /// <summary>
        /// Holds one clsDataManager per bound control, filled in a fixed order by PageLoadEvent and
        /// handed to MDIMain.passList.
        /// </summary>
        private List<clsDataManager> DCObj = new List<clsDataManager>();
        DbConnect DbConnectObj = new DbConnect();
        /// <summary>
        /// This form builds its own MDIMain instance for menu, toolbar and form-event calls, while
        /// EventMng_PrintReport reads its caption from the real MdiParent instead.
        /// </summary>
        MDIMain MDIMainObj = new MDIMain();
        ModMain ModMainObj = new ModMain();
        Common CommonObj = new Common();
        /// <summary>
        /// Configured in PageLoadEvent and again in MahekamDetail_Activated, and published under
        /// the cache key "EventMng".
        /// </summary>
        clsEventManager EventMng = new clsEventManager();
        AuditHelper AuditHelperObj = new AuditHelper();

        public MahekamDetail() {
            InitializeComponent();
        }

        /// <summary>
        /// Runs on every activation, so layout, language id and toolbar state are reapplied each
        /// time the form regains focus.
        /// </summary>
        private void MahekamDetail_Activated(object sender, EventArgs e) {
            try {
                FindPanel.BorderStyle = BorderStyle.FixedSingle;
                MainPanel.BorderStyle = BorderStyle.FixedSingle;
                FindPanel.Top = 25;
                // FindPanel takes half the form width and is centred. For a 1000-pixel form it is
                // 500 wide with Left 500 - 250 = 250, and the grid inside it is 500 - 50 = 450
                // wide.
                FindPanel.Width = CommonObj.checknullint((this.Width * 0.5).ToString());
                FindPanel.Left = this.Width / 2 - FindPanel.Width / 2;
                FindPanel.Height = this.Height - 50;
                FindPanel.Visible = false;
                CommonObj.CenterMainFrame(MainPanel, this, null);
                FindGridView.Left = 25;
                FindGridView.Width = FindPanel.Width - 50;
                // Leaves a 10-pixel gap above the Ok button, so it relies on the button positions
                // set in the designer.
                FindGridView.Height = OkSearchButton.Top - FindGridView.Top - 10;
                EventMng.HasLng = true;
                EventMng.DataControls.LngId = CommonObj.checknullShort(AppGlobel.Cache["LngId"].ToString());
                // ArrangeFindGrid sizes its columns from FindGridView.Width, so it has to run
                // after the resizing above.
                ArrangeFindGrid();
                // Republishes the manager and reads it back from the cache to turn HasOrg on.
                // PageLoadEvent left it false, and Load runs before the first Activated.
                AppGlobel.Cache.Insert("EventMng", EventMng);
                clsEventManager D = (clsEventManager)AppGlobel.Cache["EventMng"];
                D.HasOrg = true;
                MDIMainObj.DisableAllMenu();
                CommonObj.ApplyColorScheme(this);
                // Every menu is disabled first, so only the buttons named in this list stay
                // usable.
                MDIMainObj.EnableToolbarButtons("EditRevert,First,Last,Previous,Next,Exit,View,Help");
            } catch (Exception ex) {
                // Exceptions are logged, not rethrown, so the layout may be left partly applied.
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }
        private void MahekamDetail_Load(object sender, EventArgs e) {
            PageLoadEvent();
        }
        /// <summary>
        /// Configures the event manager and builds the control-to-column list. MahekamDetail_Load
        /// calls it once, before the form is first activated.
        /// </summary>
        public void PageLoadEvent() {
            try {
                clsDataManager A = new clsDataManager();
                EventMng.mvarMenuName = mvarMenuName;
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                clsEventManager.IsPrintEnable = false;
                EventMng.IsDirty = false;
                EventMng.HasDept = false;
                EventMng.HasOrg = false;
                EventMng.HasLng = true;
                mvarMainTable = "ORGANIZATION";
                EventMng.DataControls.LngId = CommonObj.checknullShort(AppGlobel.Cache["LngId"].ToString());
                // These control names are plain strings matching the Name values set in the
                // designer, so renaming a control means updating them here too.
                EventMng.DataControls.LastControlName = "txtOSEmp";
                EventMng.DataControls.FirstControlName = "TxtOtherfeMale";
                EventMng.DataControls.SearchGridName = "FindGridView";
                // orgid is the row key both for the manager and for the hidden IdTextBox binding
                // below.
                EventMng.DataControls.TableRowIDField = "orgid";
                EventMng.DataControls.MainTable = mvarMainTable;
                A.TableRowIDField = "orgid";
                A = new clsDataManager();
                // Binds the key column to the hidden IdTextBox, which EventMng_AfterAddNew and
                // EventMng_GetAllMaxValue fill from GetMaxId.
                A.Add(IdTextBox, "orgid", "", false, "", true, "", "");
                DCObj.Add(A);
                A = new clsDataManager();
                // Every column binding repeats this pattern: a fresh clsDataManager, one Add call,
                // then append to DCObj. The fourth argument is true only for osRecruited, osVacant
                // and headClerkRecruited and false for all the rest.
                A.Add(txtOSEmp, "osRecruited", "", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(A);
                A = new clsDataManager();
                A.Add(TxtOSVac, "osVacant", "", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(A);
                A = new clsDataManager();
                A.Add(TxtHeadClearkEmp, "headClerkRecruited", "", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(A);
                A = new clsDataManager();
                A.Add(TxtHeadClearkVac, "headClerkVacant", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(A);
                A = new clsDataManager();
                A.Add(TxtSenoirCleEmp, "seniorClerkRecruited", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(A);
                A = new clsDataManager();
                A.Add(TxtSenoirCleVac, "seniorClerkVacant", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(A);
                A = new clsDataManager();
                A.Add(TxtjuniorCleEmp, "juniorClerkRecruited", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(A);
                A = new clsDataManager();
                A.Add(TxtJuniorCleVac, "juniorClerkVacant", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(A);
                A = new clsDataManager();
                A.Add(TxtLibEmp, "LibrarianRecruited", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(A);
                A = new clsDataManager();
                A.Add(TxtLibVac, "librarianVacant", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(A);
                A = new clsDataManager();
                A.Add(TxtPeonEmp, "peonRecruited", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(A);
                A = new clsDataManager();
                A.Add(TxtPeonVac, "peonVacant", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(A);
                A = new clsDataManager();
                A.Add(TxtOtherEmp, "otherRecruited", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(A);
                A = new clsDataManager();
                A.Add(TxtOtherVac, "otherVacant", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(A);
                A = new clsDataManager();
                // Teaching block: divisions, obtainable, recruited and vacant posts, each given
                // first for secondary and then for higher secondary.
                A.Add(TxtTotDivSec, "divSecondary", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(A);
                A = new clsDataManager();
                A.Add(TxtTotDivHS, "divHiSecondary", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(A);
                A = new clsDataManager();
                A.Add(TxtObtSec, "obtainTeacherSecondary", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(A);
                A = new clsDataManager();
                A.Add(TxtObtHS, "obtainTeacherHiSecondary", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(A);
                A = new clsDataManager();
                A.Add(TxtRECSec, "recruitedTeacherSecondary", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(A);
                A = new clsDataManager();
                A.Add(TxtRECHS, "RecruitedTeacherHiSecondary", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(A);
                A = new clsDataManager();
                A.Add(TxtVacSec, "vacantTeacherSecondary", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(A);
                A = new clsDataManager();
                A.Add(TxtVacHS, "vacantTeacherHiSecondary", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(A);
                A = new clsDataManager();
                // Recruited-teacher block: male then female for SC, ST, BAXI and Other.
                A.Add(TxtScMale, "scMale", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(A);
                A = new clsDataManager();
                A.Add(TxtScFeMale, "scFemale", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(A);
                A = new clsDataManager();
                A.Add(TxtStMale, "stMale", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(A);
                A = new clsDataManager();
                A.Add(TxtStFeMale, "stFemale", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(A);
                A = new clsDataManager();
                A.Add(TxtBaxiMale, "baxiMale", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(A);
                A = new clsDataManager();
                A.Add(TxtBaxifeMale, "baxiFemale", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(A);
                A = new clsDataManager();
                A.Add(TxtOtherMale, "otherMale", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(A);
                A = new clsDataManager();
                A.Add(TxtOtherfeMale, "otherFemale", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(A);
                // The manager locates the edit panel and the search panel by these names.
                EventMng.MainFrameName = "MainPanel";
                EventMng.FindFrameName = "FindPanel";
                // The form opens locked against editing. The save and view-OK handlers lock it
                // again afterwards.
                CommonObj.UpdateFormEditLock(this, false);
                KeyPreview = true;
                CommonObj.ApplyColorScheme(this);
                SetLabelCaption();
                // Caches the configured manager, then passes the binding list to a newly
                // constructed MDIMain through passList.
                AppGlobel.Cache.Insert("EventMng", EventMng);
                MDIMain B = new MDIMain();
                B.passList(DCObj);
            } catch (Exception ex) {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// When the cached language id is "2", replaces the captions on the search panel and all
        /// three group boxes with the strings below. Any other value keeps the designer text.
        /// </summary>
        private void SetLabelCaption() {
            if (AppGlobel.Cache["LngId"].ToString() == "2") {
                //find Panel
                SearchLabel.Text = "×íË";
                CancelSearchButton.Text = "»ënÖÔ";
                OkSearchButton.Text = "áí»ë";
                //Main Panel
                //Teaching
                lblFraTeacher.Text = "×ìÜãÇ»";
                //non Teaching
                lblNonTeaching.Text = "ãÏÌ ×ìÜãÇ»";
                lblEmployee.Text = "ÐÓâÒëÔâ";
                lblVacant.Text = "Ïâ»ä ÓÚëÈâ";
                lblOS.Text = "áãËÜ»";
                lblHeadClerk.Text = "ÚëÅ »Ôâ»ô";
                lblSeniorClerk.Text = "ãÖ.»Ôâ»ô";
                lblJuniorClerk.Text = "Áç.»Ôâ»ô";
                lblLibrarian.Text = "½ýïÉÍâÔ";
                lblPeon.Text = "ÍÃâÕâÛâ";
                lblOther.Text = "ánÒ";
                //TEACHING
                lblSecondary.Text = "ÑâDÒãÑ»";
                lblHigherSecondary.Text = "éc¿. ÑâDÒ.";
                lblTotalDiv.Text = "×âÛâÌâ Õ½íõ";
                lblObtainable.Text = "ÑÛÕâÍâÝ";
                lblRequired.Text = "ÐÓâÒëÔ";
                lblVacant1.Text = "Ïâ»ä ÓÚëÈâ";
                //Recruited Teacher
                lblRecruitedTeacher.Text = "ÐÓâÒëÔâ Íì»ä";
                lblFemale.Text = "sÝä";
                lblMale.Text = "ÍçÓçØ";
                lblSc.Text = "áÌç.Áâ.";
                lblST.Text = "áÌç. ÁÌ. Áâ.";
                lblBaxi.Text = "ÏÜä";
                lblOther2.Text = "ánÒ";
            }
        }
        /// <summary>
        /// Clears every text box in the three group boxes, the hidden IdTextBox included, and then
        /// checks the year-change lock.
        /// </summary>
        public void EventMng_AddNew() {
            try {
                foreach (Control A in lblNonTeaching.Controls) {
                    if (A is TextBox)
                        ((TextBox)A).Clear();
                }
                foreach (Control A in lblFraTeacher.Controls) {
                    if (A is TextBox)
                        ((TextBox)A).Clear();
                }
                foreach (Control A in lblRecruitedTeacher.Controls) {
                    if (A is TextBox)
                        ((TextBox)A).Clear();
                }
                // If gvarChangeYear is set, warns the user and raises Cancel, Handled and Skip to
                // stop the add. The fields have already been cleared by this point.
                if (ModMain.gvarChangeYear) {
                    MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
            } catch (Exception ex) {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }
        /// <summary>
        /// Fills the hidden id box with the value GetMaxId returns for orgid in Organization.
        /// </summary>
        public void EventMng_AfterAddNew() {
            try {
                IdTextBox.Text = DbConnectObj.GetMaxId("orgid", "Organization", "").ToString();
            } catch (Exception ex) {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }
        /// <summary>
        /// Editing starts at the O.S. employed box, the same control named as LastControlName.
        /// </summary>
        public void EventMng_AfterEdit() {
            try {
                txtOSEmp.Focus();
            } catch (Exception ex) {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }
        /// <summary>
        /// If anything here throws, Cancel is raised so the calling sequence sees a failed
        /// validation.
        /// </summary>
        public void EventMng_Validate() {
            try {
            } catch (Exception ex) {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
                clsEventManager.Cancel = true;
            }
        }
        /// <summary>
        /// Applies only when AccessFrom is empty and quick-entry mode is on. A save made in add or
        /// edit mode switches the form to fmedit_Mahekam, refreshes the toolbar and raises Cancel,
        /// Handled and Skip. In every case the form is locked again afterwards.
        /// </summary>
        public void EventMng_AfterSave() {
            try {
                if (AccessFrom == "") {
                    if (ModMain.gVarQuickEntryMode) {
                        if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode) {
                            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmedit_Mahekam;
                            MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, false);
                            ToolStripButton TB = new ToolStripButton();
                            clsEventManager.Cancel = true;
                            clsEventManager.Handled = true;
                            clsEventManager.Skip = true;
                        } else if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode) {
                            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmedit_Mahekam;
                            MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, false);
                            ToolStripButton TB = new ToolStripButton();
                            clsEventManager.Cancel = true;
                            clsEventManager.Handled = true;
                            clsEventManager.Skip = true;
                        }
                    }
                }
                CommonObj.UpdateFormEditLock(this, false);
            } catch (Exception ex) {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }
        /// <summary>
        /// Same year-change guard as EventMng_AddNew, here blocking a switch to edit.
        /// </summary>
        public void EventMng_Edit() {
            try {
                if (ModMain.gvarChangeYear) {
                    MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
            } catch (Exception ex) {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }
        /// <summary>
        /// Uses mvarMainTable, so it gives the intended table only after PageLoadEvent has set it.
        /// </summary>
        public void EventMng_GetAllMaxValue() {
            IdTextBox.Text = DbConnectObj.GetMaxId("orgid", mvarMainTable, "").ToString();
        }
        public void EventMng_Save() {
        }
        /// <summary>
        /// Exports the search grid through ExcelExport, titled with the parent window's current UI
        /// label. With no MDI parent the label access throws, and the exception is logged.
        /// </summary>
        public void EventMng_PrintReport() {
            try {
                ModMainObj.ExcelExport(FindGridView, ((MDIMain)(object)MdiParent).CurrentUILabel.Text, false, false, "");
            } catch (Exception ex) {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        public void EventMng_ExitForm() {
            this.Close();
        }

        /// <summary>
        /// Loads the search grid, switches to view/print mode and leaves Handled and Cancel false.
        /// </summary>
        public void EventMng_Find() {
            try {
                SearchButton_Click(null, null);
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmViewPrintMode;
                clsEventManager.Handled = false;
                clsEventManager.Cancel = false;
            } catch (Exception ex) {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }
        public void EventMng_ViewOkGlobal() {
        }
        /// <summary>
        /// After a searched record is loaded, locks the form again and moves the toolbar to
        /// fmedit_Mahekam mode.
        /// </summary>
        public void EventMng_AfterViewOk() {
            try {
                CommonObj.UpdateFormEditLock(this, false);
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmedit_Mahekam;
                MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, false);
            } catch (Exception ex) {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Cancel goes through the main window's view-cancel event instead of hiding the panel
        /// here.
        /// </summary>
        private void CacenlSearchButton_Click(object sender, EventArgs e) {
            MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewCancel, false, true);
        }
        /// <summary>
        /// Takes the row of the first selected cell and parses its column 0, which ArrangeFindGrid
        /// keeps as the hidden orgid column. An id of 0 is ignored. Otherwise a row with orgid 7
        /// sets SearchRowIDValue to "7" and fires the view-OK event.
        /// </summary>
        private void OkSearchButton_Click(object sender, EventArgs e) {
            try {
                long lngRowIDValue = 0;
                if (FindGridView.Rows.Count > 0) {
                    int I = FindGridView.SelectedCells[0].RowIndex;
                    lngRowIDValue = long.Parse(FindGridView.Rows[I].Cells[0].Value.ToString());
                    if (lngRowIDValue != 0) {
                        EventMng.DataControls.SearchRowIDValue = lngRowIDValue.ToString();
                        MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewOk, false, true);
                    }
                }
            } catch (Exception ex) {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }
        /// <summary>
        /// A double-click acts like Ok. Nothing happens when the grid has no rows.
        /// </summary>
        private void FindGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
            if (FindGridView.Rows.Count > 0) {
                OkSearchButton_Click(null, null);
            }
        }
        /// <summary>
        /// Builds the columns by hand, with AutoGenerateColumns off, so each DataPropertyName must
        /// match an alias in SearchButton_Click's query (orgid, Name, Lang). orgid must stay first
        /// because OkSearchButton_Click reads Cells[0]. Only the header texts change for language
        /// "2".
        /// </summary>
        private void ArrangeFindGrid() {
            try {
                DataGridViewColumn A = new DataGridViewTextBoxColumn();
                FindGridView.AutoGenerateColumns = false;
                FindGridView.Columns.Clear();
                if (AppGlobel.Cache["LngId"].ToString() == "2") {
                    A = new DataGridViewTextBoxColumn();
                    A.Name = "orgid";
                    A.DataPropertyName = A.Name;
                    A.HeaderText = "orgid";
                    FindGridView.Columns.Add(A);
                    A.Visible = false;
                    A = new DataGridViewTextBoxColumn();
                    A.Name = "Name";
                    A.DataPropertyName = A.Name;
                    A.HeaderText = "ÌâÑ";
                    FindGridView.Columns.Add(A);
                    A = new DataGridViewTextBoxColumn();
                    A.Name = "Lang";
                    A.DataPropertyName = A.Name;
                    A.HeaderText = "ÖíÎÃÕëÓÌä ÐâØâ";
                    FindGridView.Columns.Add(A);
                } else {
                    A = new DataGridViewTextBoxColumn();
                    A.Name = "orgid";
                    A.DataPropertyName = A.Name;
                    A.HeaderText = "orgid";
                    FindGridView.Columns.Add(A);
                    A.Visible = false;
                    A = new DataGridViewTextBoxColumn();
                    A.Name = "Name";
                    A.DataPropertyName = A.Name;
                    A.HeaderText = "Name";
                    FindGridView.Columns.Add(A);
                    A = new DataGridViewTextBoxColumn();
                    A.Name = "Lang";
                    A.DataPropertyName = A.Name;
                    A.HeaderText = "Soft. Language";
                    FindGridView.Columns.Add(A);
                }
                CommonObj.ArrangeDatagrid(FindGridView);
                FindGridView.AllowUserToResizeRows = false;
                FindGridView.AllowUserToAddRows = false;
                FindGridView.AllowUserToDeleteRows = false;
                FindGridView.ReadOnly = true;
                // Integer arithmetic truncates the widths: a 481-pixel grid gives Name 384 and
                // Lang 96.
                FindGridView.Columns["Name"].Width = (FindGridView.Width * 80) / 100;
                FindGridView.Columns["Lang"].Width = (FindGridView.Width * 20) / 100;
            } catch (Exception ex) {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Lists only the organization whose id is cached under "OrgId", joined to mstLanguage for
        /// its language description. If the cached value does not parse, TryParse leaves OrgId at
        /// 0. The aliases in the query are the names the grid columns bind to.
        /// </summary>
        private void SearchButton_Click(object sender, EventArgs e) {
            try {
                long OrgId;
                long.TryParse(AppGlobel.Cache["OrgId"].ToString(), out OrgId);
                SSQL = "Select mstLanguage.cDesc as Lang, orgNameEng as Name,orgId as orgid From Organization,mstLanguage where Organization.LngId = mstLanguage.Id  AND ORGANIZATION.ORGID =  " + OrgId.ToString();
                DataTable DT = new DataTable();
                DbConnect D = new DbConnect();
                DT = D.GetDataSet(SSQL).Tables[0];
                FindGridView.DataSource = DT;
            } catch (Exception ex) {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }
    }
}
