namespace VidyalayaWin
{
    partial class TrusteeMaster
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
            this.JoinDateMaskedTextBox = new System.Windows.Forms.MaskedTextBox();
            this.mobiletextbox = new System.Windows.Forms.TextBox();
            this.phonetextBox = new System.Windows.Forms.TextBox();
            this.DesignationComboBox = new System.Windows.Forms.ComboBox();
            this.TrustNameComboBox = new System.Windows.Forms.ComboBox();
            this.ActiveCheckBox = new System.Windows.Forms.CheckBox();
            this.MobileLabel = new System.Windows.Forms.Label();
            this.PhoneLabel = new System.Windows.Forms.Label();
            this.AddressTextBox2 = new System.Windows.Forms.TextBox();
            this.AddressLabel = new System.Windows.Forms.Label();
            this.AddressTextBox1 = new System.Windows.Forms.TextBox();
            this.IdTextBox = new System.Windows.Forms.TextBox();
            this.DesignationLabel = new System.Windows.Forms.Label();
            this.JoiningDateLabel = new System.Windows.Forms.Label();
            this.lblTrusteeName = new System.Windows.Forms.Label();
            this.TrustNameLabel = new System.Windows.Forms.Label();
            this.NameTextBox = new System.Windows.Forms.TextBox();
            this.FindPanel = new System.Windows.Forms.Panel();
            this.FindGridView = new System.Windows.Forms.DataGridView();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.SearchDonation2TextBox = new System.Windows.Forms.TextBox();
            this.SearchTrustComboBox = new System.Windows.Forms.ComboBox();
            this.CancelSearchButton = new System.Windows.Forms.Button();
            this.OkSearchButton = new System.Windows.Forms.Button();
            this.DescriptionSearchLable = new System.Windows.Forms.Label();
            this.TrustLabel = new System.Windows.Forms.Label();
            this.SearchLabel = new System.Windows.Forms.Label();
            this.SearchDonation1TextBox = new System.Windows.Forms.TextBox();
            this.SearchButton = new System.Windows.Forms.Button();
            this.MainPanel.SuspendLayout();
            this.FindPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FindGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // MainPanel
            // 
            this.MainPanel.BackColor = System.Drawing.Color.White;
            this.MainPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MainPanel.Controls.Add(this.JoinDateMaskedTextBox);
            this.MainPanel.Controls.Add(this.mobiletextbox);
            this.MainPanel.Controls.Add(this.phonetextBox);
            this.MainPanel.Controls.Add(this.DesignationComboBox);
            this.MainPanel.Controls.Add(this.TrustNameComboBox);
            this.MainPanel.Controls.Add(this.ActiveCheckBox);
            this.MainPanel.Controls.Add(this.MobileLabel);
            this.MainPanel.Controls.Add(this.PhoneLabel);
            this.MainPanel.Controls.Add(this.AddressTextBox2);
            this.MainPanel.Controls.Add(this.AddressLabel);
            this.MainPanel.Controls.Add(this.AddressTextBox1);
            this.MainPanel.Controls.Add(this.IdTextBox);
            this.MainPanel.Controls.Add(this.DesignationLabel);
            this.MainPanel.Controls.Add(this.JoiningDateLabel);
            this.MainPanel.Controls.Add(this.lblTrusteeName);
            this.MainPanel.Controls.Add(this.TrustNameLabel);
            this.MainPanel.Controls.Add(this.NameTextBox);
            this.MainPanel.Location = new System.Drawing.Point(12, 2);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(465, 301);
            this.MainPanel.TabIndex = 0;
            // 
            // JoinDateMaskedTextBox
            // 
            this.JoinDateMaskedTextBox.Location = new System.Drawing.Point(138, 89);
            this.JoinDateMaskedTextBox.Mask = "00/00/0000";
            this.JoinDateMaskedTextBox.Name = "JoinDateMaskedTextBox";
            this.JoinDateMaskedTextBox.Size = new System.Drawing.Size(306, 20);
            this.JoinDateMaskedTextBox.TabIndex = 6;
            this.JoinDateMaskedTextBox.Tag = "3";
            this.JoinDateMaskedTextBox.ValidatingType = typeof(System.DateTime);
            // 
            // mobiletextbox
            // 
            this.mobiletextbox.Location = new System.Drawing.Point(138, 220);
            this.mobiletextbox.MaxLength = 10;
            this.mobiletextbox.Name = "mobiletextbox";
            this.mobiletextbox.Size = new System.Drawing.Size(306, 20);
            this.mobiletextbox.TabIndex = 15;
            this.mobiletextbox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.mobiletextbox_KeyPress);
            // 
            // phonetextBox
            // 
            this.phonetextBox.Location = new System.Drawing.Point(138, 194);
            this.phonetextBox.MaxLength = 50;
            this.phonetextBox.Name = "phonetextBox";
            this.phonetextBox.Size = new System.Drawing.Size(306, 20);
            this.phonetextBox.TabIndex = 13;
            this.phonetextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.phonetextBox_KeyPress);
            // 
            // DesignationComboBox
            // 
            this.DesignationComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.DesignationComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.DesignationComboBox.BackColor = System.Drawing.Color.White;
            this.DesignationComboBox.FormattingEnabled = true;
            this.DesignationComboBox.Location = new System.Drawing.Point(138, 115);
            this.DesignationComboBox.Name = "DesignationComboBox";
            this.DesignationComboBox.Size = new System.Drawing.Size(306, 21);
            this.DesignationComboBox.TabIndex = 8;
            // 
            // TrustNameComboBox
            // 
            this.TrustNameComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.TrustNameComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.TrustNameComboBox.FormattingEnabled = true;
            this.TrustNameComboBox.Location = new System.Drawing.Point(138, 38);
            this.TrustNameComboBox.Name = "TrustNameComboBox";
            this.TrustNameComboBox.Size = new System.Drawing.Size(306, 21);
            this.TrustNameComboBox.TabIndex = 2;
            // 
            // ActiveCheckBox
            // 
            this.ActiveCheckBox.AutoSize = true;
            this.ActiveCheckBox.Location = new System.Drawing.Point(138, 248);
            this.ActiveCheckBox.Name = "ActiveCheckBox";
            this.ActiveCheckBox.Size = new System.Drawing.Size(56, 17);
            this.ActiveCheckBox.TabIndex = 16;
            this.ActiveCheckBox.Tag = "";
            this.ActiveCheckBox.Text = "Active";
            this.ActiveCheckBox.UseVisualStyleBackColor = true;
            // 
            // MobileLabel
            // 
            this.MobileLabel.Location = new System.Drawing.Point(4, 221);
            this.MobileLabel.Name = "MobileLabel";
            this.MobileLabel.Size = new System.Drawing.Size(128, 18);
            this.MobileLabel.TabIndex = 14;
            this.MobileLabel.Tag = "";
            this.MobileLabel.Text = "Mobile :";
            this.MobileLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // PhoneLabel
            // 
            this.PhoneLabel.Location = new System.Drawing.Point(4, 195);
            this.PhoneLabel.Name = "PhoneLabel";
            this.PhoneLabel.Size = new System.Drawing.Size(128, 18);
            this.PhoneLabel.TabIndex = 12;
            this.PhoneLabel.Tag = "";
            this.PhoneLabel.Text = "Phone :";
            this.PhoneLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // AddressTextBox2
            // 
            this.AddressTextBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.AddressTextBox2.Location = new System.Drawing.Point(138, 168);
            this.AddressTextBox2.Name = "AddressTextBox2";
            this.AddressTextBox2.Size = new System.Drawing.Size(306, 20);
            this.AddressTextBox2.TabIndex = 11;
            // 
            // AddressLabel
            // 
            this.AddressLabel.Location = new System.Drawing.Point(4, 143);
            this.AddressLabel.Name = "AddressLabel";
            this.AddressLabel.Size = new System.Drawing.Size(128, 18);
            this.AddressLabel.TabIndex = 9;
            this.AddressLabel.Tag = "";
            this.AddressLabel.Text = "Address :";
            this.AddressLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // AddressTextBox1
            // 
            this.AddressTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.AddressTextBox1.Location = new System.Drawing.Point(138, 142);
            this.AddressTextBox1.Name = "AddressTextBox1";
            this.AddressTextBox1.Size = new System.Drawing.Size(306, 20);
            this.AddressTextBox1.TabIndex = 10;
            // 
            // IdTextBox
            // 
            this.IdTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.IdTextBox.Location = new System.Drawing.Point(138, 12);
            this.IdTextBox.Name = "IdTextBox";
            this.IdTextBox.Size = new System.Drawing.Size(209, 20);
            this.IdTextBox.TabIndex = 0;
            this.IdTextBox.Visible = false;
            // 
            // DesignationLabel
            // 
            this.DesignationLabel.Location = new System.Drawing.Point(4, 116);
            this.DesignationLabel.Name = "DesignationLabel";
            this.DesignationLabel.Size = new System.Drawing.Size(128, 18);
            this.DesignationLabel.TabIndex = 7;
            this.DesignationLabel.Tag = "";
            this.DesignationLabel.Text = "Designation :";
            this.DesignationLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.DesignationLabel.Click += new System.EventHandler(this.DesignationLabel_Click);
            // 
            // JoiningDateLabel
            // 
            this.JoiningDateLabel.Location = new System.Drawing.Point(4, 90);
            this.JoiningDateLabel.Name = "JoiningDateLabel";
            this.JoiningDateLabel.Size = new System.Drawing.Size(128, 18);
            this.JoiningDateLabel.TabIndex = 5;
            this.JoiningDateLabel.Tag = "";
            this.JoiningDateLabel.Text = "Joining Date :";
            this.JoiningDateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTrusteeName
            // 
            this.lblTrusteeName.Location = new System.Drawing.Point(4, 64);
            this.lblTrusteeName.Name = "lblTrusteeName";
            this.lblTrusteeName.Size = new System.Drawing.Size(128, 18);
            this.lblTrusteeName.TabIndex = 3;
            this.lblTrusteeName.Tag = "";
            this.lblTrusteeName.Text = "Name :";
            this.lblTrusteeName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TrustNameLabel
            // 
            this.TrustNameLabel.Location = new System.Drawing.Point(4, 39);
            this.TrustNameLabel.Name = "TrustNameLabel";
            this.TrustNameLabel.Size = new System.Drawing.Size(128, 18);
            this.TrustNameLabel.TabIndex = 1;
            this.TrustNameLabel.Tag = "";
            this.TrustNameLabel.Text = "Trust Name :";
            this.TrustNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // NameTextBox
            // 
            this.NameTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NameTextBox.Location = new System.Drawing.Point(138, 63);
            this.NameTextBox.Name = "NameTextBox";
            this.NameTextBox.Size = new System.Drawing.Size(306, 20);
            this.NameTextBox.TabIndex = 4;
            // 
            // FindPanel
            // 
            this.FindPanel.BackColor = System.Drawing.Color.White;
            this.FindPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FindPanel.Controls.Add(this.FindGridView);
            this.FindPanel.Controls.Add(this.label2);
            this.FindPanel.Controls.Add(this.label1);
            this.FindPanel.Controls.Add(this.SearchDonation2TextBox);
            this.FindPanel.Controls.Add(this.SearchTrustComboBox);
            this.FindPanel.Controls.Add(this.CancelSearchButton);
            this.FindPanel.Controls.Add(this.OkSearchButton);
            this.FindPanel.Controls.Add(this.DescriptionSearchLable);
            this.FindPanel.Controls.Add(this.TrustLabel);
            this.FindPanel.Controls.Add(this.SearchLabel);
            this.FindPanel.Controls.Add(this.SearchDonation1TextBox);
            this.FindPanel.Controls.Add(this.SearchButton);
            this.FindPanel.Location = new System.Drawing.Point(12, 329);
            this.FindPanel.Name = "FindPanel";
            this.FindPanel.Size = new System.Drawing.Size(641, 434);
            this.FindPanel.TabIndex = 1;
            // 
            // FindGridView
            // 
            this.FindGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FindGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.FindGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.FindGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.FindGridView.Location = new System.Drawing.Point(13, 83);
            this.FindGridView.Name = "FindGridView";
            this.FindGridView.Size = new System.Drawing.Size(613, 311);
            this.FindGridView.TabIndex = 9;
            this.FindGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.FindGridView_CellDoubleClick);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(96, 59);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(19, 13);
            this.label2.TabIndex = 4;
            this.label2.Tag = "3";
            this.label2.Text = ">=";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(228, 59);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(19, 13);
            this.label1.TabIndex = 6;
            this.label1.Tag = "3";
            this.label1.Text = "<=";
            // 
            // SearchDonation2TextBox
            // 
            this.SearchDonation2TextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SearchDonation2TextBox.Location = new System.Drawing.Point(258, 55);
            this.SearchDonation2TextBox.Name = "SearchDonation2TextBox";
            this.SearchDonation2TextBox.Size = new System.Drawing.Size(101, 20);
            this.SearchDonation2TextBox.TabIndex = 7;
            // 
            // SearchTrustComboBox
            // 
            this.SearchTrustComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.SearchTrustComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.SearchTrustComboBox.FormattingEnabled = true;
            this.SearchTrustComboBox.Location = new System.Drawing.Point(90, 26);
            this.SearchTrustComboBox.Name = "SearchTrustComboBox";
            this.SearchTrustComboBox.Size = new System.Drawing.Size(269, 21);
            this.SearchTrustComboBox.TabIndex = 2;
            // 
            // CancelSearchButton
            // 
            this.CancelSearchButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CancelSearchButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelSearchButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CancelSearchButton.Location = new System.Drawing.Point(312, 400);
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
            this.OkSearchButton.Location = new System.Drawing.Point(228, 400);
            this.OkSearchButton.Name = "OkSearchButton";
            this.OkSearchButton.Size = new System.Drawing.Size(69, 25);
            this.OkSearchButton.TabIndex = 7;
            this.OkSearchButton.Tag = "";
            this.OkSearchButton.Text = "Ok";
            this.OkSearchButton.UseVisualStyleBackColor = true;
            this.OkSearchButton.Click += new System.EventHandler(this.OkSearchButton_Click);
            // 
            // DescriptionSearchLable
            // 
            this.DescriptionSearchLable.Location = new System.Drawing.Point(1, 59);
            this.DescriptionSearchLable.Name = "DescriptionSearchLable";
            this.DescriptionSearchLable.Size = new System.Drawing.Size(82, 13);
            this.DescriptionSearchLable.TabIndex = 3;
            this.DescriptionSearchLable.Tag = "";
            this.DescriptionSearchLable.Text = "Donation :";
            this.DescriptionSearchLable.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TrustLabel
            // 
            this.TrustLabel.Location = new System.Drawing.Point(4, 28);
            this.TrustLabel.Name = "TrustLabel";
            this.TrustLabel.Size = new System.Drawing.Size(79, 16);
            this.TrustLabel.TabIndex = 1;
            this.TrustLabel.Tag = "";
            this.TrustLabel.Text = "Trust :";
            this.TrustLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // SearchLabel
            // 
            this.SearchLabel.AutoSize = true;
            this.SearchLabel.Location = new System.Drawing.Point(0, 4);
            this.SearchLabel.Name = "SearchLabel";
            this.SearchLabel.Size = new System.Drawing.Size(47, 13);
            this.SearchLabel.TabIndex = 0;
            this.SearchLabel.Tag = "";
            this.SearchLabel.Text = "Search :";
            // 
            // SearchDonation1TextBox
            // 
            this.SearchDonation1TextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SearchDonation1TextBox.Location = new System.Drawing.Point(121, 55);
            this.SearchDonation1TextBox.Name = "SearchDonation1TextBox";
            this.SearchDonation1TextBox.Size = new System.Drawing.Size(101, 20);
            this.SearchDonation1TextBox.TabIndex = 5;
            // 
            // SearchButton
            // 
            this.SearchButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SearchButton.Location = new System.Drawing.Point(381, 24);
            this.SearchButton.Name = "SearchButton";
            this.SearchButton.Size = new System.Drawing.Size(69, 25);
            this.SearchButton.TabIndex = 8;
            this.SearchButton.Tag = "";
            this.SearchButton.Text = "Search";
            this.SearchButton.UseVisualStyleBackColor = true;
            this.SearchButton.Click += new System.EventHandler(this.SearchButton_Click);
            // 
            // TrusteeMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(665, 772);
            this.ControlBox = false;
            this.Controls.Add(this.FindPanel);
            this.Controls.Add(this.MainPanel);
            this.Name = "TrusteeMaster";
            this.Activated += new System.EventHandler(this.TrusteeMaster_Activated);
            this.Load += new System.EventHandler(this.TrusteeMaster_Load);
            this.MainPanel.ResumeLayout(false);
            this.MainPanel.PerformLayout();
            this.FindPanel.ResumeLayout(false);
            this.FindPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FindGridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel MainPanel;
        private System.Windows.Forms.Label DesignationLabel;
        private System.Windows.Forms.Label JoiningDateLabel;
        private System.Windows.Forms.Label lblTrusteeName;
        private System.Windows.Forms.Label TrustNameLabel;
        private System.Windows.Forms.TextBox NameTextBox;
        private System.Windows.Forms.TextBox IdTextBox;
        private System.Windows.Forms.Panel FindPanel;
        private System.Windows.Forms.Button CancelSearchButton;
        private System.Windows.Forms.Button OkSearchButton;
        private System.Windows.Forms.Label TrustLabel;
        private System.Windows.Forms.Label SearchLabel;
        private System.Windows.Forms.Button SearchButton;
        private System.Windows.Forms.DataGridView FindGridView;
        private System.Windows.Forms.CheckBox ActiveCheckBox;
        private System.Windows.Forms.Label MobileLabel;
        private System.Windows.Forms.Label PhoneLabel;
        private System.Windows.Forms.TextBox AddressTextBox2;
        private System.Windows.Forms.Label AddressLabel;
        private System.Windows.Forms.TextBox AddressTextBox1;
        private System.Windows.Forms.ComboBox TrustNameComboBox;
        private System.Windows.Forms.ComboBox DesignationComboBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox SearchDonation2TextBox;
        private System.Windows.Forms.ComboBox SearchTrustComboBox;
        private System.Windows.Forms.Label DescriptionSearchLable;
        private System.Windows.Forms.TextBox SearchDonation1TextBox;
        private System.Windows.Forms.TextBox phonetextBox;
        private System.Windows.Forms.TextBox mobiletextbox;
        private System.Windows.Forms.MaskedTextBox JoinDateMaskedTextBox;
    }
}
