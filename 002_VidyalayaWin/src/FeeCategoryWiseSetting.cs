/*
 * Pushes fee changes onto existing per-student FEECHOICE records for a whole class at once.
 * Picking a standard enables the division combo and fills the fee grid from feeSetting joined to
 * mstFee. Picking a division or fee category refills the student grid with active students. The
 * user ticks fees and students, then Save, Total As Paid or Exemption As Remain pairs every ticked
 * student with every ticked fee, reads the matching FEECHOICE row and rewrites its amount or
 * exemption. The fields SSQL and ds are shared scratch state reused by those queries, and the
 * toolbar event interfaces route validate, print and exit commands into this form.
 */
using System;
using System.Data;
using System.Configuration;
using System.Drawing;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Windows.Forms;
using System.Collections.Generic;

namespace VidyalayaWin
{
    public partial class FeeCategoryWiseSetting : Form, EventAddNew, EventMng_AfterAddNew, EventMng_Validate, EventMng_Find, EventMng_AfterSave, EventMng_Save, EventMng_Edit, EventMng_GetAllMaxValue, EventMng_PrintReport, EventMng_ExitForm, EventMng_AfterViewOk
    {
        public string mvarMainTable = string.Empty;
        private string sErrorText = string.Empty;
        private string sErrorTextGuj = string.Empty;
        public string mvarMenuName = string.Empty;
        string ExistingBusRoot = string.Empty;
        string AccessFrom = string.Empty;
        /// <summary>
        /// Scratch buffer for every SQL statement in the class. Each method overwrites it before
        /// use, so its value between calls carries no meaning.
        /// </summary>
        string SSQL = string.Empty;
        List<clsDataManager> DCObj = new List<clsDataManager>();
        DbConnect DbConnectObj = new DbConnect();
        /// <summary>
        /// This is a separate MDIMain instance created with the form, not MdiParent.
        /// EventMng_AfterSave and CacenlSearchButton_Click call toolbar methods on this instance.
        /// </summary>
        MDIMain MDIMainObj = new MDIMain();
        ModMain ModMainObj = new ModMain();
        Common CommonObj = new Common();
        /// <summary>
        /// Each activation of the form stores this instance in AppGlobel.Cache under the key
        /// "EventMng".
        /// </summary>
        clsEventManager EventMng = new clsEventManager();
        AuditHelper AuditHelperObj = new AuditHelper();
        /// <summary>
        /// Shared DataSet. FillFeeGrid binds its first table to the fee grid, and the three update
        /// handlers later reassign this field for their FEECHOICE lookups. The grid keeps a
        /// reference to the table it was bound to, so those lookups never replace the fee rows on
        /// screen.
        /// </summary>
        DataSet ds = new DataSet();
        public FeeCategoryWiseSetting()
        {
            InitializeComponent();
        }
        private void FeeCategoryWiseSetting_Load(object sender, System.EventArgs e)
        {
            // Combos are loaded first, then the grid columns are built, and captions are switched
            // last. SetLabelCaption therefore overwrites the designer texts after everything else
            // exists.
            PageLoadEvent();
            ArrangeDetailGrid();
            SetLabelCaption();
        }
        private void FeeCategoryWiseSetting_Activated(object sender, System.EventArgs e)
        {
            try
            {
                MainPanel.BorderStyle = BorderStyle.FixedSingle;
                // Size and position are set explicitly on the next lines, whatever this call
                // applied to the panel beforehand.
                this.CommonObj.CenterMainFrame(MainPanel, this, null);
                // Panel geometry follows the form. For a form 1100 pixels wide, width is 1100 / 2
                // + 250 = 800 and left is 550 - 800 / 2 = 150, which centres it horizontally.
                // Integer division drops any odd pixel.
                MainPanel.Height = this.Height - 150;
                MainPanel.Width = (this.Width / 2) + 250;
                MainPanel.Left = (this.Width / 2) - (MainPanel.Width / 2);
                MainPanel.Top = 50;
                // Both grids' columns are cleared and rebuilt on every activation, not only at
                // load. Any column change made elsewhere at run time does not survive the form
                // being reactivated.
                ArrangeDetailGrid();
                // The insert runs on every activation, so the cache always holds the event manager
                // of the most recently activated instance of this form.
                AppGlobel.Cache.Insert("EventMng", EventMng);
                CommonObj.ApplyColorScheme(this);
            }
            catch (Exception ex)
            {
                // Failures here are logged through AuditHelper and the form stays open.
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }
        #region Custom Events
        public void PageLoadEvent()
        {
            try
            {
                FillCombo();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Only language id "2" swaps captions. For any other LngId the designer's English texts
        /// stay as they are. Both Select All buttons get the same caption, and so do both De-Select
        /// All buttons.
        /// </summary>
        void SetLabelCaption()
        {

            if (AppGlobel.Cache["LngId"].ToString() == "2")
            {
                StandardLabel.Text = "ËíÓÇ";
                DivisionLabel.Text = "Õ½ô";
                btnSelectAllStudent.Text = "ÍÖïÊ";
                BtnDeselectAll.Text = "ÌâÍÖïÊ";
                BtnSave.Text = "ÖëÕ";
                lblFeeCate.Text = "Îä »ëÃë½Óä";
                lblUpdate.Text = "áÍÅëÃ";
                BtnDeSelectAllStudent.Text = "ÌâÍÖïÊ";
                BtnSelectAll.Text = "ÍÖïÊ";
            }
        }
        private void FillCombo()
        {
            try
            {
                // Standards are limited to the department stored in the cache and ordered by
                // stdgrpNo. stdId is converted to nvarchar, so the combo values are strings.
                SSQL = "Select Convert(nvarchar(10),stdId) AS stdId,stdName from Standard where deptId = " + (AppGlobel.Cache["DeptId"].ToString()) + " order by stdgrpNo ";
                DbConnectObj.LoadDropDownListValuesWithQuery(CmbStandard, SSQL, "stdId", "stdName", "", 0, "", false);
                // Here the fee category combo takes codeno as its value.
                // CmbStandard_SelectedIndexChanged reloads it with ID as the value, and
                // FillStudentGrid compares FeeCategoryId against whichever value is current.
                SSQL = "select codeno,cDesc from mstfeecategory where lngid = " + AppGlobel.Cache["LngId"].ToString();
                DbConnectObj.LoadDropDownListValuesWithQuery(CmbFeeCat, SSQL, "Codeno", "cDesc", "", 0, "", false);

                // Item order is a contract: index 0 means apply fee amount and index 1 means apply
                // exemption in both cmbupdate_SelectedIndexChanged and BtnSave_Click. Both
                // language branches must add items in the same order. Items are appended, so a
                // second call would duplicate them.
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    cbofee.Items.Add("Îä Ó»Ñ");
                    cbofee.Items.Add("Îä ÑâÎä");
                }
                else
                {
                    cbofee.Items.Add("Fee Amount");
                    cbofee.Items.Add("Fee Exemption");
                }

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }
        #endregion

        private void CmbStandard_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The code treats index 0 as no standard, just like no selection. In that case
                // division is disabled and the method returns, leaving both grids and the division
                // list holding whatever they held before.
                if (CmbStandard.SelectedIndex <= 0)
                {
                    CmbDivision.Enabled = false;
                    return;
                }
                else
                {
                    CmbDivision.Enabled = true;
                }
                // Divisions are loaded only for the chosen standard and ordered by divOrder.
                SSQL = "Select Convert(Nvarchar(10),divId) As DivId,divName from Division where stdId = " + (CmbStandard.SelectedValue) + " order by divOrder";
                DbConnectObj.LoadDropDownListValuesWithQuery(CmbDivision, SSQL, "divId", "divName", "", 0, "", false);
                // From this point the fee category values are mstFeeCategory IDs instead of
                // codeno.
                SSQL = "Select ID,CDESC from mstFeeCategory where lngId = " + AppGlobel.Cache["LngId"];
                DbConnectObj.LoadDropDownListValuesWithQuery(CmbFeeCat, SSQL, "id", "cDesc", "", 0, "", false);
                // The fee grid is refreshed only here. Division and fee category changes rebuild
                // just the student grid.
                FillFeeGrid();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }
        private void CmbDivision_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            // Any division change, including a return to index 0, rebuilds the student grid.
            // FillStudentGrid drops the division filter when index 0 is selected.
            FillStudentGrid();
        }
        private void CmbFeeCat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same as for division: with index 0 the student list is not narrowed by fee category.
            FillStudentGrid();
        }
        #region Custom Events
        public void EventMng_AddNew()
        {
            try
            {
                // New entries are refused while ModMain.gvarChangeYear is set. Cancel, Handled and
                // Skip on clsEventManager are always set together, as in every refusal in this
                // class.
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
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }
        public void EventMng_AfterAddNew()
        {
            try
            {

            }
            catch
            {
            }
        }
        #endregion
        #region Custom Events
        public void EventMng_Validate()
        {
            try
            {
                // Validation requires a standard, a division and a fee category before anything is
                // written. The first missing one gets focus and the method stops there.
                if (CmbStandard.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select Standard !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    CmbStandard.Focus();
                    return;
                }
                if (CmbDivision.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select Division !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    CmbDivision.Focus();
                    return;
                }
                if (CmbFeeCat.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select Shift !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    CmbFeeCat.Focus();
                    return;
                }

                // The save runs from here, and the three flags are set even when it succeeds, so
                // the event manager sees Cancel, Handled and Skip in every outcome. BtnSave_Click
                // still applies its own checks and confirmation, including the cbofee selection.
                BtnSave_Click(this, EventArgs.Empty);
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
                // An exception also sets all three flags, so a failed validation never lets the
                // toolbar command continue.
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
            }
        }
        #endregion
        #region Custom Events
        public void EventMng_AfterSave()
        {
            try
            {
                // Quick-entry chaining happens only when AccessFrom is empty and
                // ModMain.gVarQuickEntryMode is on.
                if (AccessFrom == "")
                {
                    if (ModMain.gVarQuickEntryMode == true)
                    {
                        // In add mode the form is reset to blank and the toolbar handler is called
                        // with a throwaway ToolStripButton whose only setting is the Name
                        // "AddSave". Only Cancel is set afterwards, not Handled or Skip.
                        if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                        {
                            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                            MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                            ToolStripButton btn = new ToolStripButton();
                            btn.Name = "AddSave";
                            MDIMainObj.toolStrip1_ItemClicked(btn, null);
                            clsEventManager.Cancel = true;
                        }
                        else if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
                        {
                            // Edit mode resets in the same way but passes a button named "Next"
                            // instead.
                            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                            MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                            ToolStripButton btn = new ToolStripButton();
                            btn.Name = "Next";
                            MDIMainObj.toolStrip1_ItemClicked(btn, null);
                            clsEventManager.Cancel = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }
        #endregion
        #region Custom Events
        public void EventMng_Edit()
        {
            try
            {
                // Editing is refused while a year change is in progress, with the same three flags
                // as EventMng_AddNew.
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
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }
        #endregion
        #region Custom Events
        public void EventMng_GetAllMaxValue()
        {
        }
        #endregion
        #region Custom Events
        /// <summary>
        /// Left empty: this form's database writes happen in BtnSave_Click, BtnTotal_Click and
        /// BtnExemption_Click.
        /// </summary>
        public void EventMng_Save()
        {
        }
        #endregion
        #region Custom Events
        public void EventMng_PrintReport()
        {
            try
            {
                // Only the fee grid is exported, titled with the MDI parent's CurrentUILabel text.
                // The student grid is not included.
                ModMainObj.ExcelExport(DetailGrid_Fee, ((MDIMain)MdiParent).CurrentUILabel.Text, false, false, "");
            }
            catch (Exception ex)
            {
                // Unlike the other handlers in this class, this ErrorLog call passes true as its
                // last argument.
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, true);
            }
        }
        #endregion
        #region Custom Events
        public void EventMng_ExitForm()
        {
            this.Close();
        }
        #endregion
        #region Custom Events
        public void EventMng_Find()
        {
        }
        #endregion
        #region Custom Events
        public void EventMng_AfterViewOk()
        {
        }
        #endregion

        private void CacenlSearchButton_Click(object sender, EventArgs e)
        {
            this.MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewCancel, false, true);
        }

        private void FindGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
        }
        #region void FillFeeGrid()
        private void FillFeeGrid()
        {
            try
            {
                // Without a standard the method does nothing and the previous rows stay bound.
                if (CmbStandard.SelectedIndex > 0)
                {
                    // Choice is returned as 0, so every fee starts unticked. Comp and Amount come
                    // from feeSetting, and feesettingid is the key the update handlers match
                    // against FEECHOICE.feeSettingId. Only mstFee rows in the current LngId are
                    // joined.
                    SSQL = " select 0 as choice,mstfee.cDesc as FeeName,feeSetting.compulsory as Comp,feeSetting.Amount as Amount,feeSetting.FeesettingId as feesettingid" +
                           " from feeSetting,mstFee" +
                           " where feeSetting.FeeId = mstFee.Id " +
                           " AND feeSetting.stdId = " + CmbStandard.SelectedValue + "" +
                           " and mstFee.LngId = " + (AppGlobel.Cache["LngId"]) + " ";
                    // Reloading discards any amounts typed into the grid and any fee ticks. That
                    // is how choosing Fee Amount in cbofee restores the configured amounts.
                    ds = DbConnectObj.GetDataSet(SSQL);
                    DetailGrid_Fee.DataSource = ds.Tables[0];
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }
        #endregion

        #region void FillStudentGrid()
        private void FillStudentGrid()
        {
            try
            {
                if (CmbStandard.SelectedIndex > 0)
                {
                    // This local ds hides the shared field, so loading students leaves the field
                    // untouched.
                    DataSet ds = new DataSet();
                    if (CmbStandard.SelectedIndex > 0)
                    {

                        // Choice comes back as 1, so every student starts ticked, the opposite of
                        // the fee grid. Name is surname, name and father joined with single
                        // spaces.
                        SSQL = "select sid,rollno,1 as Choice,surname + ' ' +Name+ ' ' + Father as Name from Student inner join Standard on student.stdid=Standard.stdId inner join Division on Student.divId = division.divId";


                        // Only active students of the chosen standard are listed, and the standard
                        // id is compared as quoted text.
                        SSQL = SSQL + " Where STUDENT.ACTIVE = 1  and Standard.stdid = '" + CmbStandard.SelectedValue + "'";
                        // Division and fee category narrow the list only when a real item is
                        // selected. At index 0, students from all divisions or all categories are
                        // included.
                        if (CmbDivision.SelectedIndex > 0)
                        {
                            SSQL = SSQL + " and division.divid = '" + CmbDivision.SelectedValue + "'";
                        }
                        if (CmbFeeCat.SelectedIndex > 0)
                        {
                            SSQL = SSQL + " and FeeCategoryId = '" + CmbFeeCat.SelectedValue + "'";
                        }
                        SSQL = SSQL + " order by Rollno asc ";

                        ds = DbConnectObj.GetDataSet(SSQL);
                        DetailGrid_Student.DataSource = ds.Tables[0];
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }
        #endregion
        #region ArrangeDetailGrid()
        private void ArrangeDetailGrid()
        {
            try
            {
                //Student
                DataGridViewColumn dgvCol = new DataGridViewTextBoxColumn();
                // AutoGenerateColumns is off, so only the columns declared below appear. Each
                // column binds through DataPropertyName to the aliases in FillStudentGrid's query.
                DetailGrid_Student.AutoGenerateColumns = false;
                DetailGrid_Student.Columns.Clear();
                dgvCol = new DataGridViewTextBoxColumn();
                dgvCol = new DataGridViewTextBoxColumn();
                DataGridViewCheckBoxColumn dgvCheck = new DataGridViewCheckBoxColumn();

                // The two language branches build identical columns in the same order and differ
                // only in header text.
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    dgvCol = new DataGridViewTextBoxColumn();

                    dgvCol.Name = "Sid";
                    dgvCol.DataPropertyName = dgvCol.Name;
                    dgvCol.HeaderText = "Sid";
                    DetailGrid_Student.Columns.Add(dgvCol);

                    dgvCheck = new DataGridViewCheckBoxColumn();
                    dgvCheck.Name = "Choice";
                    dgvCheck.DataPropertyName = dgvCheck.Name;
                    dgvCheck.HeaderText = "ÍÖïÊ½ä";
                    DetailGrid_Student.Columns.Add(dgvCheck);

                    dgvCol = new DataGridViewTextBoxColumn();
                    dgvCol.Name = "RollNo";
                    dgvCol.DataPropertyName = dgvCol.Name;
                    dgvCol.HeaderText = "ÚâÁÓä Ìï.";
                    DetailGrid_Student.Columns.Add(dgvCol);

                    dgvCol = new DataGridViewTextBoxColumn();
                    dgvCol.Name = "Name";
                    dgvCol.DataPropertyName = dgvCol.Name;
                    dgvCol.HeaderText = "ÌâÑ";
                    DetailGrid_Student.Columns.Add(dgvCol);



                }
                else
                {
                    dgvCol = new DataGridViewTextBoxColumn();

                    dgvCol.Name = "Sid";
                    dgvCol.DataPropertyName = dgvCol.Name;
                    dgvCol.HeaderText = "Sid";
                    DetailGrid_Student.Columns.Add(dgvCol);

                    dgvCheck = new DataGridViewCheckBoxColumn();
                    dgvCheck.Name = "Choice";
                    dgvCheck.DataPropertyName = dgvCheck.Name;
                    dgvCheck.HeaderText = "Choice";
                    DetailGrid_Student.Columns.Add(dgvCheck);

                    dgvCol = new DataGridViewTextBoxColumn();
                    dgvCol.Name = "RollNo";
                    dgvCol.DataPropertyName = dgvCol.Name;
                    dgvCol.HeaderText = "RollNo";
                    DetailGrid_Student.Columns.Add(dgvCol);

                    dgvCol = new DataGridViewTextBoxColumn();
                    dgvCol.Name = "Name";
                    dgvCol.DataPropertyName = dgvCol.Name;
                    dgvCol.HeaderText = "Name";
                    DetailGrid_Student.Columns.Add(dgvCol);

                }

                for (int i = 0; i < DetailGrid_Student.Columns.Count; i++)
                {
                    // Cell text and header text get separate fonts from ModMain's default and
                    // optional settings. A new Font is created for every column.
                    DetailGrid_Student.Columns[i].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName, (float)ModMain.gVarDefaultFontSize);
                    DetailGrid_Student.Columns[i].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, (float)ModMain.gVarDefaultFontOptionalSize);
                }
                // The shared styling from Common is applied first. Every property set after this
                // line wins over anything that call set for the same property.
                CommonObj.ArrangeDatagrid(DetailGrid_Student);
                DetailGrid_Student.AllowUserToResizeRows = false;
                DetailGrid_Student.AllowUserToAddRows = false;
                DetailGrid_Student.AllowUserToDeleteRows = false;
                // The grid is editable, but Sid is hidden and Name and RollNo are read-only, so
                // Choice is the only column a user can change.
                DetailGrid_Student.ReadOnly = false;
                DetailGrid_Student.Columns["Sid"].Visible = false;
                DetailGrid_Student.Columns["Name"].ReadOnly = true;
                DetailGrid_Student.Columns["RollNo"].ReadOnly = true;

                // Widths are 20, 25 and 55 percent of the grid width. At the designer width of 442
                // that gives 88, 110 and 243 pixels after integer division.
                DetailGrid_Student.Columns["Choice"].Width = DetailGrid_Student.Width * 20 / 100;
                DetailGrid_Student.Columns["RollNo"].Width = DetailGrid_Student.Width * 25 / 100;
                DetailGrid_Student.Columns["Name"].Width = DetailGrid_Student.Width * 55 / 100;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
            // A separate try block, so a failure while building the student grid does not stop the
            // fee grid from being built.
            try
            {
                //Fee Grid
                DataGridViewColumn dgvCol = new DataGridViewTextBoxColumn();
                // Columns bind by DataPropertyName to the aliases in FillFeeGrid's query:
                // feesettingid, Choice, FeeName, Comp and Amount.
                DetailGrid_Fee.AutoGenerateColumns = false;
                DetailGrid_Fee.Columns.Clear();
                dgvCol = new DataGridViewTextBoxColumn();
                dgvCol = new DataGridViewTextBoxColumn();
                DataGridViewCheckBoxColumn dgvCheck = new DataGridViewCheckBoxColumn();

                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    dgvCol = new DataGridViewTextBoxColumn();

                    dgvCol.Name = "feesettingid";
                    dgvCol.DataPropertyName = dgvCol.Name;
                    dgvCol.HeaderText = "feesettingid";
                    DetailGrid_Fee.Columns.Add(dgvCol);

                    dgvCheck = new DataGridViewCheckBoxColumn();
                    dgvCheck.Name = "Choice";
                    dgvCheck.DataPropertyName = dgvCheck.Name;
                    dgvCheck.HeaderText = "ÍÖïÊ½ä";
                    DetailGrid_Fee.Columns.Add(dgvCheck);

                    dgvCol = new DataGridViewTextBoxColumn();
                    dgvCol.Name = "FeeName";
                    dgvCol.DataPropertyName = dgvCol.Name;
                    dgvCol.HeaderText = "Îä ÌâÑ";
                    DetailGrid_Fee.Columns.Add(dgvCol);

                    dgvCheck = new DataGridViewCheckBoxColumn();
                    dgvCheck.Name = "Comp";
                    dgvCheck.DataPropertyName = dgvCheck.Name;
                    dgvCheck.HeaderText = "ÎÓÂäÒâÈ";
                    DetailGrid_Fee.Columns.Add(dgvCheck);

                    dgvCol = new DataGridViewTextBoxColumn();
                    dgvCol.Name = "Amount";
                    dgvCol.DataPropertyName = dgvCol.Name;
                    dgvCol.HeaderText = "Ó»Ñ";
                    DetailGrid_Fee.Columns.Add(dgvCol);
                }
                else
                {
                    dgvCol = new DataGridViewTextBoxColumn();

                    dgvCol.Name = "feesettingid";
                    dgvCol.DataPropertyName = dgvCol.Name;
                    dgvCol.HeaderText = "feesettingid";
                    DetailGrid_Fee.Columns.Add(dgvCol);

                    dgvCheck = new DataGridViewCheckBoxColumn();
                    dgvCheck.Name = "Choice";
                    dgvCheck.DataPropertyName = dgvCheck.Name;
                    dgvCheck.HeaderText = "Choice";
                    DetailGrid_Fee.Columns.Add(dgvCheck);

                    dgvCol = new DataGridViewTextBoxColumn();
                    dgvCol.Name = "FeeName";
                    dgvCol.DataPropertyName = dgvCol.Name;
                    dgvCol.HeaderText = "FeeName";
                    DetailGrid_Fee.Columns.Add(dgvCol);

                    dgvCheck = new DataGridViewCheckBoxColumn();
                    dgvCheck.Name = "Comp";
                    dgvCheck.DataPropertyName = dgvCheck.Name;
                    dgvCheck.HeaderText = "Comp";
                    DetailGrid_Fee.Columns.Add(dgvCheck);

                    dgvCol = new DataGridViewTextBoxColumn();
                    dgvCol.Name = "Amount";
                    dgvCol.DataPropertyName = dgvCol.Name;
                    dgvCol.HeaderText = "Amount";
                    DetailGrid_Fee.Columns.Add(dgvCol);

                }

                // The loop bound is Count - 1, so the last column, Amount, keeps the fonts left by
                // the grid and Common.ArrangeDatagrid.
                for (int i = 0; i < (DetailGrid_Fee.Columns.Count) - 1; i++)
                {
                    DetailGrid_Fee.Columns[i].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName, (float)ModMain.gVarDefaultFontSize);
                    DetailGrid_Fee.Columns[i].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, (float)ModMain.gVarDefaultFontOptionalSize);
                }
                CommonObj.ArrangeDatagrid(DetailGrid_Fee);
                DetailGrid_Fee.AllowUserToResizeRows = false;
                DetailGrid_Fee.AllowUserToAddRows = false;
                DetailGrid_Fee.AllowUserToDeleteRows = false;
                // Choice, Comp and Amount stay editable, and feesettingid is hidden. Amount is
                // where the user types the new amount or exemption that BtnSave_Click applies.
                DetailGrid_Fee.ReadOnly = false;
                DetailGrid_Fee.Columns["feesettingid"].Visible = false;
                DetailGrid_Fee.Columns["FeeName"].ReadOnly = true;

                // At the designer width of 441 these shares of 20, 35, 20 and 25 percent give 88,
                // 154, 88 and 110 pixels.
                DetailGrid_Fee.Columns["Choice"].Width = DetailGrid_Fee.Width * 20 / 100;
                DetailGrid_Fee.Columns["FeeName"].Width = DetailGrid_Fee.Width * 35 / 100;
                DetailGrid_Fee.Columns["Comp"].Width = DetailGrid_Fee.Width * 20 / 100;
                DetailGrid_Fee.Columns["Amount"].Width = DetailGrid_Fee.Width * 25 / 100;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }
        #endregion

        private void DetailGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void BtnSelectAll_Click(object sender, EventArgs e)
        {

            try
            {
                // Ticks every fee row. Any error, such as a missing Choice column, is ignored
                // without a message.
                for (int i = 0; i <= DetailGrid_Fee.Rows.Count - 1; ++i)
                {
                    (DetailGrid_Fee.Rows[i].Cells["Choice"] as DataGridViewCheckBoxCell).Value = true;
                }
            }
            catch
            {
            }
        }
        private void BtnDeselectAll_Click(object sender, EventArgs e)
        {

            try
            {
                // Unticks every fee row, with errors ignored in the same way.
                for (int i = 0; i <= DetailGrid_Fee.Rows.Count - 1; ++i)
                {
                    (DetailGrid_Fee.Rows[i].Cells["Choice"] as DataGridViewCheckBoxCell).Value = false;
                }
            }
            catch
            {
            }
        }
        private void btnSelectAllStudent_Click(object sender, EventArgs e)
        {

            try
            {
                // Ticks every student row. Students are already ticked after each reload, so this
                // mainly restores the ticks after manual changes.
                for (int i = 0; i <= DetailGrid_Student.Rows.Count - 1; ++i)
                {
                    (DetailGrid_Student.Rows[i].Cells["Choice"] as DataGridViewCheckBoxCell).Value = true;
                }
            }
            catch
            {
            }
        }
        private void BtnDeSelectAllStudent_Click(object sender, EventArgs e)
        {

            try
            {
                // Unticks every student row, with errors ignored.
                for (int i = 0; i <= DetailGrid_Student.Rows.Count - 1; ++i)
                {
                    (DetailGrid_Student.Rows[i].Cells["Choice"] as DataGridViewCheckBoxCell).Value = false;
                }
            }
            catch
            {
            }
        }

        private void cmbupdate_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cbofee.SelectedIndex >= 0)
                {
                    // Exemption mode blanks every Amount cell so the user enters an exemption per
                    // fee rather than editing the configured amount.
                    if (cbofee.SelectedIndex == 1)
                    {
                        for (int i = 0; i <= DetailGrid_Fee.Rows.Count - 1; ++i)
                        {
                            DetailGrid_Fee.Rows[i].Cells["Amount"].Value = DBNull.Value;
                        }

                    }

                    // Amount mode reloads the fee grid from feeSetting. This restores the
                    // configured amounts and also resets every fee tick to 0.
                    if (cbofee.SelectedIndex == 0)
                    {
                        FillFeeGrid();
                    }

                }
            }
            catch
            {
            }
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the standard and the update type are checked here. EventMng_Validate checks
                // division and fee category before calling this method.
                if (CmbStandard.SelectedIndex <= 0)
                {

                    MessageBox.Show("Please Select Standard !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;

                }
                if (cbofee.SelectedIndex < 0)
                {

                    MessageBox.Show("Please Select Fee type !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;

                }
                // A single confirmation, defaulting to No, guards all writes.
                if (MessageBox.Show("Are You Sure To Apply Fee Setting??", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    // Every ticked student is paired with every ticked fee. With 30 students and 4
                    // fees ticked, this runs 120 FEECHOICE lookups and up to 120 updates, each a
                    // separate database call.
                    for (int j = 0; j <= DetailGrid_Student.Rows.Count - 1; ++j)
                    {
                        // A Choice cell that renders as empty text is skipped before its value is
                        // converted to bool.
                        if (DetailGrid_Student.Rows[j].Cells["Choice"].Value.ToString() != "")
                        {
                            if (Convert.ToBoolean(DetailGrid_Student.Rows[j].Cells["Choice"].Value))
                            {
                                for (int i = 0; i <= DetailGrid_Fee.Rows.Count - 1; ++i)
                                {
                                    if (DetailGrid_Fee.Rows[i].Cells["Choice"].Value.ToString() != "")
                                    {
                                        if (Convert.ToBoolean(DetailGrid_Fee.Rows[i].Cells["Choice"].Value))
                                        {
                                            SSQL = "SELECT FEECHOICE.* FROM FEECHOICE ";
                                            SSQL = SSQL + " WHERE sid = " + DetailGrid_Student.Rows[j].Cells["Sid"].Value + "";
                                            SSQL = SSQL + " and feeSettingId = " + DetailGrid_Fee.Rows[i].Cells["feesettingid"].Value + "";

                                            ds = DbConnectObj.GetDataSet(SSQL);

                                            // Nothing is written for a pair unless
                                            // CommonObj.Checknullds accepts the lookup result.
                                            // Only the first returned row is examined.
                                            if (CommonObj.Checknullds(ds))
                                            {
                                                Int64 iMonthlyNetFee = 0;
                                                Int64 Exemption = 0;
                                                // Only FEECHOICE rows whose Choice is "1" are
                                                // changed. All other rows are left as they are.
                                                if (ds.Tables[0].Rows[0]["Choice"].ToString() == "1")
                                                {
                                                    if (cbofee.SelectedIndex == 0) //Apply Fee Amount
                                                    {
                                                        // A new amount is applied only if it still covers
                                                        // what is settled. With exemption 200 and paid 500,
                                                        // an amount of 1000 passes because 700 <= 1000,
                                                        // while an amount of 600 is skipped without notice.
                                                        if (Convert.ToInt32(ds.Tables[0].Rows[0]["exemption"].ToString()) + Convert.ToInt32(ds.Tables[0].Rows[0]["paid"].ToString()) <= Convert.ToInt32(DetailGrid_Fee.Rows[i].Cells["Amount"].Value))
                                                        {
                                                            iMonthlyNetFee = Convert.ToInt32(DetailGrid_Fee.Rows[i].Cells["Amount"].Value);
                                                            SSQL = "Update FeeChoice set Amount = " + iMonthlyNetFee + " where sid= " + DetailGrid_Student.Rows[j].Cells["Sid"].Value + " and feeSettingId = " + DetailGrid_Fee.Rows[i].Cells["feesettingid"].Value + "";
                                                            DbConnectObj.GetDataSet(SSQL);

                                                        }


                                                    }
                                                    else if (cbofee.SelectedIndex == 1)//Apply Fee Exemption
                                                    {
                                                        // A new exemption is applied only if it fits the
                                                        // unpaid balance. With amount 1000 and paid 600, the
                                                        // balance is 400, so an exemption of 300 is written
                                                        // and 500 is skipped.
                                                        if (Convert.ToInt32(ds.Tables[0].Rows[0]["amount"].ToString()) - Convert.ToInt32(ds.Tables[0].Rows[0]["paid"].ToString()) >= Convert.ToInt32(DetailGrid_Fee.Rows[i].Cells["Amount"].Value))
                                                        {
                                                            Exemption = Convert.ToInt32(DetailGrid_Fee.Rows[i].Cells["Amount"].Value);
                                                            SSQL = "Update FeeChoice set  exemption = " + Exemption + " where sid= " + DetailGrid_Student.Rows[j].Cells["Sid"].Value + " and feeSettingId = " + DetailGrid_Fee.Rows[i].Cells["feesettingid"].Value + "";
                                                            DbConnectObj.GetDataSet(SSQL);
                                                        }


                                                    }

                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // The success message appears whenever the loops finish, even if no pair met
                    // the conditions.
                    MessageBox.Show("Fee Updated Successfully !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.None);
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void BtnTotal_Click(object sender, EventArgs e)
        {
            try
            {
                if (CmbStandard.SelectedIndex <= 0)
                {

                    MessageBox.Show("Please Select Standard !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;

                }

                // Two confirmations, both defaulting to No, must pass before anything is written.
                if (MessageBox.Show("Sure To Apply The Fee Setting ??", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    if (MessageBox.Show("It will Set The Total Fee As Paid Fee" + Environment.NewLine + "For Selected Student", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        for (int j = 0; j <= DetailGrid_Student.Rows.Count - 1; ++j)
                        {
                            if (DetailGrid_Student.Rows[j].Cells["Choice"].Value.ToString() != "")
                            {
                                if (Convert.ToBoolean(DetailGrid_Student.Rows[j].Cells["Choice"].Value))
                                {
                                    for (int i = 0; i <= DetailGrid_Fee.Rows.Count - 1; ++i)
                                    {
                                        if (DetailGrid_Fee.Rows[i].Cells["Choice"].Value.ToString() != "")
                                        {
                                            if (Convert.ToBoolean(DetailGrid_Fee.Rows[i].Cells["Choice"].Value))
                                            {
                                                SSQL = " SELECT FEECHOICE.* FROM FEECHOICE ";
                                                SSQL = SSQL + " WHERE sid = " + DetailGrid_Student.Rows[j].Cells["sid"].Value + "";
                                                SSQL = SSQL + " and feeSettingId = " + DetailGrid_Fee.Rows[i].Cells["feesettingid"].Value + "";
                                                ds = DbConnectObj.GetDataSet(SSQL);


                                                // Reset to 0 for every pair, so a value never
                                                // carries over from the previous fee.
                                                int iMonthlyTotalFee = 0;
                                                if (CommonObj.Checknullds(ds))
                                                {
                                                    if (Convert.ToInt32(ds.Tables[0].Rows[0]["Choice"].ToString()) == 1)
                                                    {
                                                        // Amount becomes paid plus exemption, so paid 700
                                                        // with exemption 300 gives 1000 and leaves nothing
                                                        // outstanding.
                                                        iMonthlyTotalFee = Convert.ToInt32(ds.Tables[0].Rows[0]["paid"].ToString()) + Convert.ToInt32(ds.Tables[0].Rows[0]["Exemption"].ToString());
                                                    }
                                                    // This update runs for every row found, so a
                                                    // FEECHOICE row whose Choice is not 1 gets an amount
                                                    // of 0.
                                                    SSQL = " Update feechoice set amount = " + iMonthlyTotalFee + " where sid= " + DetailGrid_Student.Rows[j].Cells["Sid"].Value + " and feeSettingId = " + DetailGrid_Fee.Rows[i].Cells["Feesettingid"].Value + "";
                                                    DbConnectObj.GetDataSet(SSQL);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        MessageBox.Show("Fee Updated Successfully !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.None);
                    }
                }

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void BtnExemption_Click(object sender, EventArgs e)
        {
            try
            {
                if (CmbStandard.SelectedIndex <= 0)
                {

                    MessageBox.Show("Please Select Standard !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;

                }
                // Guarded by the same pair of No-default confirmations as Total As Paid.
                if (MessageBox.Show("Sure To Apply The Fee Setting ??", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    if (MessageBox.Show("It will Set The Exemption Fee As Remain Fee" + Environment.NewLine + "For Selected Student", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        for (int j = 0; j <= DetailGrid_Student.Rows.Count - 1; ++j)
                        {
                            if (DetailGrid_Student.Rows[j].Cells["Choice"].Value.ToString() != "")
                            {
                                if (Convert.ToBoolean(DetailGrid_Student.Rows[j].Cells["Choice"].Value))
                                {
                                    for (int i = 0; i <= DetailGrid_Fee.Rows.Count - 1; ++i)
                                    {
                                        if (DetailGrid_Fee.Rows[i].Cells["Choice"].Value.ToString() != "")
                                        {
                                            if (Convert.ToBoolean(DetailGrid_Fee.Rows[i].Cells["Choice"].Value))
                                            {
                                                SSQL = " SELECT FEECHOICE.* FROM FEECHOICE ";
                                                SSQL = SSQL + " WHERE sid = " + DetailGrid_Student.Rows[j].Cells["sid"].Value + "";
                                                SSQL = SSQL + " and feeSettingId = " + DetailGrid_Fee.Rows[i].Cells["feesettingid"].Value + "";
                                                ds = DbConnectObj.GetDataSet(SSQL);


                                                // Reset to 0 for every pair before the row is read.
                                                int iMonthlyTotalFee = 0;
                                                if (CommonObj.Checknullds(ds))
                                                {
                                                    if (Convert.ToInt32(ds.Tables[0].Rows[0]["Choice"].ToString()) == 1)
                                                    {
                                                        // Exemption becomes amount minus paid, so amount
                                                        // 1000 with paid 700 gives 300 and brings the
                                                        // outstanding balance to zero.
                                                        iMonthlyTotalFee = Convert.ToInt32(ds.Tables[0].Rows[0]["Amount"].ToString()) - Convert.ToInt32(ds.Tables[0].Rows[0]["Paid"].ToString());
                                                    }
                                                    // As in BtnTotal_Click, this runs for every row
                                                    // found, so a row whose Choice is not 1 gets an
                                                    // exemption of 0.
                                                    SSQL = " Update feechoice set exemption = " + iMonthlyTotalFee + " where sid= " + DetailGrid_Student.Rows[j].Cells["Sid"].Value + " and feeSettingId = " + DetailGrid_Fee.Rows[i].Cells["Feesettingid"].Value + "";
                                                    DbConnectObj.GetDataSet(SSQL);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        MessageBox.Show("Exemption Updated Successfully!!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.None);
                    }
                }

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Handling DataError, even with an empty body, stops DataGridView from showing its default
        /// error dialog when a cell value cannot be converted.
        /// </summary>
        private void DetailGrid_Fee_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }

        /// <summary>
        /// Same suppression for the student grid.
        /// </summary>
        private void DetailGrid_Student_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }
    }
}
