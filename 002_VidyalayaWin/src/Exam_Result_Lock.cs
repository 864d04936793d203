/*
 * Shows the exams or results set up for one standard as grid rows with a Locked checkbox, and
 * writes each row's lock flag to the ExamLock table when the save action reaches
 * EventMng_Validate. Load fills the standard and type combos. Each combo change calls FillGrid,
 * which rebuilds the columns and re-queries once both combos are past their placeholder. Activated
 * re-lays out the panels and enables the AddSave and Print toolbar buttons. All queries share the
 * SSQL field and overwrite it. Saving walks the grid rows and, for each one, either inserts or
 * updates a row keyed by standard, type and Id.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Reflection;

namespace VidyalayaWin
{
    public class Exam_Result_Lock : Form, EventMng_Validate, EventMng_PrintReport, EventMng_ExitForm
    {  
          
        /// <summary>
        /// These positions follow the order in which ArrangeDetailGrid adds its columns.
        /// EventMng_Validate reads the row Id with the literal index 2, so Id must stay the third
        /// column added.
        /// </summary>
        private const int COL_MARKENTRY_ID = 0;
        private const int COL_MODIFYDELETE = 1;
        private const int COL_ID = 2;
        private const int COL_EXAMNAME = 3;
        private const int COL_Locked = 4;

        private System.Windows.Forms.Panel HeadingPanel;
        private System.Windows.Forms.Panel DetailPanel;
        private System.Windows.Forms.DataGridView DetailGridView;
        private System.Windows.Forms.Button btndeselect;
        private System.Windows.Forms.Button btnselectall;
        private System.Windows.Forms.Label lbltype;
        private System.Windows.Forms.Label lblstandard;
        private System.Windows.Forms.ComboBox cmbtype;
        private System.Windows.Forms.ComboBox cmbstandard;

        string sErrorText = string.Empty;
        string sErrorTextGuj = string.Empty;

        public string mvarMenuName = string.Empty;  

        /// <summary>
        /// Holds the SQL text for whichever query ran last. FillCombo, FillGrid and
        /// EventMng_Validate each overwrite it before use.
        /// </summary>
        string SSQL = string.Empty;
        string SQuery = string.Empty;

        /// <summary>
        /// EventMng_Validate replaces this with a fresh existence-check result for each grid row it
        /// saves.
        /// </summary>
        DataSet ds = new DataSet();
        List<clsDataManager> DCObj = new List<clsDataManager>();

        DbConnect DbConnectObj = new DbConnect();
        MDIMain MDIMainObj = new MDIMain();
        ModMain ModMainObj = new ModMain();
        Common CommonObj = new Common();
        AuditHelper AuditHelperObj = new AuditHelper();

        clsEventManager EventMng = new clsEventManager();

        private System.ComponentModel.IContainer components = null;

        public Exam_Result_Lock()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Parses the value's string form as a long and returns its digits, or the literal NULL
        /// when parsing fails. For example, " 42" gives "42", "-3" gives "-3", and "abc" gives
        /// "NULL". Either way the result can be placed straight into a SQL statement as a number.
        /// </summary>
        private static string SqlNumber(object value)
        {
            long number;
            return long.TryParse(Convert.ToString(value), out number) ? number.ToString() : "NULL";
        }

        /// <summary>
        /// Runs on every activation, not just the first. Each time, it recomputes the layout from
        /// the current form size, sets the shared toolbar mode and rebuilds the grid columns.
        /// </summary>
        private void Exam_Result_Lock_Activated(object sender, EventArgs e)
        {
            try
            {                
                CommonObj.CenterMainFrame(HeadingPanel, this, null);

                // The heading is half the form width and centred horizontally. For example, a form
                // 1000 wide gives a heading 500 wide with its left edge at 250.
                HeadingPanel.Width = this.Width / 2;
                HeadingPanel.Left = (this.Width / 2) - (HeadingPanel.Width / 2);
                HeadingPanel.Top = 25;


                DetailPanel.Width = HeadingPanel.Width;
                DetailPanel.Left = HeadingPanel.Left;
                DetailPanel.Top = HeadingPanel.Top + HeadingPanel.Height;
                // The detail panel sits directly under the heading and fills the remaining height,
                // less a 90-pixel margin.
                DetailPanel.Height = this.Height - HeadingPanel.Height - 90;

                this.KeyPreview = true;

                // The form mode is static on MDIMain, so setting it here changes the toolbar state
                // shared by the whole MDI parent.
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmEditMode;                
                MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                MDIMainObj.EnableToolbarButtons("AddSave,Print");                

                ArrangeDetailGrid();
                CommonObj.ApplyColorScheme(this);
            }
            catch(Exception ex)
            {
                
            }
        }

        /// <summary>
        /// The dirty flag is cleared before the combos are filled. Any SelectedIndexChanged raised
        /// while they fill reaches FillGrid, which queries only when both combos have an index
        /// above 0.
        /// </summary>
        private void Exam_Result_Lock_Load(object sender, EventArgs e)
        {
            try
            {
                EventMng.IsDirty = false;
                
                FillCombo();
                setLableCaption();
            }
            catch(Exception ex)
            {
                
            }
        }
        
        /// <summary>
        /// Only LngId "2" replaces the label captions. Any other language keeps the captions set in
        /// InitializeComponent.
        /// </summary>
        private void setLableCaption()
        {
            if (AppGlobel.Cache["LngId"].ToString() == "2")
            {
                lblstandard.Text = "ËíÓÇ";
                lbltype.Text = "Íý»âÓ";
            }
            
        }

        /// <summary>
        /// The standard combo lists the standards for the cached department, ordered by stdOrder.
        /// The type combo is bound to a fixed array in which index 0 is the placeholder with Value
        /// "0", index 1 is exam (Value "1") and index 2 is result (Value "2"). FillGrid and
        /// EventMng_Validate depend on that index order, and SqlNumber turns the string Value into
        /// the Type column value.
        /// </summary>
        private void FillCombo()
        {
            try
            {
                // If DeptId is not numeric, the clause becomes "deptId = NULL". Under standard SQL
                // comparison rules that matches no rows, so the combo fills with no standards.
                SSQL = "Select stdId,stdName from Standard where deptId = " + SqlNumber(AppGlobel.Cache["DeptId"]) + " order by stdOrder ";
                DbConnectObj.LoadDropDownListValuesWithQuery(cmbstandard, SSQL, "stdId", "stdName", "", 0, "", false);
                             
               
                cmbtype.Items.Clear();

                // DisplayMember and ValueMember are set before DataSource, so the binding reads
                // the Text and Value properties of the anonymous items.
                cmbtype.DisplayMember = "Text";
                cmbtype.ValueMember = "Value";

                 // LngId "1" selects the English texts. Every other value takes the else branch
                 // with its alternate captions, but both branches keep the same Value codes.
                 if (AppGlobel.Cache["LngId"].ToString() == "1")
                 {
                   var items = new[] { 
                                     new { Text = "-- Select --", Value = "0" }, 
                                     new { Text = "Exam",Value = "1"},
                                     new { Text = "Result", Value = "2" }                                     
                                      };
                   cmbtype.DataSource = items;    
                }

                 else
                 {
                     var items = new[] { 
                                     new { Text = "-- ÍÖïÊ --", Value = "0" }, 
                                     new { Text = "ÍÓäÜâ",Value = "1"},
                                     new { Text = "ÍÓäÇâÑ", Value = "2" }                                     
                                      };
                     cmbtype.DataSource = items;
                 }

            }

            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Rebuilds the columns on every call. It loads data only when neither combo is on its
        /// placeholder row.
        /// </summary>
        private void FillGrid()
        {
            try
            {
                DataSet ds1 = new DataSet();
                ArrangeDetailGrid();
                if (cmbstandard.SelectedIndex > 0)
                {
                    if (cmbtype.SelectedIndex > 0)
                    {
                        // Index 1 (exam) reads Marksetting and mstExam, and every other index
                        // reads ResultSetting and mstResult. Both queries alias their output to
                        // Id, ExamName and Locked, so the same grid columns bind to either one.
                        if (cmbtype.SelectedIndex == 1)
                        {
                            // DISTINCT collapses several setting rows for one exam into a single
                            // grid row. The LEFT JOIN with ISNULL shows items that have no
                            // ExamLock row yet as Locked 0.
                            SSQL = "select DISTINCT ME.Id,ME.cDesc as ExamName,ISNULL(EL.Locked,0) as Locked from Marksetting MS INNER JOIN mstExam ME ON ME.Id = MS.examId AND MS.stdId = " + SqlNumber(cmbstandard.SelectedValue) + " LEFT JOIN ExamLock EL ON EL.Id = ME.Id AND el.StdId =ms.stdId AND EL.Type = " + SqlNumber(cmbtype.SelectedValue) + "";
                        }
                        else
                        {
                            SSQL = "select DISTINCT ME.Id,ME.cDesc as ExamName,ISNULL(EL.Locked,0) as Locked from ResultSetting MS INNER JOIN mstResult ME ON ME.Id = MS.ResultId AND MS.stdId = " + SqlNumber(cmbstandard.SelectedValue) + " LEFT JOIN ExamLock EL ON EL.Id = ME.Id AND el.StdId =ms.stdId AND EL.Type = " + SqlNumber(cmbtype.SelectedValue) + "";
                        }
                        ds1 = DbConnectObj.GetDataSet(SSQL);
                        // The columns built by ArrangeDetailGrid bind through their
                        // DataPropertyName to the first table of the result.
                        DetailGridView.DataSource = ds1.Tables[0];
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Clears and re-adds the five grid columns in a fixed order. The two language branches
        /// differ only in header text. With AutoGenerateColumns off, only columns whose
        /// DataPropertyName matches a query column (Id, ExamName, Locked) show data.
        /// </summary>
        private void ArrangeDetailGrid()
        {
            try
            {
                DataGridViewColumn column = new DataGridViewTextBoxColumn();

                DetailGridView.AutoGenerateColumns = false;
                DetailGridView.Columns.Clear();

                DataGridViewColumn Check = new DataGridViewCheckBoxColumn();
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {

                    column = new DataGridViewTextBoxColumn();
                    column.Name = "MARKEntryId";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "MARKEntryId";
                    column.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(column);
                    column.Visible = false;

                    column = new DataGridViewTextBoxColumn();
                    // An empty name also leaves this hidden column with an empty DataPropertyName,
                    // so it binds to no query column.
                    column.Name = "";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "MODIFYDELETECOLUMN";
                    column.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(column);
                    column.Visible = false;

                    column = new DataGridViewTextBoxColumn();
                    column.Name = "Id";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "SID";
                    column.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(column);
                    column.Visible = false;


                    column = new DataGridViewTextBoxColumn();
                    column.Name = "ExamName";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "ÍÓäÜâ ÌâÑ";
                    column.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(column);
                    column.ReadOnly = true;

                    Check = new DataGridViewCheckBoxColumn();
                    Check.Name = "Locked";
                    Check.DataPropertyName = Check.Name;
                    Check.HeaderText = "ÍÖïÊ";
                    Check.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(Check);
                    Check.ReadOnly = false;
                }
                else
                {
                    column = new DataGridViewTextBoxColumn();
                    column.Name = "MARKEntryId";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "MARKEntryId";
                    column.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(column);
                    column.Visible = false;

                    column = new DataGridViewTextBoxColumn();
                    column.Name = "";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "MODIFYDELETECOLUMN";
                    column.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(column);
                    column.Visible = false;

                    column = new DataGridViewTextBoxColumn();
                    column.Name = "Id";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "SID";
                    column.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(column);
                    column.Visible = false;


                    column = new DataGridViewTextBoxColumn();
                    column.Name = "ExamName";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "ExamName";
                    column.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(column);
                    column.ReadOnly = true;

                    Check = new DataGridViewCheckBoxColumn();
                    Check.Name = "Locked";
                    Check.DataPropertyName = Check.Name;
                    Check.HeaderText = "Choice";
                    Check.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(Check);
                    Check.ReadOnly = false;
                }

                for (int i = 0; i < DetailGridView.Columns.Count; i++)
                {
                    // Each column gets new font objects built from the ModMain global font names
                    // and sizes. Cell text and header text use separate font settings.
                    DetailGridView.Columns[i].DefaultCellStyle.Font = new System.Drawing.Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize);
                    DetailGridView.Columns[i].HeaderCell.Style.Font = new System.Drawing.Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                }

                CommonObj.ArrangeDatagrid(DetailGridView);

                // These flags are assigned after ArrangeDatagrid runs, so they hold whatever that
                // call set for the same properties.
                DetailGridView.AllowUserToResizeRows = false;
                DetailGridView.AllowUserToAddRows = false;
                DetailGridView.AllowUserToDeleteRows = false;
                DetailGridView.ReadOnly = false;
                DetailGridView.ScrollBars = ScrollBars.Both; 
                             
                // The split is 80/20 of the current grid width. For example, a grid 664 wide gives
                // ExamName 531 and Locked 132 under integer division.
                DetailGridView.Columns["ExamName"].Width = (DetailGridView.Width * 80) / 100;
                DetailGridView.Columns["Locked"].Width = (DetailGridView.Width * 20) / 100;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Handling DataError, even with an empty body, keeps the DataGridView from showing its
        /// default error dialog when a cell value fails to convert.
        /// </summary>
        private void DetailGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            //To be used when any Exception comes in grid during Edit/Delete/Update
        }
        /// <summary>
        /// Invoked as the save step. Every exit path, including success and the catch, sets the
        /// same three static clsEventManager flags. The checks run in a fixed order: year-change
        /// lock, standard selected, type selected, then a confirmation whose default button is No.
        /// </summary>
        public void EventMng_Validate()
        {

            try
            {
                if (ModMain.gvarChangeYear)
                {
                    MessageBox.Show("Database Locked Due to Year Change !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
                if (cmbstandard.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select The Standard !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
                if (cmbtype.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select The Division !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }

                // MessageBoxDefaultButton.Button2 makes No the default, so pressing Enter at the
                // prompt cancels the save.
                if (MessageBox.Show("Save The Data ?", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No)
                {
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }

                // Each row is written on its own, with no surrounding transaction. An exception
                // partway through leaves earlier rows saved, skips the rest, and reaches the
                // catch.
                for (int i = 0; i < DetailGridView.Rows.Count; i++)
                {
                    // Looks up the existing lock row for this standard, type and the row's Id,
                    // which is read from cell index 2.
                    SSQL = "Select * From ExamLock Where stdId=" + SqlNumber(cmbstandard.SelectedValue) + " And Type=" + SqlNumber(cmbtype.SelectedValue) + " And Id=" + CommonObj.checknullint(DetailGridView.Rows[i].Cells[2].Value) + "";
                    ds = DbConnectObj.GetDataSet(SSQL);
                    
                    int LOCKED = 0;
                    // The lock flag becomes 1 for any nonzero result from checknullint on the
                    // checkbox cell, and 0 otherwise.
                    if (CommonObj.checknullint(DetailGridView.Rows[i].Cells["Locked"].Value) != 0)
                    {
                        LOCKED = 1;
                    }
                    if (ds.Tables[0].Rows.Count <= 0)
                    {
                        // The add date is today's date as eight digits in year-month-day order. It
                        // is concatenated without quotes, so it reaches the database as a number.
                        SSQL = " Insert into ExamLock (AddUser,AddDate,Locked,Id,Type,StdId) values(" + SqlNumber(AppGlobel.Cache["UserCode"]) + " , " + System.DateTime.Now.ToString("yyyyMMdd") + " , " + LOCKED + ",";
                        SSQL = SSQL + CommonObj.checknullint(DetailGridView.Rows[i].Cells[2].Value) + " , ";
                        SSQL = SSQL + SqlNumber(cmbtype.SelectedValue) + "," + SqlNumber(cmbstandard.SelectedValue) + " ) ";
                        
                        // GetDataSet is used here only to run the insert, and its return value is
                        // discarded.
                        DbConnectObj.GetDataSet(SSQL);
                    }
                    else
                    {
                        // The SET list also rewrites Id, Type and StdId with the same values used
                        // in the WHERE clause, so the row's key is unchanged.
                        SSQL = " Update ExamLock set AddUser = " + SqlNumber(AppGlobel.Cache["UserCode"]) + ",AddDate = " + System.DateTime.Now.ToString("yyyyMMdd") + ",Locked = " + LOCKED + ",Id =" + CommonObj.checknullint(DetailGridView.Rows[i].Cells[2].Value) + ",Type=" + SqlNumber(cmbtype.SelectedValue) + ",StdId =" + SqlNumber(cmbstandard.SelectedValue) + " where stdId=" + SqlNumber(cmbstandard.SelectedValue) + " And Type=" + SqlNumber(cmbtype.SelectedValue) + " And Id=" + CommonObj.checknullint(DetailGridView.Rows[i].Cells[2].Value) + "";
                       
                        DbConnectObj.GetDataSet(SSQL);
                    }                    
                }
                MessageBox.Show("Data Saved !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, true);
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
            }
        }

        /// <summary>
        /// The export title is the MDI parent's current label text plus " Report". If the parent is
        /// not an MDIMain, the cast or the member access throws, and the catch logs it.
        /// </summary>
        public void EventMng_PrintReport()
        {
            try
            {
                ModMainObj.ExcelExport(DetailGridView, ((MDIMain)this.MdiParent).CurrentUILabel.Text + " Report", false, false, "");
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, true);
            }
        }

        public void EventMng_ExitForm()
        {
            this.Close();
        }

        /// <summary>
        /// Only the grid cells change here. Nothing reaches ExamLock until the save runs
        /// EventMng_Validate.
        /// </summary>
        private void btnselectall_Click(object sender, EventArgs e)
        {
            for (int i = 0; i <= DetailGridView.Rows.Count - 1; i++)
            {
                ((DataGridViewCheckBoxCell)DetailGridView.Rows[i].Cells["Locked"]).Value = true;
            }
        }

        /// <summary>
        /// Clears every Locked checkbox in the grid. As with select-all, nothing is stored until a
        /// save.
        /// </summary>
        private void btndeselect_Click(object sender, EventArgs e)
        {
            for (int i = 0; i <= DetailGridView.Rows.Count - 1; i++)
            {
                ((DataGridViewCheckBoxCell)DetailGridView.Rows[i].Cells["Locked"]).Value = false;
            }
        }

        /// <summary>
        /// Each change of standard reloads the grid for the current standard and type pair.
        /// </summary>
        private void cmbstandard_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillGrid();
        }

        /// <summary>
        /// Switching between exam and result makes FillGrid choose the other query.
        /// </summary>
        private void cmbtype_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillGrid();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires the combo, button, grid and form events. The panel
        /// positions set here are replaced by Exam_Result_Lock_Activated each time the form
        /// activates.
        /// </summary>
        private void InitializeComponent()
        {
            this.HeadingPanel = new System.Windows.Forms.Panel();
            this.lbltype = new System.Windows.Forms.Label();
            this.lblstandard = new System.Windows.Forms.Label();
            this.cmbtype = new System.Windows.Forms.ComboBox();
            this.cmbstandard = new System.Windows.Forms.ComboBox();
            this.btndeselect = new System.Windows.Forms.Button();
            this.btnselectall = new System.Windows.Forms.Button();
            this.DetailPanel = new System.Windows.Forms.Panel();
            this.DetailGridView = new System.Windows.Forms.DataGridView();
            this.HeadingPanel.SuspendLayout();
            this.DetailPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // HeadingPanel
            // 
            this.HeadingPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.HeadingPanel.Controls.Add(this.lbltype);
            this.HeadingPanel.Controls.Add(this.lblstandard);
            this.HeadingPanel.Controls.Add(this.cmbtype);
            this.HeadingPanel.Controls.Add(this.cmbstandard);
            this.HeadingPanel.Controls.Add(this.btndeselect);
            this.HeadingPanel.Controls.Add(this.btnselectall);
            this.HeadingPanel.Location = new System.Drawing.Point(17, 11);
            this.HeadingPanel.Name = "HeadingPanel";
            this.HeadingPanel.Size = new System.Drawing.Size(665, 89);
            this.HeadingPanel.TabIndex = 0;
            // 
            // lbltype
            // 
            this.lbltype.AutoSize = true;
            this.lbltype.Location = new System.Drawing.Point(293, 19);
            this.lbltype.Name = "lbltype";
            this.lbltype.Size = new System.Drawing.Size(37, 13);
            this.lbltype.TabIndex = 7;
            this.lbltype.Text = "Type :";
            // 
            // lblstandard
            // 
            this.lblstandard.AutoSize = true;
            this.lblstandard.Location = new System.Drawing.Point(30, 19);
            this.lblstandard.Name = "lblstandard";
            this.lblstandard.Size = new System.Drawing.Size(56, 13);
            this.lblstandard.TabIndex = 6;
            this.lblstandard.Text = "Standard :";
            // 
            // cmbtype
            // 
            this.cmbtype.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbtype.FormattingEnabled = true;
            this.cmbtype.Location = new System.Drawing.Point(382, 16);
            this.cmbtype.Name = "cmbtype";
            this.cmbtype.Size = new System.Drawing.Size(121, 21);
            this.cmbtype.TabIndex = 5;
            this.cmbtype.Tag = "";
            this.cmbtype.SelectedIndexChanged += new System.EventHandler(this.cmbtype_SelectedIndexChanged);
            // 
            // cmbstandard
            // 
            this.cmbstandard.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbstandard.FormattingEnabled = true;
            this.cmbstandard.Location = new System.Drawing.Point(133, 16);
            this.cmbstandard.Name = "cmbstandard";
            this.cmbstandard.Size = new System.Drawing.Size(121, 21);
            this.cmbstandard.TabIndex = 4;
            this.cmbstandard.SelectedIndexChanged += new System.EventHandler(this.cmbstandard_SelectedIndexChanged);
            // 
            // btndeselect
            // 
            this.btndeselect.Location = new System.Drawing.Point(165, 52);
            this.btndeselect.Name = "btndeselect";
            this.btndeselect.Size = new System.Drawing.Size(95, 23);
            this.btndeselect.TabIndex = 3;
            this.btndeselect.Tag = "3";
            this.btndeselect.Text = "DeSelect All";
            this.btndeselect.UseVisualStyleBackColor = true;
            this.btndeselect.Click += new System.EventHandler(this.btndeselect_Click);
            // 
            // btnselectall
            // 
            this.btnselectall.Location = new System.Drawing.Point(33, 52);
            this.btnselectall.Name = "btnselectall";
            this.btnselectall.Size = new System.Drawing.Size(92, 23);
            this.btnselectall.TabIndex = 2;
            this.btnselectall.Tag = "3";
            this.btnselectall.Text = "SelectAll";
            this.btnselectall.UseVisualStyleBackColor = true;
            this.btnselectall.Click += new System.EventHandler(this.btnselectall_Click);
            // 
            // DetailPanel
            // 
            this.DetailPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.DetailPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DetailPanel.Controls.Add(this.DetailGridView);
            this.DetailPanel.Location = new System.Drawing.Point(17, 106);
            this.DetailPanel.Name = "DetailPanel";
            this.DetailPanel.Size = new System.Drawing.Size(666, 359);
            this.DetailPanel.TabIndex = 1;
            // 
            // DetailGridView
            // 
            this.DetailGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DetailGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.DetailGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DetailGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DetailGridView.Location = new System.Drawing.Point(0, 0);
            this.DetailGridView.Name = "DetailGridView";
            this.DetailGridView.Size = new System.Drawing.Size(664, 357);
            this.DetailGridView.TabIndex = 1;
            this.DetailGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DetailGridView_DataError);
            // 
            // Exam_Result_Lock
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(695, 486);
            this.ControlBox = false;
            this.Controls.Add(this.HeadingPanel);
            this.Controls.Add(this.DetailPanel);
            this.Name = "Exam_Result_Lock";
            this.ShowIcon = false;
            this.Activated += new System.EventHandler(this.Exam_Result_Lock_Activated);
            this.Load += new System.EventHandler(this.Exam_Result_Lock_Load);
            this.HeadingPanel.ResumeLayout(false);
            this.HeadingPanel.PerformLayout();
            this.DetailPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
