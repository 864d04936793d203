namespace VidyalayaWin
{
    partial class ChangeYearForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.CurrentAcadamicYearLabel = new System.Windows.Forms.Label();
            this.grp_changeacdyear = new System.Windows.Forms.GroupBox();
            this.ChangeAcademicYearButton = new System.Windows.Forms.Button();
            this.AcademicYearComboBox = new System.Windows.Forms.ComboBox();
            this.CurrentAcademicYearTextBox = new System.Windows.Forms.TextBox();
            this.grp_createnewacdyear = new System.Windows.Forms.GroupBox();
            this.txtNextYear = new System.Windows.Forms.TextBox();
            this.btncreatespnew = new System.Windows.Forms.Button();
            this.btncreatenew = new System.Windows.Forms.Button();
            this.grp_createoldacdyear = new System.Windows.Forms.GroupBox();
            this.txtoldacdyear = new System.Windows.Forms.TextBox();
            this.btncreatespold = new System.Windows.Forms.Button();
            this.btncreateold = new System.Windows.Forms.Button();
            this.MainPanel = new System.Windows.Forms.Panel();
            this.grp_changeacdyear.SuspendLayout();
            this.grp_createnewacdyear.SuspendLayout();
            this.grp_createoldacdyear.SuspendLayout();
            this.MainPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // CurrentAcadamicYearLabel
            // 
            this.CurrentAcadamicYearLabel.AutoSize = true;
            this.CurrentAcadamicYearLabel.Location = new System.Drawing.Point(9, 26);
            this.CurrentAcadamicYearLabel.Name = "CurrentAcadamicYearLabel";
            this.CurrentAcadamicYearLabel.Size = new System.Drawing.Size(122, 13);
            this.CurrentAcadamicYearLabel.TabIndex = 0;
            this.CurrentAcadamicYearLabel.Text = "Current Acadamic Year :";
            // 
            // grp_changeacdyear
            // 
            this.grp_changeacdyear.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grp_changeacdyear.Controls.Add(this.ChangeAcademicYearButton);
            this.grp_changeacdyear.Controls.Add(this.AcademicYearComboBox);
            this.grp_changeacdyear.Location = new System.Drawing.Point(12, 64);
            this.grp_changeacdyear.Name = "grp_changeacdyear";
            this.grp_changeacdyear.Size = new System.Drawing.Size(379, 52);
            this.grp_changeacdyear.TabIndex = 2;
            this.grp_changeacdyear.TabStop = false;
            this.grp_changeacdyear.Tag = "";
            this.grp_changeacdyear.Text = "Change Academic Year";
            // 
            // ChangeAcademicYearButton
            // 
            this.ChangeAcademicYearButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ChangeAcademicYearButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ChangeAcademicYearButton.Location = new System.Drawing.Point(272, 19);
            this.ChangeAcademicYearButton.Name = "ChangeAcademicYearButton";
            this.ChangeAcademicYearButton.Size = new System.Drawing.Size(90, 25);
            this.ChangeAcademicYearButton.TabIndex = 1;
            this.ChangeAcademicYearButton.Tag = "";
            this.ChangeAcademicYearButton.Text = "Change";
            this.ChangeAcademicYearButton.UseVisualStyleBackColor = true;
            this.ChangeAcademicYearButton.Click += new System.EventHandler(this.ChangeAcademicYearButton_Click);
            // 
            // AcademicYearComboBox
            // 
            this.AcademicYearComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.AcademicYearComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.AcademicYearComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.AcademicYearComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.AcademicYearComboBox.FormattingEnabled = true;
            this.AcademicYearComboBox.Location = new System.Drawing.Point(27, 21);
            this.AcademicYearComboBox.Name = "AcademicYearComboBox";
            this.AcademicYearComboBox.Size = new System.Drawing.Size(223, 21);
            this.AcademicYearComboBox.TabIndex = 0;
            // 
            // CurrentAcademicYearTextBox
            // 
            this.CurrentAcademicYearTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CurrentAcademicYearTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CurrentAcademicYearTextBox.Enabled = false;
            this.CurrentAcademicYearTextBox.Location = new System.Drawing.Point(179, 24);
            this.CurrentAcademicYearTextBox.Name = "CurrentAcademicYearTextBox";
            this.CurrentAcademicYearTextBox.Size = new System.Drawing.Size(209, 20);
            this.CurrentAcademicYearTextBox.TabIndex = 1;
            // 
            // grp_createnewacdyear
            // 
            this.grp_createnewacdyear.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grp_createnewacdyear.Controls.Add(this.txtNextYear);
            this.grp_createnewacdyear.Controls.Add(this.btncreatespnew);
            this.grp_createnewacdyear.Controls.Add(this.btncreatenew);
            this.grp_createnewacdyear.Location = new System.Drawing.Point(12, 124);
            this.grp_createnewacdyear.Name = "grp_createnewacdyear";
            this.grp_createnewacdyear.Size = new System.Drawing.Size(379, 78);
            this.grp_createnewacdyear.TabIndex = 3;
            this.grp_createnewacdyear.TabStop = false;
            this.grp_createnewacdyear.Tag = "";
            this.grp_createnewacdyear.Text = "Create New Academic Year";
            // 
            // txtNextYear
            // 
            this.txtNextYear.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNextYear.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNextYear.Enabled = false;
            this.txtNextYear.Location = new System.Drawing.Point(27, 35);
            this.txtNextYear.Name = "txtNextYear";
            this.txtNextYear.Size = new System.Drawing.Size(223, 20);
            this.txtNextYear.TabIndex = 0;
            // 
            // btncreatespnew
            // 
            this.btncreatespnew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btncreatespnew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btncreatespnew.Location = new System.Drawing.Point(272, 35);
            this.btncreatespnew.Name = "btncreatespnew";
            this.btncreatespnew.Size = new System.Drawing.Size(90, 25);
            this.btncreatespnew.TabIndex = 1;
            this.btncreatespnew.Tag = "";
            this.btncreatespnew.Text = "Create";
            this.btncreatespnew.UseVisualStyleBackColor = true;
            this.btncreatespnew.Click += new System.EventHandler(this.btncreatespnew_Click);
            // 
            // btncreatenew
            // 
            this.btncreatenew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btncreatenew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btncreatenew.Location = new System.Drawing.Point(272, 47);
            this.btncreatenew.Name = "btncreatenew";
            this.btncreatenew.Size = new System.Drawing.Size(90, 25);
            this.btncreatenew.TabIndex = 2;
            this.btncreatenew.Tag = "";
            this.btncreatenew.Text = "Create Old";
            this.btncreatenew.UseVisualStyleBackColor = true;
            this.btncreatenew.Visible = false;
            this.btncreatenew.Click += new System.EventHandler(this.btncreatenew_Click);
            // 
            // grp_createoldacdyear
            // 
            this.grp_createoldacdyear.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grp_createoldacdyear.Controls.Add(this.txtoldacdyear);
            this.grp_createoldacdyear.Controls.Add(this.btncreatespold);
            this.grp_createoldacdyear.Controls.Add(this.btncreateold);
            this.grp_createoldacdyear.Location = new System.Drawing.Point(9, 216);
            this.grp_createoldacdyear.Name = "grp_createoldacdyear";
            this.grp_createoldacdyear.Size = new System.Drawing.Size(379, 79);
            this.grp_createoldacdyear.TabIndex = 4;
            this.grp_createoldacdyear.TabStop = false;
            this.grp_createoldacdyear.Text = "Create Old Academic Year";
            // 
            // txtoldacdyear
            // 
            this.txtoldacdyear.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtoldacdyear.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtoldacdyear.Location = new System.Drawing.Point(27, 34);
            this.txtoldacdyear.Name = "txtoldacdyear";
            this.txtoldacdyear.Size = new System.Drawing.Size(223, 20);
            this.txtoldacdyear.TabIndex = 0;
            this.txtoldacdyear.Tag = "";
            // 
            // btncreatespold
            // 
            this.btncreatespold.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btncreatespold.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btncreatespold.Location = new System.Drawing.Point(275, 32);
            this.btncreatespold.Name = "btncreatespold";
            this.btncreatespold.Size = new System.Drawing.Size(90, 25);
            this.btncreatespold.TabIndex = 1;
            this.btncreatespold.Tag = "";
            this.btncreatespold.Text = "Create";
            this.btncreatespold.UseVisualStyleBackColor = true;
            this.btncreatespold.Click += new System.EventHandler(this.btncreatespold_Click);
            // 
            // btncreateold
            // 
            this.btncreateold.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btncreateold.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btncreateold.Location = new System.Drawing.Point(275, 48);
            this.btncreateold.Name = "btncreateold";
            this.btncreateold.Size = new System.Drawing.Size(90, 25);
            this.btncreateold.TabIndex = 2;
            this.btncreateold.Tag = "";
            this.btncreateold.Text = "Create Old";
            this.btncreateold.UseVisualStyleBackColor = true;
            this.btncreateold.Visible = false;
            this.btncreateold.Click += new System.EventHandler(this.btncreateold_Click);
            // 
            // MainPanel
            // 
            this.MainPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MainPanel.Controls.Add(this.grp_createoldacdyear);
            this.MainPanel.Controls.Add(this.grp_createnewacdyear);
            this.MainPanel.Controls.Add(this.CurrentAcadamicYearLabel);
            this.MainPanel.Controls.Add(this.grp_changeacdyear);
            this.MainPanel.Controls.Add(this.CurrentAcademicYearTextBox);
            this.MainPanel.Location = new System.Drawing.Point(12, 12);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(413, 308);
            this.MainPanel.TabIndex = 5;
            // 
            // ChangeYearForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(434, 326);
            this.Controls.Add(this.MainPanel);
            this.MaximumSize = new System.Drawing.Size(450, 365);
            this.Name = "ChangeYearForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Change Year";
            this.Load += new System.EventHandler(this.ChangeYearForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Form_KeyPress);
            this.grp_changeacdyear.ResumeLayout(false);
            this.grp_createnewacdyear.ResumeLayout(false);
            this.grp_createnewacdyear.PerformLayout();
            this.grp_createoldacdyear.ResumeLayout(false);
            this.grp_createoldacdyear.PerformLayout();
            this.MainPanel.ResumeLayout(false);
            this.MainPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label CurrentAcadamicYearLabel;
        private System.Windows.Forms.GroupBox grp_changeacdyear;
        private System.Windows.Forms.ComboBox AcademicYearComboBox;
        private System.Windows.Forms.TextBox CurrentAcademicYearTextBox;
        private System.Windows.Forms.Button ChangeAcademicYearButton;
        private System.Windows.Forms.GroupBox grp_createnewacdyear;
        private System.Windows.Forms.Button btncreatenew;
        private System.Windows.Forms.GroupBox grp_createoldacdyear;
        private System.Windows.Forms.Button btncreateold;
        private System.Windows.Forms.TextBox txtNextYear;
        private System.Windows.Forms.Button btncreatespnew;
        private System.Windows.Forms.TextBox txtoldacdyear;
        private System.Windows.Forms.Button btncreatespold;
        private System.Windows.Forms.Panel MainPanel;
    }
}
