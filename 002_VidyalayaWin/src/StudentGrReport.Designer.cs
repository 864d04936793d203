namespace VidyalayaWin
{
    partial class StudentGrReport
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.StandardLabel = new System.Windows.Forms.Label();
            this.StandardComboBox = new System.Windows.Forms.ComboBox();
            this.FromGrLabel = new System.Windows.Forms.Label();
            this.FromGrTextBox = new System.Windows.Forms.TextBox();
            this.ToGrLabel = new System.Windows.Forms.Label();
            this.ToGrTextBox = new System.Windows.Forms.TextBox();
            this.PrintButton = new System.Windows.Forms.Button();
            this.CloseButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // StandardLabel
            // 
            this.StandardLabel.AutoSize = true;
            this.StandardLabel.Location = new System.Drawing.Point(12, 15);
            this.StandardLabel.Text = "Standard";
            this.StandardLabel.Name = "StandardLabel";
            this.StandardLabel.TabIndex = 0;
            // 
            // StandardComboBox
            // 
            this.StandardComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.StandardComboBox.Location = new System.Drawing.Point(108, 12);
            this.StandardComboBox.Size = new System.Drawing.Size(150, 21);
            this.StandardComboBox.Name = "StandardComboBox";
            this.StandardComboBox.TabIndex = 1;
            // 
            // FromGrLabel
            // 
            this.FromGrLabel.AutoSize = true;
            this.FromGrLabel.Location = new System.Drawing.Point(264, 15);
            this.FromGrLabel.Text = "From G.R.No";
            this.FromGrLabel.Name = "FromGrLabel";
            this.FromGrLabel.TabIndex = 2;
            // 
            // FromGrTextBox
            // 
            this.FromGrTextBox.Location = new System.Drawing.Point(360, 12);
            this.FromGrTextBox.Size = new System.Drawing.Size(100, 21);
            this.FromGrTextBox.Name = "FromGrTextBox";
            this.FromGrTextBox.TabIndex = 3;
            // 
            // ToGrLabel
            // 
            this.ToGrLabel.AutoSize = true;
            this.ToGrLabel.Location = new System.Drawing.Point(466, 15);
            this.ToGrLabel.Text = "To G.R.No";
            this.ToGrLabel.Name = "ToGrLabel";
            this.ToGrLabel.TabIndex = 4;
            // 
            // ToGrTextBox
            // 
            this.ToGrTextBox.Location = new System.Drawing.Point(562, 12);
            this.ToGrTextBox.Size = new System.Drawing.Size(100, 21);
            this.ToGrTextBox.Name = "ToGrTextBox";
            this.ToGrTextBox.TabIndex = 5;
            // 
            // PrintButton
            // 
            this.PrintButton.Location = new System.Drawing.Point(668, 12);
            this.PrintButton.Size = new System.Drawing.Size(80, 23);
            this.PrintButton.Text = "Print";
            this.PrintButton.Name = "PrintButton";
            this.PrintButton.TabIndex = 6;
            this.PrintButton.Click += new System.EventHandler(this.PrintButton_Click);
            // 
            // CloseButton
            // 
            this.CloseButton.Location = new System.Drawing.Point(12, 42);
            this.CloseButton.Size = new System.Drawing.Size(80, 23);
            this.CloseButton.Text = "Close";
            this.CloseButton.Name = "CloseButton";
            this.CloseButton.TabIndex = 7;
            this.CloseButton.Click += new System.EventHandler(this.CloseButton_Click);
            // 
            // StudentGrReport
            // 
            this.ClientSize = new System.Drawing.Size(784, 80);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Controls.Add(this.CloseButton);
            this.Controls.Add(this.PrintButton);
            this.Controls.Add(this.ToGrTextBox);
            this.Controls.Add(this.ToGrLabel);
            this.Controls.Add(this.FromGrTextBox);
            this.Controls.Add(this.FromGrLabel);
            this.Controls.Add(this.StandardComboBox);
            this.Controls.Add(this.StandardLabel);
            this.Name = "StudentGrReport";
            this.Text = "G.R. Register";
            this.Load += new System.EventHandler(this.StudentGrReport_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label StandardLabel;
        private System.Windows.Forms.ComboBox StandardComboBox;
        private System.Windows.Forms.Label FromGrLabel;
        private System.Windows.Forms.TextBox FromGrTextBox;
        private System.Windows.Forms.Label ToGrLabel;
        private System.Windows.Forms.TextBox ToGrTextBox;
        private System.Windows.Forms.Button PrintButton;
        private System.Windows.Forms.Button CloseButton;
    }
}
