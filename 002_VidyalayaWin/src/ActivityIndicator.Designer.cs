namespace VidyalayaWin.Forms
{
    partial class ActivityIndicator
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
            this.lblActivity = new System.Windows.Forms.Label();
            this.CmbActivity = new System.Windows.Forms.ComboBox();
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
            this.MainPanel.Controls.Add(this.lblActivity);
            this.MainPanel.Controls.Add(this.CmbActivity);
            this.MainPanel.Controls.Add(this.BtnView);
            this.MainPanel.Controls.Add(this.DetailGridView);
            this.MainPanel.Location = new System.Drawing.Point(2, 2);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(740, 415);
            this.MainPanel.TabIndex = 0;
            // 
            // lblActivity
            // 
            this.lblActivity.Location = new System.Drawing.Point(15, 18);
            this.lblActivity.Name = "lblActivity";
            this.lblActivity.Size = new System.Drawing.Size(100, 18);
            this.lblActivity.TabIndex = 1;
            this.lblActivity.Text = "Activity";
            // 
            // CmbActivity
            // 
            this.CmbActivity.Location = new System.Drawing.Point(120, 15);
            this.CmbActivity.Name = "CmbActivity";
            this.CmbActivity.Size = new System.Drawing.Size(250, 21);
            this.CmbActivity.TabIndex = 2;
            this.CmbActivity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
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
            // ActivityIndicator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 460);
            this.Controls.Add(this.MainPanel);
            this.Name = "ActivityIndicator";
            this.Text = "Activity Indicator";
            this.Load += new System.EventHandler(this.ActivityIndicator_Load);
            this.Activated += new System.EventHandler(this.ActivityIndicator_Activated);
            this.MainPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel MainPanel;
        private System.Windows.Forms.Label lblActivity;
        private System.Windows.Forms.ComboBox CmbActivity;
        private System.Windows.Forms.Button BtnView;
        private System.Windows.Forms.DataGridView DetailGridView;
    }
}
