namespace VidyalayaWin
{
    partial class ChangeOrganizationForm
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.ChangeButton = new System.Windows.Forms.Button();
            this.DepartmentComboBox = new System.Windows.Forms.ComboBox();
            this.OrganizationComboBox = new System.Windows.Forms.ComboBox();
            this.DepartmentLabel = new System.Windows.Forms.Label();
            this.OrganizationLabel = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.ChangeButton);
            this.panel1.Controls.Add(this.DepartmentComboBox);
            this.panel1.Controls.Add(this.OrganizationComboBox);
            this.panel1.Controls.Add(this.DepartmentLabel);
            this.panel1.Controls.Add(this.OrganizationLabel);
            this.panel1.Location = new System.Drawing.Point(12, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(566, 139);
            this.panel1.TabIndex = 0;
            // 
            // ChangeButton
            // 
            this.ChangeButton.Location = new System.Drawing.Point(467, 98);
            this.ChangeButton.Name = "ChangeButton";
            this.ChangeButton.Size = new System.Drawing.Size(79, 23);
            this.ChangeButton.TabIndex = 4;
            this.ChangeButton.Tag = "3";
            this.ChangeButton.Text = "Change";
            this.ChangeButton.UseVisualStyleBackColor = true;
            this.ChangeButton.Click += new System.EventHandler(this.ChangeButton_Click);
            // 
            // DepartmentComboBox
            // 
            this.DepartmentComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.DepartmentComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.DepartmentComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.DepartmentComboBox.FormattingEnabled = true;
            this.DepartmentComboBox.Location = new System.Drawing.Point(108, 63);
            this.DepartmentComboBox.Name = "DepartmentComboBox";
            this.DepartmentComboBox.Size = new System.Drawing.Size(438, 21);
            this.DepartmentComboBox.TabIndex = 3;
            this.DepartmentComboBox.Tag = "3";
            this.DepartmentComboBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DepartmentComboBox_KeyDown);
            // 
            // OrganizationComboBox
            // 
            this.OrganizationComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.OrganizationComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.OrganizationComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.OrganizationComboBox.FormattingEnabled = true;
            this.OrganizationComboBox.Location = new System.Drawing.Point(108, 23);
            this.OrganizationComboBox.Name = "OrganizationComboBox";
            this.OrganizationComboBox.Size = new System.Drawing.Size(438, 21);
            this.OrganizationComboBox.TabIndex = 1;
            this.OrganizationComboBox.Tag = "3";
            this.OrganizationComboBox.SelectedIndexChanged += new System.EventHandler(this.OrganizationComboBox_SelectedIndexChanged);
            this.OrganizationComboBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OrganizationComboBox_KeyDown);
            // 
            // DepartmentLabel
            // 
            this.DepartmentLabel.Location = new System.Drawing.Point(3, 63);
            this.DepartmentLabel.Name = "DepartmentLabel";
            this.DepartmentLabel.Size = new System.Drawing.Size(99, 18);
            this.DepartmentLabel.TabIndex = 2;
            this.DepartmentLabel.Tag = "3";
            this.DepartmentLabel.Text = "Department :";
            this.DepartmentLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // OrganizationLabel
            // 
            this.OrganizationLabel.Location = new System.Drawing.Point(3, 26);
            this.OrganizationLabel.Name = "OrganizationLabel";
            this.OrganizationLabel.Size = new System.Drawing.Size(99, 18);
            this.OrganizationLabel.TabIndex = 0;
            this.OrganizationLabel.Tag = "3";
            this.OrganizationLabel.Text = "Organization :";
            this.OrganizationLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // ChangeOrganizationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(590, 164);
            this.Controls.Add(this.panel1);
            this.Name = "ChangeOrganizationForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Change Organization";
            this.Load += new System.EventHandler(this.ChangeOrganizationForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Form_KeyPress);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label DepartmentLabel;
        private System.Windows.Forms.Label OrganizationLabel;
        private System.Windows.Forms.Button ChangeButton;
        private System.Windows.Forms.ComboBox DepartmentComboBox;
        private System.Windows.Forms.ComboBox OrganizationComboBox;

    }
}
