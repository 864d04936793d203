/*
 * Lists the students' temporary fee receipts for a chosen standard, division and set of folio
 * types, and lets the user delete, print or export to PDF the rows ticked in the grid. On load the
 * standard, fee structure and folio lists are filled. On activation the panels are laid out and
 * the grid columns are built once. Choosing a standard fills the division list, and choosing a
 * division runs FillGrid with whatever folios are ticked at that moment. Each action button then
 * walks the grid rows and reads cells by position (1 sid, 3 Choice, 4 Foliono, 7 FeeReceiptid), so
 * those handlers depend on the column order that ArrangeDetailGrid creates. Toolbar commands
 * arrive through the EventMng_* methods.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;



namespace VidyalayaWin
{
    public partial class FolioDelete : Form, EventAddNew, EventMng_AfterAddNew, EventMng_Validate, EventMng_Find, EventMng_AfterSave, EventMng_Save, EventMng_Edit, EventMng_GetAllMaxValue, EventMng_PrintReport, EventMng_ExitForm, EventMng_AfterViewOk
    {
        
        //********Diclaration
      
        private const int FEECHOICE_ID =0;
        /// <summary>
        /// These are column positions. The values 1, 3, 4 and 7 match the sid, Choice, Foliono and
        /// FeeReceiptid columns in the order ArrangeDetailGrid adds them, but the handlers below
        /// index cells with literal numbers instead of these names.
        /// </summary>
        private const int S_ID = 1;
        private const int S_GRNO = 2;
        private const int FEECHOICE = 3;
        private const int S_FOLIONO = 4;
        private const int S_ROLLNO = 5;
        private const int S_NAME = 6;
        private const int S_ReceiptId = 7; 
        private const int S_CheckNo = 8;
        private const int S_BANK = 9; 
        private const int S_ACCOUNT = 10;
        private const int S_ACCOUNTNO = 11;
      
        public string mvarMainTable = string.Empty;
        private string sErrorText = string.Empty;
        private string sErrorTextGuj = string.Empty;
        public string mvarMenuName = string.Empty;
        private string ExistingBusRoot = string.Empty;
        
        private string AccessFrom = string.Empty;

        /// <summary>
        /// FillGrid rebuilds this on every run by joining the descriptions of the ticked folios
        /// with no separator, so folios "A" and "B" give "AB".
        /// </summary>
        string Foliostr;
        /// <summary>
        /// This is shared scratch text for every query built in this class. FillCombo, FillGrid and
        /// cmbStandard_SelectedIndexChanged each overwrite it before use, so it holds nothing
        /// between calls.
        /// </summary>
        string SSQL = string.Empty;
        /// <summary>
        /// This guards ArrangeDetailGrid so the columns are cleared and rebuilt only on the first
        /// activation, not every time the form regains focus.
        /// </summary>
        private bool gridArranged = false;

        //*****Creating  Object for Classes 

        List<clsDataManager> DCObj = new List<clsDataManager>();
        DbConnect DbConnectObj = new DbConnect();
        /// <summary>
        /// This is a separately constructed MDIMain, distinct from the MdiParent that
        /// EventMng_PrintReport casts. Toolbar status and button calls in this class go through
        /// this instance.
        /// </summary>
        MDIMain MDIMainObj = new MDIMain();
        ModMain ModMainObj = new ModMain();
        Common CommonObj = new Common();
         clsEventManager EventMng = new clsEventManager();
        
        
        AuditHelper AuditHelperObj = new AuditHelper();
         /// <summary>
         /// This holds the folio table that FillCombo binds to LstFolio. The checked items read by
         /// FillGrid and btnDelete_Click are DataRowView rows of this table, so it stays referenced
         /// while the list shows it.
         /// </summary>
         DataSet ds = new DataSet();

        
        public FolioDelete()
        {

            InitializeComponent();
        }

        /// <summary>
        /// The lists are filled before the colour scheme is applied. The grid columns are not built
        /// here but on the first Activated event.
        /// </summary>
        private void FolioDelete_Load(object sender, EventArgs e)
        {
            PageLoadEvent();
            CommonObj.ApplyColorScheme(this);
        }

       private void FolioDelete_Activated(object sender, EventArgs e)
        {
            try
            {
                CommonObj.CenterMainFrame(HeadingPanel, this, null);
                // The heading panel takes half the form width and is centred horizontally. A form
                // 1000 wide gives a panel 500 wide at left 250, placed 25 from the top.
                HeadingPanel.Width = this.Width / 2;
                HeadingPanel.Left = (this.Width / 2) - (HeadingPanel.Width) / 2;
                HeadingPanel.Top = 25;
                this.KeyPreview = true;

                // The main panel matches the heading panel's width and left edge and sits directly
                // below it. Its height is the form height less the heading height and a further
                // 200.
                MainPanel.Width = HeadingPanel.Width;
                MainPanel.Left = HeadingPanel.Left;
                MainPanel.Top = HeadingPanel.Top + HeadingPanel.Height;
                MainPanel.Height = this.Height - (HeadingPanel.Height) - 200;

                // Each activation forces edit mode and re-enables AddSave, Print and EditRevert.
                // It builds the grid columns on the first activation only, and reapplies the captions.
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmEditMode;
                MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                MDIMainObj.EnableToolbarButtons("AddSave,Print,EditRevert");
                if (!gridArranged)
                {
                    ArrangeDetailGrid();
                    gridArranged = true;
                }
                setLableCaption();
                
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// This wraps FillCombo so that a failure there is logged and does not stop the form from
        /// loading.
        /// </summary>
        public void PageLoadEvent()
        {
            try
            {
                FillCombo();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        void setLableCaption()
        {
            try
            {
                // When the cached language id is "2", the labels and buttons get the
                // alternate-language captions below. For any other id the designer's English
                // captions stay. The cache entry must exist, or ToString throws and the error is
                // logged.
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    lblReceiptNo.Text = "ÓÖäÊ Ìï.";
                    lblStandard.Text = "ËíÓÇ";
                    lblDivision.Text = "Õ½ô";
                    lblFolio.Text = "ÎíÔäÒí";
                    btnSelectAll.Text = "ÍÖïÊ";
                    btnDeselectall.Text = "ÌâÍÖïÊ";
                    btnDelete.Text = "ÓÊ »ÓÕç";
                    btnPrintFolio.Text = "ÍýänÃ ÓÖäÊ";
                    lblRebook.Text = "Óä Ïç»";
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

                // Standards come from the logged-in department and are ordered by stdGrpNo. Their
                // ids become the values that FillGrid and cmbStandard_SelectedIndexChanged read
                // through SelectedValue.
                SSQL = "Select stdId,stdName from Standard where deptId = " + AppGlobel.Cache["DeptId"].ToString() + " order by stdGrpNo ";

                DbConnectObj.LoadDropDownListValuesWithQuery(cmbStandard, SSQL, "stdId", "stdName", "", 0, "", false);

                // DISTINCT keeps one entry per fee structure that has at least one FeeSetting row
                // in this department, even when several settings point to it. The entries are
                // ordered by the structure's ORDERINDEX.
                SSQL = "select distinct stCode , FeeStructure.feeStructureId ,FEESTRUCTURE.ORDERINDEX From FeeStructure ,FeeSetting "
                     +  " where FeeSetting.FeeStructureId = FeeStructure.feeStructureId "
                     + " and feeSetting.deptId = " + AppGlobel.Cache["DeptId"].ToString() + " ORDER BY ORDERINDEX ";
                
                DbConnectObj.LoadDropDownListValuesWithQuery(cmbFeeSt, SSQL, "feeStructureId", "stCode", "", 0, "", false);

                // The folio master is filtered by both organisation and department. Its id and
                // cdesc columns are later read from the checked items as dr["id"] and dr["cDesc"].
                SSQL = "select id,cdesc from mstFolio "
                    + " where orgid =" + AppGlobel.Cache["OrgId"].ToString() 
                    + " and deptId = " + AppGlobel.Cache["DeptId"].ToString() + " ORDER BY ORDERINDEX ";

                DbConnectObj.GetDataSet(SSQL);
                ds = DbConnectObj.GetDataSet(SSQL);
                // LstFolio is bound only when Checknullds accepts the data set. Otherwise the list
                // stays empty, and no folio can be ticked for filtering or deletion.
                if (CommonObj.Checknullds(ds))
                {
                    LstFolio.DataSource = ds.Tables[0];
                    LstFolio.DisplayMember = "cDesc";
                    LstFolio.ValueMember = "Id";
                }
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
                // While the year-change flag is set, adding is refused. The user is warned, all
                // three clsEventManager flags are raised, and the method returns.
                if (ModMain.gvarChangeYear == true)
                {
                    System.Windows.Forms.MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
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
                // Do Nothing
            }
        }
        public void EventMng_Validate()
        {
            try
            {


                // No field is checked here. The success message is always shown and the three
                // flags are raised, and the catch raises the same flags, so both paths leave the
                // event manager in the same state.
                System.Windows.Forms.MessageBox.Show("Folio Saved Successfully. !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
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
                // AccessFrom is initialised empty and not assigned anywhere in this class. The
                // outcome therefore turns on quick-entry mode and the current form mode.
                if (AccessFrom == "")
                {
                    if (ModMain.gVarQuickEntryMode == true)
                    {
                        // In quick-entry mode after an add, the form is blanked and a fake
                        // "AddSave" toolbar click is sent to start the next entry. Cancel is then
                        // raised.
                        if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                        {
                            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                            MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                            ToolStripButton curForm = new ToolStripButton();
                            curForm.Name = "AddSave";
                            MDIMainObj.toolStrip1_ItemClicked(curForm, null);
                            clsEventManager.Cancel = true;
                        }
                        else if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
                        {
                            // After a save in edit mode, the form is blanked and a fake "Next"
                            // toolbar click moves on. Activated always sets edit mode, so this is
                            // the branch normally reached from this form.
                            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                            MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                            ToolStripButton curForm = new ToolStripButton();
                            curForm.Name = "Next";
                            MDIMainObj.toolStrip1_ItemClicked(curForm, null);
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
                // This applies the same year-change lock as EventMng_AddNew, so editing is refused
                // while the database is locked.
                if (ModMain.gvarChangeYear == true)
                {
                    System.Windows.Forms.MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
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

                // The grid is exported to Excel, titled with the MDI parent's current caption. The
                // cast requires the form to be hosted in an MDIMain, or the cast exception is
                // logged.
                ModMainObj.ExcelExport(this.DetailGridView, ((MDIMain)this.MdiParent).CurrentUILabel.Text, false, false, "");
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
        private void FillGrid()
        {
            try
            {

                DataSet DS = new DataSet();
                DataSet ds1 = new DataSet();
                Foliostr = "";
                // This loads the department's ledgers in the bank group into ds1. That set is
                // replaced with an empty one at the end of the method.
                SSQL = "select  l_no,name from ledgers where deptId= " + AppGlobel.Cache["DeptId"].ToString()
                    + " and   gr_no = " + (int)ModMain.enuGroup.Bank;
                ds1 = DbConnectObj.GetDataSet(SSQL);
                // There is one row per temporary receipt of an active student, so a student with
                // several receipts appears several times. Choice is selected as the constant 1, so
                // every row starts ticked. Foliono left-pads the receipt id to six digits, so id
                // 42 shows as "000042".
                SSQL = " select s.sid as sid,1 as Choice,REPLICATE('0',6-LEN(RTRIM(f.feereceiptid))) + RTRIM(f.feereceiptid) as Foliono,"
                        + "f.feereceiptid as FeeReceiptid,FEECARDNO as FeeCardNo,rollno as Rollno,surname + ' ' + name + ' ' + father as Name from student s, feereceipttemp f "
                        + " where  s.active = 1 and f.sid=s.sid ";
                // The folio filter is taken from the ticks present when FillGrid runs. Ticking
                // folios afterwards does not refill the grid, because
                // LstFolio_SelectedIndexChanged does not call FillGrid.
                if (LstFolio.CheckedItems.Count > 0)
                {
                    SSQL = SSQL + " and ( ";

                    foreach (DataRowView dr in LstFolio.CheckedItems)
                    {
                        // Each ticked folio adds "FOLIOID = x or", and the closing "1 = 0" term
                        // ends the OR chain without matching any further rows.
                        SSQL = SSQL + " F.FOLIOID = " + dr["id"].ToString() + " or ";
                        Foliostr = Foliostr + dr["cDesc"].ToString();
                    }

                    SSQL = SSQL + " 1 = 0 ) ";
                }
                else
                {
                    // With no folio ticked, the filter only excludes folio id -1, so receipts of
                    // every other folio are listed.
                    SSQL = SSQL + " and F.FOLIOID !=  -1  ";
                }

                // Index 0 is taken as "no filter" for standard, and the same rule applies to
                // division below. A positive index adds the selected id to the query.
                if (cmbStandard.SelectedIndex > 0)
                {
                    SSQL = SSQL + " and s.STDId = " + cmbStandard.SelectedValue;
                }




                if (cmbDivision.SelectedIndex > 0)
                {
                    SSQL = SSQL + " and s.divId = " + cmbDivision.SelectedValue;
                }

                SSQL = SSQL + " ORDER BY s.ROLLNO ";


                 
                DS = DbConnectObj.GetDataSet(SSQL);
                
                // Columns were built with AutoGenerateColumns off, so only result columns whose
                // names match a DataPropertyName appear. FEECHOICEiD has no matching query column
                // and stays empty.
                DetailGridView.DataSource = DS.Tables[0];
                Common.SetGridviewSize(DetailGridView);

                DS = new DataSet();
                ds1 = new DataSet();
               

                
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

                DataGridViewCheckBoxColumn DataGridView_Choice;
                DataGridViewColumn column = new DataGridViewTextBoxColumn();
                // Columns are matched to the query by DataPropertyName instead of being generated.
                // Clearing first lets the rebuild start from an empty grid.
                DetailGridView.AutoGenerateColumns = false;

                DetailGridView.Columns.Clear();

                // Both branches add the same eight columns in the same order and differ only in
                // header text. Keep the order identical in both, because btnDelete_Click,
                // btnPDF_Click and btnPrintFolio_Click read cells by position.
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {

                    column = new DataGridViewTextBoxColumn();
                    column.Name = "FEECHOICEiD";
                    column.DataPropertyName = "FEECHOICEiD";
                    column.HeaderText = "FEECHOICEiD";
                    this.DetailGridView.Columns.Add(column);
                    column.Visible = false;

                    column = new DataGridViewTextBoxColumn();
                    column.Name = "sid";
                    column.DataPropertyName = "sid";
                    column.HeaderText = "sid";
                    this.DetailGridView.Columns.Add(column);
                    column.Visible = false;

                    column = new DataGridViewTextBoxColumn();
                    column.Name = "FeeCardNo";
                    column.DataPropertyName = "FeeCardNo";
                    column.HeaderText = "Îä »âÅô Ìï.";
                    this.DetailGridView.Columns.Add(column);
                    column.Visible = false;

                    // Choice is the only checkbox column and the only one at index 3. The row
                    // handlers accept it as ticked when its value is neither "False" nor "0",
                    // which covers both the integer 1 from the query and a boolean after the user
                    // clicks.
                    DataGridView_Choice
                       = new DataGridViewCheckBoxColumn();

                    DataGridView_Choice.Name = "Choice";
                    DataGridView_Choice.DataPropertyName = "Choice";
                    DataGridView_Choice.HeaderText = "ÍÖïÊ½ä";
                    this.DetailGridView.Columns.Add(DataGridView_Choice);

                    column = new DataGridViewTextBoxColumn();
                    column.Name = "Foliono";
                    column.DataPropertyName = "Foliono";
                    column.HeaderText = "ÎíÔäÒí Ìï.";
                    this.DetailGridView.Columns.Add(column);

                    column = new DataGridViewTextBoxColumn();
                    column.Name = "Rollno";
                    column.DataPropertyName = "Rollno";
                    column.HeaderText = "ÚâÁÓä Ìï.";
                    this.DetailGridView.Columns.Add(column);



                    column = new DataGridViewTextBoxColumn();
                    column.Name = "Name";
                    column.DataPropertyName = "Name";
                    column.HeaderText = "ÌâÑ";
                    this.DetailGridView.Columns.Add(column);

                    // FeeReceiptid is hidden but must stay at index 7, because the print and PDF
                    // handlers build their report selection formula from that cell.
                    column = new DataGridViewTextBoxColumn();
                    column.Name = "FeeReceiptid";
                    column.DataPropertyName = "FeeReceiptid";
                    column.HeaderText = "Fee Receipt Id";
                    this.DetailGridView.Columns.Add(column);
                    column.Visible = false;

                   


                    
                }
                else
                {
                    column = new DataGridViewTextBoxColumn();
                    column.Name = "FEECHOICEiD";
                    column.DataPropertyName = "FEECHOICEiD";
                    column.HeaderText = "FEECHOICEiD";
                    this.DetailGridView.Columns.Add(column);
                    column.Visible = false;

                    column = new DataGridViewTextBoxColumn();
                    column.Name = "sid";
                    column.DataPropertyName = "sid";
                    column.HeaderText = "sid";
                    this.DetailGridView.Columns.Add(column);
                    column.Visible = false;

                    column = new DataGridViewTextBoxColumn();
                    column.Name = "FeeCardNo";
                    column.DataPropertyName = "FeeCardNo";
                    column.HeaderText = "FeeCardNo";
                    this.DetailGridView.Columns.Add(column);
                    column.Visible = false;

                    DataGridView_Choice
                       = new DataGridViewCheckBoxColumn();

                    DataGridView_Choice.Name = "Choice";
                    DataGridView_Choice.DataPropertyName = "Choice";
                    DataGridView_Choice.HeaderText = "Choice";
                    this.DetailGridView.Columns.Add(DataGridView_Choice);



                    column = new DataGridViewTextBoxColumn();
                    column.Name = "Foliono";
                    column.DataPropertyName = "Foliono";
                    column.HeaderText = "Folio No.";
                    this.DetailGridView.Columns.Add(column);

                    column = new DataGridViewTextBoxColumn();
                    column.Name = "Rollno";
                    column.DataPropertyName = "Rollno";
                    column.HeaderText = "Roll No";
                    this.DetailGridView.Columns.Add(column);



                    column = new DataGridViewTextBoxColumn();
                    column.Name = "Name";
                    column.DataPropertyName = "Name";
                    column.HeaderText = "Full Name";
                    this.DetailGridView.Columns.Add(column);

                    column = new DataGridViewTextBoxColumn();
                    column.Name = "FeeReceiptid";
                    column.DataPropertyName = "FeeReceiptid";
                    column.HeaderText = "Fee Receipt Id";
                    this.DetailGridView.Columns.Add(column);
                    column.Visible = false;
                }

                // Each column gets the default cell font and the optional header font from ModMain
                // settings. These are applied before ArrangeDatagrid runs.
                for (int k = 0; k < DetailGridView.Columns.Count; k++)
                {
                    this.DetailGridView.Columns[k].DefaultCellStyle.Font =
                      new Font(ModMain.gVarDefaultFontName, (float)ModMain.gVarDefaultFontSize);
                    this.DetailGridView.Columns[k].HeaderCell.Style.Font =
                    new Font(ModMain.gVarDefaultFontOptionalName, (float)ModMain.gVarDefaultFontOptionalSize);
                }
                CommonObj.ArrangeDatagrid(DetailGridView);
                DetailGridView.AllowUserToResizeRows = false;
                DetailGridView.AllowUserToAddRows = false;
                DetailGridView.AllowUserToDeleteRows = false;
                // The grid stays editable so the Choice checkboxes can be toggled. Adding,
                // deleting and resizing rows are switched off.
                DetailGridView.ReadOnly = false;


                // Widths are integer percentages of the grid width. A grid 600 wide gives 90, 90
                // and 90 for Choice, Foliono and Rollno and 330 for Name, with the hidden columns
                // taking nothing.
                DetailGridView.Columns["Choice"].Width = DetailGridView.Width * 15 / 100;
                DetailGridView.Columns["Foliono"].Width = DetailGridView.Width * 15 / 100;
                DetailGridView.Columns["Rollno"].Width = DetailGridView.Width * 15 / 100;
                DetailGridView.Columns["Name"].Width = DetailGridView.Width * 55 / 100;
                
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        
        private void FindGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
           

        }

       

        private void cmbDivision_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {

                // Only a real division selection above index 0 loads the grid. This is the sole
                // place FillGrid is called from, so the list refreshes only when a division is
                // picked.
                if (cmbDivision.SelectedIndex <= 0)
                {
                    return;
                }

                FillGrid();
            }
            catch
            {
            }
        }

        private void LstFolio_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Any change of the highlighted folio stores the current maximum FeeReceiptNo of
                // the department's temp receipts in the hidden receipt-number box.
                txtReceiptNo.Text = DbConnectObj.GetMaxId("FeeReceiptNo", "FeeReceiptTemp", " deptId = " + AppGlobel.Cache["DeptId"].ToString()).ToString();
                if (LstFolio.CheckedItems.Count > 0)
                {

                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void cmbFeeSt_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Nothing further happens on a fee structure change. The selection only has to
                // exist for the print and PDF buttons to proceed.
                if (cmbFeeSt.SelectedIndex < 0)
                {
                    return;
                }
            }
            catch
            {
            }
        }

        private void cmbStandard_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
               
                // Index 0 and below leave the division list unchanged. Otherwise divisions of the
                // chosen standard are loaded in divOrder.
                if (cmbStandard.SelectedIndex <= 0)
                {
                    return;
                }

                SSQL = "Select divId,divName from Division where stdId = " + cmbStandard.SelectedValue + " order by divOrder ";
                DbConnectObj.LoadDropDownListValuesWithQuery(cmbDivision, SSQL, "divId", "divName", "", 0, "", true);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }

        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            try
            {
                // A fresh dialog is created and disposed on each click. The folderBrowserDialog1
                // field from the designer is not used here.
                using (var fbd = new FolderBrowserDialog())
                {
                    DialogResult result = fbd.ShowDialog();

                    if (result == DialogResult.OK && !string.IsNullOrWhiteSpace(fbd.SelectedPath))
                    {
                        string[] files = System.IO.Directory.GetFiles(fbd.SelectedPath);

                        // "\Test" is appended with no trailing separator. btnPDF_Click then adds
                        // the GR no and ".pdf" directly, so folder X and GR no 1234 give
                        // "X\Test1234.pdf".
                        txtPath.Text = fbd.SelectedPath + @"\Test";

                    }

                }


            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            
            try
            {
                DataSet DC = new DataSet();
                DataSet DS1 = new DataSet();
                // Three separate confirmations are required, and each defaults to No through
                // Button2. Answering No to any of them ends the method before anything is read or
                // deleted.
                if (System.Windows.Forms.MessageBox.Show("Sure To Delete Fee Folio ?", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2)
                == System.Windows.Forms.DialogResult.No) return;
                if (System.Windows.Forms.MessageBox.Show("Can Not Revert Back ", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2)
                == System.Windows.Forms.DialogResult.No) return;

                if (System.Windows.Forms.MessageBox.Show("All The Data Will be Lost !!", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2)
               == System.Windows.Forms.DialogResult.No) return;


                // Deletion needs a standard and a division at index 0 or above and at least one
                // folio ticked in LstFolio. Without a ticked folio nothing is deleted, even if
                // grid rows are ticked.
                if (cmbStandard.SelectedIndex >= 0 && cmbDivision.SelectedIndex >= 0 && LstFolio.CheckedItems.Count > 0)
                {
                    for (int i = 0; i < DetailGridView.Rows.Count; i++)
                    {
                        // A row is processed when its sid cell is not "0" and its Choice cell is
                        // ticked. A null sid cell throws, and the catch then ends the whole loop.
                        if (DetailGridView.Rows[i].Cells[1].Value.ToString() != "0"
                                && DetailGridView.Rows[i].Cells[3].Value != null
                                && DetailGridView.Rows[i].Cells[3].Value.ToString() != "False"
                                && DetailGridView.Rows[i].Cells[3].Value.ToString() != "0")
                        {
                            string FolioId = "";
                            // The ticked folio ids are joined with a trailing "-1" so the IN list
                            // never ends in a comma. Ids 3 and 5 give "3,5,-1". The list is
                            // rebuilt for every row.
                            if (LstFolio.CheckedItems.Count > 0)
                            {

                                foreach (DataRowView dr in LstFolio.CheckedItems)
                                {
                                    FolioId = FolioId + dr["id"].ToString() + ",";
                                }
                                FolioId = FolioId + "-1";
                            }
                            DS1 = new DataSet();

                            long rowSid = ToId(DetailGridView.Rows[i].Cells[1].Value);
                            // Foliono holds the zero-padded receipt id, so "000042" parses back to
                            // 42. That value is matched against FeeReceipt.folioid to find
                            // receipts already made.
                            long rowFolioNo = ToId(DetailGridView.Rows[i].Cells[4].Value);
                            DS1 = DbConnectObj.GetDataSet("select * from FeeReceipt where folioid=" + rowFolioNo.ToString(CultureInfo.InvariantCulture));

                            // If any final receipt exists, the user is told and this row is
                            // skipped. The loop continues with the remaining rows.
                            if (DS1.Tables[0].Rows.Count > 0)
                            {
                                MessageBox.Show("Receipt already made" + Environment.NewLine + "First Delete Reciept from Fee Receipt"
                                                , "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); 
                            }
                            else
                            {
                            
                                    DC = new DataSet();
                                    // This looks up the temp folio rows for this student under the
                                    // ticked folio types. The detail rows of every matching
                                    // header row are removed below, and then the header rows
                                    // themselves are deleted.
                                    DC = DbConnectObj.GetDataSet("select * from feereceipttemp where sid=" + rowSid.ToString(CultureInfo.InvariantCulture) + " and folioid in (" + FolioId + ")");
                                    if (DC.Tables[0].Rows.Count > 0)
                                    {
                                        foreach (DataRow header in DC.Tables[0].Rows)
                                            DbConnectObj.GetDataSet("delete from feereceiptdetailtemp where feereceiptid=" + header["FeereceiptId"].ToString());
                                        // Deletion is by student and folio list, not by this row's
                                        // receipt id. Every temp receipt of the student under the
                                        // ticked folios goes, and later grid rows for the same
                                        // student find nothing left. The grid is not refilled
                                        // afterwards.
                                        DbConnectObj.GetDataSet("delete from feereceipttemp where sid =" + rowSid.ToString(CultureInfo.InvariantCulture)
                                                                + " and folioid in (" + FolioId + ")");
                                    }
                            }
                        }
                    }
                }
                DS1 = new DataSet();
                DC = new DataSet();
                
               


            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void btnPDF_Click(object sender, EventArgs e)
        {
            try
            {
                
                string aa, pdfname ;
                 CRAXDRT.Application App = new CRAXDRT.Application();
                 CRAXDRT.Report rpt = new CRAXDRT.Report();
                 string strsql;
                 DataSet ds1 = new DataSet();
                 long grno = 0;

                // A fee structure must be selected before export, although its value is not used
                // in the report selection.
                if (cmbFeeSt.SelectedIndex < 0)
                {
                    MessageBox.Show("Select The Fee !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;

                }

                if (ModMain.gVarPrePrintedFeeReceipt == 1)
                {
                    // The report file is FEE_PRINT_FOLIO.rpt in the upper-cased language folder
                    // under reportUser. The same path results whatever the pre-printed setting is.
                    strsql = ModMain.gStrReportPath + "reportUser\\"
                                        + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\FEE_PRINT_FOLIO.rpt";
               }
                else
                {

                    strsql = ModMain.gStrReportPath + "reportUser\\"
                                        + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\FEE_PRINT_FOLIO.rpt";
                }

                

                // The loop uses the same ticked-row test as btnDelete_Click, so each ticked row
                // produces one PDF.
                for (int i = 0; i < DetailGridView.Rows.Count; i++)
                {
                    if (DetailGridView.Rows[i].Cells[1].Value.ToString() != "0"
                                && DetailGridView.Rows[i].Cells[3].Value != null
                                && DetailGridView.Rows[i].Cells[3].Value.ToString() != "False"
                                && DetailGridView.Rows[i].Cells[3].Value.ToString() != "0")
                    {
                        ds1 = new DataSet();
                        // The GR no is looked up by the row's sid and used as the PDF file name.
                        ds1 = DbConnectObj.GetDataSet("Select GRno from Student where Sid =" + ToId(DetailGridView.Rows[i].Cells[1].Value).ToString(CultureInfo.InvariantCulture));
                        if (CommonObj.Checknullds(ds1))
                        {
                            // grno is not reset inside the loop. If the lookup returns nothing,
                            // this row reuses the previous row's GR no, or 0 for the first row,
                            // and can overwrite that file.
                            grno = Convert.ToInt64(Brimeria.VidyalayaWinFramework.VbFunction.CheckNull( ds1.Tables[0].Rows[0]["GRno"] ,true,"" ).ToString());
                        } 
                        
                            #region Selection Formula
                            // The formula limits the report to this row's temp receipt. Receipt id
                            // 42 gives " 1 = 1  AND {FeeReceiptTemp.FeereceiptId} = 42".
                            aa = " 1 = 1 ";                        
                                aa = aa + " AND {FeeReceiptTemp.FeereceiptId} = "
                                        + ToId(DetailGridView.Rows[i].Cells[7].Value).ToString(CultureInfo.InvariantCulture);
                            #endregion

                                // The report is reopened for every row so each export starts from
                                // a fresh copy, rather than one with the previous row's formula.
                                rpt = App.OpenReport(strsql, 1);
                                rpt.Database.LogOnServer("p2sodbc.dll", DbConnect.CurrentDBName, "sa", DbConnect.DBPassword);
                                rpt.RecordSelectionFormula = aa;
                                // Saved data is discarded so the report reads current rows from
                                // the database instead of the data stored in the .rpt file.
                                rpt.DiscardSavedData();
                                rpt.EnableParameterPrompting = false;

                                // Each slip is written to the path Browse gave, under the
                                // student's GR no.
                                pdfname = grno.ToString().Trim();
                                rpt.ExportOptions.DiskFileName = txtPath.Text + pdfname + ".pdf";
                                // Export is called without prompting the user, writing to the
                                // DiskFileName set above.
                                rpt.Export(false);
                    }
                }
                // The message is shown after the loop even when no row was ticked and nothing was
                // written.
                System.Windows.Forms.MessageBox.Show("PDF File Exported !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void btnPrintFolio_Click(object sender, EventArgs e)
        {
            try
            {
                // Printing needs a fee structure selected, in the same way as the PDF export.
                if (cmbFeeSt.SelectedIndex < 0)
                {
                    MessageBox.Show("Select The Fee !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;

                }

                String aa;
                DataSet ds1 = new DataSet();

                String ReportSourceFileName = "";
                bool PreviewYN = false;


                // Each ticked row opens its own CrystalReportForm, so ticking many rows produces
                // as many report runs.
                for (int i = 0; i < DetailGridView.Rows.Count; i++)
                {
                    if (DetailGridView.Rows[i].Cells[1].Value.ToString() != "0"
                                && DetailGridView.Rows[i].Cells[3].Value != null
                                && DetailGridView.Rows[i].Cells[3].Value.ToString() != "False"
                                && DetailGridView.Rows[i].Cells[3].Value.ToString() != "0")
                    {
                        #region Selection Formula
                        aa = " 1 = 1 ";
                        // This is the same single-receipt formula as in btnPDF_Click, taken from
                        // the hidden FeeReceiptid cell at index 7.
                        aa = aa + " AND {FeeReceiptTemp.FeereceiptId} = " + ToId(DetailGridView.Rows[i].Cells[7].Value).ToString(CultureInfo.InvariantCulture);

                        if (ModMain.gVarPrePrintedFeeReceipt == 1)
                        {
                            ReportSourceFileName = ModMain.gStrReportPath + "reportUser\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\FEE_PRINT_FOLIO.rpt";
                        }
                        else
                        {
                            ReportSourceFileName = ModMain.gStrReportPath + "reportUser\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\FEE_PRINT_FOLIO.rpt";
                        }
                        #endregion

                        CrystalReportForm F = new CrystalReportForm();

                        // PreviewYN is the inverse of the setting. When gVarShowReceiptPreview is
                        // 1, PreviewYN becomes false and the form is shown below; otherwise it is
                        // true and the form is not shown.
                        if (ModMain.gVarShowReceiptPreview == 1)
                        {
                            PreviewYN = false;
                        }
                        else
                        {
                            PreviewYN = true;
                        }
                        
                        // The report is generated with the formula for this row before the form
                        // may be shown.
                        F.GenerateRep(ReportSourceFileName, aa, null, 0, null, null, null, PreviewYN, false, "");
                        if (!PreviewYN)
                        {
                            F.Show();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private static long ToId(object value)
        {
            // The value is converted with the invariant culture, trimmed, and parsed as an integer
            // allowing a sign. "000042" gives 42. A null or DBNull becomes an empty string and
            // long.Parse throws, which ends the caller's loop through its catch.
            return long.Parse(Convert.ToString(value, CultureInfo.InvariantCulture).Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture);
        }

        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            try
            {

                foreach (DataGridViewRow row in DetailGridView.Rows)
                {
                    // The check acts on whichever column holds the current cell. The user must
                    // first click a cell in the Choice column. With no current cell, the property
                    // access throws and the error is logged.
                    if (DetailGridView.CurrentCell.ColumnIndex > 0)
                    {
                        // The cast works only for the Choice column. If the current cell is in any
                        // other column above index 0, the first row throws InvalidCastException
                        // and no row is changed.
                        DataGridViewCheckBoxCell chk = (DataGridViewCheckBoxCell)row.Cells[DetailGridView.CurrentCell.ColumnIndex];
                        chk.Value = true;

                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void btnDeselectall_Click(object sender, EventArgs e)
        {
            try
            {

                foreach (DataGridViewRow row in DetailGridView.Rows)
                {
                    // This mirrors btnSelectAll_Click and clears the checkbox in the current
                    // column of every row. It has the same requirement that the current cell lies
                    // in the Choice column.
                    if (DetailGridView.CurrentCell.ColumnIndex > 0)
                    {
                        DataGridViewCheckBoxCell chk = (DataGridViewCheckBoxCell)row.Cells[DetailGridView.CurrentCell.ColumnIndex];
                        chk.Value = false;

                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        

        
    }
}
