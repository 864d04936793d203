namespace VidyalayaWin
{
    partial class InventoryReport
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
            this.HeadingPanel = new System.Windows.Forms.Panel();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.txtToDate = new System.Windows.Forms.MaskedTextBox();
            this.txtFromDate = new System.Windows.Forms.MaskedTextBox();
            this.lblToDate = new System.Windows.Forms.Label();
            this.lblToNo = new System.Windows.Forms.Label();
            this.txtToNo = new System.Windows.Forms.TextBox();
            this.txtFromNo = new System.Windows.Forms.TextBox();
            this.lblFromDate = new System.Windows.Forms.Label();
            this.lblFromNo = new System.Windows.Forms.Label();
            this.CmbName = new System.Windows.Forms.ComboBox();
            this.lblItemName = new System.Windows.Forms.Label();
            this.btnok = new System.Windows.Forms.Button();
            this.CmbLocation = new System.Windows.Forms.ComboBox();
            this.LblLocation = new System.Windows.Forms.Label();
            this.CmbGroup = new System.Windows.Forms.ComboBox();
            this.lblGroup = new System.Windows.Forms.Label();
            this.CmbSelectReport = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.HeadingPanel.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // HeadingPanel
            // 
            this.HeadingPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.HeadingPanel.Controls.Add(this.cmdCancel);
            this.HeadingPanel.Controls.Add(this.txtToDate);
            this.HeadingPanel.Controls.Add(this.txtFromDate);
            this.HeadingPanel.Controls.Add(this.lblToDate);
            this.HeadingPanel.Controls.Add(this.lblToNo);
            this.HeadingPanel.Controls.Add(this.txtToNo);
            this.HeadingPanel.Controls.Add(this.txtFromNo);
            this.HeadingPanel.Controls.Add(this.lblFromDate);
            this.HeadingPanel.Controls.Add(this.lblFromNo);
            this.HeadingPanel.Controls.Add(this.CmbName);
            this.HeadingPanel.Controls.Add(this.lblItemName);
            this.HeadingPanel.Controls.Add(this.btnok);
            this.HeadingPanel.Controls.Add(this.CmbLocation);
            this.HeadingPanel.Controls.Add(this.LblLocation);
            this.HeadingPanel.Controls.Add(this.CmbGroup);
            this.HeadingPanel.Controls.Add(this.lblGroup);
            this.HeadingPanel.Controls.Add(this.CmbSelectReport);
            this.HeadingPanel.Controls.Add(this.label1);
            this.HeadingPanel.Location = new System.Drawing.Point(5, 4);
            this.HeadingPanel.Name = "HeadingPanel";
            this.HeadingPanel.Size = new System.Drawing.Size(474, 273);
            this.HeadingPanel.TabIndex = 0;
            // 
            // cmdCancel
            // 
            this.cmdCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmdCancel.BackColor = System.Drawing.Color.LightGray;
            this.cmdCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdCancel.Location = new System.Drawing.Point(272, 208);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(96, 37);
            this.cmdCancel.TabIndex = 17;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = false;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // txtToDate
            // 
            this.txtToDate.Location = new System.Drawing.Point(256, 160);
            this.txtToDate.Mask = "00/00/0000";
            this.txtToDate.Name = "txtToDate";
            this.txtToDate.Size = new System.Drawing.Size(100, 20);
            this.txtToDate.TabIndex = 15;
            this.txtToDate.Tag = "3";
            this.txtToDate.ValidatingType = typeof(System.DateTime);
            // 
            // txtFromDate
            // 
            this.txtFromDate.Location = new System.Drawing.Point(117, 160);
            this.txtFromDate.Mask = "00/00/0000";
            this.txtFromDate.Name = "txtFromDate";
            this.txtFromDate.Size = new System.Drawing.Size(100, 20);
            this.txtFromDate.TabIndex = 13;
            this.txtFromDate.Tag = "3";
            this.txtFromDate.ValidatingType = typeof(System.DateTime);
            // 
            // lblToDate
            // 
            this.lblToDate.AutoSize = true;
            this.lblToDate.Location = new System.Drawing.Point(224, 164);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(20, 13);
            this.lblToDate.TabIndex = 14;
            this.lblToDate.Text = "To";
            // 
            // lblToNo
            // 
            this.lblToNo.AutoSize = true;
            this.lblToNo.Location = new System.Drawing.Point(224, 137);
            this.lblToNo.Name = "lblToNo";
            this.lblToNo.Size = new System.Drawing.Size(20, 13);
            this.lblToNo.TabIndex = 10;
            this.lblToNo.Text = "To";
            // 
            // txtToNo
            // 
            this.txtToNo.Location = new System.Drawing.Point(256, 134);
            this.txtToNo.Name = "txtToNo";
            this.txtToNo.Size = new System.Drawing.Size(100, 20);
            this.txtToNo.TabIndex = 11;
            // 
            // txtFromNo
            // 
            this.txtFromNo.Location = new System.Drawing.Point(117, 134);
            this.txtFromNo.Name = "txtFromNo";
            this.txtFromNo.Size = new System.Drawing.Size(100, 20);
            this.txtFromNo.TabIndex = 9;
            // 
            // lblFromDate
            // 
            this.lblFromDate.Location = new System.Drawing.Point(4, 164);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(107, 18);
            this.lblFromDate.TabIndex = 12;
            this.lblFromDate.Text = "From Date :";
            this.lblFromDate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblFromNo
            // 
            this.lblFromNo.Location = new System.Drawing.Point(4, 134);
            this.lblFromNo.Name = "lblFromNo";
            this.lblFromNo.Size = new System.Drawing.Size(107, 18);
            this.lblFromNo.TabIndex = 8;
            this.lblFromNo.Text = "From No. :";
            this.lblFromNo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // CmbName
            // 
            this.CmbName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbName.FormattingEnabled = true;
            this.CmbName.Location = new System.Drawing.Point(117, 72);
            this.CmbName.Name = "CmbName";
            this.CmbName.Size = new System.Drawing.Size(322, 21);
            this.CmbName.TabIndex = 5;
            // 
            // lblItemName
            // 
            this.lblItemName.Location = new System.Drawing.Point(4, 76);
            this.lblItemName.Name = "lblItemName";
            this.lblItemName.Size = new System.Drawing.Size(107, 18);
            this.lblItemName.TabIndex = 4;
            this.lblItemName.Text = "Item Name :";
            this.lblItemName.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnok
            // 
            this.btnok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnok.BackColor = System.Drawing.Color.LightGray;
            this.btnok.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnok.Location = new System.Drawing.Point(147, 208);
            this.btnok.Name = "btnok";
            this.btnok.Size = new System.Drawing.Size(96, 37);
            this.btnok.TabIndex = 16;
            this.btnok.Tag = "";
            this.btnok.Text = "OK";
            this.btnok.UseVisualStyleBackColor = false;
            this.btnok.Click += new System.EventHandler(this.btnok_Click);
            // 
            // CmbLocation
            // 
            this.CmbLocation.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbLocation.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbLocation.FormattingEnabled = true;
            this.CmbLocation.Location = new System.Drawing.Point(117, 102);
            this.CmbLocation.Name = "CmbLocation";
            this.CmbLocation.Size = new System.Drawing.Size(322, 21);
            this.CmbLocation.TabIndex = 7;
            // 
            // LblLocation
            // 
            this.LblLocation.Location = new System.Drawing.Point(4, 105);
            this.LblLocation.Name = "LblLocation";
            this.LblLocation.Size = new System.Drawing.Size(107, 18);
            this.LblLocation.TabIndex = 6;
            this.LblLocation.Text = "Location :";
            this.LblLocation.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // CmbGroup
            // 
            this.CmbGroup.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbGroup.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbGroup.FormattingEnabled = true;
            this.CmbGroup.Location = new System.Drawing.Point(117, 42);
            this.CmbGroup.Name = "CmbGroup";
            this.CmbGroup.Size = new System.Drawing.Size(322, 21);
            this.CmbGroup.TabIndex = 3;
            this.CmbGroup.SelectedIndexChanged += new System.EventHandler(this.CmbGroup_SelectedIndexChanged);
            // 
            // lblGroup
            // 
            this.lblGroup.Location = new System.Drawing.Point(4, 46);
            this.lblGroup.Name = "lblGroup";
            this.lblGroup.Size = new System.Drawing.Size(107, 18);
            this.lblGroup.TabIndex = 2;
            this.lblGroup.Text = "Item Group :";
            this.lblGroup.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // CmbSelectReport
            // 
            this.CmbSelectReport.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.CmbSelectReport.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbSelectReport.DropDownWidth = 322;
            this.CmbSelectReport.FormattingEnabled = true;
            this.CmbSelectReport.Location = new System.Drawing.Point(118, 13);
            this.CmbSelectReport.Name = "CmbSelectReport";
            this.CmbSelectReport.Size = new System.Drawing.Size(321, 21);
            this.CmbSelectReport.TabIndex = 1;
            this.CmbSelectReport.Tag = "3";
            this.CmbSelectReport.SelectedIndexChanged += new System.EventHandler(this.CmbSelectReport_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(4, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(107, 18);
            this.label1.TabIndex = 0;
            this.label1.Tag = "3";
            this.label1.Text = "Select Report :";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.HeadingPanel);
            this.panel3.Location = new System.Drawing.Point(2, 5);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(484, 281);
            this.panel3.TabIndex = 0;
            // 
            // InventoryReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(489, 288);
            this.Controls.Add(this.panel3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.HelpButton = true;
            this.Name = "InventoryReport";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Inventory Reports";
            this.Activated += new System.EventHandler(this.InventoryReport_Activated);
            this.Load += new System.EventHandler(this.InventoryReport_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Form_KeyPress);
            this.HeadingPanel.ResumeLayout(false);
            this.HeadingPanel.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel HeadingPanel;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button btnok;
        private System.Windows.Forms.ComboBox CmbLocation;
        private System.Windows.Forms.Label LblLocation;
        private System.Windows.Forms.ComboBox CmbGroup;
        private System.Windows.Forms.Label lblGroup;
        private System.Windows.Forms.ComboBox CmbSelectReport;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox CmbName;
        private System.Windows.Forms.Label lblItemName;
        private System.Windows.Forms.TextBox txtToNo;
        private System.Windows.Forms.TextBox txtFromNo;
        private System.Windows.Forms.Label lblFromDate;
        private System.Windows.Forms.Label lblFromNo;
        private System.Windows.Forms.Label lblToDate;
        private System.Windows.Forms.Label lblToNo;
        private System.Windows.Forms.MaskedTextBox txtToDate;
        private System.Windows.Forms.MaskedTextBox txtFromDate;
        private System.Windows.Forms.Button cmdCancel;
    }
}
