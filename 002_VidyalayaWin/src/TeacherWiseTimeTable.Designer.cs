using System;
using System.Windows.Forms;
using System.Drawing;

namespace VidyalayaWin
{
	partial class TeacherWiseTimeTable : System.Windows.Forms.Form
	{

		//Form overrides dispose to clean up the component list.
		protected override void Dispose(bool disposing)
		{
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
		}
        private void InitializeComponent()
        {
            this.HeadingPanel = new System.Windows.Forms.Panel();
            this.DetailGridView1 = new System.Windows.Forms.DataGridView();
            this.lblTeacher = new System.Windows.Forms.Label();
            this.cmbemployee = new System.Windows.Forms.ComboBox();
            this.StandardLabel = new System.Windows.Forms.Label();
            this.cmbcode = new System.Windows.Forms.ComboBox();
            this.MainPanel = new System.Windows.Forms.Panel();
            this.DetailGridView2 = new System.Windows.Forms.DataGridView();
            this.HeadingPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView1)).BeginInit();
            this.MainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView2)).BeginInit();
            this.SuspendLayout();
            // 
            // HeadingPanel
            // 
            this.HeadingPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.HeadingPanel.Controls.Add(this.DetailGridView1);
            this.HeadingPanel.Controls.Add(this.lblTeacher);
            this.HeadingPanel.Controls.Add(this.cmbemployee);
            this.HeadingPanel.Controls.Add(this.StandardLabel);
            this.HeadingPanel.Controls.Add(this.cmbcode);
            this.HeadingPanel.Location = new System.Drawing.Point(10, 12);
            this.HeadingPanel.Name = "HeadingPanel";
            this.HeadingPanel.Size = new System.Drawing.Size(681, 216);
            this.HeadingPanel.TabIndex = 3;
            // 
            // DetailGridView1
            // 
            this.DetailGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DetailGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DetailGridView1.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.DetailGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DetailGridView1.Location = new System.Drawing.Point(3, 51);
            this.DetailGridView1.Name = "DetailGridView1";
            this.DetailGridView1.Size = new System.Drawing.Size(673, 160);
            this.DetailGridView1.TabIndex = 40;
            // 
            // lblTeacher
            // 
            this.lblTeacher.Location = new System.Drawing.Point(203, 15);
            this.lblTeacher.Name = "lblTeacher";
            this.lblTeacher.Size = new System.Drawing.Size(95, 21);
            this.lblTeacher.TabIndex = 36;
            this.lblTeacher.Tag = "";
            this.lblTeacher.Text = "Teacher :";
            this.lblTeacher.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbemployee
            // 
            this.cmbemployee.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbemployee.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbemployee.Location = new System.Drawing.Point(305, 15);
            this.cmbemployee.Name = "cmbemployee";
            this.cmbemployee.Size = new System.Drawing.Size(343, 21);
            this.cmbemployee.TabIndex = 37;
            this.cmbemployee.Tag = "";
            this.cmbemployee.SelectedIndexChanged += new System.EventHandler(this.cmbemployee_SelectedIndexChanged);
            // 
            // StandardLabel
            // 
            this.StandardLabel.Location = new System.Drawing.Point(4, 15);
            this.StandardLabel.Name = "StandardLabel";
            this.StandardLabel.Size = new System.Drawing.Size(66, 21);
            this.StandardLabel.TabIndex = 8;
            this.StandardLabel.Tag = "";
            this.StandardLabel.Text = "Code :";
            this.StandardLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbcode
            // 
            this.cmbcode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbcode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbcode.Location = new System.Drawing.Point(76, 15);
            this.cmbcode.Name = "cmbcode";
            this.cmbcode.Size = new System.Drawing.Size(121, 21);
            this.cmbcode.TabIndex = 35;
            this.cmbcode.Tag = "";
            this.cmbcode.SelectedIndexChanged += new System.EventHandler(this.cmbcode_SelectedIndexChanged);
            // 
            // MainPanel
            // 
            this.MainPanel.Controls.Add(this.DetailGridView2);
            this.MainPanel.Location = new System.Drawing.Point(10, 235);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(681, 258);
            this.MainPanel.TabIndex = 4;
            // 
            // DetailGridView2
            // 
            this.DetailGridView2.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DetailGridView2.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.DetailGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DetailGridView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DetailGridView2.Location = new System.Drawing.Point(0, 0);
            this.DetailGridView2.Name = "DetailGridView2";
            this.DetailGridView2.Size = new System.Drawing.Size(681, 258);
            this.DetailGridView2.TabIndex = 41;
            this.DetailGridView2.Tag = "3";
            // 
            // TeacherWiseTimeTable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(701, 505);
            this.ControlBox = false;
            this.Controls.Add(this.MainPanel);
            this.Controls.Add(this.HeadingPanel);
            this.Name = "TeacherWiseTimeTable";
            this.Activated += new System.EventHandler(this.TeacherWiseTimeTable_Activated);
            this.Load += new System.EventHandler(this.TeacherWiseTimeTable_Load);
            this.HeadingPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView1)).EndInit();
            this.MainPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView2)).EndInit();
            this.ResumeLayout(false);

        }

		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Panel HeadingPanel;
		private System.Windows.Forms.Label StandardLabel;
		private System.Windows.Forms.ComboBox cmbcode;
		private System.Windows.Forms.Label lblTeacher;
		private System.Windows.Forms.ComboBox cmbemployee;
		private System.Windows.Forms.DataGridView DetailGridView1;
		private System.Windows.Forms.Panel MainPanel;
		private System.Windows.Forms.DataGridView DetailGridView2;
	}
}
