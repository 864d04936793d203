namespace VidyalayaWin
{
    partial class HolidayMaster
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Panel MainPanel;
        private System.Windows.Forms.Label NameLabel;
        private System.Windows.Forms.TextBox NameTextBox;
        private System.Windows.Forms.TextBox IdTextBox;
        private System.Windows.Forms.Panel FindPanel;
        private System.Windows.Forms.Button CancelSearchButton;
        private System.Windows.Forms.Button OkSearchButton;
        private System.Windows.Forms.Label SearchLabel;
        private System.Windows.Forms.DataGridView FindGridView;
        private System.Windows.Forms.Label FromdateLabel;
        private System.Windows.Forms.TextBox TypeTextBox;
        private System.Windows.Forms.Label RremarkLabel;
        private System.Windows.Forms.Label TypeLabel;
        private System.Windows.Forms.Label ToDateLabel;
        private System.Windows.Forms.TextBox RemarkTextBox;
        private System.Windows.Forms.MaskedTextBox ToDateTextBox;
        private System.Windows.Forms.MaskedTextBox FromdateTextBox;
        private System.Windows.Forms.Button UpdateInAllDepartmentButton;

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
            this.MainPanel = new System.Windows.Forms.Panel();
            this.ToDateTextBox = new System.Windows.Forms.MaskedTextBox();
            this.FromdateTextBox = new System.Windows.Forms.MaskedTextBox();
            this.RemarkTextBox = new System.Windows.Forms.TextBox();
            this.ToDateLabel = new System.Windows.Forms.Label();
            this.RremarkLabel = new System.Windows.Forms.Label();
            this.TypeLabel = new System.Windows.Forms.Label();
            this.TypeTextBox = new System.Windows.Forms.TextBox();
            this.FromdateLabel = new System.Windows.Forms.Label();
            this.IdTextBox = new System.Windows.Forms.TextBox();
            this.NameLabel = new System.Windows.Forms.Label();
            this.NameTextBox = new System.Windows.Forms.TextBox();
            this.FindPanel = new System.Windows.Forms.Panel();
            this.UpdateInAllDepartmentButton = new System.Windows.Forms.Button();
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
            this.MainPanel.Controls.Add(this.ToDateTextBox);
            this.MainPanel.Controls.Add(this.FromdateTextBox);
            this.MainPanel.Controls.Add(this.RemarkTextBox);
            this.MainPanel.Controls.Add(this.ToDateLabel);
            this.MainPanel.Controls.Add(this.RremarkLabel);
            this.MainPanel.Controls.Add(this.TypeLabel);
            this.MainPanel.Controls.Add(this.TypeTextBox);
            this.MainPanel.Controls.Add(this.FromdateLabel);
            this.MainPanel.Controls.Add(this.IdTextBox);
            this.MainPanel.Controls.Add(this.NameLabel);
            this.MainPanel.Controls.Add(this.NameTextBox);
            this.MainPanel.Location = new System.Drawing.Point(12, 2);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(490, 179);
            this.MainPanel.TabIndex = 0;
            // 
            // ToDateTextBox
            // 
            this.ToDateTextBox.Location = new System.Drawing.Point(309, 54);
            this.ToDateTextBox.Mask = "00/00/0000";
            this.ToDateTextBox.Name = "ToDateTextBox";
            this.ToDateTextBox.Size = new System.Drawing.Size(100, 20);
            this.ToDateTextBox.TabIndex = 6;
            this.ToDateTextBox.Tag = "3";
            this.ToDateTextBox.ValidatingType = typeof(System.DateTime);
            // 
            // FromdateTextBox
            // 
            this.FromdateTextBox.Location = new System.Drawing.Point(102, 54);
            this.FromdateTextBox.Mask = "00/00/0000";
            this.FromdateTextBox.Name = "FromdateTextBox";
            this.FromdateTextBox.Size = new System.Drawing.Size(100, 20);
            this.FromdateTextBox.TabIndex = 4;
            this.FromdateTextBox.Tag = "3";
            this.FromdateTextBox.ValidatingType = typeof(System.DateTime);
            // 
            // RemarkTextBox
            // 
            this.RemarkTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RemarkTextBox.Location = new System.Drawing.Point(102, 108);
            this.RemarkTextBox.Name = "RemarkTextBox";
            this.RemarkTextBox.Size = new System.Drawing.Size(307, 20);
            this.RemarkTextBox.TabIndex = 10;
            // 
            // ToDateLabel
            // 
            this.ToDateLabel.AutoSize = true;
            this.ToDateLabel.Location = new System.Drawing.Point(242, 57);
            this.ToDateLabel.Name = "ToDateLabel";
            this.ToDateLabel.Size = new System.Drawing.Size(47, 13);
            this.ToDateLabel.TabIndex = 5;
            this.ToDateLabel.Tag = "";
            this.ToDateLabel.Text = "Todate :";
            // 
            // RremarkLabel
            // 
            this.RremarkLabel.Location = new System.Drawing.Point(3, 110);
            this.RremarkLabel.Name = "RremarkLabel";
            this.RremarkLabel.Size = new System.Drawing.Size(93, 18);
            this.RremarkLabel.TabIndex = 9;
            this.RremarkLabel.Tag = "";
            this.RremarkLabel.Text = "Remark :";
            this.RremarkLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // TypeLabel
            // 
            this.TypeLabel.Location = new System.Drawing.Point(3, 82);
            this.TypeLabel.Name = "TypeLabel";
            this.TypeLabel.Size = new System.Drawing.Size(93, 18);
            this.TypeLabel.TabIndex = 7;
            this.TypeLabel.Tag = "";
            this.TypeLabel.Text = "Type :";
            this.TypeLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // TypeTextBox
            // 
            this.TypeTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TypeTextBox.Location = new System.Drawing.Point(102, 80);
            this.TypeTextBox.Name = "TypeTextBox";
            this.TypeTextBox.Size = new System.Drawing.Size(307, 20);
            this.TypeTextBox.TabIndex = 8;
            // 
            // FromdateLabel
            // 
            this.FromdateLabel.Location = new System.Drawing.Point(3, 56);
            this.FromdateLabel.Name = "FromdateLabel";
            this.FromdateLabel.Size = new System.Drawing.Size(93, 18);
            this.FromdateLabel.TabIndex = 3;
            this.FromdateLabel.Tag = "";
            this.FromdateLabel.Text = "Fromdate :";
            this.FromdateLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // IdTextBox
            // 
            this.IdTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.IdTextBox.Location = new System.Drawing.Point(102, 3);
            this.IdTextBox.Name = "IdTextBox";
            this.IdTextBox.Size = new System.Drawing.Size(209, 20);
            this.IdTextBox.TabIndex = 0;
            this.IdTextBox.Visible = false;
            // 
            // NameLabel
            // 
            this.NameLabel.Location = new System.Drawing.Point(3, 30);
            this.NameLabel.Name = "NameLabel";
            this.NameLabel.Size = new System.Drawing.Size(93, 18);
            this.NameLabel.TabIndex = 1;
            this.NameLabel.Tag = "";
            this.NameLabel.Text = "Name :";
            this.NameLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // NameTextBox
            // 
            this.NameTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NameTextBox.Location = new System.Drawing.Point(102, 28);
            this.NameTextBox.Name = "NameTextBox";
            this.NameTextBox.Size = new System.Drawing.Size(307, 20);
            this.NameTextBox.TabIndex = 2;
            // 
            // FindPanel
            // 
            this.FindPanel.BackColor = System.Drawing.Color.White;
            this.FindPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FindPanel.Controls.Add(this.UpdateInAllDepartmentButton);
            this.FindPanel.Controls.Add(this.CancelSearchButton);
            this.FindPanel.Controls.Add(this.OkSearchButton);
            this.FindPanel.Controls.Add(this.SearchLabel);
            this.FindPanel.Controls.Add(this.FindGridView);
            this.FindPanel.Location = new System.Drawing.Point(12, 200);
            this.FindPanel.Name = "FindPanel";
            this.FindPanel.Size = new System.Drawing.Size(490, 355);
            this.FindPanel.TabIndex = 1;
            // 
            // UpdateInAllDepartmentButton
            // 
            this.UpdateInAllDepartmentButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.UpdateInAllDepartmentButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.UpdateInAllDepartmentButton.Location = new System.Drawing.Point(257, 325);
            this.UpdateInAllDepartmentButton.Name = "UpdateInAllDepartmentButton";
            this.UpdateInAllDepartmentButton.Size = new System.Drawing.Size(218, 25);
            this.UpdateInAllDepartmentButton.TabIndex = 4;
            this.UpdateInAllDepartmentButton.Tag = "";
            this.UpdateInAllDepartmentButton.Text = "Update in All Department";
            this.UpdateInAllDepartmentButton.UseVisualStyleBackColor = true;
            this.UpdateInAllDepartmentButton.Click += new System.EventHandler(this.UpdateInAllDepartmentButton_Click);
            // 
            // CancelSearchButton
            // 
            this.CancelSearchButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CancelSearchButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelSearchButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CancelSearchButton.Location = new System.Drawing.Point(168, 325);
            this.CancelSearchButton.Name = "CancelSearchButton";
            this.CancelSearchButton.Size = new System.Drawing.Size(69, 25);
            this.CancelSearchButton.TabIndex = 3;
            this.CancelSearchButton.Tag = "";
            this.CancelSearchButton.Text = "Cancel";
            this.CancelSearchButton.UseVisualStyleBackColor = true;
            this.CancelSearchButton.Click += new System.EventHandler(this.CacenlSearchButton_Click);
            // 
            // OkSearchButton
            // 
            this.OkSearchButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.OkSearchButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.OkSearchButton.Location = new System.Drawing.Point(84, 325);
            this.OkSearchButton.Name = "OkSearchButton";
            this.OkSearchButton.Size = new System.Drawing.Size(69, 25);
            this.OkSearchButton.TabIndex = 2;
            this.OkSearchButton.Tag = "";
            this.OkSearchButton.Text = "Ok";
            this.OkSearchButton.UseVisualStyleBackColor = true;
            this.OkSearchButton.Click += new System.EventHandler(this.OkSearchButton_Click);
            // 
            // SearchLabel
            // 
            this.SearchLabel.AutoSize = true;
            this.SearchLabel.Location = new System.Drawing.Point(10, 0);
            this.SearchLabel.Name = "SearchLabel";
            this.SearchLabel.Size = new System.Drawing.Size(47, 13);
            this.SearchLabel.TabIndex = 0;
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
            this.FindGridView.Location = new System.Drawing.Point(13, 27);
            this.FindGridView.Name = "FindGridView";
            this.FindGridView.Size = new System.Drawing.Size(462, 251);
            this.FindGridView.TabIndex = 1;
            this.FindGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.FindGridView_CellDoubleClick);
            // 
            // HolidayMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(508, 547);
            this.ControlBox = false;
            this.Controls.Add(this.FindPanel);
            this.Controls.Add(this.MainPanel);
            this.Name = "HolidayMaster";
            this.Activated += new System.EventHandler(this.MasterForm_Activated);
            this.Load += new System.EventHandler(this.MasterForm_Load);
            this.MainPanel.ResumeLayout(false);
            this.MainPanel.PerformLayout();
            this.FindPanel.ResumeLayout(false);
            this.FindPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FindGridView)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
