namespace VidyalayaWin
{
    partial class RecordType1
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Panel HeadingPanel;
        private System.Windows.Forms.Label lblMonth;
        public System.Windows.Forms.ComboBox cmbMonth;
        private System.Windows.Forms.Label lblYear;
        public System.Windows.Forms.ComboBox CmbYear;
        private System.Windows.Forms.Button btnGenerate;
        private System.Windows.Forms.Label lblRecord;
        private System.Windows.Forms.Panel DetailPanel;
        private System.Windows.Forms.DataGridView DetailGridView;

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
            this.lblMonth = new System.Windows.Forms.Label();
            this.cmbMonth = new System.Windows.Forms.ComboBox();
            this.lblYear = new System.Windows.Forms.Label();
            this.CmbYear = new System.Windows.Forms.ComboBox();
            this.btnGenerate = new System.Windows.Forms.Button();
            this.lblRecord = new System.Windows.Forms.Label();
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
            this.HeadingPanel.Controls.Add(this.lblMonth);
            this.HeadingPanel.Controls.Add(this.cmbMonth);
            this.HeadingPanel.Controls.Add(this.lblYear);
            this.HeadingPanel.Controls.Add(this.CmbYear);
            this.HeadingPanel.Controls.Add(this.btnGenerate);
            this.HeadingPanel.Controls.Add(this.lblRecord);
            this.HeadingPanel.Location = new System.Drawing.Point(11, 13);
            this.HeadingPanel.Name = "HeadingPanel";
            this.HeadingPanel.Size = new System.Drawing.Size(870, 53);
            // 
            // lblMonth
            // 
            this.lblMonth.Location = new System.Drawing.Point(10, 15);
            this.lblMonth.Name = "lblMonth";
            this.lblMonth.Size = new System.Drawing.Size(60, 20);
            this.lblMonth.Text = "Month :";
            this.lblMonth.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbMonth
            // 
            this.cmbMonth.Location = new System.Drawing.Point(75, 15);
            this.cmbMonth.Name = "cmbMonth";
            this.cmbMonth.Size = new System.Drawing.Size(130, 21);
            this.cmbMonth.SelectedIndexChanged += new System.EventHandler(this.cmbMonth_SelectedIndexChanged);
            this.cmbMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lblYear
            // 
            this.lblYear.Location = new System.Drawing.Point(215, 15);
            this.lblYear.Name = "lblYear";
            this.lblYear.Size = new System.Drawing.Size(50, 20);
            this.lblYear.Text = "Year :";
            this.lblYear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CmbYear
            // 
            this.CmbYear.Location = new System.Drawing.Point(270, 15);
            this.CmbYear.Name = "CmbYear";
            this.CmbYear.Size = new System.Drawing.Size(90, 21);
            this.CmbYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // btnGenerate
            // 
            this.btnGenerate.Location = new System.Drawing.Point(380, 12);
            this.btnGenerate.Name = "btnGenerate";
            this.btnGenerate.Size = new System.Drawing.Size(100, 27);
            this.btnGenerate.Text = "Generate";
            this.btnGenerate.UseVisualStyleBackColor = true;
            this.btnGenerate.Click += new System.EventHandler(this.btnGenerate_Click);
            // 
            // lblRecord
            // 
            this.lblRecord.Location = new System.Drawing.Point(490, 15);
            this.lblRecord.Name = "lblRecord";
            this.lblRecord.Size = new System.Drawing.Size(360, 20);
            this.lblRecord.Text = "";
            this.lblRecord.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblRecord.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DetailPanel
            // 
            this.DetailPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DetailPanel.Controls.Add(this.DetailGridView);
            this.DetailPanel.Location = new System.Drawing.Point(11, 72);
            this.DetailPanel.Name = "DetailPanel";
            this.DetailPanel.Size = new System.Drawing.Size(870, 470);
            // 
            // DetailGridView
            // 
            this.DetailGridView.Location = new System.Drawing.Point(5, 5);
            this.DetailGridView.Name = "DetailGridView";
            this.DetailGridView.Size = new System.Drawing.Size(858, 458);
            this.DetailGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DetailGridView.AllowUserToAddRows = false;
            this.DetailGridView.ReadOnly = true;
            // 
            // RecordType1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Controls.Add(this.HeadingPanel);
            this.Controls.Add(this.DetailPanel);
            this.Name = "RecordType1";
            this.Text = "Record Type";
            this.Load += new System.EventHandler(this.RecordType1_Load);
            this.Activated += new System.EventHandler(this.RecordType1_Activated);
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).EndInit();
            this.DetailPanel.ResumeLayout(false);
            this.DetailPanel.PerformLayout();
            this.HeadingPanel.ResumeLayout(false);
            this.HeadingPanel.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
