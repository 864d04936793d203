namespace VidyalayaWin
{
    partial class MonthlySummary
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
            this.button1 = new System.Windows.Forms.Button();
            this.cmbPeriodicity = new System.Windows.Forms.ComboBox();
            this.lblTitle = new System.Windows.Forms.Label();
            this.DetailPanel = new System.Windows.Forms.Panel();
            this.DetailGridView = new System.Windows.Forms.DataGridView();
            this.HeadingPanel.SuspendLayout();
            this.DetailPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // HeadingPanel
            // 
            this.HeadingPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.HeadingPanel.Controls.Add(this.button1);
            this.HeadingPanel.Controls.Add(this.cmbPeriodicity);
            this.HeadingPanel.Controls.Add(this.lblTitle);
            this.HeadingPanel.Location = new System.Drawing.Point(4, 12);
            this.HeadingPanel.Name = "HeadingPanel";
            this.HeadingPanel.Size = new System.Drawing.Size(753, 49);
            this.HeadingPanel.TabIndex = 0;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(710, 13);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(35, 23);
            this.button1.TabIndex = 2;
            this.button1.Text = "X";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // cmbPeriodicity
            // 
            this.cmbPeriodicity.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbPeriodicity.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbPeriodicity.FormattingEnabled = true;
            this.cmbPeriodicity.Location = new System.Drawing.Point(368, 13);
            this.cmbPeriodicity.Name = "cmbPeriodicity";
            this.cmbPeriodicity.Size = new System.Drawing.Size(296, 21);
            this.cmbPeriodicity.TabIndex = 1;
            this.cmbPeriodicity.Tag = "3";
            this.cmbPeriodicity.SelectedIndexChanged += new System.EventHandler(this.cmbPeriodicity_SelectedIndexChanged);
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Location = new System.Drawing.Point(39, 14);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(0, 13);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Tag = "";
            // 
            // DetailPanel
            // 
            this.DetailPanel.Controls.Add(this.DetailGridView);
            this.DetailPanel.Location = new System.Drawing.Point(4, 67);
            this.DetailPanel.Name = "DetailPanel";
            this.DetailPanel.Size = new System.Drawing.Size(753, 390);
            this.DetailPanel.TabIndex = 1;
            // 
            // DetailGridView
            // 
            this.DetailGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DetailGridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.DetailGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.DetailGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DetailGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DetailGridView.Location = new System.Drawing.Point(0, 0);
            this.DetailGridView.Name = "DetailGridView";
            this.DetailGridView.Size = new System.Drawing.Size(753, 390);
            this.DetailGridView.TabIndex = 0;
            this.DetailGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DetailGridView_CellDoubleClick);
            // 
            // MonthlySummary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(762, 461);
            this.ControlBox = false;
            this.Controls.Add(this.DetailPanel);
            this.Controls.Add(this.HeadingPanel);
            this.Name = "MonthlySummary";
            this.ShowIcon = false;
            this.Activated += new System.EventHandler(this.MonthlySummary_Activated);
            this.Load += new System.EventHandler(this.MonthlySummary_Load);
            this.HeadingPanel.ResumeLayout(false);
            this.HeadingPanel.PerformLayout();
            this.DetailPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel HeadingPanel;
        private System.Windows.Forms.Panel DetailPanel;
        private System.Windows.Forms.ComboBox cmbPeriodicity;
        private System.Windows.Forms.DataGridView DetailGridView;
        private System.Windows.Forms.Button button1;
        public System.Windows.Forms.Label lblTitle;
    }
}
