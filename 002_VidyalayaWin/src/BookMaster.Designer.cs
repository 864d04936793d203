namespace VidyalayaWin
{
    partial class BookMaster
    {
        private void InitializeComponent()
        {
            this.AuthorLabel = new System.Windows.Forms.Label();
            this.AuthorComboBox = new System.Windows.Forms.ComboBox();
            this.PublisherLabel = new System.Windows.Forms.Label();
            this.PublisherComboBox = new System.Windows.Forms.ComboBox();
            this.CategoryLabel = new System.Windows.Forms.Label();
            this.CategoryComboBox = new System.Windows.Forms.ComboBox();
            this.SubjectLabel = new System.Windows.Forms.Label();
            this.SubjectComboBox = new System.Windows.Forms.ComboBox();
            this.BookLanguageLabel = new System.Windows.Forms.Label();
            this.BookLanguageComboBox = new System.Windows.Forms.ComboBox();
            this.EditionLabel = new System.Windows.Forms.Label();
            this.EditionTextBox = new System.Windows.Forms.TextBox();
            this.PriceLabel = new System.Windows.Forms.Label();
            this.PriceTextBox = new System.Windows.Forms.TextBox();
            this.QtyLabel = new System.Windows.Forms.Label();
            this.QtyTextBox = new System.Windows.Forms.TextBox();
            this.RemarkLabel = new System.Windows.Forms.Label();
            this.RemarkTextBox = new System.Windows.Forms.TextBox();
            this.IssuableCheckBox = new System.Windows.Forms.CheckBox();
            this.CancelCheckBox = new System.Windows.Forms.CheckBox();
            this.MainPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // AuthorLabel
            // 
            this.AuthorLabel.Location = new System.Drawing.Point(27, 134);
            this.AuthorLabel.Name = "AuthorLabel";
            this.AuthorLabel.Size = new System.Drawing.Size(120, 18);
            this.AuthorLabel.Text = "Author :";
            this.AuthorLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // AuthorComboBox
            // 
            this.AuthorComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AuthorComboBox.Location = new System.Drawing.Point(165, 133);
            this.AuthorComboBox.Name = "AuthorComboBox";
            this.AuthorComboBox.Size = new System.Drawing.Size(307, 20);
            this.AuthorComboBox.TabIndex = 6;
            this.MainPanel.Controls.Add(this.AuthorLabel);
            this.MainPanel.Controls.Add(this.AuthorComboBox);
            // 
            // PublisherLabel
            // 
            this.PublisherLabel.Location = new System.Drawing.Point(27, 160);
            this.PublisherLabel.Name = "PublisherLabel";
            this.PublisherLabel.Size = new System.Drawing.Size(120, 18);
            this.PublisherLabel.Text = "Publisher :";
            this.PublisherLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // PublisherComboBox
            // 
            this.PublisherComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PublisherComboBox.Location = new System.Drawing.Point(165, 159);
            this.PublisherComboBox.Name = "PublisherComboBox";
            this.PublisherComboBox.Size = new System.Drawing.Size(307, 20);
            this.PublisherComboBox.TabIndex = 7;
            this.MainPanel.Controls.Add(this.PublisherLabel);
            this.MainPanel.Controls.Add(this.PublisherComboBox);
            // 
            // CategoryLabel
            // 
            this.CategoryLabel.Location = new System.Drawing.Point(27, 186);
            this.CategoryLabel.Name = "CategoryLabel";
            this.CategoryLabel.Size = new System.Drawing.Size(120, 18);
            this.CategoryLabel.Text = "Category :";
            this.CategoryLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // CategoryComboBox
            // 
            this.CategoryComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CategoryComboBox.Location = new System.Drawing.Point(165, 185);
            this.CategoryComboBox.Name = "CategoryComboBox";
            this.CategoryComboBox.Size = new System.Drawing.Size(307, 20);
            this.CategoryComboBox.TabIndex = 8;
            this.MainPanel.Controls.Add(this.CategoryLabel);
            this.MainPanel.Controls.Add(this.CategoryComboBox);
            // 
            // SubjectLabel
            // 
            this.SubjectLabel.Location = new System.Drawing.Point(27, 212);
            this.SubjectLabel.Name = "SubjectLabel";
            this.SubjectLabel.Size = new System.Drawing.Size(120, 18);
            this.SubjectLabel.Text = "Subject :";
            this.SubjectLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // SubjectComboBox
            // 
            this.SubjectComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SubjectComboBox.Location = new System.Drawing.Point(165, 211);
            this.SubjectComboBox.Name = "SubjectComboBox";
            this.SubjectComboBox.Size = new System.Drawing.Size(307, 20);
            this.SubjectComboBox.TabIndex = 9;
            this.MainPanel.Controls.Add(this.SubjectLabel);
            this.MainPanel.Controls.Add(this.SubjectComboBox);
            // 
            // BookLanguageLabel
            // 
            this.BookLanguageLabel.Location = new System.Drawing.Point(27, 238);
            this.BookLanguageLabel.Name = "BookLanguageLabel";
            this.BookLanguageLabel.Size = new System.Drawing.Size(120, 18);
            this.BookLanguageLabel.Text = "Language :";
            this.BookLanguageLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // BookLanguageComboBox
            // 
            this.BookLanguageComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BookLanguageComboBox.Location = new System.Drawing.Point(165, 237);
            this.BookLanguageComboBox.Name = "BookLanguageComboBox";
            this.BookLanguageComboBox.Size = new System.Drawing.Size(307, 20);
            this.BookLanguageComboBox.TabIndex = 10;
            this.MainPanel.Controls.Add(this.BookLanguageLabel);
            this.MainPanel.Controls.Add(this.BookLanguageComboBox);
            // 
            // EditionLabel
            // 
            this.EditionLabel.Location = new System.Drawing.Point(27, 264);
            this.EditionLabel.Name = "EditionLabel";
            this.EditionLabel.Size = new System.Drawing.Size(120, 18);
            this.EditionLabel.Text = "Edition :";
            this.EditionLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // EditionTextBox
            // 
            this.EditionTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EditionTextBox.Location = new System.Drawing.Point(165, 263);
            this.EditionTextBox.Name = "EditionTextBox";
            this.EditionTextBox.Size = new System.Drawing.Size(307, 20);
            this.EditionTextBox.TabIndex = 11;
            this.MainPanel.Controls.Add(this.EditionLabel);
            this.MainPanel.Controls.Add(this.EditionTextBox);
            // 
            // PriceLabel
            // 
            this.PriceLabel.Location = new System.Drawing.Point(27, 290);
            this.PriceLabel.Name = "PriceLabel";
            this.PriceLabel.Size = new System.Drawing.Size(120, 18);
            this.PriceLabel.Text = "Price :";
            this.PriceLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // PriceTextBox
            // 
            this.PriceTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PriceTextBox.Location = new System.Drawing.Point(165, 289);
            this.PriceTextBox.Name = "PriceTextBox";
            this.PriceTextBox.Size = new System.Drawing.Size(307, 20);
            this.PriceTextBox.TabIndex = 12;
            this.MainPanel.Controls.Add(this.PriceLabel);
            this.MainPanel.Controls.Add(this.PriceTextBox);
            // 
            // QtyLabel
            // 
            this.QtyLabel.Location = new System.Drawing.Point(27, 316);
            this.QtyLabel.Name = "QtyLabel";
            this.QtyLabel.Size = new System.Drawing.Size(120, 18);
            this.QtyLabel.Text = "Copies :";
            this.QtyLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // QtyTextBox
            // 
            this.QtyTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.QtyTextBox.Location = new System.Drawing.Point(165, 315);
            this.QtyTextBox.Name = "QtyTextBox";
            this.QtyTextBox.Size = new System.Drawing.Size(307, 20);
            this.QtyTextBox.TabIndex = 13;
            this.MainPanel.Controls.Add(this.QtyLabel);
            this.MainPanel.Controls.Add(this.QtyTextBox);
            // 
            // RemarkLabel
            // 
            this.RemarkLabel.Location = new System.Drawing.Point(27, 342);
            this.RemarkLabel.Name = "RemarkLabel";
            this.RemarkLabel.Size = new System.Drawing.Size(120, 18);
            this.RemarkLabel.Text = "Remark :";
            this.RemarkLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // RemarkTextBox
            // 
            this.RemarkTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RemarkTextBox.Location = new System.Drawing.Point(165, 341);
            this.RemarkTextBox.Name = "RemarkTextBox";
            this.RemarkTextBox.Size = new System.Drawing.Size(307, 20);
            this.RemarkTextBox.TabIndex = 14;
            this.MainPanel.Controls.Add(this.RemarkLabel);
            this.MainPanel.Controls.Add(this.RemarkTextBox);
            // 
            // IssuableCheckBox
            // 
            this.IssuableCheckBox.Location = new System.Drawing.Point(165, 367);
            this.IssuableCheckBox.Name = "IssuableCheckBox";
            this.IssuableCheckBox.Size = new System.Drawing.Size(307, 20);
            this.IssuableCheckBox.Text = "Issuable";
            this.MainPanel.Controls.Add(this.IssuableCheckBox);
            // 
            // CancelCheckBox
            // 
            this.CancelCheckBox.Location = new System.Drawing.Point(165, 393);
            this.CancelCheckBox.Name = "CancelCheckBox";
            this.CancelCheckBox.Size = new System.Drawing.Size(307, 20);
            this.CancelCheckBox.Text = "Cancelled";
            this.MainPanel.Controls.Add(this.CancelCheckBox);
            this.MainPanel.Size = new System.Drawing.Size(490, 436);
            // 
            // BookMaster
            // 
            this.Name = "BookMaster";
            this.MainPanel.ResumeLayout(false);
            this.MainPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label AuthorLabel;
        private System.Windows.Forms.ComboBox AuthorComboBox;
        private System.Windows.Forms.Label PublisherLabel;
        private System.Windows.Forms.ComboBox PublisherComboBox;
        private System.Windows.Forms.Label CategoryLabel;
        private System.Windows.Forms.ComboBox CategoryComboBox;
        private System.Windows.Forms.Label SubjectLabel;
        private System.Windows.Forms.ComboBox SubjectComboBox;
        private System.Windows.Forms.Label BookLanguageLabel;
        private System.Windows.Forms.ComboBox BookLanguageComboBox;
        private System.Windows.Forms.Label EditionLabel;
        private System.Windows.Forms.TextBox EditionTextBox;
        private System.Windows.Forms.Label PriceLabel;
        private System.Windows.Forms.TextBox PriceTextBox;
        private System.Windows.Forms.Label QtyLabel;
        private System.Windows.Forms.TextBox QtyTextBox;
        private System.Windows.Forms.Label RemarkLabel;
        private System.Windows.Forms.TextBox RemarkTextBox;
        private System.Windows.Forms.CheckBox IssuableCheckBox;
        private System.Windows.Forms.CheckBox CancelCheckBox;
    }
}
