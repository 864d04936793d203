namespace VidyalayaWin
{
    partial class MasterForm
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
            this.MainPanel = new System.Windows.Forms.Panel();
            this.IdTextBox = new System.Windows.Forms.TextBox();
            this.BoardIdTextBox = new System.Windows.Forms.TextBox();
            this.CodeNoLabel = new System.Windows.Forms.Label();
            this.CodeNoTextBox = new System.Windows.Forms.TextBox();
            this.CodeLabel = new System.Windows.Forms.Label();
            this.CodeTextBox = new System.Windows.Forms.TextBox();
            this.DescLabel = new System.Windows.Forms.Label();
            this.DescTextBox = new System.Windows.Forms.TextBox();
            this.OrderIndexLabel = new System.Windows.Forms.Label();
            this.OrderIndexTextBox = new System.Windows.Forms.TextBox();
            this.FindPanel = new System.Windows.Forms.Panel();
            this.SearchLabel = new System.Windows.Forms.Label();
            this.SearchCodeLabel = new System.Windows.Forms.Label();
            this.SearchCodeTextBox = new System.Windows.Forms.TextBox();
            this.SearchDescLabel = new System.Windows.Forms.Label();
            this.SearchDescTextBox = new System.Windows.Forms.TextBox();
            this.SearchButton = new System.Windows.Forms.Button();
            this.FindGridView = new System.Windows.Forms.DataGridView();
            this.OkSearchButton = new System.Windows.Forms.Button();
            this.CancelSearchButton = new System.Windows.Forms.Button();
            this.MainPanel.SuspendLayout();
            this.FindPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FindGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // MainPanel
            // 
            this.MainPanel.BackColor = System.Drawing.Color.White;
            this.MainPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MainPanel.Controls.Add(this.IdTextBox);
            this.MainPanel.Controls.Add(this.BoardIdTextBox);
            this.MainPanel.Controls.Add(this.CodeNoLabel);
            this.MainPanel.Controls.Add(this.CodeNoTextBox);
            this.MainPanel.Controls.Add(this.CodeLabel);
            this.MainPanel.Controls.Add(this.CodeTextBox);
            this.MainPanel.Controls.Add(this.DescLabel);
            this.MainPanel.Controls.Add(this.DescTextBox);
            this.MainPanel.Controls.Add(this.OrderIndexLabel);
            this.MainPanel.Controls.Add(this.OrderIndexTextBox);
            this.MainPanel.Location = new System.Drawing.Point(12, 2);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(490, 150);
            this.MainPanel.TabIndex = 0;
            // 
            // IdTextBox
            // 
            this.IdTextBox.Location = new System.Drawing.Point(165, 3);
            this.IdTextBox.Name = "IdTextBox";
            this.IdTextBox.Size = new System.Drawing.Size(209, 20);
            this.IdTextBox.TabIndex = 1;
            this.IdTextBox.Visible = false;
            // 
            // BoardIdTextBox
            // 
            this.BoardIdTextBox.Location = new System.Drawing.Point(380, 3);
            this.BoardIdTextBox.Name = "BoardIdTextBox";
            this.BoardIdTextBox.Size = new System.Drawing.Size(50, 20);
            this.BoardIdTextBox.Visible = false;
            // 
            // CodeNoLabel
            // 
            this.CodeNoLabel.Location = new System.Drawing.Point(27, 30);
            this.CodeNoLabel.Name = "CodeNoLabel";
            this.CodeNoLabel.Size = new System.Drawing.Size(120, 18);
            this.CodeNoLabel.Text = "No :";
            this.CodeNoLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // CodeNoTextBox
            // 
            this.CodeNoTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CodeNoTextBox.Location = new System.Drawing.Point(165, 29);
            this.CodeNoTextBox.Name = "CodeNoTextBox";
            this.CodeNoTextBox.Size = new System.Drawing.Size(307, 20);
            this.CodeNoTextBox.TabIndex = 2;
            // 
            // CodeLabel
            // 
            this.CodeLabel.Location = new System.Drawing.Point(27, 56);
            this.CodeLabel.Name = "CodeLabel";
            this.CodeLabel.Size = new System.Drawing.Size(120, 18);
            this.CodeLabel.Text = "Code :";
            this.CodeLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // CodeTextBox
            // 
            this.CodeTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CodeTextBox.Location = new System.Drawing.Point(165, 55);
            this.CodeTextBox.Name = "CodeTextBox";
            this.CodeTextBox.Size = new System.Drawing.Size(307, 20);
            this.CodeTextBox.TabIndex = 3;
            // 
            // DescLabel
            // 
            this.DescLabel.Location = new System.Drawing.Point(27, 82);
            this.DescLabel.Name = "DescLabel";
            this.DescLabel.Size = new System.Drawing.Size(120, 18);
            this.DescLabel.Text = "Description :";
            this.DescLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // DescTextBox
            // 
            this.DescTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DescTextBox.Location = new System.Drawing.Point(165, 81);
            this.DescTextBox.Name = "DescTextBox";
            this.DescTextBox.Size = new System.Drawing.Size(307, 20);
            this.DescTextBox.TabIndex = 4;
            // 
            // OrderIndexLabel
            // 
            this.OrderIndexLabel.Location = new System.Drawing.Point(27, 108);
            this.OrderIndexLabel.Name = "OrderIndexLabel";
            this.OrderIndexLabel.Size = new System.Drawing.Size(120, 18);
            this.OrderIndexLabel.Text = "Order Index :";
            this.OrderIndexLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // OrderIndexTextBox
            // 
            this.OrderIndexTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.OrderIndexTextBox.Location = new System.Drawing.Point(165, 107);
            this.OrderIndexTextBox.Name = "OrderIndexTextBox";
            this.OrderIndexTextBox.Size = new System.Drawing.Size(307, 20);
            this.OrderIndexTextBox.TabIndex = 5;
            // 
            // FindPanel
            // 
            this.FindPanel.BackColor = System.Drawing.Color.White;
            this.FindPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FindPanel.Controls.Add(this.SearchLabel);
            this.FindPanel.Controls.Add(this.SearchCodeLabel);
            this.FindPanel.Controls.Add(this.SearchCodeTextBox);
            this.FindPanel.Controls.Add(this.SearchDescLabel);
            this.FindPanel.Controls.Add(this.SearchDescTextBox);
            this.FindPanel.Controls.Add(this.SearchButton);
            this.FindPanel.Controls.Add(this.FindGridView);
            this.FindPanel.Controls.Add(this.OkSearchButton);
            this.FindPanel.Controls.Add(this.CancelSearchButton);
            this.FindPanel.Location = new System.Drawing.Point(541, 6);
            this.FindPanel.Name = "FindPanel";
            this.FindPanel.Size = new System.Drawing.Size(490, 355);
            this.FindPanel.TabIndex = 3;
            // 
            // SearchLabel
            // 
            this.SearchLabel.AutoSize = true;
            this.SearchLabel.Location = new System.Drawing.Point(10, 0);
            this.SearchLabel.Name = "SearchLabel";
            this.SearchLabel.Text = "Search :";
            // 
            // SearchCodeLabel
            // 
            this.SearchCodeLabel.AutoSize = true;
            this.SearchCodeLabel.Location = new System.Drawing.Point(10, 32);
            this.SearchCodeLabel.Name = "SearchCodeLabel";
            this.SearchCodeLabel.Text = "Code :";
            // 
            // SearchCodeTextBox
            // 
            this.SearchCodeTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SearchCodeTextBox.Location = new System.Drawing.Point(54, 30);
            this.SearchCodeTextBox.Name = "SearchCodeTextBox";
            this.SearchCodeTextBox.Size = new System.Drawing.Size(107, 20);
            this.SearchCodeTextBox.TabIndex = 8;
            // 
            // SearchDescLabel
            // 
            this.SearchDescLabel.AutoSize = true;
            this.SearchDescLabel.Location = new System.Drawing.Point(191, 32);
            this.SearchDescLabel.Name = "SearchDescLabel";
            this.SearchDescLabel.Text = "Desc :";
            // 
            // SearchDescTextBox
            // 
            this.SearchDescTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SearchDescTextBox.Location = new System.Drawing.Point(253, 30);
            this.SearchDescTextBox.Name = "SearchDescTextBox";
            this.SearchDescTextBox.Size = new System.Drawing.Size(107, 20);
            this.SearchDescTextBox.TabIndex = 9;
            // 
            // SearchButton
            // 
            this.SearchButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SearchButton.Location = new System.Drawing.Point(377, 26);
            this.SearchButton.Name = "SearchButton";
            this.SearchButton.Size = new System.Drawing.Size(69, 25);
            this.SearchButton.TabIndex = 10;
            this.SearchButton.Text = "Search";
            this.SearchButton.Click += new System.EventHandler(this.SearchButton_Click);
            // 
            // FindGridView
            // 
            this.FindGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FindGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.FindGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.FindGridView.Location = new System.Drawing.Point(13, 56);
            this.FindGridView.Name = "FindGridView";
            this.FindGridView.Size = new System.Drawing.Size(462, 251);
            this.FindGridView.TabIndex = 11;
            this.FindGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.FindGridView_CellDoubleClick);
            // 
            // OkSearchButton
            // 
            this.OkSearchButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.OkSearchButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.OkSearchButton.Location = new System.Drawing.Point(178, 325);
            this.OkSearchButton.Name = "OkSearchButton";
            this.OkSearchButton.Size = new System.Drawing.Size(69, 25);
            this.OkSearchButton.TabIndex = 12;
            this.OkSearchButton.Text = "Ok";
            this.OkSearchButton.Click += new System.EventHandler(this.OkSearchButton_Click);
            // 
            // CancelSearchButton
            // 
            this.CancelSearchButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CancelSearchButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CancelSearchButton.Location = new System.Drawing.Point(262, 325);
            this.CancelSearchButton.Name = "CancelSearchButton";
            this.CancelSearchButton.Size = new System.Drawing.Size(69, 25);
            this.CancelSearchButton.TabIndex = 13;
            this.CancelSearchButton.Text = "Cancel";
            this.CancelSearchButton.Click += new System.EventHandler(this.CancelSearchButton_Click);
            // 
            // MasterForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1106, 569);
            this.ControlBox = false;
            this.Controls.Add(this.FindPanel);
            this.Controls.Add(this.MainPanel);
            this.Name = "MasterForm";
            this.Activated += new System.EventHandler(this.MasterForm_Activated);
            this.Load += new System.EventHandler(this.MasterForm_Load);
            this.MainPanel.ResumeLayout(false);
            this.MainPanel.PerformLayout();
            this.FindPanel.ResumeLayout(false);
            this.FindPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FindGridView)).EndInit();
            this.ResumeLayout(false);

        }

        protected System.Windows.Forms.Panel MainPanel;
        private System.Windows.Forms.TextBox IdTextBox;
        private System.Windows.Forms.TextBox BoardIdTextBox;
        protected System.Windows.Forms.Label CodeNoLabel;
        private System.Windows.Forms.TextBox CodeNoTextBox;
        private System.Windows.Forms.Label CodeLabel;
        private System.Windows.Forms.TextBox CodeTextBox;
        protected System.Windows.Forms.Label DescLabel;
        private System.Windows.Forms.TextBox DescTextBox;
        private System.Windows.Forms.Label OrderIndexLabel;
        private System.Windows.Forms.TextBox OrderIndexTextBox;
        private System.Windows.Forms.Panel FindPanel;
        private System.Windows.Forms.Label SearchLabel;
        private System.Windows.Forms.Label SearchCodeLabel;
        private System.Windows.Forms.TextBox SearchCodeTextBox;
        private System.Windows.Forms.Label SearchDescLabel;
        private System.Windows.Forms.TextBox SearchDescTextBox;
        private System.Windows.Forms.Button SearchButton;
        private System.Windows.Forms.DataGridView FindGridView;
        private System.Windows.Forms.Button OkSearchButton;
        private System.Windows.Forms.Button CancelSearchButton;
    }
}
