/*
 * Lists every marksheet report from MarksheetReportMaster with a checkbox showing whether it is
 * configured for the department in AppGlobel.Cache["DeptId"], and writes the ticked set back to
 * MarksheetReportConfiguration. Load binds the query result through FillGrid, then each Activated
 * event lays out the panels and rebuilds the bound grid columns in ArrangeDetailGrid, matching
 * them to result columns by DataPropertyName. The Selected checkbox switches FillGrid between all
 * reports and only configured ones. Save walks the grid rows, inserting a configuration row for
 * each ticked report that lacks one and deleting for each unticked report. Toolbar actions from
 * the MDI parent arrive through the EventMng interface methods.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;
using System.IO;

namespace VidyalayaWin
{
    public class ReportSelection : Form, EventMng_Validate, EventMng_PrintReport, EventMng_ExitForm
    {
        /// <summary>
        /// Positions of the grid columns in the order ArrangeDetailGrid adds them; cells are also
        /// read by these raw indexes, with 0 the department, 1 the report id and 3 the Choice
        /// checkbox.
        /// </summary>
        private const int S_DeptID = 0;
        private const int S_ID = 1; 
        private const int s_ReportName = 2;
        private const int s_Select = 3;

        // layout variables
        string sErrorText = String.Empty;
        string sErrorTextGuj = String.Empty;
        public string mvarMenuName = String.Empty;


        /// <summary>
        /// Shared query text; every method assigns it before running it.
        /// </summary>
        private string SSQL = String.Empty;
        private string SQuery = String.Empty;
        private DataSet ds = new DataSet();
        private List<clsDataManager> DCObj = new List<clsDataManager>();
        private DbConnect DbConnectObj = new DbConnect();
        /// <summary>
        /// A separately constructed MDIMain, distinct from the MdiParent that the export uses for
        /// its title.
        /// </summary>
        private MDIMain MDIMainObj = new MDIMain();
        private ModMain ModMainObj = new ModMain();
        private Common CommonObj = new Common();
        private AuditHelper AuditHelperObj = new AuditHelper();
        clsEventManager EventMng = new clsEventManager();
        /// <summary>
        /// When true, FillGrid lists only reports already configured for the department;
        /// chkselected sets it.
        /// </summary>
        Boolean selectedRec = false;
        private Panel HeadingPanel;
        private Panel DetailPanel;
        private DataGridView DetailGridView;
        CheckBox chkselected;
        Button btnviewreport;
        Button btndeselect;
        Button btnselectall;
        Button btnsave;
        private IContainer components = null;

        public ReportSelection()
        {

            InitializeComponent();
        }

        private void ReportSelection_Activated(object sender, EventArgs e)
        {
            // This is to smoothen Form loading.
            // All control will only be loaded after showing the Form.
            // DO Not add much code in between
            try
            {
                // Example: for an 800 by 600 form and the designer's 59-pixel heading, the heading
                // becomes 400 wide at left 200, and the detail panel below it at top 89 is 451
                // high.
                CommonObj.CenterMainFrame(HeadingPanel, this, null);
                this.HeadingPanel.Width = (this.Width) / 2;
                this.HeadingPanel.Left = (this.Width / 2) - (this.HeadingPanel.Width / 2);
                this.HeadingPanel.Top = 30;

                this.DetailPanel.Width = this.HeadingPanel.Width;
                this.DetailPanel.Left = this.HeadingPanel.Left;
                this.DetailPanel.Top = this.HeadingPanel.Top + this.HeadingPanel.Height;
                this.DetailPanel.Height = (this.Height) - (this.HeadingPanel.Height) - 90;

                this.KeyPreview = true;

                // Puts the toolbar into edit mode and passes Exit and Help as the buttons to
                // enable.
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmEditMode;
                MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode);
                MDIMainObj.EnableToolbarButtons("Exit,Help");

                // Runs on every activation, so the grid columns are cleared and rebuilt each time
                // the form regains focus.
                ArrangeDetailGrid();


                // Color Schema
                CommonObj.ApplyColorScheme(this);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex);
            }
        }

        private void ReportSelection_Load(object sender, EventArgs e)
        {
            try
            {
                EventMng.IsDirty = false;
                FillGrid();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex);

            }


        }

        private void FillGrid()
        {
            try
            {
                DataSet dsPrivileges = new DataSet();

                if (selectedRec == false)
                {
                    // The department filter sits in the ON clause of the RIGHT JOIN, so every
                    // master report is listed. Example: report 5 configured for department 2 gets
                    // DEPTId 2 and Choice 1. Report 7 without configuration gets a null DEPTId,
                    // and the subquery's department comparison fails, giving Choice 0.
                    SSQL = " SELECT DEPTId,Id,MarkSheetReportName,  case when exists(select * from MarksheetReportConfiguration _mrc where _mrc.MarksheetReportId = MR.Id and mrc.deptid = _mrc.deptid) then 1 else 0 end as Choice from MarksheetReportConfiguration MRC  RIGHT JOIN MarksheetReportMaster MR ON MR.Id = MRC.MarksheetReportId AND DEPTID=" + AppGlobel.Cache["DeptId"].ToString();
                }
                else
                {
                    // The inner join keeps only configured reports, so Choice comes out 1 for each
                    // listed row.
                    SSQL = " SELECT isnull(DEPTId,0) as DEPTId,Id,MarkSheetReportName,  case when exists(select * from MarksheetReportConfiguration _mrc where _mrc.MarksheetReportId = MR.Id and mrc.deptid = _mrc.deptid) then 1 else 0 end as Choice from MarksheetReportConfiguration MRC INNER JOIN MarksheetReportMaster MR ON MR.Id = MRC.MarksheetReportId AND DEPTID=" + AppGlobel.Cache["DeptId"].ToString();
                }
               SSQL = SSQL + " order by MR.CodeNo,MRC.deptid";
               dsPrivileges = DbConnectObj.GetDataSet(SSQL); 
               // Rebinding replaces every row, so ticks that have not been saved are lost.
               DetailGridView.DataSource = dsPrivileges.Tables[0];
                 
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex);
            }
        }

       /// <summary>
       /// For each configuration row of the department, ticks Choice on each grid row whose column
       /// 0 equals that row's DEPTId. The match is on department, not report id, so one
       /// configuration row ticks every grid row carrying that department.
       /// </summary>
       public void checkexistrecord()
        {
            try
            {
                DataSet dsmarks= new DataSet();
           
                SSQL = "select * from MarksheetReportConfiguration where deptid=" + AppGlobel.Cache["DeptId"].ToString();
                dsmarks = DbConnectObj.GetDataSet(SSQL);
                foreach (DataRow drow in dsmarks.Tables[0].Rows)
                {
                    for (int i = 0; i < DetailGridView.Rows.Count; i++)
                    {
                        if (drow["DEPTId"].ToString() == CommonObj.checknullstring(DetailGridView.Rows[i].Cells[0].Value))
                        {
                            DetailGridView.Rows[i].Cells[3].Value = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex);
            }
        }


        private void ArrangeDetailGrid()
        {
            try
            {
                DataGridViewColumn oCtrl = new DataGridViewTextBoxColumn();
                DetailGridView.AutoGenerateColumns = false;
                // With auto-generation off and the columns cleared, only the four columns below
                // are shown. Their order fixes the indexes used elsewhere.
                DetailGridView.Columns.Clear();

                DataGridViewCheckBoxColumn ochkCtrl = new DataGridViewCheckBoxColumn();


                oCtrl = new DataGridViewTextBoxColumn();
                oCtrl.Name = "DeptId";
                oCtrl.DataPropertyName = oCtrl.Name;
                oCtrl.HeaderText = "Deptid";
                oCtrl.ValueType = System.Type.GetType("System.Int32");
                DetailGridView.Columns.Add(oCtrl);
                oCtrl.Visible = false;

                oCtrl = new DataGridViewTextBoxColumn();
                oCtrl.Name = "Id";
                oCtrl.DataPropertyName = oCtrl.Name;
                oCtrl.HeaderText = "id";
                oCtrl.ValueType = System.Type.GetType("System.Int32");
                DetailGridView.Columns.Add(oCtrl);
                oCtrl.Visible = false;

                oCtrl = new DataGridViewTextBoxColumn();
                oCtrl.Name = "MarksheetReportName";
                oCtrl.DataPropertyName = oCtrl.Name;
                oCtrl.HeaderText = "ReportName";
                oCtrl.ValueType = System.Type.GetType("System.String");
                DetailGridView.Columns.Add(oCtrl);
                oCtrl.ReadOnly = true;
                oCtrl.Tag = 3;

                // The checkbox binds to the query's 0/1 Choice column; conversion errors from it
                // are absorbed by DetailGridView_DataError.
                ochkCtrl.Name = "Choice";
                ochkCtrl.DataPropertyName = ochkCtrl.Name;
                ochkCtrl.HeaderText = "Choice";
                DetailGridView.Columns.Add(ochkCtrl);
                ochkCtrl.Tag = 3;

                // Arrange Grid Properties
                CommonObj.ArrangeDatagrid(DetailGridView);
                DetailGridView.AllowUserToResizeRows = false;
                DetailGridView.AllowUserToAddRows = false;
                DetailGridView.AllowUserToDeleteRows = false;
                DetailGridView.ReadOnly = false;
                DetailGridView.ScrollBars = ScrollBars.Both;
                // Splits the visible width between the name and checkbox columns; a 664-pixel grid
                // gives 498 and 166.
                DetailGridView.Columns["MarksheetReportName"].Width = (DetailGridView.Width * 75) / 100;
                DetailGridView.Columns["Choice"].Width = (DetailGridView.Width * 25) / 100;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex);
            }
        }

        /// <summary>
        /// Without a DataError handler the grid shows its default error dialog.
        /// </summary>
        private void DetailGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Ignore. Can occur if grid values are directly modified. Checkbox column will give this error.
        }

        // New way to exit
        public void EventMng_Validate()
        {
            // Sets the shared static flags on clsEventManager; this form checks no field values
            // itself.
            clsEventManager.Cancel = true;
            clsEventManager.Handled = true;
            clsEventManager.Skip = true;
        }

        // To export data to Excel
        public void EventMng_PrintReport()
        {
            try
            {
                    // The cast requires the form to be hosted as an MDI child of MDIMain; the
                    // title is the parent's current label text followed by " Report".
                    ModMainObj.ExcelExport(DetailGridView, ((MDIMain)MdiParent).CurrentUILabel.Text + " Report");
                

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        // New way to exit
        public void EventMng_ExitForm()
        {
            // Closing runs Dispose through the normal form lifecycle.
            this.Close();
        }


        private void chkselected_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Each toggle refills the grid immediately, so unsaved ticks are discarded.
                if (chkselected.Checked == true)
                {
                    selectedRec = true;
                }
                else
                {
                    selectedRec = false;
                }
                FillGrid();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex);
            }
        }

        private void btnsave_Click(object sender, EventArgs e)
        {
            try
            {
                DataSet dsmarks = new DataSet();

                // The default button is No, so pressing Enter cancels the save.
                if (MessageBox.Show("R U SURE TO SAVE ReportSelection ?", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                    return;

              
                
                // Example: report 5 ticked and already configured needs no change; report 7 ticked
                // without configuration gets an insert of (dept, 7); report 9 unticked gets a
                // delete, which affects no rows if it was never configured.
                for (int i = 0; i < DetailGridView.Rows.Count; i++)
                {
                    if (CommonObj.checknullint(DetailGridView.Rows[i].Cells["Choice"].Value) != 0)
                    {
                        // Checking existence before inserting keeps one configuration row per
                        // department and report.
                        SSQL = "select * from MarksheetReportConfiguration where DeptId =" + AppGlobel.Cache["DeptId"].ToString() + " And MarksheetReportId=" + CommonObj.checknullint(DetailGridView.Rows[i].Cells[1].Value) + "";
                        dsmarks = DbConnectObj.GetDataSet(SSQL);

                        if (!(dsmarks.Tables[0].Rows.Count > 0))
                        {
                            SSQL = " Insert into MarksheetReportConfiguration (deptid,MarksheetReportId) values (" + AppGlobel.Cache["DeptId"].ToString() + "," + CommonObj.checknullint(DetailGridView.Rows[i].Cells[1].Value) + ")";
                            // Inserts and deletes are also sent through GetDataSet; the returned
                            // set is not read.
                            dsmarks = DbConnectObj.GetDataSet(SSQL);
                        }
                    }
                    else
                    {
                        SSQL = "delete from MarksheetReportConfiguration where deptId =" + AppGlobel.Cache["DeptId"].ToString() + " And MarksheetReportId=" + CommonObj.checknullint(DetailGridView.Rows[i].Cells[1].Value) + "";
                        dsmarks = DbConnectObj.GetDataSet(SSQL);


                    }
                
                }
                // Shown after the loop whether or not anything changed. If a statement throws,
                // rows handled before it stay written and the catch only logs.
                MessageBox.Show("ReportSelection Saved Successfully!!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex);

            }
        }

        private void btnselectall_Click(object sender, EventArgs e)
        {
            // Changes only the grid; nothing reaches the database until Save.
            for (int i = 0; i <= DetailGridView.Rows.Count - 1; i++) // add checkbox value true
            {
                (DetailGridView.Rows[i].Cells["Choice"] as DataGridViewCheckBoxCell).Value = true;
            }
        }

        private void btndeselect_Click(object sender, EventArgs e)
        {
            // Clears every tick in the grid only. A Save afterwards deletes the configuration for
            // every listed report.
            for (int i = 0; i <= DetailGridView.Rows.Count - 1; i++)// add checkbox value false
            {
                (DetailGridView.Rows[i].Cells["Choice"] as DataGridViewCheckBoxCell).Value = false;
            }
        }

        private void btnviewreport_Click(object sender, EventArgs e)
        {
            try
            {
                // Tries the MarkSheet subfolder first, then the HELP folder, and opens the file
                // with the program Windows associates with PDF.
                if (File.Exists(AppDomain.CurrentDomain.BaseDirectory + @"\Template Files\HELP\MarkSheet\AllExam.pdf"))
                {
                    System.Diagnostics.Process.Start(AppDomain.CurrentDomain.BaseDirectory + @"\Template Files\HELP\MarkSheet\AllExam.pdf");
                }
                else if (File.Exists(AppDomain.CurrentDomain.BaseDirectory + @"\Template Files\HELP\AllExam.pdf"))
                {
                    System.Diagnostics.Process.Start(AppDomain.CurrentDomain.BaseDirectory + @"\Template Files\HELP\AllExam.pdf");
                }
                else
                {
                    // The message names only the MarkSheet folder, though the HELP folder was
                    // checked too.
                    MessageBox.Show("Report PDF File not Exists on path " + AppDomain.CurrentDomain.BaseDirectory + @"\Template Files\HELP\MarkSheet Folder", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never creates components, so here it stays null and only the
            // base disposal runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the heading panel with the Save, select and deselect buttons, the PDF button and
        /// the Selected checkbox, plus a detail panel holding a docked grid, and wires their
        /// events. Positions set here are overwritten by ReportSelection_Activated.
        /// </summary>
        private void InitializeComponent()
        {
            this.HeadingPanel = new Panel();
            this.btnviewreport = new Button();
            this.btndeselect = new Button();
            this.btnselectall = new Button();
            this.btnsave = new Button();
            this.chkselected = new CheckBox();
            this.DetailPanel = new Panel();
            this.DetailGridView = new DataGridView();
            this.HeadingPanel.SuspendLayout();
            this.DetailPanel.SuspendLayout();
            ((ISupportInitialize)(this.DetailGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // HeadingPanel
            // 
            this.HeadingPanel.BorderStyle = BorderStyle.FixedSingle;
            this.HeadingPanel.Controls.Add(this.btnviewreport);
            this.HeadingPanel.Controls.Add(this.btndeselect);
            this.HeadingPanel.Controls.Add(this.btnselectall);
            this.HeadingPanel.Controls.Add(this.btnsave);
            this.HeadingPanel.Controls.Add(this.chkselected);
            this.HeadingPanel.Location = new Point(12, 12);
            this.HeadingPanel.Name = "HeadingPanel";
            this.HeadingPanel.Size = new Size(665, 59);
            this.HeadingPanel.TabIndex = 0;
            // 
            // btnviewreport
            // 
            this.btnviewreport.Location = new Point(476, 16);
            this.btnviewreport.Name = "btnviewreport";
            this.btnviewreport.Size = new Size(161, 23);
            this.btnviewreport.TabIndex = 4;
            this.btnviewreport.Tag = "3";
            this.btnviewreport.Text = "View Report PDF";
            this.btnviewreport.UseVisualStyleBackColor = true;
            this.btnviewreport.Click += new EventHandler(this.btnviewreport_Click);
            // 
            // btndeselect
            // 
            this.btndeselect.Location = new Point(360, 16);
            this.btndeselect.Name = "btndeselect";
            this.btndeselect.Size = new Size(95, 23);
            this.btndeselect.TabIndex = 3;
            this.btndeselect.Tag = "3";
            this.btndeselect.Text = "DeSelect All";
            this.btndeselect.UseVisualStyleBackColor = true;
            this.btndeselect.Click += new EventHandler(this.btndeselect_Click);
            // 
            // btnselectall
            // 
            this.btnselectall.Location = new Point(262, 16);
            this.btnselectall.Name = "btnselectall";
            this.btnselectall.Size = new Size(92, 23);
            this.btnselectall.TabIndex = 2;
            this.btnselectall.Tag = "3";
            this.btnselectall.Text = "SelectAll";
            this.btnselectall.UseVisualStyleBackColor = true;
            this.btnselectall.Click += new EventHandler(this.btnselectall_Click);
            // 
            // btnsave
            // 
            this.btnsave.Location = new Point(123, 16);
            this.btnsave.Name = "btnsave";
            this.btnsave.Size = new Size(89, 23);
            this.btnsave.TabIndex = 1;
            this.btnsave.Tag = "3";
            this.btnsave.Text = "Save";
            this.btnsave.UseVisualStyleBackColor = true;
            this.btnsave.Click += new EventHandler(this.btnsave_Click);
            // 
            // chkselected
            // 
            this.chkselected.AutoSize = true;
            this.chkselected.Location = new Point(18, 20);
            this.chkselected.Name = "chkselected";
            this.chkselected.Size = new Size(68, 17);
            this.chkselected.TabIndex = 0;
            this.chkselected.Tag = "3";
            this.chkselected.Text = "Selected";
            this.chkselected.UseVisualStyleBackColor = true;
            this.chkselected.CheckedChanged += new EventHandler(this.chkselected_CheckedChanged);
            // 
            // DetailPanel
            // 
            this.DetailPanel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.DetailPanel.BorderStyle = BorderStyle.FixedSingle;
            this.DetailPanel.Controls.Add(this.DetailGridView);
            this.DetailPanel.Location = new Point(12, 77);
            this.DetailPanel.Name = "DetailPanel";
            this.DetailPanel.Size = new Size(666, 397);
            this.DetailPanel.TabIndex = 1;
            // 
            // DetailGridView
            // 
            this.DetailGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.DetailGridView.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            this.DetailGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DetailGridView.Dock = DockStyle.Fill;
            this.DetailGridView.Location = new Point(0, 0);
            this.DetailGridView.Name = "DetailGridView";
            this.DetailGridView.Size = new Size(664, 395);
            this.DetailGridView.TabIndex = 1;
            this.DetailGridView.Tag = "3";
            this.DetailGridView.DataError += new DataGridViewDataErrorEventHandler(this.DetailGridView_DataError);
            // 
            // ReportSelection
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(696, 486);
            this.ControlBox = false;
            this.Controls.Add(this.DetailPanel);
            this.Controls.Add(this.HeadingPanel);
            this.Name = "ReportSelection";
            this.ShowIcon = false;
            this.Activated += new EventHandler(this.ReportSelection_Activated);
            this.Load += new EventHandler(this.ReportSelection_Load);
            this.HeadingPanel.ResumeLayout(false);
            this.HeadingPanel.PerformLayout();
            this.DetailPanel.ResumeLayout(false);
            ((ISupportInitialize)(this.DetailGridView)).EndInit();
            this.ResumeLayout(false);
        }

    }
}
