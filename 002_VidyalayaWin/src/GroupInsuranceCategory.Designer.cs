namespace VidyalayaWin
{
    partial class GroupInsuranceCategory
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
            this.txtOrderindex = new System.Windows.Forms.TextBox();
            this.txtamount = new System.Windows.Forms.TextBox();
            this.TxtNo = new System.Windows.Forms.TextBox();
            this.TxtGICategory = new System.Windows.Forms.TextBox();
            this.txtCode = new System.Windows.Forms.TextBox();
            this.IdTextBox = new System.Windows.Forms.TextBox();
            this.lblOrderINdex = new System.Windows.Forms.Label();
            this.lblAmount = new System.Windows.Forms.Label();
            this.DescriptionLabel = new System.Windows.Forms.Label();
            this.CodeLabel = new System.Windows.Forms.Label();
            this.lblNo = new System.Windows.Forms.Label();
            this.FindPanel = new System.Windows.Forms.Panel();
            this.SearchButton = new System.Windows.Forms.Button();
            this.txtdescsearch = new System.Windows.Forms.TextBox();
            this.BirthDescSearchLabel = new System.Windows.Forms.Label();
            this.txtidSearch = new System.Windows.Forms.TextBox();
            this.BirthSearchCodeLabel = new System.Windows.Forms.Label();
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
            this.MainPanel.Controls.Add(this.txtOrderindex);
            this.MainPanel.Controls.Add(this.txtamount);
            this.MainPanel.Controls.Add(this.TxtNo);
            this.MainPanel.Controls.Add(this.TxtGICategory);
            this.MainPanel.Controls.Add(this.txtCode);
            this.MainPanel.Controls.Add(this.IdTextBox);
            this.MainPanel.Controls.Add(this.lblOrderINdex);
            this.MainPanel.Controls.Add(this.lblAmount);
            this.MainPanel.Controls.Add(this.DescriptionLabel);
            this.MainPanel.Controls.Add(this.CodeLabel);
            this.MainPanel.Controls.Add(this.lblNo);
            this.MainPanel.Location = new System.Drawing.Point(12, 2);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(595, 199);
            this.MainPanel.TabIndex = 0;
            // 
            // txtOrderindex
            // 
            this.txtOrderindex.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOrderindex.Location = new System.Drawing.Point(228, 151);
            this.txtOrderindex.Name = "txtOrderindex";
            this.txtOrderindex.Size = new System.Drawing.Size(307, 20);
            this.txtOrderindex.TabIndex = 20;
            this.txtOrderindex.Tag = "";
            this.txtOrderindex.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtOrderindex_KeyPress);
            // 
            // txtamount
            // 
            this.txtamount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtamount.Location = new System.Drawing.Point(228, 125);
            this.txtamount.Name = "txtamount";
            this.txtamount.Size = new System.Drawing.Size(307, 20);
            this.txtamount.TabIndex = 15;
            this.txtamount.Tag = "";
            this.txtamount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtamount_KeyPress);
            // 
            // TxtNo
            // 
            this.TxtNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtNo.Location = new System.Drawing.Point(228, 41);
            this.TxtNo.Name = "TxtNo";
            this.TxtNo.Size = new System.Drawing.Size(307, 20);
            this.TxtNo.TabIndex = 2;
            this.TxtNo.Tag = "";
            this.TxtNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtNo_KeyPress);
            // 
            // TxtGICategory
            // 
            this.TxtGICategory.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtGICategory.Location = new System.Drawing.Point(228, 97);
            this.TxtGICategory.Name = "TxtGICategory";
            this.TxtGICategory.Size = new System.Drawing.Size(307, 20);
            this.TxtGICategory.TabIndex = 10;
            this.TxtGICategory.Tag = "";
            // 
            // txtCode
            // 
            this.txtCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCode.Location = new System.Drawing.Point(228, 66);
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(307, 20);
            this.txtCode.TabIndex = 5;
            this.txtCode.Tag = "3";
            this.txtCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCode_KeyPress);
            // 
            // IdTextBox
            // 
            this.IdTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.IdTextBox.Location = new System.Drawing.Point(228, 15);
            this.IdTextBox.Name = "IdTextBox";
            this.IdTextBox.Size = new System.Drawing.Size(209, 20);
            this.IdTextBox.TabIndex = 1;
            this.IdTextBox.Tag = "";
            this.IdTextBox.Visible = false;
            // 
            // lblOrderINdex
            // 
            this.lblOrderINdex.Location = new System.Drawing.Point(-11, 154);
            this.lblOrderINdex.Name = "lblOrderINdex";
            this.lblOrderINdex.Size = new System.Drawing.Size(215, 18);
            this.lblOrderINdex.TabIndex = 19;
            this.lblOrderINdex.Tag = "";
            this.lblOrderINdex.Text = "Order Index :";
            this.lblOrderINdex.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblAmount
            // 
            this.lblAmount.Location = new System.Drawing.Point(-11, 128);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(215, 18);
            this.lblAmount.TabIndex = 16;
            this.lblAmount.Tag = "";
            this.lblAmount.Text = "Amount :";
            this.lblAmount.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // DescriptionLabel
            // 
            this.DescriptionLabel.Location = new System.Drawing.Point(-11, 100);
            this.DescriptionLabel.Name = "DescriptionLabel";
            this.DescriptionLabel.Size = new System.Drawing.Size(215, 18);
            this.DescriptionLabel.TabIndex = 14;
            this.DescriptionLabel.Tag = "";
            this.DescriptionLabel.Text = "Group Insurance Category :";
            this.DescriptionLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // CodeLabel
            // 
            this.CodeLabel.Location = new System.Drawing.Point(-11, 71);
            this.CodeLabel.Name = "CodeLabel";
            this.CodeLabel.Size = new System.Drawing.Size(215, 18);
            this.CodeLabel.TabIndex = 9;
            this.CodeLabel.Tag = "";
            this.CodeLabel.Text = "Code:";
            this.CodeLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblNo
            // 
            this.lblNo.Location = new System.Drawing.Point(-11, 46);
            this.lblNo.Name = "lblNo";
            this.lblNo.Size = new System.Drawing.Size(215, 18);
            this.lblNo.TabIndex = 4;
            this.lblNo.Tag = "";
            this.lblNo.Text = "No :";
            this.lblNo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // FindPanel
            // 
            this.FindPanel.BackColor = System.Drawing.Color.White;
            this.FindPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FindPanel.Controls.Add(this.SearchButton);
            this.FindPanel.Controls.Add(this.txtdescsearch);
            this.FindPanel.Controls.Add(this.BirthDescSearchLabel);
            this.FindPanel.Controls.Add(this.txtidSearch);
            this.FindPanel.Controls.Add(this.BirthSearchCodeLabel);
            this.FindPanel.Controls.Add(this.CancelSearchButton);
            this.FindPanel.Controls.Add(this.OkSearchButton);
            this.FindPanel.Controls.Add(this.SearchLabel);
            this.FindPanel.Controls.Add(this.FindGridView);
            this.FindPanel.Location = new System.Drawing.Point(624, 2);
            this.FindPanel.Name = "FindPanel";
            this.FindPanel.Size = new System.Drawing.Size(490, 355);
            this.FindPanel.TabIndex = 3;
            // 
            // SearchButton
            // 
            this.SearchButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SearchButton.Location = new System.Drawing.Point(387, 33);
            this.SearchButton.Name = "SearchButton";
            this.SearchButton.Size = new System.Drawing.Size(69, 25);
            this.SearchButton.TabIndex = 29;
            this.SearchButton.Tag = "";
            this.SearchButton.Text = "Search";
            this.SearchButton.UseVisualStyleBackColor = true;
            this.SearchButton.Click += new System.EventHandler(this.SearchButton_Click);
            // 
            // txtdescsearch
            // 
            this.txtdescsearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtdescsearch.Location = new System.Drawing.Point(263, 37);
            this.txtdescsearch.Name = "txtdescsearch";
            this.txtdescsearch.Size = new System.Drawing.Size(107, 20);
            this.txtdescsearch.TabIndex = 28;
            this.txtdescsearch.Tag = "";
            // 
            // BirthDescSearchLabel
            // 
            this.BirthDescSearchLabel.AutoSize = true;
            this.BirthDescSearchLabel.Location = new System.Drawing.Point(202, 39);
            this.BirthDescSearchLabel.Name = "BirthDescSearchLabel";
            this.BirthDescSearchLabel.Size = new System.Drawing.Size(38, 13);
            this.BirthDescSearchLabel.TabIndex = 31;
            this.BirthDescSearchLabel.Tag = "";
            this.BirthDescSearchLabel.Text = "Desc :";
            // 
            // txtidSearch
            // 
            this.txtidSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtidSearch.Location = new System.Drawing.Point(64, 37);
            this.txtidSearch.Name = "txtidSearch";
            this.txtidSearch.Size = new System.Drawing.Size(107, 20);
            this.txtidSearch.TabIndex = 27;
            this.txtidSearch.Tag = "3";
            // 
            // BirthSearchCodeLabel
            // 
            this.BirthSearchCodeLabel.AutoSize = true;
            this.BirthSearchCodeLabel.Location = new System.Drawing.Point(20, 39);
            this.BirthSearchCodeLabel.Name = "BirthSearchCodeLabel";
            this.BirthSearchCodeLabel.Size = new System.Drawing.Size(38, 13);
            this.BirthSearchCodeLabel.TabIndex = 30;
            this.BirthSearchCodeLabel.Tag = "";
            this.BirthSearchCodeLabel.Text = "Code :";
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
            this.SearchLabel.Location = new System.Drawing.Point(11, 15);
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
            this.FindGridView.Location = new System.Drawing.Point(13, 63);
            this.FindGridView.Name = "FindGridView";
            this.FindGridView.Size = new System.Drawing.Size(462, 251);
            this.FindGridView.TabIndex = 0;
            this.FindGridView.Tag = "";
            this.FindGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.FindGridView_CellDoubleClick);
            // 
            // GroupInsuranceCategory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1122, 377);
            this.ControlBox = false;
            this.Controls.Add(this.FindPanel);
            this.Controls.Add(this.MainPanel);
            this.Name = "GroupInsuranceCategory";
            this.Activated += new System.EventHandler(this.GroupInsuranceCategory_Activated);
            this.Load += new System.EventHandler(this.GroupInsuranceCategory_Load);
            this.MainPanel.ResumeLayout(false);
            this.MainPanel.PerformLayout();
            this.FindPanel.ResumeLayout(false);
            this.FindPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FindGridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel MainPanel;
        private System.Windows.Forms.Label lblNo;
        private System.Windows.Forms.TextBox IdTextBox;
        private System.Windows.Forms.Panel FindPanel;
        private System.Windows.Forms.Button CancelSearchButton;
        private System.Windows.Forms.Button OkSearchButton;
        private System.Windows.Forms.Label SearchLabel;
        private System.Windows.Forms.DataGridView FindGridView;
        private System.Windows.Forms.Label CodeLabel;
        private System.Windows.Forms.TextBox txtCode;
        private System.Windows.Forms.Label lblAmount;
        private System.Windows.Forms.Label DescriptionLabel;
        private System.Windows.Forms.TextBox TxtGICategory;
        private System.Windows.Forms.Label lblOrderINdex;
        private System.Windows.Forms.TextBox TxtNo;
        private System.Windows.Forms.TextBox txtamount;
        private System.Windows.Forms.TextBox txtOrderindex;
        private System.Windows.Forms.Button SearchButton;
        private System.Windows.Forms.TextBox txtdescsearch;
        private System.Windows.Forms.Label BirthDescSearchLabel;
        private System.Windows.Forms.TextBox txtidSearch;
        private System.Windows.Forms.Label BirthSearchCodeLabel;
    }
}
