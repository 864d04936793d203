namespace VidyalayaWin
{
    partial class DivisionMaster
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
            this.MainPanel = new System.Windows.Forms.Panel();
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.lblRemark = new System.Windows.Forms.Label();
            this.stdcomboBox = new System.Windows.Forms.ComboBox();
            this.standardlabel = new System.Windows.Forms.Label();
            this.OrderIndexTextBox = new System.Windows.Forms.TextBox();
            this.OrderIndexlabel = new System.Windows.Forms.Label();
            this.RoomNoTextBox = new System.Windows.Forms.TextBox();
            this.LecSatTextBox = new System.Windows.Forms.TextBox();
            this.ClassTeachercomboBox = new System.Windows.Forms.ComboBox();
            this.lecturetosaturdayLabel = new System.Windows.Forms.Label();
            this.lecmontofriLabel = new System.Windows.Forms.Label();
            this.RoomNoLabel = new System.Windows.Forms.Label();
            this.LecMtoFTextBox = new System.Windows.Forms.TextBox();
            this.ClassTeacherLabel = new System.Windows.Forms.Label();
            this.ClassNameLabel = new System.Windows.Forms.Label();
            this.ClassNameTextBox = new System.Windows.Forms.TextBox();
            this.IdTextBox = new System.Windows.Forms.TextBox();
            this.DivisionLabel = new System.Windows.Forms.Label();
            this.DivisionTextBox = new System.Windows.Forms.TextBox();
            this.FindPanel = new System.Windows.Forms.Panel();
            this.SearchStdcomboBox = new System.Windows.Forms.ComboBox();
            this.SearchButton = new System.Windows.Forms.Button();
            this.StdsearchLabel = new System.Windows.Forms.Label();
            this.CancelSearchButton = new System.Windows.Forms.Button();
            this.OkSearchButton = new System.Windows.Forms.Button();
            this.SearchLabel = new System.Windows.Forms.Label();
            this.FindGridView = new System.Windows.Forms.DataGridView();
            this.MainPanel.SuspendLayout();
            this.FindPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FindGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // MainPanel
            // 
            this.MainPanel.BackColor = System.Drawing.Color.White;
            this.MainPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MainPanel.Controls.Add(this.txtRemark);
            this.MainPanel.Controls.Add(this.lblRemark);
            this.MainPanel.Controls.Add(this.stdcomboBox);
            this.MainPanel.Controls.Add(this.standardlabel);
            this.MainPanel.Controls.Add(this.OrderIndexTextBox);
            this.MainPanel.Controls.Add(this.OrderIndexlabel);
            this.MainPanel.Controls.Add(this.RoomNoTextBox);
            this.MainPanel.Controls.Add(this.LecSatTextBox);
            this.MainPanel.Controls.Add(this.ClassTeachercomboBox);
            this.MainPanel.Controls.Add(this.lecturetosaturdayLabel);
            this.MainPanel.Controls.Add(this.lecmontofriLabel);
            this.MainPanel.Controls.Add(this.RoomNoLabel);
            this.MainPanel.Controls.Add(this.LecMtoFTextBox);
            this.MainPanel.Controls.Add(this.ClassTeacherLabel);
            this.MainPanel.Controls.Add(this.ClassNameLabel);
            this.MainPanel.Controls.Add(this.ClassNameTextBox);
            this.MainPanel.Controls.Add(this.IdTextBox);
            this.MainPanel.Controls.Add(this.DivisionLabel);
            this.MainPanel.Controls.Add(this.DivisionTextBox);
            this.MainPanel.Location = new System.Drawing.Point(12, 2);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(490, 355);
            this.MainPanel.TabIndex = 0;
            // 
            // txtRemark
            // 
            this.txtRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRemark.Location = new System.Drawing.Point(162, 270);
            this.txtRemark.Multiline = true;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(300, 60);
            this.txtRemark.TabIndex = 29;
            // 
            // lblRemark
            // 
            this.lblRemark.Location = new System.Drawing.Point(28, 267);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.Size = new System.Drawing.Size(120, 18);
            this.lblRemark.TabIndex = 30;
            this.lblRemark.Tag = "";
            this.lblRemark.Text = "Remark : ";
            this.lblRemark.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // stdcomboBox
            // 
            this.stdcomboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.stdcomboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.stdcomboBox.FormattingEnabled = true;
            this.stdcomboBox.Location = new System.Drawing.Point(162, 60);
            this.stdcomboBox.Name = "stdcomboBox";
            this.stdcomboBox.Size = new System.Drawing.Size(300, 21);
            this.stdcomboBox.TabIndex = 2;
            // 
            // standardlabel
            // 
            this.standardlabel.Location = new System.Drawing.Point(27, 63);
            this.standardlabel.Name = "standardlabel";
            this.standardlabel.Size = new System.Drawing.Size(120, 18);
            this.standardlabel.TabIndex = 28;
            this.standardlabel.Tag = "";
            this.standardlabel.Text = "Standard :";
            this.standardlabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // OrderIndexTextBox
            // 
            this.OrderIndexTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.OrderIndexTextBox.Location = new System.Drawing.Point(162, 244);
            this.OrderIndexTextBox.Name = "OrderIndexTextBox";
            this.OrderIndexTextBox.Size = new System.Drawing.Size(300, 20);
            this.OrderIndexTextBox.TabIndex = 9;
            // 
            // OrderIndexlabel
            // 
            this.OrderIndexlabel.Location = new System.Drawing.Point(26, 246);
            this.OrderIndexlabel.Name = "OrderIndexlabel";
            this.OrderIndexlabel.Size = new System.Drawing.Size(120, 18);
            this.OrderIndexlabel.TabIndex = 23;
            this.OrderIndexlabel.Tag = "";
            this.OrderIndexlabel.Text = "Order Index :";
            this.OrderIndexlabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // RoomNoTextBox
            // 
            this.RoomNoTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RoomNoTextBox.Location = new System.Drawing.Point(162, 166);
            this.RoomNoTextBox.Name = "RoomNoTextBox";
            this.RoomNoTextBox.Size = new System.Drawing.Size(300, 20);
            this.RoomNoTextBox.TabIndex = 6;
            // 
            // LecSatTextBox
            // 
            this.LecSatTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LecSatTextBox.Location = new System.Drawing.Point(162, 218);
            this.LecSatTextBox.Name = "LecSatTextBox";
            this.LecSatTextBox.Size = new System.Drawing.Size(300, 20);
            this.LecSatTextBox.TabIndex = 8;
            // 
            // ClassTeachercomboBox
            // 
            this.ClassTeachercomboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.ClassTeachercomboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.ClassTeachercomboBox.FormattingEnabled = true;
            this.ClassTeachercomboBox.Location = new System.Drawing.Point(162, 139);
            this.ClassTeachercomboBox.Name = "ClassTeachercomboBox";
            this.ClassTeachercomboBox.Size = new System.Drawing.Size(300, 21);
            this.ClassTeachercomboBox.TabIndex = 5;
            this.ClassTeachercomboBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ClassTeachercomboBox_KeyDown);
            // 
            // lecturetosaturdayLabel
            // 
            this.lecturetosaturdayLabel.Location = new System.Drawing.Point(-29, 220);
            this.lecturetosaturdayLabel.Name = "lecturetosaturdayLabel";
            this.lecturetosaturdayLabel.Size = new System.Drawing.Size(176, 18);
            this.lecturetosaturdayLabel.TabIndex = 22;
            this.lecturetosaturdayLabel.Tag = "";
            this.lecturetosaturdayLabel.Text = "Lecture Saturday :";
            this.lecturetosaturdayLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lecmontofriLabel
            // 
            this.lecmontofriLabel.Location = new System.Drawing.Point(-27, 194);
            this.lecmontofriLabel.Name = "lecmontofriLabel";
            this.lecmontofriLabel.Size = new System.Drawing.Size(174, 18);
            this.lecmontofriLabel.TabIndex = 21;
            this.lecmontofriLabel.Tag = "";
            this.lecmontofriLabel.Text = "Lecture Mon To Fri :";
            this.lecmontofriLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // RoomNoLabel
            // 
            this.RoomNoLabel.Location = new System.Drawing.Point(27, 168);
            this.RoomNoLabel.Name = "RoomNoLabel";
            this.RoomNoLabel.Size = new System.Drawing.Size(120, 18);
            this.RoomNoLabel.TabIndex = 19;
            this.RoomNoLabel.Tag = "";
            this.RoomNoLabel.Text = "Room No :";
            this.RoomNoLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // LecMtoFTextBox
            // 
            this.LecMtoFTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LecMtoFTextBox.Location = new System.Drawing.Point(162, 192);
            this.LecMtoFTextBox.Name = "LecMtoFTextBox";
            this.LecMtoFTextBox.Size = new System.Drawing.Size(300, 20);
            this.LecMtoFTextBox.TabIndex = 7;
            // 
            // ClassTeacherLabel
            // 
            this.ClassTeacherLabel.Location = new System.Drawing.Point(27, 142);
            this.ClassTeacherLabel.Name = "ClassTeacherLabel";
            this.ClassTeacherLabel.Size = new System.Drawing.Size(120, 18);
            this.ClassTeacherLabel.TabIndex = 16;
            this.ClassTeacherLabel.Tag = "";
            this.ClassTeacherLabel.Text = "Class Teacher :";
            this.ClassTeacherLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // ClassNameLabel
            // 
            this.ClassNameLabel.Location = new System.Drawing.Point(27, 115);
            this.ClassNameLabel.Name = "ClassNameLabel";
            this.ClassNameLabel.Size = new System.Drawing.Size(120, 18);
            this.ClassNameLabel.TabIndex = 9;
            this.ClassNameLabel.Tag = "";
            this.ClassNameLabel.Text = "Class Name :";
            this.ClassNameLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // ClassNameTextBox
            // 
            this.ClassNameTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ClassNameTextBox.Location = new System.Drawing.Point(162, 113);
            this.ClassNameTextBox.MaxLength = 50;
            this.ClassNameTextBox.Name = "ClassNameTextBox";
            this.ClassNameTextBox.Size = new System.Drawing.Size(300, 20);
            this.ClassNameTextBox.TabIndex = 4;
            this.ClassNameTextBox.Tag = "3";
            this.ClassNameTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ClassNameTextBox_KeyPress);
            // 
            // IdTextBox
            // 
            this.IdTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.IdTextBox.Location = new System.Drawing.Point(162, 29);
            this.IdTextBox.Name = "IdTextBox";
            this.IdTextBox.Size = new System.Drawing.Size(202, 20);
            this.IdTextBox.TabIndex = 1;
            this.IdTextBox.Visible = false;
            // 
            // DivisionLabel
            // 
            this.DivisionLabel.Location = new System.Drawing.Point(27, 89);
            this.DivisionLabel.Name = "DivisionLabel";
            this.DivisionLabel.Size = new System.Drawing.Size(120, 18);
            this.DivisionLabel.TabIndex = 4;
            this.DivisionLabel.Tag = "";
            this.DivisionLabel.Text = "Division :";
            this.DivisionLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // DivisionTextBox
            // 
            this.DivisionTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DivisionTextBox.Location = new System.Drawing.Point(162, 87);
            this.DivisionTextBox.Name = "DivisionTextBox";
            this.DivisionTextBox.Size = new System.Drawing.Size(300, 20);
            this.DivisionTextBox.TabIndex = 3;
            // 
            // FindPanel
            // 
            this.FindPanel.BackColor = System.Drawing.Color.White;
            this.FindPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FindPanel.Controls.Add(this.SearchStdcomboBox);
            this.FindPanel.Controls.Add(this.SearchButton);
            this.FindPanel.Controls.Add(this.StdsearchLabel);
            this.FindPanel.Controls.Add(this.CancelSearchButton);
            this.FindPanel.Controls.Add(this.OkSearchButton);
            this.FindPanel.Controls.Add(this.SearchLabel);
            this.FindPanel.Controls.Add(this.FindGridView);
            this.FindPanel.Location = new System.Drawing.Point(541, 6);
            this.FindPanel.Name = "FindPanel";
            this.FindPanel.Size = new System.Drawing.Size(490, 355);
            this.FindPanel.TabIndex = 3;
            // 
            // SearchStdcomboBox
            // 
            this.SearchStdcomboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.SearchStdcomboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.SearchStdcomboBox.FormattingEnabled = true;
            this.SearchStdcomboBox.Location = new System.Drawing.Point(84, 29);
            this.SearchStdcomboBox.Name = "SearchStdcomboBox";
            this.SearchStdcomboBox.Size = new System.Drawing.Size(149, 21);
            this.SearchStdcomboBox.TabIndex = 10;
            // 
            // SearchButton
            // 
            this.SearchButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SearchButton.Location = new System.Drawing.Point(239, 26);
            this.SearchButton.Name = "SearchButton";
            this.SearchButton.Size = new System.Drawing.Size(69, 25);
            this.SearchButton.TabIndex = 12;
            this.SearchButton.Tag = "";
            this.SearchButton.Text = "Search";
            this.SearchButton.UseVisualStyleBackColor = true;
            this.SearchButton.Click += new System.EventHandler(this.SearchButton_Click);
            // 
            // StdsearchLabel
            // 
            this.StdsearchLabel.AutoSize = true;
            this.StdsearchLabel.Location = new System.Drawing.Point(10, 32);
            this.StdsearchLabel.Name = "StdsearchLabel";
            this.StdsearchLabel.Size = new System.Drawing.Size(56, 13);
            this.StdsearchLabel.TabIndex = 26;
            this.StdsearchLabel.Tag = "";
            this.StdsearchLabel.Text = "Standard :";
            // 
            // CancelSearchButton
            // 
            this.CancelSearchButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CancelSearchButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelSearchButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CancelSearchButton.Location = new System.Drawing.Point(262, 325);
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
            this.OkSearchButton.Location = new System.Drawing.Point(178, 325);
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
            this.SearchLabel.Location = new System.Drawing.Point(10, 5);
            this.SearchLabel.Name = "SearchLabel";
            this.SearchLabel.Size = new System.Drawing.Size(47, 13);
            this.SearchLabel.TabIndex = 4;
            this.SearchLabel.Tag = "";
            this.SearchLabel.Text = "Search :";
            // 
            // FindGridView
            // 
            this.FindGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FindGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.FindGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.FindGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.FindGridView.Location = new System.Drawing.Point(13, 56);
            this.FindGridView.Name = "FindGridView";
            this.FindGridView.Size = new System.Drawing.Size(462, 251);
            this.FindGridView.TabIndex = 0;
            this.FindGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.FindGridView_CellDoubleClick);
            // 
            // DivisionMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1106, 569);
            this.ControlBox = false;
            this.Controls.Add(this.FindPanel);
            this.Controls.Add(this.MainPanel);
            this.Name = "DivisionMaster";
            this.Activated += new System.EventHandler(this.DivisionMaster_Activated);
            this.Load += new System.EventHandler(this.DivisionMaster_Load);
            this.MainPanel.ResumeLayout(false);
            this.MainPanel.PerformLayout();
            this.FindPanel.ResumeLayout(false);
            this.FindPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FindGridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel MainPanel;
        private System.Windows.Forms.Label DivisionLabel;
        private System.Windows.Forms.TextBox DivisionTextBox;
        private System.Windows.Forms.TextBox IdTextBox;
        private System.Windows.Forms.Panel FindPanel;
        private System.Windows.Forms.Button CancelSearchButton;
        private System.Windows.Forms.Button OkSearchButton;
        private System.Windows.Forms.Label SearchLabel;
        private System.Windows.Forms.DataGridView FindGridView;
        private System.Windows.Forms.Label ClassNameLabel;
        private System.Windows.Forms.TextBox ClassNameTextBox;
        private System.Windows.Forms.Label ClassTeacherLabel;
        private System.Windows.Forms.Label RoomNoLabel;
        private System.Windows.Forms.TextBox LecMtoFTextBox;
        private System.Windows.Forms.TextBox RoomNoTextBox;
        private System.Windows.Forms.TextBox LecSatTextBox;
        private System.Windows.Forms.ComboBox ClassTeachercomboBox;
        private System.Windows.Forms.Label lecturetosaturdayLabel;
        private System.Windows.Forms.Label lecmontofriLabel;
        private System.Windows.Forms.Label StdsearchLabel;
        private System.Windows.Forms.Button SearchButton;
        private System.Windows.Forms.Label OrderIndexlabel;
        private System.Windows.Forms.TextBox OrderIndexTextBox;
        private System.Windows.Forms.ComboBox SearchStdcomboBox;
        private System.Windows.Forms.ComboBox stdcomboBox;
        private System.Windows.Forms.Label standardlabel;
        private System.Windows.Forms.TextBox txtRemark;
        private System.Windows.Forms.Label lblRemark;
    }
}
