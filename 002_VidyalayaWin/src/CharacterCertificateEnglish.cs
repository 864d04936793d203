/*
 * Runs a Windows Forms screen that enters, finds and prints character certificates stored in the
 * CharacterEng table. A shared clsEventManager drives it by calling the EventMng_* methods during
 * add, edit, validate, save, find and print. PageLoadEvent binds each input box to a column
 * through clsDataManager entries, hands that list to MDIMain, and stores the manager in
 * AppGlobel.Cache. Entering a GR number looks up the student and fills the name, standard, current
 * year and SID boxes, which validation then checks for duplicates. The handlers report a refusal
 * through the static Cancel, Handled and Skip flags on clsEventManager.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using System.Reflection;

namespace VidyalayaWin
{
    /// <summary>
    /// Implements the callback interfaces that clsEventManager calls. Each refusing handler sets
    /// all three static flags and returns right after showing its message.
    /// </summary>
    public class CharacterCertificateEnglish : Form, EventAddNew, EventMng_AfterAddNew, EventMng_AfterEdit, EventMng_Validate, EventMng_Find, EventMng_AfterSave, EventMng_Save, EventMng_Edit, EventMng_GetAllMaxValue, EventMng_PrintReport, EventMng_ExitForm
    {
        #region Variable Declaration

        private IContainer components = null;
        /// <summary>
        /// Empty unless a caller assigns it. EventMng_GetAllMaxValue passes it as the table name to
        /// GetMaxId, while EventMng_AfterAddNew names CharacterEng directly.
        /// </summary>
        public string mvarMainTable = string.Empty;
        /// <summary>
        /// Holds the message last assigned in PageLoadEvent. Each binding takes whatever text is
        /// current at its Add call, so a field added without a new assignment gets the previous
        /// field's message.
        /// </summary>
        private string sErrorText = string.Empty;
        /// <summary>
        /// Not assigned anywhere in this class, so every binding receives it as an empty string.
        /// </summary>
        private string sErrorTextGuj = string.Empty;
        public string mvarMenuName = string.Empty;
        private string ExistingBusRoot = string.Empty;
        /// <summary>
        /// Stays empty in this class, so the outer check in EventMng_AfterSave passes every time.
        /// </summary>
        private string AccessFrom = string.Empty;
        /// <summary>
        /// Query text shared by txtGrNo_Leave and SearchButton_Click. Each handler restarts it with
        /// '=' before appending, so nothing carries over between queries.
        /// </summary>
        private string SSQL = string.Empty;

        /// <summary>
        /// One single-field clsDataManager per bound control, kept in the order they are added. The
        /// whole list is handed to MDIMain.passList.
        /// </summary>
        List<clsDataManager> DCObj = new List<clsDataManager>();

        DbConnect DbConnectObj = new DbConnect();
        /// <summary>
        /// A new MDIMain instance, separate from the MdiParent form that EventMng_PrintReport
        /// casts. Toolbar and FormEvent calls go through this instance.
        /// </summary>
        MDIMain MDIMainObj = new MDIMain();
        ModMain ModMainObj = new ModMain();
        Common CommonObj = new Common();
        /// <summary>
        /// Configured in PageLoadEvent and written to AppGlobel.Cache under "EventMng" on both load
        /// and activation.
        /// </summary>
        clsEventManager EventMng = new clsEventManager();
        AuditHelper AuditHelperObj = new AuditHelper();


        #endregion

        #region MenuControlEvents
        public CharacterCertificateEnglish()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Re-runs the layout on every activation. FindPanel is set to half the form width,
        /// centred, 25 pixels from the top and 50 pixels shorter than the form, then hidden. For
        /// example, a form width of 514 gives a panel width of 257 and a left edge of 257 - 128 =
        /// 129. The grid gets a 25-pixel margin on each side and ends 10 pixels above the OK
        /// button.
        /// </summary>
        private void BirthCertificateEnglish_Activated(object sender, EventArgs e)
        {
            try
            {
                FindPanel.BorderStyle = BorderStyle.FixedSingle;
                MainPanel.BorderStyle = BorderStyle.FixedSingle;

                FindPanel.Top = 25;
                // The half width is formatted as text and passed through checknullint. An even
                // width such as 514 yields "257".
                FindPanel.Width = CommonObj.checknullint((this.Width * 0.5).ToString());
                FindPanel.Left = this.Width / 2 - FindPanel.Width / 2;
                FindPanel.Height = this.Height - 50;
                FindPanel.Visible = false;
                CommonObj.CenterMainFrame(MainPanel, this, null);
                FindGridView.Left = 25;
                FindGridView.Width = FindPanel.Width - 50;
                FindGridView.Height = OkSearchButton.Top - FindGridView.Top - 10;
                // ArrangeFindGrid clears the columns before adding them, so repeated activations
                // do not pile up duplicate columns.
                ArrangeFindGrid();

                // The manager entry is written again each time this form becomes active.
                AppGlobel.Cache.Insert("EventMng", EventMng);
                CommonObj.ApplyColorScheme(this);

            }
            catch (System.Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// All setup happens in PageLoadEvent. The Activated handler then does the sizing.
        /// </summary>
        private void BirthCertificateEnglish_Load(object sender, EventArgs e)
        {
            PageLoadEvent();
        }

        #endregion

        #region PageEvents

        /// <summary>
        /// Puts the form in blank mode, sets the manager's flags and control names, then builds one
        /// binding per field. The fourth Add argument is true exactly for the fields that get their
        /// own message: certificate number, date, GR number, student name and SID. Any exception is
        /// logged and stops the rest of the setup, so the bindings added before it remain in DCObj.
        /// </summary>
        public void PageLoadEvent()
        {
            try
            {
                clsDataManager DCLinkObj = new clsDataManager();

                EventMng.mvarMenuName = mvarMenuName;
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                EventMng.IsDirty = false;
                clsEventManager.IsPrintEnable = true;
                EventMng.HasDept = true;
                EventMng.HasOrg = true;
                EventMng.HasLng = false;

                // Throws if the "LngId" cache entry is missing or not a short. In that case none
                // of the bindings below are created.
                EventMng.DataControls.LngId = short.Parse(AppGlobel.Cache["LngId"].ToString());

                // These names are given as text and match the Name values assigned in
                // InitializeComponent.
                EventMng.DataControls.LastControlName = "txtCurrentYear";
                EventMng.DataControls.FirstControlName = "txtCertiNo";
                EventMng.DataControls.SearchGridName = "FindGridView";
                EventMng.DataControls.TableRowIDField = "CharacterId";
                EventMng.DataControls.MainTable = "CharacterEng";

                DCLinkObj.TableRowIDField = "CharacterId";


                //Link Data Field To Database Table
                DCLinkObj = new clsDataManager();
                DCLinkObj.Add(IdTextBox, "CharacterId", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DCLinkObj);

                sErrorText = "Enter The Certificate Number";
                DCLinkObj = new clsDataManager();
                DCLinkObj.Add(txtCertiNo, "CharacterNO", "", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DCLinkObj);

                sErrorText = "Enter The Certificate Date";
                DCLinkObj = new clsDataManager();
                DCLinkObj.Add(txtCertiDate, "CharacterDATE", "", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DCLinkObj);

                sErrorText = "Enter The GR No";
                DCLinkObj = new clsDataManager();
                DCLinkObj.Add(txtGrNo, "GRNO", "", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DCLinkObj);

                sErrorText = "Enter The Student Name";
                DCLinkObj = new clsDataManager();
                DCLinkObj.Add(txtName, "STUDENTnAME", "", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DCLinkObj);

                // Standard and currentYear are bound with sErrorText still holding the
                // student-name message assigned just above.
                DCLinkObj = new clsDataManager();
                DCLinkObj.Add(txtStandard, "Standard", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DCLinkObj);

                DCLinkObj = new clsDataManager();
                DCLinkObj.Add(txtCurrentYear, "currentYear", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DCLinkObj);

                sErrorText = "Enter The SID";
                DCLinkObj = new clsDataManager();
                DCLinkObj.Add(TXTSID, "SID", "", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DCLinkObj);


                EventMng.MainFrameName = "MainPanel";
                EventMng.FindFrameName = "FindPanel";
                CommonObj.UpdateFormEditLock(this, false);
                // Lets the form receive key events before the focused control does.
                this.KeyPreview = true;

                CommonObj.ApplyColorScheme(this);
                AppGlobel.Cache.Insert("EventMng", EventMng);

                // A local MDIMain hides the field of the same name. passList receives the
                // completed binding list.
                MDIMain MDIMainObj = new MDIMain();
                MDIMainObj.passList(DCObj);
            }
            catch (System.Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Refuses a new record while ModMain.gvarChangeYear is set. All three flags are raised
        /// before returning.
        /// </summary>
        public void EventMng_AddNew()
        {
            try
            {
                if (ModMain.gvarChangeYear)
                {
                    MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
            }
            catch (System.Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }


        /// <summary>
        /// Fills the new record's keys from DbConnect.GetMaxId. The certificate number is scoped to
        /// the current department by a "deptId = &lt;DeptId&gt;" filter, for example "deptId = 3".
        /// The row id uses an empty filter and so spans all departments.
        /// </summary>
        public void EventMng_AfterAddNew()
        {
            try
            {
                txtCertiNo.Text = DbConnectObj.GetMaxId("CharacterNO", "CharacterEng", "deptId = " + AppGlobel.Cache["DeptId"].ToString()).ToString();
                IdTextBox.Text = DbConnectObj.GetMaxId("CharacterId", "CharacterEng", "").ToString();
                // The current date is written as day, month and year digits into the masked box
                // (00/00/0000), so each digit lands in its own position.
                txtCertiDate.Text = System.DateTime.Now.ToString("ddMMyyyy", System.Globalization.CultureInfo.InvariantCulture);
            }
            catch (System.Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }

        }

        public void EventMng_AfterEdit()
        {
            try
            {
            }
            catch (System.Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Checks the fields in a fixed order: certificate number present, date present, then the
        /// database checks for the current mode. The first failure shows its message, raises the
        /// flags, focuses a box where one is named, and returns, so later checks are skipped.
        /// </summary>
        public void EventMng_Validate()
        {
            try
            {
                string ssql = string.Empty;

                DataSet ds = new DataSet();

                if (string.IsNullOrEmpty(txtCertiNo.Text))
                {
                    MessageBox.Show("Enter Certificate No !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    txtCertiNo.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(txtCertiDate.Text))
                {
                    MessageBox.Show("Enter Certificate Date !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    txtCertiDate.Focus();
                    return;
                }
                if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                {
                    // In add mode, any existing row with the same student SID blocks the save, so
                    // each student gets one certificate. If TXTSID is empty or not numeric,
                    // SqlNumber throws, and the catch below cancels the save instead.
                    ssql = "Select sId From CharacterEng where sId =" + SqlNumber(TXTSID.Text);

                    ds = DbConnectObj.GetDataSet(ssql);

                    if (ds != null)
                    {
                        // A true result from Checknullds is treated as a matching row being
                        // present.
                        if (CommonObj.Checknullds(ds))
                        {

                            if (CommonObj.Checknullds(ds))
                            {
                                MessageBox.Show("Certificate Already Made !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                clsEventManager.Cancel = true;
                                clsEventManager.Handled = true;
                                clsEventManager.Skip = true;
                                // Focus goes to the GR number box because the SID is filled from
                                // the GR lookup, not typed in.
                                txtGrNo.Focus();
                                return;
                            }
                        }
                    }
                }
                if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                {
                    // In add mode, the certificate number must be unused within the current
                    // department. The same number may exist in other departments.
                    ssql = "select CharacterNO from CharacterEng where CharacterNO = " + SqlNumber(txtCertiNo.Text) + " and deptId = " + AppGlobel.Cache["DeptId"].ToString() + "";
                    ds = DbConnectObj.GetDataSet(ssql);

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
                if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
                {
                    // In edit mode, the record's own row is excluded by CharacterId. For example,
                    // editing id 12 that already holds number 5 passes, but changing it to a
                    // number held by another row of the department fails.
                    ssql = "select CharacterNO from CharacterEng where CharacterNO = " + SqlNumber(txtCertiNo.Text) + " and deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and CharacterId <> " + SqlNumber(IdTextBox.Text);
                    ds = DbConnectObj.GetDataSet(ssql);

                    if (ds != null)
                    {
                        if (CommonObj.Checknullds(ds))
                        {

                            if (CommonObj.Checknullds(ds))
                            {
                                MessageBox.Show("Certificate No Already Exist !! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                clsEventManager.Cancel = true;
                                clsEventManager.Handled = true;
                                clsEventManager.Skip = true;
                                return;
                            }
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Sets only Cancel, not Handled or Skip. It passes true as the last ErrorLog
                // argument, where the other handlers pass false.
                clsEventManager.Cancel = true;
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Offers to print straight after a save. In quick-entry mode, it then moves on by itself:
        /// after an add it starts the next new record, and after an edit it moves to the next
        /// record. Both paths reset the mode to blank and refresh the toolbar first.
        /// </summary>
        public void EventMng_AfterSave()
        {
            try
            {

                DialogResult Result;
                Result = MessageBox.Show("Print The Certificate Now ?? ", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (Result == DialogResult.Yes)
                {
                    this.EventMng_PrintReport();
                }

                if (AccessFrom == "")
                {
                    if (ModMain.gVarQuickEntryMode)
                    {
                        if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                        {
                            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                            MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                            // A temporary ToolStripButton carrying only a Name is passed as the
                            // sender, with null event args, to imitate a toolbar click.
                            ToolStripButton AddBtn = new ToolStripButton();
                            AddBtn.Name = "AddSave";
                            MDIMainObj.toolStrip1_ItemClicked(AddBtn, null);
                            clsEventManager.Cancel = true;
                        }
                        else if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
                        {
                            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                            MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                            ToolStripButton NextBtn = new ToolStripButton();
                            NextBtn.Name = "Next";
                            MDIMainObj.toolStrip1_ItemClicked(NextBtn, null);
                            clsEventManager.Cancel = true;
                        }
                    }

                }

            }
            catch (System.Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        public void EventMng_Edit()
        {
            try
            {
                if (ModMain.gvarChangeYear)
                {
                    MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
            }
            catch (System.Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Uses mvarMainTable as the table name, which is empty unless the caller set it.
        /// </summary>
        public void EventMng_GetAllMaxValue()
        {
            IdTextBox.Text = DbConnectObj.GetMaxId("CharacterId", mvarMainTable, "").ToString();
        }

        public void EventMng_Save()
        {

        }

        /// <summary>
        /// In view mode, exports the find grid to Excel, titled with the parent's CurrentUILabel
        /// text. This cast needs MdiParent to be an MDIMain and is not inside a try. Otherwise, it
        /// opens the Crystal report for the current record only.
        /// </summary>
        public void EventMng_PrintReport()
        {
            if (ModMain.ViewMode)
            {
                ModMainObj.ExcelExport(FindGridView, ((MDIMain)(this.MdiParent)).CurrentUILabel.Text, false, false, "");
            }
            else
            {
                CrystalReportForm cr = new CrystalReportForm();
                DataSet DS = new DataSet();
                string ReportName = "";

                // Prints only when the id box holds a positive number. A blank or zero id prints
                // nothing and shows no message.
                if (CommonObj.checknullint(IdTextBox.Text) > 0)
                {                
                    // gStrReportPath is prefixed directly, so it must already end with a path
                    // separator.
                    ReportName = ModMain.gStrReportPath + "reportUser\\ENG\\CERTI_ENG_CHAR.rpt";

                    // Selects one row by id. For example, id 42 gives "{CharacterEng.Characterid}
                    // =42".
                    string RecFormula = "{CharacterEng.Characterid} =" + IdTextBox.Text;
                    cr = new CrystalReportForm();
                    cr.GenerateRep(ReportName, RecFormula, null, 0, null, null, null, false, false, "");
                    cr.Show();
                }
            }
        }

        public void EventMng_ExitForm()
        {
            Close();
        }

        /// <summary>
        /// Resets Handled and Cancel to false before the manager continues the find.
        /// </summary>
        public void EventMng_Find()
        {
            try
            {

                clsEventManager.Handled = false;
                clsEventManager.Cancel = false;

            }
            catch (System.Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        #endregion

        #region ButtonEvents

        /// <summary>
        /// Routes the Cancel button through MDIMain's view-cancel event.
        /// </summary>
        private void CacenlSearchButton_Click(object sender, EventArgs e)
        {
            MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewCancel, false, true);
        }

        /// <summary>
        /// Reads the id from cell 0 of the row holding the first selected cell. Cell 0 is the
        /// hidden CharacterId column that ArrangeFindGrid adds first. A zero id is ignored.
        /// Otherwise, the id is stored as SearchRowIDValue and the view-ok event is raised. A
        /// missing selection or an empty cell throws, and the catch logs it.
        /// </summary>
        private void OkSearchButton_Click(object sender, EventArgs e)
        {
            try
            {
                long idvalue = 0;

                if (FindGridView.Rows.Count <= 0) return;

                int CurrRowIndex = FindGridView.SelectedCells[0].RowIndex;

                idvalue = long.Parse(FindGridView.Rows[CurrRowIndex].Cells[0].Value.ToString());

                if (idvalue == 0)
                {
                    return;
                }

                EventMng.DataControls.SearchRowIDValue = idvalue.ToString();
                MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewOk, false, true);
            }
            catch (System.Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// A double-click behaves like pressing OK on the selected row.
        /// </summary>
        private void FindGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (FindGridView.Rows.Count > 0) OkSearchButton_Click(null, null);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Checks that the text parses as a decimal in the invariant culture, allowing only a
        /// leading sign, a decimal point and surrounding spaces. It returns the trimmed original
        /// text for SQL concatenation. For example, " 12.50 " returns "12.50", while "1,000",
        /// "1e3", an empty string and null each throw FormatException.
        /// </summary>
        private string SqlNumber(string value)
        {
            decimal number;
            NumberStyles styles = NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite;
            if (value == null || !decimal.TryParse(value, styles, CultureInfo.InvariantCulture, out number))
            {
                throw new FormatException("Invalid number : " + value);
            }
            return value.Trim();
        }

        /// <summary>
        /// Builds fixed grid columns whose DataPropertyName equals their Name. The aliases in the
        /// SearchButton_Click query must therefore match these names. Because AutoGenerateColumns
        /// is off, the extra sTANDARD column in that query is not shown. When LngId is "2", the
        /// headers use the texts written below; any other value gets the English headers.
        /// </summary>
        private void ArrangeFindGrid()
        {
            try
            {
                DataGridViewColumn dvc = new DataGridViewTextBoxColumn();
                FindGridView.AutoGenerateColumns = false;
                FindGridView.Columns.Clear();
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {

                    dvc = new DataGridViewTextBoxColumn();
                    dvc.Name = "CharacterId";
                    dvc.DataPropertyName = dvc.Name;
                    dvc.HeaderText = "CharacterId";
                    this.FindGridView.Columns.Add(dvc);
                    // The column stays at index 0 while hidden, which OkSearchButton_Click relies
                    // on.
                    dvc.Visible = false;


                    dvc = new DataGridViewTextBoxColumn();
                    dvc.Name = "CharacterNo";
                    dvc.DataPropertyName = dvc.Name;
                    dvc.HeaderText = "áëÔ.Öä.Ìï.";
                    this.FindGridView.Columns.Add(dvc);


                    dvc = new DataGridViewTextBoxColumn();
                    dvc.Name = "Characterdate";
                    dvc.DataPropertyName = dvc.Name;
                    dvc.HeaderText = "ÈâÓä¼";
                    this.FindGridView.Columns.Add(dvc);
                    // The dd-MM-yyyy format takes effect only when the bound value is a date type.
                    // The query supplies that value through dbo.fGetDateFromNumber.
                    dvc.DefaultCellStyle.Format = "dd-MM-yyyy";

                    dvc = new DataGridViewTextBoxColumn();
                    dvc.Name = "GRNO";
                    dvc.DataPropertyName = dvc.Name;
                    dvc.HeaderText = "‘.áâÓ.Ìï.";
                    this.FindGridView.Columns.Add(dvc);


                    dvc = new DataGridViewTextBoxColumn();
                    dvc.Name = "StudentName";
                    dvc.DataPropertyName = dvc.Name;
                    dvc.HeaderText = "ãÕËâÉäúÌïç ÌâÑ";
                    this.FindGridView.Columns.Add(dvc);

                }
                else
                {
                    dvc = new DataGridViewTextBoxColumn();
                    dvc.Name = "CharacterId";
                    dvc.DataPropertyName = dvc.Name;
                    dvc.HeaderText = "CharacterId";
                    this.FindGridView.Columns.Add(dvc);
                    dvc.Visible = false;


                    dvc = new DataGridViewTextBoxColumn();
                    dvc.Name = "CharacterNo";
                    dvc.DataPropertyName = dvc.Name;
                    dvc.HeaderText = "CERTINO";
                    this.FindGridView.Columns.Add(dvc);


                    dvc = new DataGridViewTextBoxColumn();
                    dvc.Name = "Characterdate";
                    dvc.DataPropertyName = dvc.Name;
                    dvc.HeaderText = "CERTIDATE";
                    this.FindGridView.Columns.Add(dvc);
                    dvc.DefaultCellStyle.Format = "dd-MM-yyyy";

                    dvc = new DataGridViewTextBoxColumn();
                    dvc.Name = "GRNO";
                    dvc.DataPropertyName = dvc.Name;
                    dvc.HeaderText = "GRNO";
                    this.FindGridView.Columns.Add(dvc);


                    dvc = new DataGridViewTextBoxColumn();
                    dvc.Name = "StudentName";
                    dvc.DataPropertyName = dvc.Name;
                    dvc.HeaderText = "STUDENTNAME";
                    this.FindGridView.Columns.Add(dvc);


                }
                // Applies the English default font to cells and the optional font to headers,
                // including the hidden id column.
                for (int x = 0; x < FindGridView.Columns.Count; x++)
                {
                    FindGridView.Columns[x].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName_English, ModMain.gVarDefaultFontSize_English);
                    FindGridView.Columns[x].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);

                }
                CommonObj.ArrangeDatagrid(this.FindGridView);
                FindGridView.AllowUserToResizeRows = false;
                FindGridView.AllowUserToAddRows = false;
                FindGridView.AllowUserToDeleteRows = false;
                FindGridView.ReadOnly = true;

                // Widths use integer percentages of the grid width. With the 207-pixel grid from a
                // 514-wide form, each 15% column gets 3105/100 = 31 pixels and the name column
                // gets 11385/100 = 113.
                FindGridView.Columns["CharacterNo"].Width = FindGridView.Width * 15 / 100;
                FindGridView.Columns["Characterdate"].Width = FindGridView.Width * 15 / 100;
                FindGridView.Columns["GRNO"].Width = FindGridView.Width * 15 / 100;
                FindGridView.Columns["StudentName"].Width = FindGridView.Width * 55 / 100;
            }
            catch (System.Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }

        }

        /// <summary>
        /// Lets through only control keys, digits and '.'.
        /// </summary>
        private void PhoneTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar) && e.KeyChar != '.')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Wired to txtGrNo's KeyPress. It blocks typed characters other than control keys, digits
        /// and '.'. Pasted text is not filtered here, but SqlNumber still rejects non-numeric text
        /// when the box is left.
        /// </summary>
        private void GrNoTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar) && e.KeyChar != '.')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Looks up the student by GR number in the current department, joining student to STANDARD
        /// on stdId. It fills name, standard, current year and SID from the first row returned. An
        /// empty box skips the lookup. A non-numeric entry throws in SqlNumber and is logged,
        /// leaving the other boxes as they were.
        /// </summary>
        private void txtGrNo_Leave(object sender, EventArgs e)
        {

            try
            {
                if (!string.IsNullOrEmpty(txtGrNo.Text))
                {
                    DataSet ds = new DataSet();

                    // The name joins surname, name and father with two spaces each, so parts "A",
                    // "B" and "C" give "A  B  C".
                    SSQL = "select sId,student.stdId,CurrentYear, surnameENG + '  ' + nameENG + '  ' + fatherENG as studentName, sTANDARD.STDGRPNO AS CURSTD  ";
                    SSQL += "from student,STANDARD  where grno = " + SqlNumber(txtGrNo.Text) + " and student.deptId = " + AppGlobel.Cache["DeptId"].ToString() + " AND Student.stdId = standard.stdId ";

                    ds = DbConnectObj.GetDataSet(SSQL);
                    if (CommonObj.Checknullds(ds))
                    {
                        if (CommonObj.Checknullds(ds))
                        {
                            // A database null converts to an empty string through ToString, so a
                            // null column leaves the box empty.
                            if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["studentName"].ToString()))
                            {
                                txtName.Text = ds.Tables[0].Rows[0]["studentName"].ToString();
                            }
                            else
                            {
                                txtName.Text = "";
                            }


                            if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["CURSTD"].ToString()))
                            {
                                txtStandard.Text = ds.Tables[0].Rows[0]["CURSTD"].ToString();
                            }
                            else
                            {
                                txtStandard.Text = "";
                            }


                            if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["CurrentYear"].ToString()))
                            {
                                txtCurrentYear.Text = ds.Tables[0].Rows[0]["CurrentYear"].ToString();
                            }
                            else
                            {
                                txtCurrentYear.Text = "";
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
                            // When no row is found, it shows a message, sets Cancel, and clears
                            // the GR number and all four filled boxes so no stale student data
                            // remains.
                            MessageBox.Show("Gr No Not Found !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            clsEventManager.Cancel = true;
                            txtGrNo.Focus();
                            txtGrNo.Text = "";
                            txtName.Text = "";
                            txtStandard.Text = "";
                            txtCurrentYear.Text = "";
                            TXTSID.Text = "";
                            return;
                        }

                    }
                    else
                    {
                        MessageBox.Show("Gr No Not Found !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        clsEventManager.Cancel = true;
                        txtGrNo.Focus();
                        txtGrNo.Text = "";
                        txtName.Text = "";
                        txtStandard.Text = "";
                        txtCurrentYear.Text = "";
                        TXTSID.Text = "";
                        return;
                    }

                }
            }
            catch (System.Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }


        /// <summary>
        /// Always filters by the current department, then adds optional filters: an exact standard,
        /// inclusive ranges on GR number and certificate number, and a name prefix. For example, GR
        /// from 10 to 20 with name O'N appends " and CharacterEng.grno &gt;= 10 and
        /// CharacterEng.grno &lt;= 20" and "like 'O''N%'". A non-numeric filter throws in SqlNumber
        /// and is logged, leaving the grid unchanged.
        /// </summary>
        private void SearchButton_Click(object sender, EventArgs e)
        {
            try
            {
                SSQL = "select sTANDARD,CharacterEng.CharacterID, CharacterEng.CharacterNO,dbo.fGetDateFromNumber(CharacterEng.Characterdate) as Characterdate,CharacterEng.GRNO,CharacterEng.StudentName  ";
                SSQL += "from CharacterEng ";
                SSQL += " where CharacterEng.deptId = " + AppGlobel.Cache["DeptId"].ToString() + "";

                if (!string.IsNullOrEmpty(txtqStandard.Text)) SSQL += " And STANDARD=" + SqlNumber(txtqStandard.Text);
                if (!string.IsNullOrEmpty(txtQgrno1.Text)) SSQL += " and CharacterEng.grno >= " + SqlNumber(txtQgrno1.Text);
                if (!string.IsNullOrEmpty(txtQgrno2.Text)) SSQL += " and CharacterEng.grno <= " + SqlNumber(txtQgrno2.Text);

                if (!string.IsNullOrEmpty(txtQLcno1.Text)) SSQL += " and CharacterEng.CharacterNO >= " + SqlNumber(txtQLcno1.Text);
                if (!string.IsNullOrEmpty(txtQLcNo2.Text)) SSQL += "  and CharacterEng.CharacterNO <=  " + SqlNumber(txtQLcNo2.Text) + "";

                // Single quotes are doubled so the name stays inside the SQL string literal.
                if (!string.IsNullOrEmpty(txtQName.Text)) SSQL += "  and CharacterEng.Studentname  like '" + txtQName.Text.Replace("'", "''") + "%'";

                SSQL += " Order By CharacterEng.Characterno , CharacterEng.Characterdate,CharacterEng.grno ";
                DataTable dt = new DataTable();
                // Binding a new DataTable replaces any earlier search results in the grid.
                dt = DbConnectObj.GetDataSet(SSQL).Tables[0];
                FindGridView.DataSource = dt;

            }
            catch (System.Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// F3 first copies the current DeptId into AppGlobel.gVarDeptId, then opens StudentSearch
        /// modally. The chosen GR number comes back through the "GrNoDialog" cache entry.
        /// txtGrNo_Leave is called directly because focus never leaves the box. Any exception here
        /// is ignored without logging.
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
                            txtGrNo_Leave(null, null);
                            txtGrNo.Focus();
                        }
                        else { txtGrNo.Focus(); }
                    }
                    else { txtGrNo.Focus(); }
                }
            }
            catch { }
        }
        #endregion

        #region Form Designer

        /// <summary>
        /// Disposes the designer container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the entry panel and the find panel. The date box uses mask 00/00/0000 with
        /// DateTime as its validating type. IdTextBox and TXTSID are hidden. txtGrNo has its
        /// KeyDown, KeyPress and Leave handlers attached. The form's Activated and Load events are
        /// wired to the BirthCertificateEnglish_* handlers.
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
            this.MainPanel.Size = new System.Drawing.Size(500, 212);
            this.MainPanel.TabIndex = 0;
            // 
            // txtCertiDate
            // 
            this.txtCertiDate.Location = new System.Drawing.Point(170, 54);
            this.txtCertiDate.Mask = "00/00/0000";
            this.txtCertiDate.Name = "txtCertiDate";
            this.txtCertiDate.Size = new System.Drawing.Size(100, 20);
            this.txtCertiDate.TabIndex = 4;
            this.txtCertiDate.Tag = "3";
            this.txtCertiDate.ValidatingType = typeof(System.DateTime);
            // 
            // TXTSID
            // 
            this.TXTSID.Location = new System.Drawing.Point(170, 184);
            this.TXTSID.Name = "TXTSID";
            this.TXTSID.Size = new System.Drawing.Size(100, 20);
            this.TXTSID.TabIndex = 13;
            this.TXTSID.Tag = "3";
            this.TXTSID.Visible = false;
            // 
            // IdTextBox
            // 
            this.IdTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.IdTextBox.Location = new System.Drawing.Point(170, 1);
            this.IdTextBox.Name = "IdTextBox";
            this.IdTextBox.Size = new System.Drawing.Size(209, 20);
            this.IdTextBox.TabIndex = 0;
            this.IdTextBox.Tag = "3";
            this.IdTextBox.Visible = false;
            // 
            // txtCertiNo
            // 
            this.txtCertiNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCertiNo.Location = new System.Drawing.Point(170, 27);
            this.txtCertiNo.Name = "txtCertiNo";
            this.txtCertiNo.Size = new System.Drawing.Size(307, 20);
            this.txtCertiNo.TabIndex = 2;
            this.txtCertiNo.Tag = "3";
            // 
            // txtCurrentYear
            // 
            this.txtCurrentYear.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCurrentYear.Location = new System.Drawing.Point(170, 158);
            this.txtCurrentYear.Name = "txtCurrentYear";
            this.txtCurrentYear.Size = new System.Drawing.Size(307, 20);
            this.txtCurrentYear.TabIndex = 12;
            this.txtCurrentYear.Tag = "3";
            // 
            // CurrentYearLabel
            // 
            this.CurrentYearLabel.Location = new System.Drawing.Point(19, 161);
            this.CurrentYearLabel.Name = "CurrentYearLabel";
            this.CurrentYearLabel.Size = new System.Drawing.Size(128, 18);
            this.CurrentYearLabel.TabIndex = 11;
            this.CurrentYearLabel.Tag = "3";
            this.CurrentYearLabel.Text = "Current Year :";
            this.CurrentYearLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // CertificateDateLabel
            // 
            this.CertificateDateLabel.Location = new System.Drawing.Point(19, 57);
            this.CertificateDateLabel.Name = "CertificateDateLabel";
            this.CertificateDateLabel.Size = new System.Drawing.Size(128, 18);
            this.CertificateDateLabel.TabIndex = 3;
            this.CertificateDateLabel.Tag = "3";
            this.CertificateDateLabel.Text = "Certi. Date :";
            this.CertificateDateLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // StandardLabel
            // 
            this.StandardLabel.Location = new System.Drawing.Point(19, 134);
            this.StandardLabel.Name = "StandardLabel";
            this.StandardLabel.Size = new System.Drawing.Size(128, 18);
            this.StandardLabel.TabIndex = 9;
            this.StandardLabel.Tag = "3";
            this.StandardLabel.Text = "Standard :";
            this.StandardLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtStandard
            // 
            this.txtStandard.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtStandard.Location = new System.Drawing.Point(170, 132);
            this.txtStandard.Name = "txtStandard";
            this.txtStandard.Size = new System.Drawing.Size(307, 20);
            this.txtStandard.TabIndex = 10;
            this.txtStandard.Tag = "3";
            // 
            // NameLabel
            // 
            this.NameLabel.Location = new System.Drawing.Point(19, 106);
            this.NameLabel.Name = "NameLabel";
            this.NameLabel.Size = new System.Drawing.Size(128, 18);
            this.NameLabel.TabIndex = 7;
            this.NameLabel.Tag = "3";
            this.NameLabel.Text = "Name :";
            this.NameLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtName
            // 
            this.txtName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName.Location = new System.Drawing.Point(170, 106);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(307, 20);
            this.txtName.TabIndex = 8;
            this.txtName.Tag = "3";
            // 
            // GrNoLabel
            // 
            this.GrNoLabel.Location = new System.Drawing.Point(19, 81);
            this.GrNoLabel.Name = "GrNoLabel";
            this.GrNoLabel.Size = new System.Drawing.Size(128, 18);
            this.GrNoLabel.TabIndex = 5;
            this.GrNoLabel.Tag = "3";
            this.GrNoLabel.Text = "Gr No :";
            this.GrNoLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtGrNo
            // 
            this.txtGrNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGrNo.Location = new System.Drawing.Point(170, 81);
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
            this.CertificateNoLabel.Location = new System.Drawing.Point(19, 34);
            this.CertificateNoLabel.Name = "CertificateNoLabel";
            this.CertificateNoLabel.Size = new System.Drawing.Size(128, 18);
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
            this.FindPanel.Location = new System.Drawing.Point(12, 213);
            this.FindPanel.Name = "FindPanel";
            this.FindPanel.Size = new System.Drawing.Size(500, 342);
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
            this.CancelSearchButton.Location = new System.Drawing.Point(262, 312);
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
            this.OkSearchButton.Location = new System.Drawing.Point(178, 312);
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
            this.FindGridView.Size = new System.Drawing.Size(485, 193);
            this.FindGridView.TabIndex = 14;
            this.FindGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.FindGridView_CellDoubleClick);
            // 
            // CharacterCertificateEnglish
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(514, 494);
            this.ControlBox = false;
            this.Controls.Add(this.FindPanel);
            this.Controls.Add(this.MainPanel);
            this.Name = "CharacterCertificateEnglish";
            this.Activated += new System.EventHandler(this.BirthCertificateEnglish_Activated);
            this.Load += new System.EventHandler(this.BirthCertificateEnglish_Load);
            this.MainPanel.ResumeLayout(false);
            this.MainPanel.PerformLayout();
            this.FindPanel.ResumeLayout(false);
            this.FindPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FindGridView)).EndInit();
            this.ResumeLayout(false);
        }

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
        private System.Windows.Forms.TextBox txtCertiNo;
        /// <summary>
        /// Hidden box holding the CharacterId of the current row, used for the edit-mode duplicate
        /// check and the report formula.
        /// </summary>
        private System.Windows.Forms.TextBox IdTextBox;
        /// <summary>
        /// Hidden box holding the student sId from the GR lookup, checked in add mode against
        /// existing certificates.
        /// </summary>
        private System.Windows.Forms.TextBox TXTSID;
        private System.Windows.Forms.MaskedTextBox txtCertiDate;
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

        #endregion
    }
}
