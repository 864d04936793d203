using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
namespace VidyalayaWin
{
    partial class ReportMaster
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
            this.btnhideall = new System.Windows.Forms.Button();
            this.btnshowall = new System.Windows.Forms.Button();
            this.btnshowdefault = new System.Windows.Forms.Button();
            this.btndefaultorder = new System.Windows.Forms.Button();
            this.btnsave = new System.Windows.Forms.Button();
            this.btndeselectall = new System.Windows.Forms.Button();
            this.btnselectall = new System.Windows.Forms.Button();
            this.lblselectreport = new System.Windows.Forms.Label();
            this.cmbreport = new System.Windows.Forms.ComboBox();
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
            this.HeadingPanel.Controls.Add(this.btnhideall);
            this.HeadingPanel.Controls.Add(this.btnshowall);
            this.HeadingPanel.Controls.Add(this.btnshowdefault);
            this.HeadingPanel.Controls.Add(this.btndefaultorder);
            this.HeadingPanel.Controls.Add(this.btnsave);
            this.HeadingPanel.Controls.Add(this.btndeselectall);
            this.HeadingPanel.Controls.Add(this.btnselectall);
            this.HeadingPanel.Controls.Add(this.lblselectreport);
            this.HeadingPanel.Controls.Add(this.cmbreport);
            this.HeadingPanel.Location = new System.Drawing.Point(12, 12);
            this.HeadingPanel.Name = "HeadingPanel";
            this.HeadingPanel.Size = new System.Drawing.Size(859, 72);
            this.HeadingPanel.TabIndex = 0;
            // 
            // btnhideall
            // 
            this.btnhideall.Location = new System.Drawing.Point(678, 34);
            this.btnhideall.Name = "btnhideall";
            this.btnhideall.Size = new System.Drawing.Size(103, 26);
            this.btnhideall.TabIndex = 30;
            this.btnhideall.Tag = "3";
            this.btnhideall.Text = "Hide All";
            this.btnhideall.UseVisualStyleBackColor = true;
            this.btnhideall.Click += new System.EventHandler(this.btnhideall_Click);
            // 
            // btnshowall
            // 
            this.btnshowall.Location = new System.Drawing.Point(560, 34);
            this.btnshowall.Name = "btnshowall";
            this.btnshowall.Size = new System.Drawing.Size(101, 26);
            this.btnshowall.TabIndex = 29;
            this.btnshowall.Tag = "3";
            this.btnshowall.Text = "Show All";
            this.btnshowall.UseVisualStyleBackColor = true;
            this.btnshowall.Click += new System.EventHandler(this.btnshowall_Click);
            // 
            // btnshowdefault
            // 
            this.btnshowdefault.Location = new System.Drawing.Point(437, 36);
            this.btnshowdefault.Name = "btnshowdefault";
            this.btnshowdefault.Size = new System.Drawing.Size(107, 26);
            this.btnshowdefault.TabIndex = 28;
            this.btnshowdefault.Tag = "3";
            this.btnshowdefault.Text = "Show Default";
            this.btnshowdefault.UseVisualStyleBackColor = true;
            this.btnshowdefault.Click += new System.EventHandler(this.btnshowdefault_Click);
            // 
            // btndefaultorder
            // 
            this.btndefaultorder.Location = new System.Drawing.Point(317, 36);
            this.btndefaultorder.Name = "btndefaultorder";
            this.btndefaultorder.Size = new System.Drawing.Size(109, 26);
            this.btndefaultorder.TabIndex = 27;
            this.btndefaultorder.Tag = "3";
            this.btndefaultorder.Text = "Default Order";
            this.btndefaultorder.UseVisualStyleBackColor = true;
            this.btndefaultorder.Click += new System.EventHandler(this.btndefaultorder_Click);
            // 
            // btnsave
            // 
            this.btnsave.Location = new System.Drawing.Point(206, 35);
            this.btnsave.Name = "btnsave";
            this.btnsave.Size = new System.Drawing.Size(79, 26);
            this.btnsave.TabIndex = 26;
            this.btnsave.Tag = "3";
            this.btnsave.Text = "Save";
            this.btnsave.UseVisualStyleBackColor = true;
            this.btnsave.Click += new System.EventHandler(this.btnsave_Click);
            // 
            // btndeselectall
            // 
            this.btndeselectall.Location = new System.Drawing.Point(111, 35);
            this.btndeselectall.Name = "btndeselectall";
            this.btndeselectall.Size = new System.Drawing.Size(79, 26);
            this.btndeselectall.TabIndex = 25;
            this.btndeselectall.Tag = "3";
            this.btndeselectall.Text = "DeSelect All";
            this.btndeselectall.UseVisualStyleBackColor = true;
            this.btndeselectall.Click += new System.EventHandler(this.btndeselectall_Click);
            // 
            // btnselectall
            // 
            this.btnselectall.Location = new System.Drawing.Point(18, 35);
            this.btnselectall.Name = "btnselectall";
            this.btnselectall.Size = new System.Drawing.Size(79, 26);
            this.btnselectall.TabIndex = 24;
            this.btnselectall.Tag = "3";
            this.btnselectall.Text = "Select All";
            this.btnselectall.UseVisualStyleBackColor = true;
            this.btnselectall.Click += new System.EventHandler(this.btnselectall_Click);
            // 
            // lblselectreport
            // 
            this.lblselectreport.AutoSize = true;
            this.lblselectreport.Location = new System.Drawing.Point(19, 9);
            this.lblselectreport.Name = "lblselectreport";
            this.lblselectreport.Size = new System.Drawing.Size(78, 13);
            this.lblselectreport.TabIndex = 23;
            this.lblselectreport.Tag = "3";
            this.lblselectreport.Text = "Select Report :";
            // 
            // cmbreport
            // 
            this.cmbreport.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbreport.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbreport.FormattingEnabled = true;
            this.cmbreport.Location = new System.Drawing.Point(206, 6);
            this.cmbreport.Name = "cmbreport";
            this.cmbreport.Size = new System.Drawing.Size(307, 21);
            this.cmbreport.TabIndex = 1;
            this.cmbreport.Tag = "3";
            this.cmbreport.SelectedIndexChanged += new System.EventHandler(this.cmbreport_SelectedIndexChanged);
            // 
            // DetailPanel
            // 
            this.DetailPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.DetailPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DetailPanel.Controls.Add(this.DetailGridView);
            this.DetailPanel.Location = new System.Drawing.Point(12, 90);
            this.DetailPanel.Name = "DetailPanel";
            this.DetailPanel.Size = new System.Drawing.Size(859, 385);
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
            this.DetailGridView.Size = new System.Drawing.Size(857, 383);
            this.DetailGridView.TabIndex = 1;
            this.DetailGridView.Tag = "3";
            this.DetailGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DetailGridView_DataError);
            // 
            // ReportMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(883, 489);
            this.ControlBox = false;
            this.Controls.Add(this.HeadingPanel);
            this.Controls.Add(this.DetailPanel);
            this.Name = "ReportMaster";
            this.ShowIcon = false;
            this.Activated += new System.EventHandler(this.ReportMaster_Activated);
            this.Load += new System.EventHandler(this.ReportMaster_Load);
            this.HeadingPanel.ResumeLayout(false);
            this.HeadingPanel.PerformLayout();
            this.DetailPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Panel HeadingPanel;
        private System.Windows.Forms.Panel DetailPanel;
        private System.Windows.Forms.DataGridView DetailGridView;
        private System.Windows.Forms.ComboBox cmbreport;
        private System.Windows.Forms.Button btndeselectall;
        private System.Windows.Forms.Button btnselectall;
        private System.Windows.Forms.Label lblselectreport;
        private System.Windows.Forms.Button btnsave;
        private System.Windows.Forms.Button btnhideall;
        private System.Windows.Forms.Button btnshowall;
        private System.Windows.Forms.Button btnshowdefault;
        private System.Windows.Forms.Button btndefaultorder;
    }
}
