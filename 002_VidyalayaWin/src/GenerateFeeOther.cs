/*
 * Runs a fee generation screen. Choosing a standard fills the division and fee lists, and choosing
 * a division loads that division's students into a grid with a tick column. Buttons then create,
 * recompute, discount, re-date, renumber or delete fee records within the chosen scope. Every
 * database step is an SQL string built in the shared SSQL field and run through DbConnectObj, with
 * the standard, division and fee combo selections used as filters, where index 0 means nothing is
 * chosen. Two configuration values read at load decide whether generation goes through a stored
 * procedure and whether RTE students are included. The form also answers the toolbar event
 * manager's callbacks, mostly by blocking add and edit during a year change and by exporting the
 * grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Brimeria.VidyalayaWinFramework;

namespace VidyalayaWin
{
    public partial class GenerateFee : Form, EventAddNew, EventMng_AfterAddNew, EventMng_Validate, EventMng_Find, EventMng_AfterSave, EventMng_Save, EventMng_Edit, EventMng_GetAllMaxValue, EventMng_PrintReport, EventMng_ExitForm, EventMng_AfterViewOk
    {

        #region " Variables / Objects "
        public string mvarMainTable = String.Empty;
        private String sErrorText = String.Empty, sErrorTextGuj = String.Empty;
        public String mvarMenuName = "";
        private String ExistingBusRoot = "";
        /// <summary>
        /// Compared with an empty string in EventMng_AfterSave; only an empty value lets the
        /// quick-entry toolbar chaining run there.
        /// </summary>
        string AccessFrom = "";
        /// <summary>
        /// Single query buffer shared by every method. Each step overwrites it before running, so a
        /// query built in one method must be sent before calling another method that also writes
        /// it, as BtnUpdateFee_Click does before looping over updateFeeAmount.
        /// </summary>
        private String SSQL = "";
        private List<clsDataManager> DCObj = new List<clsDataManager>();
        private DbConnect DbConnectObj = new DbConnect();
        private MDIMain MDIMainObj = new MDIMain();
        private ModMain ModMainObj = new ModMain();
        private Common CommonObj = new Common();
        /// <summary>
        /// The event manager this form publishes into the application cache on each activation. The
        /// toolbar callbacks below signal it through the static Cancel, Handled and Skip flags on
        /// clsEventManager, not through this instance.
        /// </summary>
        private clsEventManager EventMng = new clsEventManager();
        private AuditHelper AuditHelperObj = new AuditHelper();
        /// <summary>
        /// Shared data set reused by PageLoadEvent, FillGrid and BtnUpdate_Click. The grid binds to
        /// the DataTable object itself, so giving this field a new data set later doesn't change
        /// what the grid shows.
        /// </summary>
        DataSet ds = new DataSet();
        /// <summary>
        /// Set once in PageLoadEvent from configuration. A value of 1 reveals and ticks
        /// chkExecuteSp, and after that the generate buttons consult the checkbox, not this field.
        /// </summary>
        int FeeGenerateUsingSP = 0;
        /// <summary>
        /// Also set once in PageLoadEvent. While it is 0, the row-by-row generate and regenerate
        /// paths add a filter that leaves out students whose IsRTE flag is set.
        /// </summary>
        int RTEStudentFeeGeneration = 0;
        #endregion
        #region " Constructors / Destructors "
        public GenerateFee()
        {
            // Only builds the designer controls; all data loading waits for the Load and Activated
            // events.
            InitializeComponent();
        }
        #endregion
        #region " Methods "
        private void GenerateFee_Load(object sender, EventArgs e)
        {
            // Load fires once per form instance, so the combos and both configuration flags are
            // read a single time and not refreshed on reactivation.
            PageLoadEvent();
        }
        private void GenerateFee_Activated(object sender, EventArgs e)
        {
            try
            {
                // Centers the panel first, then overrides its size and position from the form
                // size. Example: on a 1200 by 800 form the panel becomes 700 high and 700 wide
                // (1200/2 + 100), with left 600 - 350 = 250 and top 50.
                MainPanel.BorderStyle = BorderStyle.FixedSingle;
                CommonObj.CenterMainFrame(MainPanel, this, null);
                MainPanel.Height = this.Height - 100;
                MainPanel.Width = this.Width / 2 + 100;
                MainPanel.Left = this.Width / 2 - MainPanel.Width / 2;
                MainPanel.Top = 50;
                // Rebuilds the grid columns on every activation. ArrangeDetailGrid clears the
                // existing columns first, so repeated activations don't pile up duplicate columns.
                ArrangeDetailGrid();
                // Overwrites the cached EventMng entry, so after switching between child forms the
                // cache refers to this form's manager again.
                AppGlobel.Cache.Insert("EventMng", EventMng);
                // Puts the toolbar in blank-form mode and then enables only Exit and Help; the fee
                // actions on this screen sit on the form's own buttons.
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                MDIMainObj.EnableToolbarButtons("Exit,Help");
                CommonObj.ApplyColorScheme(this);
                CmbStandard.Focus();
            }
            catch (Exception ex)
            {
                // Layout or toolbar failures are logged and swallowed, which leaves the form open
                // in whatever state it had reached.
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        void SetLabelCaption()
        {
            // When the cached language id is 2, the captions below replace the designer text. Any
            // other id keeps the designer captions unchanged.
            if (Convert.ToString(AppGlobel.Cache["LngId"]) == "2")
            {

                DivisionLabel.Text = "Õ½ú ÍÖïÊ »ÓÕí";
                StandardLabel.Text = "ËíÓÇ ÍÖïÊ »ÓÕïç";
                StudentLabel.Text = "ãÕËâÉäú ÍÖïÊ »ÓÕâ";
                BtnDeleteFee.Text = "Îä ÓÊ »ÓÕä";
                BtngenerateFee.Text = "Îä ÏÌâÕÕä";
                BtnreGenerateFee.Text = "Îä ÎÓä ÏÌâÕÕä";
                BtnSelectAll.Text = "ÍÖïÊ";
                BtnDeselectAll.Text = "Ìâ ÍÖïÊ";
                BtnUpdateFee.Text = "áÍÅëÃ Îä";
                LblGender.Text = "’Èä";
                LblDiscount.Text = "ÑâÎä";
                BtnUpdate.Text = "áÑÔ";
                lblFee.Text = "Îä";
                StandardLabel.Text = "ËíÓÇ ÍÖïÊ »ÓÕïç";

            }
        }
        public void PageLoadEvent()
        {
            try
            {
                // FillGrid binds nothing at this point unless both the standard and the division
                // already have a selection beyond index 0, so on a fresh form the grid stays empty
                // until a division is picked.
                FillCombo();
                FillGrid();
                SetLabelCaption();
                // Reads one configuration item by id. The CASE takes the department's own setup
                // value when the LEFT JOIN finds one and falls back to the master value otherwise,
                // so a department override wins over the default. The department id is
                // concatenated from the cache.
                SSQL = "select CASE WHEN CS.ItemValue IS NULL THEN C.ItemValue ELSE CS.ItemValue END AS ITEMVALUE from ConfigurationMaster C " +
                         "INNER JOIN ObjectCategory O ON O.CategoryCode = C.CategoryId " +
                         " INNER JOIN ConfigurationLevelMaster CM ON CM.Id = C.ConfigurationLevelId " +
                         " LEFT JOIN ConfigurationSetup CS ON CS.ConfigurationId = C.Id AND CS.SOURCEID= " + (AppGlobel.Cache["DeptId"]) + " WHERE " +
                         " C.Id = 10";
                ds = DbConnectObj.GetDataSet(SSQL);
                // Only row 0 is read. When Checknullds rejects the result, the flag stays 0, which
                // keeps the procedure checkbox hidden.
                if (CommonObj.Checknullds(ds))
                {
                    FeeGenerateUsingSP = CommonObj.checknullint(ds.Tables[0].Rows[0]["ITEMVALUE"]);
                }
                else
                {
                    FeeGenerateUsingSP = 0;
                }
                // Only the exact value 1 shows and pre-ticks the checkbox. The user can still
                // untick it to use the row-by-row path for the rest of the session.
                if (FeeGenerateUsingSP == 1)
                {
                    chkExecuteSp.Visible = true;
                    chkExecuteSp.Checked = true;
                }
                DataSet dsRTE = new DataSet();
                // Uses the same override rule, looked up by item key instead of id. Here isnull
                // turns an absent value into 0 inside the query itself.
                String SSQLRTE = " Select isnull(CASE WHEN CS.ItemValue IS NULL THEN C.ItemValue ELSE CS.ItemValue END,0) AS ITEMVALUE from ConfigurationMaster C " +
                         " INNER JOIN ObjectCategory O ON O.CategoryCode = C.CategoryId" +
                         " INNER JOIN ConfigurationLevelMaster CM ON CM.Id = C.ConfigurationLevelId" +
                         " LEFT JOIN ConfigurationSetup CS ON CS.ConfigurationId = C.Id" +
                         " AND CS.SOURCEID = " + (AppGlobel.Cache["DeptId"]) + " WHERE" +
                         " C.ItemKey = 'RTE Student Fee Generation'";
                dsRTE = DbConnectObj.GetDataSet(SSQLRTE);
                if (CommonObj.Checknullds(dsRTE))
                {
                    RTEStudentFeeGeneration = CommonObj.checknullint(dsRTE.Tables[0].Rows[0]["ITEMVALUE"]);
                }
                else
                {
                    RTEStudentFeeGeneration = 0;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }

        }
        private void FillCombo()
        {
            try
            {
                // Standards of the department come back in stdgrpNo order, and the id is converted
                // to nvarchar in SQL. That value is later concatenated straight into other queries
                // through SelectedValue.
                SSQL = "Select Convert(nvarchar(10),stdId) AS stdId,stdName from Standard where deptId = " + (AppGlobel.Cache["DeptId"]) + " order by stdgrpNo ";
                DbConnectObj.LoadDropDownListValuesWithQuery(CmbStandard, SSQL, "stdId", "stdName", "", 0, "", false);
                // The gender list is filtered by the cached language id, so the descriptions match
                // the current language.
                SSQL = "select id,cDesc from mstSex where lngId= " + Convert.ToString(AppGlobel.Cache["LngId"]);
                DbConnectObj.LoadDropDownListValuesWithQuery(CmbGender, SSQL, "id", "cDesc", "", 0, "", false);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        private void StandardComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Index 0 and -1 both count as no standard. The division combo is disabled and the
                // method returns early, while the division and fee lists keep whatever they last
                // held.
                if (CmbStandard.SelectedIndex <= 0)
                {
                    CmbDivision.Enabled = false;
                    return;
                }
                CmbDivision.Enabled = true;
                // Divisions of the chosen standard, sorted by divOrder.
                SSQL = "Select Convert(Nvarchar(10),divId) As DivId,divName from Division where stdId = " + CmbStandard.SelectedValue + " order by divOrder";
                DbConnectObj.LoadDropDownListValuesWithQuery(CmbDivision, SSQL, "divId", "divName", "", 0, "", false);

                // The fee list holds the standard's fee settings, with descriptions in the current
                // language taken from mstFee. Its values are feeSettingId, which the generate,
                // update and delete handlers compare with FeeChoice.FeeSettingId.
                SSQL = "select feeSettingId,cdesc from feeSetting,mstFee where feeSetting.feeId = mstFee.Id and feeSetting.stdId = " + CmbStandard.SelectedValue + " and mstFee.LngId = " + AppGlobel.Cache["LngId"] + "";
                DbConnectObj.LoadDropDownListValuesWithQuery(CmbFee, SSQL, "feeSettingId", "cDesc", "", 0, "", false);
                // Resets the grid's column layout after a standard change; the grid's data source
                // stays as it was until a division is picked.
                ArrangeDetailGrid();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        public void EventMng_AddNew()
        {
            try
            {
                // While the global year-change flag is set, the add request is refused and all
                // three event-manager flags are raised, which cancels the toolbar action.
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
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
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
        public void EventMng_Validate()
        {
            try
            {
                // Checks run in screen order (standard, division, then fee), so focus lands on the
                // first missing choice. Each failure sets Cancel, Handled and Skip before
                // returning.
                if (CmbStandard.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select Standard !!!","Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Hand);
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
                if (CmbFee.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select Fee !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    CmbFee.Focus();
                    return;
                }
                for (int i = 0; i < DetailGridView.Rows.Count; i++)
                {
                    SSQL = "UPDATE DPR SET Present = " + Convert.ToInt32(DetailGridView.Rows[i].Cells["Present"].Value) + " WHERE DprId = " + DetailGridView.Rows[i].Cells["DprId"].Value;
                    DbConnectObj.GetDataSet(SSQL);
                }
                // Even after a successful pass the three flags are raised, and the catch block
                // raises them too, so every path out of this method reports the request as
                // cancelled and handled.
                MessageBox.Show("GenerateFee Saved Successfully. !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
            }
        }
        public void EventMng_AfterSave()
        {
            try
            {
                // Chaining happens only when AccessFrom is empty and quick-entry mode is on;
                // otherwise AfterSave does nothing.
                if (AccessFrom == "")
                {
                    if (ModMain.gVarQuickEntryMode == true)
                    {
                        // In add mode the form returns to blank mode and a synthetic toolbar
                        // button named AddSave is passed to MDIMainObj's click handler. Cancel is
                        // then set on the event manager.
                        if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                        {
                            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                            MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                            ToolStripButton tlsTemp = new ToolStripButton();
                            tlsTemp.Name = "AddSave";
                            MDIMainObj.toolStrip1_ItemClicked(tlsTemp, null);
                            clsEventManager.Cancel = true;
                        }
                        else if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
                        {
                            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                            MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                            ToolStripButton tlsTemp = new ToolStripButton();
                            tlsTemp.Name = "Next";
                            MDIMainObj.toolStrip1_ItemClicked(tlsTemp, null);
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
        public void EventMng_Edit()
        {
            try
            {
                // Edit gets the same year-change lock as add, with the same three flags.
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
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        public void EventMng_GetAllMaxValue()
        {
        }
        public void EventMng_Save()
        {
        }
        public void EventMng_PrintReport()
        {
            try
            {
                // Exports DetailGridView to Excel, titled with the text of the MDI parent's
                // CurrentUILabel. The cast expects the form to be hosted as a child of MDIMain,
                // and any failure goes to ErrorLog with true as the last argument instead of the
                // false used elsewhere.
                ModMainObj.ExcelExport(DetailGridView, ((MDIMain)this.MdiParent).CurrentUILabel.Text, false, false, "");

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }
        public void EventMng_ExitForm()
        {
            this.Close();
        }
        public void EventMng_Find()
        {
        }
        public void EventMng_AfterViewOk()
        {
        }
        private void CacenlSearchButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Sends the view-cancel toolbar action through MDIMainObj; any exception is
                // swallowed.
                MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewCancel, false, true);
            }
            catch
            {

            }
        }
        private void FindGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void FillGrid()
        {
            try
            {
                // Runs only when both a standard and a division are chosen; otherwise the grid
                // keeps its current rows.
                if (CmbStandard.SelectedIndex > 0 && CmbDivision.SelectedIndex > 0)
                {
                    // Loads the division's students in fee card order. The Name expression comes
                    // from ModMain.gVarFullNameFormatString and is inserted into the select list
                    // as SQL, so it must be a valid expression over the student table.
                    SSQL = "select sId,fEEcARDno, " + ModMain.gVarFullNameFormatString + "  as Name from student where divId = " + (CmbDivision.SelectedValue) + " order by fEEcARDno ";
                    ds = DbConnectObj.GetDataSet(SSQL);
                    // Binding the grid to this table is what fills the hidden Sid column that the
                    // delete handler reads per ticked row.
                    DetailGridView.DataSource = ds.Tables[0];
                }

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        private void ArrangeDetailGrid()
        {
            try
            {
                DataGridViewColumn dgvColumn = new DataGridViewTextBoxColumn();
                // AutoGenerateColumns is switched off before the clear, so only the four columns
                // built below appear, whatever the bound table contains.
                DetailGridView.AutoGenerateColumns = false;
                DetailGridView.Columns.Clear();
                DataGridViewCheckBoxColumn dgvCheckColumn;

                // Both branches build the same four columns with the same names (Sid, Choice,
                // FeeCardNo and Name) and differ only in header text. Other handlers read cells by
                // these names, so the names must stay identical in both branches.
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {

                    dgvCheckColumn = new DataGridViewCheckBoxColumn();

                    dgvColumn = new DataGridViewTextBoxColumn();
                    dgvColumn.Name = "Sid";
                    dgvColumn.DataPropertyName = dgvColumn.Name;
                    dgvColumn.HeaderText = "Sid";
                    DetailGridView.Columns.Add(dgvColumn);

                    dgvCheckColumn = new DataGridViewCheckBoxColumn();
                    // Choice is the tick column read by the select-all, deselect-all and delete
                    // handlers.
                    dgvCheckColumn.Name = "Choice";
                    dgvCheckColumn.DataPropertyName = dgvCheckColumn.Name;
                    dgvCheckColumn.HeaderText = "ÍÖïÊ";
                    DetailGridView.Columns.Add(dgvCheckColumn);

                    dgvColumn = new DataGridViewTextBoxColumn();
                    dgvColumn.Name = "FeeCardNo";
                    dgvColumn.DataPropertyName = dgvColumn.Name;
                    dgvColumn.HeaderText = "Îä »âÅú ÌïÏÓ";
                    DetailGridView.Columns.Add(dgvColumn);

                    dgvColumn = new DataGridViewTextBoxColumn();
                    dgvColumn.Name = "Name";
                    dgvColumn.DataPropertyName = dgvColumn.Name;
                    dgvColumn.HeaderText = "ÌâÑ";
                    DetailGridView.Columns.Add(dgvColumn);

                }
                else
                {

                    dgvCheckColumn = new DataGridViewCheckBoxColumn();

                    dgvColumn = new DataGridViewTextBoxColumn();
                    dgvColumn.Name = "Sid";
                    dgvColumn.DataPropertyName = dgvColumn.Name;
                    dgvColumn.HeaderText = "Sid";
                    DetailGridView.Columns.Add(dgvColumn);

                    dgvCheckColumn = new DataGridViewCheckBoxColumn();
                    dgvCheckColumn.Name = "Choice";
                    dgvCheckColumn.DataPropertyName = dgvCheckColumn.Name;
                    dgvCheckColumn.HeaderText = "Choice";
                    DetailGridView.Columns.Add(dgvCheckColumn);

                    dgvColumn = new DataGridViewTextBoxColumn();
                    dgvColumn.Name = "FeeCardNo";
                    dgvColumn.DataPropertyName = dgvColumn.Name;
                    dgvColumn.HeaderText = "FeeCardNo";
                    DetailGridView.Columns.Add(dgvColumn);

                    dgvColumn = new DataGridViewTextBoxColumn();
                    dgvColumn.Name = "Name";
                    dgvColumn.DataPropertyName = dgvColumn.Name;
                    dgvColumn.HeaderText = "Name";
                    DetailGridView.Columns.Add(dgvColumn);
                }
                // Cell text uses the default font from ModMain globals, and headers use the
                // separate optional font and size.
                for (int i = 0; i < DetailGridView.Columns.Count; i++)
                {
                    DetailGridView.Columns[i].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize);
                    DetailGridView.Columns[i].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                }
                // CommonObj.ArrangeDatagrid runs before the settings below, so the visibility,
                // read-only and width values that follow override whatever it sets for those
                // columns.
                CommonObj.ArrangeDatagrid(DetailGridView);
                DetailGridView.AllowUserToResizeRows = false;
                DetailGridView.AllowUserToAddRows = false;
                DetailGridView.AllowUserToDeleteRows = false;
                // The grid as a whole stays editable so the Choice ticks can change; the two text
                // columns are locked one by one instead.
                DetailGridView.ReadOnly = false;

                // Sid is hidden but still bound, so the delete handler can read each row's student
                // id from it.
                DetailGridView.Columns["Sid"].Visible = false;
                DetailGridView.Columns["FeeCardNo"].ReadOnly = true;
                DetailGridView.Columns["Name"].ReadOnly = true;

                // Widths are integer percentages of the grid width. For a 581-pixel grid,
                // 581*25/100 gives 145 for Choice and for FeeCardNo, and 581*50/100 gives 290 for
                // Name, 580 in all because the division truncates.
                DetailGridView.Columns["Choice"].Width = (DetailGridView.Width * 25) / 100;
                DetailGridView.Columns["FeeCardNo"].Width = (DetailGridView.Width * 25) / 100;
                DetailGridView.Columns["Name"].Width = (DetailGridView.Width * 50) / 100;

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        private void btndSelectall_Click(object sender, EventArgs e)
        {
        }
        private void button1_Click(object sender, EventArgs e)
        {
            this.EventMng_Find();
        }
        private void CmbDivision_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // A division change reloads the student rows; the columns built earlier stay in
                // place.
                FillGrid();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// With this handler attached, the grid raises binding errors here instead of showing its
        /// default error dialog. The empty body therefore consumes them silently.
        /// </summary>
        private void DetailGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }
        private void DetailGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {

        }
        private void BtnSelectAll_Click(object sender, EventArgs e)
        {
            try
            {
                // Sets every row's Choice cell to true. With no rows the loop doesn't run, and an
                // exception drops into the empty catch, leaving the earlier rows already ticked.
                for (int i = 0; i <= DetailGridView.Rows.Count - 1; i++)
                {
                    ((DataGridViewCheckBoxCell)DetailGridView.Rows[i].Cells["Choice"]).Value = true;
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
                // Mirror of select-all: every Choice cell becomes false, with the same silent
                // catch.
                for (int i = 0; i <= DetailGridView.Rows.Count - 1; i++)
                {
                    ((DataGridViewCheckBoxCell)DetailGridView.Rows[i].Cells["Choice"]).Value = false;
                }

            }
            catch
            {

            }
        }
        private void BtnDeleteFee_Click(object sender, EventArgs e)
        {
            try
            {
                // Deletion is refused outright while the year-change flag is set; unlike the
                // toolbar callbacks, no event-manager flags are involved.
                if (ModMain.gvarChangeYear == true)
                {
                    MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // The scope is chosen before any check. A division selection switches to division
                // mode, and any ticked row then switches to student mode, so ticks beat a division
                // and a division beats the default standard mode.
                if (CmbDivision.SelectedIndex > 0) optDivision.Checked = true;
                long count = 0;
                for (int i = 0; i < DetailGridView.Rows.Count; i++)
                {
                    DataGridViewRow row = DetailGridView.Rows[i];
                    DataGridViewCheckBoxCell c = (DataGridViewCheckBoxCell)row.Cells["Choice"];
                    row = DetailGridView.Rows[i];
                    // This counting loop also turns null or empty Choice values into false. The
                    // student branch relies on that when it calls ToString on the same cells
                    // later.
                    if (c.Value == null || c.Value.ToString() == "") c.Value = false;
                    // A tick counts when its value prints as 1 or, ignoring case, TRUE. Example:
                    // three rows holding true, null and 1 give a count of 2, so student mode is
                    // selected.
                    if (c.Value.ToString() == "1" || c.Value.ToString().ToUpper() == "TRUE")
                    {
                        count++;
                    }
                }
                if (count > 0) optStudent.Checked = true;

                DataSet DSTemp = new DataSet();
                // Every scope follows the same order. It first looks for receipts in its scope and
                // stops if any exist, then asks for confirmation with No as the default button,
                // then deletes fee choices.
                if (optStandard.Checked == true)
                {
                    if (CmbStandard.SelectedIndex <= 0)
                    {
                        MessageBox.Show("Select The Standard !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        CmbStandard.Focus();
                        return;
                    }
                    // With no fee picked, all of the standard's fee choices are deleted, but only
                    // if the standard has no receipt at all.
                    if (CmbFee.SelectedIndex <= 0)
                    {
                        SSQL = "select feeReceiptId from FeeReceipt where  stdId = "
                            + CmbStandard.SelectedValue;
                        DSTemp = DbConnectObj.GetDataSet(SSQL);
                        if (CommonObj.Checknullds(DSTemp))
                        {
                            MessageBox.Show("Can Not Delete Receipt Is Made !!!"
                                + Environment.NewLine + "First Delete Receipt To Delete Fee !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                        if (MessageBox.Show("Delete The Fee Choice ? " + Environment.NewLine + "It will Permenantly Lost Data!! " + Environment.NewLine + "You Can Not Revert Back The Change !! ", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                            return;
                        DbConnectObj.GetDataSet("Delete feeChoice from feeChoice where stdId = "
                            + CmbStandard.SelectedValue);
                        ArrangeDetailGrid();
                    }
                    else
                    {
                        // With a fee picked, the receipt check narrows to receipts whose detail
                        // lines point at a choice of that fee setting, and the delete narrows to
                        // that setting's choices.
                        SSQL = " select FeeReceipt.feeReceiptId from FeeReceipt,FeeReceiptDetail,FeeChoice where " +
                        " feeReceipt.feeReceiptId = FeeReceiptDetail.FeeReceiptId " +
                        " and FeeReceiptDetail.FeeChoiceId = FeeChoice.FeeChoiceId " +
                        " and FeeReceipt.stdId = " + CmbStandard.SelectedValue + " and FeeChoice.FeeSettingId = " + CmbFee.SelectedValue;
                        DSTemp = DbConnectObj.GetDataSet(SSQL);
                        if (CommonObj.Checknullds(DSTemp))
                        {
                            MessageBox.Show("Can Not Delete Receipt Is Made !!!"
                                + Environment.NewLine + "First Delete Receipt To Delete Fee !!!",
                                "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                        if (MessageBox.Show("Delete The Fee Choice ? " + Environment.NewLine + "It will Permenantly Lost Data!! " + Environment.NewLine + "You Can Not Revert Back The Change !! ", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                            return;
                        DbConnectObj.GetDataSet("Delete feeChoice from feeChoice where stdId = "
                            + CmbStandard.SelectedValue + " and feeSettingId = " + CmbFee.SelectedValue);
                        ArrangeDetailGrid();
                    }
                }
                else if (optDivision.Checked == true)
                {
                    // Division scope needs both a standard and a division. Receipts are matched
                    // through the student table by sId, since the division lives on the student.
                    if (CmbStandard.SelectedIndex <= 0)
                    {
                        MessageBox.Show("Select The Standard !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        CmbStandard.Focus();
                        return;
                    }
                    if (CmbDivision.SelectedIndex <= 0)
                    {
                        MessageBox.Show("Select The Division !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        CmbDivision.Focus();
                        return;
                    }
                    if (CmbFee.SelectedIndex <= 0)
                    {
                        SSQL = "select feeReceiptId from FeeReceipt,STUDENT where "
                            + " FeeReceipt.sId = Student.sId "
                            + " and  student.divId = " + CmbDivision.SelectedValue;
                        DSTemp = DbConnectObj.GetDataSet(SSQL);
                        if (CommonObj.Checknullds(DSTemp))
                        {
                            MessageBox.Show("Can Not Delete Receipt Is Made !!!"
                                + Environment.NewLine + "First Delete Receipt To Delete Fee !!!",
                                "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                        if (MessageBox.Show("Delete The Fee Choice ? " + Environment.NewLine + "It will Permenantly Lost Data!! " + Environment.NewLine + "You Can Not Revert Back The Change !! ", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                            return;
                        // Deletes through a join to student, so every fee choice of every student
                        // in the division goes, whatever its fee setting.
                        DbConnectObj.GetDataSet("Delete feechoice from feeChoice,student "
                            + " where feechoice.sid = student.sId "
                            + " and student.divId = " + CmbDivision.SelectedValue);
                        ArrangeDetailGrid();
                    }
                    else
                    {
                        SSQL = "select FeeReceipt.feeReceiptId from FeeReceipt,STUDENT,FeeReceiptDetail,FeeChoice where "
                        + " FeeReceipt.sId = Student.sId "
                        + " and FeeReceipt.FeeReceiptId = FeeReceiptDetail.FeeReceiptId " +
                        " and FeeReceiptDetail.FeeChoiceId = FeeChoice.FeeChoiceId " +
                        " and  student.divId = " + CmbDivision.SelectedValue + " and FeeChoice.FeeSettingId = " + CmbFee.SelectedValue;
                        DSTemp = DbConnectObj.GetDataSet(SSQL);
                        if (CommonObj.Checknullds(DSTemp))
                        {
                            MessageBox.Show("Can Not Delete Receipt Is Made !!!"
                                + Environment.NewLine + "First Delete Receipt To Delete Fee !!!",
                                "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                        if (MessageBox.Show("Delete The Fee Choice ? " + Environment.NewLine + "It will Permenantly Lost Data!! " + Environment.NewLine + "You Can Not Revert Back The Change !! ", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                            return;
                        // Same join, restricted to the chosen fee setting after the narrower
                        // receipt check above.
                        DbConnectObj.GetDataSet("Delete feechoice from feeChoice,student "
                            + " where feechoice.sid = student.sId "
                            + " and student.divId = " + CmbDivision.SelectedValue + " and feeSettingId = " + CmbFee.SelectedValue);
                        ArrangeDetailGrid();
                    }
                }
                else
                {
                    // Student scope still requires a standard and a division, even though the rows
                    // to delete come from the ticks.
                    if (CmbStandard.SelectedIndex <= 0)
                    {
                        MessageBox.Show("Select The Standard !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        CmbStandard.Focus();
                        return;
                    }
                    if (CmbDivision.SelectedIndex <= 0)
                    {
                        MessageBox.Show("Select The Division !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        CmbDivision.Focus();
                        return;
                    }
                    // The first pass checks every ticked student for any receipt. One hit aborts
                    // the whole operation before anything is deleted.
                    for (int i = 0; i < DetailGridView.Rows.Count; i++)
                    {
                        DataGridViewRow row = DetailGridView.Rows[i];
                        DataGridViewCheckBoxCell c = (DataGridViewCheckBoxCell)row.Cells["Choice"];
                        if (c.Value.ToString() == "") c.Value = false;
                        if (c.Value.ToString() == "1" || c.Value.ToString().ToUpper() == "TRUE")
                        {
                            SSQL = "select feeReceiptId from FeeReceipt where  sId = "
                                + DetailGridView.Rows[i].Cells["Sid"].Value.ToString();
                            DSTemp = DbConnectObj.GetDataSet(SSQL);
                            if (CommonObj.Checknullds(DSTemp))
                            {
                                MessageBox.Show("Can Not Delete Receipt Is Made !!!"
                                    + Environment.NewLine + "First Delete Receipt To Delete Fee !!!",
                                    "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return;
                            }
                        }
                    }
                    // Confirmation is asked once for all ticked students, after every receipt
                    // check has passed.
                    if (MessageBox.Show("Delete The Fee Choice ? " + Environment.NewLine + "It will Permenantly Lost Data!! " + Environment.NewLine + "You Can Not Revert Back The Change !! "
                        , "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                        return;
                    for (int i = 0; i < DetailGridView.Rows.Count; i++)
                    {
                        DataGridViewRow row = DetailGridView.Rows[i];
                        DataGridViewCheckBoxCell c = (DataGridViewCheckBoxCell)row.Cells["Choice"];
                        if (c.Value.ToString() == "") c.Value = false;
                        if (c.Value.ToString() == "1" || c.Value.ToString().ToUpper() == "TRUE")
                        {
                            // For each ticked student, either all of that student's fee choices
                            // go, or only those of the chosen fee setting.
                            if (CmbFee.SelectedIndex <= 0)
                            {
                                DbConnectObj.GetDataSet("Delete feeChoice from feeChoice where sId = "
                                    + DetailGridView.Rows[i].Cells["Sid"].Value.ToString());
                            }
                            else
                            {
                                DbConnectObj.GetDataSet("Delete feeChoice from feeChoice where sId = "
                                    + DetailGridView.Rows[i].Cells["Sid"].Value.ToString() + " and FeeSettingId = " + CmbFee.SelectedValue);
                            }
                        }
                    }
                }
                // Rebuilds the columns and reports success for every scope that reaches this
                // point; branches that returned early never get here.
                ArrangeDetailGrid();
                MessageBox.Show("Feechoice Deleted !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        private void BtnUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                // A discount needs a standard and a fee. The division is optional and narrows the
                // student set when chosen.
                if (CmbStandard.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select Standard !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    CmbStandard.Focus();
                    return;
                }
                if (CmbFee.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select Fee !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    CmbFee.Focus();
                    return;
                }
                decimal Discount;
                // The text must be non-empty and parse as a plain decimal with an optional point
                // in the invariant culture, so signs, thousands separators and comma decimals are
                // rejected. The text itself, not the parsed Discount, is what goes into the SQL
                // below.
                if (TxtDiscount.Text == "" || !Decimal.TryParse(TxtDiscount.Text, NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out Discount))
                {
                    MessageBox.Show("Please Enter Discount !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    TxtDiscount.Focus();
                    return;
                }
                if (MessageBox.Show("Are You Sure To Update Discount", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    return;
                // Selects students of the department with the chosen gender.
                // CmbGender.SelectedValue is concatenated directly, so the query depends on a
                // gender being selected.
                SSQL = "select deptid,sid,stdId from student where deptId = " + (AppGlobel.Cache["DeptId"]) + " AND SexId= " + (CmbGender.SelectedValue) + "";
                if (CmbStandard.SelectedIndex > 0)
                {
                    SSQL = SSQL + " and student.stdId = " + CmbStandard.SelectedValue;
                }
                if (CmbDivision.SelectedIndex > 0)
                {
                    SSQL = SSQL + " and student.divid= " + CmbDivision.SelectedValue;
                }
                ds = DbConnectObj.GetDataSet(SSQL);
                for (int j = 0; j <= ds.Tables[0].Rows.Count - 1; j++)
                {
                    DataSet DSTemp = new DataSet();
                    if (CommonObj.Checknullds(ds))
                    {
                        // A choice qualifies only if it has enough unpaid balance: amount minus
                        // exemption minus paid minus the discount must stay at or above 0.
                        // Example: amount 5000, exemption 500, paid 3000 and discount 1000 leave
                        // 500, so it qualifies; a discount of 2000 would leave -500 and the
                        // student is skipped.
                        SSQL = "select feechoiceid from feechoice where feeSettingId = " + CmbFee.SelectedValue + " and sId = " + ds.Tables[0].Rows[j][1].ToString() + " and (Amount- exemption - paid - " + TxtDiscount.Text + " ) >= 0";

                        DSTemp = DbConnectObj.GetDataSet(SSQL);
                    }
                    // Only the first returned choice is updated. Its exemption grows by the
                    // discount, and EditDate and EditUser record the change, with the date stored
                    // through VbFunction.DateToNumber.
                    if (DSTemp.Tables[0].Rows.Count > 0)
                    {
                        SSQL = "Update FeeChoice Set exemption = exemption + " + (TxtDiscount.Text) + " "
                            + " , EditDate = '" + VbFunction.DateToNumber(System.DateTime.Now.ToString()) + "'"
                            + " , EditUser = " + (AppGlobel.Cache["UserCode"]) + " "
                            + " Where FeeChoiceId= " + (DSTemp.Tables[0].Rows[0][0].ToString()) + " ";
                        DbConnectObj.GetDataSet(SSQL);
                    }
                }
                MessageBox.Show("Fee Discount Updated !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        private void TxtDiscount_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Backspace, character code 8, always passes. Any other key passes only if its
                // single character parses as an integer, that is a digit; otherwise Handled stops
                // it reaching the box.
                if (e.KeyChar != 8)
                {
                    int i;
                    if (Int32.TryParse(e.KeyChar.ToString(), out i) == false)
                    {
                        e.Handled = true;
                    }
                }
            }
            catch
            {
            }
        }
        private void BtnUpdateLedgerNo_Click(object sender, EventArgs e)
        {
            try
            {
                // Walks each fee setting of the department and checks whether a ledger in the same
                // department has an l_no equal to its feeLedgerId.
                if (MessageBox.Show("Sure To Update the Ledger In Fee Setting ", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    return;
                DataSet ds = new DataSet();
                DataSet dsTemp = new DataSet();

                SSQL = "select FeesettingId, feeLedgerId from feeSetting where deptId = " + AppGlobel.Cache["DeptId"].ToString() + "";
                ds = DbConnectObj.GetDataSet(SSQL);
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    SSQL = "select l_id, l_no from ledgers where l_no = " + dr["feeLedgerId"].ToString() + " and deptId = " + AppGlobel.Cache["DeptId"].ToString() + "";
                    dsTemp = DbConnectObj.GetDataSet(SSQL);
                    if (dsTemp != null && dsTemp.Tables[0].Rows.Count > 0)
                    {
                        // For each match this update runs with the literal value 2, filtered only
                        // by department.
                        SSQL = " Update feeSetting set feeLedgerId = " + 2 + " Where deptId = " + AppGlobel.Cache["DeptId"].ToString() + "";
                        DbConnectObj.GetDataSet(SSQL);
                    }
                }
                MessageBox.Show("GenerateFee Updated !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        private void BtnUpdateFee_Click(object sender, EventArgs e)
        {
            // The progress form is created before the confirmation but shown only after Yes.
            // Declining returns without calling Show, while both the success path and the catch
            // close it.
            VidyalayaWin.Forms.BasicForm.frmProgressBar ProgObj = new VidyalayaWin.Forms.BasicForm.frmProgressBar("Fee Generating Please Wait...");
            try
            {
                if (MessageBox.Show("Sure To Update The Fee??", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    return;
                ProgObj.Show();
                ProgObj.StartPosition = FormStartPosition.CenterParent;
                ProgObj.Progressupdate();
                DataSet ds1 = new DataSet();
                // Fee choices of the department joined to their students, narrowed by whichever of
                // fee, standard and division are chosen. With none chosen, every choice in the
                // department is recomputed.
                SSQL = "select feeChoiceId from FeeChoice ,student  where FeeChoice.deptid = " + (AppGlobel.Cache["DeptId"]) + " and feeChoice.sid = student.sid ";
                if (CmbFee.SelectedIndex > 0)
                {
                    SSQL = SSQL + " and FeeChoice.feeSettingid = " + CmbFee.SelectedValue;
                }
                if (CmbStandard.SelectedIndex > 0)
                {
                    SSQL = SSQL + " and FeeChoice.stdid = " + CmbStandard.SelectedValue;
                }
                if (CmbDivision.SelectedIndex > 0)
                {
                    SSQL = SSQL + " and student.divId = " + CmbDivision.SelectedValue;
                }
                ds1 = DbConnectObj.GetDataSet(SSQL);
                ProgObj.Progressupdate();
                foreach (DataRow dr in ds1.Tables[0].Rows)
                {
                    ProgObj.Progressupdate();
                    // Each choice is recomputed on its own by updateFeeAmount. That call
                    // overwrites SSQL, which is fine here because the list query has already run.
                    updateFeeAmount(CommonObj.checknullint(dr["feeChoiceId"].ToString()));
                    ProgObj.Progressupdate();
                }
                ProgObj.Progressupdate();
                ProgObj.Close();
                MessageBox.Show("Fee Udpated !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                ProgObj.Close();
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        private void BtngenerateFee_Click(object sender, EventArgs e)
        {
            VidyalayaWin.Forms.BasicForm.frmProgressBar ProgObj = new VidyalayaWin.Forms.BasicForm.frmProgressBar("Fee Generating Please Wait...");
            try
            {
                if (MessageBox.Show("Sure To Generate The Fee ??", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    return;
                ProgObj.Show();
                ProgObj.StartPosition = FormStartPosition.CenterParent;
                ProgObj.Progressupdate();
                // The checkbox decides the path. Unticked builds fee choices row by row here;
                // ticked hands the job to FeeGenerateWithSP, which receives the standard and
                // division but no fee filter and no RTE setting from this form.
                if (!chkExecuteSp.Checked)
                {
                    DataSet dsStudent = new DataSet();
                    DataSet dsFeeSetting = new DataSet();
                    DataSet dsPickUp = new DataSet();
                    DataSet dsFeeSetting1 = new DataSet();
                    DataSet DSTemp = new DataSet();
                    // Only active students of the department, with the standard and division
                    // filters added when chosen.
                    SSQL = "select deptid,sid,stdId,AdmissionDate from student where Isnull(active,0) = 1 And deptId = " + (AppGlobel.Cache["DeptId"]) + "";
                    if (CmbStandard.SelectedIndex > 0)
                    {
                        SSQL = SSQL + " and student.stdId = " + CmbStandard.SelectedValue;
                    }
                    if (CmbDivision.SelectedIndex > 0)
                    {
                        SSQL = SSQL + " and student.divId = " + CmbDivision.SelectedValue;
                    }
                    // While the RTE setting is 0, students flagged IsRTE are left out of
                    // generation.
                    if (CommonObj.checknullint(RTEStudentFeeGeneration) == 0)
                    {
                        SSQL = SSQL + " and Isnull(Student.IsRTE,0) = 0 ";
                    }
                    dsStudent = DbConnectObj.GetDataSet(SSQL);
                    ProgObj.Progressupdate();
                    foreach (DataRow dr in dsStudent.Tables[0].Rows)
                    {
                        ProgObj.Progressupdate();
                        // For each student, takes the fee settings of that student's own standard,
                        // so even with no standard chosen each student only gets settings of their
                        // standard. A chosen fee narrows this to one setting.
                        SSQL = " select feeSetting.* from feeSetting  where feeSetting.stdId = " + dr["stdId"].ToString() + " and deptId = " + (AppGlobel.Cache["DeptId"]) + " ";
                        if (CmbFee.SelectedIndex > 0)
                        {
                            SSQL = SSQL + " and FeeSettingId = " + CmbFee.SelectedValue;
                        }
                        dsFeeSetting = DbConnectObj.GetDataSet(SSQL);
                        foreach (DataRow dr1 in dsFeeSetting.Tables[0].Rows)
                        {
                            ProgObj.Progressupdate();
                            SSQL = "select feeChoice.* from FeeChoice  where sid = " + dr["sid"].ToString() + " and feeSettingId = " + dr1["feeSettingId"].ToString() + " and deptId = " + AppGlobel.Cache["DeptId"].ToString() + "";
                            DSTemp = DbConnectObj.GetDataSet(SSQL);
                            // A choice is created only when the student has none for that setting.
                            // Running generation again therefore adds only the missing choices and
                            // leaves existing amounts to the pickup step below.
                            if (!CommonObj.Checknullds(DSTemp))
                            {
                                ProgObj.Progressupdate();
                                // The empty lookup result still carries the FeeChoice columns.
                                // Clear keeps that schema, so a single new row can be filled in
                                // and handed to InsertDT.
                                DSTemp.Clear();
                                DSTemp.Tables[0].Rows.Add();
                                // The new id comes from DbConnectObj.GetMaxId for FeeChoiceId,
                                // fetched once per inserted row.
                                DSTemp.Tables[0].Rows[0]["FeeChoiceId"] = DbConnectObj.GetMaxId("FeeChoiceId", "FeeChoice", "").ToString();
                                DSTemp.Tables[0].Rows[0]["sId"] = dr["sID"].ToString();
                                DSTemp.Tables[0].Rows[0]["stdId"] = dr["stdId"].ToString();
                                DSTemp.Tables[0].Rows[0]["deptId"] = dr["deptId"].ToString();
                                // The choice flag copies the setting's Compulsory value and the
                                // amount copies the setting's amount. scheduleDate passes through
                                // VbFunction.CheckNull, addDate is stored through DateToNumber,
                                // and UpdatedDateTime keeps the plain DateTime text.
                                DSTemp.Tables[0].Rows[0]["choice"] = Convert.ToString(dr1["Compulsory"]);
                                DSTemp.Tables[0].Rows[0]["FeeSettingId"] = dr1["feeSettingId"].ToString();

                                DSTemp.Tables[0].Rows[0]["amount"] = CommonObj.checknullDecimal(dr1["amount"].ToString());
                                DSTemp.Tables[0].Rows[0]["scheduleDate"] = VbFunction.CheckNull(dr1["scheduleDate"], true, "").ToString();
                                DSTemp.Tables[0].Rows[0]["UpdatedDateTime"] = System.DateTime.Now.ToString();
                                DSTemp.Tables[0].Rows[0]["addDate"] = VbFunction.DateToNumber(System.DateTime.Now.ToString());
                                DSTemp.Tables[0].Rows[0]["addUser"] = AppGlobel.Cache["UserCode"].ToString();
                                // AcceptChanges runs before InsertDT, so the row's state is
                                // already Unchanged when the table is handed over.
                                DSTemp.Tables[0].AcceptChanges();
                                DbConnectObj.InsertDT(DSTemp, "FeeChoice");
                            }
                            ProgObj.Progressupdate();
                            // This second step runs for every setting, new or existing. It finds
                            // the student's choice for this setting only when no receipt detail
                            // references it yet and the setting's fee belongs to the fee head with
                            // codeNo 1001 in the current language.
                            SSQL = "select feeChoice.* from feeChoice  where Feechoiceid not in (select FeeChoiceid from FeeReceiptDetail) AND sid = " + dr["sid"].ToString() + " and feeSettingId = " + dr1["feeSettingId"].ToString() + " and deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and feeSettingId in (select FeesettingId from FeeSetting where FeeId in (SELECT ID FROM mstFee WHERE FEEHEADID = (SELECT ID FROM mstFeeHead WHERE codeNo=1001 and lngid =" + AppGlobel.Cache["LngId"] + ")))";
                            dsFeeSetting1 = DbConnectObj.GetDataSet(SSQL);
                            if (CommonObj.Checknullds(dsFeeSetting1))
                            {
                                ProgObj.Progressupdate();
                                if (dsFeeSetting1.Tables[0].Rows.Count > 0)
                                {
                                    // The amount comes from the pickup point whose description
                                    // equals the text stored in the student's PickUpPoint. A
                                    // student without a matching point keeps the setting's amount.
                                    SSQL = " select pickupPointFee as amount from mstPickUpPoint p, Student s where " +
                                        " P.cDesc = s.PickUpPoint And s.sId =" + dr["sid"].ToString();

                                    dsPickUp = DbConnectObj.GetDataSet(SSQL);
                                    if (dsPickUp.Tables[0].Rows.Count > 0)
                                    {
                                        // Overwrites the amount of the student's choice for this
                                        // setting with the first pickup fee row found.
                                        SSQL = " Update FeeChoice set amount = " + CommonObj.checknullDecimal(dsPickUp.Tables[0].Rows[0][0].ToString());
                                        SSQL = SSQL + " where sid = " + CommonObj.checknullint(dr["sid"].ToString()) + " and feeSettingId = " + dr1["feeSettingId"].ToString() + " and deptId = " + AppGlobel.Cache["DeptId"].ToString() + "";
                                        DbConnectObj.GetDataSet(SSQL);
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    ProgObj.Progressupdate();
                    FeeGenerateWithSP();
                    ProgObj.Progressupdate();
                }
                ProgObj.Close();
                MessageBox.Show("Fee Generated !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);

            }
            catch (Exception ex)
            {
                ProgObj.Close();
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }
        private void BtnreGenerateFee_Click(object sender, EventArgs e)
        {
            VidyalayaWin.Forms.BasicForm.frmProgressBar ProgObj = new VidyalayaWin.Forms.BasicForm.frmProgressBar("Fee Re-Generating Please Wait...");
            try
            {
                if (MessageBox.Show("Sure To Re-Generate The Fee", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    return;
                ProgObj.Show();
                ProgObj.StartPosition = FormStartPosition.CenterParent;
                ProgObj.Progressupdate();
                // Uses the same student selection as generation, including the RTE filter. Each
                // student is passed by id to modPublic.GENERATESTUDENTFEE instead of being
                // expanded here, and no fee filter applies on this path.
                if (!chkExecuteSp.Checked)
                {
                    DataSet dsStudent = new DataSet();
                    DataSet dsFeeSetting = new DataSet();
                    DataSet dsPickUp = new DataSet();
                    DataSet dsFeeSetting1 = new DataSet();
                    DataSet DSTemp = new DataSet();
                    SSQL = "select deptid,sid,stdId from student where Isnull(active,0) = 1 And deptId = " + (AppGlobel.Cache["DeptId"]) + "";
                    if (CmbStandard.SelectedIndex > 0)
                    {
                        SSQL = SSQL + " and student.stdId = " + CmbStandard.SelectedValue;
                    }
                    if (CmbDivision.SelectedIndex > 0)
                    {
                        SSQL = SSQL + " and student.divId = " + CmbDivision.SelectedValue;
                    }
                    if (CommonObj.checknullint(RTEStudentFeeGeneration) == 0)
                    {
                        SSQL = SSQL + " and Isnull(Student.IsRTE,0) = 0 ";
                    }
                    dsStudent = DbConnectObj.GetDataSet(SSQL);
                    ProgObj.Progressupdate();
                    foreach (DataRow dr in dsStudent.Tables[0].Rows)
                    {
                        ProgObj.Progressupdate();
                        // The sid goes through VbFunction.CheckNull and checknullint before the
                        // call.
                        modPublic.GENERATESTUDENTFEE(CommonObj.checknullint(VbFunction.CheckNull(dr["sid"], true, "").ToString()));
                        ProgObj.Progressupdate();
                    }
                }
                else
                {
                    ProgObj.Progressupdate();
                    // With the checkbox ticked, regeneration runs the same procedure call as
                    // generation.
                    FeeGenerateWithSP();
                    ProgObj.Progressupdate();
                }
                ProgObj.Close();
                MessageBox.Show("Fee Generated !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);

            }
            catch (Exception ex)
            {
                ProgObj.Close();
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }
        private void BtnUpdateScheduleDate_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show("Sure To Update The Fee Schedule Date ", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    return;
                DataSet ds1 = new DataSet();
                // Copies each department fee setting's scheduleDate onto every fee choice of that
                // setting, whether or not receipts exist. The value is written into the SQL
                // exactly as the row holds it, without quotes.
                SSQL = "select feeSettingId, stdId,feeId,scheduleDate from feeSetting where deptId = " + AppGlobel.Cache["DeptId"].ToString() + "";
                ds1 = DbConnectObj.GetDataSet(SSQL);
                foreach (DataRow dr in ds1.Tables[0].Rows)
                {
                    SSQL = "update feechoice set scheduleDate = " + dr["scheduleDate"].ToString() + " where feeSettingId = " + dr["feeSettingId"].ToString() + "";
                    DbConnectObj.GetDataSet(SSQL);
                }
                MessageBox.Show("GenerateFee Updated !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        private void BtnUpdatePrePrintHead_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show("Sure To Update The Fee Receipt?? ", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    return;
                DataSet DsReceipt = new DataSet();
                // Every receipt in the department is handed by id to
                // FeeReceipt.updateMonthNameAndPreDefineHead, one call per receipt.
                SSQL = "select feeReceiptId from feeReceipt where feeReceipt.deptId = " + AppGlobel.Cache["DeptId"].ToString() + "";
                DsReceipt = DbConnectObj.GetDataSet(SSQL);
                foreach (DataRow dr in DsReceipt.Tables[0].Rows)
                {
                    FeeReceipt.updateMonthNameAndPreDefineHead(CommonObj.checknullint(dr["feeReceiptId"].ToString()));
                }
                MessageBox.Show("Receipt Udpated !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Rebuilds a fee choice's paid amount from its receipt lines instead of adjusting it by a
        /// difference.
        /// </summary>
        public void updateFeeAmount(Int64 choiceId)
        {
            try
            {
                DataSet ds1 = new DataSet();
                Double feeamount = 0;
                // Sums FeeReceiptDetail.feeamount for the choice, and isnull turns no detail rows
                // into 0, so a choice with no receipt lines gets paid 0. Example: detail lines of
                // 1500 and 2000 set paid to 3500 whatever it held before.
                SSQL = "select isnull(sum(feeamount),0) as feeamount from FeeReceiptDetail " +
                    " where feechoiceId = " + choiceId;
                ds1 = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(ds1))
                {
                    feeamount = CommonObj.checknullDecimal(ds1.Tables[0].Rows[0][0].ToString());
                }
                // The update runs only when the choice row exists.
                SSQL = "select feechoiceid,paid from FeeChoice where feechoiceid = " + choiceId;
                ds1 = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(ds1))
                {
                    SSQL = "Update FeeChoice set paid =" + feeamount + " where feechoiceId = " + choiceId;
                    DbConnectObj.GetDataSet(SSQL);
                }

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }

        }
        /// <summary>
        /// Sends fee generation to a stored procedure, scoped by the form's standard and division
        /// and by the cached language and department.
        /// </summary>
        public void FeeGenerateWithSP()
        {
            try
            {
                // Builds four BigInt parameters. StdId and DivId come from the combos, or 0 when
                // index 0 or nothing is chosen; lngId and DeptId are taken from the cache as text
                // and converted to BigInt when the command runs.
                List<SqlParameter> SQLParamList = new List<SqlParameter>();
                SqlParameter SQLParamObj;
                if (CmbStandard.SelectedIndex > 0)
                {
                    SQLParamObj = new SqlParameter()
                    {
                        ParameterName = "@StdId",
                        Value = CmbStandard.SelectedValue,
                        SqlDbType = SqlDbType.BigInt
                    };
                    SQLParamList.Add(SQLParamObj);
                }
                else
                {
                    SQLParamObj = new SqlParameter()
                    {
                        ParameterName = "@StdId",
                        Value = 0,
                        SqlDbType = SqlDbType.BigInt
                    };
                    SQLParamList.Add(SQLParamObj);
                }
                if (CmbDivision.SelectedIndex > 0)
                {
                    SQLParamObj = new SqlParameter()
                    {
                        ParameterName = "@DivId",
                        Value = CmbDivision.SelectedValue,
                        SqlDbType = SqlDbType.BigInt
                    };
                    SQLParamList.Add(SQLParamObj);
                }
                else
                {
                    SQLParamObj = new SqlParameter()
                    {
                        ParameterName = "@DivId",
                        Value = 0,
                        SqlDbType = SqlDbType.BigInt
                    };
                    SQLParamList.Add(SQLParamObj);
                }
                SQLParamObj = new SqlParameter()
                {
                    ParameterName = "@lngId",
                    Value = AppGlobel.Cache["LngId"].ToString(),
                    SqlDbType = SqlDbType.BigInt
                };
                SQLParamList.Add(SQLParamObj);
                SQLParamObj = new SqlParameter()
                {
                    ParameterName = "@DeptId",
                    Value = AppGlobel.Cache["DeptId"].ToString(),
                    SqlDbType = SqlDbType.BigInt
                };
                SQLParamList.Add(SQLParamObj);
                // Runs sp_FeeGeneratation through GetDatasetFromSp. The returned data set isn't
                // read, and errors are logged here and not rethrown.
                DbConnectObj.GetDatasetFromSp("sp_FeeGeneratation", SQLParamList);


            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);

            }
        }
        public void FeeUpdateWithSP()
        {
            try
            {
                // Same parameter set as FeeGenerateWithSP, with the same 0 for an unchosen
                // standard or division, sent to sp_FeeUpdate.
                List<SqlParameter> SQLParamList = new List<SqlParameter>();
                SqlParameter SQLParamObj;
                if (CmbStandard.SelectedIndex > 0)
                {
                    SQLParamObj = new SqlParameter()
                    {
                        ParameterName = "@StdId",
                        Value = CmbStandard.SelectedValue,
                        SqlDbType = SqlDbType.BigInt
                    };
                    SQLParamList.Add(SQLParamObj);
                }
                else
                {
                    SQLParamObj = new SqlParameter()
                    {
                        ParameterName = "@StdId",
                        Value = 0,
                        SqlDbType = SqlDbType.BigInt
                    };
                    SQLParamList.Add(SQLParamObj);
                }
                if (CmbDivision.SelectedIndex > 0)
                {
                    SQLParamObj = new SqlParameter()
                    {
                        ParameterName = "@DivId",
                        Value = CmbDivision.SelectedValue,
                        SqlDbType = SqlDbType.BigInt
                    };
                    SQLParamList.Add(SQLParamObj);
                }
                else
                {
                    SQLParamObj = new SqlParameter()
                    {
                        ParameterName = "@DivId",
                        Value = 0,
                        SqlDbType = SqlDbType.BigInt
                    };
                    SQLParamList.Add(SQLParamObj);
                }
                SQLParamObj = new SqlParameter()
                {
                    ParameterName = "@lngId",
                    Value = AppGlobel.Cache["LngId"].ToString(),
                    SqlDbType = SqlDbType.BigInt
                };
                SQLParamList.Add(SQLParamObj);
                SQLParamObj = new SqlParameter()
                {
                    ParameterName = "@DeptId",
                    Value = AppGlobel.Cache["DeptId"].ToString(),
                    SqlDbType = SqlDbType.BigInt
                };
                SQLParamList.Add(SQLParamObj);
                DbConnectObj.GetDatasetFromSp("sp_FeeUpdate", SQLParamList);


            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);

            }
        }
        public void FeeReceiptDelete(int stdid, int divid, int Sid, string GRStatus)
        {
            try
            {
                DataSet ds = new DataSet();
                DataSet dsDelete = new DataSet();
                // The first query loads FeeReceiptDelete so its table supplies the column layout
                // for the copied rows. The where 1=1 lets every optional filter below start with
                // and.
                SSQL = "select * from FeeReceiptDelete where 1=1";
                dsDelete = DbConnectObj.GetDataSet(SSQL);
                // Receipts joined to student, standard, user and fee structure, with the structure
                // fixed to CmbFee.SelectedValue inside the join. StudentName joins surname, name
                // and father with spaces.
                SSQL = "select FeeReceiptId,STD.stdName,FR.DeptId,FeeReceiptNo,FeeReceiptDate,S.GRNO,S.surname + ' ' + S.Name + ' ' + S.Father AS StudentName, ReceiptAmount,FS.stOrgName AS ReceiptBook,FeeDiscountAmt "
                            + "from feereceipt FR INNER JOIN Student S ON S.sId = FR.sId INNER JOIN Standard STD ON STD.stdId = S.stdId INNER JOIN Users U ON U.UserCode = FR.AddUser INNER JOIN FeeStructure FS ON FS.feeStructureId = FR.feeStructureId AND FS.FeeStructureId="
                    + CmbFee.SelectedValue + " where 1=1";
                // Standard, division and student id each narrow the selection only when non-zero,
                // so passing 0 for all three takes every receipt of that structure.
                if (stdid != 0)
                {
                    SSQL = SSQL + " and S.StdId=" + stdid;
                }
                if (divid != 0)
                {
                    SSQL = SSQL + " and S.DivId=" + divid;
                }
                if (Sid != 0)
                {
                    SSQL = SSQL + " and S.SId=" + Sid;
                }
                ds = DbConnectObj.GetDataSet(SSQL);
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    dsDelete.Tables[0].Rows.Add();
                    dsDelete.Tables[0].Rows[0]["FeeReceiptId"] = VbFunction.CheckNull(dr["FeeReceiptId"], true, "").ToString();
                    dsDelete.Tables[0].Rows[0]["Standard"] = VbFunction.CheckNull(dr["stdName"], true, "").ToString();
                    dsDelete.Tables[0].Rows[0]["DeptId"] = VbFunction.CheckNull(dr["DeptId"], true, "").ToString();
                    dsDelete.Tables[0].Rows[0]["FeeReceiptNo"] = VbFunction.CheckNull(dr["FeeReceiptNo"], true, "").ToString();
                    dsDelete.Tables[0].Rows[0]["FeeReceiptDate"] = VbFunction.CheckNull(dr["FeeReceiptDate"], true, "").ToString();
                    dsDelete.Tables[0].Rows[0]["StudentName"] = VbFunction.CheckNull(dr["StudentName"], true, "").ToString();
                    dsDelete.Tables[0].Rows[0]["GRNO"] = VbFunction.CheckNull(dr["GRNO"], true, "").ToString();
                    dsDelete.Tables[0].Rows[0]["ReceiptAmount"] = VbFunction.CheckNull(dr["ReceiptAmount"], true, "").ToString();
                    // UserName is the current user from the cache, not the receipt's creator, and
                    // Status carries GRStatus as given.
                    dsDelete.Tables[0].Rows[0]["UserName"] = AppGlobel.Cache["UserName"].ToString();
                    dsDelete.Tables[0].Rows[0]["ReceiptBook"] = VbFunction.CheckNull(dr["ReceiptBook"], true, "").ToString();
                    dsDelete.Tables[0].Rows[0]["FeeDiscountAmount"] = VbFunction.CheckNull(dr["FeeDiscountAmt"], true, "").ToString();
                    dsDelete.Tables[0].Rows[0]["Status"] = GRStatus;
                    dsDelete.Tables[0].AcceptChanges();
                    // Each copied receipt is sent to FeeReceiptDelete through InsertDT inside the
                    // loop, after AcceptChanges.
                    DbConnectObj.InsertDT(dsDelete, "FeeReceiptDelete");
                }
                SSQL = "select * from FeeReceiptdetailDelete where 1=1";
                dsDelete = DbConnectObj.GetDataSet(SSQL);
                // Detail lines follow the same pattern. The fee name comes from mstFee through the
                // fee choice and setting, and the structure filter sits on FeeSetting.
                SSQL = "select FRD.FeeReceiptId, MF.cDesc AS FeeName,FeeAmount  "
                            + "from FeeReceiptDetail FRD INNER JOIN feeChoice FC ON FC.feeChoiceId = FRD.FeeChoiceId INNER JOIN FeeSetting FS ON FS.FeesettingId = FC.feeSettingId AND FS.FeeStructureId="
                    + CmbFee.SelectedValue + " INNER JOIN mstFee MF ON MF.Id = FS.FeeId where 1=1";
                if (stdid != 0)
                {
                    SSQL = SSQL + " and FC.StdId=" + stdid;
                }
                if (divid != 0)
                {
                    // FeeChoice holds no division, so division filtering goes through a subquery
                    // on Student.
                    SSQL = SSQL + " and FC.Sid IN (Select Sid From Student Where DivID=" + divid + ")";

                }
                if (Sid != 0)
                {
                    SSQL = SSQL + " and FC.SId=" + Sid;
                }
                ds = DbConnectObj.GetDataSet(SSQL);
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    dsDelete.Tables[0].Rows.Add();
                    dsDelete.Tables[0].Rows[0]["FeeReceiptId"] = VbFunction.CheckNull(dr["FeeReceiptId"], true, "").ToString();
                    dsDelete.Tables[0].Rows[0]["FeeName"] = VbFunction.CheckNull(dr["FeeName"], true, "").ToString();
                    dsDelete.Tables[0].Rows[0]["FeeAmount"] = VbFunction.CheckNull(dr["FeeAmount"], true, "").ToString();
                    dsDelete.Tables[0].AcceptChanges();
                    DbConnectObj.InsertDT(dsDelete, "FeeReceiptdetailDelete");
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        private void btnArrangeReceiptNo_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show("Sure To Arrange The Receipt No", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    return;
                DataSet ds = new DataSet();
                DataSet dsTemp = new DataSet();

                // Renumbers receipts separately for each distinct fee structure used by the
                // department's fee settings.
                SSQL = "select distinct feeStructureId from feeSetting where deptId = " + AppGlobel.Cache["DeptId"].ToString() + "";
                ds = DbConnectObj.GetDataSet(SSQL);

                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    int ReceiptnoNew = 1;
                    // Receipts of one structure ordered by date and then id, so receipts on the
                    // same date keep their id order.
                    SSQL = "select feeReceiptId, feeReceiptNo from feeReceipt where feeStructureId = " + dr["feeStructureId"].ToString() + " order by FeeReceiptDate ,FeeReceiptId ";
                    dsTemp = DbConnectObj.GetDataSet(SSQL);
                    foreach (DataRow drRcpt in dsTemp.Tables[0].Rows)
                    {
                        // Numbers restart at 1 for each structure. Three receipts dated in order
                        // get 1, 2 and 3, and the next structure starts again at 1.
                        DbConnectObj.GetDataSet(" Update feeReceipt set feeReceiptNo = " + ReceiptnoNew + " where feeStructureId = " + dr["feeStructureId"].ToString() + " and feeReceiptId = " + drRcpt["feeReceiptId"].ToString());
                        ReceiptnoNew += 1;

                    }

                }

                MessageBox.Show("GenerateFee Updated Successfully !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        private void optStandard_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // optStandard and optDivision share HeadingPanel while optStudent sits in
                // MainPanel, so WinForms only groups the first two automatically, and these three
                // handlers clear the other options by hand. Clearing a button fires its own
                // handler, which does nothing because its Checked is false, so the handlers never
                // loop.
                if (optStandard.Checked == true)
                {
                    optDivision.Checked = false;
                    optStudent.Checked = false;
                }
            }
            catch
            {

            }
        }

        private void optDivision_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Choosing division scope clears standard and student scope.
                if (optDivision.Checked == true)
                {
                    optStandard.Checked = false;
                    optStudent.Checked = false;
                }
            }
            catch
            {

            }
        }

        private void optStudent_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Choosing student scope clears the other two, which also happens when
                // BtnDeleteFee_Click finds ticked rows.
                if (optStudent.Checked == true)
                {
                    optDivision.Checked = false;
                    optStandard.Checked = false;
                }
            }
            catch
            {

            }
        }

        #endregion

    }
}
