namespace VidyalayaWin
{
    partial class GrSearch
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.HeadingPanel = new System.Windows.Forms.Panel();
            this.lblTotalCount = new System.Windows.Forms.Label();
            this.txtUID = new System.Windows.Forms.TextBox();
            this.txtBirthdate = new System.Windows.Forms.MaskedTextBox();
            this.txtMother = new System.Windows.Forms.TextBox();
            this.txtBirthplace = new System.Windows.Forms.TextBox();
            this.txtEngFather = new System.Windows.Forms.TextBox();
            this.txtEngName = new System.Windows.Forms.TextBox();
            this.txtEngSurname = new System.Windows.Forms.TextBox();
            this.txtFather = new System.Windows.Forms.TextBox();
            this.IdTextBox = new System.Windows.Forms.TextBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.chkLeft = new System.Windows.Forms.CheckBox();
            this.cboDepartment = new System.Windows.Forms.ComboBox();
            this.txtName = new System.Windows.Forms.TextBox();
            this.txtSurname = new System.Windows.Forms.TextBox();
            this.txtGrNo = new System.Windows.Forms.TextBox();
            this.cboYear = new System.Windows.Forms.ComboBox();
            this.cboSchool = new System.Windows.Forms.ComboBox();
            this.lblUID = new System.Windows.Forms.Label();
            this.lblBirthplace = new System.Windows.Forms.Label();
            this.lblEngFather = new System.Windows.Forms.Label();
            this.lblFather = new System.Windows.Forms.Label();
            this.lblBirthdate = new System.Windows.Forms.Label();
            this.lblEngName = new System.Windows.Forms.Label();
            this.lbldepartment = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.lblYear = new System.Windows.Forms.Label();
            this.lblMother = new System.Windows.Forms.Label();
            this.lblEngSurname = new System.Windows.Forms.Label();
            this.lblSurname = new System.Windows.Forms.Label();
            this.lblGrNo = new System.Windows.Forms.Label();
            this.lblSchool = new System.Windows.Forms.Label();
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
            this.HeadingPanel.Controls.Add(this.lblTotalCount);
            this.HeadingPanel.Controls.Add(this.txtUID);
            this.HeadingPanel.Controls.Add(this.txtBirthdate);
            this.HeadingPanel.Controls.Add(this.txtMother);
            this.HeadingPanel.Controls.Add(this.txtBirthplace);
            this.HeadingPanel.Controls.Add(this.txtEngFather);
            this.HeadingPanel.Controls.Add(this.txtEngName);
            this.HeadingPanel.Controls.Add(this.txtEngSurname);
            this.HeadingPanel.Controls.Add(this.txtFather);
            this.HeadingPanel.Controls.Add(this.IdTextBox);
            this.HeadingPanel.Controls.Add(this.btnSearch);
            this.HeadingPanel.Controls.Add(this.chkLeft);
            this.HeadingPanel.Controls.Add(this.cboDepartment);
            this.HeadingPanel.Controls.Add(this.txtName);
            this.HeadingPanel.Controls.Add(this.txtSurname);
            this.HeadingPanel.Controls.Add(this.txtGrNo);
            this.HeadingPanel.Controls.Add(this.cboYear);
            this.HeadingPanel.Controls.Add(this.cboSchool);
            this.HeadingPanel.Controls.Add(this.lblUID);
            this.HeadingPanel.Controls.Add(this.lblBirthplace);
            this.HeadingPanel.Controls.Add(this.lblEngFather);
            this.HeadingPanel.Controls.Add(this.lblFather);
            this.HeadingPanel.Controls.Add(this.lblBirthdate);
            this.HeadingPanel.Controls.Add(this.lblEngName);
            this.HeadingPanel.Controls.Add(this.lbldepartment);
            this.HeadingPanel.Controls.Add(this.lblName);
            this.HeadingPanel.Controls.Add(this.lblYear);
            this.HeadingPanel.Controls.Add(this.lblMother);
            this.HeadingPanel.Controls.Add(this.lblEngSurname);
            this.HeadingPanel.Controls.Add(this.lblSurname);
            this.HeadingPanel.Controls.Add(this.lblGrNo);
            this.HeadingPanel.Controls.Add(this.lblSchool);
            this.HeadingPanel.Location = new System.Drawing.Point(12, 12);
            this.HeadingPanel.Name = "HeadingPanel";
            this.HeadingPanel.Size = new System.Drawing.Size(927, 160);
            this.HeadingPanel.TabIndex = 0;
            // 
            // lblTotalCount
            // 
            this.lblTotalCount.AutoSize = true;
            this.lblTotalCount.Location = new System.Drawing.Point(615, 139);
            this.lblTotalCount.Name = "lblTotalCount";
            this.lblTotalCount.Size = new System.Drawing.Size(0, 13);
            this.lblTotalCount.TabIndex = 31;
            this.lblTotalCount.Tag = "";
            this.lblTotalCount.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtUID
            // 
            this.txtUID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUID.Location = new System.Drawing.Point(718, 84);
            this.txtUID.Name = "txtUID";
            this.txtUID.Size = new System.Drawing.Size(173, 20);
            this.txtUID.TabIndex = 23;
            this.txtUID.Tag = "";
            // 
            // txtBirthdate
            // 
            this.txtBirthdate.Location = new System.Drawing.Point(434, 59);
            this.txtBirthdate.Mask = "00/00/0000";
            this.txtBirthdate.Name = "txtBirthdate";
            this.txtBirthdate.Size = new System.Drawing.Size(173, 20);
            this.txtBirthdate.TabIndex = 15;
            this.txtBirthdate.Tag = "3";
            this.txtBirthdate.ValidatingType = typeof(System.DateTime);
            // 
            // txtMother
            // 
            this.txtMother.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMother.Location = new System.Drawing.Point(129, 84);
            this.txtMother.Name = "txtMother";
            this.txtMother.Size = new System.Drawing.Size(173, 20);
            this.txtMother.TabIndex = 19;
            this.txtMother.Tag = "";
            // 
            // txtBirthplace
            // 
            this.txtBirthplace.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBirthplace.Location = new System.Drawing.Point(718, 59);
            this.txtBirthplace.Name = "txtBirthplace";
            this.txtBirthplace.Size = new System.Drawing.Size(173, 20);
            this.txtBirthplace.TabIndex = 17;
            this.txtBirthplace.Tag = "";
            // 
            // txtEngFather
            // 
            this.txtEngFather.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEngFather.Location = new System.Drawing.Point(718, 34);
            this.txtEngFather.Name = "txtEngFather";
            this.txtEngFather.Size = new System.Drawing.Size(173, 20);
            this.txtEngFather.TabIndex = 11;
            this.txtEngFather.Tag = "3";
            // 
            // txtEngName
            // 
            this.txtEngName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEngName.Location = new System.Drawing.Point(434, 34);
            this.txtEngName.Name = "txtEngName";
            this.txtEngName.Size = new System.Drawing.Size(173, 20);
            this.txtEngName.TabIndex = 9;
            this.txtEngName.Tag = "3";
            // 
            // txtEngSurname
            // 
            this.txtEngSurname.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEngSurname.Location = new System.Drawing.Point(129, 34);
            this.txtEngSurname.Name = "txtEngSurname";
            this.txtEngSurname.Size = new System.Drawing.Size(173, 20);
            this.txtEngSurname.TabIndex = 7;
            this.txtEngSurname.Tag = "3";
            // 
            // txtFather
            // 
            this.txtFather.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFather.Location = new System.Drawing.Point(718, 9);
            this.txtFather.Name = "txtFather";
            this.txtFather.Size = new System.Drawing.Size(173, 20);
            this.txtFather.TabIndex = 5;
            this.txtFather.Tag = "";
            // 
            // IdTextBox
            // 
            this.IdTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.IdTextBox.Location = new System.Drawing.Point(3, 135);
            this.IdTextBox.Name = "IdTextBox";
            this.IdTextBox.Size = new System.Drawing.Size(30, 20);
            this.IdTextBox.TabIndex = 30;
            this.IdTextBox.Visible = false;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(771, 113);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(100, 30);
            this.btnSearch.TabIndex = 29;
            this.btnSearch.Tag = "";
            this.btnSearch.Text = "Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // chkLeft
            // 
            this.chkLeft.AutoSize = true;
            this.chkLeft.Checked = true;
            this.chkLeft.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkLeft.Location = new System.Drawing.Point(631, 113);
            this.chkLeft.Name = "chkLeft";
            this.chkLeft.Size = new System.Drawing.Size(44, 17);
            this.chkLeft.TabIndex = 28;
            this.chkLeft.Text = "Left";
            this.chkLeft.UseVisualStyleBackColor = true;
            // 
            // cboDepartment
            // 
            this.cboDepartment.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboDepartment.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboDepartment.FormattingEnabled = true;
            this.cboDepartment.Location = new System.Drawing.Point(434, 111);
            this.cboDepartment.Name = "cboDepartment";
            this.cboDepartment.Size = new System.Drawing.Size(173, 21);
            this.cboDepartment.TabIndex = 27;
            this.cboDepartment.Tag = "3";
            // 
            // txtName
            // 
            this.txtName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName.Location = new System.Drawing.Point(434, 9);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(173, 20);
            this.txtName.TabIndex = 3;
            this.txtName.Tag = "";
            // 
            // txtSurname
            // 
            this.txtSurname.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSurname.Location = new System.Drawing.Point(129, 9);
            this.txtSurname.Name = "txtSurname";
            this.txtSurname.Size = new System.Drawing.Size(173, 20);
            this.txtSurname.TabIndex = 1;
            this.txtSurname.Tag = "";
            // 
            // txtGrNo
            // 
            this.txtGrNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGrNo.Location = new System.Drawing.Point(129, 59);
            this.txtGrNo.Name = "txtGrNo";
            this.txtGrNo.Size = new System.Drawing.Size(173, 20);
            this.txtGrNo.TabIndex = 13;
            this.txtGrNo.Tag = "";
            // 
            // cboYear
            // 
            this.cboYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboYear.FormattingEnabled = true;
            this.cboYear.Location = new System.Drawing.Point(434, 84);
            this.cboYear.Name = "cboYear";
            this.cboYear.Size = new System.Drawing.Size(173, 21);
            this.cboYear.TabIndex = 21;
            this.cboYear.Tag = "";
            // 
            // cboSchool
            // 
            this.cboSchool.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboSchool.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboSchool.FormattingEnabled = true;
            this.cboSchool.Location = new System.Drawing.Point(129, 111);
            this.cboSchool.Name = "cboSchool";
            this.cboSchool.Size = new System.Drawing.Size(173, 21);
            this.cboSchool.TabIndex = 25;
            this.cboSchool.Tag = "3";
            this.cboSchool.SelectedIndexChanged += new System.EventHandler(this.cboSchool_SelectedIndexChanged);
            // 
            // lblUID
            // 
            this.lblUID.Location = new System.Drawing.Point(611, 85);
            this.lblUID.Name = "lblUID";
            this.lblUID.Size = new System.Drawing.Size(101, 18);
            this.lblUID.TabIndex = 22;
            this.lblUID.Tag = "3";
            this.lblUID.Text = "UID :";
            this.lblUID.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblBirthplace
            // 
            this.lblBirthplace.Location = new System.Drawing.Point(611, 60);
            this.lblBirthplace.Name = "lblBirthplace";
            this.lblBirthplace.Size = new System.Drawing.Size(101, 18);
            this.lblBirthplace.TabIndex = 16;
            this.lblBirthplace.Tag = "";
            this.lblBirthplace.Text = "Birthplace  :";
            this.lblBirthplace.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblEngFather
            // 
            this.lblEngFather.Location = new System.Drawing.Point(611, 35);
            this.lblEngFather.Name = "lblEngFather";
            this.lblEngFather.Size = new System.Drawing.Size(101, 18);
            this.lblEngFather.TabIndex = 10;
            this.lblEngFather.Tag = "3";
            this.lblEngFather.Text = "Father Eng :";
            this.lblEngFather.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblFather
            // 
            this.lblFather.Location = new System.Drawing.Point(611, 10);
            this.lblFather.Name = "lblFather";
            this.lblFather.Size = new System.Drawing.Size(101, 18);
            this.lblFather.TabIndex = 4;
            this.lblFather.Tag = "";
            this.lblFather.Text = "Father :";
            this.lblFather.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblBirthdate
            // 
            this.lblBirthdate.Location = new System.Drawing.Point(307, 60);
            this.lblBirthdate.Name = "lblBirthdate";
            this.lblBirthdate.Size = new System.Drawing.Size(121, 18);
            this.lblBirthdate.TabIndex = 14;
            this.lblBirthdate.Tag = "";
            this.lblBirthdate.Text = "Birthdate  :";
            this.lblBirthdate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblEngName
            // 
            this.lblEngName.Location = new System.Drawing.Point(307, 35);
            this.lblEngName.Name = "lblEngName";
            this.lblEngName.Size = new System.Drawing.Size(121, 18);
            this.lblEngName.TabIndex = 8;
            this.lblEngName.Tag = "3";
            this.lblEngName.Text = "Name Eng :";
            this.lblEngName.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lbldepartment
            // 
            this.lbldepartment.Location = new System.Drawing.Point(304, 111);
            this.lbldepartment.Name = "lbldepartment";
            this.lbldepartment.Size = new System.Drawing.Size(124, 18);
            this.lbldepartment.TabIndex = 26;
            this.lbldepartment.Tag = "";
            this.lbldepartment.Text = "Department :";
            this.lbldepartment.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(307, 10);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(121, 18);
            this.lblName.TabIndex = 2;
            this.lblName.Tag = "";
            this.lblName.Text = "Name :";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblYear
            // 
            this.lblYear.Location = new System.Drawing.Point(307, 85);
            this.lblYear.Name = "lblYear";
            this.lblYear.Size = new System.Drawing.Size(121, 18);
            this.lblYear.TabIndex = 20;
            this.lblYear.Text = "Year :";
            this.lblYear.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblMother
            // 
            this.lblMother.Location = new System.Drawing.Point(-4, 85);
            this.lblMother.Name = "lblMother";
            this.lblMother.Size = new System.Drawing.Size(127, 18);
            this.lblMother.TabIndex = 18;
            this.lblMother.Tag = "";
            this.lblMother.Text = "Mother :";
            this.lblMother.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblEngSurname
            // 
            this.lblEngSurname.Location = new System.Drawing.Point(-4, 35);
            this.lblEngSurname.Name = "lblEngSurname";
            this.lblEngSurname.Size = new System.Drawing.Size(127, 18);
            this.lblEngSurname.TabIndex = 6;
            this.lblEngSurname.Tag = "3";
            this.lblEngSurname.Text = "Surname Eng :";
            this.lblEngSurname.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblSurname
            // 
            this.lblSurname.Location = new System.Drawing.Point(-4, 10);
            this.lblSurname.Name = "lblSurname";
            this.lblSurname.Size = new System.Drawing.Size(127, 18);
            this.lblSurname.TabIndex = 0;
            this.lblSurname.Tag = "";
            this.lblSurname.Text = "Surname :";
            this.lblSurname.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblGrNo
            // 
            this.lblGrNo.Location = new System.Drawing.Point(-4, 60);
            this.lblGrNo.Name = "lblGrNo";
            this.lblGrNo.Size = new System.Drawing.Size(127, 18);
            this.lblGrNo.TabIndex = 12;
            this.lblGrNo.Tag = "";
            this.lblGrNo.Text = "GRNo. :";
            this.lblGrNo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblSchool
            // 
            this.lblSchool.Location = new System.Drawing.Point(-4, 112);
            this.lblSchool.Name = "lblSchool";
            this.lblSchool.Size = new System.Drawing.Size(127, 18);
            this.lblSchool.TabIndex = 24;
            this.lblSchool.Tag = "";
            this.lblSchool.Text = "School :";
            this.lblSchool.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // DetailPanel
            // 
            this.DetailPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.DetailPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DetailPanel.Controls.Add(this.DetailGridView);
            this.DetailPanel.Location = new System.Drawing.Point(12, 188);
            this.DetailPanel.Name = "DetailPanel";
            this.DetailPanel.Size = new System.Drawing.Size(927, 272);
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
            this.DetailGridView.Size = new System.Drawing.Size(925, 270);
            this.DetailGridView.TabIndex = 0;
            this.DetailGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DetailGridView_CellDoubleClick);
            this.DetailGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DetailGridView_DataError);
            // 
            // GrSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(951, 474);
            this.ControlBox = false;
            this.Controls.Add(this.DetailPanel);
            this.Controls.Add(this.HeadingPanel);
            this.Name = "GrSearch";
            this.ShowIcon = false;
            this.Activated += new System.EventHandler(this.GrSearch_Activated);
            this.Load += new System.EventHandler(this.GrSearch_Load);
            this.HeadingPanel.ResumeLayout(false);
            this.HeadingPanel.PerformLayout();
            this.DetailPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel HeadingPanel;
        private System.Windows.Forms.Panel DetailPanel;
        private System.Windows.Forms.DataGridView DetailGridView;
        private System.Windows.Forms.Label lblYear;
        private System.Windows.Forms.Label lblSchool;
        private System.Windows.Forms.ComboBox cboYear;
        private System.Windows.Forms.ComboBox cboSchool;
        private System.Windows.Forms.Label lbldepartment;
        private System.Windows.Forms.ComboBox cboDepartment;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label lblSurname;
        private System.Windows.Forms.TextBox txtSurname;
        private System.Windows.Forms.Label lblGrNo;
        private System.Windows.Forms.TextBox txtGrNo;
        private System.Windows.Forms.CheckBox chkLeft;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.TextBox IdTextBox;
        private System.Windows.Forms.Label lblEngFather;
        private System.Windows.Forms.TextBox txtEngFather;
        private System.Windows.Forms.Label lblEngName;
        private System.Windows.Forms.TextBox txtEngName;
        private System.Windows.Forms.Label lblEngSurname;
        private System.Windows.Forms.TextBox txtEngSurname;
        private System.Windows.Forms.Label lblFather;
        private System.Windows.Forms.TextBox txtFather;
        private System.Windows.Forms.Label lblBirthplace;
        private System.Windows.Forms.TextBox txtBirthplace;
        private System.Windows.Forms.Label lblBirthdate;
        private System.Windows.Forms.Label lblMother;
        private System.Windows.Forms.TextBox txtMother;
        private System.Windows.Forms.MaskedTextBox txtBirthdate;
        private System.Windows.Forms.Label lblUID;
        private System.Windows.Forms.TextBox txtUID;
        private System.Windows.Forms.Label lblTotalCount;
    }
}
