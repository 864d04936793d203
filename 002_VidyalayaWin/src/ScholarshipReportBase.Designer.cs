namespace VidyalayaWin
{
    partial class ScholarshipReportBase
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
            this.CategoryLabel = new System.Windows.Forms.Label();
            this.CategoryComboBox = new System.Windows.Forms.ComboBox();
            this.StandardLabel = new System.Windows.Forms.Label();
            this.StandardComboBox = new System.Windows.Forms.ComboBox();
            this.PrintButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // CategoryLabel
            // 
            this.CategoryLabel.AutoSize = true;
            this.CategoryLabel.Location = new System.Drawing.Point(12, 15);
            this.CategoryLabel.Text = "Scholarship Category";
            this.CategoryLabel.Name = "CategoryLabel";
            this.CategoryLabel.TabIndex = 0;
            // 
            // CategoryComboBox
            // 
            this.CategoryComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CategoryComboBox.Location = new System.Drawing.Point(108, 12);
            this.CategoryComboBox.Size = new System.Drawing.Size(150, 21);
            this.CategoryComboBox.Name = "CategoryComboBox";
            this.CategoryComboBox.TabIndex = 1;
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
            // 
            // PrintButton
            // 
            this.PrintButton.Location = new System.Drawing.Point(516, 12);
            this.PrintButton.Size = new System.Drawing.Size(80, 23);
            this.PrintButton.Text = "Print";
            this.PrintButton.Name = "PrintButton";
            this.PrintButton.TabIndex = 4;
            this.PrintButton.Click += new System.EventHandler(this.PrintButton_Click);
            // 
            // ScholarshipReportBase
            // 
            this.ClientSize = new System.Drawing.Size(784, 512);
            this.Controls.Add(this.PrintButton);
            this.Controls.Add(this.StandardComboBox);
            this.Controls.Add(this.StandardLabel);
            this.Controls.Add(this.CategoryComboBox);
            this.Controls.Add(this.CategoryLabel);
            this.Name = "ScholarshipReportBase";
            this.Load += new System.EventHandler(this.ScholarshipReportBase_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label CategoryLabel;
        private System.Windows.Forms.ComboBox CategoryComboBox;
        private System.Windows.Forms.Label StandardLabel;
        private System.Windows.Forms.ComboBox StandardComboBox;
        private System.Windows.Forms.Button PrintButton;
    }
}
