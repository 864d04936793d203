/*
 * Lets the user enter and edit certificate records in the FirstTrialEng table: certificate number
 * and date, GR number, student name, exam year, seat number, exam centre, trial and a hidden
 * student id. On Load, PageLoadEvent binds each input control to a column through a list of
 * clsDataManager entries and gives that list, plus the table, key and panel names, to the
 * clsEventManager cached under "EventMng". The toolbar then drives the EventMng_* hooks, which
 * signal refusal through the static Cancel, Handled and Skip flags. Leaving the GR number box
 * looks the student up and fills the name, trial and student id. The find panel runs a filtered
 * query into FindGridView, and Ok hands the chosen row id back through
 * EventMng.DataControls.SearchRowIDValue.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;
using Sapphire.Beltavan.BaseFramework;

namespace VidyalayaWin
{
    public partial class FirstTrialCertificateEnglish : Form, EventAddNew, EventMng_AfterAddNew,
       EventMng_AfterEdit, EventMng_Validate, EventMng_Find,
       EventMng_AfterSave, EventMng_Save, EventMng_Edit, EventMng_GetAllMaxValue,
       EventMng_PrintReport, EventMng_ExitForm
    {
        /// <summary>
        /// Table name that EventMng_GetAllMaxValue passes to GetMaxId. It is public so it can be
        /// set from outside the form.
        /// </summary>
        public string mvarMainTable = string.Empty;

        /// <summary>
        /// The Add calls in PageLoadEvent read these two message fields, taking whatever text they
        /// hold at that moment. The optional fields therefore carry the text left over from the
        /// entry before them.
        /// </summary>
        string sErrorText = string.Empty;
        string sErrorTextGuj = string.Empty;
        /// <summary>
        /// PageLoadEvent copies this into EventMng.mvarMenuName.
        /// </summary>
        public string mvarMenuName = string.Empty;
        private string ExistingBusRoot = string.Empty;
        /// <summary>
        /// Nothing in this class assigns this field, so it keeps its empty value and the test in
        /// EventMng_AfterSave always passes.
        /// </summary>
        string AccessFrom = string.Empty;
        /// <summary>
        /// The constructor only builds the controls. Field binding and event-manager setup wait
        /// until the Load event runs PageLoadEvent.
        /// </summary>
        public FirstTrialCertificateEnglish()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Query text shared by txtGrNo_Leave and SearchButton_Click. Each of them overwrites it
        /// completely before running it.
        /// </summary>
        string SSQL = string.Empty;

        /// <summary>
        /// One clsDataManager per bound control, kept in the order the controls are added.
        /// PageLoadEvent only appends to this list, so each extra run of it adds every binding
        /// again.
        /// </summary>
        List<clsDataManager> DCObj = new List<clsDataManager>();
        DbConnect DbConnectObj = new DbConnect();
        /// <summary>
        /// This is a separate MDIMain instance, used for the toolbar and form-event calls.
        /// EventMng_PrintReport instead casts this.MdiParent when it needs the parent's caption
        /// label.
        /// </summary>
        MDIMain MDIMainObj = new MDIMain();
        ModMain ModMainObj = new ModMain();
        Common CommonObj = new Common();
        /// <summary>
        /// The manager set up in PageLoadEvent. It is stored in AppGlobel.Cache under "EventMng" on
        /// Load and again on every activation.
        /// </summary>
        clsEventManager EventMng = new clsEventManager();
        AuditHelper AuditHelperObj = new AuditHelper();


        #region ApplicationEvents

        /// <summary>
        /// Runs on every activation and repeats the whole layout each time. It hides the find panel
        /// and sizes it against the form, centres the main panel, fits the grid inside the find
        /// panel and rebuilds the grid's columns. It then puts this form's EventMng back into the
        /// shared cache, so the "EventMng" entry refers to this form whenever it becomes active
        /// again.
        /// </summary>
        private void BirthCertificateEnglish_Activated(object sender, EventArgs e)//Activated
        {
            try
            {
                FindPanel.BorderStyle = BorderStyle.FixedSingle;
                MainPanel.BorderStyle = BorderStyle.FixedSingle;
                // For an 800 px wide, 600 px high form, the find panel is 400 wide, starts at left
                // 200 (400 - 200), is 550 high and sits 25 px from the top.
                FindPanel.Top = 25;
                FindPanel.Width = CommonObj.checknullint((this.Width * 0.5).ToString());
                FindPanel.Left = this.Width / 2 - FindPanel.Width / 2;
                FindPanel.Height = this.Height - 50;
                FindPanel.Visible = false;
                CommonObj.CenterMainFrame(MainPanel, this, null);
                // The grid keeps a 25 px margin on both sides inside the panel, so it is 50 px
                // narrower than the panel. Its bottom edge stops 10 px above the Ok button. The
                // designer anchors that button to the panel's bottom, so it moves when the panel
                // height changes.
                FindGridView.Left = 25;
                FindGridView.Width = FindPanel.Width - 50;
                FindGridView.Height = OkSearchButton.Top - FindGridView.Top - 10;
                // ArrangeFindGrid bases its column widths on the grid width just set, so it has to
                // run after the resizing above.
                ArrangeFindGrid();
                AppGlobel.Cache.Insert("EventMng", EventMng);
                CommonObj.ApplyColorScheme(this);
            }
            catch (Exception ex)
            {
                // Any layout error is written to the audit log with the form and method name and
                // is not shown to the user.
                AuditHelperObj.ErrorLog(this.Name,
                    MethodBase.GetCurrentMethod().ToString(), ex);
            }

        }
        /// <summary>
        /// Load only forwards to PageLoadEvent, so the bindings exist before any toolbar hook can
        /// run.
        /// </summary>
        private void BirthCertificateEnglish_Load(object sender, EventArgs e)
        {
            PageLoadEvent();
        }

        #endregion

        #region UserdefineFunctions
        /// <summary>
        /// Puts the form in blank mode and sets up the event manager: department and organisation
        /// on, language off, first and last control names, search grid, key field and table. It
        /// then binds the controls and passes the binding list to MDIMain.passList. If any step
        /// throws, the rest of the setup is skipped and the error is only logged.
        /// </summary>
        public void PageLoadEvent()
        {
            try
            {
                clsDataManager tempClsDataManager = new clsDataManager();

                EventMng.mvarMenuName = mvarMenuName;


                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                EventMng.IsDirty = false;

                clsEventManager.IsPrintEnable = true;
                EventMng.HasDept = true;
                EventMng.HasOrg = true;
                EventMng.HasLng = false;
                // Int16.Parse throws if the cached LngId is missing or not numeric. That jumps
                // straight to the catch and leaves every binding below unregistered.
                EventMng.DataControls.LngId = Int16.Parse(AppGlobel.Cache["LngId"].ToString());
                EventMng.DataControls.LastControlName = "txtTrial";
                EventMng.DataControls.FirstControlName = "txtCertiNo";
                EventMng.DataControls.SearchGridName = "FindGridView";
                EventMng.DataControls.TableRowIDField = "FirstTrialId";
                EventMng.DataControls.MainTable = "FirstTrialEng";
                // This key-field setting goes onto an instance that the next line replaces. The
                // IdTextBox entry is added on a new clsDataManager.
                tempClsDataManager.TableRowIDField = "FirstTrialId";
                tempClsDataManager = new clsDataManager();
                // The id column is bound while sErrorText still holds its initial empty value. In
                // this method the fourth argument is true only for the entries that set their own
                // message first: certificate number, certificate date, GR number, name and SID.
                tempClsDataManager.Add(IdTextBox, "FirstTrialId", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(tempClsDataManager);

                sErrorText = "Enter The Certificate Number";
                sErrorTextGuj = "";
                tempClsDataManager = new clsDataManager();
                tempClsDataManager.Add(txtCertiNo, "FirstTrialNO", "", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(tempClsDataManager);

                sErrorText = "Enter The Certificate Date";
                sErrorTextGuj = "";
                tempClsDataManager = new clsDataManager();
                tempClsDataManager.Add(txtCertiDate, "FirstTrialDATE", "", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(tempClsDataManager);

                sErrorText = "Enter The GR No";
                sErrorTextGuj = "";
                tempClsDataManager = new clsDataManager();
                tempClsDataManager.Add(txtGrNo, "GRNO", "", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(tempClsDataManager);

                sErrorText = "Enter The Student Name";
                sErrorTextGuj = "";
                tempClsDataManager = new clsDataManager();
                tempClsDataManager.Add(txtName, "STUDENTnAME", "", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(tempClsDataManager);

                // Exam year, seat number, exam centre and trial are bound with false and reuse the
                // student-name message still left in sErrorText.
                tempClsDataManager = new clsDataManager();
                tempClsDataManager.Add(txtExamYear, "ExamYear", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(tempClsDataManager);

                tempClsDataManager = new clsDataManager();
                tempClsDataManager.Add(txtSeatNo, "seatNo", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(tempClsDataManager);

                tempClsDataManager = new clsDataManager();
                tempClsDataManager.Add(txtExamCentre, "ExamCentre", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(tempClsDataManager);

                tempClsDataManager = new clsDataManager();
                tempClsDataManager.Add(txtTrial, "trial", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(tempClsDataManager);

                // SID is bound to the hidden TXTSID box. That box is filled only by the GR number
                // lookup in txtGrNo_Leave.
                sErrorText = "Enter The SID";
                sErrorTextGuj = "";
                tempClsDataManager = new clsDataManager();
                tempClsDataManager.Add(TXTSID, "SID", "", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(tempClsDataManager);


                // The panels are named by string, matching the Name values the designer gives
                // MainPanel and FindPanel.
                EventMng.MainFrameName = "MainPanel";
                EventMng.FindFrameName = "FindPanel";

                CommonObj.UpdateFormEditLock(this, false);

                KeyPreview = true;
                CommonObj.ApplyColorScheme(this);
                AppGlobel.Cache.Insert("EventMng", EventMng);
                MDIMain MDIObj = new MDIMain();
                // The list is handed to a new MDIMain instance, not to MDIMainObj or the MDI
                // parent.
                MDIObj.passList(DCObj);
                
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name,
                    MethodBase.GetCurrentMethod().ToString(), ex);
            }
        }

        /// <summary>
        /// Turns user text into a safe numeric SQL literal. The text is parsed with invariant
        /// culture and NumberStyles.Number, which allows surrounding spaces, a sign, thousands
        /// separators and a decimal point, and is written back in invariant form. Anything else
        /// becomes NULL. For example, " 1,250.50 " becomes "1250.50" and "12a" becomes "NULL".
        /// Under standard SQL rules, a comparison with NULL matches no rows.
        /// </summary>
        private static string SqlNumber(string value)
        {
            decimal number;
            if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out number))
                return number.ToString(CultureInfo.InvariantCulture);
            return "NULL";
        }
        #endregion

        #region eventmng

        #region AddNew
        /// <summary>
        /// Refuses to start a new record while ModMain.gvarChangeYear is set. It shows a warning
        /// and raises all three static clsEventManager flags before returning.
        /// </summary>
        public void EventMng_AddNew()
        {
            try
            {
                if (ModMain.gvarChangeYear == true)
                {
                    MessageBox.Show("Database Locked Due to Year Change !!!", 
                        "Vidyalaya",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name,
                    MethodBase.GetCurrentMethod().ToString(), ex);
            }
        }
        #endregion

        #region AfterAddNew
        /// <summary>
        /// Prefills a new record. The certificate number comes from GetMaxId over FirstTrialNo,
        /// limited to the cached department. The row id comes from GetMaxId over FirstTrialID with
        /// no filter, so it is counted across all departments. Both calls throw if the cache holds
        /// no DeptId, and the error is only logged.
        /// </summary>
        public void EventMng_AfterAddNew()
        {
            try
            {
                txtCertiNo.Text = DbConnectObj.GetMaxId("FirstTrialNo", "FirstTrialEng", 
                    "deptId = " + AppGlobel.Cache["DeptId"].ToString()).ToString();
                IdTextBox.Text = DbConnectObj.GetMaxId("FirstTrialID", "FirstTrialEng", "").ToString();
                // The "ddMMyyyy" format gives eight digits with no separators. The designer's
                // 00/00/0000 mask places them around its slashes, so day, month and year fill the
                // three segments in order.
                txtCertiDate.Text = DateTime.Now.ToString("ddMMyyyy", System.Globalization.CultureInfo.InvariantCulture);
                // The exam year starts as the word MARCH followed by CommonObj.gVarAcademicYear.
                // The user can still edit it.
                txtExamYear.Text = "MARCH " + CommonObj.gVarAcademicYear;

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name,
                    MethodBase.GetCurrentMethod().ToString(), ex);
            }
        }
        #endregion

        #region EventMng_AfterEdit
        public void EventMng_AfterEdit()
        {
            try
            {
            }
            catch
            {
            }
        }
        #endregion

        #region EventMng_Validate
        /// <summary>
        /// Checks run in a fixed order and stop at the first failure. First come the blank
        /// certificate number and date, then in add mode an existing certificate for the same
        /// student id, then certificate number uniqueness within the department. Every failure
        /// shows a warning, raises Cancel, Handled and Skip, and returns.
        /// </summary>
        public void EventMng_Validate()
        {
            try
            {
                string ssql = string.Empty;
                DataSet ds = new DataSet();

                #region Blank
                if (string.IsNullOrEmpty(txtCertiNo.Text))
                {
                    MessageBox.Show("Enter Certificate No !!!", 
                        "Vidyalaya",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    txtCertiNo.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(txtCertiDate.Text))
                {
                    MessageBox.Show("Enter Certificate Date !!!", 
                        "Vidyalaya",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    txtCertiDate.Focus();
                    return;
                }
                #endregion
                if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                {
                    // Allows only one certificate per student. The check uses the hidden SID
                    // filled by the GR lookup, and an empty or non-numeric SID becomes NULL
                    // through SqlNumber. The code treats a true result from Checknullds as "a row
                    // already exists".
                    ssql = "Select sId From FirstTrialEng where sId =" + SqlNumber(TXTSID.Text.ToString());
                    ds = DbConnectObj.GetDataSet(ssql);
                    if (ds != null)
                    {
                        if (CommonObj.Checknullds(ds))
                        {
                            if (CommonObj.Checknullds(ds))
                            {
                                MessageBox.Show("Certificate Already Made !!!", 
                                    "Vidyalaya",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                clsEventManager.Cancel = true;
                                clsEventManager.Handled = true;
                                clsEventManager.Skip = true;
                                txtGrNo.Focus();
                                return;
                            }
                        }
                    }
                }

                #region Unique
                if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                {
                    // In add mode the certificate number must be new within the cached department.
                    // The same number may exist in another department.
                    ssql = "select FirstTrialNo from FirstTrialEng where FirstTrialno = " + SqlNumber(txtCertiNo.Text)
                        + " and deptId = " + AppGlobel.Cache["DeptId"].ToString();

                    ds = DbConnectObj.GetDataSet(ssql);
                    if (ds != null)
                    {
                        if (CommonObj.Checknullds(ds))
                        {
                            if (CommonObj.Checknullds(ds))
                            {
                                MessageBox.Show("Certificate No Already Exist !!! ", 
                                    "Vidyalaya",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                clsEventManager.Cancel = true;
                                clsEventManager.Handled = true;
                                clsEventManager.Skip = true;
                                return;
                            }
                        }
                    }
                }

                if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
                {
                    // In edit mode the record's own row is left out through FirstTrialId <> the
                    // current id, so saving an unchanged number does not count as a duplicate.
                    ssql = "select FirstTrialno from FirstTrialEng where FirstTrialno = " + SqlNumber(txtCertiNo.Text) +" and deptId = " + 
                        AppGlobel.Cache["DeptId"].ToString() + " and FirstTrialId <> " + SqlNumber(IdTextBox.Text);

                    ds = DbConnectObj.GetDataSet(ssql);
                    if (ds != null)
                    {
                        if (CommonObj.Checknullds(ds))
                        {
                            if (CommonObj.Checknullds(ds))
                            {
                                MessageBox.Show("Certificate No Already Exist !!! ", 
                                    "Vidyalaya",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                clsEventManager.Cancel = true;
                                clsEventManager.Handled = true;
                                clsEventManager.Skip = true;
                                return;
                            }
                        }
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                // On an unexpected error only Cancel is raised, unlike the explicit failures
                // above, which also raise Handled and Skip. The extra true argument is passed to
                // ErrorLog only here.
                clsEventManager.Cancel = true;
                AuditHelperObj.ErrorLog(this.Name,
                    MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }
        #endregion

        #region EventMng_AfterSave
        /// <summary>
        /// After a save it offers to print first. In quick-entry mode it then resets the form to
        /// blank and refreshes the toolbar. A synthetic ToolStripButton is passed to
        /// toolStrip1_ItemClicked as if that toolbar item had been clicked: "AddSave" after an add,
        /// "Next" after an edit. Cancel is raised after either call.
        /// </summary>
        public void EventMng_AfterSave()
        {
            try
            {
                DialogResult Dr = MessageBox.Show("Print The Certificate Now ?? ", 
                    "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (Dr == DialogResult.Yes)
                {
                    // EventMng_PrintReport has no try block of its own. An exception from it lands
                    // in this method's catch and stops the quick-entry step below.
                    EventMng_PrintReport();
                }
                #region AfterSaveProcess
                if (AccessFrom == "")
                {
                    if (ModMain.gVarQuickEntryMode == true)
                    {
                        if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                        {
                            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                            MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);

                            ToolStripButton tempButtom = new ToolStripButton();
                            tempButtom.Name = "AddSave";
                            MDIMainObj.toolStrip1_ItemClicked(tempButtom, null);
                            clsEventManager.Cancel = true;
                        }
                        else if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
                        {
                            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                            MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);

                            ToolStripButton tempButtom = new ToolStripButton();
                            tempButtom.Name = "Next";
                            MDIMainObj.toolStrip1_ItemClicked(tempButtom, null);
                            clsEventManager.Cancel = true;
                        }
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name,
                    MethodBase.GetCurrentMethod().ToString(), ex);
            }
        }
        #endregion

        #region EventMng_Edit
        /// <summary>
        /// Uses the same year-change lock as EventMng_AddNew, this time stopping an edit.
        /// </summary>
        public void EventMng_Edit()
        {
            try
            {
                if (ModMain.gvarChangeYear == true)
                {
                    MessageBox.Show("Database Locked Due to Year Change !!!", 
                        "Vidyalaya",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name,
                    MethodBase.GetCurrentMethod().ToString(), ex);
            }
        }
        #endregion

        #region EventMng_GetAllMaxValue
        /// <summary>
        /// Uses mvarMainTable rather than the "FirstTrialEng" literal used elsewhere, so the result
        /// depends on what that field holds. Unlike the other hooks, this one has no try block.
        /// </summary>
        public void EventMng_GetAllMaxValue()
        {
            IdTextBox.Text = DbConnectObj.GetMaxId("FirstTrialId", mvarMainTable, "").ToString();
        }
        #endregion

        #region EventMng_Save
        public void EventMng_Save()
        {

        }
        #endregion

        #region EventMng_PrintReport
        /// <summary>
        /// In ModMain.ViewMode it exports the find grid to Excel, titled with the MDI parent's
        /// CurrentUILabel text. That cast throws if the form has no MDIMain parent. Otherwise, when
        /// the id box holds a positive number, it opens CERTI_ENG_TRIAL.rpt filtered on that
        /// FirstTrialid and shows it without blocking.
        /// </summary>
        public void EventMng_PrintReport()
        {
            if (ModMain.ViewMode)
            {
                ModMainObj.ExcelExport(FindGridView,
                ((MDIMain)this.MdiParent).CurrentUILabel.Text, false, false, "");

            }
            else
            {
                DataSet ds = new DataSet();
                if (CommonObj.checknullint(IdTextBox.Text) > 0)
                {
                    // The report path is built from ModMain.gStrReportPath, so that value must end
                    // with a path separator for the result to be valid.
                    string path = ModMain.gStrReportPath + "reportUser\\ENG" + "\\" + "CERTI_ENG_TRIAL.rpt";
                    string selectionFormula = "{FirstTrialEng.FirstTrialid} =" + IdTextBox.Text;
                    CrystalReportForm CrysObj = new CrystalReportForm();
                    CrysObj.GenerateRep(path, selectionFormula, null, 0, null, null, null, false, false,"");
                    CrysObj.Show();
                }
            }
        }
        #endregion

        #region EventMng_ExitForm
        public void EventMng_ExitForm()
        {
            this.Close();
        }
        #endregion

        #region EventMng_Find
        /// <summary>
        /// Clears Handled and Cancel, so the find request is not marked as refused by this form.
        /// </summary>
        public void EventMng_Find()
        {
            try
            {
                clsEventManager.Handled = false;
                clsEventManager.Cancel = false;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name,
                    MethodBase.GetCurrentMethod().ToString(), ex);
            }
        }
        #endregion

        #endregion

        #region FindForm
        /// <summary>
        /// Cancel goes through MDIMainObj.FormEvent with btnViewCancel. The designer also gives
        /// this button DialogResult.Cancel.
        /// </summary>
        private void CacenlSearchButton_Click(object sender, EventArgs e)
        {
            MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewCancel, false, true);
        }

        /// <summary>
        /// Takes the row of the first selected cell and reads column 0, the hidden FirstTrialId
        /// column set up in ArrangeFindGrid. A non-zero id is stored in SearchRowIDValue before
        /// btnViewOk is raised. If rows exist but no cell is selected, SelectedCells[0] throws, and
        /// the error is only logged.
        /// </summary>
        private void OkSearchButton_Click(object sender, EventArgs e)
        {
            try
            {
                long FilterId = 0;
                if (FindGridView.Rows.Count > 0)
                {
                    int rowIndex = FindGridView.SelectedCells[0].RowIndex;
                    FilterId = Int64.Parse((FindGridView.Rows[rowIndex].Cells[0].Value).ToString());
                    if (FilterId != 0)
                    {
                        EventMng.DataControls.SearchRowIDValue = FilterId.ToString();
                        MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewOk, false, true);
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name,
                    MethodBase.GetCurrentMethod().ToString(), ex);
            }
        }

        /// <summary>
        /// A double-click anywhere, even on a header, acts like Ok on the current selection, not on
        /// the clicked cell.
        /// </summary>
        private void FindGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (FindGridView.Rows.Count > 0)
                OkSearchButton_Click(null, null);
        }

        #endregion

        #region FindGrid

        /// <summary>
        /// Rebuilds the five result columns from scratch on every call. Column names and
        /// DataPropertyName match the aliases selected in SearchButton_Click, and
        /// AutoGenerateColumns is off so that only these columns appear. The first column holds the
        /// hidden row id that OkSearchButton_Click reads by position, so it must stay at index 0.
        /// </summary>
        private void ArrangeFindGrid()
        {
            try
            {
                DataGridViewTextBoxColumn dgvId = new DataGridViewTextBoxColumn();

                FindGridView.AutoGenerateColumns = false;
                FindGridView.Columns.Clear();

                // Only the header text depends on the cached LngId. Both branches give the same
                // names, binding, order and date format.
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    dgvId = new DataGridViewTextBoxColumn();
                    dgvId.Name = "FirstTrialId";
                    dgvId.DataPropertyName = dgvId.Name;
                    dgvId.HeaderText = "FirstTrialId";
                    FindGridView.Columns.Add(dgvId);
                    dgvId.Visible = false;

                    dgvId = new DataGridViewTextBoxColumn();
                    dgvId.Name = "FirstTrialNo";
                    dgvId.DataPropertyName = dgvId.Name;
                    dgvId.HeaderText = "áëÔ.Öä.Ìï.";
                    FindGridView.Columns.Add(dgvId);

                    dgvId = new DataGridViewTextBoxColumn();
                    dgvId.Name = "FirstTrialdate";
                    dgvId.DataPropertyName = dgvId.Name;
                    dgvId.HeaderText = "ÈâÓä¼";
                    FindGridView.Columns.Add(dgvId);
                    // The dd-MM-yyyy format only affects cells whose bound value is a date. The
                    // search query converts the stored number with fGetDateFromNumber for this
                    // reason.
                    dgvId.DefaultCellStyle.Format = "dd-MM-yyyy";

                    dgvId = new DataGridViewTextBoxColumn();
                    dgvId.Name = "GRNO";
                    dgvId.DataPropertyName = dgvId.Name;
                    dgvId.HeaderText = "‘.áâÓ.Ìï.";
                    FindGridView.Columns.Add(dgvId);

                    dgvId = new DataGridViewTextBoxColumn();
                    dgvId.Name = "StudentName";
                    dgvId.DataPropertyName = dgvId.Name;
                    dgvId.HeaderText = "ãÕËâÉäúÌïç ÌâÑ";
                    FindGridView.Columns.Add(dgvId);
                }
                else
                {
                    dgvId = new DataGridViewTextBoxColumn();
                    dgvId.Name = "FirstTrialId";
                    dgvId.DataPropertyName = dgvId.Name;
                    dgvId.HeaderText = "FirstTrialId";
                    FindGridView.Columns.Add(dgvId);
                    dgvId.Visible = false;

                    dgvId = new DataGridViewTextBoxColumn();
                    dgvId.Name = "FirstTrialNo";
                    dgvId.DataPropertyName = dgvId.Name;
                    dgvId.HeaderText = "CERTINO";
                    FindGridView.Columns.Add(dgvId);

                    dgvId = new DataGridViewTextBoxColumn();
                    dgvId.Name = "FirstTrialdate";
                    dgvId.DataPropertyName = dgvId.Name;
                    dgvId.HeaderText = "CERTIDATE";
                    FindGridView.Columns.Add(dgvId);
                    dgvId.DefaultCellStyle.Format = "dd-MM-yyyy";

                    dgvId = new DataGridViewTextBoxColumn();
                    dgvId.Name = "GRNO";
                    dgvId.DataPropertyName = dgvId.Name;
                    dgvId.HeaderText = "GRNO";
                    FindGridView.Columns.Add(dgvId);

                    dgvId = new DataGridViewTextBoxColumn();
                    dgvId.Name = "StudentName";
                    dgvId.DataPropertyName = dgvId.Name;
                    dgvId.HeaderText = "STUDENTNAME";
                    FindGridView.Columns.Add(dgvId);
                }

                // Cell text uses the English default font and header text uses the optional font,
                // both read from ModMain.
                for (int i = 0; i < FindGridView.Columns.Count; i++)
                {
                    FindGridView.Columns[i].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName_English, (float)ModMain.gVarDefaultFontSize_English);
                    FindGridView.Columns[i].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName,
                                                                (float)ModMain.gVarDefaultFontOptionalSize);
                }

                // The widths below are set after ArrangeDatagrid, so they replace anything it set.
                // At 15/15/15/55 percent with integer division, a 350 px grid gives columns of 52,
                // 52, 52 and 192 px.
                CommonObj.ArrangeDatagrid(FindGridView);
                FindGridView.AllowUserToResizeRows = false;
                FindGridView.AllowUserToAddRows = false;
                FindGridView.AllowUserToDeleteRows = false;
                FindGridView.ReadOnly = true;

                FindGridView.Columns["FirstTrialNo"].Width = FindGridView.Width * 15 / 100;
                FindGridView.Columns["FirstTrialdate"].Width = FindGridView.Width * 15 / 100;
                FindGridView.Columns["GRNO"].Width = FindGridView.Width * 15 / 100;
                FindGridView.Columns["StudentName"].Width = FindGridView.Width * 55 / 100;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name,
                    MethodBase.GetCurrentMethod().ToString(), ex);
            }
        }

        #endregion

        #region OtherEvents
        private void PhoneTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar)
                                        || e.KeyChar == '.'))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Wired to the GR number box in the designer. It lets through control characters, digits
        /// and '.', and drops every other key. Text pasted by other means does not pass through
        /// KeyPress, but SqlNumber still turns any non-number into NULL.
        /// </summary>
        private void GrNoTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar)
                                        || e.KeyChar == '.'))
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Runs when focus leaves the GR box, and is also called directly after an F3 search. Blank
        /// text is skipped. A match in the current department fills the name (surname, name and
        /// father joined by two spaces), the trial text from noOfAttempt through GetNumbering, and
        /// the hidden SID. If nothing matches, it warns, raises Cancel, clears the GR box and every
        /// dependent field, and moves focus back to the GR box.
        /// </summary>
        private void txtGrNo_Leave(object sender, EventArgs e)
        {
            try
            {
                if (!string.IsNullOrEmpty(txtGrNo.Text))
                {
                    DataSet ds = new DataSet();
                    SSQL = "select noOfAttempt, sId,surnameENG + '  ' + nameENG + '  ' + fatherENG as studentName from student where grno = " + SqlNumber(txtGrNo.Text) + " and student.deptId = " + AppGlobel.Cache["DeptId"].ToString();
                    ds = DbConnectObj.GetDataSet(SSQL);
                    if (CommonObj.Checknullds(ds))
                    {
                        if (CommonObj.Checknullds(ds))
                        {
                            // Each value is copied only when it is non-empty. Otherwise the box is
                            // blanked, so nothing from an earlier student is left behind.
                            if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["studentName"].ToString()))
                            {
                                txtName.Text=ds.Tables[0].Rows[0]["studentName"].ToString();
                            }
                            else
                            {
                                txtName.Text = "";
                            }

                            if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["noOfAttempt"].ToString()))
                            {
                                txtTrial.Text = CommonObj.GetNumbering(CommonObj.checknullint(ds.Tables[0].Rows[0]["noOfAttempt"].ToString()),
                                    "Eng");
                            }
                            else
                            {
                                txtTrial.Text = "";
                            }

                            if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["sId"].ToString()))
                            {
                                TXTSID.Text = ds.Tables[0].Rows[0]["sId"].ToString();
                            }
                            else
                            {
                                TXTSID.Text = "";
                            }


                        }
                        else
                        {
                            // This path also clears the exam year that EventMng_AfterAddNew filled
                            // in, so it has to be typed again.
                            MessageBox.Show("Gr No Not Found !!!", 
                                "Vidyalaya",
                                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                clsEventManager.Cancel = true;
                                txtGrNo.Focus();
                                txtGrNo.Text = "";
                                txtName.Text = "";
                                txtExamYear.Text = "";
                                txtSeatNo.Text = "";
                                txtExamCentre.Text = "";
                                txtTrial.Text = "";
                                TXTSID.Text = "";
                                return;
                        }
                    }
                    else
                    {
                        MessageBox.Show("Gr No Not Found !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            clsEventManager.Cancel = true;
                            txtGrNo.Focus();
                            txtGrNo.Text = "";
                            txtName.Text = "";
                            txtExamYear.Text = "";
                            txtSeatNo.Text = "";
                            txtExamCentre.Text = "";
                            txtTrial.Text = "";
                            TXTSID.Text = "";
                            return;
                    }

                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name,
                    MethodBase.GetCurrentMethod().ToString(), ex);
            }
        }

        /// <summary>
        /// Always limits the search to the cached department, then adds one condition for each
        /// non-empty filter box. There are inclusive GR number and certificate number ranges and a
        /// name prefix match. Results are sorted by certificate number, date and GR number and
        /// bound straight to the grid. A non-numeric bound becomes NULL and so matches nothing.
        /// </summary>
        private void SearchButton_Click(object sender, EventArgs e)
        {
            try
            {
                SSQL = "select FirstTrialEng.FirstTrialID, FirstTrialEng.FirstTrialNO,dbo.fGetDateFromNumber(FirstTrialEng.FirstTrialdate) as FirstTrialdate,FirstTrialEng.GRNO,FirstTrialEng.StudentName " +
                    " from FirstTrialEng " +
                    " where FirstTrialEng.deptId = " + AppGlobel.Cache["DeptId"].ToString();
                    
                if (!string.IsNullOrEmpty(txtQgrno1.Text))
                    SSQL = SSQL + " and FirstTrialEng.grno >= " + SqlNumber(txtQgrno1.Text);

                if (!string.IsNullOrEmpty(txtQgrno2.Text))
                    SSQL = SSQL + " and FirstTrialEng.grno <= " + SqlNumber(txtQgrno2.Text);

                if (!string.IsNullOrEmpty(txtQLcno1.Text))
                    SSQL = SSQL + " and FirstTrialEng.FirstTrialno >= " + SqlNumber(txtQLcno1.Text);

                if (!string.IsNullOrEmpty(txtQLcNo2.Text))
                    SSQL = SSQL + "  and FirstTrialEng.FirstTrialno <=  " + SqlNumber(txtQLcNo2.Text);

                // Single quotes are doubled before the text goes into the LIKE pattern. For
                // example, O'Neil becomes 'O''Neil%'.
                if (!string.IsNullOrEmpty(txtQName.Text))
                    SSQL = SSQL + "  and FirstTrialEng.Studentname like '" + txtQName.Text.Replace("'", "''") + "%'";

                SSQL = SSQL + " Order By FirstTrialEng.FirstTrialno , FirstTrialEng.FirstTrialdate,FirstTrialEng.grno ";

                System.Data.DataTable Dt = new System.Data.DataTable();
                // If GetDataSet returns null or no table, this line throws. The grid then keeps
                // its previous rows and the error is only logged.
                Dt = DbConnectObj.GetDataSet(SSQL).Tables[0];
                FindGridView.DataSource = Dt;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name,
                    MethodBase.GetCurrentMethod().ToString(), ex);
            }
        }

        /// <summary>
        /// F3 records the current department in AppGlobel.gVarDeptId and opens StudentSearch as a
        /// modal dialog. Afterwards it reads the cached "GrNoDialog" value. If that value is
        /// non-empty, it fills the GR box and runs the same lookup as leaving the field. In every
        /// case focus returns to the GR box.
        /// </summary>
        private void txtGrNo_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F3)
                {
                    AppGlobel.gVarDeptId = CommonObj.checknullint(AppGlobel.Cache["DeptId"].ToString());
                    StudentSearch Student = new StudentSearch();
                    Student.ShowDialog();
                    if (AppGlobel.Cache["GrNoDialog"] != null)
                    {
                        if (!string.IsNullOrEmpty(AppGlobel.Cache["GrNoDialog"].ToString()))
                        {
                            txtGrNo.Text = AppGlobel.Cache["GrNoDialog"].ToString();
                            txtGrNo_Leave(null, null);
                            txtGrNo.Focus();
                        }
                        else
                        {
                            txtGrNo.Focus();
                        }
                    }
                    else
                    {
                        txtGrNo.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name,
                    MethodBase.GetCurrentMethod().ToString(), ex);
            }
        }
      
        /// <summary>
        /// Handling DataError replaces the grid's default error dialog with this fixed message. The
        /// event arguments are not changed.
        /// </summary>
        private void FindGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            MessageBox.Show("error !!!", 
                "Vidyalaya", 
                MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        #endregion
    }
}
