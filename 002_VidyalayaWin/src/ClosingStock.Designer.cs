namespace VidyalayaWin
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class ClosingStock
    {
        private Panel HeadingPanel;
        private Panel DetailPanel;
        private Button btnsave;
        private Label lblgroupname;
        private DataGridView DetailGridView;
        private TextBox txtGroupName;
        private TextBox txtGroupno;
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
            this.HeadingPanel = new System.Windows.Forms.Panel();
            this.txtGroupno = new System.Windows.Forms.TextBox();
            this.txtGroupName = new System.Windows.Forms.TextBox();
            this.btnsave = new System.Windows.Forms.Button();
            this.lblgroupname = new System.Windows.Forms.Label();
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
            this.HeadingPanel.Controls.Add(this.txtGroupno);
            this.HeadingPanel.Controls.Add(this.txtGroupName);
            this.HeadingPanel.Controls.Add(this.btnsave);
            this.HeadingPanel.Controls.Add(this.lblgroupname);
            this.HeadingPanel.Location = new System.Drawing.Point(12, 10);
            this.HeadingPanel.Name = "HeadingPanel";
            this.HeadingPanel.Size = new System.Drawing.Size(711, 55);
            this.HeadingPanel.TabIndex = 0;
            // 
            // txtGroupno
            // 
            this.txtGroupno.Location = new System.Drawing.Point(595, 16);
            this.txtGroupno.Name = "txtGroupno";
            this.txtGroupno.Size = new System.Drawing.Size(81, 20);
            this.txtGroupno.TabIndex = 3;
            this.txtGroupno.Tag = "";
            this.txtGroupno.Visible = false;
            // 
            // txtGroupName
            // 
            this.txtGroupName.Location = new System.Drawing.Point(172, 14);
            this.txtGroupName.Name = "txtGroupName";
            this.txtGroupName.Size = new System.Drawing.Size(283, 20);
            this.txtGroupName.TabIndex = 1;
            this.txtGroupName.Tag = "";
            // 
            // btnsave
            // 
            this.btnsave.Location = new System.Drawing.Point(502, 14);
            this.btnsave.Name = "btnsave";
            this.btnsave.Size = new System.Drawing.Size(75, 23);
            this.btnsave.TabIndex = 2;
            this.btnsave.Tag = "";
            this.btnsave.Text = "Save";
            this.btnsave.UseVisualStyleBackColor = true;
            this.btnsave.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // lblgroupname
            // 
            this.lblgroupname.AutoSize = true;
            this.lblgroupname.Location = new System.Drawing.Point(19, 16);
            this.lblgroupname.Name = "lblgroupname";
            this.lblgroupname.Size = new System.Drawing.Size(73, 13);
            this.lblgroupname.TabIndex = 0;
            this.lblgroupname.Tag = "";
            this.lblgroupname.Text = "Group Name :";
            // 
            // DetailPanel
            // 
            this.DetailPanel.Controls.Add(this.DetailGridView);
            this.DetailPanel.Location = new System.Drawing.Point(12, 77);
            this.DetailPanel.Name = "DetailPanel";
            this.DetailPanel.Size = new System.Drawing.Size(711, 368);
            this.DetailPanel.TabIndex = 1;
            // 
            // DetailGridView
            // 
            this.DetailGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DetailGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.DetailGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DetailGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DetailGridView.Location = new System.Drawing.Point(0, 0);
            this.DetailGridView.Name = "DetailGridView";
            this.DetailGridView.Size = new System.Drawing.Size(711, 368);
            this.DetailGridView.TabIndex = 0;
            this.DetailGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DetailGridView_CellDoubleClick);
            this.DetailGridView.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.DetailGridView_EditingControlShowing);
            // 
            // ClosingStock
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(735, 453);
            this.ControlBox = false;
            this.Controls.Add(this.HeadingPanel);
            this.Controls.Add(this.DetailPanel);
            this.Name = "ClosingStock";
            this.ShowIcon = false;
            this.Activated += new System.EventHandler(this.ClosingStock_Activated);
            this.Load += new System.EventHandler(this.ClosingStock_Load);
            this.HeadingPanel.ResumeLayout(false);
            this.HeadingPanel.PerformLayout();
            this.DetailPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
