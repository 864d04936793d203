/*
 * Provides a Windows Forms screen for entering, finding and printing caste certificate records
 * kept in the CASTEENG table. A shared event manager drives the record cycle through the interface
 * callbacks on this form: add, edit, validate, save, find, print and exit. PageLoadEvent binds
 * each input box to a CASTEENG column through a list of clsDataManager rows and hands that list to
 * MDIMain. Typing or picking a GR number looks up the student and fills the name, standard, caste,
 * year and sId boxes. The find panel builds a filtered query, and the chosen row's CASTEID goes
 * back to the manager. Coordination runs through static state: the clsEventManager Cancel, Handled
 * and Skip flags, MDIMain.mvarActiveFormMode, and the AppGlobel.Cache keys "EventMng", "DeptId",
 * "LngId" and "GrNoDialog".
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using VidyalayaWin;
using System.Reflection;
namespace VidyalayaWin
{
    /// <summary>
    /// The event manager calls these interface methods as the user moves through blank, add and
    /// edit modes. A callback vetoes the current step by setting the static Cancel, Handled and
    /// Skip flags and returning.
    /// </summary>
    public class CastCertificateEnglish : Form, EventAddNew, EventMng_AfterAddNew, EventMng_AfterEdit, EventMng_Validate, EventMng_Find, EventMng_AfterSave, EventMng_Save, EventMng_Edit, EventMng_GetAllMaxValue, EventMng_PrintReport, EventMng_ExitForm
    {
        #region"Declaration"
        /// <summary>
        /// Only EventMng_GetAllMaxValue reads this field, as the table name for the next CASTEID.
        /// Whatever assigns it from outside decides which table that call queries.
        /// </summary>
        public string mvarMainTable = string.Empty;
        /// <summary>
        /// Scratch message text. Each binding receives whatever text is current when its Add call
        /// runs. So the Standard, caste and currentYear bindings carry "Enter The Student Name",
        /// the last value assigned before them.
        /// </summary>
        private string sErrorText = string.Empty;
        private string sErrorTextGuj = string.Empty;
        /// <summary>
        /// The caller sets this before the form loads. PageLoadEvent then copies it into the event
        /// manager.
        /// </summary>
        public string mvarMenuName = string.Empty;
        /// <summary>
        /// Holds one clsDataManager per bound control, in the order they were added. The whole list
        /// is handed to MDIMain at the end of PageLoadEvent.
        /// </summary>
        private List<clsDataManager> DCObj = new List<clsDataManager>();
        private DbConnect DbConnectObj = new DbConnect();
        /// <summary>
        /// This is a new MDIMain object, not the form's MdiParent. It is used to update the toolbar
        /// and to route simulated toolbar clicks and find-panel buttons.
        /// </summary>
        private MDIMain MDIMainObj = new MDIMain();
        private ModMain ModMainObj = new ModMain();
        private Common CommonObj = new Common();
        /// <summary>
        /// The form's own event manager. It is stored in AppGlobel.Cache under "EventMng" on load
        /// and again on every activation, so shared code always finds the manager of the form that
        /// is currently active.
        /// </summary>
        private clsEventManager EventMng = new clsEventManager();
        string ExistingBusRoot = string.Empty;
        /// <summary>
        /// This field is private and no path in this class assigns it. The AccessFrom == "" test in
        /// EventMng_AfterSave is therefore true.
        /// </summary>
        string AccessFrom = string.Empty;
        /// <summary>
        /// Shared SQL buffer. The GR lookup and the find search both overwrite it before each
        /// query.
        /// </summary>
        private string SSQL = string.Empty;
        private AuditHelper AuditHelperObj = new AuditHelper();
        #endregion

        #region "Events"

        /// <summary>
        /// Builds the controls only. The bindings and event-manager settings are made later, when
        /// Load runs PageLoadEvent.
        /// </summary>
        public CastCertificateEnglish()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs each time the form becomes active, so the find panel follows the form's current
        /// size. For example, a form 600 wide and 500 high gets a panel 300 wide at left 150 and
        /// 450 high. The panel is hidden again, the grid columns are rebuilt, and this form's
        /// manager is published to the cache.
        /// </summary>
        void BirthCertificateEnglish_Activated(object sender, EventArgs e)
        {
            try
            {
                FindPanel.BorderStyle = BorderStyle.FixedSingle;
                this.MainPanel.BorderStyle = BorderStyle.FixedSingle;
                FindPanel.Top = 25;
                FindPanel.Width = CommonObj.checknullint((this.Width * 0.5).ToString());
                FindPanel.Left = this.Width / 2 - FindPanel.Width / 2;
                FindPanel.Height = this.Height - 50;
                FindPanel.Visible = false;
                CommonObj.CenterMainFrame(MainPanel, this, null);
                FindGridView.Left = 25;
                FindGridView.Width = FindPanel.Width - 50;
                // Stretches the grid down to 10 pixels above the OK button. The button is anchored
                // to the bottom, so its Top follows the panel height set above.
                FindGridView.Height = OkSearchButton.Top - FindGridView.Top - 10;
                // Clears and recreates the columns, so their percentage widths are worked out from
                // the grid width just set.
                ArrangeFindGrid();
                AppGlobel.Cache.Insert("EventMng", EventMng);
                CommonObj.ApplyColorScheme(this);
            }
            catch (Exception Ex)
            {
                // The exception is logged and not rethrown, so a failure leaves the layout partly
                // applied.
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), Ex, false);
            }
        }

        /// <summary>
        /// Load only delegates. The same setup can also be run by calling PageLoadEvent directly.
        /// </summary>
        void BirthCertificateEnglish_Load(object sender, EventArgs e)
        {
            PageLoadEvent();
        }

        /// <summary>
        /// Sets up the event manager: blank form mode, not dirty, printing on, department and
        /// organisation on. It also stores the names of the first and last navigation controls, the
        /// search grid, the key column and the main table. Then it binds each control to a column.
        /// The fourth argument of Add is true for CASTENO, CASTEDATE, GRNO, STUDENTnAME and SID and
        /// false for the others.
        /// </summary>
        public void PageLoadEvent()
        {
            try
            {

                clsDataManager DCObjRow;
                EventMng.mvarMenuName = this.mvarMenuName;

                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                EventMng.IsDirty = false;
                clsEventManager.IsPrintEnable = true;
                EventMng.HasDept = true;
                EventMng.HasOrg = true;
                EventMng.HasLng = false;
                // short.Parse throws if the cached LngId is missing or not numeric. The catch then
                // logs the error, and none of the bindings below are created.
                EventMng.DataControls.LngId = short.Parse(AppGlobel.Cache["LngId"].ToString());
                // Control names are passed as strings. Renaming txtCurrentYear or txtCertiNo in
                // the designer means updating these literals as well.
                EventMng.DataControls.LastControlName = "txtCurrentYear";
                EventMng.DataControls.FirstControlName = "txtCertiNo";
                EventMng.DataControls.SearchGridName = "FindGridView";
                // The validation, search and print code in this class hard-codes the same CASTEID
                // key and CASTEENG table. Changing either name here means changing that SQL too.
                EventMng.DataControls.TableRowIDField = "CASTEID";
                EventMng.DataControls.MainTable = "CASTEENG";
                DCObjRow = new clsDataManager();
                DCObjRow.TableRowIDField = "CASTEID";


                DCObjRow = new clsDataManager();
                // IdTextBox is hidden. It carries the record key, which validation, the find grid
                // and printing all read.
                DCObjRow.Add(this.IdTextBox, "CASTEID", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DCObjRow);

                sErrorText = "Enter The Certificate Number";

                DCObjRow = new clsDataManager();
                DCObjRow.Add(this.txtCertiNo, "CASTENO", "", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DCObjRow);

                sErrorText = "Enter The Certificate Date";

                DCObjRow = new clsDataManager();
                DCObjRow.Add(this.txtCertiDate, "CASTEDATE", "", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DCObjRow);

                sErrorText = "Enter The GR No";

                DCObjRow = new clsDataManager();
                DCObjRow.Add(this.txtGrNo, "GRNO", "", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DCObjRow);

                sErrorText = "Enter The Student Name";

                DCObjRow = new clsDataManager();
                DCObjRow.Add(this.txtName, "STUDENTnAME", "", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DCObjRow);

                DCObjRow = new clsDataManager();
                DCObjRow.Add(this.txtStandard, "Standard", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DCObjRow);

                DCObjRow = new clsDataManager();
                DCObjRow.Add(this.txtCaste, "caste", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DCObjRow);


                DCObjRow = new clsDataManager();
                DCObjRow.Add(this.txtCurrentYear, "currentYear", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DCObjRow);

                sErrorText = "Enter The SID";

                DCObjRow = new clsDataManager();
                // TXTSID is hidden and filled by the GR lookup. EventMng_Validate uses it to
                // refuse a second certificate for the same student.
                DCObjRow.Add(this.TXTSID, "SID", "", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DCObjRow);
                // Giving the panel names lets the manager switch between the entry frame and the
                // find frame.
                EventMng.MainFrameName = MainPanel.Name;
                EventMng.FindFrameName = FindPanel.Name;


                CommonObj.UpdateFormEditLock(this, false);
                // KeyPreview lets the form see key presses before the focused control does.
                // Form-level shortcuts depend on this.
                KeyPreview = true;
                CommonObj.ApplyColorScheme(this);
                AppGlobel.Cache.Insert("EventMng", EventMng);
                // The binding list reaches MDIMain through a freshly created MDIMain object, not
                // through this form's MdiParent.
                MDIMain DCObjMainForm = new MDIMain();
                DCObjMainForm.passList(DCObj);
            }
            catch (Exception Ex)
            {
                this.AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), Ex, false);
            }
        }

        /// <summary>
        /// Runs before a new record starts. While ModMain.gvarChangeYear is set, it warns the user
        /// and sets all three flags so the add is abandoned.
        /// </summary>
        public void EventMng_AddNew()
        {
            try
            {
                if (VidyalayaWin.ModMain.gvarChangeYear == true)
                {
                    System.Windows.Forms.MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
            }
            catch (Exception Ex)
            {
                this.AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), Ex, false);
            }
        }
        /// <summary>
        /// Fills the proposed numbers for a new record. CASTENO comes from GetMaxId limited to the
        /// current DeptId, so each department keeps its own certificate sequence. CASTEID comes
        /// from the whole table. If DeptId is missing from the cache, ToString throws and the error
        /// is only logged.
        /// </summary>
        public void EventMng_AfterAddNew()
        {
            try
            {
                txtCertiNo.Text =this.DbConnectObj.GetMaxId("CASTENO", "CASTEENG","deptId = " + AppGlobel.Cache["DeptId"].ToString()).ToString();

                IdTextBox.Text = this.DbConnectObj.GetMaxId("CASTEID", "CASTEENG").ToString();

                // The current date is written as day, month and year digits into a masked box
                // with the 00/00/0000 mask, so each digit lands in its own position.
                txtCertiDate.Text = System.DateTime.Now.ToString("ddMMyyyy", System.Globalization.CultureInfo.InvariantCulture);
            }
            catch (Exception Ex)
            {
                this.AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), Ex, false);
            }
        }
        public void EventMng_AfterEdit()
        {
            try
            {
            }
            catch (Exception Ex)
            {
                this.AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), Ex, false);
            }
        }
        /// <summary>
        /// Checks run in order: certificate number present, date present, then duplicate checks
        /// that depend on the form mode. The first failure shows a message, sets the veto flags and
        /// returns, so later checks do not run.
        /// </summary>
        public void EventMng_Validate()
        {
            try
            {
                string sSql = string.Empty;
                DataSet ds = new DataSet();

                // The double negation reads as "the certificate number is empty".
                if (!string.IsNullOrEmpty(txtCertiNo.Text) == false)
                {
                    System.Windows.Forms.MessageBox.Show("Enter Certificate No !!!", "Vidyalaya", MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    txtCertiNo.Focus();
                    return;
                }

                if (string.IsNullOrEmpty(txtCertiDate.Text))
                {
                    System.Windows.Forms.MessageBox.Show("Enter Certificate Date !!!", "Vidyalaya", MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    txtCertiDate.Focus();
                    return;
                }
                if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                {
                    // In add mode, this looks for any existing certificate for the same student
                    // sId. It has no department filter, so it covers the whole table.
                    sSql = "Select sId From CASTEENG where sId =" + this.TXTSID.Text.ToString().Replace("'", "''") + "";
                    ds = DbConnectObj.GetDataSet(sSql);
                    // Checknullds returning true is the same test the GR lookup treats as "a row
                    // came back". Here it means a certificate already exists.
                    if (ds != null)
                        if (CommonObj.Checknullds(ds))
                            if (CommonObj.Checknullds(ds))
                            {
                                System.Windows.Forms.MessageBox.Show("Certificate Already Made !!!", "Vidyalaya", MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                                clsEventManager.Cancel = true;
                                clsEventManager.Handled = true;
                                clsEventManager.Skip = true;
                                txtGrNo.Focus();
                                return;
                            }
                }

                if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                {
                    // ToSqlNumber throws FormatException for text such as "12a". The catch below
                    // then logs the error and cancels the save.
                    sSql = "select CASTENO from CASTEENG where CASTENO = " + ToSqlNumber(txtCertiNo.Text) + " and deptId = " + AppGlobel.Cache["DeptId"].ToString()+"";
                    ds = DbConnectObj.GetDataSet(sSql);
                    if (ds != null)
                    if (CommonObj.Checknullds(ds))
                    if (CommonObj.Checknullds(ds))
                    {
                        System.Windows.Forms.MessageBox.Show("Certificate No Already Exist !!! ", "Vidyalaya", MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        return;
                    }

                }
                if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
                {
                    // Excluding the row's own CASTEID lets an edited record keep its number. For
                    // example, editing CASTEID 7 with number 15 is blocked only if another row in
                    // the same department also has number 15.
                    sSql = "select CASTENO from CASTEENG where CASTENO = " + ToSqlNumber(txtCertiNo.Text) + " and deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and CASTEID <> " + this.IdTextBox.Text + "";
                    ds = DbConnectObj.GetDataSet(sSql);
                    if (ds != null)
                    if (CommonObj.Checknullds(ds))
                    if (CommonObj.Checknullds(ds))
                    {
                        System.Windows.Forms.MessageBox.Show("Certificate No Already Exist !!!", "Vidyalaya", MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        return;
                    }

                }
               
            }
            catch (Exception Ex)
            {
                // Any exception during validation cancels the save. Here the error is logged with
                // the flag set to true, unlike the other handlers.
                this.AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Ex, true);
                clsEventManager.Cancel = true;
            }
        }

        /// <summary>
        /// Offers to print right after the save. Then, in quick-entry mode, it clears the form
        /// mode, refreshes the toolbar and simulates a toolbar click: "AddSave" after an add,
        /// "Next" after an edit.
        /// </summary>
        public void EventMng_AfterSave()
        {
            try
            {
                DialogResult ResultPrint = System.Windows.Forms.MessageBox.Show("Print The Certificate Now ?? ", "Vidyalaya",
                    MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);

                if (ResultPrint == DialogResult.Yes)
                {
                    // Printing comes before the simulated toolbar click, while IdTextBox still
                    // holds the saved record's id.
                    this.EventMng_PrintReport();
                }

                if (AccessFrom == "")
                {
                    if (ModMain.gVarQuickEntryMode == true)
                    {
                        if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                        {
                            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                            MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                            // This button exists only to carry a Name into toolStrip1_ItemClicked.
                            // It is never added to a tool strip.
                            ToolStripButton objnext = new ToolStripButton();
                            objnext.Name = "AddSave";
                            MDIMainObj.toolStrip1_ItemClicked(objnext, null);
                            clsEventManager.Cancel = true;
                        }
                        else if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
                        {
                            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                            MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                            ToolStripButton objnext = new ToolStripButton();
                            objnext.Name = "Next";
                            MDIMainObj.toolStrip1_ItemClicked(objnext, null);
                            clsEventManager.Cancel = true;
                        }
                    }

                }
            }
            catch (Exception Ex)
            {
                this.AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), Ex, false);
            }
        }

        /// <summary>
        /// Applies the same year-change lock as EventMng_AddNew, here to entering edit mode.
        /// </summary>
        public void EventMng_Edit()
        {
            try
            {
                if (VidyalayaWin.ModMain.gvarChangeYear == true)
                {
                    System.Windows.Forms.MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
            }
            catch (Exception Ex)
            {
                this.AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), Ex, false);
            }
        }

        /// <summary>
        /// Unlike EventMng_AfterAddNew, this uses mvarMainTable and passes an empty condition, so
        /// its result depends on that field having been set.
        /// </summary>
        public void EventMng_GetAllMaxValue()
        {
            IdTextBox.Text = this.DbConnectObj.GetMaxId("CASTEID", this.mvarMainTable, "").ToString();
        }

        public void EventMng_Save()
        {
        }

        /// <summary>
        /// In view mode, exports the find grid to Excel, titled with the MDI parent's
        /// CurrentUILabel text. That cast fails, and is logged, if the form has no MDIMain parent.
        /// Otherwise it opens the certificate report for the current record, but only when
        /// checknullint gives IdTextBox a value above zero.
        /// </summary>
        public void EventMng_PrintReport()
        {
            try
            {
                if (ModMain.ViewMode == true)
                {
                    ModMainObj.ExcelExport(FindGridView, ((VidyalayaWin.MDIMain)this.MdiParent).CurrentUILabel.Text, false, false, "");
                }
                else
                {


                    DataSet ds = new DataSet();

                    if ((this.CommonObj.checknullint(IdTextBox.Text) > 0))
                    {
                        string Path = "";

                        // The base path is joined directly, so gStrReportPath must end with a
                        // separator. A base of X\ gives X\reportUser\ENG\CERTI_ENG_CASTE.rpt.
                        Path = ModMain.gStrReportPath + "reportUser\\ENG\\CERTI_ENG_CASTE.rpt";

                        CrystalReportForm SelRpt = new CrystalReportForm();

                        // The selection formula limits the report to the single CASTEENG row whose
                        // CASTEID is in IdTextBox.
                        SelRpt.GenerateRep(Path.ToString(), "{CASTEENG.CASTEID} =" + IdTextBox.Text, null, 0, null, null,null, false,false, "");

                        
                        SelRpt.Show();
                    }
                }
            }
            catch (Exception ex)
            {
                this.AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }

        }

        /// <summary>
        /// Closes the form when the event manager asks it to exit.
        /// </summary>
        public void EventMng_ExitForm()
        {
            this.Close();
        }

        /// <summary>
        /// Clears Handled and Cancel so the event manager goes ahead with its own find handling.
        /// </summary>
        public void EventMng_Find()
        {
            try
            {
                clsEventManager.Handled = false;
                clsEventManager.Cancel = false;
            }
            catch (Exception Ex)
            {
                this.AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), Ex, false);
            }
        }
        /// <summary>
        /// Sends the view-cancel toolbar event to MDIMain, which closes the search without loading
        /// a record.
        /// </summary>
        private void CacenlSearchButton_Click(object sender, EventArgs e)
        {
            MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewCancel, false, true);
        }

        /// <summary>
        /// Takes the row of the first selected cell and reads its first column, then loads that
        /// record through the view-OK event. With no selection, SelectedCells[0] throws, and an
        /// empty or non-numeric cell makes long.Parse throw. Both errors are caught and logged. An
        /// id of 0 returns silently.
        /// </summary>
        private void OkSearchButton_Click(object sender, EventArgs e)
        {
            try
            {
                long Id = 0;
                if (FindGridView.Rows.Count > 0)
                {
                    int rowIndex = FindGridView.SelectedCells[0].RowIndex;
                    // Depends on CASTEID being column 0, which is the order ArrangeFindGrid adds
                    // the columns in. Moving that column would load the wrong value.
                    Id = long.Parse(FindGridView.Rows[rowIndex].Cells[0].Value.ToString());
                    if (Id == 0)
                        return;

                    // The id is stored on the manager before the view-OK event, which reads it to
                    // load that row.
                    EventMng.DataControls.SearchRowIDValue = Id.ToString();
                    MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewOk, false, true);

                }
            }
            catch (Exception Ex)
            {
                this.AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), Ex, false);
            }
        }

        /// <summary>
        /// Reuses the OK handler. A double-click on a header cell also lands here and loads
        /// whichever row is selected.
        /// </summary>
        private void FindGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (FindGridView.Rows.Count > 0)
                OkSearchButton_Click(null, null);
        }

        #endregion

        #region "DatagridView"
        /// <summary>
        /// Builds the find grid's columns by hand. AutoGenerateColumns is off, so only columns
        /// whose DataPropertyName matches a name in the search SELECT show data: CASTEID, CASTENO,
        /// CASTEDATE, GRNO and StudentName. Both branches create the same columns. When LngId is
        /// "2", the headers use a different set of texts.
        /// </summary>
        private void ArrangeFindGrid()
        {
            try
            {


                DataGridViewColumn ColObjAddColumn = new DataGridViewTextBoxColumn();
                FindGridView.AutoGenerateColumns = false;
                // Clearing first matters because this method runs on every activation. Without it,
                // the columns would pile up.
                FindGridView.Columns.Clear();

                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    ColObjAddColumn = new DataGridViewTextBoxColumn();
                    ColObjAddColumn.Name = "CASTEID";
                    ColObjAddColumn.DataPropertyName = ColObjAddColumn.Name;
                    ColObjAddColumn.HeaderText = "CASTEID";
                    FindGridView.Columns.Add(ColObjAddColumn);
                    // The key column stays in the grid but hidden, so the OK handler can still
                    // read it from cell 0.
                    ColObjAddColumn.Visible = false;


                    ColObjAddColumn = new DataGridViewTextBoxColumn();
                    ColObjAddColumn.Name = "CASTENO";
                    ColObjAddColumn.DataPropertyName = ColObjAddColumn.Name;
                    ColObjAddColumn.HeaderText = "áëÔ.Öä.Ìï.";
                    FindGridView.Columns.Add(ColObjAddColumn);

                    ColObjAddColumn = new DataGridViewTextBoxColumn();
                    ColObjAddColumn.Name = "CASTEDATE";
                    ColObjAddColumn.DataPropertyName = ColObjAddColumn.Name;
                    ColObjAddColumn.HeaderText = "ÈâÓä¼";
                    FindGridView.Columns.Add(ColObjAddColumn);
                    // The dd-MM-yyyy format only takes effect when the bound value is a date type.
                    // Strings are shown exactly as returned.
                    ColObjAddColumn.DefaultCellStyle.Format = "dd-MM-yyyy";

                    ColObjAddColumn = new DataGridViewTextBoxColumn();
                    ColObjAddColumn.Name = "GRNO";
                    ColObjAddColumn.DataPropertyName = ColObjAddColumn.Name;
                    ColObjAddColumn.HeaderText = "‘.áâÓ.Ìï.";
                    FindGridView.Columns.Add(ColObjAddColumn);

                    ColObjAddColumn = new DataGridViewTextBoxColumn();
                    ColObjAddColumn.Name = "StudentName";
                    ColObjAddColumn.DataPropertyName = ColObjAddColumn.Name;
                    ColObjAddColumn.HeaderText = "ãÕËâÉäúÌïç ÌâÑ";
                    FindGridView.Columns.Add(ColObjAddColumn);
                }
                else
                {
                    ColObjAddColumn = new DataGridViewTextBoxColumn();
                    ColObjAddColumn.Name = "CASTEID";
                    ColObjAddColumn.DataPropertyName = ColObjAddColumn.Name;
                    ColObjAddColumn.HeaderText = "CASTEID";
                    FindGridView.Columns.Add(ColObjAddColumn);
                    ColObjAddColumn.Visible = false;

                    ColObjAddColumn = new DataGridViewTextBoxColumn();
                    ColObjAddColumn.Name = "CASTENO";
                    ColObjAddColumn.DataPropertyName = ColObjAddColumn.Name;
                    ColObjAddColumn.HeaderText = "CERTINO";
                    FindGridView.Columns.Add(ColObjAddColumn);

                    ColObjAddColumn = new DataGridViewTextBoxColumn();
                    ColObjAddColumn.Name = "CASTEDATE";
                    ColObjAddColumn.DataPropertyName = ColObjAddColumn.Name;
                    ColObjAddColumn.HeaderText = "CERTIDATE";
                    FindGridView.Columns.Add(ColObjAddColumn);
                    ColObjAddColumn.DefaultCellStyle.Format = "dd-MM-yyyy";

                    ColObjAddColumn = new DataGridViewTextBoxColumn();
                    ColObjAddColumn.Name = "GRNO";
                    ColObjAddColumn.DataPropertyName = ColObjAddColumn.Name;
                    ColObjAddColumn.HeaderText = "GRNO";
                    FindGridView.Columns.Add(ColObjAddColumn);

                    ColObjAddColumn = new DataGridViewTextBoxColumn();
                    ColObjAddColumn.Name = "StudentName";
                    ColObjAddColumn.DataPropertyName = ColObjAddColumn.Name;
                    ColObjAddColumn.HeaderText = "STUDENTNAME";
                    FindGridView.Columns.Add(ColObjAddColumn);
                }


                // Every column gets the default English font for its cells and the optional font
                // for its header. A new Font object is created per column.
                for (int pCount = 0; pCount < FindGridView.Columns.Count; pCount++)
                {
                    FindGridView.Columns[pCount].DefaultCellStyle.Font = new System.Drawing.Font(ModMain.gVarDefaultFontName_English, ModMain.gVarDefaultFontSize_English);
                    FindGridView.Columns[pCount].HeaderCell.Style.Font = new System.Drawing.Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);

                }

                CommonObj.ArrangeDatagrid(FindGridView);
                FindGridView.AllowUserToResizeRows = false;
                FindGridView.AllowUserToAddRows = false;
                FindGridView.AllowUserToDeleteRows = false;
                FindGridView.ReadOnly = true;

                // The visible columns share the grid width as 15, 15, 15 and 55 percent. Integer
                // division rounds down, so a grid 485 wide gives 72, 72, 72 and 266.
                FindGridView.Columns["CASTENO"].Width = (FindGridView.Width * 15) / 100;
                FindGridView.Columns["CASTEDATE"].Width = (FindGridView.Width * 15) / 100;
                FindGridView.Columns["GRNO"].Width = (FindGridView.Width * 15) / 100;
                FindGridView.Columns["StudentName"].Width = (FindGridView.Width * 55) / 100;

            }
            catch (Exception Ex)
            {
                this.AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), Ex, false);
            }

        }
        #endregion

        private void PhoneTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar)
            && !char.IsDigit(e.KeyChar)
            && e.KeyChar != '.')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Lets through control keys such as backspace, digits and '.', and drops everything else.
        /// Only typed keys are filtered, so pasted text or several dots can still reach
        /// ToSqlNumber.
        /// </summary>
        private void GrNoTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar)
            && !char.IsDigit(e.KeyChar)
            && e.KeyChar != '.')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Parses with NumberStyles.Number in the invariant culture and returns the invariant text
        /// of the decimal. Spaces, a sign and thousands separators are accepted. " 1,250.50"
        /// becomes "1250.50" and "007" becomes "7". Empty or non-numeric input throws
        /// FormatException, and values beyond the decimal range throw OverflowException.
        /// </summary>
        private string ToSqlNumber(string value)
        {
            return decimal.Parse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture).ToString(System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Looks up the student by GR number within the current department, joined to STANDARD on
        /// stdId, and takes the first matching row. Empty input does nothing. A parse error is only
        /// logged, and the boxes keep their text. The F3 search also calls this directly with null
        /// arguments.
        /// </summary>
        private void txtGrNo_Leave(object sender, EventArgs e)
        {

            try
            {
                if (!string.IsNullOrEmpty(txtGrNo.Text))
                {

                    DataSet ds = new DataSet();
                    // The name is the surname, name and father's name joined by two spaces. Under
                    // SQL Server's default null handling, one NULL part makes the whole name NULL,
                    // and the name box is then cleared.
                    SSQL = "select CastInEng,sId,student.stdId, CurrentYear,surnameENG + '  ' + nameENG + '  ' + fatherENG as studentName, " +
                        "sTANDARD.STDGRPNO AS CURSTD,birthdate  from student,STANDARD " +
                        " where grno = " + ToSqlNumber(txtGrNo.Text) + " and student.deptId = " + AppGlobel.Cache["DeptId"].ToString() +
                        " AND Student.stdId = standard.stdId ";
                    ds = DbConnectObj.GetDataSet(SSQL);
                    if (CommonObj.Checknullds(ds) == true)
                    {
                        if (CommonObj.Checknullds(ds) == true)
                        {

                            // A NULL column gives an empty string from ToString, so the empty
                            // branch covers both NULL and blank values.
                            if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["studentName"].ToString()))
                                txtName.Text = ds.Tables[0].Rows[0]["studentName"].ToString();
                            else
                                txtName.Text = "";

                            if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["CURSTD"].ToString()))
                                txtStandard.Text = ds.Tables[0].Rows[0]["CURSTD"].ToString();
                            else
                                txtStandard.Text = "";

                            if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["CastInEng"].ToString()))
                                txtCaste.Text = ds.Tables[0].Rows[0]["CastInEng"].ToString();
                            else
                                txtCaste.Text = "";

                            if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["CurrentYear"].ToString()))
                                txtCurrentYear.Text = ds.Tables[0].Rows[0]["CurrentYear"].ToString();
                            else
                                txtCurrentYear.Text = "";

                            if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["sId"].ToString()))
                                TXTSID.Text = ds.Tables[0].Rows[0]["sId"].ToString();
                            else
                                TXTSID.Text = "";

                        }
                        else
                        {
                            // When no row matches, the message is shown, all six student fields
                            // are cleared and focus goes back to the GR box, so a stale student
                            // cannot stay on the form.
                            System.Windows.Forms.MessageBox.Show("Gr No Not Found !!!", "Vidyalaya", MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                            clsEventManager.Cancel = true;
                            txtGrNo.Focus();
                            txtGrNo.Text = "";
                            txtName.Text = "";
                            txtStandard.Text = "";
                            txtCaste.Text = "";
                            txtCurrentYear.Text = "";
                            TXTSID.Text = "";
                            return;
                        }
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("Gr No Not Found !!!", "Vidyalaya", MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                        clsEventManager.Cancel = true;
                        txtGrNo.Focus();
                        txtGrNo.Text = "";
                        txtName.Text = "";
                        txtStandard.Text = "";
                        txtCaste.Text = "";
                        txtCurrentYear.Text = "";
                        TXTSID.Text = "";
                        return;
                    }
                }
            }
            catch (Exception Ex)
            {
                this.AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), Ex, false);
            }
        }

        /// <summary>
        /// Always filters on the current department. Each non-empty query box adds one condition:
        /// standard equality, inclusive GR and certificate-number ranges, and a name prefix match.
        /// For example, GR boxes 10 and 20 with name "Pa" add grno &gt;= 10, grno &lt;= 20 and
        /// Studentname like 'Pa%'.
        /// </summary>
        private void SearchButton_Click(object sender, EventArgs e)
        {
            try
            {
                SSQL = "select CASTEENG.CASTEID, CASTEENG.CASTENO,dbo.fGetDateFromNumber(CASTEENG.CASTEDATE) " +
                    " as CASTEDATE,CASTEENG.GRNO,CASTEENG.StudentName " +
                    " from CASTEENG " +
                    " where CASTEENG.deptId = " + AppGlobel.Cache["DeptId"].ToString() +"";
               
                if (!string.IsNullOrEmpty(txtqStandard.Text)) SSQL = SSQL + " And STANDARD=" + ToSqlNumber(txtqStandard.Text);
                if (!string.IsNullOrEmpty(txtQgrno1.Text)) SSQL = SSQL + " and CASTEENG.grno >= " + ToSqlNumber(txtQgrno1.Text);
                if (!string.IsNullOrEmpty(txtQgrno2.Text)) SSQL = SSQL + " and CASTEENG.grno <= " + ToSqlNumber(txtQgrno2.Text);

                if (!string.IsNullOrEmpty(txtQLcno1.Text)) SSQL = SSQL + " and CASTEENG.CASTENO >= " + ToSqlNumber(txtQLcno1.Text);
                if (!string.IsNullOrEmpty(txtQLcNo2.Text)) SSQL = SSQL + "  and CASTEENG.CASTENO <=  " + ToSqlNumber(txtQLcNo2.Text);

                // Single quotes are doubled. A typed % or _ is not escaped, so it acts as a LIKE
                // wildcard.
                if (!string.IsNullOrEmpty(txtQName.Text)) SSQL = SSQL + "  and CASTEENG.Studentname like '" + txtQName.Text.Replace("'", "''") + "%'";
                // Results are sorted by certificate number, then date, then GR number.
                SSQL = SSQL + " Order By CASTEENG.CASTENO , CASTEENG.CASTEDATE,CASTEENG.grno ";

                DataTable dt = new DataTable();
                // If the query or Tables[0] fails, the exception is logged and the grid keeps its
                // previous rows.
                dt = DbConnectObj.GetDataSet(SSQL).Tables[0];
                FindGridView.DataSource = dt;
            }
            catch (Exception Ex)
            {
                this.AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), Ex, false);
            }
        }


        /// <summary>
        /// F3 opens the student search dialog modally, limited to the current department. The
        /// dialog's choice comes back through AppGlobel.Cache["GrNoDialog"]. Any error in this
        /// handler is discarded without logging.
        /// </summary>
        private void txtGrNo_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F3)
                {
                    AppGlobel.gVarDeptId = CommonObj.checknullint(AppGlobel.Cache["DeptId"].ToString());
                    StudentSearch StudentSearchObj = new StudentSearch();
                    StudentSearchObj.ShowDialog();
                    if (AppGlobel.Cache["GrNoDialog"] != null)
                    {
                        if (!string.IsNullOrEmpty(AppGlobel.Cache["GrNoDialog"].ToString()))
                        {
                            txtGrNo.Text = AppGlobel.Cache["GrNoDialog"].ToString();
                        // Setting Text does not raise Leave, so the lookup is called directly to
                        // fill the student fields.
                        txtGrNo_Leave(null,null);
                            txtGrNo.Focus();
                        }
                        else
                            txtGrNo.Focus();
                    }
                    else
                        txtGrNo.Focus();
                }
            }
            catch
            { }
        }
        #region "Dispose"

        /// <summary>
        /// Disposes the designer components container when disposing, then lets the Form release
        /// its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        private System.Windows.Forms.Panel MainPanel;
        private System.Windows.Forms.Label CertificateNoLabel;


        private System.Windows.Forms.Panel FindPanel;
        private System.Windows.Forms.Button CancelSearchButton;
        private System.Windows.Forms.Button OkSearchButton;
        private System.Windows.Forms.Label SearchLabel;
        private System.Windows.Forms.DataGridView FindGridView;

        private System.Windows.Forms.Label GrNoLabel;
        private System.Windows.Forms.TextBox txtGrNo;
        private System.Windows.Forms.Label StandardLabel;
        private System.Windows.Forms.TextBox txtStandard;
        private System.Windows.Forms.Label NameLabel;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label CertificateDateLabel;
        private System.Windows.Forms.TextBox txtCurrentYear;
        private System.Windows.Forms.Label CurrentYearLabel;
        private System.Windows.Forms.TextBox txtCaste;
        private System.Windows.Forms.Label InWordsLabel;

        private TextBox txtCertiNo;
        private TextBox IdTextBox;
        private TextBox TXTSID;
        private Button SearchButton;

        /// <summary>
        /// The date box uses the mask 00/00/0000 with DateTime as its ValidatingType.
        /// EventMng_AfterAddNew writes ddMMyyyy digits into it.
        /// </summary>
        private MaskedTextBox txtCertiDate;
        private System.ComponentModel.IContainer components = null;
        #region "VidyalayaComponant Initialization"
        private Label label1;
        private Label label2;
        private TextBox txtqStandard;
        private TextBox txtQName;
        private TextBox txtQLcNo2;
        private TextBox txtQLcno1;
        private TextBox txtQgrno2;
        private TextBox txtQgrno1;
        private Label label6;
        private Label label5;
        private Label label4;
        private Label label3;

        /// <summary>
        /// Creates and places the controls and wires their events: the GR box's KeyDown, KeyPress
        /// and Leave, the Search, OK and Cancel buttons, the grid double-click, and the form's
        /// Activated and Load. IdTextBox and TXTSID start hidden. The find panel's design position
        /// is overwritten on every activation.
        /// </summary>
        private void InitializeComponent()
        {
            this.MainPanel = new System.Windows.Forms.Panel();
            this.txtCertiDate = new System.Windows.Forms.MaskedTextBox();
            this.TXTSID = new System.Windows.Forms.TextBox();
            this.IdTextBox = new System.Windows.Forms.TextBox();
            this.txtCertiNo = new System.Windows.Forms.TextBox();
            this.txtCurrentYear = new System.Windows.Forms.TextBox();
            this.CurrentYearLabel = new System.Windows.Forms.Label();
            this.txtCaste = new System.Windows.Forms.TextBox();
            this.InWordsLabel = new System.Windows.Forms.Label();
            this.CertificateDateLabel = new System.Windows.Forms.Label();
            this.StandardLabel = new System.Windows.Forms.Label();
            this.txtStandard = new System.Windows.Forms.TextBox();
            this.NameLabel = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.GrNoLabel = new System.Windows.Forms.Label();
            this.txtGrNo = new System.Windows.Forms.TextBox();
            this.CertificateNoLabel = new System.Windows.Forms.Label();
            this.FindPanel = new System.Windows.Forms.Panel();
            this.SearchButton = new System.Windows.Forms.Button();
            this.txtqStandard = new System.Windows.Forms.TextBox();
            this.txtQName = new System.Windows.Forms.TextBox();
            this.txtQLcNo2 = new System.Windows.Forms.TextBox();
            this.txtQLcno1 = new System.Windows.Forms.TextBox();
            this.txtQgrno2 = new System.Windows.Forms.TextBox();
            this.txtQgrno1 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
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
            this.MainPanel.Controls.Add(this.txtCertiDate);
            this.MainPanel.Controls.Add(this.TXTSID);
            this.MainPanel.Controls.Add(this.IdTextBox);
            this.MainPanel.Controls.Add(this.txtCertiNo);
            this.MainPanel.Controls.Add(this.txtCurrentYear);
            this.MainPanel.Controls.Add(this.CurrentYearLabel);
            this.MainPanel.Controls.Add(this.txtCaste);
            this.MainPanel.Controls.Add(this.InWordsLabel);
            this.MainPanel.Controls.Add(this.CertificateDateLabel);
            this.MainPanel.Controls.Add(this.StandardLabel);
            this.MainPanel.Controls.Add(this.txtStandard);
            this.MainPanel.Controls.Add(this.NameLabel);
            this.MainPanel.Controls.Add(this.txtName);
            this.MainPanel.Controls.Add(this.GrNoLabel);
            this.MainPanel.Controls.Add(this.txtGrNo);
            this.MainPanel.Controls.Add(this.CertificateNoLabel);
            this.MainPanel.Location = new System.Drawing.Point(12, 2);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(500, 238);
            this.MainPanel.TabIndex = 0;
            // 
            // txtCertiDate
            // 
            this.txtCertiDate.Location = new System.Drawing.Point(157, 54);
            this.txtCertiDate.Mask = "00/00/0000";
            this.txtCertiDate.Name = "txtCertiDate";
            this.txtCertiDate.Size = new System.Drawing.Size(100, 20);
            this.txtCertiDate.TabIndex = 4;
            this.txtCertiDate.Tag = "3";
            this.txtCertiDate.ValidatingType = typeof(System.DateTime);
            // 
            // TXTSID
            // 
            this.TXTSID.Location = new System.Drawing.Point(157, 208);
            this.TXTSID.Name = "TXTSID";
            this.TXTSID.Size = new System.Drawing.Size(100, 20);
            this.TXTSID.TabIndex = 15;
            this.TXTSID.Tag = "3";
            this.TXTSID.Visible = false;
            // 
            // IdTextBox
            // 
            this.IdTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.IdTextBox.Location = new System.Drawing.Point(157, 1);
            this.IdTextBox.Name = "IdTextBox";
            this.IdTextBox.Size = new System.Drawing.Size(209, 20);
            this.IdTextBox.TabIndex = 0;
            this.IdTextBox.Tag = "3";
            this.IdTextBox.Visible = false;
            // 
            // txtCertiNo
            // 
            this.txtCertiNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCertiNo.Location = new System.Drawing.Point(157, 27);
            this.txtCertiNo.Name = "txtCertiNo";
            this.txtCertiNo.Size = new System.Drawing.Size(307, 20);
            this.txtCertiNo.TabIndex = 2;
            this.txtCertiNo.Tag = "3";
            // 
            // txtCurrentYear
            // 
            this.txtCurrentYear.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCurrentYear.Location = new System.Drawing.Point(157, 182);
            this.txtCurrentYear.Name = "txtCurrentYear";
            this.txtCurrentYear.Size = new System.Drawing.Size(307, 20);
            this.txtCurrentYear.TabIndex = 14;
            this.txtCurrentYear.Tag = "3";
            // 
            // CurrentYearLabel
            // 
            this.CurrentYearLabel.Location = new System.Drawing.Point(6, 186);
            this.CurrentYearLabel.Name = "CurrentYearLabel";
            this.CurrentYearLabel.Size = new System.Drawing.Size(145, 18);
            this.CurrentYearLabel.TabIndex = 13;
            this.CurrentYearLabel.Tag = "3";
            this.CurrentYearLabel.Text = "Current Year :";
            this.CurrentYearLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtCaste
            // 
            this.txtCaste.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCaste.Location = new System.Drawing.Point(157, 157);
            this.txtCaste.Name = "txtCaste";
            this.txtCaste.Size = new System.Drawing.Size(307, 20);
            this.txtCaste.TabIndex = 12;
            this.txtCaste.Tag = "3";
            // 
            // InWordsLabel
            // 
            this.InWordsLabel.Location = new System.Drawing.Point(6, 161);
            this.InWordsLabel.Name = "InWordsLabel";
            this.InWordsLabel.Size = new System.Drawing.Size(145, 18);
            this.InWordsLabel.TabIndex = 11;
            this.InWordsLabel.Tag = "3";
            this.InWordsLabel.Text = "Caste :";
            this.InWordsLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // CertificateDateLabel
            // 
            this.CertificateDateLabel.Location = new System.Drawing.Point(6, 57);
            this.CertificateDateLabel.Name = "CertificateDateLabel";
            this.CertificateDateLabel.Size = new System.Drawing.Size(145, 18);
            this.CertificateDateLabel.TabIndex = 3;
            this.CertificateDateLabel.Tag = "3";
            this.CertificateDateLabel.Text = "Certi. Date :";
            this.CertificateDateLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // StandardLabel
            // 
            this.StandardLabel.Location = new System.Drawing.Point(6, 134);
            this.StandardLabel.Name = "StandardLabel";
            this.StandardLabel.Size = new System.Drawing.Size(145, 18);
            this.StandardLabel.TabIndex = 9;
            this.StandardLabel.Tag = "3";
            this.StandardLabel.Text = "Standard :";
            this.StandardLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtStandard
            // 
            this.txtStandard.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtStandard.Location = new System.Drawing.Point(157, 132);
            this.txtStandard.Name = "txtStandard";
            this.txtStandard.Size = new System.Drawing.Size(307, 20);
            this.txtStandard.TabIndex = 10;
            this.txtStandard.Tag = "3";
            // 
            // NameLabel
            // 
            this.NameLabel.Location = new System.Drawing.Point(6, 106);
            this.NameLabel.Name = "NameLabel";
            this.NameLabel.Size = new System.Drawing.Size(145, 18);
            this.NameLabel.TabIndex = 7;
            this.NameLabel.Tag = "3";
            this.NameLabel.Text = "Name :";
            this.NameLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtName
            // 
            this.txtName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName.Location = new System.Drawing.Point(157, 106);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(307, 20);
            this.txtName.TabIndex = 8;
            this.txtName.Tag = "3";
            // 
            // GrNoLabel
            // 
            this.GrNoLabel.Location = new System.Drawing.Point(6, 81);
            this.GrNoLabel.Name = "GrNoLabel";
            this.GrNoLabel.Size = new System.Drawing.Size(145, 18);
            this.GrNoLabel.TabIndex = 5;
            this.GrNoLabel.Tag = "3";
            this.GrNoLabel.Text = "Gr No :";
            this.GrNoLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtGrNo
            // 
            this.txtGrNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGrNo.Location = new System.Drawing.Point(157, 81);
            this.txtGrNo.Name = "txtGrNo";
            this.txtGrNo.Size = new System.Drawing.Size(307, 20);
            this.txtGrNo.TabIndex = 6;
            this.txtGrNo.Tag = "3";
            this.txtGrNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtGrNo_KeyDown);
            this.txtGrNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.GrNoTextBox_KeyPress);
            this.txtGrNo.Leave += new System.EventHandler(this.txtGrNo_Leave);
            // 
            // CertificateNoLabel
            // 
            this.CertificateNoLabel.Location = new System.Drawing.Point(6, 34);
            this.CertificateNoLabel.Name = "CertificateNoLabel";
            this.CertificateNoLabel.Size = new System.Drawing.Size(145, 18);
            this.CertificateNoLabel.TabIndex = 1;
            this.CertificateNoLabel.Tag = "3";
            this.CertificateNoLabel.Text = "Certi. No. :";
            this.CertificateNoLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // FindPanel
            // 
            this.FindPanel.BackColor = System.Drawing.Color.White;
            this.FindPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FindPanel.Controls.Add(this.SearchButton);
            this.FindPanel.Controls.Add(this.txtqStandard);
            this.FindPanel.Controls.Add(this.txtQName);
            this.FindPanel.Controls.Add(this.txtQLcNo2);
            this.FindPanel.Controls.Add(this.txtQLcno1);
            this.FindPanel.Controls.Add(this.txtQgrno2);
            this.FindPanel.Controls.Add(this.txtQgrno1);
            this.FindPanel.Controls.Add(this.label6);
            this.FindPanel.Controls.Add(this.label5);
            this.FindPanel.Controls.Add(this.label4);
            this.FindPanel.Controls.Add(this.label3);
            this.FindPanel.Controls.Add(this.label2);
            this.FindPanel.Controls.Add(this.label1);
            this.FindPanel.Controls.Add(this.CancelSearchButton);
            this.FindPanel.Controls.Add(this.OkSearchButton);
            this.FindPanel.Controls.Add(this.SearchLabel);
            this.FindPanel.Controls.Add(this.FindGridView);
            this.FindPanel.Location = new System.Drawing.Point(12, 246);
            this.FindPanel.Name = "FindPanel";
            this.FindPanel.Size = new System.Drawing.Size(500, 309);
            this.FindPanel.TabIndex = 1;
            // 
            // SearchButton
            // 
            this.SearchButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SearchButton.Location = new System.Drawing.Point(428, 45);
            this.SearchButton.Name = "SearchButton";
            this.SearchButton.Size = new System.Drawing.Size(69, 25);
            this.SearchButton.TabIndex = 13;
            this.SearchButton.Tag = "3";
            this.SearchButton.Text = "Search";
            this.SearchButton.UseVisualStyleBackColor = true;
            this.SearchButton.Click += new System.EventHandler(this.SearchButton_Click);
            // 
            // txtqStandard
            // 
            this.txtqStandard.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtqStandard.Location = new System.Drawing.Point(334, 48);
            this.txtqStandard.Name = "txtqStandard";
            this.txtqStandard.Size = new System.Drawing.Size(90, 20);
            this.txtqStandard.TabIndex = 12;
            this.txtqStandard.Tag = "3";
            // 
            // txtQName
            // 
            this.txtQName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtQName.Location = new System.Drawing.Point(334, 22);
            this.txtQName.Name = "txtQName";
            this.txtQName.Size = new System.Drawing.Size(90, 20);
            this.txtQName.TabIndex = 6;
            this.txtQName.Tag = "3";
            // 
            // txtQLcNo2
            // 
            this.txtQLcNo2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtQLcNo2.Location = new System.Drawing.Point(180, 46);
            this.txtQLcNo2.Name = "txtQLcNo2";
            this.txtQLcNo2.Size = new System.Drawing.Size(79, 20);
            this.txtQLcNo2.TabIndex = 10;
            this.txtQLcNo2.Tag = "3";
            // 
            // txtQLcno1
            // 
            this.txtQLcno1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtQLcno1.Location = new System.Drawing.Point(73, 46);
            this.txtQLcno1.Name = "txtQLcno1";
            this.txtQLcno1.Size = new System.Drawing.Size(74, 20);
            this.txtQLcno1.TabIndex = 8;
            this.txtQLcno1.Tag = "3";
            // 
            // txtQgrno2
            // 
            this.txtQgrno2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtQgrno2.Location = new System.Drawing.Point(180, 20);
            this.txtQgrno2.Name = "txtQgrno2";
            this.txtQgrno2.Size = new System.Drawing.Size(79, 20);
            this.txtQgrno2.TabIndex = 4;
            this.txtQgrno2.Tag = "3";
            // 
            // txtQgrno1
            // 
            this.txtQgrno1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtQgrno1.Location = new System.Drawing.Point(73, 20);
            this.txtQgrno1.Name = "txtQgrno1";
            this.txtQgrno1.Size = new System.Drawing.Size(74, 20);
            this.txtQgrno1.TabIndex = 2;
            this.txtQgrno1.Tag = "3";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(258, 51);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(73, 18);
            this.label6.TabIndex = 11;
            this.label6.Tag = "3";
            this.label6.Text = "Standard :";
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(147, 51);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(25, 13);
            this.label5.TabIndex = 9;
            this.label5.Tag = "3";
            this.label5.Text = "<= :";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(2, 51);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 18);
            this.label4.TabIndex = 7;
            this.label4.Tag = "3";
            this.label4.Text = "Certi No  :";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(258, 24);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(73, 18);
            this.label3.TabIndex = 5;
            this.label3.Tag = "3";
            this.label3.Text = "Name :";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(147, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(25, 13);
            this.label2.TabIndex = 3;
            this.label2.Tag = "3";
            this.label2.Text = "<= :";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(2, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 18);
            this.label1.TabIndex = 1;
            this.label1.Tag = "3";
            this.label1.Text = "Gr No >= :";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // CancelSearchButton
            // 
            this.CancelSearchButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CancelSearchButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelSearchButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CancelSearchButton.Location = new System.Drawing.Point(262, 279);
            this.CancelSearchButton.Name = "CancelSearchButton";
            this.CancelSearchButton.Size = new System.Drawing.Size(69, 25);
            this.CancelSearchButton.TabIndex = 8;
            this.CancelSearchButton.Tag = "3";
            this.CancelSearchButton.Text = "Cancel";
            this.CancelSearchButton.UseVisualStyleBackColor = true;
            this.CancelSearchButton.Click += new System.EventHandler(this.CacenlSearchButton_Click);
            // 
            // OkSearchButton
            // 
            this.OkSearchButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.OkSearchButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.OkSearchButton.Location = new System.Drawing.Point(178, 279);
            this.OkSearchButton.Name = "OkSearchButton";
            this.OkSearchButton.Size = new System.Drawing.Size(69, 25);
            this.OkSearchButton.TabIndex = 7;
            this.OkSearchButton.Tag = "3";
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
            this.SearchLabel.TabIndex = 0;
            this.SearchLabel.Tag = "3";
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
            this.FindGridView.Location = new System.Drawing.Point(6, 72);
            this.FindGridView.Name = "FindGridView";
            this.FindGridView.Size = new System.Drawing.Size(485, 160);
            this.FindGridView.TabIndex = 14;
            this.FindGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.FindGridView_CellDoubleClick);
            // 
            // CastCertificateEnglish
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(514, 494);
            this.ControlBox = false;
            this.Controls.Add(this.FindPanel);
            this.Controls.Add(this.MainPanel);
            this.Name = "CastCertificateEnglish";
            this.Activated += new System.EventHandler(this.BirthCertificateEnglish_Activated);
            this.Load += new System.EventHandler(this.BirthCertificateEnglish_Load);
            this.MainPanel.ResumeLayout(false);
            this.MainPanel.PerformLayout();
            this.FindPanel.ResumeLayout(false);
            this.FindPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FindGridView)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
