/*
 * Shows students of the selected standard and division in an editable grid and writes each
 * student's row to the sscSubChoice table. Each row has eight SUB/CODE/LNG column triples, plus
 * 10th and 11th details when the standard's group number is 12. On load, FillCombo fills the
 * standard, order-by and active-status lists, and choosing a standard loads its divisions. Search
 * calls FillGrid, which first has ArrangeDetailGrid rebuild the columns and record StdGroupNo,
 * then binds a filtered student query. The COL_ constants index columns in the order
 * ArrangeDetailGrid adds them, and EventMng_Validate reads cells through them to replace each
 * student's stored row. Print and exit come through the other event-manager methods, and the Enter
 * key follows the Move Right / Move Down choice.
 */
using System;
using System.Data;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using Brimeria.VidyalayaWinFramework;
namespace VidyalayaWin
{
	/// <summary>
	/// Implements the three event-manager interfaces, so validate (save), print and exit requests
	/// reach the public EventMng_ methods below rather than form buttons.
	/// </summary>
	public class SSCSubjectChoice : System.Windows.Forms.Form, EventMng_Validate, EventMng_PrintReport, EventMng_ExitForm
	{ 
        /// <summary>
        /// Grid column positions, matching the order in which ArrangeDetailGrid adds columns:
        /// hidden ids 0–2, identity columns 3–8, then SUB/CODE/LNG triples 9–32. If either side is
        /// reordered, the other must change with it.
        /// </summary>
        private const int COL_SID = 0;
        private const int COL_RELIGIONID = 1;
        private const int COL_Choice = 2;
        private const int COL_ROLLNO = 3;
        private const int COL_GRNO = 4;
        private const int col_stdname = 5;
        private const int COL_SURNAME = 6;
        private const int COL_NAME = 7;
        private const int COL_FATHER = 8;
        /// <summary>
        /// Each subject occupies three consecutive columns, so subject n's SUB column sits at 9 +
        /// 3·(n−1). For example, subject 4 gives 9 + 9 = 18, with CODE4 at 19 and LNG4 at 20.
        /// </summary>
        private const int COL_SUB1 = 9;
        private const int COL_CODE1 = 10;
        private const int COL_LNG1 = 11;
        private const int COL_SUB2 = 12;
        private const int COL_CODE2 = 13;
        private const int COL_LNG2 = 14;
        private const int COL_SUB3 = 15;
        private const int COL_CODE3 = 16;
        private const int COL_LNG3 = 17;
        private const int COL_SUB4 = 18;
        private const int COL_CODE4 = 19;
        private const int COL_LNG4 = 20;
        private const int COL_SUB5 = 21;
        private const int COL_CODE5 = 22;
        private const int COL_LNG5 = 23;
        private const int COL_SUB6 = 24;
        private const int COL_CODE6 = 25;
        private const int COL_LNG6 = 26;
        private const int COL_SUB7 = 27;
        private const int COL_CODE7 = 28;
        private const int COL_LNG7 = 29;
        private const int COL_SUB8 = 30;
        private const int COL_CODE8 = 31;
        private const int COL_LNG8 = 32;
        private const int COL_MODIFYDELETE = 45;
        /// <summary>
        /// Columns 33–44 exist only when StdGroupNo is 12, because ArrangeDetailGrid adds them only
        /// in that case. EventMng_Validate reads them only under the same condition.
        /// </summary>
        private const int cOL_1OMonth = 33;
        private const int cOL_1OYear = 34;
        private const int cOL_1OBoard = 35;
        private const int cOL_1OSchoolIndex = 36;
        private const int cOL_1OSeatNo = 37;
        private const int cOL_1OResult = 38;
        private const int cOL_1OHandicap = 39;
        private const int Col_10Percentile = 40;
        private const int cOL_11Month = 41;
        private const int cOL_11Year = 42;
        private const int cOL_11SchoolIndex = 43;
        private const int cOL_11Group = 44;

		#region " Global Variable Declaration "

		private string sErrorText = string.Empty;
		private string sErrorTextGuj = string.Empty;
		public string mvarMenuName = string.Empty;

		#endregion
        /// <summary>
        /// One SQL string shared by every method. EventMng_Validate relies on it still holding the
        /// per-row DELETE statement when that statement runs, so no query may be built between
        /// those two points.
        /// </summary>
        string SSQL = string.Empty;
        string SQuery = string.Empty;
        
        /// <summary>
        /// Reused result holder: ArrangeDetailGrid first loads the standard's group number into it,
        /// then FillGrid replaces it with the student rows that the grid is bound to.
        /// </summary>
        DataSet ds = new DataSet();
		/// <summary>
		/// Set to false by DetailGridView_CellEndEdit just before it calls DetailGridView_KeyDown.
		/// This makes KeyDown jump to the row start; KeyDown then sets the flag back to true.
		/// </summary>
		private bool notlastColumn = true;
        /// <summary>
        /// Lives for the whole form and is configured in SSCSubjectChoice_Load with the menu name,
        /// dirty flag and frame names.
        /// </summary>
        private List<clsDataManager> DCObj = new List<clsDataManager>();
        private DbConnect DbConnectObj = new DbConnect();
        private MDIMain MDIMainObj = new MDIMain();
        private ModMain ModMainObj = new ModMain();
        private Common CommonObj = new Common();
        private AuditHelper AuditHelperObj = new AuditHelper();
		private clsEventManager EventMng = new clsEventManager();
        
        /// <summary>
        /// Group number of the standard last arranged by ArrangeDetailGrid. EventMng_Validate uses
        /// it to decide whether the 10th/11th columns exist, so a save reflects the standard of the
        /// last search, not the combo's current selection.
        /// </summary>
        int StdGroupNo = 0;

        private System.ComponentModel.IContainer components = null;

		#region " Windows Form Designer generated code "
		public SSCSubjectChoice()
		{
			//This call is required by the Windows Form Designer.
            InitializeComponent();
		}
        private System.Windows.Forms.Panel HeadingPanel;
        private System.Windows.Forms.Panel DetailPanel;

        private System.Windows.Forms.Label lblStandard;
        private System.Windows.Forms.ComboBox cmbstandard;
        private System.Windows.Forms.Label lblOrderBy;
        private System.Windows.Forms.ComboBox CmbOrderBy;
        private System.Windows.Forms.Label lblGrNo;
        private System.Windows.Forms.TextBox txtgrnofrom;
        private System.Windows.Forms.Button btnapplyall;
        private System.Windows.Forms.Label lblDivision;
        private System.Windows.Forms.ComboBox cmbdivision;
        private System.Windows.Forms.Button SearchButton;
        private System.Windows.Forms.TextBox txtapplyall;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtgrnoto;
        private System.Windows.Forms.DataGridView DetailGridView;
        private System.Windows.Forms.GroupBox grpOnEnter;
        private System.Windows.Forms.RadioButton rbMoveDown;
        private System.Windows.Forms.RadioButton rbMoveRight;
        private System.Windows.Forms.ComboBox SearchActiveComboBox;
        private System.Windows.Forms.Label SearchActivelabel;
      
		//Form overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            // Only releases the designer component container. Grid data and service objects held
            // in fields are not disposed here.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.HeadingPanel = new System.Windows.Forms.Panel();
            this.SearchActiveComboBox = new System.Windows.Forms.ComboBox();
            this.SearchActivelabel = new System.Windows.Forms.Label();
            this.grpOnEnter = new System.Windows.Forms.GroupBox();
            this.rbMoveDown = new System.Windows.Forms.RadioButton();
            this.rbMoveRight = new System.Windows.Forms.RadioButton();
            this.txtapplyall = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtgrnoto = new System.Windows.Forms.TextBox();
            this.SearchButton = new System.Windows.Forms.Button();
            this.btnapplyall = new System.Windows.Forms.Button();
            this.lblOrderBy = new System.Windows.Forms.Label();
            this.CmbOrderBy = new System.Windows.Forms.ComboBox();
            this.lblGrNo = new System.Windows.Forms.Label();
            this.txtgrnofrom = new System.Windows.Forms.TextBox();
            this.lblDivision = new System.Windows.Forms.Label();
            this.lblStandard = new System.Windows.Forms.Label();
            this.cmbdivision = new System.Windows.Forms.ComboBox();
            this.cmbstandard = new System.Windows.Forms.ComboBox();
            this.DetailPanel = new System.Windows.Forms.Panel();
            this.DetailGridView = new System.Windows.Forms.DataGridView();
            this.HeadingPanel.SuspendLayout();
            this.grpOnEnter.SuspendLayout();
            this.DetailPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // HeadingPanel
            // 
            this.HeadingPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.HeadingPanel.Controls.Add(this.SearchActiveComboBox);
            this.HeadingPanel.Controls.Add(this.SearchActivelabel);
            this.HeadingPanel.Controls.Add(this.grpOnEnter);
            this.HeadingPanel.Controls.Add(this.txtapplyall);
            this.HeadingPanel.Controls.Add(this.label1);
            this.HeadingPanel.Controls.Add(this.txtgrnoto);
            this.HeadingPanel.Controls.Add(this.SearchButton);
            this.HeadingPanel.Controls.Add(this.btnapplyall);
            this.HeadingPanel.Controls.Add(this.lblOrderBy);
            this.HeadingPanel.Controls.Add(this.CmbOrderBy);
            this.HeadingPanel.Controls.Add(this.lblGrNo);
            this.HeadingPanel.Controls.Add(this.txtgrnofrom);
            this.HeadingPanel.Controls.Add(this.lblDivision);
            this.HeadingPanel.Controls.Add(this.lblStandard);
            this.HeadingPanel.Controls.Add(this.cmbdivision);
            this.HeadingPanel.Controls.Add(this.cmbstandard);
            this.HeadingPanel.Location = new System.Drawing.Point(8, 9);
            this.HeadingPanel.Name = "HeadingPanel";
            this.HeadingPanel.Size = new System.Drawing.Size(905, 105);
            this.HeadingPanel.TabIndex = 0;
            // 
            // SearchActiveComboBox
            // 
            this.SearchActiveComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.SearchActiveComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.SearchActiveComboBox.FormattingEnabled = true;
            this.SearchActiveComboBox.Location = new System.Drawing.Point(322, 66);
            this.SearchActiveComboBox.Name = "SearchActiveComboBox";
            this.SearchActiveComboBox.Size = new System.Drawing.Size(116, 21);
            this.SearchActiveComboBox.TabIndex = 11;
            // 
            // SearchActivelabel
            // 
            this.SearchActivelabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SearchActivelabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SearchActivelabel.Location = new System.Drawing.Point(252, 66);
            this.SearchActivelabel.Name = "SearchActivelabel";
            this.SearchActivelabel.Size = new System.Drawing.Size(58, 18);
            this.SearchActivelabel.TabIndex = 10;
            this.SearchActivelabel.Text = "Active :";
            this.SearchActivelabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // grpOnEnter
            // 
            this.grpOnEnter.Controls.Add(this.rbMoveDown);
            this.grpOnEnter.Controls.Add(this.rbMoveRight);
            this.grpOnEnter.Location = new System.Drawing.Point(614, 12);
            this.grpOnEnter.Name = "grpOnEnter";
            this.grpOnEnter.Size = new System.Drawing.Size(149, 81);
            this.grpOnEnter.TabIndex = 15;
            this.grpOnEnter.TabStop = false;
            this.grpOnEnter.Tag = "3";
            this.grpOnEnter.Text = "On Enter";
            // 
            // rbMoveDown
            // 
            this.rbMoveDown.AutoSize = true;
            this.rbMoveDown.Checked = true;
            this.rbMoveDown.Location = new System.Drawing.Point(10, 48);
            this.rbMoveDown.Name = "rbMoveDown";
            this.rbMoveDown.Size = new System.Drawing.Size(83, 17);
            this.rbMoveDown.TabIndex = 1;
            this.rbMoveDown.TabStop = true;
            this.rbMoveDown.Tag = "3";
            this.rbMoveDown.Text = "Move Down";
            this.rbMoveDown.UseVisualStyleBackColor = true;
            this.rbMoveDown.CheckedChanged += new System.EventHandler(this.rbMoveDown_CheckedChanged);
            // 
            // rbMoveRight
            // 
            this.rbMoveRight.AutoSize = true;
            this.rbMoveRight.Location = new System.Drawing.Point(10, 25);
            this.rbMoveRight.Name = "rbMoveRight";
            this.rbMoveRight.Size = new System.Drawing.Size(80, 17);
            this.rbMoveRight.TabIndex = 0;
            this.rbMoveRight.Tag = "3";
            this.rbMoveRight.Text = "Move Right";
            this.rbMoveRight.UseVisualStyleBackColor = true;
            this.rbMoveRight.CheckedChanged += new System.EventHandler(this.rbMoveRight_CheckedChanged);
            // 
            // txtapplyall
            // 
            this.txtapplyall.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtapplyall.Location = new System.Drawing.Point(472, 9);
            this.txtapplyall.Name = "txtapplyall";
            this.txtapplyall.Size = new System.Drawing.Size(111, 20);
            this.txtapplyall.TabIndex = 13;
            this.txtapplyall.Tag = "3";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(258, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(52, 18);
            this.label1.TabIndex = 2;
            this.label1.Tag = "3";
            this.label1.Text = "<=";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtgrnoto
            // 
            this.txtgrnoto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtgrnoto.Location = new System.Drawing.Point(322, 9);
            this.txtgrnoto.Name = "txtgrnoto";
            this.txtgrnoto.Size = new System.Drawing.Size(116, 20);
            this.txtgrnoto.TabIndex = 3;
            this.txtgrnoto.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtgrnoto_KeyPress);
            // 
            // SearchButton
            // 
            this.SearchButton.Location = new System.Drawing.Point(472, 63);
            this.SearchButton.Name = "SearchButton";
            this.SearchButton.Size = new System.Drawing.Size(111, 26);
            this.SearchButton.TabIndex = 12;
            this.SearchButton.Tag = "3";
            this.SearchButton.Text = "Search";
            this.SearchButton.UseVisualStyleBackColor = true;
            this.SearchButton.Click += new System.EventHandler(this.SearchButton_Click);
            // 
            // btnapplyall
            // 
            this.btnapplyall.Location = new System.Drawing.Point(472, 33);
            this.btnapplyall.Name = "btnapplyall";
            this.btnapplyall.Size = new System.Drawing.Size(111, 25);
            this.btnapplyall.TabIndex = 14;
            this.btnapplyall.Text = "Apply All";
            this.btnapplyall.UseVisualStyleBackColor = true;
            this.btnapplyall.Click += new System.EventHandler(this.ApplyButton_Click);
            // 
            // lblOrderBy
            // 
            this.lblOrderBy.Location = new System.Drawing.Point(15, 69);
            this.lblOrderBy.Name = "lblOrderBy";
            this.lblOrderBy.Size = new System.Drawing.Size(89, 18);
            this.lblOrderBy.TabIndex = 8;
            this.lblOrderBy.Text = "Order By :";
            this.lblOrderBy.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // CmbOrderBy
            // 
            this.CmbOrderBy.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbOrderBy.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbOrderBy.FormattingEnabled = true;
            this.CmbOrderBy.Location = new System.Drawing.Point(112, 65);
            this.CmbOrderBy.Name = "CmbOrderBy";
            this.CmbOrderBy.Size = new System.Drawing.Size(116, 21);
            this.CmbOrderBy.TabIndex = 9;
            // 
            // lblGrNo
            // 
            this.lblGrNo.Location = new System.Drawing.Point(15, 12);
            this.lblGrNo.Name = "lblGrNo";
            this.lblGrNo.Size = new System.Drawing.Size(89, 18);
            this.lblGrNo.TabIndex = 0;
            this.lblGrNo.Tag = "";
            this.lblGrNo.Text = "Gr No.  >=";
            this.lblGrNo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtgrnofrom
            // 
            this.txtgrnofrom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtgrnofrom.Location = new System.Drawing.Point(112, 9);
            this.txtgrnofrom.Name = "txtgrnofrom";
            this.txtgrnofrom.Size = new System.Drawing.Size(116, 20);
            this.txtgrnofrom.TabIndex = 1;
            this.txtgrnofrom.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtgrnofrom_KeyPress);
            // 
            // lblDivision
            // 
            this.lblDivision.Location = new System.Drawing.Point(258, 42);
            this.lblDivision.Name = "lblDivision";
            this.lblDivision.Size = new System.Drawing.Size(52, 18);
            this.lblDivision.TabIndex = 6;
            this.lblDivision.Text = "Division :";
            this.lblDivision.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblStandard
            // 
            this.lblStandard.Location = new System.Drawing.Point(15, 41);
            this.lblStandard.Name = "lblStandard";
            this.lblStandard.Size = new System.Drawing.Size(89, 18);
            this.lblStandard.TabIndex = 4;
            this.lblStandard.Text = "Standard :";
            this.lblStandard.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbdivision
            // 
            this.cmbdivision.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbdivision.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbdivision.FormattingEnabled = true;
            this.cmbdivision.Location = new System.Drawing.Point(322, 37);
            this.cmbdivision.Name = "cmbdivision";
            this.cmbdivision.Size = new System.Drawing.Size(116, 21);
            this.cmbdivision.TabIndex = 7;
            // 
            // cmbstandard
            // 
            this.cmbstandard.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbstandard.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbstandard.FormattingEnabled = true;
            this.cmbstandard.Location = new System.Drawing.Point(112, 37);
            this.cmbstandard.Name = "cmbstandard";
            this.cmbstandard.Size = new System.Drawing.Size(116, 21);
            this.cmbstandard.TabIndex = 5;
            this.cmbstandard.SelectedIndexChanged += new System.EventHandler(this.StandardComboBox_SelectedIndexChanged);
            // 
            // DetailPanel
            // 
            this.DetailPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.DetailPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DetailPanel.Controls.Add(this.DetailGridView);
            this.DetailPanel.Location = new System.Drawing.Point(8, 120);
            this.DetailPanel.Name = "DetailPanel";
            this.DetailPanel.Size = new System.Drawing.Size(905, 341);
            this.DetailPanel.TabIndex = 1;
            // 
            // DetailGridView
            // 
            this.DetailGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.DetailGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DetailGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            // No new-row line: the columns are rebuilt on each search (Mono cannot add a column beside it), and the grid takes no added rows.
            this.DetailGridView.AllowUserToAddRows = false;
            this.DetailGridView.Location = new System.Drawing.Point(0, 0);
            this.DetailGridView.Name = "DetailGridView";
            this.DetailGridView.Size = new System.Drawing.Size(903, 339);
            this.DetailGridView.TabIndex = 0;
            this.DetailGridView.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DetailGridView_CellEndEdit);
            this.DetailGridView.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.DetailGridView_EditingControlShowing);
            this.DetailGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DetailGridView_KeyDown);
            // 
            // SSCSubjectChoice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(920, 475);
            this.ControlBox = false;
            this.Controls.Add(this.DetailPanel);
            this.Controls.Add(this.HeadingPanel);
            this.Name = "SSCSubjectChoice";
            this.ShowIcon = false;
            this.Activated += new System.EventHandler(this.SSCSubjectChoice_Activated);
            this.Load += new System.EventHandler(this.SSCSubjectChoice_Load);
            this.HeadingPanel.ResumeLayout(false);
            this.HeadingPanel.PerformLayout();
            this.grpOnEnter.ResumeLayout(false);
            this.grpOnEnter.PerformLayout();
            this.DetailPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        #region "Fill Data"

        /// <summary>
        /// Runs on every activation, so the panel layout is recomputed each time the form regains
        /// focus. It also switches the shared toolbar into edit mode.
        /// </summary>
        private void SSCSubjectChoice_Activated(object sender, EventArgs e)
		{
				try
				{
					CommonObj.CenterMainFrame(HeadingPanel, this, null);
					// Sizes the panels against the form. For example, a 936×600 form gives a
					// heading width of 936 − 75 = 861, and a detail height of 600 − 105 − 90 = 405
					// with the designer's 105-pixel heading.
					HeadingPanel.Width = this.Width - 75;
                    HeadingPanel.Left = 25;
                    HeadingPanel.Top = 25;
                    DetailPanel.Width = HeadingPanel.Width;
                    DetailPanel.Left = HeadingPanel.Left;
                    // Places the detail panel directly under the heading panel. It takes the
                    // heading's left edge and width, so the two stay aligned.
                    DetailPanel.Top = HeadingPanel.Top + HeadingPanel.Height;
                    DetailPanel.Height = this.Height - HeadingPanel.Height - 90;
				 
					// Turns on key preview on activation, after Load has turned it off.
					this.KeyPreview = true;

					// Overrides the blank-form mode that Load set. Activated follows Load, so by
					// the time the user sees the form, the mode is edit.
					MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmEditMode;
					
					MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                    // Enables only the save, print and revert toolbar buttons for this screen.
                    MDIMainObj.EnableToolbarButtons("AddSave,Print,EditRevert");
                 }
				catch (Exception ex)
				{
                    // Errors here are logged with the last flag set to false, whereas Load,
                    // FillGrid and save pass true.
                    AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
				}
		}
        #endregion

        #region "Insert Update Data"

        /// <summary>
        /// Sets up the event manager's view of this form before anything is filled. The mode it
        /// sets here is later replaced by Activated.
        /// </summary>
        private void SSCSubjectChoice_Load(object sender, System.EventArgs e)
		{
				try
				{
					EventMng.mvarMenuName = "mnuStudent_GrnoRollnoDivisionAllotment";
					MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
					MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true); 

					// The form starts with no pending changes, and the print flag is cleared
					// globally through the static clsEventManager member.
					EventMng.IsDirty = false;
					clsEventManager.IsPrintEnable = false;

					// Tells the event manager which controls and frames to use. MainTable and
					// TableRowIDField stay empty because saving is done by hand in
					// EventMng_Validate.
					EventMng.DataControls.FirstControlName = "cboStandard";
					EventMng.DataControls.SearchGridName = "fgFind";
					EventMng.DataControls.MainTable = "";
					EventMng.DataControls.TableRowIDField = "";

					EventMng.MainFrameName = "HeadingPanel";
					EventMng.FindFrameName = "DetailPanel";

					// Fills the lists first and sets captions after. The edit lock and colour
					// scheme are applied last, over the finished controls.
					FillCombo();

					setLableCaption();

					CommonObj.UpdateFormEditLock(this, true);
					
					// Disabled here and re-enabled by Activated, which runs after Load.
					this.KeyPreview = false;
					CommonObj.ApplyColorScheme(this);
				}
				catch (Exception ex)
				{
                    AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);  

				}
		}

		 
			
		/// <summary>
		/// Replaces the designer's English captions with the alternate caption strings only when
		/// the cached LngId is "2". For any other value the designer text stays.
		/// </summary>
		private void setLableCaption()
		{
			try
			{
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    lblStandard.Text = "ËíÓÇ";
                    lblDivision.Text = "Õ½ô";
                    lblGrNo.Text = "‘.áâÓ.Ìï.";
                    lblOrderBy.Text = "Ìâ »ýÑ ÍýÑâÇë";
                    btnapplyall.Text = "áÑÔ";
                    SearchActivelabel.Text = "Ö®äÒ";
                }
 
			}
			catch (Exception ex)
			{
                 AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
			}
		}
         
        /// <summary>
        /// Copies txtapplyall's text into the current cell's column for every grid row. For
        /// example, with the cursor in SUB1 (column 9) and "ENG" typed, each row's SUB1 becomes
        /// "ENG".
        /// </summary>
        private void ApplyButton_Click(object sender, System.EventArgs e)
        {
			try
			{
                for (int i = 0; i < DetailGridView.Rows.Count; i++)
                {
                    // Columns 3, 4, 5 and 7 are RollNo, GrNo, stdDiv and Name, so identity data is
                    // never overwritten. Without a current cell this line throws, and the catch
                    // logs the error.
                    if (DetailGridView.CurrentCell.ColumnIndex != 3 && DetailGridView.CurrentCell.ColumnIndex !=4 && DetailGridView.CurrentCell.ColumnIndex != 5 && DetailGridView.CurrentCell.ColumnIndex != 7)
                    {
                        DetailGridView.Rows[i].Cells[DetailGridView.CurrentCell.ColumnIndex].Value = txtapplyall.Text;
                    }
                }
			}
			catch (Exception ex)
			{
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
			}
		}


        /// <summary>
        /// Does nothing until a standard item is selected. Index 0 still passes here, although
        /// FillGrid adds no standard filter for it.
        /// </summary>
        private void SearchButton_Click(object sender, System.EventArgs e)
        {
            if (cmbstandard.SelectedIndex < 0) return;
            FillGrid();
        }

	    /// <summary>
	    /// Loads the three filter lists. The Active list's item positions become the filter codes
	    /// that FillGrid reads by SelectedIndex, so the order of those items must not change.
	    /// </summary>
	    private void FillCombo()
		{
			 
			try
			{
                
                // Lists only the current department's standards, ordered by group number.
                SSQL = "Select stdId,stdName from Standard where deptId = " + AppGlobel.Cache["DeptId"].ToString() + " ORDER BY STDGRPNO ";
                DbConnectObj.LoadDropDownListValuesWithQuery(cmbstandard, SSQL, "stdId", "stdName", "", 0, "", true);
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    // Items are cleared before the DataSource is assigned. The anonymous objects
                    // supply the Text and Value members named just above.
                    CmbOrderBy.Items.Clear();
                    CmbOrderBy.DisplayMember = "Text";
                    CmbOrderBy.ValueMember = "Value";
                    {
                        // Position 0 is Roll No and position 1 is Gr No. FillGrid looks only at
                        // the selected index (0 → ORDER BY ROLLNO, anything else → ORDER BY GRNO),
                        // not at the Value strings.
                        var orderByItems = new[] { new { 
                            Text = "ÚâÁÓä ÌïÏÓ", 
                            Value = "1"
                        }, new { 
                            Text = "‘.áâÓ.ÌïÏÓ", 
                            Value = "2"
                        } };
                        CmbOrderBy.DataSource = orderByItems;
                    }
                }
                else
                {
                    CmbOrderBy.Items.Clear();
                    CmbOrderBy.DisplayMember = "Text";
                    CmbOrderBy.ValueMember = "Value";
                    {
                        var orderByItems = new[] { new { 
                            Text = "Roll No", 
                            Value = "1"
                        }, new { 
                            Text = "Gr No", 
                            Value = "2"
                        } };
                        CmbOrderBy.DataSource = orderByItems;
                    }
                }
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    // Four entries in both languages. Index 0 means no status filter, 1 active, 2
                    // passive and 3 left, matching the clauses FillGrid appends.
                    SearchActiveComboBox.Items.Clear();
                    SearchActiveComboBox.Items.Insert(0, "");
                    SearchActiveComboBox.Items.Insert(1, "Ö»ýäÒ");
                    SearchActiveComboBox.Items.Insert(2, "ãÌÖ»ýäÒ");
                    SearchActiveComboBox.Items.Insert(3, "×âÛâ ÀíÅä ½¥ëÔ");
                }
                else
                {
                    SearchActiveComboBox.Items.Clear();
                    SearchActiveComboBox.Items.Insert(0, "-Select-");
                    SearchActiveComboBox.Items.Insert(1, "Active");
                    SearchActiveComboBox.Items.Insert(2, "Passive");
                    SearchActiveComboBox.Items.Insert(3, "Left");
                }
                // Defaults the status filter to index 1, so a search shows only active students
                // unless the user changes it.
                SearchActiveComboBox.SelectedIndex = 1;
			}
			catch (Exception ex)
			{
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
			}
		}
      

        /// <summary>
        /// Clears the division list and the grid first, so no rows from the previous standard
        /// remain. It then loads divisions only for a real selection.
        /// </summary>
        private void StandardComboBox_SelectedIndexChanged(Object sender, System.EventArgs e)
        {
			try
			{
                cmbdivision.DataSource = null;
                DetailGridView.DataSource = null;
                // Index 0 counts as no standard, here and in FillGrid. The division list stays
                // empty in that case.
                if (cmbstandard.SelectedIndex <= 0) return;
                // The division id is converted to nvarchar in the query, so the combo's values are
                // text.
                SSQL = "Select Convert(Nvarchar(10),divId) As DivId,divName from Division where stdId = " + cmbstandard.SelectedValue + " order by divOrder";
                DbConnectObj.LoadDropDownListValuesWithQuery(cmbdivision, SSQL, "divId", "divName", "", 0, "", true);
			}
			catch (Exception ex)
			{
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
			}
		}
        /// <summary>
        /// Reads the selected standard's group number, then rebuilds every grid column from
        /// scratch. With StdGroupNo 12 the grid gets 45 columns (indexes 0–44); otherwise it gets
        /// 33 (0–32).
        /// </summary>
        private void ArrangeDetailGrid()
        {
            try
            {
                // The group number is stored in StdGroupNo only when Checknullds accepts the
                // result. Otherwise StdGroupNo keeps the value from the previous search.
                ds = DbConnectObj.GetDataSet("Select stdGrpNo From Standard where StdId=" + cmbstandard.SelectedValue);
                if (CommonObj.Checknullds(ds))
                {
                    if (CommonObj.Checknullds(ds))
                    {
                        StdGroupNo = CommonObj.checknullint(VbFunction.CheckNull(ds.Tables[0].Rows[0]["stdGrpNo"], true, "").ToString());
                    }
                }
                DataGridViewColumn dgvTextCol = new DataGridViewTextBoxColumn();
                // Columns are created by hand with DataPropertyName equal to the column name, so
                // binding matches them to the query's aliases, such as sId, RollNo, GrNo and
                // stdDiv.
                DetailGridView.AutoGenerateColumns = false;
                DetailGridView.Columns.Clear();
                DataGridViewCheckBoxColumn dgvChk = new DataGridViewCheckBoxColumn();
                // Both branches add the same column names, types and visibility in the same order,
                // and differ only in header text. The COL_ constants therefore fit either
                // language.
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    dgvTextCol = new DataGridViewTextBoxColumn();
                    dgvTextCol.Name = "sId";
                    dgvTextCol.DataPropertyName = dgvTextCol.Name;
                    dgvTextCol.HeaderText = "sId";
                    DetailGridView.Columns.Add(dgvTextCol);
                    // Hidden: the student id is kept only so EventMng_Validate can read it at
                    // COL_SID.
                    dgvTextCol.Visible = false;

                    dgvTextCol = new DataGridViewTextBoxColumn();
                    dgvTextCol.Name = "RELIGIONID";
                    dgvTextCol.DataPropertyName = dgvTextCol.Name;
                    dgvTextCol.HeaderText = "RELIGIONID";
                    DetailGridView.Columns.Add(dgvTextCol);
                    dgvTextCol.Visible = false;

                    // Choice is a check box column at index 2. It is hidden here in both
                    // languages.
                    dgvChk = new DataGridViewCheckBoxColumn();
                    dgvChk.Name = "Choice";
                    dgvChk.DataPropertyName = dgvChk.Name;
                    dgvChk.HeaderText = "Choice";
                    DetailGridView.Columns.Add(dgvChk);
                    dgvChk.Visible = false;

                    dgvTextCol = new DataGridViewTextBoxColumn();
                    dgvTextCol.Name = "RollNo";
                    dgvTextCol.DataPropertyName = dgvTextCol.Name;
                    dgvTextCol.HeaderText = "Úâ.Ìï.";
                    DetailGridView.Columns.Add(dgvTextCol);

                    dgvTextCol = new DataGridViewTextBoxColumn();
                    dgvTextCol.Name = "GrNo";
                    dgvTextCol.DataPropertyName = dgvTextCol.Name;
                    dgvTextCol.HeaderText = "‘.áâÓ.Ìï.";
                    DetailGridView.Columns.Add(dgvTextCol);

                    dgvTextCol = new DataGridViewTextBoxColumn();
                    dgvTextCol.Name = "stdDiv";
                    dgvTextCol.DataPropertyName = dgvTextCol.Name;
                    dgvTextCol.HeaderText = "ËíÓÇ";
                    DetailGridView.Columns.Add(dgvTextCol);
                    dgvTextCol.ReadOnly = true;

                    // SurName and Father are hidden because the visible Name column already holds
                    // the surname, name and father's name joined by the query.
                    dgvTextCol = new DataGridViewTextBoxColumn();
                    dgvTextCol.Name = "SurName";
                    dgvTextCol.DataPropertyName = dgvTextCol.Name;
                    dgvTextCol.HeaderText = "ÌâÑ";
                    DetailGridView.Columns.Add(dgvTextCol);
                    dgvTextCol.Visible = false;

                    dgvTextCol = new DataGridViewTextBoxColumn();
                    dgvTextCol.Name = "Name";
                    dgvTextCol.DataPropertyName = dgvTextCol.Name;
                    dgvTextCol.HeaderText = "ÌâÑ";
                    DetailGridView.Columns.Add(dgvTextCol);

                    dgvTextCol = new DataGridViewTextBoxColumn();
                    dgvTextCol.Name = "Father";
                    dgvTextCol.DataPropertyName = dgvTextCol.Name;
                    dgvTextCol.HeaderText = "ãÍÈâÌç ÌâÑ";
                    DetailGridView.Columns.Add(dgvTextCol);
                    dgvTextCol.Visible = false;

                    dgvTextCol = new DataGridViewTextBoxColumn();
                    dgvTextCol.Name = "SUB1";
                    dgvTextCol.DataPropertyName = dgvTextCol.Name;
                    dgvTextCol.HeaderText = "ãÕØÒ 1";
                    DetailGridView.Columns.Add(dgvTextCol);

                    dgvTextCol = new DataGridViewTextBoxColumn();
                    dgvTextCol.Name = "CODE1";
                    dgvTextCol.DataPropertyName = dgvTextCol.Name;
                    dgvTextCol.HeaderText = "»âëÅ 1";
                    DetailGridView.Columns.Add(dgvTextCol);

                    dgvTextCol = new DataGridViewTextBoxColumn();
                    dgvTextCol.Name = "LNG1";
                    dgvTextCol.DataPropertyName = dgvTextCol.Name;
                    dgvTextCol.HeaderText = "ÐâØâ 1";
                    DetailGridView.Columns.Add(dgvTextCol);

                    dgvTextCol = new DataGridViewTextBoxColumn();
                    dgvTextCol.Name = "SUB2";
                    dgvTextCol.DataPropertyName = dgvTextCol.Name;
                    dgvTextCol.HeaderText = "ãÕØÒ 2 ";
                    DetailGridView.Columns.Add(dgvTextCol);

                    dgvTextCol = new DataGridViewTextBoxColumn();
                    dgvTextCol.Name = "CODE2";
                    dgvTextCol.DataPropertyName = dgvTextCol.Name;
                    dgvTextCol.HeaderText = "»âëÅ 2";
                    DetailGridView.Columns.Add(dgvTextCol);

                    dgvTextCol = new DataGridViewTextBoxColumn();
                    dgvTextCol.Name = "LNG2";
                    dgvTextCol.DataPropertyName = dgvTextCol.Name;
                    dgvTextCol.HeaderText = "ÐâØâ 2";
                    DetailGridView.Columns.Add(dgvTextCol);

                    dgvTextCol = new DataGridViewTextBoxColumn();
                    dgvTextCol.Name = "SUB3";
                    dgvTextCol.DataPropertyName = dgvTextCol.Name;
                    dgvTextCol.HeaderText = "ãÕØÒ 3";
                    DetailGridView.Columns.Add(dgvTextCol);

                    dgvTextCol = new DataGridViewTextBoxColumn();
                    dgvTextCol.Name = "CODE3";
                    dgvTextCol.DataPropertyName = dgvTextCol.Name;
                    dgvTextCol.HeaderText = "»âëÅ 3";
                    DetailGridView.Columns.Add(dgvTextCol);

                    dgvTextCol = new DataGridViewTextBoxColumn();
                    dgvTextCol.Name = "LNG3";
                    dgvTextCol.DataPropertyName = dgvTextCol.Name;
                    dgvTextCol.HeaderText = "ÐâØâ 3";
                    DetailGridView.Columns.Add(dgvTextCol);

                    dgvTextCol = new DataGridViewTextBoxColumn();
                    dgvTextCol.Name = "SUB4";
                    dgvTextCol.DataPropertyName = dgvTextCol.Name;
                    dgvTextCol.HeaderText = "ãÕØÒ 4";
                    DetailGridView.Columns.Add(dgvTextCol);

                    dgvTextCol = new DataGridViewTextBoxColumn();
                    dgvTextCol.Name = "CODE4";
                    dgvTextCol.DataPropertyName = dgvTextCol.Name;
                    dgvTextCol.HeaderText = "»âëÅ 4";
                    DetailGridView.Columns.Add(dgvTextCol);

                    dgvTextCol = new DataGridViewTextBoxColumn();
                    dgvTextCol.Name = "LNG4";
                    dgvTextCol.DataPropertyName = dgvTextCol.Name;
                    dgvTextCol.HeaderText = "ÐâØâ 4";
                    DetailGridView.Columns.Add(dgvTextCol);

                    dgvTextCol = new DataGridViewTextBoxColumn();
                    dgvTextCol.Name = "SUB5";
                    dgvTextCol.DataPropertyName = dgvTextCol.Name;
                    dgvTextCol.HeaderText = "ãÕØÒ 5";
                    DetailGridView.Columns.Add(dgvTextCol);

                    dgvTextCol = new DataGridViewTextBoxColumn();
                    dgvTextCol.Name = "CODE5";
                    dgvTextCol.DataPropertyName = dgvTextCol.Name;
                    dgvTextCol.HeaderText = "»âëÅ 5";
                    DetailGridView.Columns.Add(dgvTextCol);

                    dgvTextCol = new DataGridViewTextBoxColumn();
                    dgvTextCol.Name = "LNG5";
                    dgvTextCol.DataPropertyName = dgvTextCol.Name;
                    dgvTextCol.HeaderText = "ÐâØâ 5";
                    DetailGridView.Columns.Add(dgvTextCol);

                    dgvTextCol = new DataGridViewTextBoxColumn();
                    dgvTextCol.Name = "SUB6";
                    dgvTextCol.DataPropertyName = dgvTextCol.Name;
                    dgvTextCol.HeaderText = "ãÕØÒ 6";
                    DetailGridView.Columns.Add(dgvTextCol);

                    dgvTextCol = new DataGridViewTextBoxColumn();
                    dgvTextCol.Name = "CODE6";
                    dgvTextCol.DataPropertyName = dgvTextCol.Name;
                    dgvTextCol.HeaderText = "»âëÅ 6";
                    DetailGridView.Columns.Add(dgvTextCol);

                    dgvTextCol = new DataGridViewTextBoxColumn();
                    dgvTextCol.Name = "LNG6";
                    dgvTextCol.DataPropertyName = dgvTextCol.Name;
                    dgvTextCol.HeaderText = "ÐâØâ 6";
                    DetailGridView.Columns.Add(dgvTextCol);

                    dgvTextCol = new DataGridViewTextBoxColumn();
                    dgvTextCol.Name = "SUB7";
                    dgvTextCol.DataPropertyName = dgvTextCol.Name;
                    dgvTextCol.HeaderText = "ãÕØÒ 7";
                    DetailGridView.Columns.Add(dgvTextCol);

                    dgvTextCol = new DataGridViewTextBoxColumn();
                    dgvTextCol.Name = "CODE7";
                    dgvTextCol.DataPropertyName = dgvTextCol.Name;
                    dgvTextCol.HeaderText = "»âëÅ 7";
                    DetailGridView.Columns.Add(dgvTextCol);

                    dgvTextCol = new DataGridViewTextBoxColumn();
                    dgvTextCol.Name = "LNG7";
                    dgvTextCol.DataPropertyName = dgvTextCol.Name;
                    dgvTextCol.HeaderText = "ÐâØâ 7";
                    DetailGridView.Columns.Add(dgvTextCol);

                    dgvTextCol = new DataGridViewTextBoxColumn();
                    dgvTextCol.Name = "SUB8";
                    dgvTextCol.DataPropertyName = dgvTextCol.Name;
                    dgvTextCol.HeaderText = "ãÕØÒ 8";
                    DetailGridView.Columns.Add(dgvTextCol);

                    dgvTextCol = new DataGridViewTextBoxColumn();
                    dgvTextCol.Name = "CODE8";
                    dgvTextCol.DataPropertyName = dgvTextCol.Name;
                    dgvTextCol.HeaderText = "»âëÅ 8";
                    DetailGridView.Columns.Add(dgvTextCol);

                    dgvTextCol = new DataGridViewTextBoxColumn();
                    dgvTextCol.Name = "LNG8";
                    dgvTextCol.DataPropertyName = dgvTextCol.Name;
                    dgvTextCol.HeaderText = "ÐâØâ 8";
                    DetailGridView.Columns.Add(dgvTextCol);
                    // The extra 10th/11th columns come after LNG8, so they occupy indexes 33–44
                    // exactly as the cOL_ constants expect.
                    if (StdGroupNo == 12)
                    {
                        dgvTextCol = new DataGridViewTextBoxColumn();
                        dgvTextCol.Name = "PassingMonth10th";
                        dgvTextCol.DataPropertyName = dgvTextCol.Name;
                        dgvTextCol.HeaderText = "10ÍâÖ ÑãÚÌí";
                        DetailGridView.Columns.Add(dgvTextCol);

                        dgvTextCol = new DataGridViewTextBoxColumn();
                        dgvTextCol.Name = "PassingYear10th";
                        dgvTextCol.DataPropertyName = dgvTextCol.Name;
                        dgvTextCol.HeaderText = "10ÍâÖ ÕØô";
                        DetailGridView.Columns.Add(dgvTextCol);

                        dgvTextCol = new DataGridViewTextBoxColumn();
                        dgvTextCol.Name = "Board10th";
                        dgvTextCol.DataPropertyName = dgvTextCol.Name;
                        dgvTextCol.HeaderText = "10 ÏíÅô";
                        DetailGridView.Columns.Add(dgvTextCol);

                        dgvTextCol = new DataGridViewTextBoxColumn();
                        dgvTextCol.Name = "SchoolIndex10th";
                        dgvTextCol.DataPropertyName = dgvTextCol.Name;
                        dgvTextCol.HeaderText = "10 ×âÛâ ånÅëÜÌï.";
                        DetailGridView.Columns.Add(dgvTextCol);

                        dgvTextCol = new DataGridViewTextBoxColumn();
                        dgvTextCol.Name = "SeatNo10th";
                        dgvTextCol.DataPropertyName = dgvTextCol.Name;
                        dgvTextCol.HeaderText = "10 ÏëÄ» Ìï.";
                        DetailGridView.Columns.Add(dgvTextCol);

                        dgvTextCol = new DataGridViewTextBoxColumn();
                        dgvTextCol.Name = "Result10th";
                        dgvTextCol.DataPropertyName = dgvTextCol.Name;
                        dgvTextCol.HeaderText = "10 ÍÓäÇâÑ";
                        DetailGridView.Columns.Add(dgvTextCol);

                        dgvTextCol = new DataGridViewTextBoxColumn();
                        dgvTextCol.Name = "HandicapBenifit10th";
                        dgvTextCol.DataPropertyName = dgvTextCol.Name;
                        dgvTextCol.HeaderText = "10 ãÕ»Ôâï½Èâ ÖÚâÒ";
                        DetailGridView.Columns.Add(dgvTextCol);

                        dgvTextCol = new DataGridViewTextBoxColumn();
                        dgvTextCol.Name = "Percentile10th";
                        dgvTextCol.DataPropertyName = dgvTextCol.Name;
                        dgvTextCol.HeaderText = "10 ÍÖëônÃâåÔ";
                        DetailGridView.Columns.Add(dgvTextCol);

                        dgvTextCol = new DataGridViewTextBoxColumn();
                        dgvTextCol.Name = "PassingMonth11th";
                        dgvTextCol.DataPropertyName = dgvTextCol.Name;
                        dgvTextCol.HeaderText = "11ÍâÖ ÑãÚÌí";
                        DetailGridView.Columns.Add(dgvTextCol);

                        dgvTextCol = new DataGridViewTextBoxColumn();
                        dgvTextCol.Name = "PassingYear11th";
                        dgvTextCol.DataPropertyName = dgvTextCol.Name;
                        dgvTextCol.HeaderText = "11ÍâÖ ÕØô";
                        DetailGridView.Columns.Add(dgvTextCol);

                        dgvTextCol = new DataGridViewTextBoxColumn();
                        dgvTextCol.Name = "SchoolIndex11th";
                        dgvTextCol.DataPropertyName = dgvTextCol.Name;
                        dgvTextCol.HeaderText = "11 ×âÛâ ånÅëÜÌï.";
                        DetailGridView.Columns.Add(dgvTextCol);

                        dgvTextCol = new DataGridViewTextBoxColumn();
                        dgvTextCol.Name = "Group11th";
                        dgvTextCol.DataPropertyName = dgvTextCol.Name;
                        dgvTextCol.HeaderText = "11 ½çýÍ";
                        DetailGridView.Columns.Add(dgvTextCol);
                    }

                }
                else
                {
                    dgvTextCol = new DataGridViewTextBoxColumn();
                    dgvTextCol.Name = "sId";
                    dgvTextCol.DataPropertyName = dgvTextCol.Name;
                    dgvTextCol.HeaderText = "sId";
                    DetailGridView.Columns.Add(dgvTextCol);
                    dgvTextCol.Visible = false;

                    dgvTextCol = new DataGridViewTextBoxColumn();
                    dgvTextCol.Name = "RELIGIONID";
                    dgvTextCol.DataPropertyName = dgvTextCol.Name;
                    dgvTextCol.HeaderText = "RELIGIONID";
                    DetailGridView.Columns.Add(dgvTextCol);
                    dgvTextCol.Visible = false;

                    dgvChk = new DataGridViewCheckBoxColumn();
                    dgvChk.Name = "Choice";
                    dgvChk.DataPropertyName = dgvChk.Name;
                    dgvChk.HeaderText = "Choice";
                    DetailGridView.Columns.Add(dgvChk);
                    dgvChk.Visible = false;

                    dgvTextCol = new DataGridViewTextBoxColumn();
                    dgvTextCol.Name = "RollNo";
                    dgvTextCol.DataPropertyName = dgvTextCol.Name;
                    dgvTextCol.HeaderText = "Roll No";
                    DetailGridView.Columns.Add(dgvTextCol);

                    dgvTextCol = new DataGridViewTextBoxColumn();
                    dgvTextCol.Name = "GrNo";
                    dgvTextCol.DataPropertyName = dgvTextCol.Name;
                    dgvTextCol.HeaderText = "Gr No";
                    DetailGridView.Columns.Add(dgvTextCol);

                    dgvTextCol = new DataGridViewTextBoxColumn();
                    dgvTextCol.Name = "stdDiv";
                    dgvTextCol.DataPropertyName = dgvTextCol.Name;
                    dgvTextCol.HeaderText = "Standard";
                    dgvTextCol.ReadOnly = true;
                    DetailGridView.Columns.Add(dgvTextCol);

                    dgvTextCol = new DataGridViewTextBoxColumn();
                    dgvTextCol.Name = "SurName";
                    dgvTextCol.DataPropertyName = dgvTextCol.Name;
                    dgvTextCol.HeaderText = "SurName";
                    DetailGridView.Columns.Add(dgvTextCol);
                    dgvTextCol.Visible = false;

                    dgvTextCol = new DataGridViewTextBoxColumn();
                    dgvTextCol.Name = "Name";
                    dgvTextCol.DataPropertyName = dgvTextCol.Name;
                    dgvTextCol.HeaderText = "Name";
                    DetailGridView.Columns.Add(dgvTextCol);

                    dgvTextCol = new DataGridViewTextBoxColumn();
                    dgvTextCol.Name = "Father";
                    dgvTextCol.DataPropertyName = dgvTextCol.Name;
                    dgvTextCol.HeaderText = "Father";
                    DetailGridView.Columns.Add(dgvTextCol);
                    dgvTextCol.Visible = false;

                    dgvTextCol = new DataGridViewTextBoxColumn();
                    dgvTextCol.Name = "SUB1";
                    dgvTextCol.DataPropertyName = dgvTextCol.Name;
                    dgvTextCol.HeaderText = "SUB 1";
                    DetailGridView.Columns.Add(dgvTextCol);

                    dgvTextCol = new DataGridViewTextBoxColumn();
                    dgvTextCol.Name = "CODE1";
                    dgvTextCol.DataPropertyName = dgvTextCol.Name;
                    dgvTextCol.HeaderText = "CODE 1";
                    DetailGridView.Columns.Add(dgvTextCol);

                    dgvTextCol = new DataGridViewTextBoxColumn();
                    dgvTextCol.Name = "LNG1";
                    dgvTextCol.DataPropertyName = dgvTextCol.Name;
                    dgvTextCol.HeaderText = "LNG 1";
                    DetailGridView.Columns.Add(dgvTextCol);

                    dgvTextCol = new DataGridViewTextBoxColumn();
                    dgvTextCol.Name = "SUB2";
                    dgvTextCol.DataPropertyName = dgvTextCol.Name;
                    dgvTextCol.HeaderText = "SUB 2 ";
                    DetailGridView.Columns.Add(dgvTextCol);

                    dgvTextCol = new DataGridViewTextBoxColumn();
                    dgvTextCol.Name = "CODE2";
                    dgvTextCol.DataPropertyName = dgvTextCol.Name;
                    dgvTextCol.HeaderText = "CODE2";
                    DetailGridView.Columns.Add(dgvTextCol);

                    dgvTextCol = new DataGridViewTextBoxColumn();
                    dgvTextCol.Name = "LNG2";
                    dgvTextCol.DataPropertyName = dgvTextCol.Name;
                    dgvTextCol.HeaderText = "LNG 2";
                    DetailGridView.Columns.Add(dgvTextCol);

                    dgvTextCol = new DataGridViewTextBoxColumn();
                    dgvTextCol.Name = "SUB3";
                    dgvTextCol.DataPropertyName = dgvTextCol.Name;
                    dgvTextCol.HeaderText = "SUB 3";
                    DetailGridView.Columns.Add(dgvTextCol);

                    dgvTextCol = new DataGridViewTextBoxColumn();
                    dgvTextCol.Name = "CODE3";
                    dgvTextCol.DataPropertyName = dgvTextCol.Name;
                    dgvTextCol.HeaderText = "CODE 3";
                    DetailGridView.Columns.Add(dgvTextCol);

                    dgvTextCol = new DataGridViewTextBoxColumn();
                    dgvTextCol.Name = "LNG3";
                    dgvTextCol.DataPropertyName = dgvTextCol.Name;
                    dgvTextCol.HeaderText = "LNG 3";
                    DetailGridView.Columns.Add(dgvTextCol);

                    dgvTextCol = new DataGridViewTextBoxColumn();
                    dgvTextCol.Name = "SUB4";
                    dgvTextCol.DataPropertyName = dgvTextCol.Name;
                    dgvTextCol.HeaderText = "SUB 4";
                    DetailGridView.Columns.Add(dgvTextCol);

                    dgvTextCol = new DataGridViewTextBoxColumn();
                    dgvTextCol.Name = "CODE4";
                    dgvTextCol.DataPropertyName = dgvTextCol.Name;
                    dgvTextCol.HeaderText = "CODE 4";
                    DetailGridView.Columns.Add(dgvTextCol);

                    dgvTextCol = new DataGridViewTextBoxColumn();
                    dgvTextCol.Name = "LNG4";
                    dgvTextCol.DataPropertyName = dgvTextCol.Name;
                    dgvTextCol.HeaderText = "LNG 4";
                    DetailGridView.Columns.Add(dgvTextCol);

                    dgvTextCol = new DataGridViewTextBoxColumn();
                    dgvTextCol.Name = "SUB5";
                    dgvTextCol.DataPropertyName = dgvTextCol.Name;
                    dgvTextCol.HeaderText = "SUB 5";
                    DetailGridView.Columns.Add(dgvTextCol);

                    dgvTextCol = new DataGridViewTextBoxColumn();
                    dgvTextCol.Name = "CODE5";
                    dgvTextCol.DataPropertyName = dgvTextCol.Name;
                    dgvTextCol.HeaderText = "CODE 5";
                    DetailGridView.Columns.Add(dgvTextCol);

                    dgvTextCol = new DataGridViewTextBoxColumn();
                    dgvTextCol.Name = "LNG5";
                    dgvTextCol.DataPropertyName = dgvTextCol.Name;
                    dgvTextCol.HeaderText = "LNG 5";
                    DetailGridView.Columns.Add(dgvTextCol);

                    dgvTextCol = new DataGridViewTextBoxColumn();
                    dgvTextCol.Name = "SUB6";
                    dgvTextCol.DataPropertyName = dgvTextCol.Name;
                    dgvTextCol.HeaderText = "SUB 6";
                    DetailGridView.Columns.Add(dgvTextCol);

                    dgvTextCol = new DataGridViewTextBoxColumn();
                    dgvTextCol.Name = "CODE6";
                    dgvTextCol.DataPropertyName = dgvTextCol.Name;
                    dgvTextCol.HeaderText = "CODE 6";
                    DetailGridView.Columns.Add(dgvTextCol);

                    dgvTextCol = new DataGridViewTextBoxColumn();
                    dgvTextCol.Name = "LNG6";
                    dgvTextCol.DataPropertyName = dgvTextCol.Name;
                    dgvTextCol.HeaderText = "LNG 6";
                    DetailGridView.Columns.Add(dgvTextCol);

                    dgvTextCol = new DataGridViewTextBoxColumn();
                    dgvTextCol.Name = "SUB7";
                    dgvTextCol.DataPropertyName = dgvTextCol.Name;
                    dgvTextCol.HeaderText = "SUB 7";
                    DetailGridView.Columns.Add(dgvTextCol);

                    dgvTextCol = new DataGridViewTextBoxColumn();
                    dgvTextCol.Name = "CODE7";
                    dgvTextCol.DataPropertyName = dgvTextCol.Name;
                    dgvTextCol.HeaderText = "CODE 7";
                    DetailGridView.Columns.Add(dgvTextCol);

                    dgvTextCol = new DataGridViewTextBoxColumn();
                    dgvTextCol.Name = "LNG7";
                    dgvTextCol.DataPropertyName = dgvTextCol.Name;
                    dgvTextCol.HeaderText = "LNG 7";
                    DetailGridView.Columns.Add(dgvTextCol);

                    dgvTextCol = new DataGridViewTextBoxColumn();
                    dgvTextCol.Name = "SUB8";
                    dgvTextCol.DataPropertyName = dgvTextCol.Name;
                    dgvTextCol.HeaderText = "SUB 8";
                    DetailGridView.Columns.Add(dgvTextCol);

                    dgvTextCol = new DataGridViewTextBoxColumn();
                    dgvTextCol.Name = "CODE8";
                    dgvTextCol.DataPropertyName = dgvTextCol.Name;
                    dgvTextCol.HeaderText = "CODE 8";
                    DetailGridView.Columns.Add(dgvTextCol);

                    dgvTextCol = new DataGridViewTextBoxColumn();
                    dgvTextCol.Name = "LNG8";
                    dgvTextCol.DataPropertyName = dgvTextCol.Name;
                    dgvTextCol.HeaderText = "LNG 8";
                    DetailGridView.Columns.Add(dgvTextCol);
                    if (StdGroupNo == 12)
                    {
                        dgvTextCol = new DataGridViewTextBoxColumn();
                        dgvTextCol.Name = "PassingMonth10th";
                        dgvTextCol.DataPropertyName = dgvTextCol.Name;
                        dgvTextCol.HeaderText = "10th PassingMonth";
                        DetailGridView.Columns.Add(dgvTextCol);

                        dgvTextCol = new DataGridViewTextBoxColumn();
                        dgvTextCol.Name = "PassingYear10th";
                        dgvTextCol.DataPropertyName = dgvTextCol.Name;
                        dgvTextCol.HeaderText = "10th PassingYear";
                        DetailGridView.Columns.Add(dgvTextCol);

                        dgvTextCol = new DataGridViewTextBoxColumn();
                        dgvTextCol.Name = "Board10th";
                        dgvTextCol.DataPropertyName = dgvTextCol.Name;
                        dgvTextCol.HeaderText = "10th Board";
                        DetailGridView.Columns.Add(dgvTextCol);

                        dgvTextCol = new DataGridViewTextBoxColumn();
                        dgvTextCol.Name = "SchoolIndex10th";
                        dgvTextCol.DataPropertyName = dgvTextCol.Name;
                        dgvTextCol.HeaderText = "10th SchoolIndex";
                        DetailGridView.Columns.Add(dgvTextCol);

                        dgvTextCol = new DataGridViewTextBoxColumn();
                        dgvTextCol.Name = "SeatNo10th";
                        dgvTextCol.DataPropertyName = dgvTextCol.Name;
                        dgvTextCol.HeaderText = "10th SeatNo";
                        DetailGridView.Columns.Add(dgvTextCol);

                        dgvTextCol = new DataGridViewTextBoxColumn();
                        dgvTextCol.Name = "Result10th";
                        dgvTextCol.DataPropertyName = dgvTextCol.Name;
                        dgvTextCol.HeaderText = "10th Result";
                        DetailGridView.Columns.Add(dgvTextCol);

                        dgvTextCol = new DataGridViewTextBoxColumn();
                        dgvTextCol.Name = "HandicapBenifit10th";
                        dgvTextCol.DataPropertyName = dgvTextCol.Name;
                        dgvTextCol.HeaderText = "10th HandicapBenifit";
                        DetailGridView.Columns.Add(dgvTextCol);

                        dgvTextCol = new DataGridViewTextBoxColumn();
                        dgvTextCol.Name = "Percentile10th";
                        dgvTextCol.DataPropertyName = dgvTextCol.Name;
                        dgvTextCol.HeaderText = "10th Percentile";
                        DetailGridView.Columns.Add(dgvTextCol);

                        dgvTextCol = new DataGridViewTextBoxColumn();
                        dgvTextCol.Name = "PassingMonth11th";
                        dgvTextCol.DataPropertyName = dgvTextCol.Name;
                        dgvTextCol.HeaderText = "11th PassingMonth";
                        DetailGridView.Columns.Add(dgvTextCol);

                        dgvTextCol = new DataGridViewTextBoxColumn();
                        dgvTextCol.Name = "PassingYear11th";
                        dgvTextCol.DataPropertyName = dgvTextCol.Name;
                        dgvTextCol.HeaderText = "11th PassingYear";
                        DetailGridView.Columns.Add(dgvTextCol);

                        dgvTextCol = new DataGridViewTextBoxColumn();
                        dgvTextCol.Name = "SchoolIndex11th";
                        dgvTextCol.DataPropertyName = dgvTextCol.Name;
                        dgvTextCol.HeaderText = "11th SchoolIndex";
                        DetailGridView.Columns.Add(dgvTextCol);

                        dgvTextCol = new DataGridViewTextBoxColumn();
                        dgvTextCol.Name = "Group11th";
                        dgvTextCol.DataPropertyName = dgvTextCol.Name;
                        dgvTextCol.HeaderText = "11th Group";
                        DetailGridView.Columns.Add(dgvTextCol);
                    }
                }

                // Gives every cell the default English font and every header the optional font,
                // whichever language branch built the columns.
                for (int j = 0; j < DetailGridView.Columns.Count; j++)
                {
                    DetailGridView.Columns[j].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName_English, ModMain.gVarDefaultFontSize_English);
                    DetailGridView.Columns[j].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                }
                
                CommonObj.ArrangeDatagrid(DetailGridView);
             
                // Rows can be edited but not added, deleted or resized.
                DetailGridView.AllowUserToResizeRows = false;
                DetailGridView.AllowUserToAddRows = false;
                DetailGridView.AllowUserToDeleteRows = false;
                DetailGridView.ReadOnly = false;
                // Identity columns are made read-only, so only subject and exam detail cells are
                // editable. stdDiv was already made read-only when it was created.
                DetailGridView.Columns["sId"].ReadOnly = true;
                DetailGridView.Columns["RollNo"].ReadOnly = true;
                DetailGridView.Columns["GrNo"].ReadOnly = true;
                DetailGridView.Columns["Name"].ReadOnly = true;
                // Passes the four identifying columns to FreezeBand. The casts hold because all
                // four were created as text box columns.
                CommonObj.FreezeBand((DataGridViewTextBoxColumn)DetailGridView.Columns["RollNo"]);
                CommonObj.FreezeBand((DataGridViewTextBoxColumn)DetailGridView.Columns["GrNo"]);
                CommonObj.FreezeBand((DataGridViewTextBoxColumn)DetailGridView.Columns["stdDiv"]);
                CommonObj.FreezeBand((DataGridViewTextBoxColumn)DetailGridView.Columns["Name"]);
                DetailGridView.ScrollBars = ScrollBars.Both;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Rebuilds the columns, builds the student query from the filter controls, and binds its
        /// first table to the grid. The wait cursor is reset on both the success and the error
        /// path.
        /// </summary>
        private void FillGrid()
        {
            try
            {
                // ArrangeDetailGrid runs before the query so that StdGroupNo and the column set
                // match the standard being searched.
                Cursor.Current = Cursors.WaitCursor;
                ArrangeDetailGrid();
				DataSet dsGrid = new DataSet();
				DataSet dsCheck = new DataSet();
                // Left-joins sscSubChoice, so students without a saved row still appear, with
                // empty subject columns. The base filter limits rows to the current department.
                SSQL = " select  student.sId as sId , rollno as RollNo ,grno as GrNo, divCode as stdDiv,sub1,code1,lng1,sub2,code2,lng2,sub3,code3,lng3,sub4,code4,lng4,  sub5,code5,lng5,sub6,code6,lng6,sub7,code7,lng7,sub8,code8,lng8,PassingMonth10th,PassingYear10th,Board10th,SchoolIndex10th,SeatNo10th, Result10th,HandicapBenifit10th,Percentile10th,PassingMonth11th,PassingYear11th,SchoolIndex11th,Group11th, student.surnameEng as SurName,student.surnameEng + ' ' + student.NameEng + ' '  +student.fatherEng as Name,student.fatherEng as Father,  standard.stdName as Standard from Student inner join division on Student.divId =Division.divId inner join Standard on Division.stdId = Standard.stdId left join sscSubChoice on Student.sId = SSCSubChoice.sid where student.divId = division.divId  and Division.stdid = Standard.stdId  and Student.deptId = " + AppGlobel.Cache["DeptId"].ToString();

				long grNoFrom;
				// Bounds are added only when the text parses as a long. Non-digit text, for
				// example from a paste, is ignored rather than sent to SQL.
				if (txtgrnofrom.Text != "" && long.TryParse(txtgrnofrom.Text, out grNoFrom))
				{
					SSQL = SSQL + " AND STUDENT.GRNO >= " + grNoFrom;
				}
				long grNoTo;
				if (txtgrnoto.Text != "" && long.TryParse(txtgrnoto.Text, out grNoTo))
				{
					SSQL = SSQL + " AND STUDENT.GRNO <= " + grNoTo;
				}
                // Standard and division filters apply only for index above 0, which both lists
                // treat as no selection.
                if (cmbstandard.SelectedIndex > 0)
                {
                    SSQL = SSQL + " AND STUDENT.stdId = " + cmbstandard.SelectedValue;
				}
                if (cmbdivision.SelectedIndex > 0)
                {
                    SSQL = SSQL + " AND STUDENT.divId = " + cmbdivision.SelectedValue;
				}
 
                // Maps the Active list's index to a clause: 1 → active=1, 2 → active=0 and
                // bleft=0, 3 → bleft=1. Index 0 adds nothing, so all students are listed.
                if ((SearchActiveComboBox.SelectedIndex == 1))
                {
                    SSQL += " and active=1  ";
                }
                else if (SearchActiveComboBox.SelectedIndex == 2)
                {
                    SSQL += " and active=0 AND bleft=0 ";
                }
                else if (SearchActiveComboBox.SelectedIndex == 3)
                {
                    SSQL += " and bleft=1";
                }

                // The order-by list's first item sorts by roll number; any other index, including
                // none selected (−1), sorts by GR number.
                if (CmbOrderBy.SelectedIndex == 0)
                {
                    SSQL = SSQL + " ORDER BY ROLLNO ";
                }
                else
                {
                    SSQL = SSQL + " ORDER BY GRNO ";
                }

				ds = DbConnectObj.GetDataSet(SSQL); 
                DetailGridView.DataSource = ds.Tables[0];
                Cursor.Current = Cursors.Default;
            }
            catch (System.Exception ex)
            {
                Cursor.Current = Cursors.Default;
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        private void DetailGridView_DataError(System.Object sender, System.Windows.Forms.DataGridViewDataErrorEventArgs e)
        {
        }
        #endregion

        #region "Validate ,Print,Exit"
        /// <summary>
        /// Saves every grid row whose sId is above 0 by deleting that student's existing
        /// sscSubChoice rows for the department and inserting one new row built from the grid. If
        /// the insert fails, the old rows are put back and the error is rethrown to the outer
        /// handler.
        /// </summary>
        public void EventMng_Validate()
        {
            try
            {
                DataSet dsCheck = new DataSet();
                try
                {
                    // Pushes any cell still being edited into its value before reading. A failure
                    // to commit is ignored and the last committed value is used.
                    DetailGridView.CommitEdit(DataGridViewDataErrorContexts.Commit);
                }
                catch
                {
                }
                Common.Updatenull(DetailGridView);

                for (int i = 0; i < DetailGridView.Rows.Count; i++)
                {
                    // Rows whose sId text is not a positive number are skipped entirely.
                    if (CommonObj.checknullint(DetailGridView.Rows[i].Cells[COL_SID].Value.ToString()) > 0)
                    {
                            // Looks up the student's existing rows first. They are kept in
                            // dsCheck, so they can be re-inserted if the new insert fails.
                            SSQL = " select  sscSubChoice.*  from sscSubChoice  where sscSubChoice.SID  = " + DetailGridView.Rows[i].Cells[COL_SID].Value.ToString() + " and sscSubChoice.deptId = " + AppGlobel.Cache["DeptId"].ToString();
                  
                        bool deleteOld = false;
                        dsCheck = DbConnectObj.GetDataSet(SSQL);
                        if (CommonObj.Checknullds(dsCheck))
                        {
                            if (CommonObj.Checknullds(dsCheck))
                            {
                                // Only builds the DELETE here and records that it is needed. It
                                // runs later, once the new row is fully built.
                                SSQL = " Delete from sscSubChoice  where sscSubChoice.SID  = " + DetailGridView.Rows[i].Cells[COL_SID].Value.ToString() + " and sscSubChoice.deptId = " + AppGlobel.Cache["DeptId"].ToString();
                                deleteOld = true;
                            }
                        }

                             DataSet dsInsert = new DataSet();
                             // The 1=0 condition returns no rows but brings back the table's
                             // columns, so the new row has the sscSubChoice schema.
                             dsInsert = DbConnectObj.GetDataSet("Select * from sscSubChoice where 1=0");
                             dsInsert.Tables[0].Rows.Add();
                             dsInsert.Tables[0].Rows[0]["sid"] = DetailGridView.Rows[i].Cells[COL_SID].Value.ToString();
                              
                             // Department and organisation come from the application cache, not
                             // from the grid.
                             dsInsert.Tables[0].Rows[0]["deptId"] = AppGlobel.Cache["DeptId"].ToString();
                             dsInsert.Tables[0].Rows[0]["orgId"] = AppGlobel.Cache["OrgId"].ToString();

                             dsInsert.Tables[0].Rows[0]["sub1"] = DetailGridView.Rows[i].Cells[COL_SUB1].Value.ToString();
                             dsInsert.Tables[0].Rows[0]["code1"] = DetailGridView.Rows[i].Cells[COL_CODE1].Value.ToString();
                             dsInsert.Tables[0].Rows[0]["lng1"] = DetailGridView.Rows[i].Cells[COL_LNG1].Value.ToString();
                             dsInsert.Tables[0].Rows[0]["sub2"] = DetailGridView.Rows[i].Cells[COL_SUB2].Value.ToString();
                             dsInsert.Tables[0].Rows[0]["code2"] = DetailGridView.Rows[i].Cells[COL_CODE2].Value.ToString();
                             dsInsert.Tables[0].Rows[0]["lng2"] = DetailGridView.Rows[i].Cells[COL_LNG2].Value.ToString();
                             dsInsert.Tables[0].Rows[0]["sub3"] = DetailGridView.Rows[i].Cells[COL_SUB3].Value.ToString();
                             dsInsert.Tables[0].Rows[0]["code3"] = DetailGridView.Rows[i].Cells[COL_CODE3].Value.ToString();
                             dsInsert.Tables[0].Rows[0]["lng3"] = DetailGridView.Rows[i].Cells[COL_LNG3].Value.ToString();
                             dsInsert.Tables[0].Rows[0]["sub4"] = DetailGridView.Rows[i].Cells[COL_SUB4].Value.ToString();
                             dsInsert.Tables[0].Rows[0]["code4"] = DetailGridView.Rows[i].Cells[COL_CODE4].Value.ToString();
                             dsInsert.Tables[0].Rows[0]["lng4"] = DetailGridView.Rows[i].Cells[COL_LNG4].Value.ToString();
                             dsInsert.Tables[0].Rows[0]["sub5"] = DetailGridView.Rows[i].Cells[COL_SUB5].Value.ToString();
                             dsInsert.Tables[0].Rows[0]["code5"] = DetailGridView.Rows[i].Cells[COL_CODE5].Value.ToString();
                             dsInsert.Tables[0].Rows[0]["lng5"] = DetailGridView.Rows[i].Cells[COL_LNG5].Value.ToString();
                             dsInsert.Tables[0].Rows[0]["sub6"] = DetailGridView.Rows[i].Cells[COL_SUB6].Value.ToString();
                             dsInsert.Tables[0].Rows[0]["code6"] = DetailGridView.Rows[i].Cells[COL_CODE6].Value.ToString();
                             dsInsert.Tables[0].Rows[0]["lng6"] = DetailGridView.Rows[i].Cells[COL_LNG6].Value.ToString();
                             dsInsert.Tables[0].Rows[0]["sub7"] = DetailGridView.Rows[i].Cells[COL_SUB7].Value.ToString();
                             dsInsert.Tables[0].Rows[0]["code7"] = DetailGridView.Rows[i].Cells[COL_CODE7].Value.ToString();
                             dsInsert.Tables[0].Rows[0]["lng7"] = DetailGridView.Rows[i].Cells[COL_LNG7].Value.ToString();
                             dsInsert.Tables[0].Rows[0]["sub8"] = DetailGridView.Rows[i].Cells[COL_SUB8].Value.ToString();
                             dsInsert.Tables[0].Rows[0]["code8"] = DetailGridView.Rows[i].Cells[COL_CODE8].Value.ToString();
                             dsInsert.Tables[0].Rows[0]["lng8"] = DetailGridView.Rows[i].Cells[COL_LNG8].Value.ToString();

                             // Matches the grid layout chosen by ArrangeDetailGrid: only when
                             // StdGroupNo is 12 do cells 33–44 exist to read.
                             if (StdGroupNo == 12)
                             {
                                 // Month, year and percentile cells left blank are stored as 0
                                 // rather than as empty text. For example, a blank month becomes
                                 // 0, while "3" is stored as "3".
                                 if (CommonObj.checknullstring(DetailGridView.Rows[i].Cells[cOL_1OMonth].Value) == "" || DetailGridView.Rows[i].Cells[cOL_1OMonth].Value == null)
                                 {
                                     dsInsert.Tables[0].Rows[0]["PassingMonth10th"] = 0;
                                 }
                                 else
                                 {
                                     dsInsert.Tables[0].Rows[0]["PassingMonth10th"] = DetailGridView.Rows[i].Cells[cOL_1OMonth].Value.ToString();
                                 }
                                 if (CommonObj.checknullstring(DetailGridView.Rows[i].Cells[cOL_1OYear].Value) == "" || DetailGridView.Rows[i].Cells[cOL_1OYear].Value == null)
                                 {
                                     dsInsert.Tables[0].Rows[0]["PassingYear10th"] = 0;
                                 }
                                 else
                                 {
                                     dsInsert.Tables[0].Rows[0]["PassingYear10th"] = DetailGridView.Rows[i].Cells[cOL_1OYear].Value.ToString();
                                 }
                                 
                                 // Board, school index, seat number, result and handicap are
                                 // copied as text without a blank-to-zero step.
                                 dsInsert.Tables[0].Rows[0]["Board10th"] = DetailGridView.Rows[i].Cells[cOL_1OBoard].Value.ToString();
                                 dsInsert.Tables[0].Rows[0]["SchoolIndex10th"] = DetailGridView.Rows[i].Cells[cOL_1OSchoolIndex].Value.ToString();
                                 dsInsert.Tables[0].Rows[0]["SeatNo10th"] = DetailGridView.Rows[i].Cells[cOL_1OSeatNo].Value.ToString();
                                 dsInsert.Tables[0].Rows[0]["Result10th"] = DetailGridView.Rows[i].Cells[cOL_1OResult].Value.ToString();
                                 dsInsert.Tables[0].Rows[0]["HandicapBenifit10th"] = DetailGridView.Rows[i].Cells[cOL_1OHandicap].Value.ToString();
                                 if (CommonObj.checknullstring(DetailGridView.Rows[i].Cells[Col_10Percentile].Value) == "" || DetailGridView.Rows[i].Cells[Col_10Percentile].Value == null)
                                 {
                                     dsInsert.Tables[0].Rows[0]["Percentile10th"] = 0;
                                 }
                                 else
                                 {
                                     dsInsert.Tables[0].Rows[0]["Percentile10th"] = DetailGridView.Rows[i].Cells[Col_10Percentile].Value.ToString();
                                 }
                                 if (CommonObj.checknullstring(DetailGridView.Rows[i].Cells[cOL_11Month].Value) == "" || DetailGridView.Rows[i].Cells[cOL_11Month].Value == null)
                                 {
                                     dsInsert.Tables[0].Rows[0]["PassingMonth11th"] = 0;
                                 }
                                 else
                                 {
                                     dsInsert.Tables[0].Rows[0]["PassingMonth11th"] = DetailGridView.Rows[i].Cells[cOL_11Month].Value.ToString();
                                 }
                                 if (CommonObj.checknullstring(DetailGridView.Rows[i].Cells[cOL_11Year].Value) == "" || DetailGridView.Rows[i].Cells[cOL_11Year].Value == null)
                                 {
                                     dsInsert.Tables[0].Rows[0]["PassingYear11th"] = 0;
                                 }
                                 else
                                 {
                                     dsInsert.Tables[0].Rows[0]["PassingYear11th"] = DetailGridView.Rows[i].Cells[cOL_11Year].Value.ToString();
                                 }
                                 
                                 dsInsert.Tables[0].Rows[0]["SchoolIndex11th"] = DetailGridView.Rows[i].Cells[cOL_11SchoolIndex].Value.ToString();
                                 dsInsert.Tables[0].Rows[0]["Group11th"] = DetailGridView.Rows[i].Cells[cOL_11Group].Value.ToString();
                             }
                             else
                             {
                                 // For other standards the 10th/11th fields are filled with zeros
                                 // and empty strings, replacing any earlier values. Percentile10th
                                 // is not set in this branch.
                                 dsInsert.Tables[0].Rows[0]["PassingMonth10th"] = 0;
                                 dsInsert.Tables[0].Rows[0]["PassingYear10th"] = 0;
                                 dsInsert.Tables[0].Rows[0]["Board10th"] = "";
                                 dsInsert.Tables[0].Rows[0]["SchoolIndex10th"] = "";
                                 dsInsert.Tables[0].Rows[0]["SeatNo10th"] = "";
                                 dsInsert.Tables[0].Rows[0]["Result10th"] = "";
                                 dsInsert.Tables[0].Rows[0]["HandicapBenifit10th"] = "";
                                 dsInsert.Tables[0].Rows[0]["PassingMonth11th"] = 0;
                                 dsInsert.Tables[0].Rows[0]["PassingYear11th"] = 0;
                                 dsInsert.Tables[0].Rows[0]["SchoolIndex11th"] = "";
                                 dsInsert.Tables[0].Rows[0]["Group11th"] = "";
                             }

                             // AcceptChanges marks the new row as unchanged before it is handed to
                             // InsertDT.
                             dsInsert.Tables[0].AcceptChanges();
                             if (deleteOld)
                             {
                                 // The DELETE runs only after the new row has been fully built,
                                 // immediately before the insert.
                                 DbConnectObj.GetDataSet(SSQL);
                             }
                             try
                             {
                                 DbConnectObj.InsertDT(dsInsert, "sscSubChoice");
                             }
                             catch
                             {
                                 // If the insert fails after the old rows were deleted, they are
                                 // inserted again from dsCheck. The rethrow then ends the loop:
                                 // earlier rows stay saved, and later rows are not processed.
                                 if (deleteOld)
                                 {
                                     dsCheck.Tables[0].AcceptChanges();
                                     DbConnectObj.InsertDT(dsCheck, "sscSubChoice");
                                 }
                                 throw;
                             }
                    }
                }


                // Shown whenever the loop finishes, even if no row had a positive sId.
                System.Windows.Forms.MessageBox.Show("SSCSubjectChoice Updated !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);

                
                // These static flags are set only after a complete save. An exception jumps to the
                // catch and leaves them unchanged.
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
            }
            catch (System.Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }
        /// <summary>
        /// Exports the grid as it is displayed to Excel, using the MDI parent's current label text
        /// plus " Report" as the title. If the form is not hosted in MDIMain, the cast fails and
        /// the error is logged.
        /// </summary>
        public void EventMng_PrintReport()
        {
            try
            {
				ModMainObj.ExcelExport(DetailGridView, ((MDIMain)MdiParent).CurrentUILabel.Text + " Report", false, false, "");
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
        #endregion

        /// <summary>
        /// Flips the Choice check box when its cell is clicked: a value whose text is "0" becomes
        /// true, and anything else becomes false. Header clicks (index −1) are ignored.
        /// </summary>
        private void DetailGridView_CellContentClick(System.Object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
       
        {
            try
            {
                if (e.ColumnIndex > -1 && e.RowIndex > -1)
                {
                    if (DetailGridView.Columns[e.ColumnIndex].Name.Contains("Choice"))
                    {
                        if (DetailGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString() == "0")
                        {
                            (DetailGridView.Rows[e.RowIndex].Cells["Choice"] as DataGridViewCheckBoxCell).Value = true;
                        }
                        else
                        {
                            (DetailGridView.Rows[e.RowIndex].Cells["Choice"] as DataGridViewCheckBoxCell).Value = false;
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// The grid can reuse one editing TextBox across cells, so the handler is removed before
        /// being added again. This keeps Column1_KeyPress from being attached more than once.
        /// </summary>
        private void DetailGridView_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                e.Control.KeyPress -= new KeyPressEventHandler(Column1_KeyPress);
                TextBox tb = e.Control as TextBox;
                if (tb != null)
                {
                    tb.KeyPress += new KeyPressEventHandler(Column1_KeyPress);
                }
            }
            catch
            {
            }
        }


        /// <summary>
        /// Limits typing to digits and control keys, such as backspace, but only in the CODE8, 10th
        /// seat number and 10th handicap columns. Other columns accept any text.
        /// </summary>
        void Column1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (DetailGridView.CurrentCell.ColumnIndex == COL_CODE8 || DetailGridView.CurrentCell.ColumnIndex == cOL_1OSeatNo || DetailGridView.CurrentCell.ColumnIndex == cOL_1OHandicap)
            {
                if (!char.IsControl(e.KeyChar)
                    && !char.IsDigit(e.KeyChar))
                {
                    e.Handled = true;
                } 
            }
        }

        /// <summary>
        /// Both GR number bounds accept only digits and control keys. FillGrid still checks that
        /// the text parses as a long.
        /// </summary>
        private void txtgrnofrom_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (!char.IsControl(e.KeyChar)
				&& !char.IsDigit(e.KeyChar))
			{
				e.Handled = true;
			}
		}

		private void txtgrnoto_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (!char.IsControl(e.KeyChar)
				&& !char.IsDigit(e.KeyChar))
			{
				e.Handled = true;
			}
		}

	    /// <summary>
	    /// In Move Right mode, Enter is turned into key presses that keep the cursor in the same
	    /// row and step right. On the last row it only moves right. When CellEndEdit has cleared
	    /// notlastColumn, it sends Home and sets the flag back to true.
	    /// </summary>
	    private void DetailGridView_KeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				if (e.KeyCode == Keys.Return)
				{
					if (rbMoveRight.Checked)
					{
						if (e.KeyCode == Keys.Return && DetailGridView.RowCount - 1 == DetailGridView.CurrentCell.RowIndex)
						{
							SendKeys.Send("{right}");
						}
						else if (e.KeyCode == Keys.Return && notlastColumn)
						{
							// Enter has already moved the cursor down a row, so Up returns it to
							// the edited row and Right moves one column along.
							SendKeys.Send("{up}");
							SendKeys.Send("{right}");
						}
						else if (e.KeyCode == Keys.Return)
						{
							SendKeys.Send("{home}");
							notlastColumn = true;
						}
					}
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// After a cell edit in Move Right mode, moves the cursor right instead of down. For
		/// example, after editing SUB1 in row 2 of 5, Up and Right put it on CODE1 in row 2.
		/// </summary>
		private void DetailGridView_CellEndEdit(object sender, DataGridViewCellEventArgs e)
		{
			try
			{
				if (rbMoveRight.Checked)
				{
					// At the last column it marks the row as finished and reuses the KeyDown
					// logic. KeyDown then sends Home, starting at the row the Enter moved to.
					if (DetailGridView.ColumnCount - 1 == e.ColumnIndex)
					{
						KeyEventArgs ex = new KeyEventArgs(Keys.Return);
						notlastColumn = false;
						DetailGridView_KeyDown(DetailGridView, ex);
					}
					else if (DetailGridView.RowCount - 1 == e.RowIndex)
					{
						SendKeys.Send("{right}");
					}
					else
					{
						SendKeys.Send("{up}");
						SendKeys.Send("{right}");
					}
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Both radio buttons return focus to the grid after a change, so entry continues without
		/// an extra click.
		/// </summary>
		private void rbMoveRight_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				DetailGridView.Focus();
			}
			catch
			{
			}
		}

		private void rbMoveDown_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				DetailGridView.Focus();
			}
			catch 
			{
			}
		}
	}

}
