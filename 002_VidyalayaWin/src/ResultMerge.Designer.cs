using System.Windows.Forms;
namespace VidyalayaWin
{
    partial class ResultMerge
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.HeadingPanel = new System.Windows.Forms.Panel();
            this.lstExam = new System.Windows.Forms.CheckedListBox();
            this.btnSelectall = new System.Windows.Forms.Button();
            this.btnDeselectall = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.ExamLabel = new System.Windows.Forms.Label();
            this.cmbMainresult = new System.Windows.Forms.ComboBox();
            this.StandardLabel = new System.Windows.Forms.Label();
            this.CmbStandard = new System.Windows.Forms.ComboBox();
            this.HeadingPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // HeadingPanel
            // 
            this.HeadingPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.HeadingPanel.Controls.Add(this.lstExam);
            this.HeadingPanel.Controls.Add(this.btnSelectall);
            this.HeadingPanel.Controls.Add(this.btnDeselectall);
            this.HeadingPanel.Controls.Add(this.btnSave);
            this.HeadingPanel.Controls.Add(this.ExamLabel);
            this.HeadingPanel.Controls.Add(this.cmbMainresult);
            this.HeadingPanel.Controls.Add(this.StandardLabel);
            this.HeadingPanel.Controls.Add(this.CmbStandard);
            this.HeadingPanel.Location = new System.Drawing.Point(4, 6);
            this.HeadingPanel.Name = "HeadingPanel";
            this.HeadingPanel.Size = new System.Drawing.Size(495, 340);
            this.HeadingPanel.TabIndex = 0;
            this.HeadingPanel.Tag = "3";
            // 
            // lstExam
            // 
            this.lstExam.FormattingEnabled = true;
            this.lstExam.Location = new System.Drawing.Point(112, 110);
            this.lstExam.Name = "lstExam";
            this.lstExam.Size = new System.Drawing.Size(345, 214);
            this.lstExam.TabIndex = 6;
            this.lstExam.Tag = "";
            // 
            // btnSelectall
            // 
            this.btnSelectall.Location = new System.Drawing.Point(112, 75);
            this.btnSelectall.Name = "btnSelectall";
            this.btnSelectall.Size = new System.Drawing.Size(113, 23);
            this.btnSelectall.TabIndex = 4;
            this.btnSelectall.Tag = "3";
            this.btnSelectall.Text = "Select All";
            this.btnSelectall.UseVisualStyleBackColor = true;
            this.btnSelectall.Click += new System.EventHandler(this.btnSelectall_Click);
            // 
            // btnDeselectall
            // 
            this.btnDeselectall.Location = new System.Drawing.Point(251, 75);
            this.btnDeselectall.Name = "btnDeselectall";
            this.btnDeselectall.Size = new System.Drawing.Size(113, 23);
            this.btnDeselectall.TabIndex = 5;
            this.btnDeselectall.Tag = "3";
            this.btnDeselectall.Text = "De Select All";
            this.btnDeselectall.UseVisualStyleBackColor = true;
            this.btnDeselectall.Click += new System.EventHandler(this.btnDeselectall_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(382, 43);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 7;
            this.btnSave.Tag = "3";
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // ExamLabel
            // 
            this.ExamLabel.Location = new System.Drawing.Point(6, 48);
            this.ExamLabel.Name = "ExamLabel";
            this.ExamLabel.Size = new System.Drawing.Size(100, 18);
            this.ExamLabel.TabIndex = 2;
            this.ExamLabel.Tag = "3";
            this.ExamLabel.Text = "Main Result :";
            this.ExamLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbMainresult
            // 
            this.cmbMainresult.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbMainresult.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbMainresult.FormattingEnabled = true;
            this.cmbMainresult.Location = new System.Drawing.Point(112, 43);
            this.cmbMainresult.Name = "cmbMainresult";
            this.cmbMainresult.Size = new System.Drawing.Size(252, 21);
            this.cmbMainresult.TabIndex = 3;
            this.cmbMainresult.Tag = "";
            this.cmbMainresult.SelectedIndexChanged += new System.EventHandler(this.cmbMainresult_SelectedIndexChanged);
            // 
            // StandardLabel
            // 
            this.StandardLabel.Location = new System.Drawing.Point(6, 17);
            this.StandardLabel.Name = "StandardLabel";
            this.StandardLabel.Size = new System.Drawing.Size(100, 18);
            this.StandardLabel.TabIndex = 0;
            this.StandardLabel.Tag = "3";
            this.StandardLabel.Text = "Standard :";
            this.StandardLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // CmbStandard
            // 
            this.CmbStandard.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbStandard.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbStandard.FormattingEnabled = true;
            this.CmbStandard.Location = new System.Drawing.Point(112, 14);
            this.CmbStandard.Name = "CmbStandard";
            this.CmbStandard.Size = new System.Drawing.Size(252, 21);
            this.CmbStandard.TabIndex = 1;
            this.CmbStandard.Tag = "";
            this.CmbStandard.SelectedIndexChanged += new System.EventHandler(this.CmbStandard_SelectedIndexChanged);
            // 
            // ResultMerge
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(503, 350);
            this.ControlBox = false;
            this.Controls.Add(this.HeadingPanel);
            this.Name = "ResultMerge";
            this.ShowIcon = false;
            this.Activated += new System.EventHandler(this.ResultMerge_Activated);
            this.Load += new System.EventHandler(this.ResultMerge_Load);
            this.HeadingPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
