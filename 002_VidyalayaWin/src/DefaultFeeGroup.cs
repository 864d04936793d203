/*
 * Lets a user assign a fee group to each standard of the current department and write those
 * assignments to the database. On load, FillCombo fills the standard filter and FillGrid binds the
 * department's standards, with their current feeGroup, to DetailGridView. Each activation
 * re-centres the panels, puts the MDI toolbar in edit mode and rebuilds the grid columns. Clicking
 * a Feegroupid cell shows ComboBox1 over it, loaded with the department's fee groups, and the
 * chosen id is written back into that cell through the shared Rowid and columnid fields. Saving
 * runs through EventMng_Validate, which issues one UPDATE per grid row and then sets the
 * clsEventManager flags.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace VidyalayaWin
{
    public partial class DefaultFeeGroup : Form ,EventAddNew, EventMng_AfterAddNew, EventMng_Validate, EventMng_Find,EventMng_AfterSave, EventMng_Save ,EventMng_Edit,EventMng_GetAllMaxValue ,EventMng_PrintReport, EventMng_ExitForm , EventMng_AfterViewOk
    {
        public string mvarMainTable = string.Empty;
        string sErrorText = string.Empty;
        string sErrorTextGuj = string.Empty;
        public string mvarMenuName = string.Empty;
        string ExistingBusRoot = string.Empty;
        String AccessFrom = string.Empty;
        private string SSQL = string.Empty;
        #region Class Instances
        List<clsDataManager> DCObj = new List<clsDataManager>();
        private DbConnect DbConnectObj = new DbConnect();
        private MDIMain MDIMainObj = new MDIMain();
        private ModMain ModMainObj = new ModMain();
        private Common CommonObj = new Common();
        private clsEventManager EventMng = new clsEventManager();
        private AuditHelper AuditHelperObj = new AuditHelper();
        
        #endregion

         /// <summary>
         /// Row and column of the fee group cell being edited; set by DetailGridView_CellClick and
         /// Show_Combobox, read by both ComboBox1 handlers to know which cell receives the chosen
         /// fee group.
         /// </summary>
         int Rowid = 0 ,columnid = 0;
        /// <summary>
        /// Holds the result of the latest FillGrid query; its first table is the grid's data
        /// source, so edits in the grid land in this table.
        /// </summary>
        DataSet ds = new DataSet();
        public DefaultFeeGroup()
        {
            
            InitializeComponent();
        }

        /// <summary>
        /// Load fills the data before the colour scheme is applied; column layout is left to the
        /// Activated handler.
        /// </summary>
        private void DefaultFeeGroup_Load(object sender, EventArgs e)
        {
            PageLoadEvent();
            CommonObj.ApplyColorScheme(this);


        }
        private void DefaultFeeGroup_Activated(object sender, EventArgs e)
        {
            FormActivateEvent();
        }

        /// <summary>
        /// Load Event
        /// </summary>
        public void PageLoadEvent()
        {
            try
            {
                // The standard list is filled before the grid, because FillGrid reads
                // CmbStandard.SelectedIndex to decide whether to filter.
                FillCombo();
                FillGrid();
                
               
                SetLabelCaption();
            }
            catch (Exception ex)
            {
                
                AuditHelperObj.ErrorLog(this.Name,
                                MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
            finally
            {
                                                
            }
        }

        /// <summary>
        /// FormActivate Event
        /// </summary>
        public void FormActivateEvent()
        {
            // Runs on every activation, so layout, toolbar state and grid columns are reset each
            // time the form regains focus; any exception is silently discarded.
            try
            {
                CommonObj.CenterMainFrame(HeadingPanel, this,null);
                // HeadingPanel takes half the form width and is centred; e.g. a 900-pixel form
                // gives a width of 450 and Left = 450 - 225 = 225.
                HeadingPanel.Width = this.Width / 2;
                HeadingPanel.Left = this.Width / 2 - HeadingPanel.Width / 2;
                HeadingPanel.Top = 25;
                this.KeyPreview = true;
                // MainPanel is aligned under HeadingPanel with the same width, and its height
                // leaves 200 pixels below the heading, e.g. 700 - 63 - 200 = 437.
                MainPanel.Width = HeadingPanel.Width;
                MainPanel.Left = HeadingPanel.Left;
                MainPanel.Top = HeadingPanel.Top + HeadingPanel.Height;
                MainPanel.Height = this.Height - HeadingPanel.Height - 200;

                // The form always runs in edit mode; only AddSave, Print and EditRevert toolbar
                // buttons are enabled afterwards.
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmEditMode;

                MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);

                MDIMainObj.EnableToolbarButtons("AddSave,Print,EditRevert");
                // Columns are rebuilt after FillGrid has already bound the table; because each
                // column carries a DataPropertyName, it picks up the matching field of the bound
                // table.
                ArrangeDetailGrid();
            }
            catch
            { }
        }

        #region User Defined Function
        

        /// <summary>
        /// Fill the standard drop down list
        /// </summary>
        private void FillCombo()
        {
            try
            {
                // stdId is converted to nvarchar so the combo values are strings; the rows are
                // ordered by stdgrpNo, the same order FillGrid uses.
                SSQL = "Select Convert(nvarchar(10),stdId) AS stdId,stdName from Standard where deptId = " + ToSqlValue(AppGlobel.Cache["DeptId"]) + " order by stdgrpNo ";
                DbConnectObj.LoadDropDownListValuesWithQuery(CmbStandard, SSQL, "stdId", "stdName", "", 0, "", false);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name,
                               MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Format a value as a safe SQL literal
        /// </summary>
        private string ToSqlValue(object value)
        {
            // Null and DBNull both become the unquoted SQL keyword NULL.
            if (value == null || value == DBNull.Value)
            {
                return "NULL";
            }
            long number;
            // Anything that parses as a long is emitted unquoted in its normalised form, e.g.
            // "007" becomes 7 and " 12" becomes 12.
            if (long.TryParse(value.ToString(), out number))
            {
                return number.ToString();
            }
            // Any other value is quoted, with each embedded single quote doubled, e.g. O'Neil
            // becomes 'O''Neil'.
            return "'" + value.ToString().Replace("'", "''") + "'";
        }
        #endregion

        private void SetLabelCaption()
        {
            // When the cached LngId is "2", the label and button get the alternative texts below;
            // otherwise the designer texts stay.
            if (AppGlobel.Cache["LngId"].ToString() == "2")
            {
                StandardLabel.Text = "ËíÓÇ";
                Btnsearch.Text = "×íËí ";
          
               
            }
        }
        #region EventHandlers


        public void EventMng_AddNew()
        {
            try
            {
                // While a year change is in progress, adding is refused: a warning is shown and
                // all three clsEventManager flags are set before returning.
                if (ModMain.gvarChangeYear)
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
                AuditHelperObj.ErrorLog(this.Name,
                              MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
            finally
            {
            }
        }

        public void EventMng_AfterAddNew()
        {
            try
            {
               
            }
            catch
            { }

        }

        public void EventMng_Validate()
        {
            try
            {
                // The grid holds the standards of one department (or one standard when filtered),
                // so only those rows are written back.
                if (DetailGridView.Rows.Count > 0)
                {
                    for (int i = 0; i <= DetailGridView.Rows.Count - 1; i++)
                    {
                       
                        
                        // Each row writes its Feegroupid cell into standard.feeGroup, keyed by the
                        // hidden stdid column; an empty cell becomes NULL through ToSqlValue.
                        SSQL = "Update standard set feeGroup = " + ToSqlValue(DetailGridView.Rows[i].Cells["Feegroupid"].Value) + " where standard.stdid = " + ToSqlValue(DetailGridView.Rows[i].Cells["stdid"].Value) + "";
                        DbConnectObj.GetDataSet(SSQL);
                                              
                        
                    }
                }
                      
                // The success message is shown even when the grid has no rows, and the flags are
                // set after a successful pass too, not only on error.
                MessageBox.Show("DefaultFeeGroup Saved Successfully. !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
            }
            catch (Exception ex)
            {
                // On any exception the error is logged, the user is told, and the same three
                // flags are set.
                AuditHelperObj.ErrorLog(this.Name,
                               MethodInfo.GetCurrentMethod().ToString(), ex, true);
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
            }
        }

        public void EventMng_AfterSave()
        {
            try
            {
                // The quick entry follow-up only runs when AccessFrom is empty and
                // ModMain.gVarQuickEntryMode is on.
                if (AccessFrom == "")
                {
                    if (ModMain.gVarQuickEntryMode)
                    {
                        ToolStripButton ButtonObj;
                        // After a save in add mode the form is blanked and an AddSave toolbar
                        // click is simulated with a new button named AddSave.
                        if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                        {
                            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                            MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                            ButtonObj = new ToolStripButton();
                            ButtonObj.Name = "AddSave";
                            MDIMainObj.toolStrip1_ItemClicked(ButtonObj, null);
                            clsEventManager.Cancel = true;
                        }
                        else if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
                        {
                            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                            MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                            ButtonObj = new ToolStripButton();
                            ButtonObj.Name = "Next";
                            MDIMainObj.toolStrip1_ItemClicked(ButtonObj, null);
                            clsEventManager.Cancel = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name,
                               MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
            finally
            {
            }
        }


        public void EventMng_Edit()
        {
            try
            {
                // Editing is refused during a year change, the same way EventMng_AddNew refuses
                // adding.
                if (ModMain.gvarChangeYear)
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
                AuditHelperObj.ErrorLog(this.Name,
                              MethodInfo.GetCurrentMethod().ToString(), ex, false);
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

                // Exports the grid as shown to Excel, titled with the MDI parent's CurrentUILabel
                // text; the cast throws if the form has no MDIMain parent, and that is logged.
                ModMainObj.ExcelExport(this.DetailGridView, ((MDIMain)this.MdiParent).CurrentUILabel.Text, false, false, "");
           }
            catch (Exception ex)
            {
              AuditHelperObj.ErrorLog(this.Name,
                                MethodInfo.GetCurrentMethod().ToString(), ex, true);
            }
            finally
            {
            }
        }
        public void EventMng_ExitForm()
        {
            // Closing the form is the whole exit handling; no unsaved-change check is made here.
            this.Close();
        }
        public void EventMng_Find()
        {
        }

        public void EventMng_AfterViewOk()
        {
        }



        #endregion


        private void CacenlSearchButton_Click(object sender, EventArgs e)
        {
            MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewCancel, false, true);
        }

        private void FindGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Fill the grid
        /// </summary>
        private void FillGrid()
        {
            try
            {
                DataSet _ds = new DataSet();

                // ROW_NUMBER supplies the id column as a running position in stdGrpNo order; the
                // aliases id, Feegroupid, stdid and stdName must match the column names built in
                // ArrangeDetailGrid.
                SSQL = "select ROW_NUMBER() OVER (ORDER BY stdGrpNo) as id,feeGroup as Feegroupid, standard.stdId as stdid, stdName  from standard where   STANDARD.deptId =" + ToSqlValue(AppGlobel.Cache["DeptId"]) + "";
                // Index 0 counts as no filter, so the whole department is listed; any later index
                // restricts the grid to that single standard.
                if (CmbStandard.SelectedIndex > 0)
                {
                    SSQL = SSQL  + " and standard.STDId  = " + ToSqlValue(CmbStandard.SelectedValue);
                }
                SSQL = SSQL + " order by stdGrpNo ";
                // The field ds is replaced on every call, so unsaved grid edits are lost when the
                // filter changes or Search is pressed.
                ds = DbConnectObj.GetDataSet(SSQL);
                DetailGridView.DataSource = ds.Tables[0];           
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name,
                               MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Arrage the DetailGridView Column
        /// </summary>
        private void ArrangeDetailGrid()
        {
            try
            {
                var TC = new DataGridViewTextBoxColumn();
               
                // Turning off AutoGenerateColumns and clearing keeps only the four columns built
                // below, whichever table is bound.
                DetailGridView.AutoGenerateColumns = false;
                DetailGridView.Columns.Clear();

                // Both branches build the same four columns with the same names; only the header
                // texts differ when LngId is "2".
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    var StateDropDown = new DataGridViewCheckBoxColumn();
                    

                    TC = new DataGridViewTextBoxColumn();
                    TC.Name = "id";
                    TC.DataPropertyName = TC.Name;
                    TC.HeaderText = "áâæÅä"; ;
                    DetailGridView.Columns.Add(TC);

                    TC = new DataGridViewTextBoxColumn();
                    TC.Name = "stdid";
                    TC.DataPropertyName = TC.Name;
                    TC.HeaderText = "stdid"; ;
                    DetailGridView.Columns.Add(TC);
                    // stdid is hidden but still holds the key that EventMng_Validate uses in its
                    // WHERE clause.
                    TC.Visible = false;

                    TC = new DataGridViewTextBoxColumn();
                    TC.Name = "stdName";
                    TC.DataPropertyName = TC.Name;
                    TC.HeaderText = "ËíÓÇ"; ;
                    DetailGridView.Columns.Add(TC);

                    TC = new DataGridViewTextBoxColumn();
                    TC.Name = "Feegroupid";
                    TC.DataPropertyName = TC.Name;
                    TC.HeaderText = "Îä ½ýçÍ »íÅ"; ;
                    DetailGridView.Columns.Add(TC);
                  

                }
               
                else
                {

                    var BloodGrpDropDown = new DataGridViewCheckBoxColumn();
                  
               

                    TC = new DataGridViewTextBoxColumn();
                    TC.Name = "id";
                    TC.DataPropertyName = TC.Name;
                    TC.HeaderText = "ID";
                    DetailGridView.Columns.Add(TC);

                    TC = new DataGridViewTextBoxColumn();
                    TC.Name = "stdid";
                    TC.DataPropertyName = TC.Name;
                    TC.HeaderText = "stdid"; ;
                    DetailGridView.Columns.Add(TC);
                    TC.Visible = false;

                    TC = new DataGridViewTextBoxColumn();
                    TC.Name = "stdName";
                    TC.DataPropertyName = TC.Name;
                    TC.HeaderText = "stdName";
                    DetailGridView.Columns.Add(TC);                   



                    TC = new DataGridViewTextBoxColumn();
                    TC.Name = "Feegroupid";
                    TC.DataPropertyName = TC.Name;
                    TC.HeaderText = "Feegroupid";
                    DetailGridView.Columns.Add(TC);
                  
                }


                for (int j = 0; j < DetailGridView.Columns.Count; j++)
                {
                    // Cell and header fonts come from the ModMain defaults, applied per column
                    // after all columns exist.
                    DetailGridView.Columns[j].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize);
                    DetailGridView.Columns[j].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize, FontStyle.Regular);
                }
                CommonObj.ArrangeDatagrid(DetailGridView);

                DetailGridView.AllowUserToResizeRows = false;
                DetailGridView.AllowUserToAddRows = false;
                DetailGridView.AllowUserToDeleteRows = false;
                // The grid is editable, but id and stdName are locked, leaving Feegroupid (and the
                // hidden stdid) open to edits.
                DetailGridView.ReadOnly = false;
                DetailGridView.Columns["id"].ReadOnly = true;
                DetailGridView.Columns["stdName"].ReadOnly = true;


            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name,
                              MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            this.EventMng_Find();
        }

        private void DivisionComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void DetailGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }

        /// <summary>
        /// Changing the standard re-queries immediately, the same as pressing Search.
        /// </summary>
        private void CmbStandard_SelectedIndexChanged(object sender, EventArgs e)
        {
             FillGrid();                 
        }

        private void Btnsearch_Click(object sender, EventArgs e)
        {
            FillGrid();
        }


        /// <summary>
        /// Show the fee group combo box over the grid cell
        /// -so that can select group it belongs to
        /// </summary>
        /// <param name="iRowIndex"></param>
        /// <param name="iColumnIndex"></param>

        private void Show_Combobox(int iRowIndex, int iColumnIndex)
        {
            try
            {

                // The fee group list is re-queried on every cell click, limited to the current
                // department, with feeGroupId as value and feeGroupCode as display text.
                SSQL = " Select feeGroupId,feeGroupCode  FROM feeGroup  where deptid = " + ToSqlValue(AppGlobel.Cache["DeptId"]) + "";
                           
               
               

                  DbConnectObj.LoadDropDownListValuesWithQuery(ComboBox1, SSQL, "feeGroupId", "feeGroupCode", "", 0, "", false);

                Rowid = iRowIndex;
                columnid = iColumnIndex;
                int x = 0;
                int y = 0;
                int swidth = 0;
                int sheight = 0;

                Rectangle rec;
                rec = new Rectangle();
                // The cell rectangle is relative to the grid; adding the grid's Left and Top
                // places the combo over the cell inside MainPanel, which holds both controls.
                rec = DetailGridView.GetCellDisplayRectangle(iColumnIndex, iRowIndex, false);
                x = rec.X + DetailGridView.Left;
                y = rec.Y + DetailGridView.Top;
                swidth = rec.Width;
                sheight = rec.Height;
                ComboBox1.SetBounds(x, y, swidth, sheight);
                ComboBox1.Visible = true;
                ComboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
                // Selecting index 0 raises SelectedIndexChanged, but both ComboBox1 handlers
                // ignore index 0, so the cell is not changed by this preselection.
                if (ComboBox1.Items.Count > 0) ComboBox1.SelectedIndex = 0;
                // In a DropDownList, setting Text only changes the selection when an item's
                // displayed text equals the cell's current value.
                ComboBox1.Text = CommonObj.checknullstring(DetailGridView.Rows[iRowIndex].Cells[iColumnIndex].Value);

                ComboBox1.Focus();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name,
                                        MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Set the data in  datagridview
        /// </summary>

        private void ComboBox1_Leave(object sender, EventArgs e)
        {
            try
            {
                // Only a selection above index 0 is written, so leaving with the first item
                // selected keeps the cell's previous value; the combo is hidden either way.
                if (ComboBox1.SelectedIndex > 0)
                {
                    DetailGridView.Rows[this.Rowid].Cells[this.columnid].Value = ComboBox1.SelectedValue;
                   
                }
                ComboBox1.Visible = false;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name,
                                        MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }

        }
        /// <summary>
        /// change the value in  datagridview
        /// </summary>
        private void ComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {

            try
            {
                // Writes to the Feegroupid column of the stored row by name, so the value is set
                // as soon as a choice is made, before the combo loses focus.
                if (ComboBox1.SelectedIndex > 0)
                {
                    DetailGridView.Rows[this.Rowid].Cells["Feegroupid"].Value = ComboBox1.SelectedValue  ;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name,
                                        MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }

        }

        private void DetailGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Header clicks (index -1) are ignored; only clicks on a column whose name
                // contains Feegroupid open the fee group combo.
                if (e.ColumnIndex > -1 && e.RowIndex > -1)
                {
                    if (DetailGridView.Columns[e.ColumnIndex].Name.Contains("Feegroupid"))
                    {
                        this.Rowid = e.RowIndex;
                        this.columnid = e.ColumnIndex;
                        Show_Combobox(e.RowIndex, e.ColumnIndex);
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name,
                    MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }



    }
}
