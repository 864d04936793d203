namespace VidyalayaWin
{
    partial class IncomeTaxChallanEntry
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
            this.btngenerate = new System.Windows.Forms.Button();
            this.lblyear = new System.Windows.Forms.Label();
            this.cmbyear = new System.Windows.Forms.ComboBox();
            this.lblmonth = new System.Windows.Forms.Label();
            this.cmbmonth = new System.Windows.Forms.ComboBox();
            this.DetailPanel = new System.Windows.Forms.Panel();
            this.dateTextBox1 = new System.Windows.Forms.MaskedTextBox();
            this.DetailGridView = new System.Windows.Forms.DataGridView();
            this.HeadingPanel.SuspendLayout();
            this.DetailPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // HeadingPanel
            // 
            this.HeadingPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.HeadingPanel.Controls.Add(this.btngenerate);
            this.HeadingPanel.Controls.Add(this.lblyear);
            this.HeadingPanel.Controls.Add(this.cmbyear);
            this.HeadingPanel.Controls.Add(this.lblmonth);
            this.HeadingPanel.Controls.Add(this.cmbmonth);
            this.HeadingPanel.Location = new System.Drawing.Point(8, 6);
            this.HeadingPanel.Name = "HeadingPanel";
            this.HeadingPanel.Size = new System.Drawing.Size(659, 42);
            this.HeadingPanel.TabIndex = 0;
            // 
            // btngenerate
            // 
            this.btngenerate.Location = new System.Drawing.Point(483, 9);
            this.btngenerate.Name = "btngenerate";
            this.btngenerate.Size = new System.Drawing.Size(124, 23);
            this.btngenerate.TabIndex = 38;
            this.btngenerate.Tag = "3";
            this.btngenerate.Text = "Generate";
            this.btngenerate.UseVisualStyleBackColor = true;
            this.btngenerate.Click += new System.EventHandler(this.btngenerate_Click);
            // 
            // lblyear
            // 
            this.lblyear.AutoSize = true;
            this.lblyear.Location = new System.Drawing.Point(12, 12);
            this.lblyear.Name = "lblyear";
            this.lblyear.Size = new System.Drawing.Size(35, 13);
            this.lblyear.TabIndex = 37;
            this.lblyear.Tag = "3";
            this.lblyear.Text = "Year :";
            // 
            // cmbyear
            // 
            this.cmbyear.AllowDrop = true;
            this.cmbyear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbyear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbyear.FormattingEnabled = true;
            this.cmbyear.Location = new System.Drawing.Point(82, 9);
            this.cmbyear.MinimumSize = new System.Drawing.Size(126, 0);
            this.cmbyear.Name = "cmbyear";
            this.cmbyear.Size = new System.Drawing.Size(126, 21);
            this.cmbyear.TabIndex = 36;
            this.cmbyear.Tag = "";
            this.cmbyear.SelectedIndexChanged += new System.EventHandler(this.cmbyear_SelectedIndexChanged);
            // 
            // lblmonth
            // 
            this.lblmonth.AutoSize = true;
            this.lblmonth.Location = new System.Drawing.Point(241, 13);
            this.lblmonth.Name = "lblmonth";
            this.lblmonth.Size = new System.Drawing.Size(43, 13);
            this.lblmonth.TabIndex = 35;
            this.lblmonth.Tag = "3";
            this.lblmonth.Text = "Month :";
            // 
            // cmbmonth
            // 
            this.cmbmonth.AllowDrop = true;
            this.cmbmonth.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbmonth.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbmonth.FormattingEnabled = true;
            this.cmbmonth.Location = new System.Drawing.Point(320, 9);
            this.cmbmonth.MinimumSize = new System.Drawing.Size(126, 0);
            this.cmbmonth.Name = "cmbmonth";
            this.cmbmonth.Size = new System.Drawing.Size(126, 21);
            this.cmbmonth.TabIndex = 34;
            this.cmbmonth.Tag = "";
            this.cmbmonth.SelectedIndexChanged += new System.EventHandler(this.cmbmonth_SelectedIndexChanged);
            // 
            // DetailPanel
            // 
            this.DetailPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.DetailPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DetailPanel.Controls.Add(this.dateTextBox1);
            this.DetailPanel.Controls.Add(this.DetailGridView);
            this.DetailPanel.Location = new System.Drawing.Point(8, 56);
            this.DetailPanel.Name = "DetailPanel";
            this.DetailPanel.Size = new System.Drawing.Size(659, 333);
            this.DetailPanel.TabIndex = 1;
            // 
            // dateTextBox1
            // 
            this.dateTextBox1.Location = new System.Drawing.Point(494, 13);
            this.dateTextBox1.Mask = "00/00/0000";
            this.dateTextBox1.Name = "dateTextBox1";
            this.dateTextBox1.Size = new System.Drawing.Size(113, 20);
            this.dateTextBox1.TabIndex = 4;
            this.dateTextBox1.Tag = "3";
            this.dateTextBox1.ValidatingType = typeof(System.DateTime);
            this.dateTextBox1.Visible = false;
            this.dateTextBox1.TextChanged += new System.EventHandler(this.dateTextBox1_TextChanged);
            this.dateTextBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dateTextBox1_KeyDown);
            this.dateTextBox1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dateTextBox_KeyUp);
            this.dateTextBox1.Leave += new System.EventHandler(this.dateTextBox_Leave);
            // 
            // DetailGridView
            // 
            this.DetailGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DetailGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.DetailGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DetailGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DetailGridView.Location = new System.Drawing.Point(0, 0);
            this.DetailGridView.Name = "DetailGridView";
            this.DetailGridView.Size = new System.Drawing.Size(657, 331);
            this.DetailGridView.TabIndex = 1;
            this.DetailGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DetailGridView_CellClick);
            this.DetailGridView.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DetailGridView_CellEndEdit);
            this.DetailGridView.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DetailGridView_CellEnter);
            this.DetailGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DetailGridView_DataError);
            this.DetailGridView.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.DetailGridView_EditingControlShowing);
            // 
            // IncomeTaxChallanEntry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(679, 401);
            this.ControlBox = false;
            this.Controls.Add(this.HeadingPanel);
            this.Controls.Add(this.DetailPanel);
            this.Name = "IncomeTaxChallanEntry";
            this.ShowIcon = false;
            this.Activated += new System.EventHandler(this.IncomeTaxChallanEntry_Activated);
            this.Load += new System.EventHandler(this.IncomeTaxChallanEntry_Load);
            this.HeadingPanel.ResumeLayout(false);
            this.HeadingPanel.PerformLayout();
            this.DetailPanel.ResumeLayout(false);
            this.DetailPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel HeadingPanel;
        private System.Windows.Forms.Panel DetailPanel;
        private System.Windows.Forms.DataGridView DetailGridView;
        private System.Windows.Forms.Label lblyear;
        private System.Windows.Forms.ComboBox cmbyear;
        private System.Windows.Forms.Label lblmonth;
        private System.Windows.Forms.ComboBox cmbmonth;
        private System.Windows.Forms.Button btngenerate;
        private System.Windows.Forms.MaskedTextBox dateTextBox1;
    }
}
