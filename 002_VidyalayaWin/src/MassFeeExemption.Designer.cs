namespace VidyalayaWin
{
    partial class MassFeeExemption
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
            this.HeadingPanel = new System.Windows.Forms.Panel();
            this.BtnSelectAll = new System.Windows.Forms.Button();
            this.BtnDeselectAll = new System.Windows.Forms.Button();
            this.TxtFeeCardNo = new System.Windows.Forms.TextBox();
            this.BtnApply = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.FeeCardNo = new System.Windows.Forms.Label();
            this.MainPanel = new System.Windows.Forms.Panel();
            this.DetailGridView = new System.Windows.Forms.DataGridView();
            this.HeadingPanel.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.MainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // HeadingPanel
            // 
            this.HeadingPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.HeadingPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.HeadingPanel.Controls.Add(this.BtnSelectAll);
            this.HeadingPanel.Controls.Add(this.BtnDeselectAll);
            this.HeadingPanel.Controls.Add(this.TxtFeeCardNo);
            this.HeadingPanel.Controls.Add(this.BtnApply);
            this.HeadingPanel.Controls.Add(this.panel3);
            this.HeadingPanel.Controls.Add(this.FeeCardNo);
            this.HeadingPanel.Location = new System.Drawing.Point(7, 8);
            this.HeadingPanel.Name = "HeadingPanel";
            this.HeadingPanel.Size = new System.Drawing.Size(503, 80);
            this.HeadingPanel.TabIndex = 1;
            this.HeadingPanel.Tag = "";
            // 
            // BtnSelectAll
            // 
            this.BtnSelectAll.Location = new System.Drawing.Point(14, 45);
            this.BtnSelectAll.Name = "BtnSelectAll";
            this.BtnSelectAll.Size = new System.Drawing.Size(113, 23);
            this.BtnSelectAll.TabIndex = 40;
            this.BtnSelectAll.Tag = "";
            this.BtnSelectAll.Text = "Select All";
            this.BtnSelectAll.UseVisualStyleBackColor = true;
            this.BtnSelectAll.Click += new System.EventHandler(this.BtnSelectAll_Click);
            // 
            // BtnDeselectAll
            // 
            this.BtnDeselectAll.Location = new System.Drawing.Point(152, 45);
            this.BtnDeselectAll.Name = "BtnDeselectAll";
            this.BtnDeselectAll.Size = new System.Drawing.Size(113, 23);
            this.BtnDeselectAll.TabIndex = 41;
            this.BtnDeselectAll.Tag = "";
            this.BtnDeselectAll.Text = "De-Select All";
            this.BtnDeselectAll.UseVisualStyleBackColor = true;
            this.BtnDeselectAll.Click += new System.EventHandler(this.BtnDeselectAll_Click);
            // 
            // TxtFeeCardNo
            // 
            this.TxtFeeCardNo.Location = new System.Drawing.Point(125, 9);
            this.TxtFeeCardNo.Name = "TxtFeeCardNo";
            this.TxtFeeCardNo.Size = new System.Drawing.Size(155, 20);
            this.TxtFeeCardNo.TabIndex = 39;
            this.TxtFeeCardNo.Tag = "";
            this.TxtFeeCardNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtFeeCardNo_KeyPress);
            // 
            // BtnApply
            // 
            this.BtnApply.Location = new System.Drawing.Point(299, 7);
            this.BtnApply.Name = "BtnApply";
            this.BtnApply.Size = new System.Drawing.Size(99, 23);
            this.BtnApply.TabIndex = 34;
            this.BtnApply.Tag = "";
            this.BtnApply.Text = "Apply";
            this.BtnApply.UseVisualStyleBackColor = true;
            this.BtnApply.Click += new System.EventHandler(this.BtnApply_Click);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.dataGridView1);
            this.panel3.Location = new System.Drawing.Point(2, 143);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(454, 242);
            this.panel3.TabIndex = 38;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataGridView1.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(8, 146);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(443, 236);
            this.dataGridView1.TabIndex = 2;
            // 
            // FeeCardNo
            // 
            this.FeeCardNo.AutoSize = true;
            this.FeeCardNo.Location = new System.Drawing.Point(12, 12);
            this.FeeCardNo.Name = "FeeCardNo";
            this.FeeCardNo.Size = new System.Drawing.Size(76, 13);
            this.FeeCardNo.TabIndex = 8;
            this.FeeCardNo.Tag = "";
            this.FeeCardNo.Text = "Fee Card No. :";
            // 
            // MainPanel
            // 
            this.MainPanel.BackColor = System.Drawing.Color.White;
            this.MainPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MainPanel.Controls.Add(this.HeadingPanel);
            this.MainPanel.Controls.Add(this.DetailGridView);
            this.MainPanel.Location = new System.Drawing.Point(12, 12);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(524, 515);
            this.MainPanel.TabIndex = 0;
            // 
            // DetailGridView
            // 
            this.DetailGridView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DetailGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DetailGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.DetailGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DetailGridView.Location = new System.Drawing.Point(7, 94);
            this.DetailGridView.Name = "DetailGridView";
            this.DetailGridView.Size = new System.Drawing.Size(503, 414);
            this.DetailGridView.TabIndex = 2;
            this.DetailGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DetailGridView_CellClick);
            this.DetailGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DetailGridView_DataError);
            // 
            // MassFeeExemption
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(548, 533);
            this.ControlBox = false;
            this.Controls.Add(this.MainPanel);
            this.Name = "MassFeeExemption";
            this.Activated += new System.EventHandler(this.MassFeeExemption_Activated);
            this.Load += new System.EventHandler(this.MassFeeExemption_Load);
            this.HeadingPanel.ResumeLayout(false);
            this.HeadingPanel.PerformLayout();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.MainPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel HeadingPanel;
        private System.Windows.Forms.Label FeeCardNo;
        private System.Windows.Forms.Panel MainPanel;
        private System.Windows.Forms.DataGridView DetailGridView;
        private System.Windows.Forms.Button BtnApply;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.TextBox TxtFeeCardNo;
        private System.Windows.Forms.Button BtnSelectAll;
        private System.Windows.Forms.Button BtnDeselectAll;
    }
}
