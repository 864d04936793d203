namespace VidyalayaWin
{
    partial class GridMasterForm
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
            this.lblParent = new System.Windows.Forms.Label();
            this.CmbParent = new System.Windows.Forms.ComboBox();
            this.BtnView = new System.Windows.Forms.Button();
            this.DetailGridView = new System.Windows.Forms.DataGridView();
            this.MainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // MainPanel
            // 
            this.MainPanel.BackColor = System.Drawing.Color.White;
            this.MainPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MainPanel.Controls.Add(this.DetailGridView);
            this.MainPanel.Location = new System.Drawing.Point(2, 2);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(740, 415);
            this.MainPanel.TabIndex = 0;
            // 
            // lblParent
            // 
            this.lblParent.Location = new System.Drawing.Point(15, 18);
            this.lblParent.Name = "lblParent";
            this.lblParent.Size = new System.Drawing.Size(100, 18);
            this.lblParent.TabIndex = 1;
            // 
            // CmbParent
            // 
            this.CmbParent.Location = new System.Drawing.Point(120, 15);
            this.CmbParent.Name = "CmbParent";
            this.CmbParent.Size = new System.Drawing.Size(250, 21);
            this.CmbParent.TabIndex = 2;
            this.CmbParent.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // BtnView
            // 
            this.BtnView.Location = new System.Drawing.Point(390, 15);
            this.BtnView.Name = "BtnView";
            this.BtnView.Size = new System.Drawing.Size(100, 27);
            this.BtnView.TabIndex = 3;
            this.BtnView.Text = "View";
            this.BtnView.Click += new System.EventHandler(this.BtnView_Click);
            this.BtnView.UseVisualStyleBackColor = true;
            // 
            // DetailGridView
            // 
            this.DetailGridView.Location = new System.Drawing.Point(15, 55);
            this.DetailGridView.Name = "DetailGridView";
            this.DetailGridView.Size = new System.Drawing.Size(700, 345);
            this.DetailGridView.TabIndex = 4;
            this.DetailGridView.AllowUserToAddRows = false;
            this.DetailGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DetailGridView.ReadOnly = false;
            // 
            // GridMasterForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 460);
            this.Controls.Add(this.MainPanel);
            this.Load += new System.EventHandler(this.GridMasterForm_Load);
            this.Activated += new System.EventHandler(this.GridMasterForm_Activated);
            this.MainPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel MainPanel;
        private System.Windows.Forms.Label lblParent;
        private System.Windows.Forms.ComboBox CmbParent;
        private System.Windows.Forms.Button BtnView;
        private System.Windows.Forms.DataGridView DetailGridView;
    }
}
