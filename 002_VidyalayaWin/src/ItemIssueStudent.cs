/*
 * Records the issue of stock items to a single student, where the student is found by GR number,
 * and supports search, edit, delete and print. PageLoadEvent binds the header controls to
 * itemIssue columns through DCObj and caches the shared clsEventManager. After that, the toolbar
 * calls the EventMng_* methods in turn: AddNew, then AfterAddNew, then Validate, which itself
 * writes the data, and then AfterSave. The detail grid keeps a fixed column order: item group,
 * item code, item name, quantity, to-location and remark. Its cell handlers share rowid and
 * columnid, and they check each quantity against itemMaster.stock. AppGlobel.Cache supplies the
 * DeptId, OrgId, LngId and UserCode values that scope every query.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Reflection;
using System.Linq;
using Brimeria.VidyalayaWinFramework;
using System.Data.SqlClient;
using System.Globalization;
using VidyalayaNetWin;
using VidyalayaWin.Class;
using System.Resources;

namespace VidyalayaWin
{
    public partial class ItemIssueStudent : Form, EventAddNew, EventMng_AfterAddNew, EventMng_Validate, EventMng_Find, EventMng_AfterSave, EventMng_Save, EventMng_Edit, EventMng_GetAllMaxValue, EventMng_PrintReport, EventMng_ExitForm, EventMng_AfterViewOk, EventMng_Delete
    {
        #region CommonVariableDeclartion
        public string mvarMainTable = string.Empty;
        /// <summary>
        /// Scratch message handed to each clsDataManager.Add in PageLoadEvent. The string is read
        /// at the moment of each call, so the first Add, for IdTextBox, still receives an empty
        /// message.
        /// </summary>
        private String sErrorText = String.Empty;
        private String sErrorTextGuj = string.Empty;
        /// <summary>
        /// Public and copied into EventMng.mvarMenuName during PageLoadEvent, so any value a caller
        /// wants applied must be set before the form loads.
        /// </summary>
        public String mvarMenuName = String.Empty;
        String ExistingBusRoot = String.Empty;
        /// <summary>
        /// EventMng_AfterSave runs its stock refresh and toolbar handling only while this is empty.
        /// Nothing in this file assigns it.
        /// </summary>
        private string AccessFrom = string.Empty;
        /// <summary>
        /// Shared query buffer that most methods reuse. Each method assigns it before use, so no
        /// query text carries over from one call to the next.
        /// </summary>
        private string SSQL = String.Empty;
        /// <summary>
        /// One clsDataManager per bound header control, each pairing a control with an itemIssue
        /// column. PageLoadEvent fills the list and passes it to MDIMain.passList.
        /// </summary>
        private List<clsDataManager> DCObj = new List<clsDataManager>();
        /// <summary>
        /// Set by EventMng_ExitForm just before Close. CellValidating and CellEndEdit check it and
        /// return early, so no stock or duplicate message appears while the form is closing.
        /// </summary>
        private bool blnExit = false;
        private DbConnect DbConnectObj = new DbConnect();
        /// <summary>
        /// A fresh MDIMain instance, separate from MdiParent. It is used for toolbar status
        /// updates, simulated toolbar clicks and FormEvent calls.
        /// </summary>
        private MDIMain MDIMainObj = new MDIMain();
        private ModMain ModMainObj = new ModMain();
        private Common CommonObj = new Common();
        /// <summary>
        /// Placed in AppGlobel.Cache under "EventMng" on load and again on every activation, so the
        /// cache always holds this form's manager after it is activated.
        /// </summary>
        private clsEventManager EventMng = new clsEventManager();
        private AuditHelper AuditHelperObj = new AuditHelper();
        private DataSet ds = new DataSet();
        /// <summary>
        /// Row and column of the last detail cell that was clicked or finished editing, set by
        /// DetailGridView_CellClick and DetailGridView_CellEndEdit. The validation, editing and
        /// floating-combo handlers branch on these values rather than on their own event arguments.
        /// </summary>
        int rowid;
        int columnid;
        #endregion
        #region FormEvents
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Disposes the designer component container and then lets the base form release its
        /// controls.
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
        /// Builds the two overlapping panels. MainPanel holds the header and the detail grid;
        /// FindPanel holds the search filters and the results grid. Date boxes use the "00/00/0000"
        /// mask, which matches the dd/MM/yyyy text written into them. Tag "3" is read back as a
        /// string by Column_KeyDown. IdTextBox.TextChanged is wired here, so any change to the
        /// hidden id reloads the detail rows.
        /// </summary>
        private void InitializeComponent()
        {
            this.FindPanel = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmbDivision = new System.Windows.Forms.ComboBox();
            this.lblDivision = new System.Windows.Forms.Label();
            this.lblStandard = new System.Windows.Forms.Label();
            this.cmbStandard = new System.Windows.Forms.ComboBox();
            this.SIssueCodetextBox = new System.Windows.Forms.TextBox();
            this.lblqIssueCode = new System.Windows.Forms.Label();
            this.SearchButton = new System.Windows.Forms.Button();
            this.txtSearchToDate = new System.Windows.Forms.MaskedTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtSearchFromDate = new System.Windows.Forms.MaskedTextBox();
            this.lblQDate = new System.Windows.Forms.Label();
            this.CancelSearchButton = new System.Windows.Forms.Button();
            this.OkSearchButton = new System.Windows.Forms.Button();
            this.SearchLabel = new System.Windows.Forms.Label();
            this.FindGridView = new System.Windows.Forms.DataGridView();
            this.MainPanel = new System.Windows.Forms.Panel();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.HeadingPanel = new System.Windows.Forms.Panel();
            this.txtSourceID = new System.Windows.Forms.TextBox();
            this.txtSID = new System.Windows.Forms.TextBox();
            this.txtStudentName = new System.Windows.Forms.TextBox();
            this.txtGrNo = new System.Windows.Forms.TextBox();
            this.IssueCodeTextBox = new System.Windows.Forms.TextBox();
            this.IdTextBox = new System.Windows.Forms.TextBox();
            this.txtdate = new System.Windows.Forms.MaskedTextBox();
            this.lblDate = new System.Windows.Forms.Label();
            this.DivisionLabel = new System.Windows.Forms.Label();
            this.FLocationComboBox = new System.Windows.Forms.ComboBox();
            this.lblStudentName = new System.Windows.Forms.Label();
            this.lblGrNo = new System.Windows.Forms.Label();
            this.IssueCodelabel = new System.Windows.Forms.Label();
            this.DetailGridView = new System.Windows.Forms.DataGridView();
            this.FindPanel.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FindGridView)).BeginInit();
            this.MainPanel.SuspendLayout();
            this.HeadingPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // FindPanel
            // 
            this.FindPanel.BackColor = System.Drawing.Color.White;
            this.FindPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FindPanel.Controls.Add(this.panel1);
            this.FindPanel.Controls.Add(this.CancelSearchButton);
            this.FindPanel.Controls.Add(this.OkSearchButton);
            this.FindPanel.Controls.Add(this.SearchLabel);
            this.FindPanel.Controls.Add(this.FindGridView);
            this.FindPanel.Location = new System.Drawing.Point(12, 351);
            this.FindPanel.Name = "FindPanel";
            this.FindPanel.Size = new System.Drawing.Size(710, 355);
            this.FindPanel.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.cmbDivision);
            this.panel1.Controls.Add(this.lblDivision);
            this.panel1.Controls.Add(this.lblStandard);
            this.panel1.Controls.Add(this.cmbStandard);
            this.panel1.Controls.Add(this.SIssueCodetextBox);
            this.panel1.Controls.Add(this.lblqIssueCode);
            this.panel1.Controls.Add(this.SearchButton);
            this.panel1.Controls.Add(this.txtSearchToDate);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.txtSearchFromDate);
            this.panel1.Controls.Add(this.lblQDate);
            this.panel1.Location = new System.Drawing.Point(5, 26);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(690, 97);
            this.panel1.TabIndex = 1;
            // 
            // cmbDivision
            // 
            this.cmbDivision.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbDivision.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbDivision.FormattingEnabled = true;
            this.cmbDivision.Location = new System.Drawing.Point(318, 47);
            this.cmbDivision.Name = "cmbDivision";
            this.cmbDivision.Size = new System.Drawing.Size(167, 21);
            this.cmbDivision.TabIndex = 9;
            this.cmbDivision.Tag = "";
            // 
            // lblDivision
            // 
            this.lblDivision.Location = new System.Drawing.Point(221, 52);
            this.lblDivision.Name = "lblDivision";
            this.lblDivision.Size = new System.Drawing.Size(88, 18);
            this.lblDivision.TabIndex = 8;
            this.lblDivision.Tag = "";
            this.lblDivision.Text = "Division :";
            this.lblDivision.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblStandard
            // 
            this.lblStandard.Location = new System.Drawing.Point(3, 50);
            this.lblStandard.Name = "lblStandard";
            this.lblStandard.Size = new System.Drawing.Size(97, 18);
            this.lblStandard.TabIndex = 6;
            this.lblStandard.Tag = "";
            this.lblStandard.Text = "Standard :";
            this.lblStandard.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbStandard
            // 
            this.cmbStandard.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbStandard.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbStandard.FormattingEnabled = true;
            this.cmbStandard.Location = new System.Drawing.Point(106, 47);
            this.cmbStandard.Name = "cmbStandard";
            this.cmbStandard.Size = new System.Drawing.Size(97, 21);
            this.cmbStandard.TabIndex = 7;
            this.cmbStandard.Tag = "";
            this.cmbStandard.SelectedIndexChanged += new System.EventHandler(this.cmbStandard_SelectedIndexChanged);
            // 
            // SIssueCodetextBox
            // 
            this.SIssueCodetextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SIssueCodetextBox.Location = new System.Drawing.Point(106, 11);
            this.SIssueCodetextBox.Name = "SIssueCodetextBox";
            this.SIssueCodetextBox.Size = new System.Drawing.Size(97, 20);
            this.SIssueCodetextBox.TabIndex = 1;
            this.SIssueCodetextBox.Tag = "";
            // 
            // lblqIssueCode
            // 
            this.lblqIssueCode.Location = new System.Drawing.Point(3, 13);
            this.lblqIssueCode.Name = "lblqIssueCode";
            this.lblqIssueCode.Size = new System.Drawing.Size(97, 18);
            this.lblqIssueCode.TabIndex = 0;
            this.lblqIssueCode.Tag = "";
            this.lblqIssueCode.Text = "Issue Code :";
            this.lblqIssueCode.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // SearchButton
            // 
            this.SearchButton.Location = new System.Drawing.Point(503, 45);
            this.SearchButton.Name = "SearchButton";
            this.SearchButton.Size = new System.Drawing.Size(99, 23);
            this.SearchButton.TabIndex = 10;
            this.SearchButton.Tag = "";
            this.SearchButton.Text = "Search";
            this.SearchButton.UseVisualStyleBackColor = true;
            this.SearchButton.Click += new System.EventHandler(this.SearchButton_Click);
            // 
            // txtSearchToDate
            // 
            this.txtSearchToDate.Location = new System.Drawing.Point(449, 13);
            this.txtSearchToDate.Mask = "00/00/0000";
            this.txtSearchToDate.Name = "txtSearchToDate";
            this.txtSearchToDate.Size = new System.Drawing.Size(98, 20);
            this.txtSearchToDate.TabIndex = 5;
            this.txtSearchToDate.Tag = "3";
            this.txtSearchToDate.ValidatingType = typeof(System.DateTime);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(424, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(19, 13);
            this.label1.TabIndex = 4;
            this.label1.Tag = "3";
            this.label1.Text = "<=";
            // 
            // txtSearchFromDate
            // 
            this.txtSearchFromDate.Location = new System.Drawing.Point(318, 13);
            this.txtSearchFromDate.Mask = "00/00/0000";
            this.txtSearchFromDate.Name = "txtSearchFromDate";
            this.txtSearchFromDate.Size = new System.Drawing.Size(100, 20);
            this.txtSearchFromDate.TabIndex = 3;
            this.txtSearchFromDate.Tag = "3";
            this.txtSearchFromDate.ValidatingType = typeof(System.DateTime);
            // 
            // lblQDate
            // 
            this.lblQDate.Location = new System.Drawing.Point(221, 16);
            this.lblQDate.Name = "lblQDate";
            this.lblQDate.Size = new System.Drawing.Size(88, 18);
            this.lblQDate.TabIndex = 2;
            this.lblQDate.Tag = "";
            this.lblQDate.Text = "Date >=";
            this.lblQDate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // CancelSearchButton
            // 
            this.CancelSearchButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CancelSearchButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelSearchButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CancelSearchButton.Location = new System.Drawing.Point(262, 325);
            this.CancelSearchButton.Name = "CancelSearchButton";
            this.CancelSearchButton.Size = new System.Drawing.Size(69, 25);
            this.CancelSearchButton.TabIndex = 8;
            this.CancelSearchButton.Tag = "";
            this.CancelSearchButton.Text = "Cancel";
            this.CancelSearchButton.UseVisualStyleBackColor = true;
            this.CancelSearchButton.Click += new System.EventHandler(this.CacenlSearchButton_Click);
            // 
            // OkSearchButton
            // 
            this.OkSearchButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.OkSearchButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.OkSearchButton.Location = new System.Drawing.Point(178, 325);
            this.OkSearchButton.Name = "OkSearchButton";
            this.OkSearchButton.Size = new System.Drawing.Size(69, 25);
            this.OkSearchButton.TabIndex = 7;
            this.OkSearchButton.Tag = "";
            this.OkSearchButton.Text = "Ok";
            this.OkSearchButton.UseVisualStyleBackColor = true;
            this.OkSearchButton.Click += new System.EventHandler(this.OkSearchButton_Click);
            // 
            // SearchLabel
            // 
            this.SearchLabel.AutoSize = true;
            this.SearchLabel.Location = new System.Drawing.Point(10, 6);
            this.SearchLabel.Name = "SearchLabel";
            this.SearchLabel.Size = new System.Drawing.Size(47, 13);
            this.SearchLabel.TabIndex = 0;
            this.SearchLabel.Tag = "";
            this.SearchLabel.Text = "Search :";
            // 
            // FindGridView
            // 
            this.FindGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FindGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.FindGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.FindGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.FindGridView.Location = new System.Drawing.Point(5, 129);
            this.FindGridView.Name = "FindGridView";
            this.FindGridView.Size = new System.Drawing.Size(694, 149);
            this.FindGridView.TabIndex = 2;
            this.FindGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.FindGridView_CellDoubleClick);
            // 
            // MainPanel
            // 
            this.MainPanel.BackColor = System.Drawing.Color.White;
            this.MainPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MainPanel.Controls.Add(this.comboBox1);
            this.MainPanel.Controls.Add(this.HeadingPanel);
            this.MainPanel.Controls.Add(this.DetailGridView);
            this.MainPanel.Location = new System.Drawing.Point(12, 2);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(710, 347);
            this.MainPanel.TabIndex = 0;
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(522, 127);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(121, 21);
            this.comboBox1.TabIndex = 2;
            this.comboBox1.Tag = "3";
            this.comboBox1.Visible = false;
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // HeadingPanel
            // 
            this.HeadingPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.HeadingPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.HeadingPanel.Controls.Add(this.txtSourceID);
            this.HeadingPanel.Controls.Add(this.txtSID);
            this.HeadingPanel.Controls.Add(this.txtStudentName);
            this.HeadingPanel.Controls.Add(this.txtGrNo);
            this.HeadingPanel.Controls.Add(this.IssueCodeTextBox);
            this.HeadingPanel.Controls.Add(this.IdTextBox);
            this.HeadingPanel.Controls.Add(this.txtdate);
            this.HeadingPanel.Controls.Add(this.lblDate);
            this.HeadingPanel.Controls.Add(this.DivisionLabel);
            this.HeadingPanel.Controls.Add(this.FLocationComboBox);
            this.HeadingPanel.Controls.Add(this.lblStudentName);
            this.HeadingPanel.Controls.Add(this.lblGrNo);
            this.HeadingPanel.Controls.Add(this.IssueCodelabel);
            this.HeadingPanel.Location = new System.Drawing.Point(9, 10);
            this.HeadingPanel.Name = "HeadingPanel";
            this.HeadingPanel.Size = new System.Drawing.Size(690, 80);
            this.HeadingPanel.TabIndex = 0;
            // 
            // txtSourceID
            // 
            this.txtSourceID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSourceID.Location = new System.Drawing.Point(38, 55);
            this.txtSourceID.Name = "txtSourceID";
            this.txtSourceID.Size = new System.Drawing.Size(29, 20);
            this.txtSourceID.TabIndex = 9;
            this.txtSourceID.Tag = "";
            this.txtSourceID.Visible = false;
            // 
            // txtSID
            // 
            this.txtSID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSID.Location = new System.Drawing.Point(3, 43);
            this.txtSID.Name = "txtSID";
            this.txtSID.Size = new System.Drawing.Size(29, 20);
            this.txtSID.TabIndex = 7;
            this.txtSID.Tag = "";
            this.txtSID.Visible = false;
            // 
            // txtStudentName
            // 
            this.txtStudentName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtStudentName.Location = new System.Drawing.Point(353, 43);
            this.txtStudentName.Name = "txtStudentName";
            this.txtStudentName.ReadOnly = true;
            this.txtStudentName.Size = new System.Drawing.Size(320, 20);
            this.txtStudentName.TabIndex = 12;
            this.txtStudentName.Tag = "3";
            // 
            // txtGrNo
            // 
            this.txtGrNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGrNo.Location = new System.Drawing.Point(145, 43);
            this.txtGrNo.Name = "txtGrNo";
            this.txtGrNo.Size = new System.Drawing.Size(97, 20);
            this.txtGrNo.TabIndex = 10;
            this.txtGrNo.Tag = "";
            this.txtGrNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtGrNo_KeyDown);
            this.txtGrNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGrNo_KeyPress);
            this.txtGrNo.Leave += new System.EventHandler(this.txtGrNo_Leave);
            // 
            // IssueCodeTextBox
            // 
            this.IssueCodeTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.IssueCodeTextBox.Location = new System.Drawing.Point(145, 8);
            this.IssueCodeTextBox.Name = "IssueCodeTextBox";
            this.IssueCodeTextBox.Size = new System.Drawing.Size(97, 20);
            this.IssueCodeTextBox.TabIndex = 2;
            this.IssueCodeTextBox.Tag = "";
            // 
            // IdTextBox
            // 
            this.IdTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.IdTextBox.Location = new System.Drawing.Point(3, 8);
            this.IdTextBox.Name = "IdTextBox";
            this.IdTextBox.Size = new System.Drawing.Size(29, 20);
            this.IdTextBox.TabIndex = 0;
            this.IdTextBox.Tag = "";
            this.IdTextBox.Visible = false;
            this.IdTextBox.TextChanged += new System.EventHandler(this.IdTextBox_TextChanged);
            // 
            // txtdate
            // 
            this.txtdate.Location = new System.Drawing.Point(353, 7);
            this.txtdate.Mask = "00/00/0000";
            this.txtdate.Name = "txtdate";
            this.txtdate.Size = new System.Drawing.Size(100, 20);
            this.txtdate.TabIndex = 4;
            this.txtdate.Tag = "3";
            this.txtdate.ValidatingType = typeof(System.DateTime);
            // 
            // lblDate
            // 
            this.lblDate.Location = new System.Drawing.Point(249, 7);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(100, 18);
            this.lblDate.TabIndex = 3;
            this.lblDate.Tag = "";
            this.lblDate.Text = "Date :";
            this.lblDate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // DivisionLabel
            // 
            this.DivisionLabel.Location = new System.Drawing.Point(459, 8);
            this.DivisionLabel.Name = "DivisionLabel";
            this.DivisionLabel.Size = new System.Drawing.Size(108, 18);
            this.DivisionLabel.TabIndex = 5;
            this.DivisionLabel.Tag = "";
            this.DivisionLabel.Text = "From Location :";
            this.DivisionLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // FLocationComboBox
            // 
            this.FLocationComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.FLocationComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.FLocationComboBox.FormattingEnabled = true;
            this.FLocationComboBox.Location = new System.Drawing.Point(573, 5);
            this.FLocationComboBox.Name = "FLocationComboBox";
            this.FLocationComboBox.Size = new System.Drawing.Size(100, 21);
            this.FLocationComboBox.TabIndex = 6;
            this.FLocationComboBox.Tag = "3";
            // 
            // lblStudentName
            // 
            this.lblStudentName.Location = new System.Drawing.Point(239, 45);
            this.lblStudentName.Name = "lblStudentName";
            this.lblStudentName.Size = new System.Drawing.Size(110, 18);
            this.lblStudentName.TabIndex = 11;
            this.lblStudentName.Tag = "";
            this.lblStudentName.Text = "Student Name :";
            this.lblStudentName.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblGrNo
            // 
            this.lblGrNo.Location = new System.Drawing.Point(15, 43);
            this.lblGrNo.Name = "lblGrNo";
            this.lblGrNo.Size = new System.Drawing.Size(124, 18);
            this.lblGrNo.TabIndex = 8;
            this.lblGrNo.Tag = "";
            this.lblGrNo.Text = "Gr No :";
            this.lblGrNo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // IssueCodelabel
            // 
            this.IssueCodelabel.Location = new System.Drawing.Point(15, 10);
            this.IssueCodelabel.Name = "IssueCodelabel";
            this.IssueCodelabel.Size = new System.Drawing.Size(124, 18);
            this.IssueCodelabel.TabIndex = 1;
            this.IssueCodelabel.Tag = "";
            this.IssueCodelabel.Text = "Issue Code :";
            this.IssueCodelabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // DetailGridView
            // 
            this.DetailGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DetailGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DetailGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.DetailGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DetailGridView.Location = new System.Drawing.Point(4, 100);
            this.DetailGridView.Name = "DetailGridView";
            this.DetailGridView.Size = new System.Drawing.Size(699, 228);
            this.DetailGridView.TabIndex = 1;
            this.DetailGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DetailGridView_CellClick);
            this.DetailGridView.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DetailGridView_CellEndEdit);
            this.DetailGridView.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.DetailGridView_CellValidating);
            this.DetailGridView.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.DetailGridView_CellValueChanged);
            this.DetailGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DetailGridView_DataError);
            this.DetailGridView.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.DetailGridView_EditingControlShowing);
            this.DetailGridView.Scroll += new System.Windows.Forms.ScrollEventHandler(this.DetailGridView_Scroll);
            this.DetailGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DetailGridView_KeyDown);
            // 
            // ItemIssueStudent
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(723, 547);
            this.ControlBox = false;
            this.Controls.Add(this.FindPanel);
            this.Controls.Add(this.MainPanel);
            this.Name = "ItemIssueStudent";
            this.Tag = "3";
            this.Activated += new System.EventHandler(this.ItemIssueStudent_Activated);
            this.Load += new System.EventHandler(this.ItemIssueStudent_Load);
            this.FindPanel.ResumeLayout(false);
            this.FindPanel.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FindGridView)).EndInit();
            this.MainPanel.ResumeLayout(false);
            this.HeadingPanel.ResumeLayout(false);
            this.HeadingPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Designer controls. FindPanel and its children form the search view, MainPanel and
        /// HeadingPanel the entry view, and Activated resizes both.
        /// </summary>
        private Panel FindPanel;
        private Button CancelSearchButton;
        private Button OkSearchButton;
        private Label SearchLabel;
        private DataGridView FindGridView;
        private Panel MainPanel;
        private DataGridView DetailGridView;
        /// <summary>
        /// Hidden floating combo. Show_Combobox loads it for a detail column and places it over a
        /// cell, and its SelectedIndexChanged writes the choice back into the row at rowid.
        /// </summary>
        private ComboBox comboBox1;
        private Panel HeadingPanel;
        private TextBox IssueCodeTextBox;
        private Label IssueCodelabel;
        /// <summary>
        /// Hidden; bound to ItemIssueId. Changing its text fires IdTextBox_TextChanged, which
        /// reloads DetailGridView.
        /// </summary>
        private TextBox IdTextBox;
        private MaskedTextBox txtdate;
        private Label lblDate;
        private Label DivisionLabel;
        private ComboBox FLocationComboBox;
        private Panel panel1;
        private TextBox SIssueCodetextBox;
        private Label lblqIssueCode;
        private Button SearchButton;
        private MaskedTextBox txtSearchToDate;
        private Label label1;
        private MaskedTextBox txtSearchFromDate;
        private Label lblQDate;
        private TextBox txtStudentName;
        /// <summary>
        /// Accepts digits, control keys and '.'. Leaving it or pressing F3 resolves the student
        /// into txtSID and txtStudentName.
        /// </summary>
        private TextBox txtGrNo;
        private Label lblStudentName;
        private Label lblGrNo;
        private ComboBox cmbDivision;
        private Label lblDivision;
        private Label lblStandard;
        private ComboBox cmbStandard;
        /// <summary>
        /// Hidden; holds the student's sId and is bound to itemIssue.empId. SearchButton_Click
        /// joins on the same link (ItemIssue.empId = Student.sId).
        /// </summary>
        private TextBox txtSID;
        /// <summary>
        /// Hidden; bound to SourceTypeID. EventMng_Validate always sets it to "1" before saving,
        /// which is the value the find filter and the search query require.
        /// </summary>
        private TextBox txtSourceID;

        //This is a event to create a instance form the class and give us a access to the methods and properties of the formUser.
        public ItemIssueStudent()
        {
            // Only builds the controls. Data bindings, combo lists and grid columns are set up
            // later, in Load and Activated.
            InitializeComponent();
        }

        //This event is for Formating  while Form get Called or Form Activate
        private void ItemIssueStudent_Activated(object sender, EventArgs e)
        {
            // Runs every time the form gains focus. It resets panel geometry, hides FindPanel, and
            // rebuilds both grids' columns. Because the two Arrange methods clear and recreate
            // columns, every activation also reruns their lookup queries.
            try
            {

                FindPanel.BorderStyle = BorderStyle.FixedSingle;
                MainPanel.BorderStyle = BorderStyle.FixedSingle;
                FindPanel.Top = 30;
                // FindPanel is 100 pixels narrower than the form. For example, a form width of 739
                // gives a panel width of 639.
                FindPanel.Width = CommonObj.checknullint((this.Width - 100).ToString());
                FindPanel.Left = 50;
                FindPanel.Height = this.Height - 50;
                FindPanel.Visible = false;
                CommonObj.CenterMainFrame(MainPanel, this, null);
                panel1.Top = 25;
                panel1.Width = FindPanel.Width - 50;
                panel1.Left = 25;

                MainPanel.Height = this.Height - 50;
                MainPanel.Width = this.Width - 100;
                MainPanel.Left = 50;
                MainPanel.Top = 25;

                FindGridView.Left = 25;
                FindGridView.Width = FindPanel.Width - 50;
                // Stretches the results grid down to 10 pixels above the Ok button. With the
                // designer positions (Ok at 325, grid top at 129) the height is 325 - 129 - 10 =
                // 186.
                FindGridView.Height = OkSearchButton.Top - FindGridView.Top - 10;
                ArrangeFindGrid();
                ArrangeDetailGrid();
                // Re-caches the manager on each activation, so the cached "EventMng" entry belongs
                // to whichever of this form's instances was activated last.
                AppGlobel.Cache.Insert("EventMng", EventMng);

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        //This event use for add,delete and edit the record and control the flow of the  controlwhich control to focus and least modified date
        private void ItemIssueStudent_Load(object sender, EventArgs e)
        {
            // All setup lives in PageLoadEvent, so it can also be called directly.
            PageLoadEvent();
        }
        //This PageLoadEvent method use for add,delete and edit the record and control the flow of the  controlwhich control to focus and least modified date
        public void PageLoadEvent()
        {
            // Setup order matters. The manager's table and key settings and the DCObj bindings are
            // created first. The combos are then filled before fillgrid, which reads
            // FLocationComboBox.SelectedIndex. Captions are set last so they override the designer
            // text.
            try
            {
                clsDataManager DCObject = new clsDataManager();
                EventMng.mvarMenuName = mvarMenuName;
                // Starts the form in blank mode. EventMng_Validate later chooses its add or edit
                // branch by testing this shared mode.
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                clsEventManager.IsPrintEnable = true;
                EventMng.IsDirty = false;
                EventMng.HasDept = true;
                EventMng.HasOrg = true;
                EventMng.HasLng = false;
                // The name is used as written; no control with this name is declared in this form.
                EventMng.DataControls.LastControlName = "EmpcomboBox";
                // Set the name of the control where the cursor should be set when the tool bar add button is clicked.
                EventMng.DataControls.FirstControlName = "IssueCodeTextBox";
                EventMng.DataControls.FirstSearchControlName = "SIssueCodetextBox";                
                EventMng.DataControls.SearchGridName = "fgFind";
                // ItemIssueId in the ItemIssue table is the key the event manager uses to locate
                // and reload a record. OkSearchButton_Click supplies that key's value through
                // SearchRowIDValue.
                EventMng.DataControls.TableRowIDField = "ItemIssueId";
                EventMng.DataControls.MainTable = "ItemIssue";                

                DCObject.TableRowIDField = "ItemIssueId";

                DCObject = new clsDataManager();
                // The fourth argument is false only for the two hidden fields that carry no error
                // text (ItemIssueId and SourceTypeID); every visible field passes true together
                // with its message.
                DCObject.Add(IdTextBox, "ItemIssueId", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DCObject);


                sErrorText = "Enter The Issue Code";
                sErrorTextGuj = "";
                DCObject = new clsDataManager();
                DCObject.Add(IssueCodeTextBox, "ItemIssueCode", "", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DCObject);

                sErrorText = "Ener The Item Issue Date";
                sErrorTextGuj = "";
                DCObject = new clsDataManager();
                // The third argument tags the date box with "D" and the location combo with "N";
                // plain text fields pass an empty code.
                DCObject.Add(txtdate, "ItemIssueDate", "D", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DCObject);

                sErrorText = "Select The Student GRNo";
                sErrorTextGuj = "";
                DCObject = new clsDataManager();
                // The student's sId is stored in the itemIssue column named empId.
                DCObject.Add(txtSID, "empId", "", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DCObject);

                sErrorText = "";
                sErrorTextGuj = "";
                DCObject = new clsDataManager();
                DCObject.Add(txtSourceID, "SourceTypeID", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DCObject);

                sErrorText = "Select From Location";
                sErrorTextGuj = "";
                DCObject = new clsDataManager();
                DCObject.Add(FLocationComboBox, "FromLocationId", "N", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DCObject);


                EventMng.MainFrameName = "MainPanel";
                EventMng.FindFrameName = "FindPanel";
                // Restricts the records the manager browses to those whose SourceTypeId is 1.
                // Isnull turns a null into 0, so rows with no source type are excluded as well.
                EventMng.DataControls.WhereSQL = " Isnull(itemIssue.SourceTypeId,0)=1";
                CommonObj.UpdateFormEditLock(this, false);
                // Lets the form see key events before the focused control does.
                KeyPreview = true;

                CommonObj.ApplyColorScheme(this);

                // Must run before fillgrid, because fillgrid does nothing unless FLocationComboBox
                // already has a selection above index 0.
                FillCombo();
                fillgrid();
                // Defaults the issue date to today in dd/MM/yyyy form, which matches the
                // 00/00/0000 mask and the parsing used at save time.
                txtdate.Text = DateTime.Now.ToString("dd/MM/yyyy");
                AppGlobel.Cache.Insert("EventMng", EventMng);
                // The binding list goes to a newly created MDIMain instance rather than to
                // MdiParent.
                MDIMain FrmParent = new MDIMain();
                FrmParent.passList(DCObj);
                // When inventory is shared across departments, the location combo's tag is set to
                // the integer 3. Column_KeyDown compares the tag's string form with "3".
                if (ModMain.gVarInventoryCommonForAllDept == 1)
                {
                    FLocationComboBox.Tag = 3;
                }
                SetLabelCaption();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        //This FillCombo method  use to fill the ComboBox with data which we required
        private void FillCombo()
        {
            // Standards are limited to the current DeptId and ordered by stdGrpNo. Locations are
            // loaded without any filter. Any error is logged and leaves the combos as they were.
            try
            {
                SSQL = ("Select * from Standard " + " where deptId = " + AppGlobel.Cache["DeptId"] + " " + " order by stdGrpNo ");
                DbConnectObj.LoadDropDownListValuesWithQuery(cmbStandard, SSQL, "stdId", "stdName", "", 0, "", true);
                SSQL = ("select id,cdesc from mstItemLocation");
                DbConnectObj.LoadDropDownListValuesWithQuery(FLocationComboBox, SSQL, "Id", "Cdesc", "", 0, "", true);


            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// When LngId is "2", replaces the visible captions with text in the alternate language
        /// font. Any error, such as a missing LngId entry, is swallowed and the designer captions
        /// stay.
        /// </summary>
        private void SetLabelCaption()
        {
            try
            {
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    IssueCodelabel.Text = "ÁâÕ» »íÅ";
                    lblDate.Text = "ÁâÕ» ÈâÓä¼";
                    lblqIssueCode.Text = "ÁâÕ» »íÅ";
                    lblQDate.Text = "ÁâÕ» ÈâÓä¼";


                    lblStandard.Text = "ËíÓÇ";
                    lblDivision.Text = "Õ½ô";
                    lblGrNo.Text = "ö‘.áâÓ.Ìï.";
                    lblStudentName.Text = "ãÕËâÉäôÌçï ÌâÑ";
                    SearchLabel.Text = "×íË";
                    SearchButton.Text = "×íË";
                    CancelSearchButton.Text = "»ënÖÔ";
                    OkSearchButton.Text = "áí»ë";
                    DivisionLabel.Text = "Ôí»ë×ÌÉä";
                }

            }
            catch
            {
            }
        }

        //This event for which method will performe Add Button of the Menu
        public void EventMng_AddNew()
        {
            // Refuses to start a new record while the year-change lock is on. Setting Cancel,
            // Handled and Skip together is how every rejection in this form stops the toolbar
            // action.
            try
            {
                if (ModMain.gvarChangeYear == true)
                {
                    MessageBox.Show("Database Locked Due to Year Change", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
                // Fills the hidden id with the value GetMaxId returns for ItemIssueId. Setting the
                // text fires IdTextBox_TextChanged, which reloads the grid for that id.
                IdTextBox.Text = DbConnectObj.GetMaxId("ItemIssueId", "itemIssue", "").ToString();


            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        //This event for which method will performe Save Button of the Menu After New Entry
        public void EventMng_AfterAddNew()
        {
            try
            {

                // Runs GetMaxId twice with the same arguments. The id and the issue code both
                // start from that value, and the user may overwrite the code before saving.
                IdTextBox.Text = DbConnectObj.GetMaxId("ItemIssueId", "ItemIssue", "").ToString();
                IssueCodeTextBox.Text = DbConnectObj.GetMaxId("ItemIssueId", "ItemIssue", "").ToString();
                // IdTextBox is already hidden. Disabling it additionally keeps it out of keyboard
                // focus.
                IdTextBox.Enabled = false;
                // Resets the issue date to today for each new entry.
                txtdate.Text = DateTime.Now.ToString("dd/MM/yyyy");
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        //This event for before Savin a record all the validation put here and add and edit with message  perform here
        public void EventMng_Validate()
        {
            // Checks the whole entry, then writes it. In add mode it calls spItemIssuetoStudentAdd
            // with an XML list of detail rows. In any other mode it deletes and re-inserts the
            // itemIssueDetail rows. Every failure sets Cancel, Handled and Skip and returns before
            // writing anything. An exception does the same through the outer catch.
            try
            {
                bool AnyError = false;
                String MSG = "";

                try
                {
                    // Pushes any cell still being edited into the grid, so the checks below see
                    // the value just typed. A commit failure is ignored, and validation continues
                    // with the previous cell value.
                    DetailGridView.CommitEdit(System.Windows.Forms.DataGridViewDataErrorContexts.Commit);
                }
                catch
                { }

                // Stamps source type 1 before either save path runs. The stored procedure
                // parameter and the txtSourceID binding both take this value.
                txtSourceID.Text = "1";

                if (IssueCodeTextBox.Text.Length == 0)
                {
                    MessageBox.Show("Enter The Issue Code", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    IssueCodeTextBox.Focus();
                    return;
                }
                // VbFunction.IsDate decides whether the masked date text is acceptable. The same
                // text is later converted by DateToNumber for the stored procedure.
                if (Brimeria.VidyalayaWinFramework.VbFunction.IsDate(txtdate.Text.ToString()) == false)
                {
                    MessageBox.Show("Ener The Item Issue Date", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    txtdate.Focus();
                    return;
                }
                if (IssueCodeTextBox.Text.Length == 0)
                {
                    MessageBox.Show("Enter The Issue Code", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    IssueCodeTextBox.Focus();
                    return;
                }
                // Fails only when nothing is selected; the first loaded item at index 0 passes.
                if (FLocationComboBox.SelectedIndex < 0)
                {
                    MessageBox.Show("Select From Location", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    FLocationComboBox.Focus();
                    return;
                }

                // Both boxes are required. A GR number typed but never resolved leaves txtSID
                // empty, because txtGrNo_Leave clears all three boxes when the lookup fails.
                if ((txtGrNo.Text.Length == 0) || (txtSID.Text.Length == 0))
                {
                    MessageBox.Show("Select The Student GRNo", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    txtGrNo.Focus();
                    return;
                }

                // AllowUserToAddRows keeps one blank new-row at the end, so a count of 1 means the
                // user has entered no detail rows.
                if (DetailGridView.Rows.Count == 1)
                {
                    System.Windows.Forms.MessageBox.Show("Please Enter Details of Issue Item !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }

                int Row = 0;
                // Walks every row except the trailing new-row. Rows with an empty item code are
                // skipped. Otherwise name, location and quantity are checked in that order, and
                // then stock; the loop stops at the first problem.
                while (Row < DetailGridView.Rows.Count - 1)
                {
                    if (CommonObj.checknullstring(DetailGridView.Rows[Row].Cells[1].Value) == "")
                    {
                    }

                    else if (CommonObj.checknullstring(DetailGridView.Rows[Row].Cells[2].Value) == "")
                    {
                        AnyError = true;
                        MSG = "Item Name Should not be blank";
                        break;
                    }
                    else if (CommonObj.checknullstring(DetailGridView.Rows[Row].Cells[4].Value) == "")
                    {
                        AnyError = true;
                        MSG = "To Location Should not be blank";
                        break;
                    }
                    else if (CommonObj.checknullstring(DetailGridView.Rows[Row].Cells[1].Value) == "")
                    {
                        AnyError = true;
                        MSG = "Item code should not be blank";
                        break;
                    }
                    else if (CommonObj.checknullstring(DetailGridView.Rows[Row].Cells[3].Value) == "")
                    {
                        AnyError = true;
                        MSG = "Please Enter Quantity";
                        break;
                    }
                    else
                    {
                        
                        DataSet Ds2 = new DataSet();
                        SSQL = "select stock from itemmaster where ItemCode = '" + SqlText(DetailGridView.Rows[Row].Cells[1].Value) + "'";
                        Ds2 = DbConnectObj.GetDataSet(SSQL);
                        if (Ds2 != null && CommonObj.Checknullds(Ds2))
                        {
                            // Only the first itemMaster row for the code is read. A code with no
                            // itemMaster row skips the stock check.
                            string Stock = Ds2.Tables[0].Rows[0]["Stock"].ToString();

                            string AVG = CommonObj.checknullstring(DetailGridView.Rows[Row].Cells[3].Value);


                            if (AVG != "")
                            {
                                // Stock and quantity are compared as integers. For example, stock
                                // "5" and quantity "7" give 5 < 7, so the cell is reset to 0 and
                                // the message reads "Available Stock =5".
                                if (CommonObj.checknullint(Stock) < CommonObj.checknullint(AVG))
                                {

                                    DetailGridView.Rows[Row].Cells[3].Value = 0;
                                    AnyError = true;
                                    MSG = "Item Qty More than Available Stock" + Environment.NewLine + "Available Stock =" + Stock;
                                    break;
                                }
                            }
                        }
                    }
                    Row = Row + 1;
                }
     
                // Only the first problem found is reported, and the save is cancelled before any
                // database write.
                if (AnyError)
                {
                    System.Windows.Forms.MessageBox.Show(MSG + " !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }


                // Add mode saves through the stored procedure. The branch ends by setting Handled
                // and Skip itself, after doing the post-save work inline.
                if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                {
                    DataSet rsSp = new DataSet();
                    // Looks up sysobjects for a procedure with this name. If none is found, the
                    // user is told to create it in the current database and the save is cancelled.
                    String SSql = "select * from sysobjects where type='P' and name='spItemIssuetoStudentAdd'";

                    rsSp = DbConnectObj.GetDataSet(SSql);

                    if (rsSp == null || rsSp.Tables[0].Rows.Count == 0)
                    {
                        MessageBox.Show("spItemIssuetoStudentAdd is not there in " + DbConnect.CurrentDBName + " Database. " + Environment.NewLine + "So Please Execute First. ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        return;
                    }

                    List<SqlParameter> rfillList = new List<SqlParameter>();
                    SqlParameter SqlParam;

                    SqlParam = new SqlParameter() { ParameterName = "@rDeptId", Value = AppGlobel.Cache["DeptId"].ToString(), SqlDbType = SqlDbType.BigInt };
                    rfillList.Add(SqlParam);

                    SqlParam = new SqlParameter() { ParameterName = "@rOrgId", Value = AppGlobel.Cache["OrgId"].ToString(), SqlDbType = SqlDbType.BigInt };
                    rfillList.Add(SqlParam);

                    // Dates travel as numbers: DateToNumber converts the masked dd/MM/yyyy text
                    // into the BigInt the procedure expects.
                    SqlParam = new SqlParameter() { ParameterName = "@ritemissueDate", Value = Brimeria.VidyalayaWinFramework.VbFunction.DateToNumber(txtdate.Text), SqlDbType = SqlDbType.BigInt };
                    rfillList.Add(SqlParam);

                    SqlParam = new SqlParameter() { ParameterName = "@rEmpID", Value = CommonObj.checknullstring(txtSID.Text), SqlDbType = SqlDbType.BigInt };
                    rfillList.Add(SqlParam);

                    SqlParam = new SqlParameter() { ParameterName = "@rAddUser", Value = AppGlobel.Cache["UserCode"].ToString(), SqlDbType = SqlDbType.BigInt };
                    rfillList.Add(SqlParam);

                    SqlParam = new SqlParameter() { ParameterName = "@rAddDate", Value = Brimeria.VidyalayaWinFramework.VbFunction.DateToNumber(DateTime.Now.ToString()), SqlDbType = SqlDbType.BigInt };
                    rfillList.Add(SqlParam);

                    // A new record has no editor yet, so the edit user and edit date are sent as
                    // 0.
                    SqlParam = new SqlParameter() { ParameterName = "@rEditUser", Value = 0, SqlDbType = SqlDbType.BigInt };
                    rfillList.Add(SqlParam);

                    SqlParam = new SqlParameter() { ParameterName = "@rEditDate", Value = 0, SqlDbType = SqlDbType.BigInt };
                    rfillList.Add(SqlParam);

                    SqlParam = new SqlParameter() { ParameterName = "@rFromLocationId", Value = FLocationComboBox.SelectedValue, SqlDbType = SqlDbType.BigInt };
                    rfillList.Add(SqlParam);

                    SqlParam = new SqlParameter() { ParameterName = "@rSourceTypeId", Value = CommonObj.checknullstring(txtSourceID.Text), SqlDbType = SqlDbType.Int };
                    rfillList.Add(SqlParam);

                    // The issue code is sent as text, so a code typed by the user replaces the
                    // GetMaxId default.
                    SqlParam = new SqlParameter() { ParameterName = "@ritemIssueCode", Value = CommonObj.checknullstring(IssueCodeTextBox.Text), SqlDbType = SqlDbType.NVarChar };
                    rfillList.Add(SqlParam);

                    String RIdList = String.Empty;
                    StringBuilder RecordsXML = new StringBuilder();

                    // Each kept row becomes one element inside <Table>. For example, item id 14,
                    // quantity 3, location "Store" and remark "a&b" become <ItemIssueDetail itemId
                    // = '14' Qty='3' remark='a&amp;b' ToLocation = 'Store' />, where
                    // SecurityElement.Escape turned & into &amp;.
                    RecordsXML.Append("<Table>" + Environment.NewLine);

                    DataSet rItemIdGet = new DataSet();

                    Row = 0;
                    while (Row < DetailGridView.Rows.Count - 1)
                    {
                        // Skips rows with no item code and rows painted red, which the Delete key
                        // in DetailGridView_KeyDown uses as a reversible mark for rows to leave
                        // out.
                        if (CommonObj.checknullstring(DetailGridView.Rows[Row].Cells[1].Value) == "" || DetailGridView.Rows[Row].DefaultCellStyle.ForeColor == Color.Red)
                        { }
                        else
                        {
                            // Resolves the grid's item code to an itemid, doubling any single
                            // quotes. Reading Rows[0] throws when the code is unknown, and the
                            // outer catch then cancels the whole save.
                            String sql = "select top 1 itemid from itemMaster where itemcode = '" + CommonObj.checknullstring(DetailGridView.Rows[Row].Cells["itemcode"].Value.ToString()).Replace("'", "''") + "'";
                            rItemIdGet = DbConnectObj.GetDataSet(sql);

                            string RXMLTag = "ItemIssueDetail";
                            RecordsXML.Append("<" + RXMLTag + " ");
                            RecordsXML.Append("itemId = '" + CommonObj.checknullstring(rItemIdGet.Tables[0].Rows[0]["itemid"]) + "' ");
                            RecordsXML.Append("Qty='" + CommonObj.checknullstring(DetailGridView.Rows[Row].Cells["Qty"].Value) + "' ");
                            RecordsXML.Append("remark='" + System.Security.SecurityElement.Escape(CommonObj.checknullstring(DetailGridView.Rows[Row].Cells["remark"].Value)) + "' ");
                            // The Location column's ValueMember is cdesc, so ToLocation carries
                            // the location description rather than a code.
                            RecordsXML.Append("ToLocation = '" + CommonObj.checknullstring(DetailGridView.Rows[Row].Cells["Location"].Value) + "' ");
                            RecordsXML.Append("/>" + Environment.NewLine);
                        }
                        Row += 1;
                    }

                    RecordsXML.Append("</Table>");
                    SqlParam = new SqlParameter() { ParameterName = "@rXMl", Value = RecordsXML.ToString(), SqlDbType = SqlDbType.NVarChar };
                    rfillList.Add(SqlParam);

                    DataSet rItemIssueIssueID = new DataSet();
                    rItemIssueIssueID = DbConnectObj.GetDatasetFromSp("[spItemIssuetoStudentAdd]", rfillList);

                    // Success means the procedure returned at least one row whose first value is a
                    // positive integer. Anything else, including an empty result, cancels the save
                    // with an error message.
                    if (CommonObj.Checknullds(rItemIssueIssueID) && (CommonObj.checknullint(rItemIssueIssueID.Tables[0].Rows[0][0]) > 0))
                    {
                        MessageBox.Show("Item Issue to Student is Saved !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        MessageBox.Show("Something went Wrong. Please Try Again. ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        return;
                    }

                    //After_Save_Event Start: as EventMng_AfterSave, which the Handled below skips
                    string DvtTable = "";
                    modGeneral.StockUpdateAll(ref DvtTable);
                    // In quick-entry mode the form returns to blank mode and a toolbar click named
                    // "AddSave" is simulated on MDIMainObj, which opens the next entry straight
                    // away; Cancel is then set. Otherwise only the mode and toolbar are reset and
                    // Cancel is cleared.
                    if (ModMain.gVarQuickEntryMode == true)
                    {
                        if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                        {
                            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                            MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                            System.Windows.Forms.ToolStripButton _sender = new System.Windows.Forms.ToolStripButton();
                            _sender.Name = "AddSave";
                            MDIMainObj.toolStrip1_ItemClicked(_sender, null);
                            clsEventManager.Cancel = true;
                        }
                    }
                    else
                    {
                        if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                        {
                            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                            MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                            clsEventManager.Cancel = false;
                        }
                    }

                    //After_Save_Event Over
                    clsEventManager.Handled = true;
                    // Skip and Handled are set here so that the post-save work just done is not
                    // repeated by EventMng_AfterSave.
                    clsEventManager.Skip = true;
                    return;
                }
                else
                {
                    // Edit branch. It touches only itemIssueDetail: every existing detail row for
                    // the id is removed, then each grid row that has a code and is not red is
                    // inserted again. Unlike the add branch, it leaves clsEventManager's flags
                    // unset.
                    SSQL = (" Delete from itemIssueDetail where itemissueid = " + IdTextBox.Text + "");
                    DbConnectObj.GetDataSet(SSQL);

                    Row = 0;
                    while (Row < DetailGridView.Rows.Count - 1)
                    {
                        if (CommonObj.checknullstring(DetailGridView.Rows[Row].Cells[1].Value) == "")
                        { }
                        else
                        {
                            if (DetailGridView.Rows[Row].DefaultCellStyle.ForeColor != Color.Red)
                            {
                                String add = IdTextBox.Text;
                                // The quantity is parsed in the current culture and written back
                                // in invariant form, so the SQL always uses '.' as the decimal
                                // separator. For example, "2,5" under a comma-decimal culture
                                // becomes "2.5". A non-numeric value throws, and the outer catch
                                // cancels.
                                String qty = decimal.Parse(DetailGridView.Rows[Row].Cells[3].Value.ToString(), CultureInfo.CurrentCulture).ToString(CultureInfo.InvariantCulture);
                                // Column positions are fixed: 1 is the item code, 4 the location
                                // description and 5 the remark. The itemid is resolved inside the
                                // INSERT through a subquery, and adddate is written as a yyyyMMdd
                                // number built from the current time.
                                SSQL = " Insert into itemIssueDetail (itemIssueId,itemId,Qty,remark,ToLocation,adduser,adddate)  select " + add + ", ( select top 1 itemid from itemMaster where itemcode = '" + DetailGridView.Rows[Row].Cells[1].Value.ToString().Replace("'", "''") + "')," + qty + ",'" + CommonObj.checknullstring(DetailGridView.Rows[Row].Cells[5].Value).Replace("'", "''") + "','" + DetailGridView.Rows[Row].Cells[4].Value.ToString().Replace("'", "''") + "'," + AppGlobel.Cache["UserCode"].ToString() + "," + DateTime.Now.ToString("yyyyMMdd") + "";
                                DbConnectObj.GetDataSet(SSQL);
                            }
                        }
                        Row = Row + 1;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception in the checks or writes is logged and cancels the save through the
                // same three flags.
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
            }
        }
        //This event for which method will performe after Save Button of the Menu
        public void EventMng_AfterSave()
        {
            // Post-save handling for saves that did not set Handled. It runs StockUpdateAll, and
            // only in quick-entry mode it moves on by simulating toolbar clicks: "AddSave" after
            // an add, "Next" after an edit.
            try
            {
                if (AccessFrom == "")
                {
                    string DvtTable = "";
                    modGeneral.StockUpdateAll(ref DvtTable);
                    if (ModMain.gVarQuickEntryMode == true)
                    {
                        if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                        {
                            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                            MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                            System.Windows.Forms.ToolStripButton _sender = new System.Windows.Forms.ToolStripButton();
                            _sender.Name = "AddSave";
                            MDIMainObj.toolStrip1_ItemClicked(_sender, null);
                            clsEventManager.Cancel = true;
                        }
                        else if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
                        {
                            // In edit mode the simulated "Next" click moves the form on to the
                            // following record instead of opening a blank one.
                            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                            MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                            System.Windows.Forms.ToolStripButton _sender = new System.Windows.Forms.ToolStripButton();
                            _sender.Name = "Next";
                            MDIMainObj.toolStrip1_ItemClicked(_sender, null);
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
        //This event is used for Check the Data Context like Finacial year,channge year other wise it can't Update
        public void EventMng_Edit()
        {
            // Editing is blocked only by the year-change lock; every other check happens in
            // EventMng_Validate.
            try
            {
                if (ModMain.gvarChangeYear == true)
                {
                    MessageBox.Show("Database Locked Due to Year Change", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        //This event for which method will performe GetallmaxValue
        public void EventMng_GetAllMaxValue()
        {
            try
            {
                // Refreshes the hidden id from GetMaxId. As in AddNew, this also reloads the
                // detail grid through IdTextBox_TextChanged.
                IdTextBox.Text = DbConnectObj.GetMaxId("ItemIssueId", "itemIssue", "").ToString();

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        //If nothing to perform it called a Empty event
        public void EventMng_Save()
        {

        }
        //This Event is used for to spool the data to printer
        public void EventMng_PrintReport()
        {
            // In view mode, exports the find grid to Excel under the MDI parent's current caption.
            // Otherwise, once a record with a positive id is loaded, runs the issue report once
            // per configured copy.
            try
            {
                if (ModMain.ViewMode)
                {
                    ModMainObj.ExcelExport(FindGridView, ((MDIMain)MdiParent).CurrentUILabel.Text, false, false, "");
                }
                else
                {
                    if (CommonObj.checknullint(IdTextBox.Text) > 0)
                    {
                        CrystalReportForm _crviewer = new CrystalReportForm();
                        DataSet Ds = new DataSet();
                        String _ReportPath = "";
                        String _Selectionformula = "";
                        // Reads configuration entry 25; a setup override wins over the master
                        // value. The result is used as the copy count, for example 2 runs the
                        // report twice. If no row comes back, one copy is printed. A value of 0 or
                        // less prints nothing.
                        SSQL = "select CASE WHEN CS.ItemValue IS NULL THEN C.ItemValue ELSE CS.ItemValue END AS ITEMVALUE from ConfigurationMaster C INNER JOIN ObjectCategory O ON O.CategoryCode = C.CategoryId INNER JOIN ConfigurationLevelMaster CM ON CM.Id = C.ConfigurationLevelId LEFT JOIN ConfigurationSetup CS ON CS.ConfigurationId = C.Id WHERE  C.Id = 25";
                        Ds = DbConnectObj.GetDataSet(SSQL);
                        int ConfigValue;
                        if (CommonObj.Checknullds(Ds))
                        {
                            ConfigValue = CommonObj.checknullint(Ds.Tables[0].Rows[0]["ITEMVALUE"]);
                        }
                        else
                        {
                            ConfigValue = 1;
                        }
                        for (int DupCopy = 1; DupCopy <= ConfigValue; DupCopy++)
                        {
                            
                            bool viewExcel = false;
                            // The report file is resolved under gStrReportPath, the version folder
                            // from Common.getversion(), and the upper-cased language code. The
                            // selection formula narrows the report to the loaded itemIssueId; for
                            // id 42 it reads " 1 = 1  AND {itemIssue. itemIssueId} = 42".
                            _ReportPath = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\Inv_ItemIssueStudent.rpt";
                            _Selectionformula = " 1 = 1 ";
                
                            _Selectionformula = _Selectionformula + " AND {itemIssue. itemIssueId} = " + IdTextBox.Text + "";
                
                            _crviewer = new CrystalReportForm();
                            // When receipt preview is switched on (value 1), the viewer form is
                            // shown. Any other value passes viewExcel = true, and the form is
                            // never shown.
                            if (ModMain.gVarShowReceiptPreview == 1)
                                viewExcel = false;
                            else
                                viewExcel = true;

                            _crviewer.GenerateRep(_ReportPath, _Selectionformula, null, 0, null, null, null, viewExcel, false, "");
                            if (!viewExcel)
                                _crviewer.Show();
                        }
                    }
                }


            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        //This event is used for Exit the window
        public void EventMng_ExitForm()
        {
            // blnExit is raised before Close so the grid's validating and end-edit handlers, which
            // may fire during closing, return without messages.
            blnExit = true;
            Close();
        }

        /// <summary>
        /// After a record is picked from the find grid, fills the two display boxes that are not
        /// bound through DCObj. The student is looked up by the sId in txtSID. The name here is
        /// surname, name and father only, without the standard, division and roll number that
        /// txtGrNo_Leave adds.
        /// </summary>
        public void EventMng_AfterViewOk()
        {
            try
            {
                string rSidCmbDispMember = "";
                DataSet rs = new DataSet();
                rSidCmbDispMember = "Select student.grno ,student.surnameEng + ' ' + student.nameEng + ' ' + student.fatherEng as Studentname " + " from student where sId = '" + txtSID.Text + "'";
                rs = DbConnectObj.GetDataSet(rSidCmbDispMember);
                if (CommonObj.Checknullds(rs) == true)
                {
                    // store no is not empty to assign the data
                    if (!string.IsNullOrEmpty(rs.Tables[0].Rows[0]["grno"].ToString()))
                    {
                        txtGrNo.Text = rs.Tables[0].Rows[0]["grno"].ToString();
                    }
                    else
                    {
                        txtGrNo.Text = "";
                    }
                    if (!string.IsNullOrEmpty(rs.Tables[0].Rows[0]["Studentname"].ToString()))
                    {
                        
                        txtStudentName.Text = rs.Tables[0].Rows[0]["Studentname"].ToString();
                    }
                    else
                    {
                        txtStudentName.Text = "";
                    }
                    
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        #endregion
        #region ControlEvents

        //IF Find method call this event
        public void EventMng_Find()
        {
            // Switches the form to view/print mode and clears Handled and Cancel, so no earlier
            // rejection carries over into the find.
            try
            {
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmViewPrintMode;
                clsEventManager.Handled = false;
                clsEventManager.Cancel = false;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        //this event is used for Delete the record in the database with a assurance of Previous data will also get deleted
        //once you deleted
        public void EventMng_Delete()
        {
            // After the year-lock check and a Yes answer, deletes the detail rows first and then
            // the header, and writes one user-log entry for each table. On Yes or No alike, the
            // code then refreshes stock, clears the form and sets all three flags.
            try
            {
                if (ModMain.gvarChangeYear == true)
                {
                    MessageBox.Show("Database Locked Due to Year Change", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
                if (System.Windows.Forms.MessageBox.Show("Are you sure to Delete This Record ??", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    DbConnectObj.GetDataSet("delete  from itemIssueDetail where itemIssueId = " + IdTextBox.Text + "");
                    DbConnectObj.GetDataSet("delete  from itemIssue where ItemIssueId = " + IdTextBox.Text + "");
                    // The log text lists the id, code, GR number, date and student name, as in
                    // "ItemIssueId-42,itemIssueCode-42,GrNo-...,itemIssueDate-...,StudentName-...".
                    ModMainObj.CreateUserLog("itemIssue", CommonObj.checknullstring("ItemIssueId-" + IdTextBox.Text + ",itemIssueCode-" + IssueCodeTextBox.Text + ",GrNo-" + txtGrNo.Text + ",itemIssueDate-" + txtdate.Text + ",StudentName-" + txtStudentName.Text + ""), "DELETE", "");

                    ModMainObj.CreateUserLog("itemIssueDetail", CommonObj.checknullstring("ItemIssueId-" + IdTextBox.Text + ",itemIssueCode-" + IssueCodeTextBox.Text + ",GrNo-" + txtGrNo.Text + ",itemIssueDate-" + txtdate.Text + ",StudentName-" + txtStudentName.Text + ""), "DELETE", "");


                    MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                }
                string DvtTable = "";
                modGeneral.StockUpdateAll(ref DvtTable);
                CommonObj.ClearFormContent(this);
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }        


        /// <summary>
        /// Turns Enter into "next cell" inside DetailGridView, whichever control has focus. From
        /// the last column it wraps to column 0 of the next row; for example, in a six-column grid,
        /// cell (5,2) goes to (0,3). If there is no current cell or no next row, the exception
        /// returns false without calling the base.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                int ColNo = DetailGridView.CurrentCell.ColumnIndex;
                int RowNo = DetailGridView.CurrentCell.RowIndex;

                if (keyData == Keys.Return)
                {
                    if (ColNo == DetailGridView.Columns.Count - 1)
                    {
                        DetailGridView.CurrentCell = DetailGridView[0, RowNo + 1];
                    }
                    else
                    {
                        DetailGridView.CurrentCell = DetailGridView[ColNo + 1, RowNo];
                    }

                    return true;
                }
                else
                    return base.ProcessCmdKey(ref msg, keyData);

            }
            catch
            {
                return false;
            }
        }

        private void CacenlSearchButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Sends the view-cancel toolbar event through MDIMainObj. Any error is ignored.
                MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewCancel, false, true);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Takes the row of the first selected cell and reads column 0, the hidden ItemIssueId
        /// column that ArrangeFindGrid always adds first. A value of 0 does nothing. Otherwise the
        /// value becomes SearchRowIDValue and the view-ok toolbar event loads that record.
        /// </summary>
        private void OkSearchButton_Click(object sender, EventArgs e)
        {
            try
            {
                Int64 _cValue = 0;
                if (FindGridView.Rows.Count > 0)
                {
                    int _CurrentRow = FindGridView.SelectedCells[0].RowIndex;
                    _cValue = Int64.Parse(FindGridView.Rows[_CurrentRow].Cells[0].Value.ToString());
                    if (_cValue == 0)
                        return;

                    EventMng.DataControls.SearchRowIDValue = _cValue.ToString();
                    
               
                    MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewOk, false, true);
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void FindGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A double-click behaves like pressing Ok, provided the results grid has rows.
                if (FindGridView.Rows.Count > 0)
                    OkSearchButton_Click(null, null);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Rebuilds the results columns, binding each by DataPropertyName to an alias returned by
        /// SearchButton_Click. The hidden ItemIssueId column must stay first, because
        /// OkSearchButton_Click reads Cells[0]. The student-name column is added only when
        /// inventory is shared across departments.
        /// </summary>
        private void ArrangeFindGrid()
        {
            try
            {
                DataGridViewColumn dgvCol = new DataGridViewTextBoxColumn();
                FindGridView.AutoGenerateColumns = false;
                FindGridView.Columns.Clear();
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    if (ModMain.gVarInventoryCommonForAllDept == 1)
                    {
                        dgvCol = new DataGridViewTextBoxColumn();
                        dgvCol.Name = "ItemIssueId";
                        dgvCol.DataPropertyName = dgvCol.Name;
                        dgvCol.HeaderText = "ItemIssueId";
                        FindGridView.Columns.Add(dgvCol);
                        dgvCol.Visible = false;




                        dgvCol = new DataGridViewTextBoxColumn();
                        dgvCol.Name = "ItemIssueCode";
                        dgvCol.DataPropertyName = dgvCol.Name;
                        dgvCol.HeaderText = "ÁâÕ» »íÅ";
                        FindGridView.Columns.Add(dgvCol);

                        dgvCol = new DataGridViewTextBoxColumn();
                        dgvCol.Name = "ItemIssueDate";
                        dgvCol.DataPropertyName = dgvCol.Name;
                        dgvCol.HeaderText = "ÁâÕ» ÈâÓä¼";
                        FindGridView.Columns.Add(dgvCol);
                        dgvCol.DefaultCellStyle.Format = "dd-MM-yyyy";

                        dgvCol = new DataGridViewTextBoxColumn();
                        dgvCol.Name = "ItemCode";
                        dgvCol.DataPropertyName = dgvCol.Name;
                        dgvCol.HeaderText = "áâåÃÑ »íÅ";
                        FindGridView.Columns.Add(dgvCol);

                        dgvCol = new DataGridViewTextBoxColumn();
                        dgvCol.Name = "ItemName";
                        dgvCol.DataPropertyName = dgvCol.Name;
                        dgvCol.HeaderText = "áâåÃÑ ÌâÑ";
                        FindGridView.Columns.Add(dgvCol);

                        dgvCol = new DataGridViewTextBoxColumn();
                        dgvCol.Name = "EmpName";
                        dgvCol.DataPropertyName = dgvCol.Name;
                        dgvCol.HeaderText = "ÌâÑ";
                        FindGridView.Columns.Add(dgvCol);
                    }
                    else
                    {
                        dgvCol = new DataGridViewTextBoxColumn();
                        dgvCol.Name = "ItemIssueId";
                        dgvCol.DataPropertyName = dgvCol.Name;
                        dgvCol.HeaderText = "ItemIssueId";
                        FindGridView.Columns.Add(dgvCol);
                        dgvCol.Visible = false;




                        dgvCol = new DataGridViewTextBoxColumn();
                        dgvCol.Name = "ItemIssueCode";
                        dgvCol.DataPropertyName = dgvCol.Name;
                        dgvCol.HeaderText = "ÁâÕ» »íÅ";
                        FindGridView.Columns.Add(dgvCol);

                        dgvCol = new DataGridViewTextBoxColumn();
                        dgvCol.Name = "ItemIssueDate";
                        dgvCol.DataPropertyName = dgvCol.Name;
                        dgvCol.HeaderText = "ÁâÕ» ÈâÓä¼";
                        FindGridView.Columns.Add(dgvCol);
                        dgvCol.DefaultCellStyle.Format = "dd-MM-yyyy";

                        dgvCol = new DataGridViewTextBoxColumn();
                        dgvCol.Name = "ItemCode";
                        dgvCol.DataPropertyName = dgvCol.Name;
                        dgvCol.HeaderText = "áâåÃÑ »íÅ";
                        FindGridView.Columns.Add(dgvCol);

                        dgvCol = new DataGridViewTextBoxColumn();
                        dgvCol.Name = "ItemName";
                        dgvCol.DataPropertyName = dgvCol.Name;
                        dgvCol.HeaderText = "áâåÃÑ ÌâÑ";
                        FindGridView.Columns.Add(dgvCol);
                    }
                }
                else
                {
                    dgvCol = new DataGridViewTextBoxColumn();
                    dgvCol.Name = "ItemIssueId";
                    dgvCol.DataPropertyName = dgvCol.Name;
                    dgvCol.HeaderText = "ItemIssueId";
                    FindGridView.Columns.Add(dgvCol);
                    dgvCol.Visible = false;

                    dgvCol = new DataGridViewTextBoxColumn();
                    dgvCol.Name = "ItemIssueCode";
                    dgvCol.DataPropertyName = dgvCol.Name;
                    dgvCol.HeaderText = "ItemIssueCode";
                    FindGridView.Columns.Add(dgvCol);

                    dgvCol = new DataGridViewTextBoxColumn();
                    dgvCol.Name = "ItemIssueDate";
                    dgvCol.DataPropertyName = dgvCol.Name;
                    dgvCol.HeaderText = "ItemIssueDate";
                    FindGridView.Columns.Add(dgvCol);
                    dgvCol.DefaultCellStyle.Format = "dd-MM-yyyy";

                    dgvCol = new DataGridViewTextBoxColumn();
                    dgvCol.Name = "ItemCode";
                    dgvCol.DataPropertyName = dgvCol.Name;
                    dgvCol.HeaderText = "ItemCode";
                    FindGridView.Columns.Add(dgvCol);

                    dgvCol = new DataGridViewTextBoxColumn();
                    dgvCol.Name = "ItemName";
                    dgvCol.DataPropertyName = dgvCol.Name;
                    dgvCol.HeaderText = "ItemName";
                    FindGridView.Columns.Add(dgvCol);

                    if (ModMain.gVarInventoryCommonForAllDept == 1)
                    {
                        dgvCol = new DataGridViewTextBoxColumn();
                        dgvCol.Name = "EmpName";
                        dgvCol.DataPropertyName = dgvCol.Name;
                        dgvCol.HeaderText = "Name";
                        FindGridView.Columns.Add(dgvCol);
                    }
                }
                // Cells use the default font and headers use the optional font, both taken from
                // ModMain settings.
                for (int Col = 0; Col < FindGridView.Columns.Count; Col++)
                {
                    FindGridView.Columns[Col].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize);
                    FindGridView.Columns[Col].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                }
                // The results grid is read-only and fixed in size; it only feeds a record choice
                // to OkSearchButton_Click.
                CommonObj.ArrangeDatagrid(FindGridView);
                FindGridView.AllowUserToResizeRows = false;
                FindGridView.AllowUserToAddRows = false;
                FindGridView.AllowUserToDeleteRows = false;
                FindGridView.ReadOnly = true;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        //This event is for datagridview of the Detail filling entry Purpose and used to fill data to the grid
        private void ArrangeDetailGrid()
        {
            try
            {
                DataGridViewColumn dgvCol = new DataGridViewTextBoxColumn();
                DetailGridView.AutoGenerateColumns = false;
                DetailGridView.Columns.Clear();

                DataGridViewComboBoxColumn CmBx = new DataGridViewComboBoxColumn();

                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    // Item groups are listed for every language when inventory is shared;
                    // otherwise only groups with the current LngId are listed.
                    if (ModMain.gVarInventoryCommonForAllDept == 1)
                    {
                        SSQL = " Select id,cdesc FROM mstItemGroup ";
                    }
                    else
                    {
                        SSQL = " Select id,cdesc FROM mstItemGroup  where Lngid = " + AppGlobel.Cache["LngId"].ToString();
                    }
                    DataSet ds3 = new DataSet();
                    ds3 = DbConnectObj.GetDataSet(SSQL);
                    BindingSource bs3 = new BindingSource();
                    bs3.DataSource = ds3.Tables[0];

                    CmBx = new DataGridViewComboBoxColumn();
                    CmBx.Name = "ItemGroupCode";
                    CmBx.DataSource = bs3;
                    CmBx.DisplayMember = "cDesc";
                    // Value and display are both cDesc, so the cell stores the group's
                    // description. CellClick later matches that text against mstItemGroup.cdesc to
                    // find the group id.
                    CmBx.ValueMember = "cDesc";
                    CmBx.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
                    CmBx.DataPropertyName = "ItemGroupCode";
                    CmBx.HeaderText = "áâåÃÑ ½çýÍ »íÅ";
                    CmBx.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(CmBx);

                    // The column-wide list holds every item code, so any stored code can still be
                    // displayed. Individual cells are later given narrower, group-filtered lists.
                    SSQL = " Select ItemCode,ItemCode as cDesc FROM itemMaster where 1=1";
                    DataSet ds2 = new DataSet();
                    ds2 = DbConnectObj.GetDataSet(SSQL);
                    BindingSource bs2 = new BindingSource();
                    bs2.DataSource = ds2.Tables[0];
                    CmBx = new DataGridViewComboBoxColumn();
                    CmBx.Name = "ItemCode";
                    CmBx.DataSource = bs2;
                    CmBx.DisplayMember = "ItemCode";
                    CmBx.ValueMember = "ItemCode";
                    CmBx.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
                    CmBx.DataPropertyName = "ItemCode";
                    CmBx.HeaderText = "áâåÃÑ »íÅ";
                    CmBx.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(CmBx);

                    dgvCol = new DataGridViewTextBoxColumn();
                    dgvCol.Name = "ItemName";
                    dgvCol.DataPropertyName = dgvCol.Name;
                    dgvCol.HeaderText = "áâåÃÑ ÌâÑ";
                    DetailGridView.Columns.Add(dgvCol);

                    dgvCol = new DataGridViewTextBoxColumn();
                    dgvCol.Name = "Qty";
                    dgvCol.DataPropertyName = dgvCol.Name;
                    dgvCol.HeaderText = "ÁTÉí";
                    DetailGridView.Columns.Add(dgvCol);

                    // In this language branch all locations are listed. Value and display are
                    // cdesc, so the saved ToLocation is the description text.
                    SSQL = " Select codeNo, cdesc  FROM mstItemLocation ";

                    DataSet ds = new DataSet();
                    ds = DbConnectObj.GetDataSet(SSQL);
                    BindingSource bs = new BindingSource();
                    bs.DataSource = ds.Tables[0];


                    CmBx = new DataGridViewComboBoxColumn();
                    CmBx.Name = "Location";
                    CmBx.DataSource = bs;
                    CmBx.DisplayMember = "cdesc";
                    CmBx.ValueMember = "cdesc";
                    CmBx.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
                    CmBx.DataPropertyName = "Location";
                    CmBx.HeaderText = "Ôí»ë×ÌÑâï";
                    CmBx.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(CmBx);

                    dgvCol = new DataGridViewTextBoxColumn();
                    dgvCol.Name = "remark";
                    dgvCol.DataPropertyName = dgvCol.Name;
                    dgvCol.HeaderText = "ÌíïË";
                    DetailGridView.Columns.Add(dgvCol);
                }
                else
                {
                    if (ModMain.gVarInventoryCommonForAllDept == 1)
                    {
                        SSQL = " Select id,cdesc FROM mstItemGroup ";
                    }
                    else
                    {
                        SSQL = " Select id,cdesc FROM mstItemGroup  where Lngid = " + AppGlobel.Cache["LngId"].ToString();
                    }
                    DataSet ds3 = new DataSet();
                    ds3 = DbConnectObj.GetDataSet(SSQL);
                    BindingSource bs3 = new BindingSource();
                    bs3.DataSource = ds3.Tables[0];

                    CmBx = new DataGridViewComboBoxColumn();
                    CmBx.Name = "ItemGroupCode";
                    CmBx.DataSource = bs3;
                    CmBx.DisplayMember = "cDesc";
                    CmBx.ValueMember = "cDesc";
                    CmBx.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
                    CmBx.DataPropertyName = "ItemGroupCode";
                    CmBx.HeaderText = "ItemGroupCode";
                    CmBx.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(CmBx);


                    SSQL = " Select ItemCode,ItemCode as cDesc FROM itemMaster where 1=1";
                    DataSet ds2 = new DataSet();
                    ds2 = DbConnectObj.GetDataSet(SSQL);
                    BindingSource bs2 = new BindingSource();
                    bs2.DataSource = ds2.Tables[0];


                    CmBx = new DataGridViewComboBoxColumn();
                    CmBx.Name = "ItemCode";
                    CmBx.DataSource = bs2;
                    CmBx.DisplayMember = "ItemCode";
                    CmBx.ValueMember = "ItemCode";
                    CmBx.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
                    CmBx.DataPropertyName = "ItemCode";
                    CmBx.HeaderText = "ItemCode";
                    CmBx.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(CmBx);

                    dgvCol = new DataGridViewTextBoxColumn();
                    dgvCol.Name = "ItemName";
                    dgvCol.DataPropertyName = dgvCol.Name;
                    dgvCol.HeaderText = "ItemName";
                    DetailGridView.Columns.Add(dgvCol);

                    dgvCol = new DataGridViewTextBoxColumn();
                    dgvCol.Name = "Qty";
                    dgvCol.DataPropertyName = dgvCol.Name;
                    dgvCol.HeaderText = "Qty";
                    DetailGridView.Columns.Add(dgvCol);


                    // Outside language 2, the location list is limited to the current LngId.
                    SSQL = " Select codeNo, cdesc  FROM mstItemLocation where Lngid = " + AppGlobel.Cache["LngId"].ToString();

                    DataSet ds = new DataSet();
                    ds = DbConnectObj.GetDataSet(SSQL);
                    BindingSource bs = new BindingSource();
                    bs.DataSource = ds.Tables[0];

                    CmBx = new DataGridViewComboBoxColumn();
                    CmBx.Name = "Location";
                    CmBx.DataSource = bs;
                    CmBx.DisplayMember = "cdesc";
                    CmBx.ValueMember = "cdesc";
                    CmBx.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
                    CmBx.DataPropertyName = "Location";
                    CmBx.HeaderText = "Location";
                    CmBx.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(CmBx);

                    dgvCol = new DataGridViewTextBoxColumn();
                    dgvCol.Name = "remark";
                    dgvCol.DataPropertyName = dgvCol.Name;
                    dgvCol.HeaderText = "Remark";
                    DetailGridView.Columns.Add(dgvCol);
                }
                // All detail columns use the English default font. Sorting is disabled so rows
                // keep the order the index-based handlers rely on.
                for (int Col = 0; Col < DetailGridView.Columns.Count; Col++)
                {
                    DetailGridView.Columns[Col].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName_English, ModMain.gVarDefaultFontSize_English);
                    DetailGridView.Columns[Col].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                    DetailGridView.Columns[Col].SortMode = DataGridViewColumnSortMode.NotSortable;
                }

                CommonObj.ArrangeDatagrid(DetailGridView);
                DetailGridView.AllowUserToResizeRows = false;
                // Users can append rows, which creates the trailing new-row that the save loops
                // exclude with Rows.Count - 1. Rows are never removed directly: the Delete key
                // only toggles the red mark.
                DetailGridView.AllowUserToAddRows = true;
                DetailGridView.ReadOnly = false;
                DetailGridView.AllowUserToDeleteRows = false;
                DetailGridView.ReadOnly = false;
                DetailGridView.ScrollBars = System.Windows.Forms.ScrollBars.Both;
                // Item name is read-only because the lookups in the cell handlers fill it from the
                // chosen item code.
                DetailGridView.Columns[2].ReadOnly = true;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }


        //method for filling the detail ggrid
        private void fillgrid()
        {
            // Binds detail rows for the current id, but only when a location above index 0 is
            // selected. The aliases in this query differ from those of IdTextBox_TextChanged, so
            // the two loaders fill different columns.
            try
            {
                if (FLocationComboBox.SelectedIndex > 0)
                {
                    String SSQL = "";
                    DataSet ds = new DataSet();
                    SSQL = "select i.ItemIssueId,ItemIssueCode as ItemCode,ItemName as ItemName,ToLocation as Location,IM.remark,OpeningStock as Qty from itemIssue I inner join itemIssueDetail ID on I.itemIssueId=ID.itemIssueId inner join itemMaster IM on IM.itemid=id.itemId where i.itemIssueId=" + IdTextBox.Text + "";
                    ds = DbConnectObj.GetDataSet(SSQL);
                    DetailGridView.DataSource = ds.Tables[0];
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Runs whenever the hidden id changes, for example on record navigation or when GetMaxId
        /// fills it. It rebinds the grid to that issue's detail rows within the current DeptId, and
        /// its aliases match the detail columns' DataPropertyName values. Inner joins mean an item
        /// with no itemMaster row or no group is not shown.
        /// </summary>
        private void IdTextBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                string SSQL = "";
                DetailGridView.Enabled = true;
                DataSet ds2 = new DataSet();
                SSQL = "select IGM.cDesc as ItemGroupCode,convert(varchar(10),i.ItemIssueId) as ItemIssueId,convert(varchar(10),ItemCode) as ItemCode,ItemName as ItemName,ToLocation as Location,ID.remark,ID.Qty as Qty from itemIssue I inner join itemIssueDetail ID on I.itemIssueId=ID.itemIssueId inner join itemMaster IM on IM.itemid=id.itemId  inner join mstItemGroup IGM on IGM.Id=IM.ItemGroupId   where I.DEPTID = " + AppGlobel.Cache["DeptId"].ToString() + " and i.itemIssueId='" + IdTextBox.Text + "'";
                ds2 = DbConnectObj.GetDataSet(SSQL);
                DetailGridView.DataSource = ds2.Tables[0];
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void DetailGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {

            }
            catch
            {
            }
        }

        /// <summary>
        /// Records the clicked cell in rowid and columnid. A click on the group column narrows that
        /// row's item-code dropdown to items with StockTypeId 2 in the named group, within the
        /// current department unless inventory is shared. A click on the code column copies the
        /// item's name into column 2. Errors are ignored.
        /// </summary>
        private void DetailGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                rowid = e.RowIndex;
                columnid = e.ColumnIndex;
                if (e.ColumnIndex == 0)
                {
                    DataSet ds2 = new DataSet();
                    if (ModMain.gVarInventoryCommonForAllDept == 1)
                    {
                        SSQL = " Select ItemCode,ItemCode as cDesc FROM itemMaster  where StockTypeId = 2 and ItemGroupID= (select id from mstItemGroup where cdesc = '" + SqlText(CommonObj.checknullstring(DetailGridView.Rows[e.RowIndex].Cells[0].Value)) + "')";
                    }
                    else
                    {
                        SSQL = " Select ItemCode,ItemCode as cDesc FROM itemMaster  where DEPTID = " + AppGlobel.Cache["DeptId"].ToString() + " and StockTypeId = 2 and ItemGroupID= (select id from mstItemGroup where cdesc = '" + SqlText(CommonObj.checknullstring(DetailGridView.Rows[e.RowIndex].Cells[0].Value)) + "')";
                    }

                    ds2 = DbConnectObj.GetDataSet(SSQL);
                    BindingSource bs2 = new BindingSource();
                    bs2.DataSource = ds2.Tables[0];

                    DataGridViewComboBoxColumn CmBx = (DataGridViewComboBoxColumn)DetailGridView.Columns[1];
                    CmBx.DataPropertyName = "ItemCode";
                    DataGridViewComboBoxCell CC = this.DetailGridView[1, DetailGridView.CurrentRow.Index] as DataGridViewComboBoxCell;
                    // The cell gets its own BindingSource over the filtered table, so other rows
                    // keep their own item lists.
                    CC.DataSource = new BindingSource(bs2, null);
                    CC.DisplayMember = "ItemCode";
                    CC.ValueMember = "ItemCode";
                }

                if (e.ColumnIndex == 1)
                {
                    DataSet dsname = new DataSet();
                    SSQL = "SELECT top 1 ItemName FROM itemMaster where ItemCode = '" + SqlText(DetailGridView.Rows[e.RowIndex].Cells[1].Value) + "'";
                    dsname = DbConnectObj.GetDataSet(SSQL);
                    if (CommonObj.Checknullds(dsname)) DetailGridView.Rows[e.RowIndex].Cells[2].Value = dsname.Tables[0].Rows[0][0];
                }
            }
            catch
            {
            }
        }
        //It will show the combo box 
        private void Show_Combobox(int iRowIndex, int iColumnIndex)
        {
            try
            {
                //This function shows the datagridview combobox at the active cell location

                //check if column is the correc one and show the combobox at the required cell location

                if (iColumnIndex == 4)
                {
                    SSQL = "select codeNo,cdesc from mstItemLocation ";
                    DbConnectObj.LoadDropDownListValuesWithQuery(comboBox1, SSQL, "codeNo", "cdesc", "", 0, "", true);
                }
                else if (iColumnIndex == 0)
                {
                    if (ModMain.gVarInventoryCommonForAllDept == 1)
                    {
                        SSQL = " Select id,cdesc FROM mstItemGroup ";
                    }
                    else
                    {
                        SSQL = " Select id,cdesc FROM mstItemGroup  where Lngid = " + AppGlobel.Cache["LngId"].ToString();
                    }
                    DbConnectObj.LoadDropDownListValuesWithQuery(comboBox1, SSQL, "id", "cDesc", "", 0, "", true);
                }
                else if (iColumnIndex == 1)
                {

                    if (ModMain.gVarInventoryCommonForAllDept == 1)
                    {
                        SSQL = " Select ItemCode,ItemCode as cDesc FROM itemMaster  where StockTypeId = 2 and ItemGroupID= (select id from mstItemGroup where cdesc = '" + CommonObj.checknullstring(DetailGridView.Rows[rowid].Cells[0].Value) + "')";
                    }
                    else
                    {
                        SSQL = " Select ItemCode,ItemCode as cDesc FROM itemMaster  where DEPTID = " + AppGlobel.Cache["DeptId"].ToString() + " and StockTypeId = 2 and ItemGroupID= (select id from mstItemGroup where cdesc = '" + CommonObj.checknullstring(DetailGridView.Rows[rowid].Cells[0].Value) + "')";
                    }
                    DbConnectObj.LoadDropDownListValuesWithQuery(comboBox1, SSQL, "ItemCode", "cDesc", "", 0, "", true);
                }
                else
                {
                    comboBox1.Visible = false;
                    return;
                }



                int X = 0;
                int Y = 0;
                int Width = 0;
                int Height = 0;
                Rectangle oRectangle = new Rectangle();
                oRectangle = DetailGridView.GetCellDisplayRectangle(iColumnIndex, iRowIndex, false);
                X = oRectangle.X + DetailGridView.Left;
                Y = oRectangle.Y + DetailGridView.Top;
                Width = oRectangle.Width;
                Height = oRectangle.Height;
                comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
                try
                {
                    // this will show the current value even if it is not a predefined value
                    comboBox1.Text = CommonObj.checknullstring(DetailGridView.Rows[iRowIndex].Cells[iColumnIndex].Value);
                }
                catch
                {
                }
                try
                {
                    comboBox1.SetBounds(X, Y, Width, Height);
                    comboBox1.Visible = true;
                    comboBox1.Focus();
                }
                catch (Exception ex)
                {
                    AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        //Combobox SelectedIndexChanged it will updated to the data grid view since it is a datagridcolumn combo
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {

                // Every change of comboBox1 first sets the remark cell of the rowid row to a
                // single space, whether or not a value is then applied.
                DetailGridView.Rows[rowid].Cells[5].Value = " ";
                // Only choices above index 0 are written back into the grid.
                if (comboBox1.SelectedIndex > 0)
                {

                    // to update the datagridview
                    if (columnid == 0)
                    {
                        DataSet cbItemGroup = new DataSet();
                        // For the group column, the selected id is mapped back to its description,
                        // limited by LngId unless inventory is shared. Code and name are then
                        // cleared, so an item from the old group cannot remain on the row.
                        DetailGridView.Rows[rowid].Cells[columnid].Value = comboBox1.Text;

                        if (ModMain.gVarInventoryCommonForAllDept == 1)
                        {
                            SSQL = "SELECT top 1 cdesc FROM mstItemGroup where id ='" + comboBox1.SelectedValue + "'";
                        }
                        else
                        {
                            SSQL = "SELECT top 1 cdesc FROM mstItemGroup where id = '" + comboBox1.SelectedValue + "' and lngid = " + AppGlobel.Cache["LngId"].ToString() + "";
                        }
                        cbItemGroup = DbConnectObj.GetDataSet(SSQL);
                        DetailGridView.Rows[rowid].Cells[0].Value = cbItemGroup.Tables[0].Rows[0][0].ToString();
                        DetailGridView.Rows[rowid].Cells[1].Value = "";
                        DetailGridView.Rows[rowid].Cells[2].Value = "";
                    }
                    else if (columnid == 1)
                    {
                        DataSet ItemName = new DataSet();
                        // For the code column, the chosen code and its item name are read from
                        // itemMaster. Rows[0] throws when no item matches, and the error is
                        // logged.
                        DetailGridView.Rows[rowid].Cells[columnid].Value = comboBox1.Text;
                        SSQL = "SELECT itemcode,ItemName FROM itemMaster where itemcode = '" + SqlText(comboBox1.SelectedValue) + "'";
                        ItemName = DbConnectObj.GetDataSet(SSQL);
                        DetailGridView.Rows[rowid].Cells[1].Value = ItemName.Tables[0].Rows[0][0].ToString();
                        DetailGridView.Rows[rowid].Cells[2].Value = ItemName.Tables[0].Rows[0][1].ToString();
                    }

                    //To Assign the column value
                    else if (columnid == 4)
                    {
                        DetailGridView.Rows[rowid].Cells[columnid].Value = comboBox1.Text;
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        //This Event is used for to Show the data in the grid view while some say find based on division standard and issue date
        private void SearchButton_Click(object sender, EventArgs e)
        {
            try
            {

                // The grid is cleared first, so a failed query leaves it empty instead of showing
                // old results.
                FindGridView.DataSource = null;
                if (ModMain.gVarInventoryCommonForAllDept == 1)
                {
                    SSQL = "select itemMaster.itemName,itemMaster.itemCode, itemIssue.itemIssueId,itemIssue.itemIssueCode,dbo.fGetDateFromNumber(itemIssue.itemIssueDate) As itemIssueDate,Student.surNameeng + ' ' + Student.Nameeng + ' ' + Student.fathereng + ' - ' + convert(nvarchar(10),Student.GRNo) as empName from itemIssue,Student,itemIssueDetail,itemMaster,MstItemgroup where Isnull(SourceTYpeID,0)=1 and ItemIssue.empId = Student.sId  and MstItemgroup.Id = itemMaster.ItemGroupId and itemIssue.itemIssueId = itemIssueDetail.itemIssueid and itemIssueDetail.itemId = itemMaster.itemId  AND student.deptId =" + AppGlobel.Cache["DeptId"].ToString();
                }
                else
                {
                    SSQL = "select itemMaster.itemName,itemMaster.itemCode, itemIssue.itemIssueId,itemIssue.itemIssueCode,dbo.fGetDateFromNumber(itemIssue.itemIssueDate) As itemIssueDate,Student.surName + ' ' + Student.Name + ' ' + Student.father as empName from itemIssue,Student,itemIssueDetail,itemMaster,MstItemgroup where Isnull(SourceTYpeID,0)=1 and ItemIssue.empId = Student.sId and MstItemgroup.Id = itemMaster.ItemGroupId and itemIssue.itemIssueId = itemIssueDetail.itemIssueid and itemIssueDetail.itemId = itemMaster.itemId  and itemIssueDetail.itemId = itemMaster.itemId And ItemIssue.OrgId in (Select OrgId from ORganization where Lngid = " + AppGlobel.Cache["LngId"].ToString() + ")and itemIssue.orgId = " + AppGlobel.Cache["OrgId"].ToString() + "and itemIssue.deptId  =" + AppGlobel.Cache["DeptId"].ToString() + "";
                }

                if (!string.IsNullOrEmpty(SIssueCodetextBox.Text.ToString()))
                {
                    // The code filter parses the text as an integer, so non-numeric input throws
                    // and is logged. A filter of "12" matches any code containing 12, such as 12,
                    // 112 or 1205.
                    SSQL = SSQL + " and itemIssue.itemIssueCode like '%" + int.Parse(SIssueCodetextBox.Text.Replace("'", "''")) + "%'";
                }
                
                // A date filter applies only when every position of the mask is filled. The date
                // is then compared in its DateToNumber form with the stored itemIssueDate.
                if (txtSearchFromDate.MaskCompleted)
                {
                    
                    SSQL = SSQL + " And itemIssue.itemIssueDate>= " + VbFunction.DateToNumber(txtSearchFromDate.Text);
                }
                if (txtSearchToDate.MaskCompleted)
                {
                    
                    SSQL = SSQL + " And itemIssue.itemIssueDate<= " + VbFunction.DateToNumber(txtSearchToDate.Text);
                }
                // Standard and division filter only when a choice above index 0 is selected.
                if (cmbStandard.SelectedIndex > 0)
                {
                    SSQL = SSQL + "and Student.stdId=" + cmbStandard.SelectedValue + "";
                }
                if (cmbDivision.SelectedIndex > 0)
                {
                    SSQL = SSQL + "and Student.divId=" + cmbDivision.SelectedValue + "";
                }

                SSQL =SSQL+ "Order By ItemIssue.itemIssueid";
                
                DataTable dt = new DataTable();
                dt = DbConnectObj.GetDataSet(SSQL).Tables[0];
                FindGridView.DataSource = dt;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Doubles single quotes for SQL literals; null becomes an empty string through
        /// Convert.ToString. For example, "A'B" becomes "A''B".
        /// </summary>
        private string SqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        private void DetailGridView_Scroll(object sender, ScrollEventArgs e)
        {
            // The floating combo was placed over a fixed cell rectangle, so it is hidden as soon
            // as the grid scrolls and that position no longer matches.
            comboBox1.Visible = false;
        }

        /// <summary>
        /// Branches on columnid, the last clicked or edited column, rather than e.ColumnIndex. For
        /// the code column it rejects an item code already used on another row: code and name are
        /// cleared and e.Cancel keeps the user in the cell. For the quantity column it compares the
        /// value being typed with itemMaster.stock.
        /// </summary>
        private void DetailGridView_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            try
            {
                if (blnExit) return;

                if (columnid == 1)
                {
                    for (int Ro = 0; Ro <= DetailGridView.Rows.Count - 1; Ro++)
                    {
                        // Compares against every row, including the new-row, skipping blanks. For
                        // example, if row 0 holds code A1 and row 2 also becomes A1, row 2's code
                        // and name are cleared.
                        if (CommonObj.checknullstring(DetailGridView.Rows[Ro].Cells[1].Value) != "" && CommonObj.checknullstring(DetailGridView.Rows[e.RowIndex].Cells[1].Value) != "")
                        {
                            if (DetailGridView.Rows[Ro].Cells[1].Value.ToString() == DetailGridView.Rows[e.RowIndex].Cells[1].Value.ToString() && Ro != e.RowIndex)
                            {
                                MessageBox.Show("Item Already Added !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                DetailGridView.Rows[e.RowIndex].Cells[1].Value = "";
                                DetailGridView.Rows[e.RowIndex].Cells[2].Value = "";
                                if (comboBox1.Items.Count > 0) comboBox1.SelectedIndex = 0;
                                e.Cancel = true;
                                clsEventManager.Cancel = true;
                                clsEventManager.Handled = true;
                                clsEventManager.Skip = true;
                                return;
                            }
                        }
                    }
                }
                else if (columnid == 3)
                {
                    DataSet Ds2 = new DataSet();
                    SSQL = "select stock from itemmaster where ItemCode = '" + SqlText(DetailGridView.Rows[e.RowIndex].Cells[1].Value) + "'";
                    Ds2 = DbConnectObj.GetDataSet(SSQL);
                    if (Ds2 != null && CommonObj.Checknullds(Ds2))
                    {
                        string Stock = Ds2.Tables[0].Rows[0]["Stock"].ToString();

                        // The value is read from the editor's formatted text rather than the
                        // cell's stored value, so the check sees what the user has typed so far.
                        string AVG = DetailGridView.CurrentCell.GetEditedFormattedValue(DetailGridView.CurrentCell.RowIndex, DataGridViewDataErrorContexts.Display).ToString();


                        if (AVG != "")
                        {
                            // When the integer quantity exceeds the stock, the cell is set to 0
                            // and a message appears, but e.Cancel is left unset, so the edit still
                            // completes.
                            if (CommonObj.checknullint(Stock) < CommonObj.checknullint(AVG))
                            {

                                DetailGridView.Rows[e.RowIndex].Cells[3].Value = 0;
                                MessageBox.Show("Item Qty More than Available Stock" + Environment.NewLine + "Available Stock =" + Stock, "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                clsEventManager.Cancel = true;
                                clsEventManager.Handled = true;
                                clsEventManager.Skip = true;
                                return;
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// The grid reuses its editing controls, so handlers are first detached and then attached
        /// again. Text editors get both the KeyPress and KeyDown handlers, and combo editors get
        /// KeyPress. For the group and code columns the current row's item list is rebuilt, and for
        /// the code column the name is filled in.
        /// </summary>
        private void DetailGridView_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                e.Control.KeyPress -= new KeyPressEventHandler(Column_KeyPress);
                e.Control.KeyDown -= new KeyEventHandler(Column_KeyDown);

                TextBox tb = e.Control as TextBox;
                if (tb != null)
                {
                    tb.KeyPress += new KeyPressEventHandler(Column_KeyPress);
                }

                tb = e.Control as TextBox;
                if (tb != null)
                {
                    tb.KeyDown += new KeyEventHandler(Column_KeyDown);
                }

                ComboBox cmb = e.Control as ComboBox;
                if (cmb != null)
                {
                    cmb.KeyPress += new KeyPressEventHandler(Column_KeyPress);
                    cmb.KeyPress += new KeyPressEventHandler(Column_KeyPress);

                }

                if (columnid == 0 || columnid == 1)
                {
                    DataSet ds2 = new DataSet();
                    if (ModMain.gVarInventoryCommonForAllDept == 1)
                    {
                        SSQL = " Select ItemCode,ItemCode as cDesc FROM itemMaster  where StockTypeId = 2 and ItemGroupID= (select id from mstItemGroup where cdesc = '" + SqlText(CommonObj.checknullstring(DetailGridView.Rows[rowid].Cells[0].Value)) + "')";
                    }
                    else
                    {
                        SSQL = " Select ItemCode,ItemCode as cDesc FROM itemMaster  where DEPTID = " + AppGlobel.Cache["DeptId"].ToString() + " and StockTypeId = 2 and ItemGroupID= (select id from mstItemGroup where cdesc = '" + SqlText(CommonObj.checknullstring(DetailGridView.Rows[rowid].Cells[0].Value)) + "')";
                    }

                    ds2 = DbConnectObj.GetDataSet(SSQL);
                    BindingSource bs2 = new BindingSource();
                    bs2.DataSource = ds2.Tables[0];

                    DataGridViewComboBoxColumn CmBx = (DataGridViewComboBoxColumn)DetailGridView.Columns[1];
                    CmBx.DataPropertyName = "ItemCode";
                    DataGridViewComboBoxCell CC = this.DetailGridView[1, DetailGridView.CurrentRow.Index] as DataGridViewComboBoxCell;
                    CC.DataSource = new BindingSource(bs2, null);
                    CC.DisplayMember = "ItemCode";
                    CC.ValueMember = "ItemCode";
                }


                if (columnid == 1)
                {
                    DataSet dsname = new DataSet();
                    SSQL = "SELECT top 1 ItemName FROM itemMaster where ItemCode = '" + SqlText(DetailGridView.Rows[rowid].Cells[1].Value) + "'";
                    dsname = DbConnectObj.GetDataSet(SSQL);
                    if (CommonObj.Checknullds(dsname)) DetailGridView.Rows[rowid].Cells[2].Value = dsname.Tables[0].Rows[0][0];
                }

                // Columns 0, 1 and 4 are the combo columns created in ArrangeDetailGrid. Their
                // editors are made editable with append auto-complete, so a value can be typed as
                // well as picked.
                if (columnid == 0 || columnid == 1 || columnid == 4)
                {
                    ((ComboBox)e.Control).DropDownStyle = ComboBoxStyle.DropDown;

                    ((ComboBox)e.Control).AutoCompleteMode = AutoCompleteMode.Append;

                    ((ComboBox)e.Control).AutoCompleteSource = AutoCompleteSource.ListItems;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// In language 2, keys are remapped through CommonFunctionWin.sulekhKeyBoard when the
        /// column's font is gVarDefaultFontName. In the quantity column only digits and control
        /// keys are accepted, so a decimal point or a minus sign cannot be typed.
        /// </summary>
        private void Column_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (AppGlobel.Cache["LngId"].ToString() == "2" && DetailGridView.Columns[DetailGridView.CurrentCell.ColumnIndex].DefaultCellStyle.Font.Name == ModMain.gVarDefaultFontName)
                {
                    e.KeyChar = VidyalayaNetWin.CommonFunctionWin.sulekhKeyBoard(e.KeyChar);
                }
                if (DetailGridView.CurrentCell.ColumnIndex == 3)
                {
                    if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar))
                    {
                        e.Handled = true;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// In language 2, when the active control's tag is not "3", records in
        /// CommonFunctionWin.NumPadBool whether the key came from the numeric keypad digits or its
        /// + - * / keys.
        /// </summary>
        private void Column_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (AppGlobel.Cache["LngId"].ToString() == "2" && CommonObj.checknullstring(this.ActiveControl.Tag) != "3")
                {
                    if ((e.KeyCode >= Keys.NumPad0 && e.KeyCode <= Keys.NumPad9) || e.KeyCode == Keys.Add || e.KeyCode == Keys.Divide || e.KeyCode == Keys.Subtract || e.KeyCode == Keys.Multiply)
                        VidyalayaNetWin.CommonFunctionWin.NumPadBool = true;
                    else
                        VidyalayaNetWin.CommonFunctionWin.NumPadBool = false;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Reloads divisions for the chosen standard, ordered by divOrder. Choosing index 0 leaves
        /// the previous division list in place.
        /// </summary>
        private void cmbStandard_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {

                if (cmbStandard.SelectedIndex > 0)
                {
                    SSQL = "Select Convert(Nvarchar(10),divId) As DivId,divName from Division where stdId = " + cmbStandard.SelectedValue + " order by divOrder";
                    DbConnectObj.LoadDropDownListValuesWithQuery(cmbDivision, SSQL, "divId", "divName", "", 0, "", true);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// F3 opens the student search dialog modally, scoped to the current DeptId through
        /// AppGlobel.gVarDeptId. A non-empty GR number left in the cache under "GrNoDialog" is
        /// copied in and resolved at once by calling txtGrNo_Leave directly.
        /// </summary>
        private void txtGrNo_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F3)
                {
                    AppGlobel.gVarDeptId = CommonObj.checknullint(AppGlobel.Cache["DeptId"].ToString());
                    StudentSearch stuSearch = new StudentSearch();
                    stuSearch.ShowDialog();
                    if (AppGlobel.Cache["GrNoDialog"] != null)
                    {
                        if (!string.IsNullOrEmpty(AppGlobel.Cache["GrNoDialog"].ToString()))
                        {
                            txtGrNo.Text = AppGlobel.Cache["GrNoDialog"].ToString();
                            txtGrNo_Leave(null, null);
                            txtGrNo.Focus();
                        }
                        else
                        {
                            txtGrNo.Focus();
                        }
                    }
                    else
                    {
                        txtGrNo.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void txtGrNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {

                // Keeps the GR field to digits, '.' and control keys such as Backspace.
                if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar) && (e.KeyChar != '.'))
                {
                    e.Handled = true;
                }

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Resolves a GR number to an active student of the current department. On success it sets
        /// txtSID and a display title; on failure it warns and clears all three boxes. An empty GR
        /// box is left alone, and EventMng_Validate still rejects it.
        /// </summary>
        private void txtGrNo_Leave(object sender, EventArgs e)
        {
            try
            {

                if (!string.IsNullOrEmpty(txtGrNo.Text))
                {
                    DataSet ds = new DataSet();



                    SSQL = " SELECT Division.DivCode, STUDENT.SID,student.stdId,STUDENT.ROLLNO,surnameEng + ' ' + nameEng + ' ' + fatherEng as STUDENTNAME ,  STANDARD.STDNAME, STANDARD.FEEGROUP,Student.PickUpPoint,Student.BusRoot " + " FROM STUDENT,STANDARD,Division  where student.stdId = Standard.stdId and Student.divId = Division.divId and STUDENT.ACTIVE = 1 and grno = '" + txtGrNo.Text.Replace("'", "''") + "' and student.deptId = " + AppGlobel.Cache["DeptId"].ToString() + "";
                    ds = DbConnectObj.GetDataSet(SSQL);
                    if (CommonObj.Checknullds(ds))
                    {
                        if (CommonObj.Checknullds(ds))
                        {
                            // The title is built only from the parts that are present. For
                            // example, name "X Y Z", standard "5", division "A" and roll 12 give
                            // "X Y Z - 5   A  - Rollno: 12 ".
                            string sTitle = "";
                            if (CommonObj.checknullstring(ds.Tables[0].Rows[0]["STUDENTNAME"]) != "")
                            {
                                sTitle = sTitle + CommonObj.checknullstring(ds.Tables[0].Rows[0]["STUDENTNAME"]);
                            }
                            if (CommonObj.checknullstring(ds.Tables[0].Rows[0]["STDNAME"]) != "")
                            {
                                sTitle = sTitle + " - " + CommonObj.checknullstring(ds.Tables[0].Rows[0]["STDNAME"]);
                            }
                            if (CommonObj.checknullstring(ds.Tables[0].Rows[0]["DivCode"]) != "")
                            {
                                sTitle = sTitle + "   " + CommonObj.checknullstring(ds.Tables[0].Rows[0]["DivCode"]);
                            }
                            if (CommonObj.checknullstring(ds.Tables[0].Rows[0]["rollNo"]) != "")
                            {
                                sTitle = sTitle + "  - Rollno: " + CommonObj.checknullstring(ds.Tables[0].Rows[0]["rollNo"]) + " ";
                            }
                            txtStudentName.Text = sTitle;

                            if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["SID"].ToString()))
                            {
                                txtSID.Text = ds.Tables[0].Rows[0]["SID"].ToString();
                            }
                            else
                            {
                                txtSID.Text = "";
                            }
                        }
                        else
                        {
                            MessageBox.Show("Gr No Not Found !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            clsEventManager.Cancel = true;
                            txtGrNo.Focus();
                            txtGrNo.Text = "";
                            txtSID.Text = "";
                            txtStudentName.Text = "";
                            return;
                        }
                    }
                    else
                    {
                        MessageBox.Show("Gr No Not Found !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        clsEventManager.Cancel = true;
                        txtGrNo.Focus();
                        txtGrNo.Text = "";
                        txtSID.Text = "";
                        txtStudentName.Text = "";
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }

        }

        /// <summary>
        /// Because this handler is attached, the grid does not show its default error dialog, so
        /// data errors such as a stored code missing from a cell's narrowed list pass silently.
        /// </summary>
        private void DetailGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            try
            {

            }
            catch
            {
            }
        }

        /// <summary>
        /// Runs after the edited value is committed. It updates rowid and columnid, refreshes the
        /// row's item list and item name, and then repeats the duplicate-code and stock checks from
        /// CellValidating. Here they compare committed values, and no e.Cancel exists to keep the
        /// user in the cell.
        /// </summary>
        private void DetailGridView_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                rowid = e.RowIndex;
                columnid = e.ColumnIndex;
                if (e.ColumnIndex == 0 || e.ColumnIndex == 1)
                {
                    DataSet ds2 = new DataSet();
                    if (ModMain.gVarInventoryCommonForAllDept == 1)
                    {
                        SSQL = " Select ItemCode,ItemCode as cDesc FROM itemMaster  where StockTypeId = 2 and ItemGroupID= (select id from mstItemGroup where cdesc = '" + SqlText(CommonObj.checknullstring(DetailGridView.Rows[e.RowIndex].Cells[0].Value)) + "')";
                    }
                    else
                    {
                        SSQL = " Select ItemCode,ItemCode as cDesc FROM itemMaster  where DEPTID = " + AppGlobel.Cache["DeptId"].ToString() + " and StockTypeId = 2 and ItemGroupID= (select id from mstItemGroup where cdesc = '" + SqlText(CommonObj.checknullstring(DetailGridView.Rows[e.RowIndex].Cells[0].Value)) + "')";
                    }

                    ds2 = DbConnectObj.GetDataSet(SSQL);
                    BindingSource bs2 = new BindingSource();
                    bs2.DataSource = ds2.Tables[0];

                    DataGridViewComboBoxColumn CmBx = (DataGridViewComboBoxColumn)DetailGridView.Columns[1];
                    CmBx.DataPropertyName = "ItemCode";
                    DataGridViewComboBoxCell CC = this.DetailGridView[1, DetailGridView.CurrentRow.Index] as DataGridViewComboBoxCell;
                    CC.DataSource = new BindingSource(bs2, null);
                    CC.DisplayMember = "ItemCode";
                    CC.ValueMember = "ItemCode";
                }

                if (e.ColumnIndex == 1)
                {
                    DataSet ds2 = new DataSet();
                    SSQL = "SELECT top 1 ItemName FROM itemMaster where ItemCode = '" + SqlText(DetailGridView.Rows[e.RowIndex].Cells[1].Value) + "'";
                    ds2 = DbConnectObj.GetDataSet(SSQL);
                    if (CommonObj.Checknullds(ds2)) DetailGridView.Rows[e.RowIndex].Cells[2].Value = ds2.Tables[0].Rows[0][0];
                }


                if (blnExit) return;

                if (columnid == 1)
                {
                    for (int Ro = 0; Ro <= DetailGridView.Rows.Count - 1; Ro++)
                    {
                        if (CommonObj.checknullstring(DetailGridView.Rows[Ro].Cells[1].Value) != ""  && CommonObj.checknullstring(DetailGridView.Rows[e.RowIndex].Cells[1].Value) != "" )
                        {
                            // A duplicate code found here clears that row's code and name and sets
                            // the three manager flags, but the cell edit has already ended.
                            if (DetailGridView.Rows[Ro].Cells[1].Value.ToString() == DetailGridView.Rows[e.RowIndex].Cells[1].Value.ToString() && Ro != e.RowIndex)
                            {
                                MessageBox.Show("Item Already Added !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                DetailGridView.Rows[e.RowIndex].Cells[1].Value = "";
                                DetailGridView.Rows[e.RowIndex].Cells[2].Value = "";
                                clsEventManager.Cancel = true;
                                clsEventManager.Handled = true;
                                clsEventManager.Skip = true;
                                return;
                                
                            }
                        }
                    }
                }
                else if (columnid == 3)
                {
                    DataSet Ds2 = new DataSet();
                    SSQL = "select stock from itemmaster where ItemCode = '" + SqlText(DetailGridView.Rows[e.RowIndex].Cells[1].Value) + "'";
                    Ds2 = DbConnectObj.GetDataSet(SSQL);
                    if (Ds2 != null && CommonObj.Checknullds(Ds2))
                    {
                        string Stock = Ds2.Tables[0].Rows[0]["Stock"].ToString();

                        string AVG = DetailGridView.CurrentCell.GetEditedFormattedValue(DetailGridView.CurrentCell.RowIndex, DataGridViewDataErrorContexts.Display).ToString();


                        if (AVG != "")
                        {
                            if (CommonObj.checknullint(Stock) < CommonObj.checknullint(AVG))
                            {

                                DetailGridView.Rows[e.RowIndex].Cells[3].Value = 0;
                                MessageBox.Show("Item Qty More than Available Stock" + Environment.NewLine + "Available Stock =" + Stock, "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                clsEventManager.Cancel = true;
                                clsEventManager.Handled = true;
                                clsEventManager.Skip = true;
                                return;
                            }
                        }
                    }
                }

            }
            catch
            {
            }
        }

        /// <summary>
        /// Delete marks or unmarks the current row instead of removing it. Red rows are skipped by
        /// both save paths. A second Delete sets the colour to Color.FromArgb(0,0,0,0), which is
        /// not equal to Color.Red, so the row is included again.
        /// </summary>
        private void DetailGridView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                if (!(DetailGridView.Rows.Count > 0))
                    return;
                int RI = 0;
                RI = DetailGridView.CurrentCellAddress.Y;

                if (DetailGridView.Rows[RI].DefaultCellStyle.ForeColor == Color.Red)
                {
                    DetailGridView.Rows[RI].DefaultCellStyle.ForeColor = Color.FromArgb(0, 0, 0, 0);
                   
                }
                else
                {
                    DetailGridView.Rows[RI].DefaultCellStyle.ForeColor = Color.Red;
                   
                }
            }
        }
        #endregion
    }
}
