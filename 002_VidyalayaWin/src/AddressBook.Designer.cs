namespace VidyalayaWin
{
    partial class AddressBook
    {
        private void InitializeComponent()
        {
            this.AddressLabel = new System.Windows.Forms.Label();
            this.AddressTextBox = new System.Windows.Forms.TextBox();
            this.CityLabel = new System.Windows.Forms.Label();
            this.CityTextBox = new System.Windows.Forms.TextBox();
            this.MobileNoLabel = new System.Windows.Forms.Label();
            this.MobileNoTextBox = new System.Windows.Forms.TextBox();
            this.EmailLabel = new System.Windows.Forms.Label();
            this.EmailTextBox = new System.Windows.Forms.TextBox();
            this.BirthDateLabel = new System.Windows.Forms.Label();
            this.BirthDateTextBox = new System.Windows.Forms.MaskedTextBox();
            this.MainPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // AddressLabel
            // 
            this.AddressLabel.Location = new System.Drawing.Point(27, 134);
            this.AddressLabel.Name = "AddressLabel";
            this.AddressLabel.Size = new System.Drawing.Size(120, 18);
            this.AddressLabel.Text = "Address :";
            this.AddressLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // AddressTextBox
            // 
            this.AddressTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.AddressTextBox.Location = new System.Drawing.Point(165, 133);
            this.AddressTextBox.Name = "AddressTextBox";
            this.AddressTextBox.Size = new System.Drawing.Size(307, 20);
            this.AddressTextBox.TabIndex = 6;
            this.MainPanel.Controls.Add(this.AddressLabel);
            this.MainPanel.Controls.Add(this.AddressTextBox);
            // 
            // CityLabel
            // 
            this.CityLabel.Location = new System.Drawing.Point(27, 160);
            this.CityLabel.Name = "CityLabel";
            this.CityLabel.Size = new System.Drawing.Size(120, 18);
            this.CityLabel.Text = "City :";
            this.CityLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // CityTextBox
            // 
            this.CityTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CityTextBox.Location = new System.Drawing.Point(165, 159);
            this.CityTextBox.Name = "CityTextBox";
            this.CityTextBox.Size = new System.Drawing.Size(307, 20);
            this.CityTextBox.TabIndex = 7;
            this.MainPanel.Controls.Add(this.CityLabel);
            this.MainPanel.Controls.Add(this.CityTextBox);
            // 
            // MobileNoLabel
            // 
            this.MobileNoLabel.Location = new System.Drawing.Point(27, 186);
            this.MobileNoLabel.Name = "MobileNoLabel";
            this.MobileNoLabel.Size = new System.Drawing.Size(120, 18);
            this.MobileNoLabel.Text = "Mobile No :";
            this.MobileNoLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // MobileNoTextBox
            // 
            this.MobileNoTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MobileNoTextBox.Location = new System.Drawing.Point(165, 185);
            this.MobileNoTextBox.Name = "MobileNoTextBox";
            this.MobileNoTextBox.Size = new System.Drawing.Size(307, 20);
            this.MobileNoTextBox.TabIndex = 8;
            this.MainPanel.Controls.Add(this.MobileNoLabel);
            this.MainPanel.Controls.Add(this.MobileNoTextBox);
            // 
            // EmailLabel
            // 
            this.EmailLabel.Location = new System.Drawing.Point(27, 212);
            this.EmailLabel.Name = "EmailLabel";
            this.EmailLabel.Size = new System.Drawing.Size(120, 18);
            this.EmailLabel.Text = "E-mail :";
            this.EmailLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // EmailTextBox
            // 
            this.EmailTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EmailTextBox.Location = new System.Drawing.Point(165, 211);
            this.EmailTextBox.Name = "EmailTextBox";
            this.EmailTextBox.Size = new System.Drawing.Size(307, 20);
            this.EmailTextBox.TabIndex = 9;
            this.MainPanel.Controls.Add(this.EmailLabel);
            this.MainPanel.Controls.Add(this.EmailTextBox);
            // 
            // BirthDateLabel
            // 
            this.BirthDateLabel.Location = new System.Drawing.Point(27, 238);
            this.BirthDateLabel.Name = "BirthDateLabel";
            this.BirthDateLabel.Size = new System.Drawing.Size(120, 18);
            this.BirthDateLabel.Text = "Birth Date :";
            this.BirthDateLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // BirthDateTextBox
            // 
            this.BirthDateTextBox.Mask = "00/00/0000";
            this.BirthDateTextBox.Location = new System.Drawing.Point(165, 237);
            this.BirthDateTextBox.Name = "BirthDateTextBox";
            this.BirthDateTextBox.Size = new System.Drawing.Size(307, 20);
            this.BirthDateTextBox.TabIndex = 10;
            this.MainPanel.Controls.Add(this.BirthDateLabel);
            this.MainPanel.Controls.Add(this.BirthDateTextBox);
            this.MainPanel.Size = new System.Drawing.Size(490, 280);
            // 
            // AddressBook
            // 
            this.Name = "AddressBook";
            this.MainPanel.ResumeLayout(false);
            this.MainPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label AddressLabel;
        private System.Windows.Forms.TextBox AddressTextBox;
        private System.Windows.Forms.Label CityLabel;
        private System.Windows.Forms.TextBox CityTextBox;
        private System.Windows.Forms.Label MobileNoLabel;
        private System.Windows.Forms.TextBox MobileNoTextBox;
        private System.Windows.Forms.Label EmailLabel;
        private System.Windows.Forms.TextBox EmailTextBox;
        private System.Windows.Forms.Label BirthDateLabel;
        private System.Windows.Forms.MaskedTextBox BirthDateTextBox;
    }
}
