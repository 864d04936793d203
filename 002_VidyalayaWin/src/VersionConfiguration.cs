/*
 * Lets a user pick a product version and tick which rows of the versionconfiguration table are
 * enabled, then writes those ticks and the version name back to the database. On Load the version
 * combo is filled and set from Syspara. On the first Activated the grid columns are built and the
 * rows fetched. After that, changing the version or the Selected filter re-queries, which replaces
 * any ticks not yet saved. Save walks the grid, writes choice 1 or 0 for each category code,
 * stores the version name and reloads.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Drawing;
using System.Reflection;
using System.Collections.Generic;

namespace VidyalayaWin
{
    /// <summary>
    /// Implements the three event-manager interfaces, so validate, print and exit requests are
    /// answered by this form's own methods.
    /// </summary>
    public class VersionConfiguration :  Form, EventMng_Validate, EventMng_PrintReport, EventMng_ExitForm
    {

        /// <summary>
        /// These values match the positions at which ArrangeDetailGrid adds its columns:
        /// CategoryCode 0, ObjectCategory 1, MenuName 2, Choice 3.
        /// </summary>
        const int S_CODE = 0;
        const int S_Obj = 1;
        const int s_Menu = 2;
        const int s_Choice = 3;

        /// <summary>
        /// When true, FillGrid fetches only rows with choice = 1. chkselected_CheckedChanged keeps
        /// it equal to the check box.
        /// </summary>
        bool selectedRec = false;
        bool gridArranged = false;

        private Panel HeadingPanel;
        private ComboBox cmbVersion;
        private Button btnsave;
        private Button btnselectall;
        private DataGridView DetailGridView;
        private Button btndselectall;
        private GroupBox groupBox1;
        private CheckBox chkselected;
        private Label lblVersion;

        string sErrorText = string.Empty;
        string sErrorTextGuj = string.Empty;

        public string mvarMenuName = "";
        /// <summary>
        /// Holds the statement being built in FillGrid and btnsave_Click. FillCombo declares a
        /// local of the same name instead.
        /// </summary>
        string SSQL = String.Empty;

        string SQuery = String.Empty;

        DataSet ds = new DataSet();

        List<VidyalayaWin.clsDataManager> DCObj = new List<VidyalayaWin.clsDataManager>();

        /// <summary>
        /// DbConnectObj runs every query and every UPDATE statement in this form, all through
        /// GetDataSet.
        /// </summary>
        DbConnect DbConnectObj = new DbConnect();
        /// <summary>
        /// This is a separate MDIMain instance from the form's MDI parent, and the toolbar calls in
        /// the Activated handler go through it.
        /// </summary>
        MDIMain MDIMainObj = new MDIMain();
        ModMain ModMainObj = new ModMain();
        Common CommonObj = new Common();
        AuditHelper AuditHelperObj = new AuditHelper();
        clsEventManager EventMng = new clsEventManager();

        private System.ComponentModel.IContainer components = null;

        public VersionConfiguration()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs after Load and again on every later activation, so the layout and toolbar state are
        /// reapplied each time the form comes to the front.
        /// </summary>
        private void VersionConfiguration_Activated(object sender, EventArgs e)
        {
            try
            {
                CommonObj.CenterMainFrame(HeadingPanel, this, null);

                // This overrides the width and left set by CenterMainFrame. For a form 856 wide,
                // the width becomes 428 + 170 = 598 and the left becomes 428 - 299 = 129.
                HeadingPanel.Width = (this.Width / 2) + 170;
                HeadingPanel.Left = (this.Width / 2) - (HeadingPanel.Width / 2);

                HeadingPanel.Top = 25;

                // Load sets KeyPreview to false, and Activated follows Load, so the form ends up
                // with key preview on.
                this.KeyPreview = true;
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmEditMode;
                MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);

                MDIMainObj.EnableToolbarButtons("AddSave,Print,EditRevert"); 
               
                // Columns are built and data fetched on the first activation only, so ticks not
                // yet saved are kept when the form regains focus.
                if (!gridArranged)
                {
                    ArrangeDetailGrid();
                    FillGrid();
                    gridArranged = true;
                }
                setLableCaption();

                CommonObj.ApplyColorScheme(this);
            }
            catch (Exception ex)
            {

                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);

            }
        }


        /// <summary>
        /// The branch for LngId "2" contains no statements, so the label captions keep their
        /// designer text in either language.
        /// </summary>
        private void setLableCaption()
        {
            if (AppGlobel.Cache["LngId"].ToString() == "2")
            {

            }
        }

        /// <summary>
        /// Load runs before the first Activated, so the selection set in FillCombo can fire
        /// FillGrid before ArrangeDetailGrid has run. The first activation then clears those
        /// columns, builds its own and fetches again.
        /// </summary>
        private void VersionConfiguration_Load(object sender, EventArgs e)
        {
            try
            {
                clsEventManager.IsPrintEnable = false;
               
                FillCombo(); 

                CommonObj.UpdateFormEditLock(this, true);
                this.KeyPreview = false;

                CommonObj.ApplyColorScheme(this);

                // Stores this form's event manager in the shared cache under the key "EventMng".
                AppGlobel.Cache.Insert("EventMng", EventMng);



                // A fresh MDIMain receives DCObj, which nothing in this form adds to, so the list
                // is empty when passed.
                MDIMain MDIObj = new MDIMain();

                MDIObj.passList(DCObj);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }


        /// <summary>
        /// The three names go in at fixed indexes 0 to 2. The stored version is selected only if it
        /// equals one of these strings exactly, because string equality is case-sensitive.
        /// </summary>
        private void FillCombo()
        {
            try
            {
                cmbVersion.Items.Clear();
                cmbVersion.Items.Insert(0, "Lite");
                cmbVersion.Items.Insert(1, "Standard");
                cmbVersion.Items.Insert(2, "Professional");
                String SSQL = "select VersionName from Syspara";
                DataSet dsVersion = new DataSet();
                dsVersion = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(dsVersion))
                {
                    // Only the first column of the first Syspara row is read. Setting SelectedItem
                    // raises SelectedIndexChanged and so calls FillGrid.
                    string Version = dsVersion.Tables[0].Rows[0][0].ToString();
                    cmbVersion.SelectedItem = Version;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(),  ex, false);
            }
        }

        /// <summary>
        /// The combo only decides whether anything loads. With no version selected, the method
        /// returns and leaves the grid as it is; otherwise the query is the same whichever version
        /// is chosen.
        /// </summary>
        private void FillGrid()
        {
            try
            {
                if (cmbVersion.SelectedIndex < 0)
                     return;
                DataSet ds = new DataSet();
                if (!selectedRec)
                {
                    // Both queries leave out rows whose ObjectCategory is 'Utilities', so those
                    // rows are never shown and never written by Save.
                    SSQL = "select categorycode,ObjectCategory,menuname,choice from versionconfiguration WHERE ObjectCategory != 'Utilities' ";
                }
                else
                {
                    SSQL = " select categorycode,ObjectCategory,menuname,choice from versionconfiguration  where  choice =1 and ObjectCategory != 'Utilities' ";
                }
                SSQL = SSQL + " order by categorycode";
                ds = DbConnectObj.GetDataSet(SSQL);
                // Binding replaces the whole grid contents, which discards any ticks not yet
                // saved.
                DetailGridView.DataSource = ds.Tables[0];
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }


        /// <summary>
        /// Each column's DataPropertyName equals its Name, and that is what ties it to a query
        /// column. With AutoGenerateColumns off, only these four columns appear.
        /// </summary>
        private void ArrangeDetailGrid()
        {

            try
            {

                DataGridViewTextBoxColumn CategoryCode = new DataGridViewTextBoxColumn();
                DataGridViewTextBoxColumn ObjectCategory = new DataGridViewTextBoxColumn();
                DataGridViewTextBoxColumn MenuName = new DataGridViewTextBoxColumn();
                DataGridViewCheckBoxColumn Choice = new DataGridViewCheckBoxColumn();
               
                DetailGridView.AutoGenerateColumns = false;
                DetailGridView.Columns.Clear();

                // The two branches differ only in header text. Names, types, visibility and order
                // are the same, so the later code that indexes columns works for both languages.
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                   
                    CategoryCode = new DataGridViewTextBoxColumn();
                    CategoryCode.Name = "CategoryCode";
                    CategoryCode.DataPropertyName = CategoryCode.Name;
                    CategoryCode.HeaderText = "»ëÃë½Óä »íÅ";
                    CategoryCode.ValueType = Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(CategoryCode);
                    // CategoryCode is hidden but still sits at index 0, and Save reads that cell
                    // as the row key.
                    CategoryCode.Visible = false;

                    ObjectCategory = new DataGridViewTextBoxColumn();
                    ObjectCategory.Name = "ObjectCategory";
                    ObjectCategory.DataPropertyName = ObjectCategory.Name;
                    ObjectCategory.HeaderText = "áíÏÁëkÃ »ëÃë½Óä »íÅ";
                    ObjectCategory.ValueType = Type.GetType("System.String");
                    DetailGridView.Columns.Add(ObjectCategory);
                    ObjectCategory.ReadOnly = true;

                    MenuName = new DataGridViewTextBoxColumn();
                    MenuName.Name = "MenuName";
                    MenuName.DataPropertyName = MenuName.Name;
                    MenuName.HeaderText = "ÑëÌçÌçï ÌâÑ";
                    MenuName.ValueType = Type.GetType("System.String");
                    DetailGridView.Columns.Add(MenuName);
                    MenuName.Visible = false;
                 
                    Choice = new DataGridViewCheckBoxColumn();
                    Choice.Name = "Choice";
                    Choice.DataPropertyName = Choice.Name;
                    Choice.HeaderText = "ÍÖïÊ";
                    Choice.ValueType = Type.GetType("System.Bool");
                    DetailGridView.Columns.Add(Choice);

                }
                else
                {    
                       CategoryCode = new DataGridViewTextBoxColumn();
                        CategoryCode.Name = "CategoryCode";
                        CategoryCode.DataPropertyName = CategoryCode.Name;
                        CategoryCode.HeaderText = "CategoryCode";
                        CategoryCode.ValueType = Type.GetType("System.Int32");
                        DetailGridView.Columns.Add(CategoryCode);
                        CategoryCode.Visible = false;

                        ObjectCategory = new DataGridViewTextBoxColumn();
                        ObjectCategory.Name = "ObjectCategory";
                        ObjectCategory.DataPropertyName = ObjectCategory.Name;
                        ObjectCategory.HeaderText = "ObjectCategory";
                        ObjectCategory.ValueType = Type.GetType("System.String");
                        DetailGridView.Columns.Add(ObjectCategory);
                        ObjectCategory.ReadOnly = true;

                        MenuName = new DataGridViewTextBoxColumn();
                        MenuName.Name = "MenuName";
                        MenuName.DataPropertyName = MenuName.Name;
                        MenuName.HeaderText = "MenuName";
                        MenuName.ValueType = Type.GetType("System.String");
                        DetailGridView.Columns.Add(MenuName);
                        MenuName.Visible = false;
                       

                        Choice = new DataGridViewCheckBoxColumn();
                        Choice.Name = "Choice";
                        Choice.DataPropertyName = Choice.Name;
                        Choice.HeaderText = "Choice";
                        Choice.ValueType = Type.GetType("System.Bool");
                        DetailGridView.Columns.Add(Choice);

                }

                // ArrangeDatagrid runs once the columns exist. The settings below are assigned
                // after it, so their values are the ones that remain.
                CommonObj.ArrangeDatagrid(DetailGridView);




                DetailGridView.AllowUserToResizeRows = false;
                DetailGridView.AllowUserToAddRows = false;
                DetailGridView.AllowUserToDeleteRows = false;
                // The grid is editable so that Choice can be ticked. ObjectCategory was made
                // read-only above and CategoryCode is locked here, which leaves Choice as the only
                // editable visible column.
                DetailGridView.ReadOnly = false;
                DetailGridView.Columns["CategoryCode"].ReadOnly = true;
                // Index 3 is Choice and index 0 is the hidden CategoryCode.
                DetailGridView.Columns[3].Width = 100;
                DetailGridView.Columns[0].Width = 400;
                
                DetailGridView.ScrollBars = ScrollBars.Both;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);

            }
          
        }

        /// <summary>
        /// An empty DataError handler stops DataGridView from showing its default error dialog when
        /// a cell value cannot be converted or committed.
        /// </summary>
        private void DetailGridView_DataError( object sender, DataGridViewDataErrorEventArgs e)
        {
        }


        #region EventMng_Validate
        /// <summary>
        /// Sets all three static event-manager flags to true on each call, without looking at any
        /// data.
        /// </summary>
        public void EventMng_Validate()
        {
            try
            {
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
            }
            catch
            {

            }

        }
        #endregion

        #region EventMng_PrintReport

        /// <summary>
        /// The title is the MDI parent's current label text plus " Report". If the form has no MDI
        /// parent, the cast gives null, the property access throws and the empty catch drops it.
        /// </summary>
        public void EventMng_PrintReport()
        {
            try
            {
                ModMainObj.ExcelExport(this.DetailGridView, ((MDIMain)this.MdiParent).CurrentUILabel.Text + " Report", false, false, "");
            }
            catch
            {

            }
        }
        #endregion

        /// <summary>
        /// The form has no control box, so closing goes through this method.
        /// </summary>
        public void EventMng_ExitForm()
        {
            this.Close();
        }

        /// <summary>
        /// Any version change reloads from the database, so ticks not yet saved are lost.
        /// </summary>
        private void cmbuser_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillGrid();
        }

        /// <summary>
        /// Changes the Choice cells in the grid only, and nothing reaches the database until Save.
        /// If a cast fails, the rows before it stay changed and the method returns silently.
        /// </summary>
        private void btnselectall_Click(object sender, EventArgs e)
        {
            try
            {
                DataGridViewCheckBoxCell chSelect;
                foreach (DataGridViewRow row in this.DetailGridView.Rows)
                {
                    chSelect = (DataGridViewCheckBoxCell)row.Cells["Choice"];
                    chSelect.Value = true;
                }
            }
            catch
            {
                return;
            }
        }

        private void btndselectall_Click(object sender, EventArgs e)
        {
            try
            {
                DataGridViewCheckBoxCell chSelect;
                foreach (DataGridViewRow row in this.DetailGridView.Rows)
                {
                    chSelect = (DataGridViewCheckBoxCell)row.Cells["Choice"];
                    chSelect.Value = false;
                }
            }
            catch
            {
                return;
            }
        }

        /// <summary>
        /// The loop assigns selectedRec once per row, and the line after it sets the same value.
        /// The net result, for any row count including zero, is selectedRec equal to the check box.
        /// </summary>
        private void chkselected_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                for (int i = 0; i < DetailGridView.Rows.Count; i++)
                {

                    if (chkselected.Checked)
                    {

                        selectedRec = true;
                    }

                    else
                    {

                        selectedRec = false;
                    }

                }
                selectedRec = chkselected.Checked;
                // Reloading applies the filter but drops any ticks not yet saved.
                FillGrid();
                return;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);

            }
        }

        /// <summary>
        /// Asks for confirmation with No as the default button. It then looks up each row whose
        /// hidden key cell is non-empty and updates it only if CommonObj.Checknullds accepts the
        /// lookup result.
        /// </summary>
        private void btnsave_Click(object sender, EventArgs e)
        {
            try 
            {
                DataSet dsCat = new DataSet();
                if (MessageBox.Show("R U SURE TO SAVE VersionConfiguration ?", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    return;  
                for (int i = 0; i < DetailGridView.Rows.Count; i++)
                {
                    if(DetailGridView.Rows[i].Cells[0].Value!=null  && DetailGridView.Rows[i].Cells[0].Value.ToString() !="")
                    {
                        SSQL = "select * from versionconfiguration where categorycode=" + DetailGridView.Rows[i].Cells[0].Value.ToString();
                        dsCat = DbConnectObj.GetDataSet(SSQL);
                        if(CommonObj.Checknullds(dsCat))
                        {
                            // Only a Choice value whose string form is exactly "1" writes
                            // choice=1, and any other value writes 0. A null value throws at this
                            // line, which ends the loop with the earlier rows already written, and
                            // the catch logs it.
                            if (DetailGridView.Rows[i].Cells["Choice"].Value.ToString() == "1")
                            {
                                SSQL = "update versionconfiguration set choice=1 where categorycode=" + DetailGridView.Rows[i].Cells[0].Value.ToString();
                            }
                            else
                            {
                                SSQL = "update versionconfiguration set choice=0 where categorycode=" + DetailGridView.Rows[i].Cells[0].Value.ToString();
                            }
                            // GetDataSet runs the UPDATE here, and its return value is ignored.
                            DbConnectObj.GetDataSet(SSQL);
                        }
                    }
                       
                }
                if (cmbVersion.SelectedIndex >= 0)
                {

                    // The UPDATE has no WHERE clause, so every Syspara row gets the name. Single
                    // quotes are doubled so the name stays inside the SQL string literal.
                    DbConnectObj.GetDataSet("Update Syspara set VersionName ='" + cmbVersion.Text.Replace("'", "''") + "'");

                }

                MessageBox.Show("Version Configuration Saved !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // Reloading shows the stored state, filtered by the Selected box if it is ticked.
                FillGrid();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Disposes the designer components only when called with disposing true, then lets Form
        /// release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the controls and wires the handlers. The version combo's SelectedIndexChanged
        /// goes to cmbuser_SelectedIndexChanged, and the form's Load and Activated events are
        /// attached here.
        /// </summary>
        private void InitializeComponent()
        {
            this.HeadingPanel = new Panel();
            this.groupBox1 = new GroupBox();
            this.chkselected = new CheckBox();
            this.btnsave = new Button();
            this.lblVersion = new Label();
            this.btndselectall = new Button();
            this.cmbVersion = new ComboBox();
            this.btnselectall = new Button();
            this.DetailGridView = new DataGridView();
            this.HeadingPanel.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // HeadingPanel
            // 
            this.HeadingPanel.BorderStyle = BorderStyle.FixedSingle;
            this.HeadingPanel.Controls.Add(this.groupBox1);
            this.HeadingPanel.Controls.Add(this.DetailGridView);
            this.HeadingPanel.Location = new Point(1, 3);
            this.HeadingPanel.Name = "HeadingPanel";
            this.HeadingPanel.Size = new Size(853, 438);
            this.HeadingPanel.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chkselected);
            this.groupBox1.Controls.Add(this.btnsave);
            this.groupBox1.Controls.Add(this.lblVersion);
            this.groupBox1.Controls.Add(this.btndselectall);
            this.groupBox1.Controls.Add(this.cmbVersion);
            this.groupBox1.Controls.Add(this.btnselectall);
            this.groupBox1.Location = new Point(12, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(830, 84);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // chkselected
            // 
            this.chkselected.AutoSize = true;
            this.chkselected.Location = new Point(6, 18);
            this.chkselected.Name = "chkselected";
            this.chkselected.Size = new Size(68, 17);
            this.chkselected.TabIndex = 0;
            this.chkselected.Tag = "3";
            this.chkselected.Text = "Selected";
            this.chkselected.UseVisualStyleBackColor = true;
            this.chkselected.CheckedChanged += new EventHandler(this.chkselected_CheckedChanged);
            // 
            // btnsave
            // 
            this.btnsave.Location = new Point(529, 15);
            this.btnsave.Name = "btnsave";
            this.btnsave.Size = new Size(96, 26);
            this.btnsave.TabIndex = 3;
            this.btnsave.Tag = "3";
            this.btnsave.Text = "Save";
            this.btnsave.UseVisualStyleBackColor = true;
            this.btnsave.Click += new EventHandler(this.btnsave_Click);
            // 
            // lblVersion
            // 
            this.lblVersion.AutoSize = true;
            this.lblVersion.Location = new Point(98, 19);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new Size(78, 13);
            this.lblVersion.TabIndex = 1;
            this.lblVersion.Tag = "3";
            this.lblVersion.Text = "Version Mode :";
            // 
            // btndselectall
            // 
            this.btndselectall.Location = new Point(395, 46);
            this.btndselectall.Name = "btndselectall";
            this.btndselectall.Size = new Size(110, 26);
            this.btndselectall.TabIndex = 5;
            this.btndselectall.Tag = "3";
            this.btndselectall.Text = "D-Select All";
            this.btndselectall.UseVisualStyleBackColor = true;
            this.btndselectall.Click += new EventHandler(this.btndselectall_Click);
            // 
            // cmbVersion
            // 
            this.cmbVersion.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cmbVersion.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cmbVersion.FormattingEnabled = true;
            this.cmbVersion.Location = new Point(202, 16);
            this.cmbVersion.Name = "cmbVersion";
            this.cmbVersion.Size = new Size(303, 21);
            this.cmbVersion.TabIndex = 2;
            this.cmbVersion.Tag = "3";
            this.cmbVersion.SelectedIndexChanged += new EventHandler(this.cmbuser_SelectedIndexChanged);
            // 
            // btnselectall
            // 
            this.btnselectall.Location = new Point(293, 46);
            this.btnselectall.Name = "btnselectall";
            this.btnselectall.Size = new Size(96, 26);
            this.btnselectall.TabIndex = 4;
            this.btnselectall.Tag = "3";
            this.btnselectall.Text = "Select All";
            this.btnselectall.UseVisualStyleBackColor = true;
            this.btnselectall.Click += new EventHandler(this.btnselectall_Click);
            // 
            // DetailGridView
            // 
            this.DetailGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.DetailGridView.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            this.DetailGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DetailGridView.Location = new Point(11, 98);
            this.DetailGridView.Name = "DetailGridView";
            this.DetailGridView.Size = new Size(831, 328);
            this.DetailGridView.TabIndex = 1;
            this.DetailGridView.Tag = "3";
            this.DetailGridView.DataError += new DataGridViewDataErrorEventHandler(this.DetailGridView_DataError);
            // 
            // VersionConfiguration
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(856, 442);
            this.ControlBox = false;
            this.Controls.Add(this.HeadingPanel);
            this.Name = "VersionConfiguration";
            this.ShowIcon = false;
            this.Activated += new EventHandler(this.VersionConfiguration_Activated);
            this.Load += new EventHandler(this.VersionConfiguration_Load);
            this.HeadingPanel.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).EndInit();
            this.ResumeLayout(false);
        }
    }
   
}
