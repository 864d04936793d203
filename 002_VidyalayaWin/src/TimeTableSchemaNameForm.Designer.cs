namespace VidyalayaWin
{
    partial class TimeTableSchemaNameForm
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
            this.SchemaLabel = new System.Windows.Forms.Label();
            this.SchemaComboBox = new System.Windows.Forms.ComboBox();
            this.OpenButton = new System.Windows.Forms.Button();
            this.CloseButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // SchemaLabel
            // 
            this.SchemaLabel.Location = new System.Drawing.Point(12, 22);
            this.SchemaLabel.Name = "SchemaLabel";
            this.SchemaLabel.Size = new System.Drawing.Size(130, 18);
            this.SchemaLabel.Text = "Time Table Code :";
            // 
            // SchemaComboBox
            // 
            this.SchemaComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SchemaComboBox.Location = new System.Drawing.Point(150, 20);
            this.SchemaComboBox.Name = "SchemaComboBox";
            this.SchemaComboBox.Size = new System.Drawing.Size(230, 21);
            this.SchemaComboBox.TabIndex = 0;
            // 
            // OpenButton
            // 
            this.OpenButton.Location = new System.Drawing.Point(224, 60);
            this.OpenButton.Name = "OpenButton";
            this.OpenButton.Size = new System.Drawing.Size(75, 25);
            this.OpenButton.TabIndex = 1;
            this.OpenButton.Text = "Open";
            this.OpenButton.Click += new System.EventHandler(this.OpenButton_Click);
            // 
            // CloseButton
            // 
            this.CloseButton.Location = new System.Drawing.Point(305, 60);
            this.CloseButton.Name = "CloseButton";
            this.CloseButton.Size = new System.Drawing.Size(75, 25);
            this.CloseButton.TabIndex = 2;
            this.CloseButton.Text = "Close";
            this.CloseButton.Click += new System.EventHandler(this.CloseButton_Click);
            // 
            // TimeTableSchemaNameForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(400, 100);
            this.Controls.Add(this.SchemaLabel);
            this.Controls.Add(this.SchemaComboBox);
            this.Controls.Add(this.OpenButton);
            this.Controls.Add(this.CloseButton);
            this.Name = "TimeTableSchemaNameForm";
            this.Load += new System.EventHandler(this.TimeTableSchemaNameForm_Load);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label SchemaLabel;
        private System.Windows.Forms.ComboBox SchemaComboBox;
        private System.Windows.Forms.Button OpenButton;
        private System.Windows.Forms.Button CloseButton;
    }
}
