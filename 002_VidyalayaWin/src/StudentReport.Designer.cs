namespace VidyalayaWin
{
    partial class StudentReport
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
            this.ReportLabel = new System.Windows.Forms.Label();
            this.ReportComboBox = new System.Windows.Forms.ComboBox();
            this.StandardLabel = new System.Windows.Forms.Label();
            this.StandardComboBox = new System.Windows.Forms.ComboBox();
            this.DivisionLabel = new System.Windows.Forms.Label();
            this.DivisionComboBox = new System.Windows.Forms.ComboBox();
            this.FromDateLabel = new System.Windows.Forms.Label();
            this.FromDateTextBox = new System.Windows.Forms.MaskedTextBox();
            this.ToDateLabel = new System.Windows.Forms.Label();
            this.ToDateTextBox = new System.Windows.Forms.MaskedTextBox();
            this.PrintButton = new System.Windows.Forms.Button();
            this.CloseButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // ReportLabel
            // 
            this.ReportLabel.AutoSize = true;
            this.ReportLabel.Location = new System.Drawing.Point(12, 15);
            this.ReportLabel.Text = "Report";
            this.ReportLabel.Name = "ReportLabel";
            this.ReportLabel.TabIndex = 0;
            // 
            // ReportComboBox
            // 
            this.ReportComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ReportComboBox.Location = new System.Drawing.Point(108, 12);
            this.ReportComboBox.Size = new System.Drawing.Size(150, 21);
            this.ReportComboBox.Name = "ReportComboBox";
            this.ReportComboBox.TabIndex = 1;
            // 
            // StandardLabel
            // 
            this.StandardLabel.AutoSize = true;
            this.StandardLabel.Location = new System.Drawing.Point(264, 15);
            this.StandardLabel.Text = "Standard";
            this.StandardLabel.Name = "StandardLabel";
            this.StandardLabel.TabIndex = 2;
            // 
            // StandardComboBox
            // 
            this.StandardComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.StandardComboBox.Location = new System.Drawing.Point(360, 12);
            this.StandardComboBox.Size = new System.Drawing.Size(150, 21);
            this.StandardComboBox.Name = "StandardComboBox";
            this.StandardComboBox.TabIndex = 3;
            this.StandardComboBox.SelectedIndexChanged += new System.EventHandler(this.StandardComboBox_SelectedIndexChanged);
            // 
            // DivisionLabel
            // 
            this.DivisionLabel.AutoSize = true;
            this.DivisionLabel.Location = new System.Drawing.Point(516, 15);
            this.DivisionLabel.Text = "Division";
            this.DivisionLabel.Name = "DivisionLabel";
            this.DivisionLabel.TabIndex = 4;
            // 
            // DivisionComboBox
            // 
            this.DivisionComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DivisionComboBox.Location = new System.Drawing.Point(612, 12);
            this.DivisionComboBox.Size = new System.Drawing.Size(150, 21);
            this.DivisionComboBox.Name = "DivisionComboBox";
            this.DivisionComboBox.TabIndex = 5;
            // 
            // FromDateLabel
            // 
            this.FromDateLabel.AutoSize = true;
            this.FromDateLabel.Location = new System.Drawing.Point(12, 45);
            this.FromDateLabel.Text = "From Birth Date";
            this.FromDateLabel.Name = "FromDateLabel";
            this.FromDateLabel.TabIndex = 6;
            // 
            // FromDateTextBox
            // 
            this.FromDateTextBox.Mask = "00/00/0000";
            this.FromDateTextBox.Location = new System.Drawing.Point(108, 42);
            this.FromDateTextBox.Size = new System.Drawing.Size(80, 21);
            this.FromDateTextBox.Name = "FromDateTextBox";
            this.FromDateTextBox.TabIndex = 7;
            // 
            // ToDateLabel
            // 
            this.ToDateLabel.AutoSize = true;
            this.ToDateLabel.Location = new System.Drawing.Point(194, 45);
            this.ToDateLabel.Text = "To Birth Date";
            this.ToDateLabel.Name = "ToDateLabel";
            this.ToDateLabel.TabIndex = 8;
            // 
            // ToDateTextBox
            // 
            this.ToDateTextBox.Mask = "00/00/0000";
            this.ToDateTextBox.Location = new System.Drawing.Point(290, 42);
            this.ToDateTextBox.Size = new System.Drawing.Size(80, 21);
            this.ToDateTextBox.Name = "ToDateTextBox";
            this.ToDateTextBox.TabIndex = 9;
            // 
            // PrintButton
            // 
            this.PrintButton.Location = new System.Drawing.Point(376, 42);
            this.PrintButton.Size = new System.Drawing.Size(80, 23);
            this.PrintButton.Text = "Print";
            this.PrintButton.Name = "PrintButton";
            this.PrintButton.TabIndex = 10;
            this.PrintButton.Click += new System.EventHandler(this.PrintButton_Click);
            // 
            // CloseButton
            // 
            this.CloseButton.Location = new System.Drawing.Point(462, 42);
            this.CloseButton.Size = new System.Drawing.Size(80, 23);
            this.CloseButton.Text = "Close";
            this.CloseButton.Name = "CloseButton";
            this.CloseButton.TabIndex = 11;
            this.CloseButton.Click += new System.EventHandler(this.CloseButton_Click);
            // 
            // StudentReport
            // 
            this.ClientSize = new System.Drawing.Size(784, 110);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Controls.Add(this.CloseButton);
            this.Controls.Add(this.PrintButton);
            this.Controls.Add(this.ToDateTextBox);
            this.Controls.Add(this.ToDateLabel);
            this.Controls.Add(this.FromDateTextBox);
            this.Controls.Add(this.FromDateLabel);
            this.Controls.Add(this.DivisionComboBox);
            this.Controls.Add(this.DivisionLabel);
            this.Controls.Add(this.StandardComboBox);
            this.Controls.Add(this.StandardLabel);
            this.Controls.Add(this.ReportComboBox);
            this.Controls.Add(this.ReportLabel);
            this.Name = "StudentReport";
            this.Text = "Other Student Reports";
            this.Load += new System.EventHandler(this.StudentReport_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label ReportLabel;
        private System.Windows.Forms.ComboBox ReportComboBox;
        private System.Windows.Forms.Label StandardLabel;
        private System.Windows.Forms.ComboBox StandardComboBox;
        private System.Windows.Forms.Label DivisionLabel;
        private System.Windows.Forms.ComboBox DivisionComboBox;
        private System.Windows.Forms.Label FromDateLabel;
        private System.Windows.Forms.MaskedTextBox FromDateTextBox;
        private System.Windows.Forms.Label ToDateLabel;
        private System.Windows.Forms.MaskedTextBox ToDateTextBox;
        private System.Windows.Forms.Button PrintButton;
        private System.Windows.Forms.Button CloseButton;
    }
}
