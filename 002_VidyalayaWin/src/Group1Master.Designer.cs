namespace VidyalayaWin
{
    partial class Group1Master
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
            this.lblOrderIndex = new System.Windows.Forms.Label();
            this.txtorderindex = new System.Windows.Forms.TextBox();
            this.lblG4 = new System.Windows.Forms.Label();
            this.txtgroup4 = new System.Windows.Forms.TextBox();
            this.txtno = new System.Windows.Forms.TextBox();
            this.lblG3 = new System.Windows.Forms.Label();
            this.txtGroup3 = new System.Windows.Forms.TextBox();
            this.lblG2 = new System.Windows.Forms.Label();
            this.txtGroup2 = new System.Windows.Forms.TextBox();
            this.lblG1 = new System.Windows.Forms.Label();
            this.txtGroup1 = new System.Windows.Forms.TextBox();
            this.CodeLabel = new System.Windows.Forms.Label();
            this.txtCode = new System.Windows.Forms.TextBox();
            this.txtid = new System.Windows.Forms.TextBox();
            this.NoLabel = new System.Windows.Forms.Label();
            this.FindPanel = new System.Windows.Forms.Panel();
            this.SearchButton = new System.Windows.Forms.Button();
            this.SearchDescTextBox = new System.Windows.Forms.TextBox();
            this.DescLabel = new System.Windows.Forms.Label();
            this.SearchCodeTextBox = new System.Windows.Forms.TextBox();
            this.SearchCodeLabel = new System.Windows.Forms.Label();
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
            this.MainPanel.Controls.Add(this.lblOrderIndex);
            this.MainPanel.Controls.Add(this.txtorderindex);
            this.MainPanel.Controls.Add(this.lblG4);
            this.MainPanel.Controls.Add(this.txtgroup4);
            this.MainPanel.Controls.Add(this.txtno);
            this.MainPanel.Controls.Add(this.lblG3);
            this.MainPanel.Controls.Add(this.txtGroup3);
            this.MainPanel.Controls.Add(this.lblG2);
            this.MainPanel.Controls.Add(this.txtGroup2);
            this.MainPanel.Controls.Add(this.lblG1);
            this.MainPanel.Controls.Add(this.txtGroup1);
            this.MainPanel.Controls.Add(this.CodeLabel);
            this.MainPanel.Controls.Add(this.txtCode);
            this.MainPanel.Controls.Add(this.txtid);
            this.MainPanel.Controls.Add(this.NoLabel);
            this.MainPanel.Location = new System.Drawing.Point(12, 2);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(490, 237);
            this.MainPanel.TabIndex = 0;
            // 
            // lblOrderIndex
            // 
            this.lblOrderIndex.Location = new System.Drawing.Point(13, 202);
            this.lblOrderIndex.Name = "lblOrderIndex";
            this.lblOrderIndex.Size = new System.Drawing.Size(121, 18);
            this.lblOrderIndex.TabIndex = 40;
            this.lblOrderIndex.Tag = "";
            this.lblOrderIndex.Text = "Order Index :";
            this.lblOrderIndex.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtorderindex
            // 
            this.txtorderindex.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtorderindex.Location = new System.Drawing.Point(141, 200);
            this.txtorderindex.Name = "txtorderindex";
            this.txtorderindex.Size = new System.Drawing.Size(307, 20);
            this.txtorderindex.TabIndex = 39;
            this.txtorderindex.Tag = "";
            // 
            // lblG4
            // 
            this.lblG4.Location = new System.Drawing.Point(13, 176);
            this.lblG4.Name = "lblG4";
            this.lblG4.Size = new System.Drawing.Size(121, 18);
            this.lblG4.TabIndex = 38;
            this.lblG4.Tag = "";
            this.lblG4.Text = "Group 4 :";
            this.lblG4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtgroup4
            // 
            this.txtgroup4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtgroup4.Location = new System.Drawing.Point(141, 174);
            this.txtgroup4.Name = "txtgroup4";
            this.txtgroup4.Size = new System.Drawing.Size(307, 20);
            this.txtgroup4.TabIndex = 37;
            this.txtgroup4.Tag = "";
            // 
            // txtno
            // 
            this.txtno.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtno.Location = new System.Drawing.Point(141, 40);
            this.txtno.Name = "txtno";
            this.txtno.Size = new System.Drawing.Size(307, 20);
            this.txtno.TabIndex = 36;
            this.txtno.Tag = "";
            // 
            // lblG3
            // 
            this.lblG3.Location = new System.Drawing.Point(13, 150);
            this.lblG3.Name = "lblG3";
            this.lblG3.Size = new System.Drawing.Size(121, 18);
            this.lblG3.TabIndex = 35;
            this.lblG3.Tag = "";
            this.lblG3.Text = "Group 3 :";
            this.lblG3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtGroup3
            // 
            this.txtGroup3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGroup3.Location = new System.Drawing.Point(141, 148);
            this.txtGroup3.Name = "txtGroup3";
            this.txtGroup3.Size = new System.Drawing.Size(307, 20);
            this.txtGroup3.TabIndex = 34;
            this.txtGroup3.Tag = "";
            // 
            // lblG2
            // 
            this.lblG2.Location = new System.Drawing.Point(13, 121);
            this.lblG2.Name = "lblG2";
            this.lblG2.Size = new System.Drawing.Size(121, 18);
            this.lblG2.TabIndex = 33;
            this.lblG2.Tag = "";
            this.lblG2.Text = "Group 2 :";
            this.lblG2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtGroup2
            // 
            this.txtGroup2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGroup2.Location = new System.Drawing.Point(141, 119);
            this.txtGroup2.Name = "txtGroup2";
            this.txtGroup2.Size = new System.Drawing.Size(307, 20);
            this.txtGroup2.TabIndex = 32;
            this.txtGroup2.Tag = "";
            // 
            // lblG1
            // 
            this.lblG1.Location = new System.Drawing.Point(13, 93);
            this.lblG1.Name = "lblG1";
            this.lblG1.Size = new System.Drawing.Size(121, 18);
            this.lblG1.TabIndex = 31;
            this.lblG1.Tag = "";
            this.lblG1.Text = "Group 1 :";
            this.lblG1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtGroup1
            // 
            this.txtGroup1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGroup1.Location = new System.Drawing.Point(141, 93);
            this.txtGroup1.Name = "txtGroup1";
            this.txtGroup1.Size = new System.Drawing.Size(307, 20);
            this.txtGroup1.TabIndex = 30;
            this.txtGroup1.Tag = "";
            // 
            // CodeLabel
            // 
            this.CodeLabel.Location = new System.Drawing.Point(13, 66);
            this.CodeLabel.Name = "CodeLabel";
            this.CodeLabel.Size = new System.Drawing.Size(121, 18);
            this.CodeLabel.TabIndex = 29;
            this.CodeLabel.Tag = "";
            this.CodeLabel.Text = "Code :";
            this.CodeLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtCode
            // 
            this.txtCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCode.Location = new System.Drawing.Point(141, 66);
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(307, 20);
            this.txtCode.TabIndex = 28;
            this.txtCode.Tag = "3";
            // 
            // txtid
            // 
            this.txtid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtid.Location = new System.Drawing.Point(141, 15);
            this.txtid.Name = "txtid";
            this.txtid.Size = new System.Drawing.Size(209, 20);
            this.txtid.TabIndex = 26;
            this.txtid.Tag = "";
            this.txtid.Visible = false;
            // 
            // NoLabel
            // 
            this.NoLabel.Location = new System.Drawing.Point(13, 40);
            this.NoLabel.Name = "NoLabel";
            this.NoLabel.Size = new System.Drawing.Size(121, 18);
            this.NoLabel.TabIndex = 27;
            this.NoLabel.Tag = "";
            this.NoLabel.Text = "No :";
            this.NoLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // FindPanel
            // 
            this.FindPanel.BackColor = System.Drawing.Color.White;
            this.FindPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FindPanel.Controls.Add(this.SearchButton);
            this.FindPanel.Controls.Add(this.SearchDescTextBox);
            this.FindPanel.Controls.Add(this.DescLabel);
            this.FindPanel.Controls.Add(this.SearchCodeTextBox);
            this.FindPanel.Controls.Add(this.SearchCodeLabel);
            this.FindPanel.Controls.Add(this.CancelSearchButton);
            this.FindPanel.Controls.Add(this.OkSearchButton);
            this.FindPanel.Controls.Add(this.SearchLabel);
            this.FindPanel.Controls.Add(this.FindGridView);
            this.FindPanel.Location = new System.Drawing.Point(12, 245);
            this.FindPanel.Name = "FindPanel";
            this.FindPanel.Size = new System.Drawing.Size(490, 355);
            this.FindPanel.TabIndex = 3;
            // 
            // SearchButton
            // 
            this.SearchButton.Location = new System.Drawing.Point(404, 24);
            this.SearchButton.Name = "SearchButton";
            this.SearchButton.Size = new System.Drawing.Size(75, 23);
            this.SearchButton.TabIndex = 13;
            this.SearchButton.Text = "Search";
            this.SearchButton.UseVisualStyleBackColor = true;
            this.SearchButton.Click += new System.EventHandler(this.SearchButton_Click);
            // 
            // SearchDescTextBox
            // 
            this.SearchDescTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SearchDescTextBox.Location = new System.Drawing.Point(243, 24);
            this.SearchDescTextBox.Name = "SearchDescTextBox";
            this.SearchDescTextBox.Size = new System.Drawing.Size(135, 20);
            this.SearchDescTextBox.TabIndex = 12;
            this.SearchDescTextBox.Tag = "";
            // 
            // DescLabel
            // 
            this.DescLabel.AutoSize = true;
            this.DescLabel.Location = new System.Drawing.Point(197, 26);
            this.DescLabel.Name = "DescLabel";
            this.DescLabel.Size = new System.Drawing.Size(38, 13);
            this.DescLabel.TabIndex = 11;
            this.DescLabel.Text = "Desc :";
            // 
            // SearchCodeTextBox
            // 
            this.SearchCodeTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SearchCodeTextBox.Location = new System.Drawing.Point(67, 24);
            this.SearchCodeTextBox.Name = "SearchCodeTextBox";
            this.SearchCodeTextBox.Size = new System.Drawing.Size(121, 20);
            this.SearchCodeTextBox.TabIndex = 10;
            this.SearchCodeTextBox.Tag = "3";
            // 
            // SearchCodeLabel
            // 
            this.SearchCodeLabel.AutoSize = true;
            this.SearchCodeLabel.Location = new System.Drawing.Point(23, 27);
            this.SearchCodeLabel.Name = "SearchCodeLabel";
            this.SearchCodeLabel.Size = new System.Drawing.Size(38, 13);
            this.SearchCodeLabel.TabIndex = 9;
            this.SearchCodeLabel.Text = "Code :";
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
            this.SearchLabel.Location = new System.Drawing.Point(10, 6);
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
            this.FindGridView.Location = new System.Drawing.Point(13, 59);
            this.FindGridView.Name = "FindGridView";
            this.FindGridView.Size = new System.Drawing.Size(462, 251);
            this.FindGridView.TabIndex = 0;
            this.FindGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.FindGridView_CellDoubleClick);
            // 
            // Group1Master
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(514, 494);
            this.ControlBox = false;
            this.Controls.Add(this.FindPanel);
            this.Controls.Add(this.MainPanel);
            this.Name = "Group1Master";
            this.Activated += new System.EventHandler(this.Group1Master_Activated);
            this.Load += new System.EventHandler(this.Group1Master_Load);
            this.MainPanel.ResumeLayout(false);
            this.MainPanel.PerformLayout();
            this.FindPanel.ResumeLayout(false);
            this.FindPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FindGridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel MainPanel;
        private System.Windows.Forms.Panel FindPanel;
        private System.Windows.Forms.Button CancelSearchButton;
        private System.Windows.Forms.Button OkSearchButton;
        private System.Windows.Forms.Label SearchLabel;
        private System.Windows.Forms.DataGridView FindGridView;
        private System.Windows.Forms.Label SearchCodeLabel;
        private System.Windows.Forms.TextBox SearchCodeTextBox;
        private System.Windows.Forms.TextBox SearchDescTextBox;
        private System.Windows.Forms.Label DescLabel;
        private System.Windows.Forms.Button SearchButton;
        private System.Windows.Forms.Label lblOrderIndex;
        private System.Windows.Forms.TextBox txtorderindex;
        private System.Windows.Forms.Label lblG4;
        private System.Windows.Forms.TextBox txtgroup4;
        private System.Windows.Forms.TextBox txtno;
        private System.Windows.Forms.Label lblG3;
        private System.Windows.Forms.TextBox txtGroup3;
        private System.Windows.Forms.Label lblG2;
        private System.Windows.Forms.TextBox txtGroup2;
        private System.Windows.Forms.Label lblG1;
        private System.Windows.Forms.TextBox txtGroup1;
        private System.Windows.Forms.Label CodeLabel;
        private System.Windows.Forms.TextBox txtCode;
        private System.Windows.Forms.TextBox txtid;
        private System.Windows.Forms.Label NoLabel;
    }
}
