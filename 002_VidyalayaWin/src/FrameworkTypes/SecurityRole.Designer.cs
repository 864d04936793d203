namespace VidyalayaWin
{
    partial class SecurityRole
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
            this.RoleLabel = new System.Windows.Forms.Label();
            this.RoleTextBox = new System.Windows.Forms.TextBox();
            this.AllRightsCheckBox = new System.Windows.Forms.CheckBox();
            this.OkButton = new System.Windows.Forms.Button();
            this.CancelRoleButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.RoleLabel.Location = new System.Drawing.Point(12, 15);
            this.RoleLabel.Name = "RoleLabel";
            this.RoleLabel.Size = new System.Drawing.Size(80, 18);
            this.RoleLabel.Text = "Role :";
            this.RoleLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.RoleTextBox.Location = new System.Drawing.Point(98, 12);
            this.RoleTextBox.MaxLength = 50;
            this.RoleTextBox.Name = "RoleTextBox";
            this.RoleTextBox.Size = new System.Drawing.Size(220, 20);
            this.RoleTextBox.TabIndex = 0;
            this.AllRightsCheckBox.Location = new System.Drawing.Point(98, 40);
            this.AllRightsCheckBox.Name = "AllRightsCheckBox";
            this.AllRightsCheckBox.Size = new System.Drawing.Size(220, 20);
            this.AllRightsCheckBox.TabIndex = 1;
            this.AllRightsCheckBox.Text = "Give All Rights";
            this.OkButton.Location = new System.Drawing.Point(162, 70);
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new System.Drawing.Size(75, 25);
            this.OkButton.TabIndex = 2;
            this.OkButton.Text = "OK";
            this.OkButton.Click += new System.EventHandler(this.OkButton_Click);
            this.CancelRoleButton.Location = new System.Drawing.Point(243, 70);
            this.CancelRoleButton.Name = "CancelRoleButton";
            this.CancelRoleButton.Size = new System.Drawing.Size(75, 25);
            this.CancelRoleButton.TabIndex = 3;
            this.CancelRoleButton.Text = "Cancel";
            this.CancelRoleButton.Click += new System.EventHandler(this.CancelButton_Click);
            this.AcceptButton = this.OkButton;
            this.CancelButton = this.CancelRoleButton;
            this.ClientSize = new System.Drawing.Size(334, 107);
            this.Controls.Add(this.RoleLabel);
            this.Controls.Add(this.RoleTextBox);
            this.Controls.Add(this.AllRightsCheckBox);
            this.Controls.Add(this.OkButton);
            this.Controls.Add(this.CancelRoleButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SecurityRole";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Security Role";
            this.Load += new System.EventHandler(this.SecurityRole_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label RoleLabel;
        private System.Windows.Forms.TextBox RoleTextBox;
        private System.Windows.Forms.CheckBox AllRightsCheckBox;
        private System.Windows.Forms.Button OkButton;
        private System.Windows.Forms.Button CancelRoleButton;
    }
}
