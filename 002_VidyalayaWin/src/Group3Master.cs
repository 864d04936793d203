/*
 * Shows a fixed grid of labels for one standard and stores the editable third column in MstGroup3.
 * On load, ArrangeDetailGrid builds the columns, adds 40 rows and fills the first two columns from
 * the first row of MSTGROUP1 and MSTGROUP2 for the cached language, and FillCombo lists the
 * standards of the cached department. Picking a standard calls FillGrid, which rebuilds the grid
 * and copies that standard's MstGroup3 descriptions into the third column, row by row. Toolbar
 * actions reach the form through the event-manager interfaces: EventMng_Validate inserts or
 * updates the MstGroup3 row, EventMng_PrintReport exports the grid to Excel and EventMng_ExitForm
 * closes the form. Language, department and user values are read from AppGlobel.Cache.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.Sql;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Linq;

namespace VidyalayaWin
{
    public partial class Group3Master : System.Windows.Forms.Form, EventMng_Validate, EventMng_PrintReport, EventMng_ExitForm
    {
        #region DataMember

        /// <summary>
        /// Its menu name and dirty flag are set in Load, while EventMng_Validate reports its
        /// outcome through the static clsEventManager flags instead.
        /// </summary>
        clsEventManager EventMng = new clsEventManager();
        String sErrorText = String.Empty;
        String sErrorTextGuj = String.Empty;
        public string mvarMenuName = string.Empty;

        /// <summary>
        /// Shared query text: FillCombo, ArrangeDetailGrid, FillGrid and EventMng_Validate each
        /// overwrite it before running it, so no value carries over between calls.
        /// </summary>
        string SSQL = String.Empty;
        string SQuery = String.Empty;
        DataSet ds = new DataSet();

        List<clsDataManager> DCObj = new List<clsDataManager>();

        DbConnect DbConnectObj = new DbConnect();

        /// <summary>
        /// Toolbar mode and button changes in Load and Activated go through this instance, while
        /// EventMng_PrintReport reads the label from the form's actual MdiParent.
        /// </summary>
        MDIMain MDIMainObj = new MDIMain();
        ModMain ModMainObj = new ModMain();
        Common CommonObj = new Common();
        AuditHelper AuditHelperObj = new AuditHelper();

        DataSet DsFordyncmiccolumn = new DataSet();
        #endregion

        /// <summary>
        /// Positions of the four columns in the order ArrangeDetailGrid adds them; the cell
        /// accesses below use the literal indexes 0, 1 and 2.
        /// </summary>
        private const int COL_Group1 = 0;
        private const int COL_Group2 = 1;
        private const int COL_Group3 = 2;
        private const int COL_MODIFYDELETE = 3;

        public Group3Master()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Puts the toolbar in blank-form mode and turns printing off before building the grid,
        /// loading standards and localising the label; KeyPreview stays off until Activated turns
        /// it on. Any exception is logged and the form stays open.
        /// </summary>
        private void Group3Master_Load(object sender, EventArgs e)
        {
            try
            {                               
                EventMng.mvarMenuName = "MnuFee_Form(10)";
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                clsEventManager.IsPrintEnable = false;

                EventMng.IsDirty = false;
                ArrangeDetailGrid();
                FillCombo();
                SetLabelCaption();
                CommonObj.UpdateFormEditLock(this, true); ;

                KeyPreview = false;
                CommonObj.ApplyColorScheme(this);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Re-lays out the panels and switches the toolbar to edit mode on every activation,
        /// enabling only the AddSave, Print and EditRevert buttons.
        /// </summary>
        private void Group3Master_Activated(object sender, EventArgs e)
        {
            try
            {
                CommonObj.CenterMainFrame(HeadingPanel, this, null);

                HeadingPanel.Width = this.Width;
                // Because the panel width was just set to the form width, this always yields 0,
                // e.g. 646 / 2 - 646 / 2 = 0.
                HeadingPanel.Left = this.Width / 2 - HeadingPanel.Width / 2;
                HeadingPanel.Top = 25;

                DetailPanel.Width = HeadingPanel.Width;
                DetailPanel.Left = HeadingPanel.Left;
                DetailPanel.Top = HeadingPanel.Top + HeadingPanel.Height;
                // The detail panel sits right under the heading and leaves 90 pixels spare, e.g. a
                // form height of 540 with a 38-pixel heading gives 540 - 38 - 90 = 412 and a top
                // of 25 + 38 = 63.
                DetailPanel.Height = this.Height - HeadingPanel.Height - 90;
                KeyPreview = true;
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmEditMode;
                MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                MDIMainObj.EnableToolbarButtons("AddSave,Print,EditRevert");
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        
        private void SetLabelCaption()
        {
            // Only language ID "2" changes the caption; any other ID keeps the designer text.
            if (AppGlobel.Cache["LngId"].ToString() == "2")
            {
                StandardLabel.Text = "ËíÓÇ";
           }
        }

        private void FillCombo()
        {
            try
            {
                // stdId is converted to text and bound as the value member with stdName shown;
                // only standards of the cached department are listed, in stdgrpNo order.
                SSQL = " Select Convert(nvarchar(10),stdId) AS stdId,stdName from Standard where deptId = " + AppGlobel.Cache["DeptId"].ToString() + " order by stdgrpNo ";
                DbConnectObj.LoadDropDownListValuesWithQuery(cmbStandard, SSQL, "stdId", "stdName", "", 0, "", false);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Rebuilds the columns, adds 40 rows and writes the fixed first- and second-level labels,
        /// so every call resets any third-column edits; FillGrid relies on this before loading
        /// MstGroup3.
        /// </summary>
        private void ArrangeDetailGrid()
        {
            try
            {
                DataGridViewCheckBoxColumn chkboxcolmn = new DataGridViewCheckBoxColumn();
                DataGridViewColumn column = new DataGridViewTextBoxColumn();

                DetailGridView.AutoGenerateColumns = false;
                DetailGridView.Columns.Clear();

                // Both branches add the same four columns with the same names and data properties;
                // they differ only in the header text of the three visible columns.
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {

                    column = new DataGridViewTextBoxColumn();
                    column.Name = "Group1";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "½çýÍ-1";
                    DetailGridView.Columns.Add(column);

                    column = new DataGridViewTextBoxColumn();
                    column.Name = "Group2";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "½çýÍ-2";
                    DetailGridView.Columns.Add(column);

                    column = new DataGridViewTextBoxColumn();
                    column.Name = "Group3";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "½çýÍ-3";
                    DetailGridView.Columns.Add(column);

                    column = new DataGridViewTextBoxColumn();
                    column.Name = "MODIFYDELETECOLUMN";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "MODIFYDELETECOLUMN";
                    DetailGridView.Columns.Add(column);

                    // The fourth column is added like the others but hidden, so it holds the last
                    // index and never shows.
                    column.Visible = false;

                }
                else
                {
                    column = new DataGridViewTextBoxColumn();
                    column.Name = "Group1";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "Group1";
                    DetailGridView.Columns.Add(column);
                    
                    column = new DataGridViewTextBoxColumn();
                    column.Name = "Group2";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "Group2";
                    DetailGridView.Columns.Add(column);

                    column = new DataGridViewTextBoxColumn();
                    column.Name = "Group3";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "Group3";
                    DetailGridView.Columns.Add(column);

                    column = new DataGridViewTextBoxColumn();
                    column.Name = "MODIFYDELETECOLUMN";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "MODIFYDELETECOLUMN";
                    DetailGridView.Columns.Add(column);

                    column.Visible = false;
                }
                
                for (int grdcnt = 0; grdcnt < DetailGridView.Columns.Count; grdcnt++)
                {
                    // Cells use the default font and headers the optional font, both taken from
                    // ModMain settings.
                    DetailGridView.Columns[grdcnt].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize);
                    DetailGridView.Columns[grdcnt].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                }
                
                
                CommonObj.ArrangeDatagrid(DetailGridView);

                DetailGridView.AllowUserToResizeRows = false;
                DetailGridView.AllowUserToAddRows = false;
                DetailGridView.AllowUserToDeleteRows = false;
                // The grid is editable but Group1 and Group2 are then made read-only, leaving
                // Group3 as the only visible column a user can type in.
                DetailGridView.ReadOnly = false;
                DetailGridView.Columns["Group1"].ReadOnly = true;
                DetailGridView.Columns["Group2"].ReadOnly = true;
                CommonObj.FreezeBand(DetailGridView.Columns["Group1"]);
                CommonObj.FreezeBand(DetailGridView.Columns["Group2"]);
                DetailGridView.ScrollBars = ScrollBars.Both;

                // Forty rows, indexes 0 to 39; FillGrid and EventMng_Validate map row n to column
                // cDesc(n+1), so the row count sets how many cDesc columns are read and written.
                for (int cnt = 0; cnt <= 39; cnt++)
                {
                    this.DetailGridView.Rows.Add();
                }

                DataSet ds = new DataSet();
                SSQL = " SELECT * FROM MSTGROUP1 WHERE LNGID=" + AppGlobel.Cache["LngId"].ToString();
                ds = DbConnectObj.GetDataSet(SSQL);

                // Only the first returned row is used; its four descriptions land in column 0 at
                // rows 0, 7, 13 and 31, reached by steps of 7, 6 and 18.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    int rw = 0;
                    this.DetailGridView.Rows[rw].Cells[0].Value = ds.Tables[0].Rows[0]["cDesc1"].ToString();
                    rw = rw + 7;
                    this.DetailGridView.Rows[rw].Cells[0].Value = ds.Tables[0].Rows[0]["cDesc2"].ToString();
                    rw = rw + 6;
                    this.DetailGridView.Rows[rw].Cells[0].Value = ds.Tables[0].Rows[0]["cDesc3"].ToString();
                    rw = rw + 18;
                    this.DetailGridView.Rows[rw].Cells[0].Value = ds.Tables[0].Rows[0]["cDesc4"].ToString();
                    
                }

                ds = new DataSet();
                SSQL = " SELECT * FROM MSTGROUP2 WHERE LNGID=" + AppGlobel.Cache["LngId"].ToString();
                ds = DbConnectObj.GetDataSet(SSQL);

                // The first MSTGROUP2 row's eight descriptions fill column 1 in contiguous blocks:
                // cDesc1 rows 0-7, cDesc2 8-13, cDesc3 14-17, cDesc4 18-22, cDesc5 23-27, cDesc6
                // 28-30, cDesc7 31-34 and cDesc8 35-39, covering all 40 rows.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    for (int rw = 0; rw <= 7; rw++)
                    {
                        this.DetailGridView.Rows[rw].Cells[1].Value = ds.Tables[0].Rows[0]["cDesc1"].ToString();
                    }
                    for (int rw = 8; rw <= 13; rw++)
                    {
                        this.DetailGridView.Rows[rw].Cells[1].Value = ds.Tables[0].Rows[0]["cDesc2"].ToString();
                    }
                    for (int rw = 14; rw <= 17; rw++)
                    {
                        this.DetailGridView.Rows[rw].Cells[1].Value = ds.Tables[0].Rows[0]["cDesc3"].ToString();
                    }
                    for (int rw = 18; rw <= 22; rw++)
                    {
                        this.DetailGridView.Rows[rw].Cells[1].Value = ds.Tables[0].Rows[0]["cDesc4"].ToString();
                    }
                    for (int rw = 23; rw <= 27; rw++)
                    {
                        this.DetailGridView.Rows[rw].Cells[1].Value = ds.Tables[0].Rows[0]["cDesc5"].ToString();
                    }
                    for (int rw = 28; rw <= 30; rw++)
                    {
                        this.DetailGridView.Rows[rw].Cells[1].Value = ds.Tables[0].Rows[0]["cDesc6"].ToString();
                    }
                    for (int rw = 31; rw <= 34; rw++)
                    {
                        this.DetailGridView.Rows[rw].Cells[1].Value = ds.Tables[0].Rows[0]["cDesc7"].ToString();
                    }
                    for (int rw = 35; rw <= 39; rw++)
                    {
                        this.DetailGridView.Rows[rw].Cells[1].Value = ds.Tables[0].Rows[0]["cDesc8"].ToString();
                    }
                    
                }


            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Runs on every standard change and again after a save; if no MstGroup3 row matches,
        /// column 2 stays empty after the rebuild.
        /// </summary>
        private void FillGrid()
        {
            try
            {

                DataSet ds = new DataSet();

                ArrangeDetailGrid();                
                // A selected index of 0, or -1 with nothing selected, is treated as standard 0,
                // the same rule EventMng_Validate uses when saving.
                if (cmbStandard.SelectedIndex > 0)
                {
                    SSQL = "select * from MstGroup3 where stdid =" + cmbStandard.SelectedValue + " and lngid=" + AppGlobel.Cache["LngId"].ToString();
                }
                else
                {
                    SSQL = "select * from MstGroup3 where stdid =0 and lngid=" + AppGlobel.Cache["LngId"].ToString();
                }
                
                ds = DbConnectObj.GetDataSet(SSQL);

                if (ds.Tables[0].Rows.Count > 0)
                {
                    for (int rw = 0; rw <= DetailGridView.Rows.Count-1; rw++)
                    {
                        // Row rw reads cDesc(rw+1), e.g. row 0 reads cDesc1 and row 39 reads
                        // cDesc40; a missing column throws and is only logged.
                        this.DetailGridView.Rows[rw].Cells[2].Value = ds.Tables[0].Rows[0]["cDesc" + (rw+1)].ToString();                        
                    }
                }

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void cmbStandard_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillGrid();
        }

        /// <summary>
        /// Saves column 2 into the MstGroup3 row for the chosen standard and cached language,
        /// inserting when none exists and updating otherwise, then reloads the grid.
        /// </summary>
        public void EventMng_Validate()
        {
            try
            {
                DataSet ds = new DataSet();

                // No is the default button; answering No returns before any query runs.
                if (MessageBox.Show("R U SURE TO SAVE Group3Master??", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                {
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }



                if (cmbStandard.SelectedIndex > 0)
                {
                    SSQL = "select * from MstGroup3 where stdid =" + cmbStandard.SelectedValue + " and lngid=" + AppGlobel.Cache["LngId"].ToString();
                }
                else
                {
                    SSQL = "select * from MstGroup3 where stdid =0 and lngid=" + AppGlobel.Cache["LngId"].ToString();
                }
                
                ds = DbConnectObj.GetDataSet(SSQL);
               
                // An empty result means this standard and language have no row yet, so a new one
                // is built on the returned table's schema.
                if(ds.Tables[0].Rows.Count <= 0)
                {
                    ds.Tables[0].Rows.Add();

                    // Id, codeNo and code each come from a separate GetMaxId call on mstgroup3 for
                    // that column.
                    ds.Tables[0].Rows[0]["ID"] = DbConnectObj.GetMaxId("Id", "mstgroup3", "").ToString();
                    ds.Tables[0].Rows[0]["codeNo"] = DbConnectObj.GetMaxId("codeNo", "mstgroup3", "").ToString();
                    ds.Tables[0].Rows[0]["code"] = DbConnectObj.GetMaxId("Code", "mstgroup3", "").ToString();
                    ds.Tables[0].Rows[0]["AddUser"] = AppGlobel.Cache["UserCode"].ToString();
                    // AddDate is stored as an eight-digit year-month-day string.
                    ds.Tables[0].Rows[0]["AddDate"] = DateTime.Now.ToString("yyyyMMdd");
                    // OrderIndex takes the GetMaxId result for OrderIndex.
                    ds.Tables[0].Rows[0]["OrderIndex"] = DbConnectObj.GetMaxId("OrderIndex", "mstgroup3", "").ToString();
                    ds.Tables[0].Rows[0]["lngId"] = AppGlobel.Cache["LngId"].ToString();

                    if (cmbStandard.SelectedIndex > 0)
                    { 
                    // Standard 0 is stored when the selected index is 0 or below, matching the key
                    // used by the queries.
                    ds.Tables[0].Rows[0]["stdid"] = cmbStandard.SelectedValue;
                     }
                    else
                    {
                        ds.Tables[0].Rows[0]["stdid"] = 0;
                    }

                    for (int rw = 0; rw <= DetailGridView.Rows.Count - 1; rw++)
                    {
                        // Empty cells are set to "" in the grid itself so ToString below does not
                        // fail on null.
                        if (DetailGridView.Rows[rw].Cells[2].Value == null)
                        {
                            DetailGridView.Rows[rw].Cells[2].Value = "";
                        }
                        ds.Tables[0].Rows[0]["cDesc" + (rw + 1)] = DetailGridView.Rows[rw].Cells[2].Value.ToString();
                        
                    }
                    ds.Tables[0].AcceptChanges();
                    // The single built row is passed to InsertDT with table name mstGroup3.
                    DbConnectObj.InsertDT(ds, "mstGroup3");
                }
                else
                {
                    // Builds one UPDATE that sets cDesc1 to cDesc40 from the 40 rows of column 2.
                    SSQL = " Update MstGroup3 set ";
                    for (int rw = 0; rw <= DetailGridView.Rows.Count - 1; rw++)
                    {
                        // Convert.ToString turns null cells into "", and apostrophes are doubled,
                        // e.g. O'Neil becomes 'O''Neil'.
                        SSQL = SSQL + " cDesc" + (rw + 1) + " = '" + Convert.ToString(DetailGridView.Rows[rw].Cells[2].Value).Replace("'", "''") + "' ,";
                        
                    }
                    // Strips the trailing comma left by the last assignment, e.g. "cDesc40 = 'x'
                    // ," ends as "cDesc40 = 'x' ".
                    SSQL = SSQL.Remove(SSQL.Length - 1);
                    if (cmbStandard.SelectedIndex > 0)
                    {
                        SSQL = SSQL + " where stdid =" + cmbStandard.SelectedValue + " and lngid=" + AppGlobel.Cache["LngId"].ToString();
                    }
                    else
                    {
                        SSQL = SSQL + " where stdid = 0 and lngid=" + AppGlobel.Cache["LngId"].ToString();
                    }
                    
                    // The UPDATE is run through GetDataSet and its return value is not used.
                    DbConnectObj.GetDataSet(SSQL);
                }


                MessageBox.Show("Group3 Master Saved !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);

                // Reloading rebuilds the grid and reads the saved row back into column 2.
                FillGrid();

                // Cancel, Handled and Skip are set on every exit: after No, after a save and after
                // an error.
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
                return;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
                return;
            }
        }

        public void EventMng_PrintReport()
        {
            try
            {
                // Exports the grid to Excel under the caption of the MDI parent's current label;
                // casting MdiParent to MDIMain requires the form to be opened as a child of
                // MDIMain.
                ModMainObj.ExcelExport(DetailGridView, ((MDIMain)base.MdiParent).CurrentUILabel.Text, false, false, "");

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Closing the form is the toolbar's exit action; no dirty check runs first.
        /// </summary>
        public void EventMng_ExitForm()
        {
            this.Close();
        }
    }
}
