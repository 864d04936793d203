namespace VidyalayaWin
{
    partial class StandardResultReportBase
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
            this.lblStandard = new System.Windows.Forms.Label();
            this.CmbStandard = new System.Windows.Forms.ComboBox();
            this.lblDivision = new System.Windows.Forms.Label();
            this.CmbDivision = new System.Windows.Forms.ComboBox();
            this.lblResult = new System.Windows.Forms.Label();
            this.CmbResult = new System.Windows.Forms.ComboBox();
            this.BtnPrint = new System.Windows.Forms.Button();
            this.DetailGridView = new System.Windows.Forms.DataGridView();
            this.MainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // MainPanel
            // 
            this.MainPanel.BackColor = System.Drawing.Color.White;
            this.MainPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MainPanel.Controls.Add(this.lblStandard);
            this.MainPanel.Controls.Add(this.CmbStandard);
            this.MainPanel.Controls.Add(this.lblDivision);
            this.MainPanel.Controls.Add(this.CmbDivision);
            this.MainPanel.Controls.Add(this.lblResult);
            this.MainPanel.Controls.Add(this.CmbResult);
            this.MainPanel.Controls.Add(this.BtnPrint);
            this.MainPanel.Controls.Add(this.DetailGridView);
            this.MainPanel.Location = new System.Drawing.Point(2, 2);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(740, 415);
            this.MainPanel.TabIndex = 0;
            // 
            // lblStandard
            // 
            this.lblStandard.Location = new System.Drawing.Point(15, 18);
            this.lblStandard.Name = "lblStandard";
            this.lblStandard.Size = new System.Drawing.Size(100, 18);
            this.lblStandard.TabIndex = 1;
            this.lblStandard.Text = "Standard";
            // 
            // CmbStandard
            // 
            this.CmbStandard.Location = new System.Drawing.Point(120, 15);
            this.CmbStandard.Name = "CmbStandard";
            this.CmbStandard.Size = new System.Drawing.Size(250, 21);
            this.CmbStandard.TabIndex = 2;
            this.CmbStandard.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lblDivision
            // 
            this.lblDivision.Location = new System.Drawing.Point(15, 48);
            this.lblDivision.Name = "lblDivision";
            this.lblDivision.Size = new System.Drawing.Size(100, 18);
            this.lblDivision.TabIndex = 3;
            this.lblDivision.Text = "Division";
            // 
            // CmbDivision
            // 
            this.CmbDivision.Location = new System.Drawing.Point(120, 45);
            this.CmbDivision.Name = "CmbDivision";
            this.CmbDivision.Size = new System.Drawing.Size(250, 21);
            this.CmbDivision.TabIndex = 4;
            this.CmbDivision.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lblResult
            // 
            this.lblResult.Location = new System.Drawing.Point(15, 78);
            this.lblResult.Name = "lblResult";
            this.lblResult.Size = new System.Drawing.Size(100, 18);
            this.lblResult.TabIndex = 5;
            this.lblResult.Text = "Result";
            // 
            // CmbResult
            // 
            this.CmbResult.Location = new System.Drawing.Point(120, 75);
            this.CmbResult.Name = "CmbResult";
            this.CmbResult.Size = new System.Drawing.Size(250, 21);
            this.CmbResult.TabIndex = 6;
            this.CmbResult.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // BtnPrint
            // 
            this.BtnPrint.Location = new System.Drawing.Point(390, 15);
            this.BtnPrint.Name = "BtnPrint";
            this.BtnPrint.Size = new System.Drawing.Size(100, 27);
            this.BtnPrint.TabIndex = 7;
            this.BtnPrint.Text = "Print";
            this.BtnPrint.Click += new System.EventHandler(this.BtnPrint_Click);
            this.BtnPrint.UseVisualStyleBackColor = true;
            // 
            // DetailGridView
            // 
            this.DetailGridView.Location = new System.Drawing.Point(15, 110);
            this.DetailGridView.Name = "DetailGridView";
            this.DetailGridView.Size = new System.Drawing.Size(700, 290);
            this.DetailGridView.TabIndex = 8;
            this.DetailGridView.AllowUserToAddRows = false;
            this.DetailGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DetailGridView.ReadOnly = false;
            // 
            // StandardResultReportBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 460);
            this.Controls.Add(this.MainPanel);
            this.Load += new System.EventHandler(this.StandardResultReport_Load);
            this.Activated += new System.EventHandler(this.StandardResultReport_Activated);
            this.MainPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        protected System.Windows.Forms.Panel MainPanel;
        private System.Windows.Forms.Label lblStandard;
        protected System.Windows.Forms.ComboBox CmbStandard;
        private System.Windows.Forms.Label lblDivision;
        protected System.Windows.Forms.ComboBox CmbDivision;
        private System.Windows.Forms.Label lblResult;
        protected System.Windows.Forms.ComboBox CmbResult;
        protected System.Windows.Forms.Button BtnPrint;
        protected System.Windows.Forms.DataGridView DetailGridView;
    }
}
