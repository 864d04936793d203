/*
 * Drives a data-entry form that creates, edits, searches and prints school leaving certificates
 * stored in the LcEngGuj table, keeping English (_Eng) and Gujarati (_Guj) values side by side.
 * The Load event runs PageLoadEvent, which binds each input control to a LcEngGuj column through
 * DCObj and configures the shared event manager. The Activated event lays out the panels and
 * rebuilds the search grid. The EventMng_* methods implement the framework interfaces and report
 * back by setting the static clsEventManager flags Cancel, Handled and Skip. Leaving the GR number
 * box pulls the student's details into the form, and the search panel hands a chosen LcId back
 * through EventMng.DataControls.SearchRowIDValue. State shared with the rest of the program goes
 * through AppGlobel.Cache (DeptId, LngId, GrNoDialog, EventMng) and MDIMain.mvarActiveFormMode.
 */
using Brimeria.VidyalayaWinFramework;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Configuration;
using System.Data;
using System.Globalization;

namespace VidyalayaWin
{
    public partial class LcEngGuj : Form, EventAddNew, EventMng_AfterAddNew, EventMng_AfterEdit, EventMng_Validate, EventMng_Find, EventMng_AfterSave, EventMng_Save, EventMng_Edit, EventMng_GetAllMaxValue, EventMng_PrintReport, EventMng_ExitForm
    {
        #region --- All Variable And Class Declaration

        /// <summary>
        /// Public, so the code that opens the form can set it; EventMng_GetAllMaxValue passes it to
        /// GetMaxId as the table name, while every query written in this class names LcEngGuj
        /// directly.
        /// </summary>
        public string mvarMainTable = string.Empty;
        private string sErrorText = string.Empty;
        private string sErrorTextGuj = string.Empty;
        /// <summary>
        /// Copied into EventMng.mvarMenuName by PageLoadEvent, so the caller has to set it before
        /// the form's Load event fires for the value to reach the event manager.
        /// </summary>
        public string mvarMenuName = string.Empty;

        private string ExistingBusRoot = string.Empty;
        /// <summary>
        /// Compared with the empty string in EventMng_AfterSave; the quick-entry toolbar steps
        /// there run only while this stays empty.
        /// </summary>
        private string AccessFrom = string.Empty;

        /// <summary>
        /// Query buffer shared by txtGrNo_Leave and SearchButton_Click; each assigns a complete new
        /// statement before running it, so neither depends on what the other left behind.
        /// </summary>
        string SSQL = string.Empty;
        /// <summary>
        /// Holds one clsDataManager per bound control, each pairing a control with a LcEngGuj
        /// column name; PageLoadEvent fills it and hands the whole list to MDIMain.passList.
        /// </summary>
        List<clsDataManager> DCObj = new List<clsDataManager>();
        DbConnect DbConnectObj = new DbConnect();
        MDIMain MDIMainObj = new MDIMain();
        ModMain ModMainObj = new ModMain();
        Common CommonObj = new Common();
        /// <summary>
        /// This form's event manager; PageLoadEvent sets its menu name, data-control settings and
        /// panel names, and both PageLoadEvent and LcEngGuj_Activated put it into AppGlobel.Cache
        /// under the key EventMng.
        /// </summary>
        clsEventManager EventMng = new clsEventManager();
        AuditHelper AuditHelperObj = new AuditHelper();

        #endregion


        #region --- Constructor

        public LcEngGuj()
        {
            InitializeComponent();
        }

        #endregion --- Constructor


        #region --- Setup Panels and Grids

        /// <summary>
        /// Runs on every activation, not only the first, so the panel geometry and the search-grid
        /// columns are rebuilt each time the form regains focus; any exception is logged and the
        /// form stays as it was.
        /// </summary>
        private void LcEngGuj_Activated(object sender, EventArgs e)
        {
            try
            {
                FindPanel.BorderStyle = BorderStyle.FixedSingle;
                MainPanel.BorderStyle = BorderStyle.FixedSingle;

                FindPanel.Top = 25;
                // The search panel takes half the form width and is centred. With a form 800
                // pixels wide, the width is 400, Left is 800 / 2 - 400 / 2 = 200, and the height
                // is the form height less 50. The panel is then hidden until a search is
                // requested.
                FindPanel.Width = CommonObj.checknullint((this.Width * 0.5).ToString());
                FindPanel.Left = this.Width / 2 - FindPanel.Width / 2;
                FindPanel.Height = this.Height - 50;
                FindPanel.Visible = false;

                CommonObj.CenterMainFrame(MainPanel, this, null);
                MainPanel.Top = 5;

                // The grid keeps a 25-pixel margin each side, so a 400-pixel panel gives a
                // 350-pixel grid. Its height is set to end 10 pixels above the Ok button, whatever
                // the panel height.
                FindGridView.Left = 25;
                FindGridView.Width = FindPanel.Width - 50;
                FindGridView.Height = OkSearchButton.Top - FindGridView.Top - 10;

                // Must follow the width assignment above, because ArrangeFindGrid sizes its
                // columns as percentages of FindGridView.Width; run earlier, the columns would use
                // the designer width.
                ArrangeFindGrid();

                // Puts this form's manager back into the shared cache on every activation, so the
                // EventMng entry is set again whenever focus returns here, not only at load.
                AppGlobel.Cache.Insert("EventMng", EventMng);

                CommonObj.ApplyColorScheme(this);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Only delegates to PageLoadEvent, which is public so the same setup can also be started
        /// from outside the Load event.
        /// </summary>
        private void LcEngGuj_Load(object sender, EventArgs e)
        {
            PageLoadEvent();
        }

        /// <summary>
        /// Starts the form blank, not dirty and with printing enabled, then builds the column
        /// bindings. The whole setup sits in one try block, so an exception at any step skips every
        /// later step and is only logged.
        /// </summary>
        public void PageLoadEvent()
        {
            try
            {
                clsDataManager clsDataMangerObj = new clsDataManager();

                EventMng.mvarMenuName = mvarMenuName;

                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                EventMng.IsDirty = false;
                clsEventManager.IsPrintEnable = true;

                EventMng.HasDept = true;
                EventMng.HasOrg = true;
                EventMng.HasLng = false;
                // Int16.Parse throws if the cached LngId is missing or not a whole number; the
                // catch below then logs it, and none of the bindings after this line get
                // registered.
                EventMng.DataControls.LngId = Int16.Parse(AppGlobel.Cache["LngId"].ToString());
                EventMng.DataControls.LastControlName = "txtRemark_Guj";
                EventMng.DataControls.FirstControlName = "txtLCNo";
                EventMng.DataControls.SearchGridName = "FindGridView";
                EventMng.DataControls.TableRowIDField = "LcId";
                // Names the table and key column the event manager works with; TableRowIDField
                // matches the LcId column that the hidden txtLCID box is bound to.
                EventMng.DataControls.MainTable = "LcEngGuj";

                clsDataMangerObj.TableRowIDField = "LcId";

                #region ---- Setting Formats For Controls in Data Manager

                clsDataMangerObj = new clsDataManager();
                // The hidden txtLCID box carries the row key; AfterAddNew fills it for new rows,
                // and PrintReport and the edit-mode duplicate check read it.
                clsDataMangerObj.Add(txtLCID, "LcId", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(clsDataMangerObj);

                sErrorText = "Enter The Certificate Number";
                clsDataMangerObj = new clsDataManager();
                // The fourth argument is true only for the LcNo, LcDate, GrNo, StudentName_Eng and
                // SID bindings; every other entry in this list passes false.
                clsDataMangerObj.Add(txtLCNo, "LcNo", "", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(clsDataMangerObj);

                sErrorText = "Enter The Number Of LC Copy";
                clsDataMangerObj = new clsDataManager();
                clsDataMangerObj.Add(txtLcCopyNo, "LcCopyNo", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(clsDataMangerObj);

                sErrorText = "Enter The LC Date";
                clsDataMangerObj = new clsDataManager();
                clsDataMangerObj.Add(txtLcDate, "LcDate", "", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(clsDataMangerObj);

                sErrorText = "Enter The GR No";
                clsDataMangerObj = new clsDataManager();
                clsDataMangerObj.Add(txtGrNo, "GrNo", "", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(clsDataMangerObj);

                sErrorText = "Enter The Student Name in Engish";
                clsDataMangerObj = new clsDataManager();
                clsDataMangerObj.Add(txtStudentName_Eng, "StudentName_Eng", "", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(clsDataMangerObj);

                sErrorText = "Enter The Student Name in Gujarati";
                clsDataMangerObj = new clsDataManager();
                clsDataMangerObj.Add(txtStudentName_Guj, "StudentName_Guj", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(clsDataMangerObj);

                clsDataMangerObj = new clsDataManager();
                clsDataMangerObj.Add(txtMotherName_Eng, "MotherName_Eng", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(clsDataMangerObj);

                clsDataMangerObj = new clsDataManager();
                clsDataMangerObj.Add(txtMotherName_Guj, "MotherName_Guj", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(clsDataMangerObj);

                clsDataMangerObj = new clsDataManager();
                clsDataMangerObj.Add(txtReligion_Eng, "Religion_Eng", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(clsDataMangerObj);

                clsDataMangerObj = new clsDataManager();
                clsDataMangerObj.Add(txtReligion_Guj, "Religion_Guj", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(clsDataMangerObj);

                clsDataMangerObj = new clsDataManager();
                clsDataMangerObj.Add(txtCaste_Eng, "Caste_Eng", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(clsDataMangerObj);

                clsDataMangerObj = new clsDataManager();
                clsDataMangerObj.Add(txtCaste_Guj, "Caste_Guj", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(clsDataMangerObj);

                clsDataMangerObj = new clsDataManager();
                clsDataMangerObj.Add(txtSubCaste_Eng, "SubCaste_Eng", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(clsDataMangerObj);

                clsDataMangerObj = new clsDataManager();
                clsDataMangerObj.Add(txtSubCaste_Guj, "SubCaste_Guj", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(clsDataMangerObj);

                clsDataMangerObj = new clsDataManager();
                // The four date columns (BirthDate, AdmissionDate, DateOfLeaving and LcDate above)
                // are bound to MaskedTextBox controls with the 00/00/0000 mask, while the rest are
                // plain text boxes.
                clsDataMangerObj.Add(txtDateOfBirth, "BirthDate", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(clsDataMangerObj);

                clsDataMangerObj = new clsDataManager();
                clsDataMangerObj.Add(txtBirthDateInWords_Eng, "BirthDateWord_Eng", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(clsDataMangerObj);

                clsDataMangerObj = new clsDataManager();
                clsDataMangerObj.Add(txtBirthDateInWords_Guj, "BirthDateWord_Guj", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(clsDataMangerObj);

                clsDataMangerObj = new clsDataManager();
                clsDataMangerObj.Add(txtBirthPlace_Eng, "BirthPlace_Eng", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(clsDataMangerObj);

                clsDataMangerObj = new clsDataManager();
                clsDataMangerObj.Add(txtBirthPlace_Guj, "BirthPlace_Guj", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(clsDataMangerObj);

                clsDataMangerObj = new clsDataManager();
                clsDataMangerObj.Add(txtBirthTaluka_Eng, "BirthTaluka_Eng", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(clsDataMangerObj);

                clsDataMangerObj = new clsDataManager();
                clsDataMangerObj.Add(txtBirthTaluka_Guj, "BirthTaluka_Guj", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(clsDataMangerObj);

                clsDataMangerObj = new clsDataManager();
                clsDataMangerObj.Add(txtBirthDist_Eng, "BirthDist_Eng", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(clsDataMangerObj);

                clsDataMangerObj = new clsDataManager();
                clsDataMangerObj.Add(txtBirthDist_Guj, "BirthDist_Guj", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(clsDataMangerObj);

                clsDataMangerObj = new clsDataManager();
                clsDataMangerObj.Add(txtAdmissionDate, "AdmissionDate", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(clsDataMangerObj);

                clsDataMangerObj = new clsDataManager();
                clsDataMangerObj.Add(txtAdmissionStandard_Eng, "AdmissionStandard_Eng", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(clsDataMangerObj);

                clsDataMangerObj = new clsDataManager();
                clsDataMangerObj.Add(txtAdmissionStandard_Guj, "AdmissionStandard_Guj", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(clsDataMangerObj);

                clsDataMangerObj = new clsDataManager();
                clsDataMangerObj.Add(txtDateOfLeaving, "DateOfLeaving", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(clsDataMangerObj);

                clsDataMangerObj = new clsDataManager();
                clsDataMangerObj.Add(txtLeavingStandard_Eng, "LeavingStandard_Eng", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(clsDataMangerObj);

                clsDataMangerObj = new clsDataManager();
                clsDataMangerObj.Add(txtLeavingStandard_Guj, "LeavingStandard_Guj", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(clsDataMangerObj);

                clsDataMangerObj = new clsDataManager();
                clsDataMangerObj.Add(txtReasonOfLeaving_Eng, "ReasonOfLeaving_Eng", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(clsDataMangerObj);

                clsDataMangerObj = new clsDataManager();
                clsDataMangerObj.Add(txtReasonOfLeaving_Guj, "ReasonOfLeaving_Guj", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(clsDataMangerObj);

                clsDataMangerObj = new clsDataManager();
                clsDataMangerObj.Add(txtPreviousSchool_Eng, "PreviousSchool_Eng", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(clsDataMangerObj);

                clsDataMangerObj = new clsDataManager();
                clsDataMangerObj.Add(txtPreviousSchool_Guj, "PreviousSchool_Guj", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(clsDataMangerObj);

                clsDataMangerObj = new clsDataManager();
                clsDataMangerObj.Add(txtProgress_Eng, "Progress_Eng", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(clsDataMangerObj);

                clsDataMangerObj = new clsDataManager();
                clsDataMangerObj.Add(txtProgress_Guj, "Progress_Guj", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(clsDataMangerObj);

                clsDataMangerObj = new clsDataManager();
                clsDataMangerObj.Add(txtConduct_Eng, "Conduct_Eng", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(clsDataMangerObj);

                clsDataMangerObj = new clsDataManager();
                clsDataMangerObj.Add(txtConduct_Guj, "Conduct_Guj", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(clsDataMangerObj);

                clsDataMangerObj = new clsDataManager();
                clsDataMangerObj.Add(txtAttandance, "Attandance", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(clsDataMangerObj);

                clsDataMangerObj = new clsDataManager();
                clsDataMangerObj.Add(txtAttandanceOutOf, "AttandanceOutOf", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(clsDataMangerObj);

                clsDataMangerObj = new clsDataManager();
                clsDataMangerObj.Add(txtBankAccountNo, "BankAccountNo", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(clsDataMangerObj);

                clsDataMangerObj = new clsDataManager();
                clsDataMangerObj.Add(txtBankName_Eng, "BankName_Eng", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(clsDataMangerObj);

                clsDataMangerObj = new clsDataManager();
                clsDataMangerObj.Add(txtBankName_Guj, "BankName_Guj", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(clsDataMangerObj);

                clsDataMangerObj = new clsDataManager();
                clsDataMangerObj.Add(txtBankIFSCCode, "BankIFSCCode", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(clsDataMangerObj);

                clsDataMangerObj = new clsDataManager();
                clsDataMangerObj.Add(txtRemark_Eng, "LcRemark_Eng", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(clsDataMangerObj);

                clsDataMangerObj = new clsDataManager();
                clsDataMangerObj.Add(txtRemark_Guj, "LcRemark_Guj", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(clsDataMangerObj);

                sErrorText = "Enter The SID";
                clsDataMangerObj = new clsDataManager();
                // txtSID is invisible; txtGrNo_Leave fills it with the student's sId, and the
                // add-mode check in EventMng_Validate uses it to stop a second certificate for the
                // same student.
                clsDataMangerObj.Add(txtSID, "SID", "", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(clsDataMangerObj);
                #endregion

				#region ----- Setting Sort Property of All Controls ---------

				// The panels are identified by their control names as strings, which must match
				// the Name values given to the two panels in the designer.
				EventMng.MainFrameName = "MainPanel";
				EventMng.FindFrameName = "FindPanel";

				CommonObj.UpdateFormEditLock(this, false);	//*** Form is Lockable Or not ***

				// With KeyPreview on, the form sees key events before the focused control does.
				this.KeyPreview = true;

				CommonObj.ApplyColorScheme(this);		//** Update Color of Form

				AppGlobel.Cache.Insert("EventMng", EventMng);

				#endregion ----- Setting Sort Property of All Controls ---------

				// Hands the finished binding list over through a new MDIMain instance, so every
				// binding must be added before this call.
				MDIMain MDiObj = new MDIMain();
                MDiObj.passList(DCObj);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        #endregion --- Setup Panels and Grids


        #region --- Region For Implementing Interface Methods ---

        /// <summary>
        /// Refuses a new certificate while ModMain.gvarChangeYear is set; setting Cancel, Handled
        /// and Skip together is how every handler in this form reports a blocked action.
        /// </summary>
        public void EventMng_AddNew()
        {
            try
            {
                if(ModMain.gvarChangeYear == true)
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
        /// Prefills a new record. Both numbers come from DbConnectObj.GetMaxId, and any failure is
        /// logged, leaving the boxes as they were.
        /// </summary>
        public void EventMng_AfterAddNew()
        {
            try
            {
				// The certificate number is looked up only within the current department (deptId
				// filter), while LcId is looked up across the whole table with an empty filter, so
				// certificate numbers run per department and row ids run table-wide.
				txtLCNo.Text = DbConnectObj.GetMaxId("LcNo", "LcEngGuj", "deptId = " + AppGlobel.Cache["DeptId"].ToString()).ToString();
				txtLCID.Text = DbConnectObj.GetMaxId("LcId", "LcEngGuj", "").ToString();

                txtLcCopyNo.Text = "1";
                // "ddMMyyyy" yields eight digits with no separators, which the 00/00/0000 mask
                // places into its day, month and year slots. The invariant culture keeps the
                // digits plain whatever the user's regional settings. Both the certificate date
                // and the leaving date start as today.
                txtLcDate.Text = DateTime.Now.ToString("ddMMyyyy", System.Globalization.CultureInfo.InvariantCulture);
                txtDateOfLeaving.Text = DateTime.Now.ToString("ddMMyyyy", System.Globalization.CultureInfo.InvariantCulture);

                // Focus goes to the GR number because leaving that box is what fills the student
                // details.
                txtGrNo.Focus();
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
                //** do nothing
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Checks run in a fixed order and the first failure shows a message, sets the three flags,
        /// usually focuses the offending box and returns, so only one problem is reported per save
        /// attempt.
        /// </summary>
        public void EventMng_Validate()
        {
            try
            {
                string sqlstr = string.Empty;
				DataSet Ds = new DataSet();

				if (CommonObj.checknullstring(txtLCNo.Text) == "")
				{
					MessageBox.Show("Enter Certificate No !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					clsEventManager.Cancel = true;
					clsEventManager.Handled = true;
					clsEventManager.Skip = true;
					txtLCNo.Focus();
					return;
				}

				if (CommonObj.checknullstring(txtLcDate.Text) == "")
				{
					MessageBox.Show("Enter Certificate Date  !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					clsEventManager.Cancel = true;
					clsEventManager.Handled = true;
					clsEventManager.Skip = true;
					txtLcDate.Focus();
					return;
				}

				if (CommonObj.checknullstring(txtDateOfLeaving.Text) == "")
				{
					MessageBox.Show("Enter The Date Of Leaving  !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					clsEventManager.Cancel = true;
					clsEventManager.Handled = true;
					clsEventManager.Skip = true;
					txtDateOfLeaving.Focus();
					return;
				}

				// Compared only when both boxes have text, and only a larger attendance is
				// refused. For example, 200 out of 200 passes, 201 out of 200 is blocked, and 150
				// with an empty total is not checked.
				if ((CommonObj.checknullstring(txtAttandance.Text) != "") && (CommonObj.checknullstring(txtAttandanceOutOf.Text) != ""))
				{
					if (CommonObj.checknullint(txtAttandance.Text) > CommonObj.checknullint(txtAttandanceOutOf.Text))
					{
						MessageBox.Show("Attandance Must be Less Then the Total Days  !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						clsEventManager.Cancel = true;
						clsEventManager.Handled = true;
						clsEventManager.Skip = true;
						txtAttandance.Focus();
						return;
					}
				}

				// In add mode a student may have only one certificate. The sId lookup has no
				// department filter, so a certificate for that student anywhere in LcEngGuj blocks
				// the new one.
				if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
				{
					sqlstr = "Select sId From LcEngGuj where sId =" + CommonObj.checknullint(txtSID.Text);
					Ds = DbConnectObj.GetDataSet(sqlstr);

					if (CommonObj.Checknullds(Ds))
					{
						MessageBox.Show("Certificate Already Made !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						clsEventManager.Cancel = true;
						clsEventManager.Handled = true;
						clsEventManager.Skip = true;
						txtGrNo.Focus();
						return;
					}
				}

				if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
				{
					// In add mode the certificate number must be unused within the current
					// department; the same number under another deptId does not block the save.
					sqlstr = "select lcNo from LcEngGuj where lcNo = " + CommonObj.checknullint(txtLCNo.Text) + " and deptId = " + AppGlobel.Cache["DeptId"].ToString();
					Ds = DbConnectObj.GetDataSet(sqlstr);

					if (CommonObj.Checknullds(Ds))
					{
						MessageBox.Show("Certificate No Already Exist !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						clsEventManager.Cancel = true;
						clsEventManager.Handled = true;
						clsEventManager.Skip = true;
						return;
					}
				}

				if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
				{
					// In edit mode the row being edited is excluded by its lcId. Editing lcId 12
					// with lcNo 40 does not collide with itself, but another row with lcNo 40 in
					// the same department does.
					sqlstr = "select lcNo from LcEngGuj where lcNo = " + CommonObj.checknullint(txtLCNo.Text) + " and deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and lcId <> " + CommonObj.checknullint(txtLCID.Text);
					Ds = DbConnectObj.GetDataSet(sqlstr);

					if (CommonObj.Checknullds(Ds))
					{
						MessageBox.Show("Certificate No Already Exist !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						clsEventManager.Cancel = true;
						clsEventManager.Handled = true;
						clsEventManager.Skip = true;
						return;
					}
				}
            }
            catch (Exception ex)
            {
                // An exception during validation cancels the save as well as logging it; this is
                // the only catch in the form that passes true as the last ErrorLog argument.
                clsEventManager.Cancel = true;
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }

        }

        /// <summary>
        /// Records the activity, offers to print, and in quick-entry mode moves the toolbar
        /// straight on to the next record.
        /// </summary>
        public void EventMng_AfterSave()
        {
            try
            {
                ModMainObj.CreateModuleActivationSummaryUserLog("LcEngGuj", "", 279, 10);

				// Answering Yes prints through EventMng_PrintReport using the txtLCID value still
				// on the form.
				DialogResult Ds = MessageBox.Show("Print The Certificate Now ?? ", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

				if (Ds == DialogResult.Yes)
				{
					EventMng_PrintReport();
				}

				if (AccessFrom == "")
                {
                    // Quick entry applies only while AccessFrom is empty. After an add it switches
                    // to blank mode and triggers AddSave; after an edit it triggers Next. Cancel
                    // is set after the simulated click in both branches.
                    if (ModMain.gVarQuickEntryMode)
                    {
                        if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                        {
                            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                            MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                            // The throwaway ToolStripButton only carries the Name that
                            // toolStrip1_ItemClicked receives, standing in for a real toolbar
                            // click; the event args are passed as null.
                            ToolStripButton obj = new ToolStripButton();
                            obj.Name = "AddSave";
                            MDIMainObj.toolStrip1_ItemClicked(obj, null);
                            clsEventManager.Cancel = true;

                        }
                        else if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
                        {
                            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                            MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                            ToolStripButton obj = new ToolStripButton();
                            obj.Name = "Next";
                            MDIMainObj.toolStrip1_ItemClicked(obj, null);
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
        /// Editing is blocked during a year change in the same way as adding; the message text
        /// differs only in its punctuation.
        /// </summary>
        public void EventMng_Edit()
        {
            try
            {
                if(ModMain.gvarChangeYear == true)
                {
                    MessageBox.Show("Database Locked Due to Year Change !!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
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
        /// Unlike EventMng_AfterAddNew, this has no try block, so an exception from GetMaxId is not
        /// caught here.
        /// </summary>
        public void EventMng_GetAllMaxValue()
        {
            txtLCID.Text = DbConnectObj.GetMaxId("LcId", mvarMainTable, "").ToString();
        }

        /// <summary>
        /// Implements the EventMng_Save interface with no work of its own.
        /// </summary>
        public void EventMng_Save()
        {

        }

        /// <summary>
        /// In ModMain.ViewMode this exports the search grid; otherwise it opens the certificate
        /// report for the record on screen.
        /// </summary>
        public void EventMng_PrintReport()
        {
            try
            {
                if (ModMain.ViewMode)
                {
                    // Casts MdiParent to MDIMain to read the current UI label text; if the form
                    // has no MDI parent the cast gives null and the property access throws, which
                    // the catch logs.
                    ModMainObj.ExcelExport(FindGridView, ((MDIMain)MdiParent).CurrentUILabel.Text, false, false, "");
                }
                else
                {
					DataSet DS = new DataSet();
					                   
                    // Nothing happens, without any message, when txtLCID is empty or not above
                    // zero, for example on a blank form.
                    if (CommonObj.checknullint(txtLCID.Text) > 0)
					{
						string fileName = "";
						fileName = ModMain.gStrReportPath + @"reportUser\CERTI_ENG_GUJ_LC.rpt";

						CrystalReportForm frm = new CrystalReportForm();
						// The selection formula limits the report to one certificate; with LcId 57
						// it reads {LcEngGuj.lcid} =57. The report file is resolved under
						// ModMain.gStrReportPath in the reportUser folder.
						frm.GenerateRep(fileName, "{LcEngGuj.lcid} =" + txtLCID.Text, null, 0, null, null, null, false, false, "");
						frm.Show();
					}
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }

        }

        public void EventMng_ExitForm()
        {
            this.Close();
        }

        /// <summary>
        /// Clears Handled and Cancel so that a true value left by an earlier blocked action in this
        /// form is not seen while the find runs.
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
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        #endregion --- Interface Methods


        #region --- Leave Event -----


        /// <summary>
        /// Pulls a student's record by GR number within the current department and copies it into
        /// the form. Nothing happens when the box is empty; an unknown number clears the student
        /// fields.
        /// </summary>
        private void txtGrNo_Leave(object sender, EventArgs e)
		{
			try
            {
				if (CommonObj.checknullstring(txtGrNo.Text) != "")
				{
					DataSet DS = new DataSet();

					// The joins to studentotherdetails, both Standard aliases and mstReligion are
					// inner joins, so a student missing any of those rows is treated as not found.
					// Standard is the current standard, which fills the leaving standard, while
					// AST is the admission standard. Names are built from surname, name and
					// father's name, separated by two spaces.
					SSQL = "SELECT Student.sId,Student.stdId,surnameEng + '  ' + NameEng + '  ' + FatherEng AS StudentName_Eng,surname + '  ' + Name" +
						" + '  ' + Father AS StudentName_Guj, MotherEng AS MotherName_Eng,MotherName AS MotherName_Guj,mstReligion.cDesc As Religion,Caste,CastInEng," +
						" subcaste,SubCastInEng, birthdate,birthDateWord,birthPlace,birthTaluka,birthDist,SUID,APAARID,AdmissionDate, AST.stdCode AS AdmissionStd_Eng,AST.stdName AS AdmissionStd_Guj," +
						" Standard.stdCode AS CurrentStd_Eng,Standard.stdName AS CurrentStd_Guj, ReasonOfLeave,previousSchool,Progress,Conduct,attandance,attandanceOutOf," +
						" StudentBankAccountNo,StudentBankName,StudentBankBranch,studentotherdetails.IFSCCode,lcRemark,PENNo" +
						" FROM Student,studentotherdetails,Standard,Standard AS AST,mstReligion where grno = " + ToSqlNumber(txtGrNo.Text) + " and student.deptId = " 
						+ AppGlobel.Cache["DeptId"].ToString() + " AND Student.stdId = standard.stdId AND Student.AdmissionStandard = " +
						"AST.stdId AND Student.ReligionId = mstReligion.Id AND Student.sId = studentotherdetails.Sid ";

					DS = DbConnectObj.GetDataSet(SSQL);

					// Only the first returned row is used, even if several students share the GR
					// number in the department.
					if (CommonObj.Checknullds(DS))
					{
						// Columns held in a single language (religion, birth place, taluka,
						// district, leaving reason, previous school, progress, conduct, bank name
						// and remark) go to the English boxes when LngId is 1 and to the Gujarati
						// boxes otherwise. The opposite side keeps whatever it already held.
						if (CommonObj.checknullint(AppGlobel.Cache["LngId"]) == 1)
						{
							if (CommonObj.checknullstring(DS.Tables[0].Rows[0]["Religion"]) != "")
							{
								txtReligion_Eng.Text = DS.Tables[0].Rows[0]["Religion"].ToString();
							}
							else
							{
								txtReligion_Eng.Text = "";
							}
							if (CommonObj.checknullstring(DS.Tables[0].Rows[0]["birthPlace"]) != "")
							{
								txtBirthPlace_Eng.Text = DS.Tables[0].Rows[0]["birthPlace"].ToString();
							}
							else
							{
								txtBirthPlace_Eng.Text = "";
							}
							if (CommonObj.checknullstring(DS.Tables[0].Rows[0]["birthTaluka"]) != "")
							{
								txtBirthTaluka_Eng.Text = DS.Tables[0].Rows[0]["birthTaluka"].ToString();
							}
							else
							{
								txtBirthTaluka_Eng.Text = "";
							}
							if (CommonObj.checknullstring(DS.Tables[0].Rows[0]["birthDist"]) != "")
							{
								txtBirthDist_Eng.Text = DS.Tables[0].Rows[0]["birthDist"].ToString();
							}
							else
							{
								txtBirthDist_Eng.Text = "";
							}
							if (CommonObj.checknullstring(DS.Tables[0].Rows[0]["ReasonOfLeave"]) != "")
							{
								txtReasonOfLeaving_Eng.Text = DS.Tables[0].Rows[0]["ReasonOfLeave"].ToString();
							}
							else
							{
								txtReasonOfLeaving_Eng.Text = "";
							}
							if (CommonObj.checknullstring(DS.Tables[0].Rows[0]["previousSchool"]) != "")
							{
								txtPreviousSchool_Eng.Text = DS.Tables[0].Rows[0]["previousSchool"].ToString();
							}
							else
							{
								txtPreviousSchool_Eng.Text = "";
							}
							if (CommonObj.checknullstring(DS.Tables[0].Rows[0]["Progress"]) != "")
							{
								txtProgress_Eng.Text = DS.Tables[0].Rows[0]["Progress"].ToString();
							}
							else
							{
								txtProgress_Eng.Text = "";
							}
							if (CommonObj.checknullstring(DS.Tables[0].Rows[0]["Conduct"]) != "")
							{
								txtConduct_Eng.Text = DS.Tables[0].Rows[0]["Conduct"].ToString();
							}
							else
							{
								txtConduct_Eng.Text = "";
							}
							if (CommonObj.checknullstring(DS.Tables[0].Rows[0]["StudentBankName"]) != "")
							{
								txtBankName_Eng.Text = DS.Tables[0].Rows[0]["StudentBankName"].ToString();
							}
							else
							{
								txtBankName_Eng.Text = "";
							}
							if (CommonObj.checknullstring(DS.Tables[0].Rows[0]["lcRemark"]) != "")
							{
								txtRemark_Eng.Text = DS.Tables[0].Rows[0]["lcRemark"].ToString();
							}
							else
							{
								txtRemark_Eng.Text = "";
							}
						}
						else
						{
							if (CommonObj.checknullstring(DS.Tables[0].Rows[0]["Religion"]) != "")
							{
								txtReligion_Guj.Text = DS.Tables[0].Rows[0]["Religion"].ToString();
							}
							else
							{
								txtReligion_Guj.Text = "";
							}
							if (CommonObj.checknullstring(DS.Tables[0].Rows[0]["birthPlace"]) != "")
							{
								txtBirthPlace_Guj.Text = DS.Tables[0].Rows[0]["birthPlace"].ToString();
							}
							else
							{
								txtBirthPlace_Guj.Text = "";
							}
							if (CommonObj.checknullstring(DS.Tables[0].Rows[0]["birthTaluka"]) != "")
							{
								txtBirthTaluka_Guj.Text = DS.Tables[0].Rows[0]["birthTaluka"].ToString();
							}
							else
							{
								txtBirthTaluka_Guj.Text = "";
							}
							if (CommonObj.checknullstring(DS.Tables[0].Rows[0]["birthDist"]) != "")
							{
								txtBirthDist_Guj.Text = DS.Tables[0].Rows[0]["birthDist"].ToString();
							}
							else
							{
								txtBirthDist_Guj.Text = "";
							}
							if (CommonObj.checknullstring(DS.Tables[0].Rows[0]["ReasonOfLeave"]) != "")
							{
								txtReasonOfLeaving_Guj.Text = DS.Tables[0].Rows[0]["ReasonOfLeave"].ToString();
							}
							else
							{
								txtReasonOfLeaving_Guj.Text = "";
							}
							if (CommonObj.checknullstring(DS.Tables[0].Rows[0]["previousSchool"]) != "")
							{
								txtPreviousSchool_Guj.Text = DS.Tables[0].Rows[0]["previousSchool"].ToString();
							}
							else
							{
								txtPreviousSchool_Guj.Text = "";
							}
							if (CommonObj.checknullstring(DS.Tables[0].Rows[0]["Progress"]) != "")
							{
								txtProgress_Guj.Text = DS.Tables[0].Rows[0]["Progress"].ToString();
							}
							else
							{
								txtProgress_Guj.Text = "";
							}
							if (CommonObj.checknullstring(DS.Tables[0].Rows[0]["Conduct"]) != "")
							{
								txtConduct_Guj.Text = DS.Tables[0].Rows[0]["Conduct"].ToString();
							}
							else
							{
								txtConduct_Guj.Text = "";
							}
							if (CommonObj.checknullstring(DS.Tables[0].Rows[0]["StudentBankName"]) != "")
							{
								txtBankName_Guj.Text = DS.Tables[0].Rows[0]["StudentBankName"].ToString();
							}
							else
							{
								txtBankName_Guj.Text = "";
							}
							if (CommonObj.checknullstring(DS.Tables[0].Rows[0]["lcRemark"]) != "")
							{
								txtRemark_Guj.Text = DS.Tables[0].Rows[0]["lcRemark"].ToString();
							}
							else
							{
								txtRemark_Guj.Text = "";
							}
						}
						// From here the fields are filled the same way whatever the language,
						// because the query returns separate English and Gujarati columns for
						// names, caste, sub-caste and standards.
						if (CommonObj.checknullstring(DS.Tables[0].Rows[0]["sId"]) != "")
						{
							txtSID.Text = DS.Tables[0].Rows[0]["sId"].ToString();
						}
						else
						{
							txtSID.Text = "";
						}
						if (CommonObj.checknullstring(DS.Tables[0].Rows[0]["StudentName_Eng"]) != "")
						{
							txtStudentName_Eng.Text = DS.Tables[0].Rows[0]["StudentName_Eng"].ToString();
						}
						else
						{
							txtStudentName_Eng.Text = "";
						}
						if (CommonObj.checknullstring(DS.Tables[0].Rows[0]["MotherName_Eng"]) != "")
						{
							txtMotherName_Eng.Text = DS.Tables[0].Rows[0]["MotherName_Eng"].ToString();
						}
						else
						{
							txtMotherName_Eng.Text = "";
						}
						if (CommonObj.checknullstring(DS.Tables[0].Rows[0]["StudentName_Guj"]) != "")
						{
							txtStudentName_Guj.Text = DS.Tables[0].Rows[0]["StudentName_Guj"].ToString();
						}
						else
						{
							txtStudentName_Guj.Text = "";
						}
						if (CommonObj.checknullstring(DS.Tables[0].Rows[0]["MotherName_Guj"]) != "")
						{
							txtMotherName_Guj.Text = DS.Tables[0].Rows[0]["MotherName_Guj"].ToString();
						}
						else
						{
							txtMotherName_Guj.Text = "";
						}
						// Birth and admission dates are stored as numbers and turned into text by
						// VbFunction.NumberToDate; an empty result leaves the masked box blank.
						if (CommonObj.checknullstring(VbFunction.NumberToDate(CommonObj.checknullint(DS.Tables[0].Rows[0]["birthdate"]))) != "")
						{
							txtDateOfBirth.Text = CommonObj.checknullstring(VbFunction.NumberToDate(CommonObj.checknullint(DS.Tables[0].Rows[0]["birthdate"])));
						}
						else
						{
							txtDateOfBirth.Text = "";
						}
						// The date in words is produced only when a birth date was placed in the
						// box above, once for "Eng" and once for "Guj", both from the same stored
						// number.
						if (CommonObj.checknullstring(txtDateOfBirth.Text) != "")
						{
							txtBirthDateInWords_Eng.Text = CommonObj.checknullstring(NumberToWord.GetDateInWord(VbFunction.NumberToDate(CommonObj.checknullint(DS.Tables[0].Rows[0]["birthdate"])), "Eng"));
						}
						else
						{
							txtBirthDateInWords_Eng.Text = "";
						}
						if (CommonObj.checknullstring(txtDateOfBirth.Text) != "")
						{
							txtBirthDateInWords_Guj.Text = CommonObj.checknullstring(NumberToWord.GetDateInWord(VbFunction.NumberToDate(CommonObj.checknullint(DS.Tables[0].Rows[0]["birthdate"])), "Guj"));
						}
						else
						{
							txtBirthDateInWords_Guj.Text = "";
						}
						if (CommonObj.checknullstring(VbFunction.NumberToDate(CommonObj.checknullint(DS.Tables[0].Rows[0]["AdmissionDate"]))) != "")
						{
							txtAdmissionDate.Text = CommonObj.checknullstring(VbFunction.NumberToDate(CommonObj.checknullint(DS.Tables[0].Rows[0]["AdmissionDate"])));
						}
						else
						{
							txtAdmissionDate.Text = "";
						}
						if (CommonObj.checknullstring(DS.Tables[0].Rows[0]["Caste"]) != "")
						{
							txtCaste_Guj.Text = DS.Tables[0].Rows[0]["Caste"].ToString();
						}
						else
						{
							txtCaste_Guj.Text = "";
						}
						if (CommonObj.checknullstring(DS.Tables[0].Rows[0]["CastInEng"]) != "")
						{
							txtCaste_Eng.Text = DS.Tables[0].Rows[0]["CastInEng"].ToString();
						}
						else
						{
							txtCaste_Eng.Text = "";
						}
						if (CommonObj.checknullstring(DS.Tables[0].Rows[0]["SubCastInEng"]) != "")
						{
							txtSubCaste_Eng.Text = DS.Tables[0].Rows[0]["SubCastInEng"].ToString();
						}
						else
						{
							txtSubCaste_Eng.Text = "";
						}
						if (CommonObj.checknullstring(DS.Tables[0].Rows[0]["subcaste"]) != "")
						{
							txtSubCaste_Guj.Text = DS.Tables[0].Rows[0]["subcaste"].ToString();
						}
						else
						{
							txtSubCaste_Guj.Text = "";
						}
						if (CommonObj.checknullstring(DS.Tables[0].Rows[0]["AdmissionStd_Eng"]) != "")
						{
							txtAdmissionStandard_Eng.Text = DS.Tables[0].Rows[0]["AdmissionStd_Eng"].ToString();
						}
						else
						{
							txtAdmissionStandard_Eng.Text = "";
						}
						if (CommonObj.checknullstring(DS.Tables[0].Rows[0]["AdmissionStd_Guj"]) != "")
						{
							txtAdmissionStandard_Guj.Text = DS.Tables[0].Rows[0]["AdmissionStd_Guj"].ToString();
						}
						else
						{
							txtAdmissionStandard_Guj.Text = "";
						}
						if (CommonObj.checknullstring(DS.Tables[0].Rows[0]["CurrentStd_Eng"]) != "")
						{
							txtLeavingStandard_Eng.Text = DS.Tables[0].Rows[0]["CurrentStd_Eng"].ToString();
						}
						else
						{
							txtLeavingStandard_Eng.Text = "";
						}
						if (CommonObj.checknullstring(DS.Tables[0].Rows[0]["CurrentStd_Guj"]) != "")
						{
							txtLeavingStandard_Guj.Text = DS.Tables[0].Rows[0]["CurrentStd_Guj"].ToString();
						}
						else
						{
							txtLeavingStandard_Guj.Text = "";
						}
						// SUID, APAARID and PENNo go into labels that have no DCObj binding, so
						// they are shown for reference only and are not written back to LcEngGuj.
						if (CommonObj.checknullstring(DS.Tables[0].Rows[0]["SUID"]) != "")
						{
							txtSUID.Text = DS.Tables[0].Rows[0]["SUID"].ToString();
						}
						else
						{
							txtSUID.Text = "";
						}
						if (CommonObj.checknullstring(DS.Tables[0].Rows[0]["APAARID"]) != "")
						{
							txtApparId.Text = DS.Tables[0].Rows[0]["APAARID"].ToString();
						}
						else
						{
							txtApparId.Text = "";
						}
						if (CommonObj.checknullstring(DS.Tables[0].Rows[0]["PENNo"]) != "")
						{
							txtPENNo.Text = DS.Tables[0].Rows[0]["PENNo"].ToString();
						}
						else
						{
							txtPENNo.Text = "";
						}
						if (CommonObj.checknullstring(DS.Tables[0].Rows[0]["attandance"]) != "")
						{
							txtAttandance.Text = DS.Tables[0].Rows[0]["attandance"].ToString();
						}
						else
						{
							txtAttandance.Text = "";
						}
						if (CommonObj.checknullstring(DS.Tables[0].Rows[0]["attandanceOutOf"]) != "")
						{
							txtAttandanceOutOf.Text = DS.Tables[0].Rows[0]["attandanceOutOf"].ToString();
						}
						else
						{
							txtAttandanceOutOf.Text = "";
						}
						if (CommonObj.checknullstring(DS.Tables[0].Rows[0]["StudentBankAccountNo"]) != "")
						{
							txtBankAccountNo.Text = DS.Tables[0].Rows[0]["StudentBankAccountNo"].ToString();
						}
						else
						{
							txtBankAccountNo.Text = "";
						}
						if (CommonObj.checknullstring(DS.Tables[0].Rows[0]["IFSCCode"]) != "")
						{
							txtBankIFSCCode.Text = DS.Tables[0].Rows[0]["IFSCCode"].ToString();
						}
						else
						{
							txtBankIFSCCode.Text = "";
						}
					}
					else
					{
						// On an unknown GR number, Cancel is set and every student-derived field
						// is cleared, including the GR box itself, the hidden sId and the leaving
						// date that AfterAddNew prefilled. The certificate number, row id, copy
						// number and certificate date are left as they were.
						MessageBox.Show("Gr No Not Found !!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						clsEventManager.Cancel = true;
						txtGrNo.Focus();
						txtGrNo.Text = "";
						txtStudentName_Eng.Text = "";
						txtStudentName_Guj.Text = "";
						txtMotherName_Eng.Text = "";
						txtMotherName_Guj.Text = "";
						txtReligion_Eng.Text = "";
						txtReligion_Guj.Text = "";
						txtCaste_Eng.Text = "";
						txtCaste_Guj.Text = "";
						txtSubCaste_Eng.Text = "";
						txtSubCaste_Guj.Text = "";
						txtDateOfBirth.Text = "";
						txtBirthDateInWords_Eng.Text = "";
						txtBirthDateInWords_Guj.Text = "";
						txtBirthPlace_Eng.Text = "";
						txtBirthPlace_Guj.Text = "";
						txtBirthTaluka_Eng.Text = "";
						txtBirthTaluka_Guj.Text = "";
						txtBirthDist_Eng.Text = "";
						txtBirthDist_Guj.Text = "";
						txtSUID.Text = "";
						txtApparId.Text = "";
						txtPENNo.Text = "";
						txtAdmissionDate.Text = "";
						txtAdmissionStandard_Eng.Text = "";
						txtAdmissionStandard_Guj.Text = "";
						txtDateOfLeaving.Text = "";
						txtLeavingStandard_Eng.Text = "";
						txtLeavingStandard_Guj.Text = "";
						txtReasonOfLeaving_Eng.Text = "";
						txtReasonOfLeaving_Guj.Text = "";
						txtPreviousSchool_Eng.Text = "";
						txtPreviousSchool_Guj.Text = "";
						txtProgress_Eng.Text = "";
						txtProgress_Guj.Text = "";
						txtConduct_Eng.Text = "";
						txtConduct_Guj.Text = "";
						txtAttandance.Text = "";
						txtAttandanceOutOf.Text = "";
						txtBankAccountNo.Text = "";
						txtBankIFSCCode.Text = "";
						txtBankName_Eng.Text = "";
						txtRemark_Eng.Text = "";
						txtRemark_Guj.Text = "";
						txtSID.Text = "";
						return;
					}
				}
			}
			catch (Exception ex)
			{
				AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
			}
		}

		#endregion


		#region --- KeyDown Event ---


		/// <summary>
		/// F3 opens the student search dialog for the current department and takes the chosen GR
		/// number back from AppGlobel.Cache["GrNoDialog"].
		/// </summary>
		private void txtGrNo_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F3)
                {
                    // Copies the department into AppGlobel.gVarDeptId before the dialog opens, so
                    // the dialog has it available when it starts.
                    AppGlobel.gVarDeptId = CommonObj.checknullint(AppGlobel.Cache["DeptId"].ToString());

                    StudentSearch StudentSearchObj = new StudentSearch();
                    StudentSearchObj.ShowDialog();

                    if (AppGlobel.Cache["GrNoDialog"] != null)
                    {
                        if (!string.IsNullOrEmpty(AppGlobel.Cache["GrNoDialog"].ToString()))
                        {
                            txtGrNo.Text = AppGlobel.Cache["GrNoDialog"].ToString();
                            // Calls the Leave handler directly so the details load at once rather
                            // than waiting for focus to move; the handler does not use its sender
                            // or event args, so passing nulls is enough.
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
            catch (Exception)
            {
            }
        }

        #endregion ----- KeyDown Event ---


        #region --- KeyPress Event Format Settings ---

        /// <summary>
        /// Lets through control keys such as Backspace, digits and the decimal point, and drops
        /// every other character. Pasted text does not go through KeyPress, so it is not filtered
        /// here.
        /// </summary>
        private void txtGrNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && (e.KeyChar != '.'))
                e.Handled = true;
        }

		/// <summary>
		/// Same filter as txtGrNo_KeyPress, wired to both attendance boxes so they receive only
		/// digits and points before EventMng_Validate compares them.
		/// </summary>
		private void txtCommon_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && (e.KeyChar != '.'))
				e.Handled = true;
		}

		#endregion


		/// <summary>
		/// Turns user text into a plain numeric literal for the SQL strings. NumberStyles.Number
		/// accepts surrounding spaces, a sign, thousands separators and a point: " 7 " becomes "7"
		/// and "1,234" becomes "1234". Text that does not parse leaves value at zero, so "abc"
		/// becomes "0".
		/// </summary>
		private static string ToSqlNumber(string text)
		{
			decimal value;
			decimal.TryParse(text, NumberStyles.Number, CultureInfo.InvariantCulture, out value);
			return value.ToString(CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// Hands the cancel to MDIMain.FormEvent as the btnViewCancel toolbar action instead of
		/// closing the panel here.
		/// </summary>
		private void CacenlSearchButton_Click(object sender, EventArgs e)
        {
            MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewCancel, false, true);
        }

        /// <summary>
        /// Takes the LcId of the selected grid row and asks MDIMain to load it through the
        /// btnViewOk toolbar action.
        /// </summary>
        private void OkSearchButton_Click(object sender, EventArgs e)
        {
            try
            {
                long mvarSelectedRowID = 0;

                if (FindGridView.Rows.Count > 0)
                {
                    // Uses the row of the first selected cell; if no cell is selected the indexer
                    // throws and the catch logs it.
                    int idx = FindGridView.SelectedCells[0].RowIndex;
                    // Column 0 is the hidden LcId column that ArrangeFindGrid adds first. An empty
                    // cell makes long.Parse throw, which is logged, and a zero id is ignored
                    // below.
                    mvarSelectedRowID = long.Parse(FindGridView.Rows[idx].Cells[0].Value.ToString());

                    if (mvarSelectedRowID != 0)
                    {
                        EventMng.DataControls.SearchRowIDValue = mvarSelectedRowID.ToString();
                        MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewOk, false, true);
                    }
                }

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Double-clicking any cell does the same as pressing Ok, using the current selection
        /// rather than the clicked cell's arguments.
        /// </summary>
        private void FindGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (FindGridView.Rows.Count > 0)
                OkSearchButton_Click(null, null);
        }

        /// <summary>
        /// Rebuilds the six search-grid columns from scratch on each call, choosing the header
        /// texts by the cached LngId.
        /// </summary>
        private void ArrangeFindGrid()
        {
            try 
            {
                DataGridViewColumn dataGridViewColumn = new DataGridViewTextBoxColumn();

                // With auto-generation off, only the columns defined here appear, whatever extra
                // columns the bound table has.
                FindGridView.AutoGenerateColumns = false;
                FindGridView.Columns.Clear();

				// LngId "2" selects the alternate header texts; any other value uses the English
				// headers. Column names, bindings and widths are identical in both branches.
				if (AppGlobel.Cache["LngId"].ToString() == "2")
				{
					dataGridViewColumn = new DataGridViewTextBoxColumn();
					dataGridViewColumn.Name = "LcId";
					// DataPropertyName equals the column name, so each column binds to the
					// same-named field of the SearchButton_Click query: LcId, LcNo, Lcdate, GrNo,
					// StudentName_Eng and LeavingStandard_Eng.
					dataGridViewColumn.DataPropertyName = dataGridViewColumn.Name;
					dataGridViewColumn.HeaderText = "LcId";
					this.FindGridView.Columns.Add(dataGridViewColumn);
					dataGridViewColumn.Visible = false;

					dataGridViewColumn = new DataGridViewTextBoxColumn();
					dataGridViewColumn.Name = "LcNo";
					dataGridViewColumn.DataPropertyName = dataGridViewColumn.Name;
					dataGridViewColumn.HeaderText = "áëÔ.Öä.Ìï.";
					this.FindGridView.Columns.Add(dataGridViewColumn);

					dataGridViewColumn = new DataGridViewTextBoxColumn();
					dataGridViewColumn.Name = "Lcdate";
					dataGridViewColumn.DataPropertyName = dataGridViewColumn.Name;
					dataGridViewColumn.HeaderText = "ÈâÓä¼";
					this.FindGridView.Columns.Add(dataGridViewColumn);
					// The dd-MM-yyyy format takes effect only when the bound Lcdate value is a
					// date; a text value is shown as it arrives.
					dataGridViewColumn.DefaultCellStyle.Format = "dd-MM-yyyy";

					dataGridViewColumn = new DataGridViewTextBoxColumn();
					dataGridViewColumn.Name = "GrNo";
					dataGridViewColumn.DataPropertyName = dataGridViewColumn.Name;
					dataGridViewColumn.HeaderText = "‘.áâÓ.Ìï.";
					this.FindGridView.Columns.Add(dataGridViewColumn);

					dataGridViewColumn = new DataGridViewTextBoxColumn();
					dataGridViewColumn.Name = "StudentName_Eng";
					dataGridViewColumn.DataPropertyName = dataGridViewColumn.Name;
					dataGridViewColumn.HeaderText = "ãÕËâÉäúÌïç ÌâÑ";
					this.FindGridView.Columns.Add(dataGridViewColumn);

					dataGridViewColumn = new DataGridViewTextBoxColumn();
					dataGridViewColumn.Name = "LeavingStandard_Eng";
					dataGridViewColumn.DataPropertyName = dataGridViewColumn.Name;
					dataGridViewColumn.HeaderText = "ËíÓÇ";
					this.FindGridView.Columns.Add(dataGridViewColumn);
				}
				else
				{
					dataGridViewColumn = new DataGridViewTextBoxColumn();
					dataGridViewColumn.Name = "LcId";
					dataGridViewColumn.DataPropertyName = dataGridViewColumn.Name;
					dataGridViewColumn.HeaderText = "LcId";
					this.FindGridView.Columns.Add(dataGridViewColumn);
					dataGridViewColumn.Visible = false;

					dataGridViewColumn = new DataGridViewTextBoxColumn();
					dataGridViewColumn.Name = "LcNo";
					dataGridViewColumn.DataPropertyName = dataGridViewColumn.Name;
					dataGridViewColumn.HeaderText = "Lc No";
					this.FindGridView.Columns.Add(dataGridViewColumn);

					dataGridViewColumn = new DataGridViewTextBoxColumn();
					dataGridViewColumn.Name = "Lcdate";
					dataGridViewColumn.DataPropertyName = dataGridViewColumn.Name;
					dataGridViewColumn.HeaderText = "Lc Date";
					this.FindGridView.Columns.Add(dataGridViewColumn);
					dataGridViewColumn.DefaultCellStyle.Format = "dd-MM-yyyy";

					dataGridViewColumn = new DataGridViewTextBoxColumn();
					dataGridViewColumn.Name = "GrNo";
					dataGridViewColumn.DataPropertyName = dataGridViewColumn.Name;
					dataGridViewColumn.HeaderText = "Gr No";
					this.FindGridView.Columns.Add(dataGridViewColumn);

					dataGridViewColumn = new DataGridViewTextBoxColumn();
					dataGridViewColumn.Name = "StudentName_Eng";
					dataGridViewColumn.DataPropertyName = dataGridViewColumn.Name;
					dataGridViewColumn.HeaderText = "Student Name";
					this.FindGridView.Columns.Add(dataGridViewColumn);

					dataGridViewColumn = new DataGridViewTextBoxColumn();
					dataGridViewColumn.Name = "LeavingStandard_Eng";
					dataGridViewColumn.DataPropertyName = dataGridViewColumn.Name;
					dataGridViewColumn.HeaderText = "Standard";
					this.FindGridView.Columns.Add(dataGridViewColumn);
				}

                for (int i = 0; i < FindGridView.Columns.Count; i++)
                {
                    // Every cell uses the default English font, while headers use the optional
                    // font, in both language branches.
                    FindGridView.Columns[i].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName_English, (float)ModMain.gVarDefaultFontSize_English);
                    FindGridView.Columns[i].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, (float)ModMain.gVarDefaultFontOptionalSize);
                }

                CommonObj.ArrangeDatagrid(FindGridView);

                FindGridView.AllowUserToResizeRows = false;
                FindGridView.AllowUserToAddRows = false;
                FindGridView.AllowUserToDeleteRows = false;
                FindGridView.ReadOnly = true;

				// LcId is hidden again after the shared ArrangeDatagrid call. The visible widths
				// split 15/15/15/40/15 percent with integer division; on a 350-pixel grid that
				// gives 52, 52, 52, 140 and 52 pixels.
				FindGridView.Columns["LcId"].Visible = false;
				FindGridView.Columns["LcNo"].Width = FindGridView.Width * 15 / 100;
				FindGridView.Columns["Lcdate"].Width = FindGridView.Width * 15 / 100;
				FindGridView.Columns["GrNo"].Width = FindGridView.Width * 15 / 100;
				FindGridView.Columns["StudentName_Eng"].Width = FindGridView.Width * 40 / 100;
				FindGridView.Columns["LeavingStandard_Eng"].Width = FindGridView.Width * 15 / 100;
			}
			catch (Exception ex)
			{
				AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
			}
		}

		/// <summary>
		/// Builds the search query from whichever filter boxes hold text, always limited to the
		/// current department, and binds the result to the grid.
		/// </summary>
		private void SearchButton_Click(object sender, EventArgs e)
        {
            try
            {
                SSQL = "Select LcId,LcNo,dbo.fGetDateFromNumber(Lcdate) as Lcdate,GrNo,StudentName_Eng,LeavingStandard_Eng From LcEngGuj Where LcEngGuj.deptId = " + AppGlobel.Cache["DeptId"].ToString();

                // Each bound is added only when filled, so a single bound gives an open range. For
                // example, 10 and 20 give LcNo >= 10 and LcNo <= 20, while 10 alone gives LcNo >=
                // 10. ToSqlNumber turns unparsable input into 0.
                if (CommonObj.checknullstring(txtQLcno1.Text) != "")
                {
                    SSQL = SSQL + " and LcEngGuj.LcNo >= " + ToSqlNumber(txtQLcno1.Text);
                }

                if (CommonObj.checknullstring(txtQLcNo2.Text) != "")
                {
                    SSQL = SSQL + "  and LcEngGuj.LcNo <=  " + ToSqlNumber(txtQLcNo2.Text);
                }
				if (CommonObj.checknullstring(txtQgrno1.Text) != "")
				{
					SSQL = SSQL + " and LcEngGuj.GrNo >= " + ToSqlNumber(txtQgrno1.Text);
				}
				if (CommonObj.checknullstring(txtQgrno2.Text) != "")
				{
					SSQL = SSQL + " and LcEngGuj.GrNo <= " + ToSqlNumber(txtQgrno2.Text);
				}
				if (CommonObj.checknullstring(txtQName.Text) != "")
                {
                    // Name and standard match anywhere in the text. Single quotes are doubled so
                    // they stay inside the SQL literal: ab'c becomes '%ab''c%'.
                    SSQL = SSQL + "  and LcEngGuj.StudentName_Eng like '%" + txtQName.Text.Replace("'","''") + "%'";
                }
                if (CommonObj.checknullstring(txtqStandard.Text) != "")
                {
                    SSQL = SSQL + " and LeavingStandard_Eng like '%" + txtqStandard.Text.Replace("'", "''") + "%'";
                }

                // Results are ordered by certificate number, then date, then GR number.
                SSQL += " Order By LcEngGuj.LcNo,LcEngGuj.LcDate,LcEngGuj.GrNo ";

                System.Data.DataTable Ds = new System.Data.DataTable();
                Ds = DbConnectObj.GetDataSet(SSQL).Tables[0];

                // The first table of the result becomes the grid source, and ArrangeFindGrid's
                // columns pick their fields by DataPropertyName.
                FindGridView.DataSource = Ds;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
    }
}
