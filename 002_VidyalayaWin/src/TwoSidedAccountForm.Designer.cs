namespace VidyalayaWin
{
    partial class TwoSidedAccountForm
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.ChkSupressZero = new System.Windows.Forms.CheckBox();
            this.lbltincome = new System.Windows.Forms.Label();
            this.LblExpencesTotal = new System.Windows.Forms.Label();
            this.lbltexpense = new System.Windows.Forms.Label();
            this.lblIncomeTotal = new System.Windows.Forms.Label();
            this.HeadingPanel.SuspendLayout();
            this.PNL_footer.SuspendLayout();
            this.SuspendLayout();
            // 
            // HeadingPanel
            // 
            this.HeadingPanel.Controls.Add(this.ChkSupressZero);
            // 
            // DetailGridView
            // 
            this.DetailGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DetailGridView_CellDoubleClick);
            // 
            // PNL_footer
            // 
            this.PNL_footer.Controls.Add(this.lbltincome);
            this.PNL_footer.Controls.Add(this.LblExpencesTotal);
            this.PNL_footer.Controls.Add(this.lbltexpense);
            this.PNL_footer.Controls.Add(this.lblIncomeTotal);
            // 
            // ChkSupressZero
            // 
            this.ChkSupressZero.AutoSize = true;
            this.ChkSupressZero.Location = new System.Drawing.Point(300, 38);
            this.ChkSupressZero.Name = "ChkSupressZero";
            this.ChkSupressZero.Size = new System.Drawing.Size(128, 17);
            this.ChkSupressZero.TabIndex = 6;
            this.ChkSupressZero.Tag = "";
            this.ChkSupressZero.Text = "Supress Zero Amount";
            this.ChkSupressZero.UseVisualStyleBackColor = true;
            this.ChkSupressZero.CheckedChanged += new System.EventHandler(this.ChkSupressZero_CheckedChanged);
            // 
            // lbltincome
            // 
            this.lbltincome.AutoSize = true;
            this.lbltincome.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbltincome.Location = new System.Drawing.Point(465, 13);
            this.lbltincome.Name = "lbltincome";
            this.lbltincome.Size = new System.Drawing.Size(87, 15);
            this.lbltincome.TabIndex = 3;
            this.lbltincome.Tag = "";
            // 
            // LblExpencesTotal
            // 
            this.LblExpencesTotal.AutoSize = true;
            this.LblExpencesTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblExpencesTotal.Location = new System.Drawing.Point(231, 13);
            this.LblExpencesTotal.Name = "LblExpencesTotal";
            this.LblExpencesTotal.Size = new System.Drawing.Size(38, 15);
            this.LblExpencesTotal.TabIndex = 1;
            this.LblExpencesTotal.Tag = "";
            this.LblExpencesTotal.Text = "00.00";
            // 
            // lbltexpense
            // 
            this.lbltexpense.AutoSize = true;
            this.lbltexpense.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbltexpense.Location = new System.Drawing.Point(104, 12);
            this.lbltexpense.Name = "lbltexpense";
            this.lbltexpense.Size = new System.Drawing.Size(94, 15);
            this.lbltexpense.TabIndex = 0;
            this.lbltexpense.Tag = "";
            // 
            // lblIncomeTotal
            // 
            this.lblIncomeTotal.AutoSize = true;
            this.lblIncomeTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIncomeTotal.Location = new System.Drawing.Point(582, 13);
            this.lblIncomeTotal.Name = "lblIncomeTotal";
            this.lblIncomeTotal.Size = new System.Drawing.Size(38, 15);
            this.lblIncomeTotal.TabIndex = 4;
            this.lblIncomeTotal.Tag = "";
            this.lblIncomeTotal.Text = "00.00";
            // 
            // TwoSidedAccountForm
            // 
            this.HeadingPanel.ResumeLayout(false);
            this.HeadingPanel.PerformLayout();
            this.PNL_footer.ResumeLayout(false);
            this.PNL_footer.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        protected System.Windows.Forms.CheckBox ChkSupressZero;
        protected System.Windows.Forms.Label lblIncomeTotal;
        protected System.Windows.Forms.Label LblExpencesTotal;
        private System.Windows.Forms.Label lbltexpense;
        private System.Windows.Forms.Label lbltincome;
    }
}
