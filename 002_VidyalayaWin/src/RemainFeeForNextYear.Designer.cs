namespace VidyalayaWin
{
    partial class RemainFeeForNextYear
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
            this.CmbRYear = new System.Windows.Forms.ComboBox();
            this.StandardLabel = new System.Windows.Forms.Label();
            this.BtnImportRemainfee = new System.Windows.Forms.Button();
            this.HeadingPanel = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.CmbTYear = new System.Windows.Forms.ComboBox();
            this.BtnImporttransfee = new System.Windows.Forms.Button();
            this.CmbTCurrenttransfee = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.CmbTTransfee = new System.Windows.Forms.ComboBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.CmbROldRebook = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.CmbRRebook = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.CmbRImportFee = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.HeadingPanel.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // CmbRYear
            // 
            this.CmbRYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbRYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbRYear.FormattingEnabled = true;
            this.CmbRYear.Location = new System.Drawing.Point(35, 70);
            this.CmbRYear.Name = "CmbRYear";
            this.CmbRYear.Size = new System.Drawing.Size(180, 21);
            this.CmbRYear.TabIndex = 6;
            this.CmbRYear.Tag = "";
            this.CmbRYear.SelectedIndexChanged += new System.EventHandler(this.CmbRYear_SelectedIndexChanged);
            // 
            // StandardLabel
            // 
            this.StandardLabel.AutoSize = true;
            this.StandardLabel.Location = new System.Drawing.Point(49, 47);
            this.StandardLabel.Name = "StandardLabel";
            this.StandardLabel.Size = new System.Drawing.Size(35, 13);
            this.StandardLabel.TabIndex = 8;
            this.StandardLabel.Tag = "3";
            this.StandardLabel.Text = "Year :";
            // 
            // BtnImportRemainfee
            // 
            this.BtnImportRemainfee.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnImportRemainfee.Location = new System.Drawing.Point(620, 115);
            this.BtnImportRemainfee.Name = "BtnImportRemainfee";
            this.BtnImportRemainfee.Size = new System.Drawing.Size(219, 33);
            this.BtnImportRemainfee.TabIndex = 21;
            this.BtnImportRemainfee.Tag = "3";
            this.BtnImportRemainfee.Text = "Import  Remain Fee";
            this.BtnImportRemainfee.UseVisualStyleBackColor = true;
            this.BtnImportRemainfee.Click += new System.EventHandler(this.BtnImportRemainfee_Click);
            // 
            // HeadingPanel
            // 
            this.HeadingPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.HeadingPanel.Controls.Add(this.panel2);
            this.HeadingPanel.Controls.Add(this.panel1);
            this.HeadingPanel.Location = new System.Drawing.Point(12, 8);
            this.HeadingPanel.Name = "HeadingPanel";
            this.HeadingPanel.Size = new System.Drawing.Size(902, 194);
            this.HeadingPanel.TabIndex = 0;
            this.HeadingPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.HeadingPanel_Paint);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.label9);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.CmbTYear);
            this.panel2.Controls.Add(this.BtnImporttransfee);
            this.panel2.Controls.Add(this.CmbTCurrenttransfee);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.CmbTTransfee);
            this.panel2.Location = new System.Drawing.Point(4, 206);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1204, 13);
            this.panel2.TabIndex = 44;
            this.panel2.Visible = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(3, 2);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(205, 15);
            this.label8.TabIndex = 37;
            this.label8.Tag = "3";
            this.label8.Text = "Import Last Year Transport Fee";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(17, 54);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(35, 13);
            this.label9.TabIndex = 35;
            this.label9.Tag = "3";
            this.label9.Text = "Year :";
            this.label9.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Red;
            this.label5.Location = new System.Drawing.Point(3, 117);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(353, 13);
            this.label5.TabIndex = 42;
            this.label5.Tag = "3";
            this.label5.Text = "Note : For Transport Fee Import Transport  Fee Head Code Must Be 1001";
            // 
            // CmbTYear
            // 
            this.CmbTYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbTYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbTYear.FormattingEnabled = true;
            this.CmbTYear.Location = new System.Drawing.Point(6, 73);
            this.CmbTYear.Name = "CmbTYear";
            this.CmbTYear.Size = new System.Drawing.Size(176, 21);
            this.CmbTYear.TabIndex = 34;
            this.CmbTYear.Tag = "";
            this.CmbTYear.SelectedIndexChanged += new System.EventHandler(this.CmbTYear_SelectedIndexChanged);
            // 
            // BtnImporttransfee
            // 
            this.BtnImporttransfee.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnImporttransfee.Location = new System.Drawing.Point(712, 68);
            this.BtnImporttransfee.Name = "BtnImporttransfee";
            this.BtnImporttransfee.Size = new System.Drawing.Size(191, 26);
            this.BtnImporttransfee.TabIndex = 36;
            this.BtnImporttransfee.Tag = "3";
            this.BtnImporttransfee.Text = "Import Transport Fee";
            this.BtnImporttransfee.UseVisualStyleBackColor = true;
            this.BtnImporttransfee.Click += new System.EventHandler(this.BtnImporttransfee_Click);
            // 
            // CmbTCurrenttransfee
            // 
            this.CmbTCurrenttransfee.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.CmbTCurrenttransfee.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbTCurrenttransfee.FormattingEnabled = true;
            this.CmbTCurrenttransfee.Location = new System.Drawing.Point(474, 73);
            this.CmbTCurrenttransfee.Name = "CmbTCurrenttransfee";
            this.CmbTCurrenttransfee.Size = new System.Drawing.Size(219, 21);
            this.CmbTCurrenttransfee.TabIndex = 40;
            this.CmbTCurrenttransfee.Tag = "3";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(485, 54);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(141, 13);
            this.label6.TabIndex = 41;
            this.label6.Tag = "3";
            this.label6.Text = "Current Year Transport Fee :";
            this.label6.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(215, 54);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(123, 13);
            this.label7.TabIndex = 39;
            this.label7.Tag = "3";
            this.label7.Text = "Old Year Transport Fee :";
            this.label7.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // CmbTTransfee
            // 
            this.CmbTTransfee.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.CmbTTransfee.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbTTransfee.FormattingEnabled = true;
            this.CmbTTransfee.Location = new System.Drawing.Point(201, 73);
            this.CmbTTransfee.Name = "CmbTTransfee";
            this.CmbTTransfee.Size = new System.Drawing.Size(250, 21);
            this.CmbTTransfee.TabIndex = 38;
            this.CmbTTransfee.Tag = "3";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.CmbRYear);
            this.panel1.Controls.Add(this.StandardLabel);
            this.panel1.Controls.Add(this.CmbROldRebook);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.CmbRRebook);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.CmbRImportFee);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.BtnImportRemainfee);
            this.panel1.Location = new System.Drawing.Point(12, 11);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(874, 173);
            this.panel1.TabIndex = 43;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(28, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(194, 15);
            this.label3.TabIndex = 27;
            this.label3.Tag = "3";
            this.label3.Text = "Import Last Year Remain Fee";
            // 
            // CmbROldRebook
            // 
            this.CmbROldRebook.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.CmbROldRebook.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbROldRebook.FormattingEnabled = true;
            this.CmbROldRebook.Location = new System.Drawing.Point(246, 70);
            this.CmbROldRebook.Name = "CmbROldRebook";
            this.CmbROldRebook.Size = new System.Drawing.Size(180, 21);
            this.CmbROldRebook.TabIndex = 28;
            this.CmbROldRebook.Tag = "3";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(261, 47);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(122, 13);
            this.label1.TabIndex = 29;
            this.label1.Tag = "3";
            this.label1.Text = "Old Year Receipt Book :";
            // 
            // CmbRRebook
            // 
            this.CmbRRebook.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.CmbRRebook.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbRRebook.FormattingEnabled = true;
            this.CmbRRebook.Location = new System.Drawing.Point(453, 70);
            this.CmbRRebook.Name = "CmbRRebook";
            this.CmbRRebook.Size = new System.Drawing.Size(180, 21);
            this.CmbRRebook.TabIndex = 30;
            this.CmbRRebook.Tag = "3";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(464, 47);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(78, 13);
            this.label2.TabIndex = 31;
            this.label2.Tag = "3";
            this.label2.Text = "Receipt Book :";
            // 
            // CmbRImportFee
            // 
            this.CmbRImportFee.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbRImportFee.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbRImportFee.FormattingEnabled = true;
            this.CmbRImportFee.Location = new System.Drawing.Point(659, 70);
            this.CmbRImportFee.Name = "CmbRImportFee";
            this.CmbRImportFee.Size = new System.Drawing.Size(180, 21);
            this.CmbRImportFee.TabIndex = 32;
            this.CmbRImportFee.Tag = "";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(673, 47);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(79, 13);
            this.label4.TabIndex = 33;
            this.label4.Tag = "3";
            this.label4.Text = "Import To Fee :";
            // 
            // RemainFeeForNextYear
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(925, 214);
            this.ControlBox = false;
            this.Controls.Add(this.HeadingPanel);
            this.Name = "RemainFeeForNextYear";
            this.ShowIcon = false;
            this.Activated += new System.EventHandler(this.RemainFeeForNextYear_Activated);
            this.Load += new System.EventHandler(this.RemainFeeForNextYear_Load);
            this.HeadingPanel.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ComboBox CmbRYear;
        private System.Windows.Forms.Label StandardLabel;
        private System.Windows.Forms.Button BtnImportRemainfee;
        private System.Windows.Forms.Panel HeadingPanel;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox CmbRImportFee;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox CmbRRebook;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox CmbROldRebook;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox CmbTCurrenttransfee;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox CmbTTransfee;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button BtnImporttransfee;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox CmbTYear;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
    }
}
