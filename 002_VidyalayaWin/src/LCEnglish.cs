/*
 * Runs a leaving-certificate entry form backed by the LcEngLISH table and driven from an MDI
 * toolbar through the EventMng_* callbacks. On load, each text box on the main panel is paired
 * with a column name in a list of clsDataManager entries that is handed to MDIMain through
 * passList. The callbacks refuse an operation by setting the static clsEventManager.Cancel,
 * Handled and Skip flags, because they return nothing. Leaving the GR number box copies the
 * student's name, dates, standards and SID in from the student tables. The find panel lists the
 * department's certificates and reopens the chosen one by its LCID. Department, language and
 * report path come from shared globals, and the static MDIMain.mvarActiveFormMode decides between
 * the add and edit rules in validation and after saving.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Brimeria.VidyalayaWinFramework;

namespace VidyalayaWin
{
    /// <summary>
    /// The EventMng_* interfaces expose the callbacks below to code outside the form, so their
    /// names and signatures must stay as declared even where a body is empty.
    /// </summary>
    public class LCEnglish : System.Windows.Forms.Form, EventAddNew, EventMng_AfterAddNew, EventMng_AfterEdit, EventMng_Validate, EventMng_Find, EventMng_AfterSave, EventMng_Save, EventMng_Edit, EventMng_GetAllMaxValue, EventMng_PrintReport, EventMng_ExitForm
    {
        #region All Variable

        /// <summary>
        /// Table name used only by EventMng_GetAllMaxValue; it starts empty and is public, so any
        /// value it holds is set from outside this class.
        /// </summary>
        public string mvarMainTable = string.Empty;
        /// <summary>
        /// Message handed to each clsDataManager.Add call. It is reassigned only before some
        /// registrations, so the entries from religionCaste through outOf are registered with
        /// whatever text it last held, which is "Enter The Student Name".
        /// </summary>
        private string sErrorText = string.Empty;
        private string sErrorTextGuj = string.Empty;
        public string mvarMenuName = string.Empty;
        private string ExistingBusRoot = string.Empty;
        /// <summary>
        /// Never assigned in this class, so it stays string.Empty and the quick-entry branch in
        /// EventMng_AfterSave depends only on ModMain.gVarQuickEntryMode and the form mode.
        /// </summary>
        private string AccessFrom = string.Empty;
        private string SSQL = string.Empty;
        /// <summary>
        /// One clsDataManager per bound text box, in registration order; PageLoadEvent fills it and
        /// passes the whole list to MDIMain.passList.
        /// </summary>
        private List<clsDataManager> DCObj = new List<clsDataManager>();
        private DbConnect DbConnectObj = new DbConnect();
        /// <summary>
        /// A separately constructed MDIMain used for FormEvent, UpdateToolbarStatus and toolbar
        /// clicks; it is a different object from this.MdiParent, which EventMng_PrintReport casts
        /// and reads.
        /// </summary>
        private MDIMain MDIMainObj = new MDIMain();
        private ModMain ModMainObj = new ModMain();
        private Common CommonObj = new Common();
        /// <summary>
        /// Per-form event manager; PageLoadEvent configures it, and both Load and every activation
        /// store it in AppGlobel.Cache under "EventMng".
        /// </summary>
        private clsEventManager EventMng = new clsEventManager();
        private AuditHelper AuditHelperObj = new AuditHelper();
        private System.Windows.Forms.Panel FindPanel;
        private System.Windows.Forms.Button CancelSearchButton;
        private System.Windows.Forms.Button OkSearchButton;
        private System.Windows.Forms.Label SearchLabel;
        private System.Windows.Forms.DataGridView FindGridView;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtqStandard;
        private System.Windows.Forms.TextBox txtQName;
        private System.Windows.Forms.TextBox txtQLcNo2;
        private System.Windows.Forms.TextBox txtQLcno1;
        private System.Windows.Forms.TextBox txtQgrno2;
        private System.Windows.Forms.TextBox txtQgrno1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button SearchButton;
        private System.Windows.Forms.Panel MainPanel;
        private System.Windows.Forms.TextBox txtRemark;
        private System.Windows.Forms.TextBox txtoutof;
        private System.Windows.Forms.TextBox txtConduct;
        private System.Windows.Forms.TextBox txtattandance;
        private System.Windows.Forms.TextBox txtProgress;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.MaskedTextBox txtDateOfLeaving;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtLeavingStandard;
        private System.Windows.Forms.Label LeavingStandardLabel;
        private System.Windows.Forms.TextBox txtAdmissionStandard;
        private System.Windows.Forms.Label AdmissionStandardLabel;
        private System.Windows.Forms.MaskedTextBox txtadmissionDate;
        private System.Windows.Forms.Label AdmissionDateLabel;
        private System.Windows.Forms.MaskedTextBox txtDateOfBirth;
        private System.Windows.Forms.Label DateOfBirthLabel;
        private System.Windows.Forms.TextBox txtReligionCaste;
        private System.Windows.Forms.Label ReligionLabel;
        private System.Windows.Forms.TextBox txtCopyNo;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtReasonOfLeaving;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.MaskedTextBox txtLcDate;
        private System.Windows.Forms.TextBox TXTSID;
        private System.Windows.Forms.TextBox IdTextBox;
        private System.Windows.Forms.TextBox txtLCNo;
        private System.Windows.Forms.TextBox txtPreviousSchool;
        private System.Windows.Forms.Label PreviousSchoolLabel;
        private System.Windows.Forms.TextBox txtBDinWords;
        private System.Windows.Forms.Label lblInwords;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label PlaceOfBirthLabel;
        private System.Windows.Forms.TextBox txtPlaceOfBirth;
        private System.Windows.Forms.Label NameLabel;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label LabelGrNo;
        private System.Windows.Forms.TextBox txtGrNo;
        private System.Windows.Forms.Label LcNoLabel;

        private System.ComponentModel.IContainer components = null;
        #endregion

        #region " LCEnglish starts "

        /// <summary>
        /// Builds the controls only; field bindings and event-manager setup happen later in
        /// PageLoadEvent, which runs from the Load event.
        /// </summary>
        public LCEnglish()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs on every activation, so layout, find-grid columns and the cached event manager are
        /// all refreshed each time the form gets focus again.
        /// </summary>
        private void BirthCertificateEnglish_Activated(object sender, System.EventArgs e)
        {
            try
            {
                FindPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                MainPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;

                FindPanel.Top = 25;
                // The find panel takes half the form width and is centred. For a form 1000 wide
                // and 800 high it becomes 500 wide at Left 250, Top 25 and 750 high, and it is
                // hidden until a find is started.
                FindPanel.Width = CommonObj.checknullint((this.Width * 0.50).ToString());
                FindPanel.Left = this.Width / 2 - FindPanel.Width / 2;
                FindPanel.Height = this.Height - 50;
                FindPanel.Visible = false;
                CommonObj.CenterMainFrame(MainPanel, this, null);

                // The grid keeps a 25-pixel margin on each side, so a 500-wide panel gives a
                // 450-wide grid, and it stops 10 pixels above the OK button.
                FindGridView.Left = 25;
                FindGridView.Width = FindPanel.Width - 50;
                FindGridView.Height = OkSearchButton.Top - FindGridView.Top - 10;

                // Column widths in ArrangeFindGrid are percentages of FindGridView.Width, so the
                // grid must be resized before this call.
                ArrangeFindGrid();
                // Re-inserting on each activation means the "EventMng" cache entry refers to
                // whichever form of this kind was activated last.
                AppGlobel.Cache.Insert("EventMng", EventMng);
                CommonObj.ApplyColorScheme(this);
            }
            catch (Exception e1)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), e1, false);
            }

        }

        /// <summary>
        /// Delegates to the public PageLoadEvent, which can also be called directly.
        /// </summary>
        private void BirthCertificateEnglish_Load(object sender, System.EventArgs e)
        {
            PageLoadEvent();
        }

        /// <summary>
        /// Registers every bound control with its column and configures the event manager. Any
        /// exception, such as a missing "LngId" cache entry, is logged and skips all remaining
        /// registrations.
        /// </summary>
        public void PageLoadEvent()
        {
            try
            {
                clsDataManager obj=new clsDataManager();
                EventMng.mvarMenuName = mvarMenuName;
                // The form opens in blank mode; EventMng_Validate and EventMng_AfterSave test this
                // static mode to choose between add and edit rules.
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                EventMng.IsDirty = false;
                clsEventManager.IsPrintEnable = true ;
                EventMng.HasDept = true;
                EventMng.HasOrg = true;
                EventMng.HasLng = false;
                // Parses the cached language id as a short; a missing or non-numeric value throws
                // here, before any control is registered.
                EventMng.DataControls.LngId = short.Parse(AppGlobel.Cache["LngId"].ToString());

                // First and last controls are named as strings, so renaming txtLCNo or txtRemark
                // requires changing these literals too.
                EventMng.DataControls.LastControlName = "txtRemark";
                EventMng.DataControls.FirstControlName = "txtLCNo";
                EventMng.DataControls.SearchGridName = "FindGridView";
                // LCID is the row key; the find panel's OK button supplies a value for it through
                // SearchRowIDValue.
                EventMng.DataControls.TableRowIDField = "LCID";
                EventMng.DataControls.MainTable = "LcEngLISH";
                obj.TableRowIDField  = "LCID";

                // Each registration creates a fresh clsDataManager so every list entry holds
                // exactly one control-to-column pair. The fourth argument is true only for lcNo,
                // LCDATE, GRNO, STUDENTnAME and SID.
                obj = new clsDataManager();
                // The hidden IdTextBox carries LCID; EventMng_AfterAddNew fills it from GetMaxId,
                // and it is the key that printing and edit-mode validation use.
                obj.Add(IdTextBox, "LCID", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(obj);

                sErrorText = "Enter The Certificate Number";
                obj = new clsDataManager();
                obj.Add(txtLCNo, "lcNo", "", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(obj);

                sErrorText = "Enter The Number Of Copy";
                obj = new clsDataManager();
                obj.Add(txtCopyNo, "lcCopyNo", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(obj);

                sErrorText = "Enter The LC Date";
                obj = new clsDataManager();
                obj.Add(txtLcDate, "LCDATE", "", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(obj);

                sErrorText = "Enter The GR No";
                obj = new clsDataManager();
                obj.Add(txtGrNo, "GRNO", "", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(obj);

                sErrorText = "Enter The Student Name";
                obj = new clsDataManager();
                obj.Add(txtName, "STUDENTnAME", "", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(obj);

                // No new message is set for this entry or the ones up to outOf, so they reuse the
                // current sErrorText and sErrorTextGuj values.
                obj = new clsDataManager();
                obj.Add(txtReligionCaste, "religionCaste", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(obj);

                obj = new clsDataManager();
                obj.Add(txtPlaceOfBirth, "placeOfBirth", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(obj);

                obj = new clsDataManager();
                obj.Add(txtDateOfBirth, "birthdate", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(obj);

                obj = new clsDataManager();
                obj.Add(txtBDinWords, "birthDateWord", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(obj);

                obj = new clsDataManager();
                obj.Add(txtPreviousSchool, "previousSchool", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(obj);

                obj = new clsDataManager();
                obj.Add(txtadmissionDate, "admissionDate", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(obj);

                obj = new clsDataManager();
                obj.Add(txtAdmissionStandard, "admissionStandard", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(obj);

                obj = new clsDataManager();
                obj.Add(txtLeavingStandard, "leavingStanard", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(obj);

                obj = new clsDataManager();
                obj.Add(txtDateOfLeaving, "dateOfLeaving", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(obj);

                obj = new clsDataManager();
                obj.Add(txtReasonOfLeaving, "ReasonOfLeaving", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(obj);

                obj = new clsDataManager();
                obj.Add(txtProgress, "progress", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(obj);

                obj = new clsDataManager();
                obj.Add(txtConduct, "conduct", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(obj);

                obj = new clsDataManager();
                obj.Add(txtattandance, "Attandance", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(obj);

                obj = new clsDataManager();
                obj.Add(txtoutof, "outOf", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(obj);

                // From here on, the second message text is explicitly set to an empty string.
                sErrorText = "Select The Remark";
                sErrorTextGuj = "";
                obj = new clsDataManager();
                obj.Add(txtRemark, "LcRemark", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(obj);

                // TXTSID is hidden and filled only by the GR number lookup; its value is what the
                // duplicate-certificate check in EventMng_Validate queries.
                sErrorText = "Enter The SID";
                sErrorTextGuj = "";
                obj = new clsDataManager();
                obj.Add(TXTSID, "SID", "", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(obj);

                // The panels are identified to the event manager by name, so these strings must
                // match the Name properties set in InitializeComponent.
                EventMng.MainFrameName = "MainPanel";
                EventMng.FindFrameName = "FindPanel";
                CommonObj.UpdateFormEditLock(this, false);
                this.KeyPreview = true;
                CommonObj.ApplyColorScheme(this);
                // Stored again here because Load can run after an earlier activation cached a
                // different manager.
                AppGlobel.Cache.Insert("EventMng", EventMng);
                // The binding list goes to a newly constructed MDIMain rather than to MdiParent or
                // MDIMainObj.
                MDIMain OBJ1 = new MDIMain();
                OBJ1.passList(DCObj);
            }
            catch (Exception e1)
            {
                // Errors are logged with the form name and the method signature from reflection,
                // and they are not rethrown.
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), e1, false);
            }
        }


        /// <summary>
        /// Blocks adding while ModMain.gvarChangeYear is set; otherwise the flags are left
        /// unchanged.
        /// </summary>
        public void EventMng_AddNew()
        {
            try
            {
                if (ModMain.gvarChangeYear == true)
                {
                    MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }

            }
            catch (Exception e1)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), e1, false);
            }
        }


        /// <summary>
        /// Pre-fills a new certificate: the next numbers come from the database, the copy number
        /// starts at 1, and both dates default to today.
        /// </summary>
        public void EventMng_AfterAddNew()
        {
            try
            {

                // The certificate number is the maximum within the current department, because the
                // filter is "deptId = <id>". LCID below has no filter and is therefore computed
                // across all departments.
                txtLCNo.Text = DbConnectObj.GetMaxId("lcNo", "LcEngLISH", "deptId = " + AppGlobel.Cache["DeptId"].ToString()).ToString();
                IdTextBox.Text = DbConnectObj.GetMaxId("LCID", "LcEngLISH", "").ToString();
                // Only the copy number gets a fixed default; every other field is left as it was,
                // for the GR lookup or the user to fill.
                txtCopyNo.Text = "1";
                // ddMMyyyy with the invariant culture yields eight digits that fill the
                // "00/00/0000" mask groups in day, month, year order, whatever the machine's
                // regional settings are.
                txtLcDate.Text = DateTime.Now.ToString("ddMMyyyy", System.Globalization.CultureInfo.InvariantCulture);
                txtDateOfLeaving.Text = DateTime.Now.ToString("ddMMyyyy", System.Globalization.CultureInfo.InvariantCulture);
            }
            catch (Exception e1)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), e1, false);
            }
        }
        public void EventMng_AfterEdit()
        {
            try
            {

             }
            catch (Exception e1)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), e1, false);
            }
        }
        /// <summary>
        /// Checks run in a fixed order and the first failure shows a message, sets the three
        /// clsEventManager flags and returns, so only one problem is reported per save attempt.
        /// </summary>
        public void EventMng_Validate()
        {
            try
            {
                string T;
                DataSet ds = new DataSet();

                // Required certificate number, certificate date and leaving date are tested only
                // for an empty Text.
                if (string.IsNullOrEmpty(txtLCNo.Text))
                {
                    MessageBox.Show("Enter Certificate No !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    txtLCNo.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(txtLcDate.Text))
                {
                    MessageBox.Show("Enter Certificate Date  !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    txtLcDate.Focus();
                    return;
                }

                if (string.IsNullOrEmpty(txtDateOfLeaving.Text))
                {
                    MessageBox.Show("Enter The Date Of Leaving  !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    txtDateOfLeaving.Focus();
                    return;
                }

                // The attendance comparison runs only when both boxes have text. For example, 210
                // attended out of 200 fails, while 200 out of 200 passes because only a greater
                // value is rejected.
                if (!string.IsNullOrEmpty(txtattandance.Text.ToString()) && !string.IsNullOrEmpty(txtoutof.Text.ToString()))
                {
                    if (CommonObj.checknullint(txtattandance.Text.ToString()) > CommonObj.checknullint(txtoutof.Text.ToString()))
                    {
                        MessageBox.Show("Attandance Must be Less Then the Total Days  !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        txtattandance.Focus();
                        return;
                    }

                }

                // In add mode a student may hold only one certificate: any existing lcEnglish row
                // with this SID stops the save, whatever its department.
                if (MDIMain.mvarActiveFormMode  == MDIMain.enuFormMode.fmAddMode )
                {
                    // An empty or non-numeric TXTSID goes through checknullint before being placed
                    // in the query.
                    T = "Select sId From lcEnglish where sId =" + CommonObj.checknullint(TXTSID.Text);
                    ds = DbConnectObj.GetDataSet(T);
                    if (ds != null)
                    {
                        if (CommonObj.Checknullds(ds))
                        {
                            if (CommonObj.Checknullds(ds))
                            {
                                MessageBox.Show("Certificate Already Made !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                clsEventManager.Cancel = true;
                                clsEventManager.Handled = true;
                                clsEventManager.Skip = true;
                                txtGrNo.Focus();
                                return;
                            }
                        }
                    }
                }
                    if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode )
                {
                    // In add mode the certificate number must also be unused within the current
                    // department; the same number in another department is allowed.
                    T = "select lcNo from lcEnglish where lcNo = " + CommonObj.checknullint(txtLCNo.Text) + " and deptId = " + AppGlobel.Cache["DeptId"].ToString();
                    ds = DbConnectObj.GetDataSet(T);
                    if (ds != null)
                    {
                        if (CommonObj.Checknullds(ds))
                        {
                            if (CommonObj.Checknullds(ds))
                            {
                                MessageBox.Show("Certificate No Already Exist !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                clsEventManager.Cancel = true;
                                clsEventManager.Handled = true;
                                clsEventManager.Skip = true;
                                return;
                            }
                        }
                    }
                }

                // In edit mode the record's own row is excluded by lcId. Editing lcId 7 with lcNo
                // 12 therefore fails only if another row of the department also has lcNo 12.
                if (MDIMain.mvarActiveFormMode == MDIMain. enuFormMode.fmEditMode )
                {
                    // IdTextBox supplies the row being edited, so it must still hold the loaded
                    // LCID at this point.
                    T = "select lcNo from lcEnglish where lcNo = " + CommonObj.checknullint(txtLCNo.Text) + " and deptId = " + AppGlobel.Cache["DeptId"].ToString() +
                        " and lcId <> " + CommonObj.checknullint(IdTextBox.Text);
                    ds = DbConnectObj.GetDataSet(T);
                    if (ds != null)
                    {
                        if (CommonObj.Checknullds(ds))
                        {
                            if (CommonObj.Checknullds(ds))
                            {
                                MessageBox.Show("Certificate No Already Exist !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                clsEventManager.Cancel = true;
                                clsEventManager.Handled = true;
                                clsEventManager.Skip = true;
                                return;
                            }
                        }
                    }
                }
            }
            catch (Exception e1)
            {
                // Cancel is raised before logging, so a database or conversion failure during
                // validation still stops the save. The final argument here is true, unlike the
                // other handlers.
                clsEventManager.Cancel = true;
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), e1, true);
            }
        }



        /// <summary>
        /// Offers printing first, then in quick-entry mode moves the toolbar on to the next action
        /// based on the mode that was active when the save finished.
        /// </summary>
        public void EventMng_AfterSave()
        {
            try
            {
                // Printing uses the LCID still held in IdTextBox, so it must run before anything
                // clears the form.
                DialogResult DR = MessageBox.Show("Print The Certificate Now ?? ", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (DR == DialogResult.Yes)
                {
                    this.EventMng_PrintReport();
                }

                // AccessFrom is always empty in this class, so this test always passes.
                if (AccessFrom == "")
                {
                    if (ModMain.gVarQuickEntryMode == true)
                    {
                        ToolStripButton Conduct;
                        // After an add, the mode is reset to blank and a toolbar click on an item
                        // named "AddSave" is simulated on MDIMainObj; the Name is what identifies
                        // the button to toolStrip1_ItemClicked.
                        if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                        {
                            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                            MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                            Conduct = new ToolStripButton();
                            Conduct.Name = "AddSave";
                            MDIMainObj.toolStrip1_ItemClicked(Conduct, null);
                            // Raised after the simulated click, so the caller sees Cancel set when
                            // this callback returns.
                            clsEventManager.Cancel = true;
                           
                        }
                        else if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
                        {
                            // After an edit, the same reset is followed by a simulated click on an
                            // item named "Next".
                            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                            MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                            Conduct = new ToolStripButton();
                            Conduct.Name = "Next";
                            MDIMainObj.toolStrip1_ItemClicked(Conduct, null);
                            clsEventManager.Cancel = true;
                           
                        }
                    }
                }
            }
            catch (Exception e1)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), e1, false);
            }
        }
        public void EventMng_Edit()
        {
            try
            {
                if (ModMain.gvarChangeYear == true)
                {
                    MessageBox.Show("Database Locked Due to Year Change !!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }

            }
            catch (Exception e1)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), e1, false);
            }

        }

        /// <summary>
        /// Refreshes only the LCID using mvarMainTable. Unlike the other callbacks it has no
        /// try/catch, so a failure here propagates to the caller.
        /// </summary>
        public void EventMng_GetAllMaxValue()
        {

            IdTextBox.Text = DbConnectObj.GetMaxId("LCId", mvarMainTable, "").ToString();

        }

        public void EventMng_Save()
        {

        }

        /// <summary>
        /// Has two outputs: in view mode the find grid is exported to Excel; otherwise the current
        /// certificate is sent to a Crystal report.
        /// </summary>
        public void EventMng_PrintReport()
        {
            try
            {
                if (ModMain.ViewMode == true)
                {
                    // Casting MdiParent fails when the form is not an MDI child; the exception is
                    // caught and logged below and no export happens.
                    ModMainObj.ExcelExport(FindGridView, ((VidyalayaWin.MDIMain)this.MdiParent).CurrentUILabel.Text, false, false, "");
                }
                else
                {
                    DataSet ds = new DataSet();
                    // Nothing is printed until IdTextBox holds a positive id, so a blank or new
                    // form without an id is silently skipped.
                    if (CommonObj.checknullint (IdTextBox.Text) > 0)
                    {
                        string ReportName = "";
                        // The path depends on the cached language name in upper case. With a
                        // report path ending in a backslash and Lng "eng", the result is that path
                        // followed by reportUser\ENG\CERTI_ENG_LC.rpt.
                        ReportName = ModMain.gStrReportPath + "reportUser\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\CERTI_ENG_LC.rpt";

                        CrystalReportForm RF = new CrystalReportForm();
                        // The second argument is a Crystal record-selection formula restricting
                        // the report to one row, for example {LCENGLISH.lcid} =15.
                        RF.GenerateRep(ReportName, "{LCENGLISH.lcid} =" + this.IdTextBox.Text, null, 0, null, null, null, false, false, "");
                        RF.Show();
                    }
                }
            }
            catch (Exception e1)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), e1, false);
            }

        }
        /// <summary>
        /// Closes the form when the toolbar asks it to exit.
        /// </summary>
        public void EventMng_ExitForm()
        {
            Close();
        }

        /// <summary>
        /// Clears two of the static flags, which earlier callbacks in this form may have left
        /// raised, before a find proceeds; Skip is not touched.
        /// </summary>
        public void EventMng_Find()
        {
            try
            {
                clsEventManager.Handled = false;
                clsEventManager.Cancel = false;
            }
            catch (Exception e1)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), e1, false);
            }

        }


        /// <summary>
        /// Routes the cancel through MDIMain.FormEvent as the view-cancel toolbar action instead of
        /// hiding the panel locally.
        /// </summary>
        private void CacenlSearchButton_Click(object sender, System.EventArgs e)
        {
            MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewCancel, false, true);
        }

        /// <summary>
        /// Opens the selected certificate by handing its LCID to the event manager and firing the
        /// view-OK toolbar action.
        /// </summary>
        private void OkSearchButton_Click(object sender, System.EventArgs e)
        {
            try
            {
                long ID = 0;
                // An empty grid returns quietly. With rows but no selected cell, SelectedCells[0]
                // throws, and the exception is logged.
                if (FindGridView.Rows.Count <= 0) return;
                // Only the first selected cell counts, so with several rows highlighted the row of
                // that cell is the one opened.
                int i = FindGridView.SelectedCells[0].RowIndex;
                // Cell 0 is the hidden lcId column, because ArrangeFindGrid adds it first and
                // columns bind by DataPropertyName rather than by query column order. An empty
                // cell makes long.Parse throw, and the error is logged.
                ID = long.Parse(FindGridView.Rows[i].Cells[0].Value.ToString());
                // An id of 0 is treated as no selection and opens nothing.
                if (ID == 0) return;
                // The id is passed as text through DataControls before FormEvent, which must find
                // it already set.
                EventMng.DataControls.SearchRowIDValue = ID.ToString();
                MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewOk, false, true);
            }
            catch (Exception e1)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), e1, false);
            }
        }
        #endregion

        /// <summary>
        /// Ignores which cell was clicked and reuses the OK handler, so a double-click acts on the
        /// currently selected cell, even when the click lands on a header.
        /// </summary>
        private void FindGridView_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            if (FindGridView.Rows.Count > 0) OkSearchButton_Click(null, null);
        }

        /// <summary>
        /// Rebuilds the five find-grid columns from scratch on every activation, with header text
        /// chosen by the cached language id.
        /// </summary>
        private void ArrangeFindGrid()
        {
            try
            {

                DataGridViewColumn DtCol = new DataGridViewTextBoxColumn();
                // Turning off auto-generation keeps the grid to these five columns even though the
                // search query also returns leavingStanard.
                FindGridView.AutoGenerateColumns = false;
                // Clearing first means repeated activations do not stack duplicate columns.
                FindGridView.Columns.Clear();

             
                // Language id "2" gets its own header texts; any other id, including a missing
                // match, falls back to the English headers in the else branch.
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    DtCol = new DataGridViewTextBoxColumn();
                    DtCol.Name = "lcId";
                    DtCol.DataPropertyName = DtCol.Name;
                    DtCol.HeaderText = "LcId";
                    FindGridView.Columns.Add(DtCol);
                    // The id column is added first and hidden, so OkSearchButton_Click can rely on
                    // Cells[0] holding the LCID.
                    DtCol.Visible = false;

                    DtCol = new DataGridViewTextBoxColumn();
                    DtCol.Name = "lcno";
                    DtCol.DataPropertyName = DtCol.Name;
                    DtCol.HeaderText = "áëÔ.Öä.Ìï.";
                    FindGridView.Columns.Add(DtCol);


                    DtCol = new DataGridViewTextBoxColumn();
                    DtCol.Name = "lcdate";
                    DtCol.DataPropertyName = DtCol.Name;
                    DtCol.HeaderText = "ÈâÓä¼";
                    FindGridView.Columns.Add(DtCol);
                    // The format applies only when the bound lcdate value is a date type; text
                    // values are shown unchanged.
                    DtCol.DefaultCellStyle.Format = "dd-MM-yyyy";

                    DtCol = new DataGridViewTextBoxColumn();
                    DtCol.Name = "GRNO";
                    DtCol.DataPropertyName = DtCol.Name;
                    DtCol.HeaderText = "‘.áâÓ.Ìï.";
                    FindGridView.Columns.Add(DtCol);


                    DtCol = new DataGridViewTextBoxColumn();
                    DtCol.Name = "StudentName";
                    DtCol.DataPropertyName = DtCol.Name;
                    DtCol.HeaderText = "ãÕËâÉäúÌïç ÌâÑ";
                    FindGridView.Columns.Add(DtCol);
                }
                else
                {
                    DtCol = new DataGridViewTextBoxColumn();
                    DtCol.Name = "lcId";
                    DtCol.DataPropertyName = DtCol.Name;
                    DtCol.HeaderText = "LcId";
                    FindGridView.Columns.Add(DtCol);
                    DtCol.Visible = false;

                    DtCol = new DataGridViewTextBoxColumn();
                    DtCol.Name = "lcno";
                    DtCol.DataPropertyName = DtCol.Name;
                    DtCol.HeaderText = "Lc No";
                    FindGridView.Columns.Add(DtCol);


                    DtCol = new DataGridViewTextBoxColumn();
                    DtCol.Name = "lcdate";
                    DtCol.DataPropertyName = DtCol.Name;
                    DtCol.HeaderText = "Lc Date";
                    FindGridView.Columns.Add(DtCol);
                    DtCol.DefaultCellStyle.Format = "dd-MM-yyyy";

                    DtCol = new DataGridViewTextBoxColumn();
                    DtCol.Name = "GRNO";
                    DtCol.DataPropertyName = DtCol.Name;
                    DtCol.HeaderText = "Gr No";
                    FindGridView.Columns.Add(DtCol);


                    DtCol = new DataGridViewTextBoxColumn();
                    DtCol.Name = "StudentName";
                    DtCol.DataPropertyName = DtCol.Name;
                    DtCol.HeaderText = "Student Name";
                    FindGridView.Columns.Add(DtCol);

                }
                // Every column gets the English default font for cells and the optional font for
                // headers, whichever header language was chosen.
                for (int i = 0; i < FindGridView.Columns.Count; i++)
                {
                    FindGridView.Columns[i].DefaultCellStyle.Font = new System.Drawing.Font(ModMain.gVarDefaultFontName_English, (float)ModMain.gVarDefaultFontSize_English);
                    FindGridView.Columns[i].HeaderCell.Style.Font = new System.Drawing.Font(ModMain.gVarDefaultFontOptionalName, (float)ModMain.gVarDefaultFontOptionalSize);
                }

                // The flags after ArrangeDatagrid make the grid read-only for users, so whatever
                // ArrangeDatagrid sets is overridden for these four properties.
                CommonObj.ArrangeDatagrid(FindGridView);
                FindGridView.AllowUserToResizeRows = false;
                FindGridView.AllowUserToAddRows = false;
                FindGridView.AllowUserToDeleteRows = false;
                FindGridView.ReadOnly = true;

                // Widths are integer percentages of the grid width. A 450-wide grid gives 67 for
                // each of the three number and date columns and 247 for the name column.
                FindGridView.Columns["lcId"].Visible = false;
                FindGridView.Columns["lcno"].Width = FindGridView.Width * 15 / 100;
                FindGridView.Columns["lcdate"].Width = FindGridView.Width * 15 / 100;
                FindGridView.Columns["GRNO"].Width = FindGridView.Width * 15 / 100;
                FindGridView.Columns["StudentName"].Width = FindGridView.Width * 55 / 100;


            }
            catch (Exception e1)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), e1, false);
            }
        }

        /// <summary>
        /// Accepts only control keys such as Backspace, digits and '.'; text pasted into the box
        /// does not raise KeyPress and is not filtered.
        /// </summary>
        private void GrNoTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Looks up the student by GR number in the current department and copies the details onto
        /// the certificate. An empty box does nothing, so earlier values stay.
        /// </summary>
        private void txtGrNo_Leave(object sender, System.EventArgs e)
        {
            try
            {
                // The lookup runs on every Leave, so tabbing through the box again overwrites
                // name, dates, standards and SID with fresh database values.
                if (!string.IsNullOrEmpty(txtGrNo.Text))
                {
                    DataSet ds = new DataSet();
                    // STANDARD is joined twice: once on the student's current stdId for CURSTD,
                    // the leaving standard, and once as AST on ADMISSIONSTANDARD for ADSTD. The
                    // name joins surname, name and father's name with two spaces between each.
                    SSQL = "select sId,student.stdId, surnameENG + '  ' + nameENG + '  ' + fatherENG as studentName, sTANDARD.STDGRPNO AS CURSTD,AdmissionDate,birthdate,  " +
                        " AST.STDGRPNO AS ADSTD " +
                                   " from student,STANDARD, STANDARD AS AST  " +
                                  " where grno = " + CommonObj.checknullint(txtGrNo.Text) + " and student.deptId = " + AppGlobel.Cache ["DeptId"].ToString() + " AND Student.stdId = standard.stdId " +
                                  " AND sTUDENT.ADMISSIONSTANDARD = AST.STDID ";
                    ds = DbConnectObj.GetDataSet(SSQL);
                    // Only the first row returned is used, so if several students shared a GR
                    // number in the department, only one would be copied.
                    if (CommonObj.Checknullds(ds))
                    {
                        if (CommonObj.Checknullds(ds))
                        {
                            if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["studentName"].ToString()))
                            {
                                txtName.Text = ds.Tables[0].Rows[0]["studentName"].ToString();
                            }
                            else
                            {
                                txtName.Text = "";
                            }
                            // Dates are stored as numbers and converted with NumberToDate. A
                            // missing date reads as 0, which NumberToDate turns into "".
                            if (!string.IsNullOrEmpty(VbFunction.NumberToDate(CommonObj.checknullint(ds.Tables[0].Rows[0]["birthdate"].ToString())).ToString()))
                            {
                                this.txtDateOfBirth.Text = VbFunction.NumberToDate(CommonObj.checknullint(ds.Tables[0].Rows[0]["birthdate"].ToString())).ToString();
                            }
                            else
                            {
                                txtDateOfBirth.Text = "";
                            }
                            if (!string.IsNullOrEmpty(txtDateOfBirth.Text.ToString()))
                            {
                                // The in-words text is built only when a birth date was filled in,
                                // so a blank date also blanks this box.
                                this.txtBDinWords.Text = NumberToWord.GetDateInWord(VbFunction.NumberToDate(CommonObj.checknullint(ds.Tables[0].Rows[0]["birthdate"].ToString())), "Eng");
                            }
                            else
                            {
                                txtBDinWords.Text = "";
                            }
                            if (!string.IsNullOrEmpty(VbFunction.NumberToDate(CommonObj.checknullint(ds.Tables[0].Rows[0]["AdmissionDate"].ToString())).ToString()))
                            {
                                this.txtadmissionDate.Text = VbFunction.NumberToDate(CommonObj.checknullint(ds.Tables[0].Rows[0]["AdmissionDate"].ToString())).ToString();
                            }
                            else
                            {
                                txtadmissionDate.Text = "";
                            }
                           // Standards are copied as the STDGRPNO text from the joined STANDARD
                           // rows, not as stdId values.
                           if (!string.IsNullOrEmpty( ds.Tables[0].Rows[0]["ADSTD"].ToString ()))
                           {
                               this.txtAdmissionStandard.Text =  ds.Tables[0].Rows[0]["ADSTD"].ToString ();
                           }
                           else
                           {
                            txtAdmissionStandard.Text="";
                           }
                            if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["CURSTD"].ToString()))
                            {
                                this.txtLeavingStandard.Text = ds.Tables[0].Rows[0]["CURSTD"].ToString();
                            }
                            else
                            {
                                this.txtLeavingStandard.Text="";
                            }

                            // The SID copied here is what EventMng_Validate checks for an existing
                            // certificate and what is saved in the SID column.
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
                            // On a failed lookup the GR box and every field this handler fills are
                            // cleared, so no earlier student's details stay mixed with the new
                            // entry, and Cancel is raised.
                            MessageBox.Show("Gr No Not Found !!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            clsEventManager.Cancel = true;
                            txtGrNo.Focus();
                            txtGrNo.Text = "";
                            txtName.Text = "";
                            txtDateOfBirth.Text = "";
                            txtBDinWords.Text = "";
                            txtadmissionDate.Text = "";
                            txtAdmissionStandard.Text = "";
                            txtLeavingStandard.Text = "";
                            TXTSID.Text =  "";
                            return;
                        }
                    }
                    else
                    {
                        MessageBox.Show("Gr No Not Found !!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        clsEventManager.Cancel = true;
                        txtGrNo.Focus();
                        txtGrNo.Text = "";
                        txtName.Text = "";
                        txtDateOfBirth.Text = "";
                        txtBDinWords.Text = "";
                        txtadmissionDate.Text = "";
                        txtAdmissionStandard.Text = "";
                        txtLeavingStandard.Text = "";
                        TXTSID.Text = "";
                        return;
                    }

                }


            }
            catch (Exception  e1)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), e1, false);
            }

        }

        /// <summary>
        /// Lists certificates of the current department, adding a filter only for each non-empty
        /// search box, and binds the result to the find grid.
        /// </summary>
        private void SearchButton_Click(object sender, EventArgs e)
        {
            try
            {
                // The department filter is always applied; lcdate is converted in SQL through
                // dbo.fGetDateFromNumber before display.
                SSQL = "select leavingStanard,LCID, LCNO,dbo.fGetDateFromNumber(Lcdate) as Lcdate,GRNO, StudentName " +
                   " from LCENGLISH  where LCENGLISH.deptId = " + AppGlobel.Cache["DeptId"].ToString();
                // Numeric boxes go through checknullint before being put into the query text.
                if (!string.IsNullOrEmpty(txtqStandard.Text)) SSQL = SSQL + " and leavingStanard = " + CommonObj.checknullint(txtqStandard.Text);
                // Range bounds are inclusive and independent. GR from 100 to 150 adds " and
                // LCENGLISH.grno >= 100 and LCENGLISH.grno <= 150", and filling only one box gives
                // an open range.
                if (!string.IsNullOrEmpty(txtQgrno1.Text)) SSQL = SSQL + " and LCENGLISH.grno >= " + CommonObj.checknullint(txtQgrno1.Text);
                if (!string.IsNullOrEmpty(txtQgrno2.Text)) SSQL = SSQL + " and LCENGLISH.grno <= " + CommonObj.checknullint(txtQgrno2.Text);
                if (!string.IsNullOrEmpty(txtQLcno1.Text)) SSQL = SSQL + " and LCENGLISH.lcno >= " + CommonObj.checknullint(txtQLcno1.Text);
                if (!string.IsNullOrEmpty(txtQLcNo2.Text)) SSQL = SSQL + "  and LCENGLISH.lcno <=  " + CommonObj.checknullint(txtQLcNo2.Text);
                // The name is a prefix match: doubled single quotes keep an apostrophe in a name
                // inside the literal, so "O'Neil" becomes 'O''Neil%'.
                if (!string.IsNullOrEmpty(txtQName.Text)) SSQL = SSQL + "  and LCENGLISH.Studentname like '" + txtQName.Text.Replace("'", "''") + "%'";
                // Rows are sorted by certificate number, then date, then GR number.
                SSQL += " Order By LCENGLISH.lcno , LCENGLISH.lcdate,LCENGLISH.grno " ;
                DataTable dt = new DataTable();
                // If GetDataSet returns no data set, this line throws; the error is logged and the
                // grid keeps its previous rows.
                dt = DbConnectObj.GetDataSet(SSQL).Tables[0];
                FindGridView.DataSource = dt;

            }
            catch (Exception e1)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), e1, false);
            }
        }

        /// <summary>
        /// F3 in the GR box opens the student search dialog and applies the GR number it leaves in
        /// the cache.
        /// </summary>
        private void txtGrNo_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F3)
                {
                    // The current department is copied into AppGlobel.gVarDeptId before the dialog
                    // opens.
                    AppGlobel.gVarDeptId = CommonObj.checknullint(AppGlobel.Cache["DeptId"].ToString());
                    StudentSearch S = new StudentSearch();
                    S.ShowDialog();
                    // Results come back through the "GrNoDialog" cache entry rather than a return
                    // value; a missing or empty entry just returns focus to the box.
                    if (AppGlobel.Cache["GrNoDialog"] != null)
                    {
                        if (!string.IsNullOrEmpty(AppGlobel.Cache["GrNoDialog"].ToString()))
                        {
                            // Setting Text in code does not raise Leave, so the lookup handler is
                            // called directly to fill the student fields.
                            this.txtGrNo.Text = AppGlobel.Cache["GrNoDialog"].ToString();
                            this.txtGrNo_Leave(null, null);
                            this.txtGrNo.Focus();
                        }
                        else
                        {
                            this.txtGrNo.Focus();
                        }
                    }
                    else
                    {
                        this.txtGrNo.Focus();
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same filter as the GR box: control keys, digits and '.' only.
        /// </summary>
        private void txtattandance_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
            {
                e.Handled = true;
            }
        }

        private void txtoutof_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
            {
                e.Handled = true;
            }
        }

        private void txtqStandard_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
            {
                e.Handled = true;
            }
        }

        #region "   Dispose   "
        /// <summary>
        /// Disposes designer components only when called from Dispose(); the base call always runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

		/// <summary>
		/// Builds the two panels and their controls, gives the date boxes a "00/00/0000" mask,
		/// hides IdTextBox and TXTSID, and wires Load, Activated, the GR box key and Leave events
		/// and the find-panel buttons to the handlers above.
		/// </summary>
		private void InitializeComponent() {
			this.FindPanel = new System.Windows.Forms.Panel();
			this.SearchButton = new System.Windows.Forms.Button();
			this.txtqStandard = new System.Windows.Forms.TextBox();
			this.txtQName = new System.Windows.Forms.TextBox();
			this.txtQLcNo2 = new System.Windows.Forms.TextBox();
			this.txtQLcno1 = new System.Windows.Forms.TextBox();
			this.txtQgrno2 = new System.Windows.Forms.TextBox();
			this.txtQgrno1 = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.CancelSearchButton = new System.Windows.Forms.Button();
			this.OkSearchButton = new System.Windows.Forms.Button();
			this.SearchLabel = new System.Windows.Forms.Label();
			this.FindGridView = new System.Windows.Forms.DataGridView();
			this.label6 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.MainPanel = new System.Windows.Forms.Panel();
			this.txtRemark = new System.Windows.Forms.TextBox();
			this.txtoutof = new System.Windows.Forms.TextBox();
			this.txtConduct = new System.Windows.Forms.TextBox();
			this.txtattandance = new System.Windows.Forms.TextBox();
			this.txtProgress = new System.Windows.Forms.TextBox();
			this.label18 = new System.Windows.Forms.Label();
			this.label17 = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.txtDateOfLeaving = new System.Windows.Forms.MaskedTextBox();
			this.label9 = new System.Windows.Forms.Label();
			this.txtLeavingStandard = new System.Windows.Forms.TextBox();
			this.LeavingStandardLabel = new System.Windows.Forms.Label();
			this.txtAdmissionStandard = new System.Windows.Forms.TextBox();
			this.AdmissionStandardLabel = new System.Windows.Forms.Label();
			this.txtadmissionDate = new System.Windows.Forms.MaskedTextBox();
			this.AdmissionDateLabel = new System.Windows.Forms.Label();
			this.txtDateOfBirth = new System.Windows.Forms.MaskedTextBox();
			this.txtReligionCaste = new System.Windows.Forms.TextBox();
			this.ReligionLabel = new System.Windows.Forms.Label();
			this.txtCopyNo = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.txtReasonOfLeaving = new System.Windows.Forms.TextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.txtLcDate = new System.Windows.Forms.MaskedTextBox();
			this.TXTSID = new System.Windows.Forms.TextBox();
			this.IdTextBox = new System.Windows.Forms.TextBox();
			this.txtLCNo = new System.Windows.Forms.TextBox();
			this.txtPreviousSchool = new System.Windows.Forms.TextBox();
			this.PreviousSchoolLabel = new System.Windows.Forms.Label();
			this.txtBDinWords = new System.Windows.Forms.TextBox();
			this.lblInwords = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.PlaceOfBirthLabel = new System.Windows.Forms.Label();
			this.txtPlaceOfBirth = new System.Windows.Forms.TextBox();
			this.NameLabel = new System.Windows.Forms.Label();
			this.txtName = new System.Windows.Forms.TextBox();
			this.LabelGrNo = new System.Windows.Forms.Label();
			this.txtGrNo = new System.Windows.Forms.TextBox();
			this.LcNoLabel = new System.Windows.Forms.Label();
			this.DateOfBirthLabel = new System.Windows.Forms.Label();
			this.FindPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.FindGridView)).BeginInit();
			this.MainPanel.SuspendLayout();
			this.SuspendLayout();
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
			this.FindPanel.Controls.Add(this.label5);
			this.FindPanel.Controls.Add(this.label2);
			this.FindPanel.Controls.Add(this.CancelSearchButton);
			this.FindPanel.Controls.Add(this.OkSearchButton);
			this.FindPanel.Controls.Add(this.SearchLabel);
			this.FindPanel.Controls.Add(this.FindGridView);
			this.FindPanel.Controls.Add(this.label6);
			this.FindPanel.Controls.Add(this.label3);
			this.FindPanel.Controls.Add(this.label4);
			this.FindPanel.Controls.Add(this.label1);
			this.FindPanel.Location = new System.Drawing.Point(12, 423);
			this.FindPanel.Name = "FindPanel";
			this.FindPanel.Size = new System.Drawing.Size(557, 176);
			this.FindPanel.TabIndex = 1;
			// 
			// SearchButton
			// 
			this.SearchButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.SearchButton.Location = new System.Drawing.Point(437, 42);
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
			this.txtqStandard.Location = new System.Drawing.Point(343, 45);
			this.txtqStandard.Name = "txtqStandard";
			this.txtqStandard.Size = new System.Drawing.Size(90, 20);
			this.txtqStandard.TabIndex = 12;
			this.txtqStandard.Tag = "3";
			this.txtqStandard.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtqStandard_KeyPress);
			// 
			// txtQName
			// 
			this.txtQName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtQName.Location = new System.Drawing.Point(343, 19);
			this.txtQName.Name = "txtQName";
			this.txtQName.Size = new System.Drawing.Size(90, 20);
			this.txtQName.TabIndex = 6;
			this.txtQName.Tag = "3";
			// 
			// txtQLcNo2
			// 
			this.txtQLcNo2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtQLcNo2.Location = new System.Drawing.Point(189, 43);
			this.txtQLcNo2.Name = "txtQLcNo2";
			this.txtQLcNo2.Size = new System.Drawing.Size(79, 20);
			this.txtQLcNo2.TabIndex = 10;
			this.txtQLcNo2.Tag = "3";
			// 
			// txtQLcno1
			// 
			this.txtQLcno1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtQLcno1.Location = new System.Drawing.Point(82, 43);
			this.txtQLcno1.Name = "txtQLcno1";
			this.txtQLcno1.Size = new System.Drawing.Size(74, 20);
			this.txtQLcno1.TabIndex = 8;
			this.txtQLcno1.Tag = "3";
			// 
			// txtQgrno2
			// 
			this.txtQgrno2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtQgrno2.Location = new System.Drawing.Point(189, 17);
			this.txtQgrno2.Name = "txtQgrno2";
			this.txtQgrno2.Size = new System.Drawing.Size(79, 20);
			this.txtQgrno2.TabIndex = 4;
			this.txtQgrno2.Tag = "3";
			// 
			// txtQgrno1
			// 
			this.txtQgrno1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtQgrno1.Location = new System.Drawing.Point(82, 17);
			this.txtQgrno1.Name = "txtQgrno1";
			this.txtQgrno1.Size = new System.Drawing.Size(74, 20);
			this.txtQgrno1.TabIndex = 2;
			this.txtQgrno1.Tag = "3";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(156, 48);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(25, 13);
			this.label5.TabIndex = 9;
			this.label5.Tag = "3";
			this.label5.Text = "<= :";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(156, 19);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(25, 13);
			this.label2.TabIndex = 3;
			this.label2.Tag = "3";
			this.label2.Text = "<= :";
			// 
			// CancelSearchButton
			// 
			this.CancelSearchButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.CancelSearchButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.CancelSearchButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.CancelSearchButton.Location = new System.Drawing.Point(262, 146);
			this.CancelSearchButton.Name = "CancelSearchButton";
			this.CancelSearchButton.Size = new System.Drawing.Size(69, 25);
			this.CancelSearchButton.TabIndex = 16;
			this.CancelSearchButton.Tag = "3";
			this.CancelSearchButton.Text = "Cancel";
			this.CancelSearchButton.UseVisualStyleBackColor = true;
			this.CancelSearchButton.Click += new System.EventHandler(this.CacenlSearchButton_Click);
			// 
			// OkSearchButton
			// 
			this.OkSearchButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.OkSearchButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.OkSearchButton.Location = new System.Drawing.Point(178, 146);
			this.OkSearchButton.Name = "OkSearchButton";
			this.OkSearchButton.Size = new System.Drawing.Size(69, 25);
			this.OkSearchButton.TabIndex = 15;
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
			this.FindGridView.RowHeadersVisible = false;
			this.FindGridView.Size = new System.Drawing.Size(542, 60);
			this.FindGridView.TabIndex = 14;
			this.FindGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.FindGridView_CellDoubleClick);
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(262, 48);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(80, 18);
			this.label6.TabIndex = 11;
			this.label6.Tag = "3";
			this.label6.Text = "Standard :";
			this.label6.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(262, 21);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(80, 18);
			this.label3.TabIndex = 5;
			this.label3.Tag = "3";
			this.label3.Text = "Name :";
			this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(1, 48);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(80, 18);
			this.label4.TabIndex = 7;
			this.label4.Tag = "3";
			this.label4.Text = "Certi No  :";
			this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(1, 21);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(80, 18);
			this.label1.TabIndex = 1;
			this.label1.Tag = "3";
			this.label1.Text = "Gr No >= :";
			this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// MainPanel
			// 
			this.MainPanel.BackColor = System.Drawing.Color.White;
			this.MainPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.MainPanel.Controls.Add(this.txtRemark);
			this.MainPanel.Controls.Add(this.txtoutof);
			this.MainPanel.Controls.Add(this.txtConduct);
			this.MainPanel.Controls.Add(this.txtattandance);
			this.MainPanel.Controls.Add(this.txtProgress);
			this.MainPanel.Controls.Add(this.label18);
			this.MainPanel.Controls.Add(this.label17);
			this.MainPanel.Controls.Add(this.label16);
			this.MainPanel.Controls.Add(this.label12);
			this.MainPanel.Controls.Add(this.label10);
			this.MainPanel.Controls.Add(this.txtDateOfLeaving);
			this.MainPanel.Controls.Add(this.label9);
			this.MainPanel.Controls.Add(this.txtLeavingStandard);
			this.MainPanel.Controls.Add(this.LeavingStandardLabel);
			this.MainPanel.Controls.Add(this.txtAdmissionStandard);
			this.MainPanel.Controls.Add(this.AdmissionStandardLabel);
			this.MainPanel.Controls.Add(this.txtadmissionDate);
			this.MainPanel.Controls.Add(this.AdmissionDateLabel);
			this.MainPanel.Controls.Add(this.txtDateOfBirth);
			this.MainPanel.Controls.Add(this.txtReligionCaste);
			this.MainPanel.Controls.Add(this.ReligionLabel);
			this.MainPanel.Controls.Add(this.txtCopyNo);
			this.MainPanel.Controls.Add(this.label7);
			this.MainPanel.Controls.Add(this.txtReasonOfLeaving);
			this.MainPanel.Controls.Add(this.label8);
			this.MainPanel.Controls.Add(this.txtLcDate);
			this.MainPanel.Controls.Add(this.TXTSID);
			this.MainPanel.Controls.Add(this.IdTextBox);
			this.MainPanel.Controls.Add(this.txtLCNo);
			this.MainPanel.Controls.Add(this.txtPreviousSchool);
			this.MainPanel.Controls.Add(this.PreviousSchoolLabel);
			this.MainPanel.Controls.Add(this.txtBDinWords);
			this.MainPanel.Controls.Add(this.lblInwords);
			this.MainPanel.Controls.Add(this.label11);
			this.MainPanel.Controls.Add(this.PlaceOfBirthLabel);
			this.MainPanel.Controls.Add(this.txtPlaceOfBirth);
			this.MainPanel.Controls.Add(this.NameLabel);
			this.MainPanel.Controls.Add(this.txtName);
			this.MainPanel.Controls.Add(this.LabelGrNo);
			this.MainPanel.Controls.Add(this.txtGrNo);
			this.MainPanel.Controls.Add(this.LcNoLabel);
			this.MainPanel.Controls.Add(this.DateOfBirthLabel);
			this.MainPanel.Location = new System.Drawing.Point(8, 2);
			this.MainPanel.Name = "MainPanel";
			this.MainPanel.Size = new System.Drawing.Size(561, 419);
			this.MainPanel.TabIndex = 0;
			// 
			// txtRemark
			// 
			this.txtRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtRemark.Location = new System.Drawing.Point(159, 361);
			this.txtRemark.Name = "txtRemark";
			this.txtRemark.Size = new System.Drawing.Size(349, 20);
			this.txtRemark.TabIndex = 40;
			this.txtRemark.Tag = "3";
			// 
			// txtoutof
			// 
			this.txtoutof.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtoutof.Location = new System.Drawing.Point(407, 335);
			this.txtoutof.Name = "txtoutof";
			this.txtoutof.Size = new System.Drawing.Size(101, 20);
			this.txtoutof.TabIndex = 38;
			this.txtoutof.Tag = "3";
			this.txtoutof.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtoutof_KeyPress);
			// 
			// txtConduct
			// 
			this.txtConduct.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtConduct.Location = new System.Drawing.Point(407, 309);
			this.txtConduct.Name = "txtConduct";
			this.txtConduct.Size = new System.Drawing.Size(101, 20);
			this.txtConduct.TabIndex = 34;
			this.txtConduct.Tag = "3";
			// 
			// txtattandance
			// 
			this.txtattandance.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtattandance.Location = new System.Drawing.Point(159, 335);
			this.txtattandance.Name = "txtattandance";
			this.txtattandance.Size = new System.Drawing.Size(102, 20);
			this.txtattandance.TabIndex = 36;
			this.txtattandance.Tag = "3";
			this.txtattandance.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtattandance_KeyPress);
			// 
			// txtProgress
			// 
			this.txtProgress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtProgress.Location = new System.Drawing.Point(159, 309);
			this.txtProgress.Name = "txtProgress";
			this.txtProgress.Size = new System.Drawing.Size(102, 20);
			this.txtProgress.TabIndex = 32;
			this.txtProgress.Tag = "3";
			// 
			// label18
			// 
			this.label18.Location = new System.Drawing.Point(321, 336);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(80, 18);
			this.label18.TabIndex = 37;
			this.label18.Tag = "3";
			this.label18.Text = "Out Of :";
			this.label18.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label17
			// 
			this.label17.Location = new System.Drawing.Point(321, 310);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(80, 18);
			this.label17.TabIndex = 33;
			this.label17.Tag = "3";
			this.label17.Text = "Conduct :";
			this.label17.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label16
			// 
			this.label16.Location = new System.Drawing.Point(6, 362);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(146, 18);
			this.label16.TabIndex = 39;
			this.label16.Tag = "3";
			this.label16.Text = "Remark :";
			this.label16.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label12
			// 
			this.label12.Location = new System.Drawing.Point(6, 336);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(146, 18);
			this.label12.TabIndex = 35;
			this.label12.Tag = "3";
			this.label12.Text = "Attandance :";
			this.label12.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(6, 310);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(146, 18);
			this.label10.TabIndex = 31;
			this.label10.Tag = "3";
			this.label10.Text = "Progress :";
			this.label10.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// txtDateOfLeaving
			// 
			this.txtDateOfLeaving.Location = new System.Drawing.Point(159, 257);
			this.txtDateOfLeaving.Mask = "00/00/0000";
			this.txtDateOfLeaving.Name = "txtDateOfLeaving";
			this.txtDateOfLeaving.Size = new System.Drawing.Size(101, 20);
			this.txtDateOfLeaving.TabIndex = 28;
			this.txtDateOfLeaving.Tag = "3";
			this.txtDateOfLeaving.ValidatingType = typeof(System.DateTime);
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(6, 258);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(146, 18);
			this.label9.TabIndex = 27;
			this.label9.Tag = "3";
			this.label9.Text = "Date Of Leaving :";
			this.label9.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// txtLeavingStandard
			// 
			this.txtLeavingStandard.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtLeavingStandard.Location = new System.Drawing.Point(407, 231);
			this.txtLeavingStandard.Name = "txtLeavingStandard";
			this.txtLeavingStandard.Size = new System.Drawing.Size(101, 20);
			this.txtLeavingStandard.TabIndex = 26;
			this.txtLeavingStandard.Tag = "3";
			// 
			// LeavingStandardLabel
			// 
			this.LeavingStandardLabel.Location = new System.Drawing.Point(269, 232);
			this.LeavingStandardLabel.Name = "LeavingStandardLabel";
			this.LeavingStandardLabel.Size = new System.Drawing.Size(132, 18);
			this.LeavingStandardLabel.TabIndex = 25;
			this.LeavingStandardLabel.Tag = "3";
			this.LeavingStandardLabel.Text = "Leaving Standard :";
			this.LeavingStandardLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// txtAdmissionStandard
			// 
			this.txtAdmissionStandard.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtAdmissionStandard.Location = new System.Drawing.Point(159, 231);
			this.txtAdmissionStandard.Name = "txtAdmissionStandard";
			this.txtAdmissionStandard.Size = new System.Drawing.Size(102, 20);
			this.txtAdmissionStandard.TabIndex = 24;
			this.txtAdmissionStandard.Tag = "3";
			// 
			// AdmissionStandardLabel
			// 
			this.AdmissionStandardLabel.Location = new System.Drawing.Point(6, 232);
			this.AdmissionStandardLabel.Name = "AdmissionStandardLabel";
			this.AdmissionStandardLabel.Size = new System.Drawing.Size(146, 18);
			this.AdmissionStandardLabel.TabIndex = 23;
			this.AdmissionStandardLabel.Tag = "3";
			this.AdmissionStandardLabel.Text = "Admission Standard :";
			this.AdmissionStandardLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// txtadmissionDate
			// 
			this.txtadmissionDate.Location = new System.Drawing.Point(159, 205);
			this.txtadmissionDate.Mask = "00/00/0000";
			this.txtadmissionDate.Name = "txtadmissionDate";
			this.txtadmissionDate.Size = new System.Drawing.Size(102, 20);
			this.txtadmissionDate.TabIndex = 22;
			this.txtadmissionDate.Tag = "3";
			this.txtadmissionDate.ValidatingType = typeof(System.DateTime);
			// 
			// AdmissionDateLabel
			// 
			this.AdmissionDateLabel.Location = new System.Drawing.Point(6, 206);
			this.AdmissionDateLabel.Name = "AdmissionDateLabel";
			this.AdmissionDateLabel.Size = new System.Drawing.Size(146, 18);
			this.AdmissionDateLabel.TabIndex = 21;
			this.AdmissionDateLabel.Tag = "3";
			this.AdmissionDateLabel.Text = "Admission Date :";
			this.AdmissionDateLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// txtDateOfBirth
			// 
			this.txtDateOfBirth.Location = new System.Drawing.Point(407, 129);
			this.txtDateOfBirth.Mask = "00/00/0000";
			this.txtDateOfBirth.Name = "txtDateOfBirth";
			this.txtDateOfBirth.Size = new System.Drawing.Size(101, 20);
			this.txtDateOfBirth.TabIndex = 16;
			this.txtDateOfBirth.Tag = "3";
			this.txtDateOfBirth.ValidatingType = typeof(System.DateTime);
			// 
			// txtReligionCaste
			// 
			this.txtReligionCaste.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtReligionCaste.Location = new System.Drawing.Point(159, 104);
			this.txtReligionCaste.Name = "txtReligionCaste";
			this.txtReligionCaste.Size = new System.Drawing.Size(349, 20);
			this.txtReligionCaste.TabIndex = 12;
			this.txtReligionCaste.Tag = "3";
			// 
			// ReligionLabel
			// 
			this.ReligionLabel.Location = new System.Drawing.Point(6, 105);
			this.ReligionLabel.Name = "ReligionLabel";
			this.ReligionLabel.Size = new System.Drawing.Size(146, 18);
			this.ReligionLabel.TabIndex = 11;
			this.ReligionLabel.Tag = "3";
			this.ReligionLabel.Text = "Religion - Caste :";
			this.ReligionLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// txtCopyNo
			// 
			this.txtCopyNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtCopyNo.Location = new System.Drawing.Point(407, 29);
			this.txtCopyNo.Name = "txtCopyNo";
			this.txtCopyNo.Size = new System.Drawing.Size(101, 20);
			this.txtCopyNo.TabIndex = 4;
			this.txtCopyNo.Tag = "3";
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(312, 30);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(89, 18);
			this.label7.TabIndex = 3;
			this.label7.Tag = "3";
			this.label7.Text = "Copy No. :";
			this.label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// txtReasonOfLeaving
			// 
			this.txtReasonOfLeaving.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtReasonOfLeaving.Location = new System.Drawing.Point(159, 283);
			this.txtReasonOfLeaving.Name = "txtReasonOfLeaving";
			this.txtReasonOfLeaving.Size = new System.Drawing.Size(349, 20);
			this.txtReasonOfLeaving.TabIndex = 30;
			this.txtReasonOfLeaving.Tag = "3";
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(6, 284);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(146, 18);
			this.label8.TabIndex = 29;
			this.label8.Tag = "3";
			this.label8.Text = "Reason Of Leaving :";
			this.label8.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// txtLcDate
			// 
			this.txtLcDate.Location = new System.Drawing.Point(159, 54);
			this.txtLcDate.Mask = "00/00/0000";
			this.txtLcDate.Name = "txtLcDate";
			this.txtLcDate.Size = new System.Drawing.Size(102, 20);
			this.txtLcDate.TabIndex = 6;
			this.txtLcDate.Tag = "3";
			this.txtLcDate.ValidatingType = typeof(System.DateTime);
			// 
			// TXTSID
			// 
			this.TXTSID.Location = new System.Drawing.Point(159, 388);
			this.TXTSID.Name = "TXTSID";
			this.TXTSID.Size = new System.Drawing.Size(101, 20);
			this.TXTSID.TabIndex = 41;
			this.TXTSID.Tag = "3";
			this.TXTSID.Visible = false;
			// 
			// IdTextBox
			// 
			this.IdTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.IdTextBox.Location = new System.Drawing.Point(159, 1);
			this.IdTextBox.Name = "IdTextBox";
			this.IdTextBox.Size = new System.Drawing.Size(101, 20);
			this.IdTextBox.TabIndex = 0;
			this.IdTextBox.Tag = "3";
			this.IdTextBox.Visible = false;
			// 
			// txtLCNo
			// 
			this.txtLCNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtLCNo.Location = new System.Drawing.Point(159, 29);
			this.txtLCNo.Name = "txtLCNo";
			this.txtLCNo.Size = new System.Drawing.Size(101, 20);
			this.txtLCNo.TabIndex = 2;
			this.txtLCNo.Tag = "3";
			// 
			// txtPreviousSchool
			// 
			this.txtPreviousSchool.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtPreviousSchool.Location = new System.Drawing.Point(159, 179);
			this.txtPreviousSchool.Name = "txtPreviousSchool";
			this.txtPreviousSchool.Size = new System.Drawing.Size(349, 20);
			this.txtPreviousSchool.TabIndex = 20;
			this.txtPreviousSchool.Tag = "3";
			// 
			// PreviousSchoolLabel
			// 
			this.PreviousSchoolLabel.Location = new System.Drawing.Point(6, 180);
			this.PreviousSchoolLabel.Name = "PreviousSchoolLabel";
			this.PreviousSchoolLabel.Size = new System.Drawing.Size(146, 18);
			this.PreviousSchoolLabel.TabIndex = 19;
			this.PreviousSchoolLabel.Tag = "3";
			this.PreviousSchoolLabel.Text = "Previous School :";
			this.PreviousSchoolLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// txtBDinWords
			// 
			this.txtBDinWords.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtBDinWords.Location = new System.Drawing.Point(159, 154);
			this.txtBDinWords.Name = "txtBDinWords";
			this.txtBDinWords.Size = new System.Drawing.Size(349, 20);
			this.txtBDinWords.TabIndex = 18;
			this.txtBDinWords.Tag = "3";
			// 
			// lblInwords
			// 
			this.lblInwords.Location = new System.Drawing.Point(6, 155);
			this.lblInwords.Name = "lblInwords";
			this.lblInwords.Size = new System.Drawing.Size(146, 18);
			this.lblInwords.TabIndex = 17;
			this.lblInwords.Tag = "3";
			this.lblInwords.Text = "In Words :";
			this.lblInwords.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label11
			// 
			this.label11.Location = new System.Drawing.Point(6, 55);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(146, 18);
			this.label11.TabIndex = 5;
			this.label11.Tag = "3";
			this.label11.Text = "LC Date :";
			this.label11.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// PlaceOfBirthLabel
			// 
			this.PlaceOfBirthLabel.Location = new System.Drawing.Point(6, 130);
			this.PlaceOfBirthLabel.Name = "PlaceOfBirthLabel";
			this.PlaceOfBirthLabel.Size = new System.Drawing.Size(146, 18);
			this.PlaceOfBirthLabel.TabIndex = 13;
			this.PlaceOfBirthLabel.Tag = "3";
			this.PlaceOfBirthLabel.Text = "Place Of Birth :";
			this.PlaceOfBirthLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// txtPlaceOfBirth
			// 
			this.txtPlaceOfBirth.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtPlaceOfBirth.Location = new System.Drawing.Point(159, 129);
			this.txtPlaceOfBirth.Name = "txtPlaceOfBirth";
			this.txtPlaceOfBirth.Size = new System.Drawing.Size(121, 20);
			this.txtPlaceOfBirth.TabIndex = 14;
			this.txtPlaceOfBirth.Tag = "3";
			// 
			// NameLabel
			// 
			this.NameLabel.Location = new System.Drawing.Point(6, 80);
			this.NameLabel.Name = "NameLabel";
			this.NameLabel.Size = new System.Drawing.Size(146, 18);
			this.NameLabel.TabIndex = 9;
			this.NameLabel.Tag = "3";
			this.NameLabel.Text = "Name :";
			this.NameLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// txtName
			// 
			this.txtName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtName.Location = new System.Drawing.Point(159, 79);
			this.txtName.Name = "txtName";
			this.txtName.Size = new System.Drawing.Size(349, 20);
			this.txtName.TabIndex = 10;
			this.txtName.Tag = "3";
			// 
			// LabelGrNo
			// 
			this.LabelGrNo.Location = new System.Drawing.Point(312, 55);
			this.LabelGrNo.Name = "LabelGrNo";
			this.LabelGrNo.Size = new System.Drawing.Size(89, 18);
			this.LabelGrNo.TabIndex = 7;
			this.LabelGrNo.Tag = "3";
			this.LabelGrNo.Text = "Gr No :";
			this.LabelGrNo.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// txtGrNo
			// 
			this.txtGrNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtGrNo.Location = new System.Drawing.Point(407, 54);
			this.txtGrNo.Name = "txtGrNo";
			this.txtGrNo.Size = new System.Drawing.Size(101, 20);
			this.txtGrNo.TabIndex = 8;
			this.txtGrNo.Tag = "3";
			this.txtGrNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtGrNo_KeyDown);
			this.txtGrNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.GrNoTextBox_KeyPress);
			this.txtGrNo.Leave += new System.EventHandler(this.txtGrNo_Leave);
			// 
			// LcNoLabel
			// 
			this.LcNoLabel.Location = new System.Drawing.Point(6, 30);
			this.LcNoLabel.Name = "LcNoLabel";
			this.LcNoLabel.Size = new System.Drawing.Size(146, 18);
			this.LcNoLabel.TabIndex = 1;
			this.LcNoLabel.Tag = "3";
			this.LcNoLabel.Text = "LC No. :";
			this.LcNoLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// DateOfBirthLabel
			// 
			this.DateOfBirthLabel.Location = new System.Drawing.Point(289, 130);
			this.DateOfBirthLabel.Name = "DateOfBirthLabel";
			this.DateOfBirthLabel.Size = new System.Drawing.Size(112, 18);
			this.DateOfBirthLabel.TabIndex = 15;
			this.DateOfBirthLabel.Tag = "3";
			this.DateOfBirthLabel.Text = "Date Of Birth :";
			this.DateOfBirthLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// LCEnglish
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(573, 615);
			this.ControlBox = false;
			this.Controls.Add(this.MainPanel);
			this.Controls.Add(this.FindPanel);
			this.Name = "LCEnglish";
			this.Activated += new System.EventHandler(this.BirthCertificateEnglish_Activated);
			this.Load += new System.EventHandler(this.BirthCertificateEnglish_Load);
			this.FindPanel.ResumeLayout(false);
			this.FindPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.FindGridView)).EndInit();
			this.MainPanel.ResumeLayout(false);
			this.MainPanel.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

    }
}
