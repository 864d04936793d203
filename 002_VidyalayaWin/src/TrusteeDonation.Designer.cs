namespace VidyalayaWin
{
    partial class TrusteeDonation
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.MainPanel = new System.Windows.Forms.Panel();
            this.TrusteeNameComboBox = new System.Windows.Forms.ComboBox();
            this.TrusteeNamelabel = new System.Windows.Forms.Label();
            this.lblRemark = new System.Windows.Forms.Label();
            this.RemarkTextBox = new System.Windows.Forms.TextBox();
            this.webaddresslabel = new System.Windows.Forms.Label();
            this.DonationAmountTextBox = new System.Windows.Forms.TextBox();
            this.Nolabel = new System.Windows.Forms.Label();
            this.DonationDateMaskedTextBox = new System.Windows.Forms.MaskedTextBox();
            this.TrustComboBox = new System.Windows.Forms.ComboBox();
            this.ActiveCheckBox = new System.Windows.Forms.CheckBox();
            this.IdTextBox = new System.Windows.Forms.TextBox();
            this.JoiningDateLabel = new System.Windows.Forms.Label();
            this.TrustLabel = new System.Windows.Forms.Label();
            this.NoTextBox = new System.Windows.Forms.TextBox();
            this.FindPanel = new System.Windows.Forms.Panel();
            this.FindGridView = new System.Windows.Forms.DataGridView();
            this.SearchAmountToTextBox = new System.Windows.Forms.TextBox();
            this.SearchAmountLabel = new System.Windows.Forms.Label();
            this.SearchDateToMaskedTextBox = new System.Windows.Forms.MaskedTextBox();
            this.SearchAmountFromTextBox = new System.Windows.Forms.TextBox();
            this.SearchDateFromMaskedTextBox = new System.Windows.Forms.MaskedTextBox();
            this.DateFromLabel = new System.Windows.Forms.Label();
            this.SearchTrusteeNameComboBox = new System.Windows.Forms.ComboBox();
            this.SearchTrusteeNameLabel = new System.Windows.Forms.Label();
            this.SearchTrustComboBox = new System.Windows.Forms.ComboBox();
            this.SearchTrustLabel = new System.Windows.Forms.Label();
            this.CancelSearchButton = new System.Windows.Forms.Button();
            this.OkSearchButton = new System.Windows.Forms.Button();
            this.SearchLabel = new System.Windows.Forms.Label();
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
            this.MainPanel.Controls.Add(this.TrusteeNameComboBox);
            this.MainPanel.Controls.Add(this.TrusteeNamelabel);
            this.MainPanel.Controls.Add(this.lblRemark);
            this.MainPanel.Controls.Add(this.RemarkTextBox);
            this.MainPanel.Controls.Add(this.webaddresslabel);
            this.MainPanel.Controls.Add(this.DonationAmountTextBox);
            this.MainPanel.Controls.Add(this.Nolabel);
            this.MainPanel.Controls.Add(this.DonationDateMaskedTextBox);
            this.MainPanel.Controls.Add(this.TrustComboBox);
            this.MainPanel.Controls.Add(this.ActiveCheckBox);
            this.MainPanel.Controls.Add(this.IdTextBox);
            this.MainPanel.Controls.Add(this.JoiningDateLabel);
            this.MainPanel.Controls.Add(this.TrustLabel);
            this.MainPanel.Controls.Add(this.NoTextBox);
            this.MainPanel.Location = new System.Drawing.Point(12, 2);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(585, 226);
            this.MainPanel.TabIndex = 0;
            // 
            // TrusteeNameComboBox
            // 
            this.TrusteeNameComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.TrusteeNameComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.TrusteeNameComboBox.FormattingEnabled = true;
            this.TrusteeNameComboBox.Location = new System.Drawing.Point(165, 114);
            this.TrusteeNameComboBox.Name = "TrusteeNameComboBox";
            this.TrusteeNameComboBox.Size = new System.Drawing.Size(306, 21);
            this.TrusteeNameComboBox.TabIndex = 9;
            // 
            // TrusteeNamelabel
            // 
            this.TrusteeNamelabel.Location = new System.Drawing.Point(6, 115);
            this.TrusteeNamelabel.Name = "TrusteeNamelabel";
            this.TrusteeNamelabel.Size = new System.Drawing.Size(149, 18);
            this.TrusteeNamelabel.TabIndex = 8;
            this.TrusteeNamelabel.Tag = "";
            this.TrusteeNamelabel.Text = "TrusteeName :";
            this.TrusteeNamelabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblRemark
            // 
            this.lblRemark.Location = new System.Drawing.Point(6, 169);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.Size = new System.Drawing.Size(149, 18);
            this.lblRemark.TabIndex = 12;
            this.lblRemark.Tag = "";
            this.lblRemark.Text = "Remarks :";
            this.lblRemark.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // RemarkTextBox
            // 
            this.RemarkTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RemarkTextBox.Location = new System.Drawing.Point(165, 168);
            this.RemarkTextBox.Name = "RemarkTextBox";
            this.RemarkTextBox.Size = new System.Drawing.Size(306, 20);
            this.RemarkTextBox.TabIndex = 13;
            // 
            // webaddresslabel
            // 
            this.webaddresslabel.Location = new System.Drawing.Point(6, 142);
            this.webaddresslabel.Name = "webaddresslabel";
            this.webaddresslabel.Size = new System.Drawing.Size(149, 18);
            this.webaddresslabel.TabIndex = 10;
            this.webaddresslabel.Tag = "";
            this.webaddresslabel.Text = "DonationAmount :";
            this.webaddresslabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // DonationAmountTextBox
            // 
            this.DonationAmountTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DonationAmountTextBox.Location = new System.Drawing.Point(165, 141);
            this.DonationAmountTextBox.Name = "DonationAmountTextBox";
            this.DonationAmountTextBox.Size = new System.Drawing.Size(306, 20);
            this.DonationAmountTextBox.TabIndex = 11;
            // 
            // Nolabel
            // 
            this.Nolabel.Location = new System.Drawing.Point(6, 63);
            this.Nolabel.Name = "Nolabel";
            this.Nolabel.Size = new System.Drawing.Size(149, 18);
            this.Nolabel.TabIndex = 4;
            this.Nolabel.Tag = "";
            this.Nolabel.Text = "No :";
            this.Nolabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // DonationDateMaskedTextBox
            // 
            this.DonationDateMaskedTextBox.Location = new System.Drawing.Point(165, 88);
            this.DonationDateMaskedTextBox.Mask = "00/00/0000";
            this.DonationDateMaskedTextBox.Name = "DonationDateMaskedTextBox";
            this.DonationDateMaskedTextBox.Size = new System.Drawing.Size(306, 20);
            this.DonationDateMaskedTextBox.TabIndex = 7;
            this.DonationDateMaskedTextBox.Tag = "3";
            this.DonationDateMaskedTextBox.ValidatingType = typeof(System.DateTime);
            // 
            // TrustComboBox
            // 
            this.TrustComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.TrustComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.TrustComboBox.FormattingEnabled = true;
            this.TrustComboBox.Location = new System.Drawing.Point(165, 36);
            this.TrustComboBox.Name = "TrustComboBox";
            this.TrustComboBox.Size = new System.Drawing.Size(306, 21);
            this.TrustComboBox.TabIndex = 3;
            this.TrustComboBox.SelectedIndexChanged += new System.EventHandler(this.TrustComboBox_SelectedIndexChanged);
            // 
            // ActiveCheckBox
            // 
            this.ActiveCheckBox.AutoSize = true;
            this.ActiveCheckBox.Location = new System.Drawing.Point(388, 11);
            this.ActiveCheckBox.Name = "ActiveCheckBox";
            this.ActiveCheckBox.Size = new System.Drawing.Size(56, 17);
            this.ActiveCheckBox.TabIndex = 1;
            this.ActiveCheckBox.Tag = "3";
            this.ActiveCheckBox.Text = "Active";
            this.ActiveCheckBox.UseVisualStyleBackColor = true;
            this.ActiveCheckBox.Visible = false;
            // 
            // IdTextBox
            // 
            this.IdTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.IdTextBox.Location = new System.Drawing.Point(165, 9);
            this.IdTextBox.Name = "IdTextBox";
            this.IdTextBox.Size = new System.Drawing.Size(209, 20);
            this.IdTextBox.TabIndex = 0;
            this.IdTextBox.Visible = false;
            // 
            // JoiningDateLabel
            // 
            this.JoiningDateLabel.Location = new System.Drawing.Point(6, 89);
            this.JoiningDateLabel.Name = "JoiningDateLabel";
            this.JoiningDateLabel.Size = new System.Drawing.Size(149, 18);
            this.JoiningDateLabel.TabIndex = 6;
            this.JoiningDateLabel.Tag = "";
            this.JoiningDateLabel.Text = "DonationDate :";
            this.JoiningDateLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // TrustLabel
            // 
            this.TrustLabel.Location = new System.Drawing.Point(6, 37);
            this.TrustLabel.Name = "TrustLabel";
            this.TrustLabel.Size = new System.Drawing.Size(149, 18);
            this.TrustLabel.TabIndex = 2;
            this.TrustLabel.Tag = "";
            this.TrustLabel.Text = "Trust :";
            this.TrustLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // NoTextBox
            // 
            this.NoTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NoTextBox.Location = new System.Drawing.Point(165, 62);
            this.NoTextBox.Name = "NoTextBox";
            this.NoTextBox.Size = new System.Drawing.Size(306, 20);
            this.NoTextBox.TabIndex = 5;
            // 
            // FindPanel
            // 
            this.FindPanel.BackColor = System.Drawing.Color.White;
            this.FindPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FindPanel.Controls.Add(this.FindGridView);
            this.FindPanel.Controls.Add(this.SearchAmountToTextBox);
            this.FindPanel.Controls.Add(this.SearchAmountLabel);
            this.FindPanel.Controls.Add(this.SearchDateToMaskedTextBox);
            this.FindPanel.Controls.Add(this.SearchAmountFromTextBox);
            this.FindPanel.Controls.Add(this.SearchDateFromMaskedTextBox);
            this.FindPanel.Controls.Add(this.DateFromLabel);
            this.FindPanel.Controls.Add(this.SearchTrusteeNameComboBox);
            this.FindPanel.Controls.Add(this.SearchTrusteeNameLabel);
            this.FindPanel.Controls.Add(this.SearchTrustComboBox);
            this.FindPanel.Controls.Add(this.SearchTrustLabel);
            this.FindPanel.Controls.Add(this.CancelSearchButton);
            this.FindPanel.Controls.Add(this.OkSearchButton);
            this.FindPanel.Controls.Add(this.SearchLabel);
            this.FindPanel.Controls.Add(this.SearchButton);
            this.FindPanel.Location = new System.Drawing.Point(12, 234);
            this.FindPanel.Name = "FindPanel";
            this.FindPanel.Size = new System.Drawing.Size(585, 504);
            this.FindPanel.TabIndex = 1;
            // 
            // FindGridView
            // 
            this.FindGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FindGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.FindGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.FindGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.FindGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.FindGridView.DefaultCellStyle = dataGridViewCellStyle2;
            this.FindGridView.Location = new System.Drawing.Point(13, 155);
            this.FindGridView.Name = "FindGridView";
            this.FindGridView.Size = new System.Drawing.Size(557, 347);
            this.FindGridView.TabIndex = 12;
            this.FindGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.FindGridView_CellDoubleClick);
            // 
            // SearchAmountToTextBox
            // 
            this.SearchAmountToTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SearchAmountToTextBox.Location = new System.Drawing.Point(330, 108);
            this.SearchAmountToTextBox.Name = "SearchAmountToTextBox";
            this.SearchAmountToTextBox.Size = new System.Drawing.Size(141, 20);
            this.SearchAmountToTextBox.TabIndex = 11;
            // 
            // SearchAmountLabel
            // 
            this.SearchAmountLabel.Location = new System.Drawing.Point(10, 109);
            this.SearchAmountLabel.Name = "SearchAmountLabel";
            this.SearchAmountLabel.Size = new System.Drawing.Size(146, 18);
            this.SearchAmountLabel.TabIndex = 9;
            this.SearchAmountLabel.Tag = "";
            this.SearchAmountLabel.Text = "Amount :";
            this.SearchAmountLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // SearchDateToMaskedTextBox
            // 
            this.SearchDateToMaskedTextBox.Location = new System.Drawing.Point(330, 80);
            this.SearchDateToMaskedTextBox.Mask = "00/00/0000";
            this.SearchDateToMaskedTextBox.Name = "SearchDateToMaskedTextBox";
            this.SearchDateToMaskedTextBox.Size = new System.Drawing.Size(141, 20);
            this.SearchDateToMaskedTextBox.TabIndex = 8;
            this.SearchDateToMaskedTextBox.Tag = "3";
            this.SearchDateToMaskedTextBox.ValidatingType = typeof(System.DateTime);
            // 
            // SearchAmountFromTextBox
            // 
            this.SearchAmountFromTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SearchAmountFromTextBox.Location = new System.Drawing.Point(165, 108);
            this.SearchAmountFromTextBox.Name = "SearchAmountFromTextBox";
            this.SearchAmountFromTextBox.Size = new System.Drawing.Size(117, 20);
            this.SearchAmountFromTextBox.TabIndex = 10;
            // 
            // SearchDateFromMaskedTextBox
            // 
            this.SearchDateFromMaskedTextBox.Location = new System.Drawing.Point(165, 80);
            this.SearchDateFromMaskedTextBox.Mask = "00/00/0000";
            this.SearchDateFromMaskedTextBox.Name = "SearchDateFromMaskedTextBox";
            this.SearchDateFromMaskedTextBox.Size = new System.Drawing.Size(117, 20);
            this.SearchDateFromMaskedTextBox.TabIndex = 7;
            this.SearchDateFromMaskedTextBox.Tag = "3";
            this.SearchDateFromMaskedTextBox.ValidatingType = typeof(System.DateTime);
            // 
            // DateFromLabel
            // 
            this.DateFromLabel.Location = new System.Drawing.Point(10, 81);
            this.DateFromLabel.Name = "DateFromLabel";
            this.DateFromLabel.Size = new System.Drawing.Size(146, 18);
            this.DateFromLabel.TabIndex = 6;
            this.DateFromLabel.Tag = "";
            this.DateFromLabel.Text = "Date :";
            this.DateFromLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // SearchTrusteeNameComboBox
            // 
            this.SearchTrusteeNameComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.SearchTrusteeNameComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.SearchTrusteeNameComboBox.FormattingEnabled = true;
            this.SearchTrusteeNameComboBox.Location = new System.Drawing.Point(165, 53);
            this.SearchTrusteeNameComboBox.Name = "SearchTrusteeNameComboBox";
            this.SearchTrusteeNameComboBox.Size = new System.Drawing.Size(306, 21);
            this.SearchTrusteeNameComboBox.TabIndex = 5;
            // 
            // SearchTrusteeNameLabel
            // 
            this.SearchTrusteeNameLabel.Location = new System.Drawing.Point(10, 54);
            this.SearchTrusteeNameLabel.Name = "SearchTrusteeNameLabel";
            this.SearchTrusteeNameLabel.Size = new System.Drawing.Size(146, 18);
            this.SearchTrusteeNameLabel.TabIndex = 4;
            this.SearchTrusteeNameLabel.Tag = "";
            this.SearchTrusteeNameLabel.Text = "TrusteeName :";
            this.SearchTrusteeNameLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // SearchTrustComboBox
            // 
            this.SearchTrustComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.SearchTrustComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.SearchTrustComboBox.FormattingEnabled = true;
            this.SearchTrustComboBox.Location = new System.Drawing.Point(165, 25);
            this.SearchTrustComboBox.Name = "SearchTrustComboBox";
            this.SearchTrustComboBox.Size = new System.Drawing.Size(306, 21);
            this.SearchTrustComboBox.TabIndex = 2;
            this.SearchTrustComboBox.SelectedIndexChanged += new System.EventHandler(this.SearchTrustComboBox_SelectedIndexChanged);
            // 
            // SearchTrustLabel
            // 
            this.SearchTrustLabel.Location = new System.Drawing.Point(10, 26);
            this.SearchTrustLabel.Name = "SearchTrustLabel";
            this.SearchTrustLabel.Size = new System.Drawing.Size(146, 18);
            this.SearchTrustLabel.TabIndex = 1;
            this.SearchTrustLabel.Tag = "";
            this.SearchTrustLabel.Text = "Trust :";
            this.SearchTrustLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // CancelSearchButton
            // 
            this.CancelSearchButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CancelSearchButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelSearchButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CancelSearchButton.Location = new System.Drawing.Point(262, 474);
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
            this.OkSearchButton.Location = new System.Drawing.Point(178, 474);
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
            this.SearchLabel.Location = new System.Drawing.Point(0, 4);
            this.SearchLabel.Name = "SearchLabel";
            this.SearchLabel.Size = new System.Drawing.Size(47, 13);
            this.SearchLabel.TabIndex = 0;
            this.SearchLabel.Tag = "";
            this.SearchLabel.Text = "Search :";
            // 
            // SearchButton
            // 
            this.SearchButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SearchButton.Location = new System.Drawing.Point(501, 23);
            this.SearchButton.Name = "SearchButton";
            this.SearchButton.Size = new System.Drawing.Size(69, 25);
            this.SearchButton.TabIndex = 3;
            this.SearchButton.Tag = "";
            this.SearchButton.Text = "Search";
            this.SearchButton.UseVisualStyleBackColor = true;
            this.SearchButton.Click += new System.EventHandler(this.SearchButton_Click);
            // 
            // TrusteeDonation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(609, 659);
            this.ControlBox = false;
            this.Controls.Add(this.FindPanel);
            this.Controls.Add(this.MainPanel);
            this.Name = "TrusteeDonation";
            this.Tag = "3";
            this.Activated += new System.EventHandler(this.TrusteeDonation_Activated);
            this.Load += new System.EventHandler(this.TrusteeDonation_Load);
            this.MainPanel.ResumeLayout(false);
            this.MainPanel.PerformLayout();
            this.FindPanel.ResumeLayout(false);
            this.FindPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FindGridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Panel MainPanel;
        private System.Windows.Forms.Label JoiningDateLabel;
        private System.Windows.Forms.Label TrustLabel;
        private System.Windows.Forms.TextBox NoTextBox;
        private System.Windows.Forms.TextBox IdTextBox;
        private System.Windows.Forms.Panel FindPanel;
        private System.Windows.Forms.Button CancelSearchButton;
        private System.Windows.Forms.Button OkSearchButton;
        private System.Windows.Forms.Label SearchLabel;
        private System.Windows.Forms.Button SearchButton;
        private System.Windows.Forms.DataGridView FindGridView;
        private System.Windows.Forms.CheckBox ActiveCheckBox;
        private System.Windows.Forms.ComboBox TrustComboBox;
        private System.Windows.Forms.MaskedTextBox DonationDateMaskedTextBox;
        private System.Windows.Forms.Label lblRemark;
        private System.Windows.Forms.TextBox RemarkTextBox;
        private System.Windows.Forms.Label webaddresslabel;
        private System.Windows.Forms.TextBox DonationAmountTextBox;
        private System.Windows.Forms.Label Nolabel;
        private System.Windows.Forms.ComboBox TrusteeNameComboBox;
        private System.Windows.Forms.Label TrusteeNamelabel;
        private System.Windows.Forms.TextBox SearchAmountToTextBox;
        private System.Windows.Forms.Label SearchAmountLabel;
        private System.Windows.Forms.MaskedTextBox SearchDateToMaskedTextBox;
        private System.Windows.Forms.TextBox SearchAmountFromTextBox;
        private System.Windows.Forms.MaskedTextBox SearchDateFromMaskedTextBox;
        private System.Windows.Forms.Label DateFromLabel;
        private System.Windows.Forms.ComboBox SearchTrusteeNameComboBox;
        private System.Windows.Forms.Label SearchTrusteeNameLabel;
        private System.Windows.Forms.ComboBox SearchTrustComboBox;
        private System.Windows.Forms.Label SearchTrustLabel;

    }
}
