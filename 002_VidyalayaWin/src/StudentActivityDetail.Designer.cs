namespace VidyalayaWin
{
    partial class StudentActivityDetail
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
            this.MainPanel = new System.Windows.Forms.Panel();
            this.lstActivity = new System.Windows.Forms.CheckedListBox();
            this.CmbStudent = new System.Windows.Forms.ComboBox();
            this.CmbStandard = new System.Windows.Forms.ComboBox();
            this.txtdetailsms = new System.Windows.Forms.RichTextBox();
            this.CmbDivision = new System.Windows.Forms.ComboBox();
            this.lblDivision = new System.Windows.Forms.Label();
            this.cmbactivity = new System.Windows.Forms.ComboBox();
            this.TxtRemark = new System.Windows.Forms.TextBox();
            this.TxtDate = new System.Windows.Forms.MaskedTextBox();
            this.txtdetail = new System.Windows.Forms.RichTextBox();
            this.IdTextBox = new System.Windows.Forms.TextBox();
            this.lblStandard = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblRemark = new System.Windows.Forms.Label();
            this.DetailLabel = new System.Windows.Forms.Label();
            this.LetterDateLabel = new System.Windows.Forms.Label();
            this.lblStudent = new System.Windows.Forms.Label();
            this.lblActivity = new System.Windows.Forms.Label();
            this.FindPanel = new System.Windows.Forms.Panel();
            this.txtsearchdateto = new System.Windows.Forms.MaskedTextBox();
            this.cmbsearchstandard = new System.Windows.Forms.ComboBox();
            this.lblQStandard = new System.Windows.Forms.Label();
            this.SearchButton = new System.Windows.Forms.Button();
            this.cmbsearchdivision = new System.Windows.Forms.ComboBox();
            this.CancelSearchButton = new System.Windows.Forms.Button();
            this.lblQDivision = new System.Windows.Forms.Label();
            this.OkSearchButton = new System.Windows.Forms.Button();
            this.cmbsearchactivity = new System.Windows.Forms.ComboBox();
            this.SearchLabel = new System.Windows.Forms.Label();
            this.cmbsearchstudent = new System.Windows.Forms.ComboBox();
            this.FindGridView = new System.Windows.Forms.DataGridView();
            this.txtsearchdatefrom = new System.Windows.Forms.MaskedTextBox();
            this.lblQActivity = new System.Windows.Forms.Label();
            this.lblQDate = new System.Windows.Forms.Label();
            this.lblQStudent = new System.Windows.Forms.Label();
            this.MainPanel.SuspendLayout();
            this.FindPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FindGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // MainPanel
            // 
            this.MainPanel.BackColor = System.Drawing.Color.White;
            this.MainPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MainPanel.Controls.Add(this.lstActivity);
            this.MainPanel.Controls.Add(this.CmbStudent);
            this.MainPanel.Controls.Add(this.CmbStandard);
            this.MainPanel.Controls.Add(this.txtdetailsms);
            this.MainPanel.Controls.Add(this.CmbDivision);
            this.MainPanel.Controls.Add(this.lblDivision);
            this.MainPanel.Controls.Add(this.cmbactivity);
            this.MainPanel.Controls.Add(this.TxtRemark);
            this.MainPanel.Controls.Add(this.TxtDate);
            this.MainPanel.Controls.Add(this.txtdetail);
            this.MainPanel.Controls.Add(this.IdTextBox);
            this.MainPanel.Controls.Add(this.lblStandard);
            this.MainPanel.Controls.Add(this.label2);
            this.MainPanel.Controls.Add(this.lblRemark);
            this.MainPanel.Controls.Add(this.DetailLabel);
            this.MainPanel.Controls.Add(this.LetterDateLabel);
            this.MainPanel.Controls.Add(this.lblStudent);
            this.MainPanel.Controls.Add(this.lblActivity);
            this.MainPanel.Location = new System.Drawing.Point(12, 2);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(673, 351);
            this.MainPanel.TabIndex = 0;
            // 
            // lstActivity
            // 
            this.lstActivity.FormattingEnabled = true;
            this.lstActivity.Location = new System.Drawing.Point(520, 7);
            this.lstActivity.Name = "lstActivity";
            this.lstActivity.Size = new System.Drawing.Size(145, 334);
            this.lstActivity.TabIndex = 17;
            this.lstActivity.Tag = "";
            // 
            // CmbStudent
            // 
            this.CmbStudent.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbStudent.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbStudent.FormattingEnabled = true;
            this.CmbStudent.Location = new System.Drawing.Point(133, 60);
            this.CmbStudent.Name = "CmbStudent";
            this.CmbStudent.Size = new System.Drawing.Size(381, 21);
            this.CmbStudent.TabIndex = 7;
            this.CmbStudent.Tag = "";
            // 
            // CmbStandard
            // 
            this.CmbStandard.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbStandard.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbStandard.FormattingEnabled = true;
            this.CmbStandard.Location = new System.Drawing.Point(132, 34);
            this.CmbStandard.Name = "CmbStandard";
            this.CmbStandard.Size = new System.Drawing.Size(151, 21);
            this.CmbStandard.TabIndex = 3;
            this.CmbStandard.Tag = "";
            this.CmbStandard.SelectedIndexChanged += new System.EventHandler(this.CmbStandard_SelectedIndexChanged);
            // 
            // txtdetailsms
            // 
            this.txtdetailsms.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtdetailsms.Location = new System.Drawing.Point(131, 216);
            this.txtdetailsms.Name = "txtdetailsms";
            this.txtdetailsms.Size = new System.Drawing.Size(382, 96);
            this.txtdetailsms.TabIndex = 14;
            this.txtdetailsms.Tag = "3";
            this.txtdetailsms.Text = "";
            // 
            // CmbDivision
            // 
            this.CmbDivision.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbDivision.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbDivision.FormattingEnabled = true;
            this.CmbDivision.Location = new System.Drawing.Point(361, 34);
            this.CmbDivision.Name = "CmbDivision";
            this.CmbDivision.Size = new System.Drawing.Size(152, 21);
            this.CmbDivision.TabIndex = 5;
            this.CmbDivision.Tag = "";
            this.CmbDivision.SelectedIndexChanged += new System.EventHandler(this.CmbDivision_SelectedIndexChanged);
            // 
            // lblDivision
            // 
            this.lblDivision.AutoSize = true;
            this.lblDivision.Location = new System.Drawing.Point(299, 39);
            this.lblDivision.Name = "lblDivision";
            this.lblDivision.Size = new System.Drawing.Size(50, 13);
            this.lblDivision.TabIndex = 4;
            this.lblDivision.Tag = "";
            this.lblDivision.Text = "Division :";
            // 
            // cmbactivity
            // 
            this.cmbactivity.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbactivity.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbactivity.FormattingEnabled = true;
            this.cmbactivity.Location = new System.Drawing.Point(133, 7);
            this.cmbactivity.Name = "cmbactivity";
            this.cmbactivity.Size = new System.Drawing.Size(381, 21);
            this.cmbactivity.TabIndex = 1;
            this.cmbactivity.Tag = "";
            // 
            // TxtRemark
            // 
            this.TxtRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtRemark.Location = new System.Drawing.Point(130, 318);
            this.TxtRemark.Name = "TxtRemark";
            this.TxtRemark.Size = new System.Drawing.Size(305, 20);
            this.TxtRemark.TabIndex = 16;
            this.TxtRemark.Tag = "";
            // 
            // TxtDate
            // 
            this.TxtDate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtDate.Location = new System.Drawing.Point(132, 88);
            this.TxtDate.Mask = "00/00/0000";
            this.TxtDate.Name = "TxtDate";
            this.TxtDate.Size = new System.Drawing.Size(151, 20);
            this.TxtDate.TabIndex = 9;
            this.TxtDate.Tag = "3";
            this.TxtDate.ValidatingType = typeof(System.DateTime);
            // 
            // txtdetail
            // 
            this.txtdetail.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtdetail.Location = new System.Drawing.Point(131, 114);
            this.txtdetail.Name = "txtdetail";
            this.txtdetail.Size = new System.Drawing.Size(382, 96);
            this.txtdetail.TabIndex = 11;
            this.txtdetail.Tag = "";
            this.txtdetail.Text = "";
            // 
            // IdTextBox
            // 
            this.IdTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.IdTextBox.Location = new System.Drawing.Point(48, 148);
            this.IdTextBox.Name = "IdTextBox";
            this.IdTextBox.Size = new System.Drawing.Size(73, 20);
            this.IdTextBox.TabIndex = 12;
            this.IdTextBox.Visible = false;
            this.IdTextBox.TextChanged += new System.EventHandler(this.IdTextBox_TextChanged);
            // 
            // lblStandard
            // 
            this.lblStandard.Location = new System.Drawing.Point(-1, 37);
            this.lblStandard.Name = "lblStandard";
            this.lblStandard.Size = new System.Drawing.Size(128, 18);
            this.lblStandard.TabIndex = 2;
            this.lblStandard.Tag = "";
            this.lblStandard.Text = "Standard :";
            this.lblStandard.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(-1, 219);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(128, 18);
            this.label2.TabIndex = 13;
            this.label2.Tag = "3";
            this.label2.Text = "Detail For SMS :";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblRemark
            // 
            this.lblRemark.Location = new System.Drawing.Point(-1, 322);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.Size = new System.Drawing.Size(128, 18);
            this.lblRemark.TabIndex = 15;
            this.lblRemark.Tag = "";
            this.lblRemark.Text = "Remark :";
            this.lblRemark.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // DetailLabel
            // 
            this.DetailLabel.Location = new System.Drawing.Point(-1, 117);
            this.DetailLabel.Name = "DetailLabel";
            this.DetailLabel.Size = new System.Drawing.Size(128, 18);
            this.DetailLabel.TabIndex = 10;
            this.DetailLabel.Tag = "";
            this.DetailLabel.Text = "Details :";
            this.DetailLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // LetterDateLabel
            // 
            this.LetterDateLabel.Location = new System.Drawing.Point(-1, 89);
            this.LetterDateLabel.Name = "LetterDateLabel";
            this.LetterDateLabel.Size = new System.Drawing.Size(128, 18);
            this.LetterDateLabel.TabIndex = 8;
            this.LetterDateLabel.Tag = "";
            this.LetterDateLabel.Text = "Date :";
            this.LetterDateLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblStudent
            // 
            this.lblStudent.Location = new System.Drawing.Point(-1, 62);
            this.lblStudent.Name = "lblStudent";
            this.lblStudent.Size = new System.Drawing.Size(128, 18);
            this.lblStudent.TabIndex = 6;
            this.lblStudent.Tag = "";
            this.lblStudent.Text = "Student :";
            this.lblStudent.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblActivity
            // 
            this.lblActivity.Location = new System.Drawing.Point(-1, 8);
            this.lblActivity.Name = "lblActivity";
            this.lblActivity.Size = new System.Drawing.Size(128, 18);
            this.lblActivity.TabIndex = 0;
            this.lblActivity.Tag = "";
            this.lblActivity.Text = "Activity :";
            this.lblActivity.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // FindPanel
            // 
            this.FindPanel.BackColor = System.Drawing.Color.White;
            this.FindPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FindPanel.Controls.Add(this.txtsearchdateto);
            this.FindPanel.Controls.Add(this.cmbsearchstandard);
            this.FindPanel.Controls.Add(this.lblQStandard);
            this.FindPanel.Controls.Add(this.SearchButton);
            this.FindPanel.Controls.Add(this.cmbsearchdivision);
            this.FindPanel.Controls.Add(this.CancelSearchButton);
            this.FindPanel.Controls.Add(this.lblQDivision);
            this.FindPanel.Controls.Add(this.OkSearchButton);
            this.FindPanel.Controls.Add(this.cmbsearchactivity);
            this.FindPanel.Controls.Add(this.SearchLabel);
            this.FindPanel.Controls.Add(this.cmbsearchstudent);
            this.FindPanel.Controls.Add(this.FindGridView);
            this.FindPanel.Controls.Add(this.txtsearchdatefrom);
            this.FindPanel.Controls.Add(this.lblQActivity);
            this.FindPanel.Controls.Add(this.lblQDate);
            this.FindPanel.Controls.Add(this.lblQStudent);
            this.FindPanel.Location = new System.Drawing.Point(12, 364);
            this.FindPanel.Name = "FindPanel";
            this.FindPanel.Size = new System.Drawing.Size(673, 355);
            this.FindPanel.TabIndex = 1;
            // 
            // txtsearchdateto
            // 
            this.txtsearchdateto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtsearchdateto.Location = new System.Drawing.Point(300, 93);
            this.txtsearchdateto.Mask = "00/00/0000";
            this.txtsearchdateto.Name = "txtsearchdateto";
            this.txtsearchdateto.Size = new System.Drawing.Size(151, 20);
            this.txtsearchdateto.TabIndex = 11;
            this.txtsearchdateto.Tag = "3";
            this.txtsearchdateto.ValidatingType = typeof(System.DateTime);
            // 
            // cmbsearchstandard
            // 
            this.cmbsearchstandard.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbsearchstandard.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbsearchstandard.FormattingEnabled = true;
            this.cmbsearchstandard.Location = new System.Drawing.Point(130, 41);
            this.cmbsearchstandard.Name = "cmbsearchstandard";
            this.cmbsearchstandard.Size = new System.Drawing.Size(151, 21);
            this.cmbsearchstandard.TabIndex = 4;
            this.cmbsearchstandard.Tag = "";
            this.cmbsearchstandard.SelectedIndexChanged += new System.EventHandler(this.cmbsearchstandard_SelectedIndexChanged);
            // 
            // lblQStandard
            // 
            this.lblQStandard.Location = new System.Drawing.Point(9, 42);
            this.lblQStandard.Name = "lblQStandard";
            this.lblQStandard.Size = new System.Drawing.Size(114, 18);
            this.lblQStandard.TabIndex = 3;
            this.lblQStandard.Tag = "";
            this.lblQStandard.Text = "Standard :";
            this.lblQStandard.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // SearchButton
            // 
            this.SearchButton.Location = new System.Drawing.Point(457, 90);
            this.SearchButton.Name = "SearchButton";
            this.SearchButton.Size = new System.Drawing.Size(75, 23);
            this.SearchButton.TabIndex = 12;
            this.SearchButton.Tag = "";
            this.SearchButton.Text = "Search";
            this.SearchButton.UseVisualStyleBackColor = true;
            this.SearchButton.Click += new System.EventHandler(this.SearchButton_Click);
            // 
            // cmbsearchdivision
            // 
            this.cmbsearchdivision.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbsearchdivision.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbsearchdivision.FormattingEnabled = true;
            this.cmbsearchdivision.Location = new System.Drawing.Point(359, 39);
            this.cmbsearchdivision.Name = "cmbsearchdivision";
            this.cmbsearchdivision.Size = new System.Drawing.Size(173, 21);
            this.cmbsearchdivision.TabIndex = 6;
            this.cmbsearchdivision.Tag = "";
            this.cmbsearchdivision.SelectedIndexChanged += new System.EventHandler(this.cmbsearchdivision_SelectedIndexChanged);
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
            // lblQDivision
            // 
            this.lblQDivision.AutoSize = true;
            this.lblQDivision.Location = new System.Drawing.Point(297, 44);
            this.lblQDivision.Name = "lblQDivision";
            this.lblQDivision.Size = new System.Drawing.Size(50, 13);
            this.lblQDivision.TabIndex = 5;
            this.lblQDivision.Tag = "";
            this.lblQDivision.Text = "Division :";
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
            // cmbsearchactivity
            // 
            this.cmbsearchactivity.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbsearchactivity.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbsearchactivity.FormattingEnabled = true;
            this.cmbsearchactivity.Location = new System.Drawing.Point(130, 12);
            this.cmbsearchactivity.Name = "cmbsearchactivity";
            this.cmbsearchactivity.Size = new System.Drawing.Size(403, 21);
            this.cmbsearchactivity.TabIndex = 2;
            this.cmbsearchactivity.Tag = "";
            // 
            // SearchLabel
            // 
            this.SearchLabel.AutoSize = true;
            this.SearchLabel.Location = new System.Drawing.Point(10, 0);
            this.SearchLabel.Name = "SearchLabel";
            this.SearchLabel.Size = new System.Drawing.Size(47, 13);
            this.SearchLabel.TabIndex = 0;
            this.SearchLabel.Tag = "";
            this.SearchLabel.Text = "Search :";
            // 
            // cmbsearchstudent
            // 
            this.cmbsearchstudent.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbsearchstudent.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbsearchstudent.FormattingEnabled = true;
            this.cmbsearchstudent.Location = new System.Drawing.Point(130, 66);
            this.cmbsearchstudent.Name = "cmbsearchstudent";
            this.cmbsearchstudent.Size = new System.Drawing.Size(402, 21);
            this.cmbsearchstudent.TabIndex = 9;
            this.cmbsearchstudent.Tag = "";
            // 
            // FindGridView
            // 
            this.FindGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FindGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.FindGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.FindGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.FindGridView.Location = new System.Drawing.Point(13, 123);
            this.FindGridView.Name = "FindGridView";
            this.FindGridView.Size = new System.Drawing.Size(645, 251);
            this.FindGridView.TabIndex = 13;
            this.FindGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.FindGridView_CellDoubleClick);
            // 
            // txtsearchdatefrom
            // 
            this.txtsearchdatefrom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtsearchdatefrom.Location = new System.Drawing.Point(130, 93);
            this.txtsearchdatefrom.Mask = "00/00/0000";
            this.txtsearchdatefrom.Name = "txtsearchdatefrom";
            this.txtsearchdatefrom.Size = new System.Drawing.Size(151, 20);
            this.txtsearchdatefrom.TabIndex = 10;
            this.txtsearchdatefrom.Tag = "3";
            this.txtsearchdatefrom.ValidatingType = typeof(System.DateTime);
            // 
            // lblQActivity
            // 
            this.lblQActivity.Location = new System.Drawing.Point(9, 13);
            this.lblQActivity.Name = "lblQActivity";
            this.lblQActivity.Size = new System.Drawing.Size(114, 18);
            this.lblQActivity.TabIndex = 1;
            this.lblQActivity.Tag = "";
            this.lblQActivity.Text = "Activity :";
            this.lblQActivity.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblQDate
            // 
            this.lblQDate.Location = new System.Drawing.Point(9, 94);
            this.lblQDate.Name = "lblQDate";
            this.lblQDate.Size = new System.Drawing.Size(114, 18);
            this.lblQDate.TabIndex = 8;
            this.lblQDate.Tag = "";
            this.lblQDate.Text = "Date :";
            this.lblQDate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblQStudent
            // 
            this.lblQStudent.Location = new System.Drawing.Point(9, 67);
            this.lblQStudent.Name = "lblQStudent";
            this.lblQStudent.Size = new System.Drawing.Size(114, 18);
            this.lblQStudent.TabIndex = 7;
            this.lblQStudent.Tag = "";
            this.lblQStudent.Text = "Student :";
            this.lblQStudent.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // StudentActivityDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(697, 559);
            this.ControlBox = false;
            this.Controls.Add(this.FindPanel);
            this.Controls.Add(this.MainPanel);
            this.Name = "StudentActivityDetail";
            this.Activated += new System.EventHandler(this.StudentActivityDetail_Activated);
            this.Load += new System.EventHandler(this.StudentActivityDetail_Load);
            this.MainPanel.ResumeLayout(false);
            this.MainPanel.PerformLayout();
            this.FindPanel.ResumeLayout(false);
            this.FindPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FindGridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel MainPanel;
        private System.Windows.Forms.Label lblActivity;
        private System.Windows.Forms.TextBox IdTextBox;
        private System.Windows.Forms.Panel FindPanel;
        private System.Windows.Forms.Button CancelSearchButton;
        private System.Windows.Forms.Button OkSearchButton;
        private System.Windows.Forms.Label SearchLabel;
        private System.Windows.Forms.DataGridView FindGridView;
        private System.Windows.Forms.Label lblStudent;
        private System.Windows.Forms.Label DetailLabel;
        private System.Windows.Forms.Label LetterDateLabel;
        private System.Windows.Forms.RichTextBox txtdetail;
        private System.Windows.Forms.TextBox TxtRemark;
        private System.Windows.Forms.Label lblRemark;
        private System.Windows.Forms.MaskedTextBox TxtDate;
        private System.Windows.Forms.Button SearchButton;
        private System.Windows.Forms.ComboBox CmbDivision;
        private System.Windows.Forms.Label lblDivision;
        private System.Windows.Forms.ComboBox cmbactivity;
        private System.Windows.Forms.RichTextBox txtdetailsms;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckedListBox lstActivity;
        private System.Windows.Forms.ComboBox CmbStandard;
        private System.Windows.Forms.Label lblStandard;
        private System.Windows.Forms.MaskedTextBox txtsearchdateto;
        private System.Windows.Forms.ComboBox cmbsearchstandard;
        private System.Windows.Forms.Label lblQStandard;
        private System.Windows.Forms.ComboBox cmbsearchdivision;
        private System.Windows.Forms.Label lblQDivision;
        private System.Windows.Forms.ComboBox cmbsearchactivity;
        private System.Windows.Forms.ComboBox cmbsearchstudent;
        private System.Windows.Forms.MaskedTextBox txtsearchdatefrom;
        private System.Windows.Forms.Label lblQActivity;
        private System.Windows.Forms.Label lblQDate;
        private System.Windows.Forms.Label lblQStudent;
        private System.Windows.Forms.ComboBox CmbStudent;

    }
}
