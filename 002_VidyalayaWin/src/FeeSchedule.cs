/*
 * Edits the schedule date of each fee for one standard of the current department and writes those
 * dates to the feesetting table. Form load fills the standard combo and builds the grid columns.
 * Choosing a standard binds the grid to that standard's fee rows. Clicking a ScheduleDate cell
 * places the hidden masked box txtDate over the cell; its TextChanged and Leave handlers copy the
 * typed text back into the cell at the shared rowid and columnid. The save itself runs in
 * EventMng_Validate, which checks every date first and then issues one UPDATE per grid row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Reflection;
using Brimeria.VidyalayaWinFramework;

namespace VidyalayaWin
{
    public partial class FeeSchedule : Form, EventAddNew, EventMng_AfterAddNew, EventMng_Validate, EventMng_Find, EventMng_AfterSave, EventMng_Save, EventMng_Edit, EventMng_GetAllMaxValue, EventMng_PrintReport, EventMng_ExitForm, EventMng_AfterViewOk
    {
        #region Variables
        #region Public Variables
        public string mvarMainTable = string.Empty;
        #endregion
        #region Private Variables
        private string sErrorText = string.Empty;
        private string sErrorTextGuj = string.Empty;
        public string mvarMenuName = string.Empty;
        private string ExistingBusRoot = string.Empty;
        private string AccessFrom = string.Empty;
        /// <summary>
        /// Shared buffer for SQL text, overwritten by FillCombo, FillGrid and each pass of the
        /// update loop in EventMng_Validate.
        /// </summary>
        private string SSQL = string.Empty;
        #endregion
        #endregion
        #region Objects

        List<clsDataManager> DCObj = new List<clsDataManager>();
        DbConnect DbConnectObj = new DbConnect();
        MDIMain MDIMainObj = new MDIMain();
        ModMain ModMainObj = new ModMain();
        Common CommonObj = new Common();
        clsEventManager EventMng = new clsEventManager();
        AuditHelper AuditHelperObj = new AuditHelper();
        #endregion
        /// <summary>
        /// Grid position of the ScheduleDate cell last clicked, set in DetailGridView_CellClick and
        /// read by the txtDate handlers and EventMng_Validate; both start at 0 until a cell is
        /// clicked.
        /// </summary>
        int rowid = 0;
        int columnid = 0;

        /// <summary>
        /// Holds the most recent FillGrid result; the grid is bound directly to its first table, so
        /// edits go into that table.
        /// </summary>
        DataSet ds = new DataSet();
        public FeeSchedule()
        {
            InitializeComponent();
        }

        private void FeeSchedule_Load(object sender, EventArgs e)
        {
            PageLoadEvent();
        }

       

        /// <summary>
        /// Runs on every activation, so the layout, toolbar state and grid columns are rebuilt each
        /// time the form regains focus. After the CenterMainFrame call, the lines below set the
        /// panel size and position explicitly. For a form 1200 wide, HeadingPanel becomes 600 - 150
        /// = 450 wide with Left = 600 - 225 = 375, and MainPanel sits directly under it at the same
        /// width.
        /// </summary>
        private void FeeSchedule_Activated(object sender, EventArgs e)
        {
            try
            {
                CommonObj.CenterMainFrame(HeadingPanel, this, null);
                HeadingPanel.Width = (this.Width / 2) -150;
                HeadingPanel.Left = (this.Width / 2) - (HeadingPanel.Width / 2);
                HeadingPanel.Top = 30;
                this.KeyPreview = true;
                MainPanel.Width = HeadingPanel.Width;
                MainPanel.Left = HeadingPanel.Left;
                MainPanel.Top = HeadingPanel.Top + HeadingPanel.Height;
                MainPanel.Height = this.Height - HeadingPanel.Height-200;
                // Sets the shared static form mode to edit and enables only the listed toolbar
                // buttons, so the user saves through the toolbar and never through a button on
                // this form.
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmEditMode;
                MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                MDIMainObj.EnableToolbarButtons("AddSave,Print,EditRevert");
                ArrangeDetailGrid();
                CommonObj.ApplyColorScheme(this);

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        #region Custom Functions
        #region PageLoad Event
        public void PageLoadEvent()
        {
            try
            {
                this.FillCombo();
                ArrangeDetailGrid();
               
                SetLabelCaption();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
       
       #endregion
        #region Fill Combo
        private void FillCombo()
        {
            try
            {

                // Lists the standards of the cached department ordered by stdgrpNo, with stdId
                // turned into text for the combo value. A non-numeric DeptId makes Convert.ToInt64
                // throw, and the catch below only logs it. Other code treats combo index 0 as no
                // standard chosen.
                SSQL = "Select Convert(nvarchar(10),stdId) AS stdId,stdName from Standard where deptId = " + Convert.ToInt64(AppGlobel.Cache["DeptId"]) + " order by stdgrpNo ";
                DbConnectObj.LoadDropDownListValuesWithQuery(CmbStandard, SSQL, "stdId", "stdName", "",0,"",false);

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        #endregion
        #region Set Language For Label Caption
        private void SetLabelCaption()
        {
            // When the cached language id is "2", the designer captions are replaced with the
            // alternate-language text; for any other id they stay as designed.
            if (AppGlobel.Cache["LngId"].ToString() == "2")
            {
                StandardLabel.Text = "ËíÓÇ";
                Btnsearch.Text = " ×íËí ";
            }
        }
        #endregion
        #endregion
        #region EventHandler Methods
        #region AddNew Event
        /// <summary>
        /// While the year-change flag is set, adding is refused by raising Cancel, Handled and
        /// Skip. Otherwise the method does nothing and the add proceeds.
        /// </summary>
        public void EventMng_AddNew()
        {
            try
            {
                #region Change Year Validation
                if (ModMain.gvarChangeYear == true)
                {
                    MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                } 
                #endregion
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        #endregion
        #region After AddNew Event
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
        #region Validate Event
        /// <summary>
        /// Acts as the save. A standard must be chosen (index 0 counts as none). Every row's date
        /// is checked before any UPDATE runs, so one bad date stops the whole save with nothing
        /// written.
        /// </summary>
        public void EventMng_Validate()
        {
             try
            {
         
            if (CmbStandard.SelectedIndex <= 0)
            {
                MessageBox.Show("Select Standard !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Error);
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
                CmbStandard.Focus();
                return;
            }

            
                for (int i = 0; i < DetailGridView.Rows.Count; i++)
                {
                    // Blank text and the empty mask pattern "  /  /" are both accepted as no date.
                    // A DBNull cell gives "" from ToString. Any other text must pass
                    // VbFunction.IsDate.
                    if (DetailGridView.Rows[i].Cells["ScheduleDate"].Value.ToString() != "" && (DetailGridView.Rows[i].Cells["ScheduleDate"].Value.ToString() != "  /  /" && (VbFunction.IsDate(DetailGridView.Rows[i].Cells["ScheduleDate"].Value.ToString()) == false)))
                    {

                        MessageBox.Show("Please Enter Valid Date !!!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // Blanks the cell at index columnid in the failing row, that is, the
                        // column of the cell last clicked.
                        DetailGridView.Rows[i].Cells[columnid].Value = "";
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        return;
                    }


                }

                for (int i = 0; i < DetailGridView.Rows.Count; i++)
                {
                    // Each row becomes its own UPDATE keyed by fee and department. When
                    // ApplyForAllStandard is unchecked, stdId limits it to the chosen standard;
                    // when checked, the date goes to that fee in every standard of the department.
                    // The statements run one at a time, so an exception partway through leaves
                    // earlier rows already updated.
                    SSQL = "UPDATE feesetting SET ScheduleDate = " + VbFunction.DateToNumber(CommonObj.checknullstring(DetailGridView.Rows[i].Cells["ScheduleDate"].Value.ToString()));
                    SSQL = SSQL + " WHERE feeId = " + Convert.ToInt64(DetailGridView.Rows[i].Cells["id"].Value) + " and deptId = " + Convert.ToInt64(AppGlobel.Cache["DeptId"]);
                    if (ApplyForAllStandard.Checked == false)
                    {
                        SSQL = SSQL + " and stdId = " + Convert.ToInt64(CmbStandard.SelectedValue);

                    }
                    // Used only to execute the UPDATE; the returned set is not read.
                    DbConnectObj.GetDataSet(SSQL);
                }








                // Success also raises Cancel, Handled and Skip, the same flags as every failure
                // path, so only the message box tells the user whether the save happened.
                MessageBox.Show("FeeSchedule Saved Successfully. !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtDate.Visible = false;
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
                return;
                
                
            }
            catch
            {
                // Any exception, including a null cell value in the loops above, ends here
                // silently with all three flags raised and nothing logged.
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
            }
        }
        #endregion
        #region After Save Event
        /// <summary>
        /// Acts only when AccessFrom is empty and quick entry mode is on. From add mode it blanks
        /// the form and simulates an AddSave click; from edit mode it blanks the form and simulates
        /// a Next click. In both cases Cancel is raised afterwards.
        /// </summary>
        public void EventMng_AfterSave()
        {
            try
            {
                if (AccessFrom == "")
                {
                    if (ModMain.gVarQuickEntryMode == true)
                    {
                        if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                        {
                            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                            MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                            // A new ToolStripButton that carries only the expected name is passed
                            // as the sender, with null event args, to drive the toolbar handler.
                            ToolStripButton ButtonSave = new ToolStripButton();
                            ButtonSave.Name = "AddSave";
                            MDIMainObj.toolStrip1_ItemClicked(ButtonSave, null);
                            clsEventManager.Cancel = true;
                        }
                        else if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
                        {
                            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                            MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                            ToolStripButton ButtonNext = new ToolStripButton();
                            ButtonNext.Name = "Next";
                            MDIMainObj.toolStrip1_ItemClicked(ButtonNext, null);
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
        #endregion
        #region Edit Event
        /// <summary>
        /// Same year-change lock as EventMng_AddNew, applied before editing.
        /// </summary>
        public void EventMng_Edit()
        {
            try
            {
                #region Change Year Validation
                if (ModMain.gvarChangeYear == true)
                {
                    MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                } 
                #endregion

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        #endregion
        #region Get Max Value Event
        public void EventMng_GetAllMaxValue()
        {
        }
        #endregion
        #region Save
        /// <summary>
        /// Nothing to do here, because the database write happens in EventMng_Validate.
        /// </summary>
        public void EventMng_Save()
        {
            

        }
        #endregion
        #region Print Report Event
        public void EventMng_PrintReport()
        {
            try
            {
                // Exports the grid as currently shown to Excel, titled from the MDI parent's
                // CurrentUILabel; the cast needs this form to be an MDI child. Errors here are
                // logged with true as the last argument, unlike the other handlers.
                ModMainObj.ExcelExport(DetailGridView, ((MDIMain)MdiParent).CurrentUILabel.Text,false,false,"");
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }
        #endregion
        #region Exit Form
        public void EventMng_ExitForm()
        {
            this.Close();
        }
        #endregion
        #region Find
        public void EventMng_Find()
        {
          
        }
        #endregion
        #region AfterViewOk
        public void EventMng_AfterViewOk()
        {
        }
        #endregion
        #endregion
        #region Eventhandler

        #region Search Find Grid
        private void CacenlSearchButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Forwards a view-cancel toolbar event to the shared MDI object.
                MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewCancel, false, true);
            }
            catch
            {
            }
        }

        private void FindGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
          
          
        }

        /// <summary>
        /// Loads nothing unless a real standard (index above 0) is selected. The query joins
        /// feeSetting to mstFee and turns the stored numeric schedule date back into a date through
        /// dbo.fGetDateFromNumber. Its column aliases match the DataPropertyName values set in
        /// ArrangeDetailGrid.
        /// </summary>
        private void FillGrid()
        {

            try
            {
                if (CmbStandard.SelectedIndex > 0)
                {
                    SSQL = " select mstFee.Id as id,mstFee.cDesc as feename,dbo.fGetDateFromNumber(feeSetting.scheduleDate) as ScheduleDate,feeSetting.feeSettingId " +
                   "  from feeSetting,mstFee where feeSetting.feeId = mstFee.Id " +
                        " and feeSetting.stdid = " + Convert.ToInt64(CmbStandard.SelectedValue) +  " and deptId = "+ Convert.ToInt64(AppGlobel.Cache["DeptId"]) + " order by mstFee.OrderIndex ";
                    // Hides the date editor so it does not stay over a cell whose row is about to
                    // be replaced.
                    txtDate.Visible = false;

                    ds = DbConnectObj.GetDataSet(SSQL);
                    DetailGridView.DataSource = ds.Tables[0];
                }


            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        #endregion
        #region Arrange Grid
        /// <summary>
        /// Clears and recreates four columns: hidden id, read-only feename, editable ScheduleDate
        /// and hidden feesettingid. The language branch changes only the header text.
        /// AutoGenerateColumns is off, so only these columns appear whatever the query returns.
        /// </summary>
        private void ArrangeDetailGrid()
        {
            try
            {

                // This first instance is replaced before any use; each column below gets a new
                // object.
                DataGridViewColumn dgvtxtbox = new DataGridViewTextBoxColumn();
                DetailGridView.AutoGenerateColumns = false;
                DetailGridView.Columns.Clear();


                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {

                    dgvtxtbox = new DataGridViewTextBoxColumn();
                    dgvtxtbox.Name = "id";
                    dgvtxtbox.DataPropertyName = dgvtxtbox.Name;
                    dgvtxtbox.HeaderText = "feeId ";
                    DetailGridView.Columns.Add(dgvtxtbox);
                    dgvtxtbox.Visible = false;

                   

                  dgvtxtbox = new DataGridViewTextBoxColumn();
                    dgvtxtbox.Name = "feename";
                    dgvtxtbox.DataPropertyName = dgvtxtbox.Name;
                    dgvtxtbox.HeaderText = "Îä";
                    DetailGridView.Columns.Add(dgvtxtbox);


                   dgvtxtbox = new DataGridViewTextBoxColumn();
                    dgvtxtbox.Name = "ScheduleDate";
                    dgvtxtbox.DataPropertyName = dgvtxtbox.Name;
                    dgvtxtbox.HeaderText = "ÖäÅÒçÔ ÈâÓä¼";
                    DetailGridView.Columns.Add(dgvtxtbox);


                    dgvtxtbox = new DataGridViewTextBoxColumn();
                    dgvtxtbox.Name = "feesettingid";
                    dgvtxtbox.DataPropertyName = dgvtxtbox.Name;
                    dgvtxtbox.HeaderText = "feesettingid";
                    DetailGridView.Columns.Add(dgvtxtbox);
                    dgvtxtbox.Visible = false;
                }


                else
                {


                    dgvtxtbox = new DataGridViewTextBoxColumn();
                    dgvtxtbox.Name = "id";
                    dgvtxtbox.DataPropertyName = dgvtxtbox.Name;
                    dgvtxtbox.HeaderText = "feeId";
                    DetailGridView.Columns.Add(dgvtxtbox);
                    dgvtxtbox.Visible = false;

                    
                    dgvtxtbox = new DataGridViewTextBoxColumn();
                    dgvtxtbox.Name = "feename";
                    dgvtxtbox.DataPropertyName = dgvtxtbox.Name;
                    dgvtxtbox.HeaderText = "FeeName";
                    DetailGridView.Columns.Add(dgvtxtbox);



                   dgvtxtbox = new DataGridViewTextBoxColumn();
                    dgvtxtbox.Name = "ScheduleDate";
                    dgvtxtbox.DataPropertyName = dgvtxtbox.Name;
                    dgvtxtbox.HeaderText = "ScheduleDate";
                    DetailGridView.Columns.Add(dgvtxtbox);



                    dgvtxtbox = new DataGridViewTextBoxColumn();
                    dgvtxtbox.Name = "feesettingid";
                    dgvtxtbox.DataPropertyName = dgvtxtbox.Name;
                    dgvtxtbox.HeaderText = "feesettingid";
                    DetailGridView.Columns.Add(dgvtxtbox);
                    dgvtxtbox.Visible = false;








                }





                // The dd/MM/yyyy format applies only to DateTime values from the query; text
                // written back from txtDate is shown exactly as typed.
                DetailGridView.Columns["ScheduleDate"].DefaultCellStyle.Format = "dd/MM/yyyy";
                for (int i = 0; i < DetailGridView.Columns.Count; i++)
                {
                    // Cell and header fonts come from the shared default font settings, so this
                    // loop must run after all columns exist.
                    DetailGridView.Columns[i].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize);
                    DetailGridView.Columns[i].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                }
                CommonObj.ArrangeDatagrid(DetailGridView);
                DetailGridView.AllowUserToResizeRows = false;
                DetailGridView.AllowUserToAddRows = false;
                DetailGridView.AllowUserToDeleteRows = false;
                // The grid is editable overall, with id and feename then locked, leaving
                // ScheduleDate as the only visible editable column.
                DetailGridView.ReadOnly = false;

                DetailGridView.Columns["id"].ReadOnly = true;
                DetailGridView.Columns["feename"].ReadOnly = true;
                DetailGridView.Columns["id"].Visible = false;
                DetailGridView.Columns["feesettingid"].Visible = false;
               
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

       
        #endregion
        #region Select All In Data Grid
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
           
        }
        #endregion
        #region Deselect All In Data Grid
        private void btndSelectall_Click(object sender, EventArgs e)
        {
            
        }
      
        #endregion
        
        private void button1_Click(object sender, EventArgs e)
        {
            EventMng_Find();
        }

        private void DetailGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }
        #endregion

        /// <summary>
        /// Unbinds the grid first, so choosing index 0 leaves it empty; any other index reloads
        /// rows for that standard.
        /// </summary>
        private void CmbStandard_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            try
            {
                DetailGridView.DataSource = null;
                if (CmbStandard.SelectedIndex > 0)
                    FillGrid();
                
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }

        }

        /// <summary>
        /// GetCellDisplayRectangle returns coordinates relative to the grid, so adding the grid's
        /// Left and Top converts them to MainPanel coordinates, where txtDate also lives. A cell at
        /// (150, 44) in a grid at (4, 3) puts the box at (154, 47), sized like the cell. A cell
        /// scrolled out of view gives an empty rectangle, and the box becomes zero-sized.
        /// </summary>
        private void Show_Textbox(int iRowIndex, int iColumnIndex)
        {
            try
            {
                int left_Renamed = 0;
                int top = 0;
                int width = 0;
                int height = 0;

                Rectangle cellDisplayRectangle;
                cellDisplayRectangle = DetailGridView.GetCellDisplayRectangle(iColumnIndex, iRowIndex, false);

                left_Renamed = cellDisplayRectangle.X + DetailGridView.Left;
                top = cellDisplayRectangle.Y + DetailGridView.Top;
                width = cellDisplayRectangle.Width;
                height = cellDisplayRectangle.Height;

                txtDate.SetBounds(left_Renamed, top, width, height);
                txtDate.Visible = true;
                txtDate.Focus();


            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }

        }

        /// <summary>
        /// Header clicks (index -1) are ignored, as are columns whose name lacks ScheduleDate. The
        /// cell position is stored before txtDate.Text is set because setting the text fires
        /// TextChanged, which writes to the cell at rowid and columnid.
        /// </summary>
        private void DetailGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {

            try
            {


                if (e.ColumnIndex > -1 && e.RowIndex > -1)
                {
                    if (DetailGridView.Columns[e.ColumnIndex].Name.Contains("ScheduleDate"))
                    {
                        rowid = e.RowIndex;
                        columnid = e.ColumnIndex;
                        txtDate.Text = DetailGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
                        this.Show_Textbox(e.RowIndex, e.ColumnIndex);
                    }

                }

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// A valid date, when not blank, is written to the stored cell and the editor is hidden.
        /// Anything else blanks the cell and leaves the editor visible for another try.
        /// </summary>
        private void txtDate_Leave(object sender, EventArgs e)
        {

            try
            {
                if (VbFunction.IsDate(txtDate.Text))
                {
                    if (txtDate.Text != "")
                    {
                        DetailGridView.Rows[rowid].Cells[columnid].Value = txtDate.Text;
                
                    }
                    txtDate.Visible = false;
                }
                else
                {
                    DetailGridView.Rows[rowid].Cells[columnid].Value = "";

                }



            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }

        }

        private void txtDate_MaskInputRejected(object sender, MaskInputRejectedEventArgs e)
        {

        }

        /// <summary>
        /// Copies every non-empty change into the stored cell at once, so partly typed masks reach
        /// the grid until txtDate_Leave or EventMng_Validate checks them; exceptions here are
        /// ignored.
        /// </summary>
        private void txtDate_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtDate.Text != "")
                {
                    DetailGridView.Rows[rowid].Cells[columnid].Value = txtDate.Text;

                }
            }
            catch
            {
            }

        }
    }
}
