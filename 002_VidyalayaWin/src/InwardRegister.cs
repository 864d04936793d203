/*
 * Records incoming letters (received date, sender, letter date and number, details, file, remark,
 * outward reference and an answer-pending flag) and lets each record carry one attached document
 * stored in the database. The form implements the clsEventManager hook interfaces; toolbar actions
 * in MDIMain call the EventMng_* methods, and a hook vetoes an action by raising the static
 * Cancel, Handled and Skip flags. PageLoadEvent pairs every entry control with a column in DCObj
 * and hands that list to MDIMain. The find panel builds a filtered query into FindGridView, and OK
 * passes the chosen row id back to the event manager. An attachment is picked with Browse,
 * uploaded only after a successful save, and opened from the grid's link column.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;
using Brimeria.VidyalayaWinFramework;
using System.Diagnostics;
using System.Reflection;
using System.Data.SqlClient;
using System.IO;

namespace VidyalayaWin
{
    public partial class InwardRegister : Form,EventAddNew,EventMng_AfterAddNew ,EventMng_AfterEdit,EventMng_Validate ,EventMng_Find ,EventMng_AfterSave ,EventMng_Save ,EventMng_Edit ,EventMng_GetAllMaxValue ,EventMng_PrintReport ,EventMng_ExitForm
    {
        /// <summary>
        /// One clsDataManager per entry control, each pairing the control with its InwardRegister
        /// column; filled once in PageLoadEvent and passed to MDIMain through passList.
        /// </summary>
        List<clsDataManager> DCObj = new List<clsDataManager>();
        /// <summary>
        /// Public and never assigned inside this class; EventMng_GetAllMaxValue uses it as the
        /// table name, while the other hooks use EventMng.DataControls.MainTable instead.
        /// </summary>
        public string mvarMainTable = string.Empty;
        /// <summary>
        /// Both stay empty here and are passed as the error texts of every binding.
        /// </summary>
        string sErrorText = string.Empty;
        string sErrorTextGuj = string.Empty;
        /// <summary>
        /// Copied into EventMng by PageLoadEvent, so a caller must set it before the form's Load
        /// event fires.
        /// </summary>
        public string mvarMenuName = string.Empty;
        string ExistingBusRoot = string.Empty;
        /// <summary>
        /// Private and never assigned in this class, so EventMng_AfterSave always takes its upload
        /// branch.
        /// </summary>
        string AccessFrom = string.Empty;

        /// <summary>
        /// Helper objects created per form; EventMng is also published in AppGlobel.Cache under the
        /// key "EventMng".
        /// </summary>
        DbConnect DbConnectObj = new DbConnect();
        /// <summary>
        /// A separately constructed MDIMain instance; toolbar status updates and simulated toolbar
        /// clicks go through it.
        /// </summary>
        MDIMain MDIMainObj = new MDIMain();
        ModMain ModMainObj = new ModMain();
        Common CommonObj = new Common();
        clsEventManager EventMng = new clsEventManager();
        AuditHelper AuditHelperObj = new AuditHelper();
        /// <summary>
        /// Shared query buffer overwritten by FillDropDown, EventMng_Find and FileUpload, so its
        /// content only reflects whichever of them ran last.
        /// </summary>
        string SSQL = string.Empty;

        public InwardRegister()
        {
            // Only builds the controls; data binding and lists are set up later by the Load
            // handler.
            InitializeComponent();
           
        }
        
        /*Main Form*/
        private void MasterForm_Activated(object sender, EventArgs e)
        {
            // Runs on every activation, so panel layout and the find grid's columns are rebuilt
            // each time the form regains focus.
            try
            {
                FindPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                MainPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                // Find panel is placed 25 px from the top, 200 px narrower than the form and
                // centred: a form 800 px wide gives a 600 px panel at left 400 − 300 = 100; it
                // starts hidden until find mode shows it.
                FindPanel.Top = 25;
                FindPanel.Width = int.Parse((this.Width - 200).ToString());
                FindPanel.Left = (this.Width / 2) - (FindPanel.Width / 2);
                FindPanel.Height = this.Height - 50;
                FindPanel.Visible = false;
                CommonObj.CenterMainFrame(MainPanel, this);

                // Grid is inset 25 px on each side and stretched down to 10 px above the OK
                // button, so its height follows the panel height set above.
                FindGridView.Left = 25;
                FindGridView.Width = FindPanel.Width - 50;
                FindGridView.Height = OkSearchButton.Top - FindGridView.Top - 10;
                // Called after the grid width is set because ArrangeFindGrid sizes columns as
                // percentages of that width.
                ArrangeFindGrid();

                // Re-inserted on each activation so the shared cache entry refers to this form's
                // manager whenever this form becomes active.
                AppGlobel.Cache.Insert("EventMng", EventMng);
            }
            catch (Exception ex)
            {
                // Exceptions are not rethrown; they go to the audit log with the form name and the
                // method signature.
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        private void MasterForm_Load(object sender, EventArgs e)
        {
            // All setup happens in PageLoadEvent, which can also be called directly as a public
            // method.
            PageLoadEvent();
        }
        
        /*Event Manager*/
        public void PageLoadEvent()
        {
            // Order matters: flags and table details go to EventMng first, the combo lists are
            // filled, then each control is bound, and finally the binding list is handed to
            // MDIMain.
            try
            {
                clsDataManager obj = new clsDataManager();
                // Print starts disabled and the form starts in blank mode with no unsaved changes.
                clsEventManager.IsPrintEnable = false;
                EventMng.mvarMenuName = mvarMenuName;

                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                EventMng.IsDirty = false;
                // Department and organization are marked as applicable; EventMng_Find and
                // FileUpload filter by the cached DeptId and OrgId accordingly.
                EventMng.HasDept = true;
                EventMng.HasOrg = true;
                EventMng.HasLng = false;

                // Throws when the cached LngId is missing or not a whole number in short range;
                // the catch then skips every binding below, leaving the form unbound.
                EventMng.DataControls.LngId = short.Parse(AppGlobel.Cache["LngId"].ToString());
                // The manager receives control names rather than references, so renaming these
                // controls changes what it is given.
                EventMng.DataControls.LastControlName = AnswerPendingCheckBox.Name;
                EventMng.DataControls.FirstControlName = ReceivedDatemaskedTextBox.Name;
                EventMng.DataControls.SearchGridName = FindGridView.Name;
                // Key column and table used by EventMng_Find, EventMng_AfterAddNew and the
                // bindings; the table name also appears literally in several SQL strings below.
                EventMng.DataControls.TableRowIDField = "id";
                EventMng.DataControls.MainTable = "InwardRegister";
                // Filled before the bindings are registered, so the combo boxes already hold their
                // items.
                FillDropDown();
                
                obj.TableRowIDField = "id";
                obj = new clsDataManager();
                // The hidden IdTextBox carries the row id, which OkSearchButton_Click,
                // btnbrowse_Click and FileUpload all read back.
                obj.Add(IdTextBox, "id", "", false, "", true, "", "");
                DCObj.Add(obj);

                obj = new clsDataManager();
                // receivedDate is the only binding passing true as the fourth argument; ByParty
                // below is the only one passing "T" as the third.
                obj.Add(ReceivedDatemaskedTextBox, "receivedDate", "", true, sErrorText, true, "", sErrorTextGuj );
                DCObj.Add(obj);

                obj = new clsDataManager();
                // The party column is matched by the combo's Text in EventMng_Find and in the
                // report formula, not by its Id.
                obj.Add(ReceivedFromComboBox, "ByParty", "T", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(obj);

                obj = new clsDataManager();
                obj.Add(LetterDatemaskedTextBox, "letterDate", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(obj);

                obj = new clsDataManager();
                obj.Add(LetterNoTextBox, "letterNo", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(obj);

                obj = new clsDataManager();
                obj.Add(DetailsRichTextBox, "Details", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(obj);
                
                obj = new clsDataManager();
                // fileId is matched by SelectedValue, the mstFile Id, in searches; the find query
                // joins it to mstFile to show the file description.
                obj.Add(FeildNoComboBox, "fileId", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(obj);

                obj = new clsDataManager();
                obj.Add(RemarkTextBox, "REMARK", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(obj);

                obj = new clsDataManager();
                obj.Add(OutwardDateNoTextBox, "outwardDateNo", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(obj);
                
                obj = new clsDataManager();
                obj.Add(AnswerPendingCheckBox, "answerPending", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(obj);

                obj = new clsDataManager();
                // txtFileName is disabled below, so its value changes only through
                // btnbrowse_Click, FileUpload or loading a record.
                obj.Add(txtFileName, "InwardFileName", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(obj);
                


                // The main and find panels are identified to the manager by name.
                EventMng.MainFrameName = MainPanel.Name;
                EventMng.FindFrameName = FindPanel.Name;
            
                // Updation of Form Edit Lock
                CommonObj.UpdateFormEditLock(this, false);

                // Lets the form see key presses before the focused control does.
                KeyPreview = true;
                CommonObj.ApplyColorScheme(this);
                AppGlobel.Cache.Insert("EventMng", EventMng);

                // The completed binding list is handed to a new MDIMain instance via passList.
                MDIMain objMain = new MDIMain();
                objMain.passList(DCObj);
                SetLabelCaption();
                // The user cannot type a file name; it comes only from a chosen file or the stored
                // record.
                lblFileName.Enabled = false;
                txtFileName.Enabled = false;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// The three red labels mark the fields EventMng_Validate insists on: received date, sender
        /// and file number.
        /// </summary>
        private void SetLabelCaption()
        {
            ReceivedDateLabel.ForeColor = System.Drawing.Color.Red;
            lblRecievedFrom.ForeColor = System.Drawing.Color.Red;
            FeildNoLabel.ForeColor = System.Drawing.Color.Red;

            // When the cached LngId is "2", every caption below is replaced with the fixed strings
            // shown; for any other value the designer captions stay.
            if (AppGlobel.Cache["LngId"].ToString() == "2")
            {
                ReceivedDateLabel.Text = "ÑLÒâ ÈâÓä¼";

                FeildNoLabel.Text = "ÎâåÔ Ìï.";
                lblRecievedFrom.Text = "ÍâÃäô";
                LetterNoLabel.Text = "ÌïÏÓ";
                LetterDateLabel.Text = "ÈâÓä¼";
                RemarkLabel.Text = "ÌíïË";
                DetailLabel.Text = "ãÕ½È";
                FeildNoLabel.Text = "ÎâåÔ Ìï.";

                SearchLabel.Text = "×íË";
                CancelSearchButton.Text = "»ënÖÔ";
                OkSearchButton.Text = "áí»ë";
                SearchButton.Text = "×íË";
                SearchLabel.Text = "×íË";

                SearchFileNoLabel.Text = "ÎâåÔ Ìï.";
                SearchLetterNoLabel.Text = "ÌïÏÓ";
                lblRecievedFrom2.Text = "ÍâÃäô";
                lblRecievedDate2.Text = "ÑLÒâ ÈâÓä¼";
                SearchLetterDateLabel.Text = "ÈâÓä¼";
                AnswerPendingCheckBox.Text = "ÁÕâÏ Ïâ»ä";
                SearchAnswerPendingCheckBox.Text = "ÁÕâÏ Ïâ»ä";


                OutwardDateNoLabel.Text = "ÁâÕ» ÌïÏÓ ÈâÓä¼";
            }
        }
        
        /// <summary>
        /// While ModMain.gvarChangeYear is set, adding is refused: a warning is shown and all three
        /// static flags are raised, the same veto every hook here uses.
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
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// The new record's id is preset from DbConnectObj.GetMaxId on the id column of the main
        /// table, and the box is disabled so it cannot be edited.
        /// </summary>
        public void EventMng_AfterAddNew()
        {
            try
            { 
                IdTextBox.Text = DbConnectObj.GetMaxId("id", EventMng.DataControls.MainTable, "").ToString();
                IdTextBox.Enabled = false;

                // Each list is reset to its first item; for the file combo that item fails the
                // SelectedIndex > 0 test in EventMng_Validate, so a new record cannot be saved
                // until a file is picked.
                if (ReceivedFromComboBox.Items.Count > 0)
                    ReceivedFromComboBox.SelectedIndex = 0;
                if (SearchFileNoComboBox.Items.Count > 0)
                    SearchFileNoComboBox.SelectedIndex = 0;
                if (FeildNoComboBox.Items.Count > 0)
                    FeildNoComboBox.SelectedIndex = 0;
                if (SearchFileNoComboBox.Items.Count > 0)
                    SearchFileNoComboBox.SelectedIndex = 0;
                if (SearchReceivedFromComboBox.Items.Count > 0)
                    SearchReceivedFromComboBox.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Has no work to do and swallows any exception.
        /// </summary>
        public void EventMng_AfterEdit()
        {
            try
            {

            }
            catch
            {}
        }
        /// <summary>
        /// Checks run in a fixed order and stop at the first failure, which shows one message,
        /// focuses that control, raises the veto flags and returns; a record passing all four
        /// checks leaves the flags untouched.
        /// </summary>
        public void EventMng_Validate()
        {
            try
            {
                string sMessageString = "";
                System.Data.DataSet DS = new System.Data.DataSet();

                // The received date uses CheckRequiredDateFieldValidation, while the letter date
                // below goes through CheckNotRequiredDateFieldValidation.
                if (CommonObj.CheckRequiredDateFieldValidation(ReceivedDatemaskedTextBox.Text) == false)
                {
                    MessageBox.Show("Please Enter the Proper Received Date !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    ReceivedDatemaskedTextBox.Focus();
                    return;
                }
                // Any non-blank text passes, including text typed that is not in the list, since
                // the combo's DropDownStyle is left at its editable default.
                if (CommonObj.checknullstring(ReceivedFromComboBox.Text) == "")
                {
                    MessageBox.Show("Please Enter the PartyName !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    ReceivedFromComboBox.Focus();
                    return;
                }
                if (CommonObj.CheckNotRequiredDateFieldValidation(LetterDatemaskedTextBox.Text) == false)
                {
                    MessageBox.Show("Please Enter the Proper Date !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    LetterDatemaskedTextBox.Focus();
                    return;
                }
                // Both index 0 and −1 fail: with items [first, A, B], picking A (index 1) passes,
                // while leaving the first item or typing free text blocks the save.
                if (!(FeildNoComboBox.SelectedIndex > 0))
                {
                    MessageBox.Show("Select the FileNo !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    FeildNoComboBox.Focus();
                    return;
                }
            }
            catch (Exception ex)
            {
                // An exception during validation also vetoes the save, and this log call passes
                // true where most handlers pass false.
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
            }

        }
        /// <summary>
        /// Runs only after the record has been written, which FileUpload needs because it updates
        /// an existing row by id.
        /// </summary>
        public void EventMng_AfterSave()
        {
            try
            {

                if (AccessFrom == "")
                {
                    FileUpload();
                    // Clearing the path stops the same file being read and sent again on a later
                    // save.
                    lblFilePath.Text = "";
                    // In quick entry mode the next step is driven automatically: after an add a
                    // new blank entry is started, after an edit the next record is shown.
                    if (ModMain.gVarQuickEntryMode == true)
                    {
                        if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                        {
                            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                            MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                            // A throwaway ToolStripButton carrying only the Name "AddSave" is
                            // passed to toolStrip1_ItemClicked with null event args.
                            System.Windows.Forms.ToolStripButton AddSaveButton = new System.Windows.Forms.ToolStripButton();
                            AddSaveButton.Name = "AddSave";
                            MDIMainObj.toolStrip1_ItemClicked(AddSaveButton, null);
                            clsEventManager.Cancel = true;
                        }
                        else if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
                        {
                            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                            MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                            // Same technique with a button named "Next" to move on after an edit.
                            System.Windows.Forms.ToolStripButton NextButton = new System.Windows.Forms.ToolStripButton();
                            NextButton.Name = "Next";
                            MDIMainObj.toolStrip1_ItemClicked(NextButton, null);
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
        /// Editing is refused under the same year-change lock as adding.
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
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Uses mvarMainTable, unlike EventMng_AfterAddNew, which reads the table name from
        /// EventMng.DataControls.
        /// </summary>
        public void EventMng_GetAllMaxValue()
        {
            IdTextBox.Text = DbConnectObj.GetMaxId("id", mvarMainTable, "").ToString();
        }

        /// <summary>
        /// Empty body; it only satisfies the EventMng_Save interface.
        /// </summary>
        public void EventMng_Save()
        {
        }

        /// <summary>
        /// Prints only in view mode, building the report's selection formula from the search panel;
        /// the formula starts as "1 = 1" so every filter can be appended with " and ..." without
        /// tracking whether it is the first.
        /// </summary>
        public void EventMng_PrintReport()
        {
            try
            {
                if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmViewMode)
                {
                    string exportFormats = string.Empty;
                    CrystalReportForm Obj = new CrystalReportForm();
                    string selectionFormula = "1 = 1";
                    selectionFormula = selectionFormula + " and {ORGANIZATION.LngId} = " + AppGlobel.Cache["LngId"].ToString();
                    // Index 0 of a search combo means no filter; here the sender is matched as a
                    // prefix with like and a trailing %, quotes doubled.
                    if (SearchReceivedFromComboBox.SelectedIndex > 0)
                    {
                        selectionFormula = selectionFormula + " and {inwardRegister.ByParty} like '" + SearchReceivedFromComboBox.Text.Trim().Replace("'", "''") + "%'";
                    }
                    if (SearchFileNoComboBox.SelectedIndex > 0)
                    {
                        // SelectedValue is the mstFile Id loaded by FillDropDown.
                        selectionFormula = selectionFormula + " and {inwardRegister.fileId} = " + SearchFileNoComboBox.SelectedValue;
                    }
                    if (SearchLetterNoTextBox.Text != "")
                    {
                        selectionFormula = selectionFormula + " and {inwardRegister.letterNo} ='" + SearchLetterNoTextBox.Text.Trim() + "'";
                    }
                    // A date filter is added only when the mask is fully typed and
                    // VbFunction.IsDate accepts it; dates are compared as numbers from
                    // VbFunction.DateToNumber.
                    if ((SearchReceivedDatemaskedTextBox.MaskCompleted == true) && (VbFunction.IsDate(SearchReceivedDatemaskedTextBox.Text)))
                    {
                        selectionFormula = selectionFormula + " and {inwardRegister.receivedDate}  >=" + VbFunction.DateToNumber(SearchReceivedDatemaskedTextBox.Text);
                    }
                    // maskedTextBox4 is the upper bound of the received-date range whose lower
                    // bound is the field above.
                    if ((maskedTextBox4.MaskCompleted == true) && (VbFunction.IsDate(maskedTextBox4.Text)))
                    {
                        selectionFormula = selectionFormula + " and {inwardRegister.receivedDate}  <=" + VbFunction.DateToNumber(maskedTextBox4.Text);
                    }
                    // Here the letter date is an upper bound, whereas EventMng_Find matches it
                    // exactly.
                    if ((SearchLetterDatemaskedTextBox.MaskCompleted == true) && (VbFunction.IsDate(SearchLetterDatemaskedTextBox.Text)))
                    {
                        selectionFormula = selectionFormula + " and {inwardRegister.letterDate}  <=" + VbFunction.DateToNumber(SearchLetterDatemaskedTextBox.Text);
                    }

                    /*REGION FOR CRITERIA*/
                    selectionFormula = selectionFormula + " and {inwardRegister.DEPTiD} =" + AppGlobel.Cache["DeptId"];

                    Obj = new CrystalReportForm();
                    Obj.WindowState = FormWindowState.Maximized; // assign a maximum size to form
                    // Report path is gStrReportPath + "Report" + Common.getversion() + "\" + the
                    // cached Lng upper-cased + "\ADMIN_InwardRegister.rpt"; with Lng "en" the
                    // folder segment is "EN".
                    Obj.GenerateRep(ModMain.gStrReportPath + @"Report" + Common.getversion() + @"\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + @"\" + "ADMIN_InwardRegister.rpt", selectionFormula, null, 0, null, null, null, false, false, exportFormats);
                    // Shown non-modally, so the register form stays usable while the report is
                    // open.
                    Obj.Show();
                }
                else
                    if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmDataDisplayedPrint)
                    {
                    }
            }

            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Closes the form when the toolbar exit action reaches this hook.
        /// </summary>
        public void EventMng_ExitForm()
        {
            this.Close();
        }
        /// <summary>
        /// Joins InwardRegister to mstFile for the cached department and organization, then narrows
        /// by whichever search fields are filled; the result is bound to FindGridView and the flags
        /// are cleared whether or not the query succeeds.
        /// </summary>
        public void EventMng_Find()
        {
            try
            {
                // SQL aliases must equal the grid columns' DataPropertyName values, including
                // [Download File], because ArrangeFindGrid turns off automatic columns and
                // unmatched columns stay empty.
                SSQL = "Select dbo.fGetDateFromNumber(receivedDate) as receivedDate,mstFile.cdesc as fileName,  InwardRegister.id, ByParty,letterNo ,dbo.fGetDateFromNumber(letterDate) AS letterDate ,fileId,InwardRegister.InwardFileName as [Download File] "
                    + "From " + EventMng.DataControls.MainTable + ",mstFile WHERE InwardRegister.fileid=mstFile.id and deptId=" +  AppGlobel.Cache["DeptId"] + " AND orgId=" + AppGlobel.Cache["OrgId"] + "";
                // Date filters here require only a completed mask, with no VbFunction.IsDate check
                // as the report has.
                if (SearchReceivedDatemaskedTextBox.MaskCompleted == true)
                {
                    SSQL = SSQL + " AND (receivedDate) >='" + VbFunction.DateToNumber(SearchReceivedDatemaskedTextBox.Text) + "'";
                }
                if (maskedTextBox4.MaskCompleted == true)
                {
                    SSQL = SSQL + " AND (receivedDate) <='" + VbFunction.DateToNumber(maskedTextBox4.Text) + "'";
                }
                if (SearchLetterNoTextBox.Text != "")
                {
                    SSQL = SSQL + " AND letterNo='" + SearchLetterNoTextBox.Text.Replace("'", "''") + "'";
                }
                if (SearchLetterDatemaskedTextBox.MaskCompleted == true)
                {
                    SSQL = SSQL + " AND letterDate=" + VbFunction.DateToNumber(SearchLetterDatemaskedTextBox.Text);
                }
                // Index 0 is treated as no filter, so the first party in the list cannot be
                // searched on by itself.
                if (SearchReceivedFromComboBox.SelectedIndex > 0)
                {
                    SSQL = SSQL + " AND ByParty='" + SearchReceivedFromComboBox.Text.Replace("'", "''") + "'";
                }
                if (SearchFileNoComboBox.SelectedIndex > 0)
                {
                    SSQL = SSQL + " AND fileId=" + SearchFileNoComboBox.SelectedValue;
                }
                // A checked box keeps only pending answers; unchecked adds no filter rather than
                // asking for answered ones.
                if (SearchAnswerPendingCheckBox.CheckState == System.Windows.Forms.CheckState.Checked)
                {
                    SSQL += (" AND answerpending= 1 ");
                }

                DataTable DT = new DataTable();
                // Only the first table of the result is used; an empty result binds a grid with no
                // rows, which OK and Delete both then ignore.
                DT = DbConnectObj.GetDataSet(SSQL).Tables[0];

                FindGridView.DataSource = DT;

                clsEventManager.Handled = false;
                clsEventManager.Cancel = false;

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
                clsEventManager.Handled = false;
                clsEventManager.Cancel = false;
            }
        }
        /// <summary>
        /// Loads parties and files for the cached LngId, each into both the entry combo and its
        /// search twin, with Id as value and cDesc as display text.
        /// </summary>
        public void FillDropDown()
        {
            try
            {
                SSQL = "Select  Id,cDesc From dbo.mstParty  Where LngId =" + AppGlobel.Cache["LngId"] + "";
                DbConnectObj.LoadDropDownListValuesWithQuery(ReceivedFromComboBox, SSQL, "Id", "cDesc", "", 0, "", false);
                DbConnectObj.LoadDropDownListValuesWithQuery(SearchReceivedFromComboBox, SSQL, "Id", "cDesc", "", 0, "", false);

                SSQL = "Select  Id,cDesc From dbo.mstFile  Where LngId =" + AppGlobel.Cache["LngId"] + "";
                DbConnectObj.LoadDropDownListValuesWithQuery(FeildNoComboBox, SSQL, "Id", "cDesc", "", 0, "", false);
                DbConnectObj.LoadDropDownListValuesWithQuery(SearchFileNoComboBox, SSQL, "Id", "cDesc", "", 0, "", false);

                // Same first-item reset as EventMng_AfterAddNew, repeated here for the initial
                // load.
                if (ReceivedFromComboBox.Items.Count > 0)
                    ReceivedFromComboBox.SelectedIndex = 0;
                if (SearchFileNoComboBox.Items.Count > 0)
                    SearchFileNoComboBox.SelectedIndex = 0;
                if (FeildNoComboBox.Items.Count > 0)
                    FeildNoComboBox.SelectedIndex = 0;
                if (SearchFileNoComboBox.Items.Count > 0)
                    SearchFileNoComboBox.SelectedIndex = 0;
                if (SearchReceivedFromComboBox.Items.Count > 0)
                    SearchReceivedFromComboBox.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Leaves find mode through MDIMain's view-cancel event.
        /// </summary>
        private void CacenlSearchButton_Click(object sender, EventArgs e)
        {
            MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewCancel, false, true);
        }

        /// <summary>
        /// Reads the id from Cells[0] of the row holding the first selected cell; that is the id
        /// column because ArrangeFindGrid adds it first, whatever the SQL column order.
        /// </summary>
        private void OkSearchButton_Click(object sender, EventArgs e)
        {
            try
            {
                long ID = 0;
                if (FindGridView.Rows.Count > 0)
                {
                    int ROwIndex = FindGridView.SelectedCells[0].RowIndex;
                    // A null id cell throws here and is logged; an id of 0 or an empty grid leaves
                    // ID at 0, so nothing happens.
                    ID = long.Parse(FindGridView.Rows[ROwIndex].Cells[0].Value.ToString());
                }
                if (ID != 0)
                {
                    // The chosen id is passed through DataControls so the view-OK event can load
                    // that record.
                    EventMng.DataControls.SearchRowIDValue = ID.ToString();
                    MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewOk, false, true);
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Uses the current selection rather than the clicked cell in e, so double-clicking a
        /// header acts on the selected row.
        /// </summary>
        private void FindGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (FindGridView.Rows.Count > 0)
                OkSearchButton_Click(null, null);
        }
        /// <summary>
        /// Only clicks inside the "Download File" link column start a download; the row id again
        /// comes from Cells[0] of the selected row.
        /// </summary>
        private void FindGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex > -1 && e.RowIndex > -1)
                {
                    if (FindGridView.Columns[e.ColumnIndex].Name.Contains("Download File"))
                    {
                        DownloadFile(CommonObj.checknullBigint(FindGridView.Rows[FindGridView.SelectedCells[0].RowIndex].Cells[0].Value));
                    }
                }
            }
            catch (Exception Exc)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), Exc, true);
            }
        }

        /// <summary>
        /// The Delete key removes only the attachment, blanking InwardFileName and zeroing
        /// InwardFile for the current row; the register entry stays, and the search reruns to
        /// refresh the grid.
        /// </summary>
        private void FindGridView_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (!(FindGridView.Rows.Count > 0))
                    return;
                int i = 0;
                // CurrentCellAddress.Y is the row index of the current cell.
                i = FindGridView.CurrentCellAddress.Y;
                if (e.KeyCode == Keys.Delete)
                {
                    // No is the default button, so pressing Enter at the prompt keeps the file.
                    if (MessageBox.Show("Do You Want To Delete The File ?", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        string S = "";
                        S = "Update InwardRegister Set InwardFileName = '',InwardFile = 0 Where Id = " + CommonObj.checknullint(FindGridView.Rows[i].Cells["id"].Value) + "";
                        DbConnectObj.GetDataSet(S);
                        SearchButton_Click(sender, e);
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Both language branches build identical columns and differ only in header text; id and
        /// fileId are hidden, and "Download File" is a link column handled by
        /// FindGridView_CellContentClick.
        /// </summary>
        private void ArrangeFindGrid()
        {
            try
            {
                DataGridViewColumn TextBoxColumnObj = new DataGridViewTextBoxColumn();
                DataGridViewLinkColumn FileDownLoadColumn = new DataGridViewLinkColumn();
                
                // With automatic columns off, only the columns built here appear, bound by
                // DataPropertyName to the names EventMng_Find selects.
                FindGridView.AutoGenerateColumns = false;
                FindGridView.Columns.Clear();

                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    TextBoxColumnObj = new DataGridViewTextBoxColumn();
                    TextBoxColumnObj.Name = "id";
                    TextBoxColumnObj.DataPropertyName = TextBoxColumnObj.Name;
                    TextBoxColumnObj.HeaderText = "Id";
                    FindGridView.Columns.Add(TextBoxColumnObj);
                    TextBoxColumnObj.Visible = false;

                    TextBoxColumnObj = new DataGridViewTextBoxColumn();
                    TextBoxColumnObj.Name = "receivedDate";
                    TextBoxColumnObj.DataPropertyName = TextBoxColumnObj.Name;
                    TextBoxColumnObj.HeaderText = "ïïÑLÒâ ÈâÓä¼";
                    TextBoxColumnObj.DefaultCellStyle.Format = "dd-MM-yyyy";
                    FindGridView.Columns.Add(TextBoxColumnObj);

                    TextBoxColumnObj = new DataGridViewTextBoxColumn();
                    TextBoxColumnObj.Name = "ByParty";
                    TextBoxColumnObj.DataPropertyName = TextBoxColumnObj.Name;
                    TextBoxColumnObj.HeaderText = "ÍâÃäô";
                    FindGridView.Columns.Add(TextBoxColumnObj);

                    TextBoxColumnObj = new DataGridViewTextBoxColumn();
                    TextBoxColumnObj.Name = "letterNo";
                    TextBoxColumnObj.DataPropertyName = TextBoxColumnObj.Name;
                    TextBoxColumnObj.HeaderText = "ÌïÏÓ";
                    FindGridView.Columns.Add(TextBoxColumnObj);

                    TextBoxColumnObj = new DataGridViewTextBoxColumn();
                    TextBoxColumnObj.Name = "letterDate";
                    TextBoxColumnObj.DataPropertyName = TextBoxColumnObj.Name;
                    TextBoxColumnObj.HeaderText = "ÈâÓä¼";
                    TextBoxColumnObj.DefaultCellStyle.Format = "dd-MM-yyyy";
                    FindGridView.Columns.Add(TextBoxColumnObj);

                    TextBoxColumnObj = new DataGridViewTextBoxColumn();
                    TextBoxColumnObj.Name = "fileId";
                    TextBoxColumnObj.DataPropertyName = TextBoxColumnObj.Name;
                    TextBoxColumnObj.HeaderText = "ÎâåÔ ÌâÑ";
                    FindGridView.Columns.Add(TextBoxColumnObj);
                    TextBoxColumnObj.Visible = false;

                    TextBoxColumnObj = new DataGridViewTextBoxColumn();
                    TextBoxColumnObj.Name = "fileName";
                    TextBoxColumnObj.DataPropertyName = TextBoxColumnObj.Name;
                    TextBoxColumnObj.HeaderText = "ÎâåÔ ÌâÑ";
                    FindGridView.Columns.Add(TextBoxColumnObj);

                    FileDownLoadColumn = new DataGridViewLinkColumn();
                    FileDownLoadColumn.Name = "Download File";
                    FileDownLoadColumn.DataPropertyName = FileDownLoadColumn.Name;
                    FileDownLoadColumn.HeaderText = "Download File";
                    FindGridView.Columns.Add(FileDownLoadColumn);
                    FileDownLoadColumn.Tag = 3;
                }
                else
                {
                    TextBoxColumnObj = new DataGridViewTextBoxColumn();
                    TextBoxColumnObj.Name = "id";
                    TextBoxColumnObj.DataPropertyName = TextBoxColumnObj.Name;
                    TextBoxColumnObj.HeaderText = "Id";
                    FindGridView.Columns.Add(TextBoxColumnObj);
                    TextBoxColumnObj.Visible = false;

                    TextBoxColumnObj = new DataGridViewTextBoxColumn();
                    TextBoxColumnObj.Name = "receivedDate";
                    TextBoxColumnObj.DataPropertyName = TextBoxColumnObj.Name;
                    TextBoxColumnObj.HeaderText = "Received Date";
                    TextBoxColumnObj.DefaultCellStyle.Format = "dd-MM-yyyy";
                    FindGridView.Columns.Add(TextBoxColumnObj);

                    TextBoxColumnObj = new DataGridViewTextBoxColumn();
                    TextBoxColumnObj.Name = "ByParty";
                    TextBoxColumnObj.DataPropertyName = TextBoxColumnObj.Name;
                    TextBoxColumnObj.HeaderText = "Received From";
                    FindGridView.Columns.Add(TextBoxColumnObj);

                    TextBoxColumnObj = new DataGridViewTextBoxColumn();
                    TextBoxColumnObj.Name = "letterNo";
                    TextBoxColumnObj.DataPropertyName = TextBoxColumnObj.Name;
                    TextBoxColumnObj.HeaderText = "Letter No";
                    FindGridView.Columns.Add(TextBoxColumnObj);

                    TextBoxColumnObj = new DataGridViewTextBoxColumn();
                    TextBoxColumnObj.Name = "letterDate";
                    TextBoxColumnObj.DataPropertyName = TextBoxColumnObj.Name;
                    TextBoxColumnObj.HeaderText = "Letter Date";
                    TextBoxColumnObj.DefaultCellStyle.Format = "dd-MM-yyyy";
                    FindGridView.Columns.Add(TextBoxColumnObj);

                    TextBoxColumnObj = new DataGridViewTextBoxColumn();
                    TextBoxColumnObj.Name = "fileId";
                    TextBoxColumnObj.DataPropertyName = TextBoxColumnObj.Name;
                    TextBoxColumnObj.HeaderText = "File No";
                    FindGridView.Columns.Add(TextBoxColumnObj);
                    TextBoxColumnObj.Visible = false;

                    TextBoxColumnObj = new DataGridViewTextBoxColumn();
                    TextBoxColumnObj.Name = "fileName";
                    TextBoxColumnObj.DataPropertyName = TextBoxColumnObj.Name;
                    TextBoxColumnObj.HeaderText = "File Name";
                    FindGridView.Columns.Add(TextBoxColumnObj);

                    FileDownLoadColumn = new DataGridViewLinkColumn();
                    FileDownLoadColumn.Name = "Download File";
                    FileDownLoadColumn.DataPropertyName = FileDownLoadColumn.Name;
                    FileDownLoadColumn.HeaderText = "Download File";
                    FindGridView.Columns.Add(FileDownLoadColumn);
                    FileDownLoadColumn.Tag = 3;
                }
             

                // The link column keeps the English default font while the other columns use the
                // default font; all headers use the optional font.
                for (int i = 0; i < FindGridView.Columns.Count; i++)
                {
                    if (FindGridView.Columns[i].Name == "Download File")
                    {
                        FindGridView.Columns[i].DefaultCellStyle.Font = new System.Drawing.Font(ModMain.gVarDefaultFontName_English, (float)ModMain.gVarDefaultFontSize_English);
                        FindGridView.Columns[i].HeaderCell.Style.Font = new System.Drawing.Font(ModMain.gVarDefaultFontOptionalName, (float)ModMain.gVarDefaultFontOptionalSize);
                    }
                    else
                    {
                        FindGridView.Columns[i].DefaultCellStyle.Font = new System.Drawing.Font(ModMain.gVarDefaultFontName, (float)ModMain.gVarDefaultFontSize);
                        FindGridView.Columns[i].HeaderCell.Style.Font = new System.Drawing.Font(ModMain.gVarDefaultFontOptionalName, (float)ModMain.gVarDefaultFontOptionalSize);
                    }
                }
                CommonObj.ArrangeDatagrid(FindGridView);
                FindGridView.AllowUserToResizeRows = false;
                FindGridView.AllowUserToAddRows = false;
                FindGridView.AllowUserToDeleteRows = false;
                FindGridView.ReadOnly = true;

                // Widths are whole-number percentages of the grid width: a 500 px grid gives 500 ×
                // 12 / 100 = 60 px for each date and letter number, 125 px for party and file
                // name, and 100 px for the link.
                FindGridView.Columns["id"].Visible = false;
                FindGridView.Columns["receivedDate"].Width  = FindGridView.Width * 12 / 100 ;
                FindGridView.Columns["ByParty"].Width  = FindGridView.Width * 25 / 100;
                FindGridView.Columns["letterNo"].Width  = FindGridView.Width * 12 / 100;
                FindGridView.Columns["letterDate"].Width = FindGridView.Width * 12 / 100;
                FindGridView.Columns["fileName"].Width = FindGridView.Width * 25 / 100;
                FindGridView.Columns["Download File"].Width = FindGridView.Width * 20 / 100;
           }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        
        /// <summary>
        /// Also called by the Delete key handler to refresh the grid after an attachment is
        /// cleared.
        /// </summary>
        private void SearchButton_Click(object sender, EventArgs e)
        {
            this.EventMng_Find();
        }
       
        /// <summary>
        /// Picks a document without uploading it: the chosen path is kept in lblFilePath for
        /// FileUpload to read after the next save, and only the bare file name goes to txtFileName.
        /// </summary>
        private void btnbrowse_Click(object sender, EventArgs e)
        {
            try
            {
                lblFilePath.Text = "";

                OpenFileDialog openFileDialog1 = new OpenFileDialog();
                openFileDialog1.Filter = "Dcoumnets Files|*.bmp;*.ico;*.jpg;*.gif;*.Doc;*.xls;*.PDF;*.xlsx;*.jpeg;*.png";
                openFileDialog1.Title = "Select File";
                DataSet DS = new DataSet();
                // The stored name for the current id decides what Cancel leaves behind: the
                // existing attachment name when the row exists, otherwise an empty name.
                DS = DbConnectObj.GetDataSet("Select InwardFileName From InwardRegister Where Id = " +CommonObj.checknullint(IdTextBox.Text) +"");
                if (CommonObj.Checknullds(DS))
                {
                    if (openFileDialog1.ShowDialog() == DialogResult.OK)
                    {
                        lblFilePath.Text = openFileDialog1.FileName;
                        txtFileName.Text = Path.GetFileName(CommonObj.checknullstring(lblFilePath.Text));
                    }
                    else
                    {
                        txtFileName.Text = CommonObj.checknullstring(DS.Tables[0].Rows[0]["InwardFileName"]);
                    }
                }
                else
                {
                    if (openFileDialog1.ShowDialog() == DialogResult.OK)
                    {
                        lblFilePath.Text = openFileDialog1.FileName;
                        txtFileName.Text = Path.GetFileName(CommonObj.checknullstring(lblFilePath.Text));
                    }
                    else
                    {
                        txtFileName.Text = "";
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Does nothing unless Browse left a path in lblFilePath; otherwise the whole file is read
        /// into memory and written with its name into the current row as parameters.
        /// </summary>
        public void FileUpload()
        {
            try
            {
                if (CommonObj.checknullstring(lblFilePath.Text) != "")
                {
                    txtFileName.Text = Path.GetFileName(CommonObj.checknullstring(lblFilePath.Text));
                    // Throws if the file was moved or locked since it was chosen; the exception is
                    // logged after the record itself is already saved.
                    Byte[] data1 = System.IO.File.ReadAllBytes(lblFilePath.Text);
                    SqlCommand cmd = new SqlCommand();
                    cmd.Parameters.AddWithValue("@File", data1);
                    cmd.Parameters.AddWithValue("@FileName", CommonObj.checknullstring(txtFileName.Text));

                    DataSet DS = new DataSet();
                    DS = DbConnectObj.GetDataSet("Select * from InwardRegister Where Id = " + CommonObj.checknullint(IdTextBox.Text) + "");
                    // The UPDATE is limited to the current id and the cached department and
                    // organization.
                    if (CommonObj.Checknullds(DS))
                    {
                        SSQL = "UPDATE InwardRegister SET InwardFile = @File , InwardFileName = @FileName Where Id = " + CommonObj.checknullint(IdTextBox.Text) + " and deptId=" + AppGlobel.Cache["DeptId"] + " AND orgId=" + AppGlobel.Cache["OrgId"] + "";
                    }
                    cmd.CommandText = SSQL;
                    // The command carries only text and parameters;
                    // DbConnectObj.GetDataSetWithCommand runs it.
                    DbConnectObj.GetDataSetWithCommand(cmd);
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }
        /// <summary>
        /// Writes the stored attachment for a row into an InwardDocument folder under the
        /// application base directory and opens it.
        /// </summary>
        public void DownloadFile(long Id = 0)
        {
            try
            {
                DataSet DS = new DataSet();
                DS = DbConnectObj.GetDataSet("Select InwardFile,InwardFileName From InwardRegister where Id = " + CommonObj.checknullBigint(Id) + "");
                if (CommonObj.Checknullds(DS))
                {
                    // Both the name and the content must be non-empty; after the Delete key clears
                    // a row, its empty InwardFileName makes this test fail, so nothing is written.
                    if (CommonObj.checknullstring(DS.Tables[0].Rows[0]["InwardFileName"]) != "" && CommonObj.checknullstring(DS.Tables[0].Rows[0]["InwardFile"]) != "")
                    {
                        Byte[] Bytes = null;

                        String fileNameWithExt = Path.GetFileName(CommonObj.checknullstring(DS.Tables[0].Rows[0]["InwardFileName"]));
                        // The cast throws if InwardFile is not binary, and the exception is
                        // logged.
                        Bytes = (Byte[])DS.Tables[0].Rows[0]["InwardFile"];

                        string PhotoFolderPath = AppDomain.CurrentDomain.BaseDirectory + "InwardDocument\\";
                        if (!System.IO.Directory.Exists(PhotoFolderPath))
                        {
                            System.IO.Directory.CreateDirectory(PhotoFolderPath);
                        }

                        // Path.GetFileName drops any folders in the stored name, and the prefix
                        // test stops writing when the result is empty or resolves outside the
                        // folder; for "a.pdf" the target is the folder plus "a.pdf".
                        string folderFullPath = Path.GetFullPath(PhotoFolderPath);
                        string targetPath = Path.GetFullPath(Path.Combine(folderFullPath, fileNameWithExt));
                        if (fileNameWithExt == "" || !targetPath.StartsWith(folderFullPath, StringComparison.OrdinalIgnoreCase))
                        {
                            return;
                        }

                        // FileMode.Create overwrites an earlier download with the same name.
                        using (FileStream fs = new FileStream(targetPath, FileMode.Create, FileAccess.ReadWrite))
                        {
                            using (BinaryWriter binWriter = new BinaryWriter(fs))
                            {
                                binWriter.Write(Bytes);
                                binWriter.Close();
                            }
                            File.WriteAllBytes(targetPath, Bytes);
                            // The written file is then handed to Process.Start to open it.
                            System.Diagnostics.Process.Start(targetPath);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }
    }
}
