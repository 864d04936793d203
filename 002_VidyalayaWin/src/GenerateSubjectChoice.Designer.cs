namespace VidyalayaWin
{
    partial class GenerateSubjectChoice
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.BtnDelete = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.lblsubject = new System.Windows.Forms.Label();
            this.CmbSubject = new System.Windows.Forms.ComboBox();
            this.lblstandard = new System.Windows.Forms.Label();
            this.CmbStandard = new System.Windows.Forms.ComboBox();
            this.BtnGenerate = new System.Windows.Forms.Button();
            this.ChkExecutesp = new System.Windows.Forms.CheckBox();
            this.MainPanel.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainPanel
            // 
            this.MainPanel.BackColor = System.Drawing.Color.White;
            this.MainPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MainPanel.Controls.Add(this.groupBox1);
            this.MainPanel.Location = new System.Drawing.Point(2, 2);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(414, 197);
            this.MainPanel.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.BtnDelete);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Controls.Add(this.lblsubject);
            this.groupBox1.Controls.Add(this.CmbSubject);
            this.groupBox1.Controls.Add(this.lblstandard);
            this.groupBox1.Controls.Add(this.CmbStandard);
            this.groupBox1.Controls.Add(this.BtnGenerate);
            this.groupBox1.Controls.Add(this.ChkExecutesp);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(3, -1);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(404, 193);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            // 
            // BtnDelete
            // 
            this.BtnDelete.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnDelete.Location = new System.Drawing.Point(273, 124);
            this.BtnDelete.Name = "BtnDelete";
            this.BtnDelete.Size = new System.Drawing.Size(107, 34);
            this.BtnDelete.TabIndex = 50;
            this.BtnDelete.Tag = "";
            this.BtnDelete.Text = "Delete";
            this.BtnDelete.UseVisualStyleBackColor = true;
            this.BtnDelete.Click += new System.EventHandler(this.BtnDelete_Click);
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.Location = new System.Drawing.Point(162, 124);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(107, 34);
            this.button1.TabIndex = 49;
            this.button1.Tag = "";
            this.button1.Text = "Regenerate";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.BtnRegenerate_Click);
            // 
            // lblsubject
            // 
            this.lblsubject.Location = new System.Drawing.Point(6, 65);
            this.lblsubject.Name = "lblsubject";
            this.lblsubject.Size = new System.Drawing.Size(127, 18);
            this.lblsubject.TabIndex = 48;
            this.lblsubject.Tag = "";
            this.lblsubject.Text = "Subject :";
            this.lblsubject.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // CmbSubject
            // 
            this.CmbSubject.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbSubject.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbSubject.FormattingEnabled = true;
            this.CmbSubject.Location = new System.Drawing.Point(140, 61);
            this.CmbSubject.Name = "CmbSubject";
            this.CmbSubject.Size = new System.Drawing.Size(220, 23);
            this.CmbSubject.TabIndex = 46;
            this.CmbSubject.Tag = "";
            // 
            // lblstandard
            // 
            this.lblstandard.Location = new System.Drawing.Point(6, 32);
            this.lblstandard.Name = "lblstandard";
            this.lblstandard.Size = new System.Drawing.Size(127, 18);
            this.lblstandard.TabIndex = 47;
            this.lblstandard.Tag = "";
            this.lblstandard.Text = "Standard :";
            this.lblstandard.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // CmbStandard
            // 
            this.CmbStandard.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbStandard.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbStandard.FormattingEnabled = true;
            this.CmbStandard.Location = new System.Drawing.Point(140, 32);
            this.CmbStandard.Name = "CmbStandard";
            this.CmbStandard.Size = new System.Drawing.Size(220, 23);
            this.CmbStandard.TabIndex = 45;
            this.CmbStandard.Tag = "";
            this.CmbStandard.SelectedIndexChanged += new System.EventHandler(this.CmbStandard_SelectedIndexChanged);
            // 
            // BtnGenerate
            // 
            this.BtnGenerate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnGenerate.Location = new System.Drawing.Point(51, 124);
            this.BtnGenerate.Name = "BtnGenerate";
            this.BtnGenerate.Size = new System.Drawing.Size(107, 34);
            this.BtnGenerate.TabIndex = 44;
            this.BtnGenerate.Tag = "";
            this.BtnGenerate.Text = "Generate";
            this.BtnGenerate.UseVisualStyleBackColor = true;
            this.BtnGenerate.Click += new System.EventHandler(this.BtnGenerate_Click);
            // 
            // ChkExecutesp
            // 
            this.ChkExecutesp.AutoSize = true;
            this.ChkExecutesp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChkExecutesp.Location = new System.Drawing.Point(205, 94);
            this.ChkExecutesp.Name = "ChkExecutesp";
            this.ChkExecutesp.Size = new System.Drawing.Size(89, 19);
            this.ChkExecutesp.TabIndex = 0;
            this.ChkExecutesp.Tag = "3";
            this.ChkExecutesp.Text = "Execute SP";
            this.ChkExecutesp.UseVisualStyleBackColor = true;
            // 
            // GenerateSubjectChoice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(416, 200);
            this.ControlBox = false;
            this.Controls.Add(this.MainPanel);
            this.Name = "GenerateSubjectChoice";
            this.Activated += new System.EventHandler(this.GenerateSubjectChoice_Activated);
            this.Load += new System.EventHandler(this.GenerateSubjectChoice_Load);
            this.MainPanel.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel MainPanel;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox ChkExecutesp;
        private System.Windows.Forms.Button BtnGenerate;
        private System.Windows.Forms.Button BtnDelete;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label lblsubject;
        private System.Windows.Forms.ComboBox CmbSubject;
        private System.Windows.Forms.Label lblstandard;
        private System.Windows.Forms.ComboBox CmbStandard;
    }
}
