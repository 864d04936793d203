namespace VidyalayaWin
{
    partial class OMRParameterSetting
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
            this.txtautocorp = new System.Windows.Forms.TextBox();
            this.MultiAttempDeductMark = new System.Windows.Forms.TextBox();
            this.txtnonattempt = new System.Windows.Forms.TextBox();
            this.txtnagetivemark = new System.Windows.Forms.TextBox();
            this.txtautopaper = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.DivisionLabel = new System.Windows.Forms.Label();
            this.StandardLabel = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.btnok = new System.Windows.Forms.Button();
            this.chkstandardwiseScanning = new System.Windows.Forms.CheckBox();
            this.chkDoubleScanning = new System.Windows.Forms.CheckBox();
            this.ChkOverwriteenabled = new System.Windows.Forms.CheckBox();
            this.chkMultitrueans = new System.Windows.Forms.CheckBox();
            this.chkMultiattempmarkdeduct = new System.Windows.Forms.CheckBox();
            this.chkNonAttemptMarkDeduct = new System.Windows.Forms.CheckBox();
            this.chkNagativemarkdeduct = new System.Windows.Forms.CheckBox();
            this.ChkAutoPaper = new System.Windows.Forms.CheckBox();
            this.ChkGSEBPattern = new System.Windows.Forms.CheckBox();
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
            this.MainPanel.Size = new System.Drawing.Size(590, 338);
            this.MainPanel.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtautocorp);
            this.groupBox1.Controls.Add(this.MultiAttempDeductMark);
            this.groupBox1.Controls.Add(this.txtnonattempt);
            this.groupBox1.Controls.Add(this.txtnagetivemark);
            this.groupBox1.Controls.Add(this.txtautopaper);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.DivisionLabel);
            this.groupBox1.Controls.Add(this.StandardLabel);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.btnok);
            this.groupBox1.Controls.Add(this.chkstandardwiseScanning);
            this.groupBox1.Controls.Add(this.chkDoubleScanning);
            this.groupBox1.Controls.Add(this.ChkOverwriteenabled);
            this.groupBox1.Controls.Add(this.chkMultitrueans);
            this.groupBox1.Controls.Add(this.chkMultiattempmarkdeduct);
            this.groupBox1.Controls.Add(this.chkNonAttemptMarkDeduct);
            this.groupBox1.Controls.Add(this.chkNagativemarkdeduct);
            this.groupBox1.Controls.Add(this.ChkAutoPaper);
            this.groupBox1.Controls.Add(this.ChkGSEBPattern);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(-1, -1);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(582, 338);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            // 
            // txtautocorp
            // 
            this.txtautocorp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtautocorp.Location = new System.Drawing.Point(501, 166);
            this.txtautocorp.Name = "txtautocorp";
            this.txtautocorp.Size = new System.Drawing.Size(75, 21);
            this.txtautocorp.TabIndex = 60;
            this.txtautocorp.Tag = "";
            // 
            // MultiAttempDeductMark
            // 
            this.MultiAttempDeductMark.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MultiAttempDeductMark.Location = new System.Drawing.Point(501, 141);
            this.MultiAttempDeductMark.Name = "MultiAttempDeductMark";
            this.MultiAttempDeductMark.Size = new System.Drawing.Size(75, 21);
            this.MultiAttempDeductMark.TabIndex = 59;
            this.MultiAttempDeductMark.Tag = "";
            // 
            // txtnonattempt
            // 
            this.txtnonattempt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtnonattempt.Location = new System.Drawing.Point(501, 116);
            this.txtnonattempt.Name = "txtnonattempt";
            this.txtnonattempt.Size = new System.Drawing.Size(75, 21);
            this.txtnonattempt.TabIndex = 58;
            this.txtnonattempt.Tag = "";
            // 
            // txtnagetivemark
            // 
            this.txtnagetivemark.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtnagetivemark.Location = new System.Drawing.Point(501, 91);
            this.txtnagetivemark.Name = "txtnagetivemark";
            this.txtnagetivemark.Size = new System.Drawing.Size(75, 21);
            this.txtnagetivemark.TabIndex = 57;
            this.txtnagetivemark.Tag = "";
            // 
            // txtautopaper
            // 
            this.txtautopaper.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtautopaper.Location = new System.Drawing.Point(501, 66);
            this.txtautopaper.Name = "txtautopaper";
            this.txtautopaper.Size = new System.Drawing.Size(75, 21);
            this.txtautopaper.TabIndex = 56;
            this.txtautopaper.Tag = "";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(499, 188);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(78, 13);
            this.label4.TabIndex = 55;
            this.label4.Tag = "3";
            this.label4.Text = "ex.  0.25,15,15";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(296, 169);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(66, 15);
            this.label3.TabIndex = 54;
            this.label3.Tag = "3";
            this.label3.Text = "Auto Crop :";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(296, 95);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(134, 15);
            this.label1.TabIndex = 53;
            this.label1.Tag = "3";
            this.label1.Text = "Nagative Mark Deduct :";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(296, 69);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(191, 15);
            this.label2.TabIndex = 52;
            this.label2.Tag = "3";
            this.label2.Text = "Auto Paper Setting Student Code :";
            // 
            // DivisionLabel
            // 
            this.DivisionLabel.AutoSize = true;
            this.DivisionLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DivisionLabel.Location = new System.Drawing.Point(296, 145);
            this.DivisionLabel.Name = "DivisionLabel";
            this.DivisionLabel.Size = new System.Drawing.Size(154, 15);
            this.DivisionLabel.TabIndex = 51;
            this.DivisionLabel.Tag = "3";
            this.DivisionLabel.Text = "Multi Attemp Deduct Mark :";
            // 
            // StandardLabel
            // 
            this.StandardLabel.AutoSize = true;
            this.StandardLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StandardLabel.Location = new System.Drawing.Point(296, 119);
            this.StandardLabel.Name = "StandardLabel";
            this.StandardLabel.Size = new System.Drawing.Size(153, 15);
            this.StandardLabel.TabIndex = 50;
            this.StandardLabel.Tag = "3";
            this.StandardLabel.Text = "Non Attempt Mark Deduct :";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(9, 26);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(159, 15);
            this.label6.TabIndex = 48;
            this.label6.Tag = "3";
            this.label6.Text = "OMR Parameter Setting";
            // 
            // btnok
            // 
            this.btnok.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnok.Location = new System.Drawing.Point(153, 297);
            this.btnok.Name = "btnok";
            this.btnok.Size = new System.Drawing.Size(253, 31);
            this.btnok.TabIndex = 44;
            this.btnok.Tag = "3";
            this.btnok.Text = "Save";
            this.btnok.UseVisualStyleBackColor = true;
            this.btnok.Click += new System.EventHandler(this.btnok_Click);
            // 
            // chkstandardwiseScanning
            // 
            this.chkstandardwiseScanning.AutoSize = true;
            this.chkstandardwiseScanning.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkstandardwiseScanning.Location = new System.Drawing.Point(11, 265);
            this.chkstandardwiseScanning.Name = "chkstandardwiseScanning";
            this.chkstandardwiseScanning.Size = new System.Drawing.Size(210, 19);
            this.chkstandardwiseScanning.TabIndex = 8;
            this.chkstandardwiseScanning.Tag = "3";
            this.chkstandardwiseScanning.Text = "Standard Wise Scanning Enabled";
            this.chkstandardwiseScanning.UseVisualStyleBackColor = true;
            // 
            // chkDoubleScanning
            // 
            this.chkDoubleScanning.AutoSize = true;
            this.chkDoubleScanning.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDoubleScanning.Location = new System.Drawing.Point(11, 240);
            this.chkDoubleScanning.Name = "chkDoubleScanning";
            this.chkDoubleScanning.Size = new System.Drawing.Size(170, 19);
            this.chkDoubleScanning.TabIndex = 7;
            this.chkDoubleScanning.Tag = "3";
            this.chkDoubleScanning.Text = "Double Scanning Enabled";
            this.chkDoubleScanning.UseVisualStyleBackColor = true;
            // 
            // ChkOverwriteenabled
            // 
            this.ChkOverwriteenabled.AutoSize = true;
            this.ChkOverwriteenabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChkOverwriteenabled.Location = new System.Drawing.Point(11, 218);
            this.ChkOverwriteenabled.Name = "ChkOverwriteenabled";
            this.ChkOverwriteenabled.Size = new System.Drawing.Size(128, 19);
            this.ChkOverwriteenabled.TabIndex = 6;
            this.ChkOverwriteenabled.Tag = "3";
            this.ChkOverwriteenabled.Text = "OverWrite Enabled";
            this.ChkOverwriteenabled.UseVisualStyleBackColor = true;
            // 
            // chkMultitrueans
            // 
            this.chkMultitrueans.AutoSize = true;
            this.chkMultitrueans.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkMultitrueans.Location = new System.Drawing.Point(11, 193);
            this.chkMultitrueans.Name = "chkMultitrueans";
            this.chkMultitrueans.Size = new System.Drawing.Size(153, 19);
            this.chkMultitrueans.TabIndex = 5;
            this.chkMultitrueans.Tag = "3";
            this.chkMultitrueans.Text = "Multi True Ans Enabled";
            this.chkMultitrueans.UseVisualStyleBackColor = true;
            // 
            // chkMultiattempmarkdeduct
            // 
            this.chkMultiattempmarkdeduct.AutoSize = true;
            this.chkMultiattempmarkdeduct.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkMultiattempmarkdeduct.Location = new System.Drawing.Point(11, 168);
            this.chkMultiattempmarkdeduct.Name = "chkMultiattempmarkdeduct";
            this.chkMultiattempmarkdeduct.Size = new System.Drawing.Size(219, 19);
            this.chkMultiattempmarkdeduct.TabIndex = 4;
            this.chkMultiattempmarkdeduct.Tag = "3";
            this.chkMultiattempmarkdeduct.Text = "Multi Attempt Mark Deduct Enabled";
            this.chkMultiattempmarkdeduct.UseVisualStyleBackColor = true;
            // 
            // chkNonAttemptMarkDeduct
            // 
            this.chkNonAttemptMarkDeduct.AutoSize = true;
            this.chkNonAttemptMarkDeduct.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkNonAttemptMarkDeduct.Location = new System.Drawing.Point(11, 143);
            this.chkNonAttemptMarkDeduct.Name = "chkNonAttemptMarkDeduct";
            this.chkNonAttemptMarkDeduct.Size = new System.Drawing.Size(215, 19);
            this.chkNonAttemptMarkDeduct.TabIndex = 3;
            this.chkNonAttemptMarkDeduct.Tag = "3";
            this.chkNonAttemptMarkDeduct.Text = "Non Attempt Mark Deduct Enabled";
            this.chkNonAttemptMarkDeduct.UseVisualStyleBackColor = true;
            // 
            // chkNagativemarkdeduct
            // 
            this.chkNagativemarkdeduct.AutoSize = true;
            this.chkNagativemarkdeduct.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkNagativemarkdeduct.Location = new System.Drawing.Point(11, 118);
            this.chkNagativemarkdeduct.Name = "chkNagativemarkdeduct";
            this.chkNagativemarkdeduct.Size = new System.Drawing.Size(196, 19);
            this.chkNagativemarkdeduct.TabIndex = 2;
            this.chkNagativemarkdeduct.Tag = "3";
            this.chkNagativemarkdeduct.Text = "Nagative Mark Deduct Enabled";
            this.chkNagativemarkdeduct.UseVisualStyleBackColor = true;
            // 
            // ChkAutoPaper
            // 
            this.ChkAutoPaper.AutoSize = true;
            this.ChkAutoPaper.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChkAutoPaper.Location = new System.Drawing.Point(11, 93);
            this.ChkAutoPaper.Name = "ChkAutoPaper";
            this.ChkAutoPaper.Size = new System.Drawing.Size(127, 19);
            this.ChkAutoPaper.TabIndex = 1;
            this.ChkAutoPaper.Tag = "3";
            this.ChkAutoPaper.Text = "Auto Paper Setting";
            this.ChkAutoPaper.UseVisualStyleBackColor = true;
            // 
            // ChkGSEBPattern
            // 
            this.ChkGSEBPattern.AutoSize = true;
            this.ChkGSEBPattern.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChkGSEBPattern.Location = new System.Drawing.Point(11, 68);
            this.ChkGSEBPattern.Name = "ChkGSEBPattern";
            this.ChkGSEBPattern.Size = new System.Drawing.Size(101, 19);
            this.ChkGSEBPattern.TabIndex = 0;
            this.ChkGSEBPattern.Tag = "3";
            this.ChkGSEBPattern.Text = "GSEB Pattern";
            this.ChkGSEBPattern.UseVisualStyleBackColor = true;
            // 
            // OMRParameterSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(596, 342);
            this.ControlBox = false;
            this.Controls.Add(this.MainPanel);
            this.Name = "OMRParameterSetting";
            this.Activated += new System.EventHandler(this.OMRParameterSetting_Activated);
            this.Load += new System.EventHandler(this.OMRParameterSetting_Load);
            this.MainPanel.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel MainPanel;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox chkstandardwiseScanning;
        private System.Windows.Forms.CheckBox chkDoubleScanning;
        private System.Windows.Forms.CheckBox ChkOverwriteenabled;
        private System.Windows.Forms.CheckBox chkMultitrueans;
        private System.Windows.Forms.CheckBox chkMultiattempmarkdeduct;
        private System.Windows.Forms.CheckBox chkNonAttemptMarkDeduct;
        private System.Windows.Forms.CheckBox chkNagativemarkdeduct;
        private System.Windows.Forms.CheckBox ChkAutoPaper;
        private System.Windows.Forms.CheckBox ChkGSEBPattern;
        private System.Windows.Forms.Button btnok;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label DivisionLabel;
        private System.Windows.Forms.Label StandardLabel;
        private System.Windows.Forms.TextBox txtautocorp;
        private System.Windows.Forms.TextBox MultiAttempDeductMark;
        private System.Windows.Forms.TextBox txtnonattempt;
        private System.Windows.Forms.TextBox txtnagetivemark;
        private System.Windows.Forms.TextBox txtautopaper;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
    }
}
