/*
 * Shows a division's active students in a grid and lets the user record one text entry per student
 * for each self-awareness item. Load fills the standard list, a standard choice fills the division
 * list, and a division choice calls FillGrid. FillGrid first has ArrangeDetailGrid rebuild the
 * columns: fixed columns 0–4, then one column per row of mstStudentSelfAwarness. It then adds a
 * row per student and fills each item cell from StudentSelfAwarness. EventMng_Validate writes
 * every item cell back, inserting or updating one record per student and item. Browse stores a
 * file path in lblBrowseFilePath, Import copies that workbook's cells into the grid, and export
 * and print send the grid to Excel.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using Brimeria.VidyalayaWinFramework;
using System.Reflection;

using System.IO;

namespace VidyalayaWin
{
    public class StudentSelfAwareness : System.Windows.Forms.Form, EventMng_Validate, EventMng_PrintReport, EventMng_ExitForm
    {
        #region " Windows Form Designer generated code "

        public StudentSelfAwareness()
        {
            //This call is required by the Windows Form Designer.
            InitializeComponent();

            //Add any initialization after the InitializeComponent() call

        }
        private string sErrorText = string.Empty;
        private string sErrorTextGuj = string.Empty;
        public string mvarMenuName = string.Empty;
        private const int ME_ID = 0;
        private const int S_ID = 1;
        private const int S_GRNO = 2;
        private const int S_ROLLNO = 3;
        private const int S_Name = 4;
        private const int S_Present = 5;
        private const int COL_MODIFYDELETE = 6;
        string SSQL = string.Empty;
        string SQuery = string.Empty;



        /// <summary>
        /// Form-level data set. ArrangeDetailGrid, FillGrid and EventMng_Validate each declare
        /// their own local ds, which hides this field inside those methods.
        /// </summary>
        DataSet ds = new DataSet();
        /// <summary>
        /// Stays empty in this form and is handed to a newly constructed MDIMain in the Load
        /// handler.
        /// </summary>
        List<clsDataManager> DCObj = new List<clsDataManager>();

        DbConnect DbConnectObj = new DbConnect();
        /// <summary>
        /// A separately constructed MDIMain instance, distinct from the form's MdiParent; the
        /// Activated handler uses it for the toolbar updates.
        /// </summary>
        MDIMain MDIMainObj = new MDIMain();
        ModMain ModMainObj = new ModMain();
        AuditHelper AuditHelperObj = new AuditHelper();
        Common CommonObj = new Common();
        /// <summary>
        /// Holds the menu name and dirty flag set in Load, and is put into AppGlobel.Cache under
        /// "EventMng" so other code can look it up.
        /// </summary>
        clsEventManager EventMng = new clsEventManager();

        //Form overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if ((components != null))
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        private System.Windows.Forms.Panel HeadingPanel;
        private System.Windows.Forms.Panel DetailPanel;
        private System.Windows.Forms.DataGridView DetailGridView;
        private System.Windows.Forms.Label lbldivision;
        private System.Windows.Forms.Label lblStandard;
        private System.Windows.Forms.ComboBox CmbDivision;
        private System.Windows.Forms.ComboBox cmbStandard;
        private System.Windows.Forms.Button btnimport;
        private System.Windows.Forms.Button btnbrowse;
        private System.Windows.Forms.Button btnexportexcel;
        private System.Windows.Forms.Label lblBrowseFilePath;
        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components = null;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //        
        private void InitializeComponent()
        {
            this.HeadingPanel = new System.Windows.Forms.Panel();
            this.lblBrowseFilePath = new System.Windows.Forms.Label();
            this.btnimport = new System.Windows.Forms.Button();
            this.btnbrowse = new System.Windows.Forms.Button();
            this.btnexportexcel = new System.Windows.Forms.Button();
            this.lbldivision = new System.Windows.Forms.Label();
            this.lblStandard = new System.Windows.Forms.Label();
            this.CmbDivision = new System.Windows.Forms.ComboBox();
            this.cmbStandard = new System.Windows.Forms.ComboBox();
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
            this.HeadingPanel.Controls.Add(this.lblBrowseFilePath);
            this.HeadingPanel.Controls.Add(this.btnimport);
            this.HeadingPanel.Controls.Add(this.btnbrowse);
            this.HeadingPanel.Controls.Add(this.btnexportexcel);
            this.HeadingPanel.Controls.Add(this.lbldivision);
            this.HeadingPanel.Controls.Add(this.lblStandard);
            this.HeadingPanel.Controls.Add(this.CmbDivision);
            this.HeadingPanel.Controls.Add(this.cmbStandard);
            this.HeadingPanel.Location = new System.Drawing.Point(6, 6);
            this.HeadingPanel.Name = "HeadingPanel";
            this.HeadingPanel.Size = new System.Drawing.Size(721, 70);
            this.HeadingPanel.TabIndex = 0;
            // 
            // lblBrowseFilePath
            // 
            this.lblBrowseFilePath.AutoSize = true;
            this.lblBrowseFilePath.Location = new System.Drawing.Point(55, 49);
            this.lblBrowseFilePath.Name = "lblBrowseFilePath";
            this.lblBrowseFilePath.Size = new System.Drawing.Size(0, 13);
            this.lblBrowseFilePath.TabIndex = 17;
            this.lblBrowseFilePath.Tag = "3";
            // 
            // btnimport
            // 
            this.btnimport.Location = new System.Drawing.Point(584, 35);
            this.btnimport.Name = "btnimport";
            this.btnimport.Size = new System.Drawing.Size(77, 23);
            this.btnimport.TabIndex = 12;
            this.btnimport.Tag = "3";
            this.btnimport.Text = "Import";
            this.btnimport.UseVisualStyleBackColor = true;
            this.btnimport.Click += new System.EventHandler(this.btnimport_Click);
            // 
            // btnbrowse
            // 
            this.btnbrowse.Location = new System.Drawing.Point(494, 35);
            this.btnbrowse.Name = "btnbrowse";
            this.btnbrowse.Size = new System.Drawing.Size(75, 23);
            this.btnbrowse.TabIndex = 11;
            this.btnbrowse.Tag = "3";
            this.btnbrowse.Text = "Browse";
            this.btnbrowse.UseVisualStyleBackColor = true;
            this.btnbrowse.Click += new System.EventHandler(this.btnbrowse_Click);
            // 
            // btnexportexcel
            // 
            this.btnexportexcel.Location = new System.Drawing.Point(494, 6);
            this.btnexportexcel.Name = "btnexportexcel";
            this.btnexportexcel.Size = new System.Drawing.Size(167, 23);
            this.btnexportexcel.TabIndex = 10;
            this.btnexportexcel.Tag = "3";
            this.btnexportexcel.Text = "Export to Excel";
            this.btnexportexcel.UseVisualStyleBackColor = true;
            this.btnexportexcel.Click += new System.EventHandler(this.btnexportexcel_Click);
            // 
            // lbldivision
            // 
            this.lbldivision.AutoSize = true;
            this.lbldivision.Location = new System.Drawing.Point(252, 23);
            this.lbldivision.Name = "lbldivision";
            this.lbldivision.Size = new System.Drawing.Size(50, 13);
            this.lbldivision.TabIndex = 9;
            this.lbldivision.Tag = "";
            this.lbldivision.Text = "Division :";
            // 
            // lblStandard
            // 
            this.lblStandard.AutoSize = true;
            this.lblStandard.Location = new System.Drawing.Point(16, 23);
            this.lblStandard.Name = "lblStandard";
            this.lblStandard.Size = new System.Drawing.Size(56, 13);
            this.lblStandard.TabIndex = 8;
            this.lblStandard.Tag = "";
            this.lblStandard.Text = "Standard :";
            // 
            // CmbDivision
            // 
            this.CmbDivision.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbDivision.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbDivision.FormattingEnabled = true;
            this.CmbDivision.Location = new System.Drawing.Point(323, 19);
            this.CmbDivision.Name = "CmbDivision";
            this.CmbDivision.Size = new System.Drawing.Size(125, 21);
            this.CmbDivision.TabIndex = 2;
            this.CmbDivision.SelectedIndexChanged += new System.EventHandler(this.DivisionComboBox_SelectedIndexChanged);
            // 
            // cmbStandard
            // 
            this.cmbStandard.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbStandard.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbStandard.FormattingEnabled = true;
            this.cmbStandard.Location = new System.Drawing.Point(98, 19);
            this.cmbStandard.Name = "cmbStandard";
            this.cmbStandard.Size = new System.Drawing.Size(125, 21);
            this.cmbStandard.TabIndex = 1;
            this.cmbStandard.SelectedIndexChanged += new System.EventHandler(this.StandardComboBox_SelectedIndexChanged);
            // 
            // DetailPanel
            // 
            this.DetailPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.DetailPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DetailPanel.Controls.Add(this.DetailGridView);
            this.DetailPanel.Location = new System.Drawing.Point(6, 81);
            this.DetailPanel.Name = "DetailPanel";
            this.DetailPanel.Size = new System.Drawing.Size(721, 411);
            this.DetailPanel.TabIndex = 1;
            // 
            // DetailGridView
            // 
            this.DetailGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.DetailGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.DetailGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DetailGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DetailGridView.Location = new System.Drawing.Point(0, 0);
            this.DetailGridView.Name = "DetailGridView";
            this.DetailGridView.Size = new System.Drawing.Size(719, 409);
            this.DetailGridView.TabIndex = 1;
            this.DetailGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DetailGridView_DataError);
            // 
            // StudentSelfAwareness
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(732, 495);
            this.ControlBox = false;
            this.Controls.Add(this.HeadingPanel);
            this.Controls.Add(this.DetailPanel);
            this.Name = "StudentSelfAwareness";
            this.ShowIcon = false;
            this.Activated += new System.EventHandler(this.StudentSelfAwareness_Activated);
            this.Load += new System.EventHandler(this.StudentSelfAwareness_Load);
            this.HeadingPanel.ResumeLayout(false);
            this.HeadingPanel.PerformLayout();
            this.DetailPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        private void StudentSelfAwareness_Activated(object sender, System.EventArgs e)
        {
            // Runs on every activation, so the layout and toolbar state are re-applied whenever
            // the user returns to this form.
            try
            {
                // To Center and Set every control of Mainframe screen
                CommonObj.CenterMainFrame(HeadingPanel, this, null);

                // Overrides the position that CenterMainFrame just set. For a form 748 wide and
                // 600 high, HeadingPanel becomes 648 wide at (40, 25). DetailPanel then starts at
                // top 25 + 70 = 95 and is 600 − 70 − 100 = 430 high.
                HeadingPanel.Width = this.Width - 100;
                HeadingPanel.Left = 40;
                HeadingPanel.Top = 25;
                DetailPanel.Width = HeadingPanel.Width;
                DetailPanel.Left = HeadingPanel.Left;
                DetailPanel.Top = HeadingPanel.Top + HeadingPanel.Height;
                DetailPanel.Height = this.Height - HeadingPanel.Height - 100;

                this.KeyPreview = true;

                // Set the Active Form Mode and Update the Toolbar
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmEditMode;
                MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                MDIMainObj.EnableToolbarButtons("AddSave,Print,EditRevert");

            }
            catch (Exception err)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), err, false);
            }
        }
        private void StudentSelfAwareness_Load(object sender, EventArgs e)
        {
            // Prepares the form before it is first shown: it resets the event-manager state,
            // disables printing, fills the standard list and applies the edit lock and colour
            // scheme. KeyPreview is turned off here, and the Activated handler turns it on again.
            try
            {
                EventMng.mvarMenuName = "mnuExam_ExamwisePresentEntry";
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                EventMng.IsDirty = false;
                clsDataManager dm = new clsDataManager();
                clsEventManager.IsPrintEnable = false;
                FillCombo();
                CommonObj.UpdateFormEditLock(this, true);
                this.KeyPreview = false;
                CommonObj.ApplyColorScheme(this);
                // Publishes this form's event manager in the shared cache under a fixed key,
                // replacing whatever entry was there.
                AppGlobel.Cache.Insert("EventMng", EventMng);
                MDIMain frm = new MDIMain();
                frm.passList(DCObj);
                setLableCaption();
            }
            catch (Exception err)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), err, false);
            }
        }
        private void setLableCaption()
        {
            // Replaces only the two heading captions when the cached LngId is "2"; every other
            // language keeps the designer text.
            try
            {
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    lblStandard.Text = "ËíÓÇ";
                    lbldivision.Text = "Õ½ô";
                }
            }

            catch
            {

            }
        }
        private void FillCombo()
        {
            // Lists the standards of the cached department in stdOrder order. stdId is converted
            // to a string of up to 10 characters so it can serve as the combo's value member.
            try
            {
                SSQL = "Select Convert(nvarchar(10),stdId) AS stdId,stdName from Standard where deptId = " + AppGlobel.Cache["DeptId"].ToString() + " order by stdOrder ";
                DbConnectObj.LoadDropDownListValuesWithQuery(cmbStandard, SSQL, "stdId", "stdName", "", 0, "", true);

            }
            catch (Exception err)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), err, false);
            }
        }
        private void StandardComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Clears the division list first, so a standard at index 0 (treated as no
                // selection) leaves the division combo empty.
                CmbDivision.DataSource = null;
                if (cmbStandard.SelectedIndex > 0)
                {
                    // The selected stdId value is concatenated directly into the query text.
                    SSQL = "Select Convert(Nvarchar(10),divId) As DivId,divName from Division where stdId = " + cmbStandard.SelectedValue + " order by divOrder";
                    DbConnectObj.LoadDropDownListValuesWithQuery(CmbDivision, SSQL, "divId", "divName", "", 0, "", true);
                }
            }
            catch (Exception err)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), err, false);
            }
        }
        private void DivisionComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index −1 means nothing is selected and the grid is left alone. Index 0 still reaches
            // FillGrid, which rebuilds the columns and then skips loading rows.
            if (CmbDivision.SelectedIndex < 0) return;
            FillGrid();
        }
        /// <summary>
        /// Rebuilds every grid column from scratch. Columns 0–2 (Id, MODIFYDELETECOLUMN, sId) are
        /// hidden, column 3 is Roll No and column 4 is fullname. Each item from
        /// mstStudentSelfAwarness gets a column from index 5 on. FillGrid, Import and
        /// EventMng_Validate all rely on these fixed positions.
        /// </summary>
        private void ArrangeDetailGrid()
        {
            try
            {
                DataSet ds = new DataSet();
                DataGridViewColumn column = new DataGridViewTextBoxColumn();
                DetailGridView.AutoGenerateColumns = false;
                DetailGridView.Columns.Clear();

                // Both branches build the same five columns in the same order; only the visible
                // header texts differ.
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    column = new DataGridViewTextBoxColumn();
                    column.Name = "Id";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "id";
                    DetailGridView.Columns.Add(column);
                    column.Visible = false;

                    column = new DataGridViewTextBoxColumn();
                    column.Name = "MODIFYDELETECOLUMN";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "";
                    DetailGridView.Columns.Add(column);
                    column.Visible = false;

                    column = new DataGridViewTextBoxColumn();
                    column.Name = "sId";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "Sid";
                    DetailGridView.Columns.Add(column);
                    column.Visible = false;

                    column = new DataGridViewTextBoxColumn();
                    column.Name = "Roll No";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "ÚâÁÓä Ìï.";
                    DetailGridView.Columns.Add(column);

                    column = new DataGridViewTextBoxColumn();
                    column.Name = "fullname";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "ÌâÑ";
                    DetailGridView.Columns.Add(column);
                }
                else
                {
                    column = new DataGridViewTextBoxColumn();
                    column.Name = "Id";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "id";
                    DetailGridView.Columns.Add(column);
                    column.Visible = false;

                    column = new DataGridViewTextBoxColumn();
                    column.Name = "MODIFYDELETECOLUMN";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "";
                    DetailGridView.Columns.Add(column);
                    column.Visible = false;

                    column = new DataGridViewTextBoxColumn();
                    column.Name = "sId";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "Sid";
                    DetailGridView.Columns.Add(column);
                    column.Visible = false;

                    column = new DataGridViewTextBoxColumn();
                    column.Name = "Roll No";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "Roll No";
                    DetailGridView.Columns.Add(column);

                    column = new DataGridViewTextBoxColumn();
                    column.Name = "fullname";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "Name";
                    DetailGridView.Columns.Add(column);
                }

                // Loads the self-awareness items for the cached language. Their row order fixes
                // the order of the dynamic columns.
                ds = DbConnectObj.GetDataSet("select * from mstStudentSelfAwarness where LngId = " + AppGlobel.Cache["LngId"].ToString());

                foreach (DataRow rwSelfAwarness in ds.Tables[0].Rows)
                {
                    // Each item column is named by the item's id, which FillGrid and
                    // EventMng_Validate use as SelfAwarenessId in their queries. The header shows
                    // the item's cDesc. With items 7 and 9, columns 5 and 6 are named "7" and "9".
                    column = new DataGridViewTextBoxColumn();
                    column.Name = rwSelfAwarness["id"].ToString();
                    column.DataPropertyName = column.Name;
                    column.HeaderText = rwSelfAwarness["cDesc"].ToString();
                    DetailGridView.Columns.Add(column);
                }

                for (int I = 0; I < DetailGridView.Columns.Count; I++)
                {
                    // Roll No cells use the English default font, and all other cells use the
                    // general default font. Every header uses the optional font.
                    if (DetailGridView.Columns[I].Name == "Roll No")

                    {
                        DetailGridView.Columns[I].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName_English, ModMain.gVarDefaultFontSize_English);
                        DetailGridView.Columns[I].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);

                    }
                    else
                    {
                        DetailGridView.Columns[I].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize);
                        DetailGridView.Columns[I].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                    }
                    DetailGridView.EnableHeadersVisualStyles = false;
                    DetailGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
                    DetailGridView.ColumnHeadersHeight = 30;
                }
                CommonObj.ArrangeDatagrid(DetailGridView);
                DetailGridView.AllowUserToResizeRows = false;
                // Adding is switched off, so the grid has no blank new-row. The row loops in
                // FillGrid and EventMng_Validate count only student rows; a blank row would have
                // no sId in cell 2.
                DetailGridView.AllowUserToAddRows = false;
                DetailGridView.AllowUserToDeleteRows = false;
                // The grid stays editable, so users type item entries directly into columns 5
                // onward.
                DetailGridView.ReadOnly = false;
                DetailGridView.ScrollBars = ScrollBars.Both;
            }
            catch (Exception err)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), err, false);
            }
        }
        /// <summary>
        /// Columns are rebuilt on every call, so rows from a previous division are dropped before
        /// new ones are added. Rows load only when both combos are past index 0.
        /// </summary>
        private void FillGrid()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                ArrangeDetailGrid();

                DataSet ds = new DataSet();
                if (cmbStandard.SelectedIndex > 0 && CmbDivision.SelectedIndex > 0)
                {
                    SSQL = "";
                    // gVarFullNameFormatString is inserted as the name expression, and
                    // gVarExamOrderString is appended after the active-student filter. Both
                    // strings therefore shape the query text and the order of the grid rows.
                    SSQL = "SELECT SID,GrNo,ROLLNO," + ModMain.gVarFullNameFormatString + " AS FULLNAME  FROM STUDENT WHERE divId = " + CmbDivision.SelectedValue + " and deptId = " + AppGlobel.Cache["DeptId"].ToString() + " AND STUDENT.ACTIVE = 1 " + ModMain.gVarExamOrderString;
                    ds = DbConnectObj.GetDataSet(SSQL);
                    int i = 0;
                    foreach (DataRow rwStudent in ds.Tables[0].Rows)
                    {

                        // Rows are added one at a time without a data source. Because the grid has
                        // no new-row, each added row sits at index i, matching rwStudent's
                        // position.
                        DetailGridView.Rows.Add();
                        DetailGridView.Rows[i].Cells[2].Value = rwStudent["sId"].ToString();
                        DetailGridView.Rows[i].Cells[3].Value = rwStudent["rollNO"].ToString();
                        DetailGridView.Rows[i].Cells[4].Value = VbFunction.CheckNull(rwStudent["fullname"], true, "").ToString();
                        i++;
                    }
                    // Runs one query per student per item column. For example, 30 students and 8
                    // items make 240 round trips to the database.
                    for (int I = 0; I < DetailGridView.Rows.Count; I++)
                    {
                        for (int j = 5; j < DetailGridView.Columns.Count; j++)
                        {
                            SSQL = "";
                            // The column name is the item id given in ArrangeDetailGrid, so it
                            // goes into the query as the SelfAwarenessId value.
                            SSQL = "SELECT * from StudentSelfAwarness  where sid = " + DetailGridView.Rows[I].Cells[2].Value.ToString() + " and SelfAwarenessId = " + DetailGridView.Columns[j].Name + " and deptId = " + AppGlobel.Cache["DeptId"].ToString() + "";
                            ds = DbConnectObj.GetDataSet(SSQL);
                            // When CommonObj.Checknullds accepts the result, the stored cDesc
                            // fills the cell. Otherwise the cell keeps its empty value.
                            if (CommonObj.Checknullds(ds))
                            {

                                DetailGridView.Rows[I].Cells[j].Value = ds.Tables[0].Rows[0]["cDesc"].ToString();
                            }
                        }
                    }

                }
                else
                {
                    // The grid has no data source in this form, so this branch only leaves the
                    // freshly rebuilt columns with no rows.
                    DetailGridView.DataSource = null;
                }
                Cursor.Current = Cursors.Default;
            }
            catch (Exception err)
            {
                Cursor.Current = Cursors.Default;
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), err, false);
            }

        }
        /// <summary>
        /// With a handler attached, the grid raises no default error dialog for cell data errors,
        /// and this one does nothing.
        /// </summary>
        private void DetailGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }
        private void btnexportexcel_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Sends the whole grid to ModMain.ExcelExport under the name
                // "StudentSelfAwareness".
                ModMainObj.ExcelExport(DetailGridView, "StudentSelfAwareness", true, false, "");
                Cursor.Current = Cursors.Default;
            }
            catch (Exception err)
            {
                Cursor.Current = Cursors.Default;
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), err, false);
            }
        }
        private void btnbrowse_Click(object sender, EventArgs e)
        {
            // The path label is cleared before the dialog opens, so cancelling the dialog leaves
            // no path. Import then asks the user to browse first.
            lblBrowseFilePath.Text = "";
            OpenFileDialog file = new OpenFileDialog();
            file.Filter = "Excel 1997-2003 (*.xls)|*.xls|Excels 2007-2010 (*.xlsx)|*.xlsx";
            file.DefaultExt = "xls";
            file.Title = "Select File";
            if (file.ShowDialog() == DialogResult.OK)
            {
                string strFileName = file.FileName;
                try
                {
                    lblBrowseFilePath.Text = strFileName.ToString();
                }
                catch (Exception err)
                {
                    AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), err, false);
                }
            }
        }
        private void btnimport_Click(object sender, EventArgs e)
        {
            try
            {
                if (lblBrowseFilePath.Text == "")
                {
                    MessageBox.Show("Please First Browse File to then Import !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    btnbrowse.Focus();
                    return;
                }

                Cursor.Current = Cursors.WaitCursor;

                // Reads the chosen workbook through ModMain.ExcelImport. The path comes only from
                // the label that Browse sets.
                DataTable dt = ModMainObj.ExcelImport(lblBrowseFilePath.Text, "xls", "StudentSelfAwareness", false);
                if (dt != null)
                {
                    if (dt.Rows.Count > 0)
                    {
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            // Workbook columns from index 2 onward hold item values, and sheet row
                            // i is written to grid row i. The sheet's rows must be in the same
                            // order as the grid rows, since nothing matches them by student.
                            for (int j = 2; j < dt.Columns.Count; j++)
                            {


                                // Moves the workbook column index to the grid's first item column
                                // at 5. Workbook column 2 goes to grid column 5, and column 3 goes
                                // to grid column 6. A sheet with more rows or columns than the
                                // grid throws out of range, and the catch below logs it.
                                int J = j + 3;

                                DetailGridView.Rows[i].Cells[J].Value = dt.Rows[i][j].ToString();
                            }
                        }
                    }
                }
                MessageBox.Show("StudentSelfAwareness Information Imported Successfully !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Cursor.Current = Cursors.Default;
            }
            catch (Exception err)
            {
                Cursor.Current = Cursors.Default;
                // The exception text is searched for this phrase, so only that wording gets the
                // "close the file first" message. Every other failure is logged.
                if (err.ToString().Contains("It is already opened "))
                {
                    MessageBox.Show("File is already Open! Please close First !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), err, true);
                }
            }
        }
        #region " Event Manager "
        /// <summary>
        /// Saves the grid. It stops with a message unless both combos are past index 0, then asks
        /// for confirmation. Every exit path, including "No" and exceptions, sets Cancel, Handled
        /// and Skip on clsEventManager.
        /// </summary>
        public void EventMng_Validate()
        {
            try
            {
                DataSet ds = new DataSet();
                string SRTPresent = string.Empty;
                if (cmbStandard.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select The Standard !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
                if (CmbDivision.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select The Division !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
                if (MessageBox.Show("Do You Want To Save StudentSelfAwareness Information ??", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    // Every item cell of every row is written, including empty ones. One select
                    // runs per cell, plus an insert or an update.
                    for (int i = 0; i < DetailGridView.Rows.Count; i++)
                    {
                        for (int j = 5; j < DetailGridView.Columns.Count; j++)
                        {
                            // A stored entry is found by student, cached organisation, cached
                            // department and item id; the language is not part of the key.
                            SSQL = "select * from StudentSelfAwarness where SId =" + CommonObj.checknullstring(DetailGridView.Rows[i].Cells[2].Value)
                                            + " and ORGID = " + AppGlobel.Cache["OrgId"].ToString() + " and DEPTID=" + AppGlobel.Cache["DeptId"].ToString() + " and selfAwarenessId=" + CommonObj.checknullstring(DetailGridView.Columns[j].Name.ToString()) + "";
                            ds = DbConnectObj.GetDataSet(SSQL);
                            if (ds.Tables[0].Rows.Count <= 0)
                            {
                                // With no stored entry, a row is added to the empty table returned
                                // by the select, so it has that table's columns. It is then filled
                                // and passed to InsertDT.
                                ds.Tables[0].Rows.Add();
                                // The new record's Id comes from DbConnectObj.GetMaxId on the id
                                // column of StudentSelfAwarness.
                                ds.Tables[0].Rows[0]["Id"] = DbConnectObj.GetMaxId("id", "StudentSelfAwarness", "").ToString();
                                ds.Tables[0].Rows[0]["SelfAwarenessId"] = CommonObj.checknullstring(DetailGridView.Columns[j].Name.ToString());
                                ds.Tables[0].Rows[0]["cDesc"] = CommonObj.checknullstring(DetailGridView.Rows[i].Cells[j].Value);
                                ds.Tables[0].Rows[0]["sid"] = CommonObj.checknullstring(DetailGridView.Rows[i].Cells[2].Value);
                                ds.Tables[0].Rows[0]["orgid"] = AppGlobel.Cache["OrgId"].ToString();
                                ds.Tables[0].Rows[0]["deptId"] = AppGlobel.Cache["DeptId"].ToString();
                                // The cached LngId is stored only when a record is inserted; an
                                // update leaves it unchanged.
                                ds.Tables[0].Rows[0]["lngId"] = AppGlobel.Cache["LngId"].ToString();
                                ds.Tables[0].AcceptChanges();
                                DbConnectObj.InsertDT(ds, "StudentSelfAwarness");
                            }
                            else
                            {
                                SSQL = " Update StudentSelfAwarness set ";
                                // Single quotes in the cell text are doubled so the value can sit
                                // inside the quoted SQL literal.
                                SSQL = SSQL + "cDesc = '" + CommonObj.checknullstring(DetailGridView.Rows[i].Cells[j].Value).Replace("'", "''") + "'";
                                SSQL = SSQL + " where SId =" + CommonObj.checknullstring(DetailGridView.Rows[i].Cells[2].Value)
                                            + " and ORGID = " + AppGlobel.Cache["OrgId"].ToString() + " and DEPTID=" + AppGlobel.Cache["DeptId"].ToString() + " and selfAwarenessId=" + CommonObj.checknullstring(DetailGridView.Columns[j].Name.ToString()) + "";
                                // GetDataSet is used to run the UPDATE statement, and its result
                                // is not read.
                                ds = DbConnectObj.GetDataSet(SSQL);
                            }
                        }

                    }
                    MessageBox.Show("StudentSelfAwareness Information Saved !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Reloads the grid from the database after saving, which rebuilds the columns
                    // and shows what was stored.
                    DetailGridView.DataSource = null;
                    FillGrid();
                }
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
                Cursor.Current = Cursors.Default;
            }
            catch (Exception err)
            {
                Cursor.Current = Cursors.Default;
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), err, false);
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
            }
        }
        public void EventMng_PrintReport()
        {
            try
            {
                // The report title is the MDI parent's CurrentUILabel text plus " Report". If
                // MdiParent is missing or is not an MDIMain, the cast or member access throws, and
                // the catch logs the error.
                ModMainObj.ExcelExport(DetailGridView, ((MDIMain)MdiParent).CurrentUILabel.Text + " Report", false, false, "");
            }
            catch (Exception err)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), err, true);
            }
        }
        public void EventMng_ExitForm()
        {
            // Closing the form also runs Dispose, which releases the designer component container.
            this.Close();
        }

        #endregion
    }
}
