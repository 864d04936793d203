namespace VidyalayaWin
{
    partial class Accountingyearsetting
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtCurrentAccYear = new System.Windows.Forms.TextBox();
            this.lblcurrentaccountingyear = new System.Windows.Forms.Label();
            this.lbltodate = new System.Windows.Forms.Label();
            this.lblfromdate = new System.Windows.Forms.Label();
            this.txtToDate = new System.Windows.Forms.MaskedTextBox();
            this.txtFromDate = new System.Windows.Forms.MaskedTextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cmbChangeAccountingYear = new System.Windows.Forms.ComboBox();
            this.btnChange = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtUpdateAs = new System.Windows.Forms.TextBox();
            this.btnAddYear = new System.Windows.Forms.Button();
            this.btnUpdateSelected = new System.Windows.Forms.Button();
            this.btnProfitLossLedger = new System.Windows.Forms.Button();
            this.btnCreate = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.MainPanel = new System.Windows.Forms.Panel();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.txtCreateNewAccYear = new System.Windows.Forms.TextBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.MainPanel.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();

            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtCurrentAccYear);
            this.groupBox1.Controls.Add(this.lblcurrentaccountingyear);
            this.groupBox1.Controls.Add(this.lbltodate);
            this.groupBox1.Controls.Add(this.lblfromdate);
            this.groupBox1.Controls.Add(this.txtToDate);
            this.groupBox1.Controls.Add(this.txtFromDate);
            this.groupBox1.Location = new System.Drawing.Point(16, 14);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(470, 86);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Tag = "3";
            this.groupBox1.Text = "Current Accounting Year";
            // 
            // txtCurrentAccYear
            // 
            this.txtCurrentAccYear.Enabled = false;
            this.txtCurrentAccYear.Location = new System.Drawing.Point(191, 20);
            this.txtCurrentAccYear.Name = "txtCurrentAccYear";
            this.txtCurrentAccYear.Size = new System.Drawing.Size(251, 20);
            this.txtCurrentAccYear.TabIndex = 1;
            this.txtCurrentAccYear.Tag = "3";


            // 
            // lblcurrentaccountingyear
            // 
            this.lblcurrentaccountingyear.AutoSize = true;
            this.lblcurrentaccountingyear.Location = new System.Drawing.Point(6, 23);
            this.lblcurrentaccountingyear.Name = "lblcurrentaccountingyear";
            this.lblcurrentaccountingyear.Size = new System.Drawing.Size(129, 13);
            this.lblcurrentaccountingyear.TabIndex = 0;
            this.lblcurrentaccountingyear.Tag = "3";
            this.lblcurrentaccountingyear.Text = "Current Accounting Year :";


            // 
            // lbltodate
            // 
            this.lbltodate.AutoSize = true;
            this.lbltodate.Location = new System.Drawing.Point(270, 55);
            this.lbltodate.Name = "lbltodate";
            this.lbltodate.Size = new System.Drawing.Size(52, 13);
            this.lbltodate.TabIndex = 4;
            this.lbltodate.Tag = "3";
            this.lbltodate.Text = "To Date :";
            // 
            // lblfromdate
            // 
            this.lblfromdate.AutoSize = true;
            this.lblfromdate.Location = new System.Drawing.Point(73, 55);
            this.lblfromdate.Name = "lblfromdate";
            this.lblfromdate.Size = new System.Drawing.Size(62, 13);
            this.lblfromdate.TabIndex = 2;
            this.lblfromdate.Tag = "3";
            this.lblfromdate.Text = "From Date :";
            // 
            // txtToDate
            // 
            this.txtToDate.Enabled = false;
            this.txtToDate.Location = new System.Drawing.Point(338, 52);
            this.txtToDate.Mask = "00/00/0000";
            this.txtToDate.Name = "txtToDate";
            this.txtToDate.Size = new System.Drawing.Size(104, 20);
            this.txtToDate.TabIndex = 5;
            this.txtToDate.Tag = "3";
            this.txtToDate.ValidatingType = typeof(System.DateTime);
            // 
            // txtFromDate
            // 
            this.txtFromDate.Enabled = false;
            this.txtFromDate.Location = new System.Drawing.Point(156, 52);
            this.txtFromDate.Mask = "00/00/0000";
            this.txtFromDate.Name = "txtFromDate";
            this.txtFromDate.Size = new System.Drawing.Size(99, 20);
            this.txtFromDate.TabIndex = 3;
            this.txtFromDate.Tag = "3";
            this.txtFromDate.ValidatingType = typeof(System.DateTime);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cmbChangeAccountingYear);
            this.groupBox2.Controls.Add(this.btnChange);
            this.groupBox2.Location = new System.Drawing.Point(16, 106);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(470, 70);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Tag = "3";
            this.groupBox2.Text = "Change Accounting Year";
            // 
            // cmbChangeAccountingYear
            // 
            this.cmbChangeAccountingYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbChangeAccountingYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbChangeAccountingYear.FormattingEnabled = true;
            this.cmbChangeAccountingYear.Location = new System.Drawing.Point(76, 29);
            this.cmbChangeAccountingYear.Name = "cmbChangeAccountingYear";
            this.cmbChangeAccountingYear.Size = new System.Drawing.Size(178, 21);
            this.cmbChangeAccountingYear.TabIndex = 0;
            // 
            // btnChange
            // 
            this.btnChange.Location = new System.Drawing.Point(271, 27);
            this.btnChange.Name = "btnChange";
            this.btnChange.Size = new System.Drawing.Size(79, 23);
            this.btnChange.TabIndex = 1;
            this.btnChange.Tag = "3";
            this.btnChange.Text = "Change";
            this.btnChange.UseVisualStyleBackColor = true;
            this.btnChange.Click += new System.EventHandler(this.btnChange_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.txtUpdateAs);
            this.groupBox3.Controls.Add(this.btnAddYear);
            this.groupBox3.Controls.Add(this.btnUpdateSelected);
            this.groupBox3.Controls.Add(this.btnProfitLossLedger);
            this.groupBox3.Location = new System.Drawing.Point(16, 260);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(470, 61);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            this.groupBox3.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(34, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 13);
            this.label1.TabIndex = 0;
            this.label1.Tag = "3";
            this.label1.Text = "Year :";
            // 
            // txtUpdateAs
            // 
            this.txtUpdateAs.Location = new System.Drawing.Point(86, 23);
            this.txtUpdateAs.Name = "txtUpdateAs";
            this.txtUpdateAs.Size = new System.Drawing.Size(81, 20);
            this.txtUpdateAs.TabIndex = 1;
            // 
            // btnAddYear
            // 
            this.btnAddYear.Location = new System.Drawing.Point(173, 20);
            this.btnAddYear.Name = "btnAddYear";
            this.btnAddYear.Size = new System.Drawing.Size(71, 23);
            this.btnAddYear.TabIndex = 2;
            this.btnAddYear.Tag = "3";
            this.btnAddYear.Text = "Add Year";
            this.btnAddYear.UseVisualStyleBackColor = true;
            this.btnAddYear.Click += new System.EventHandler(this.btnAddYear_Click);
            // 
            // btnUpdateSelected
            // 
            this.btnUpdateSelected.Location = new System.Drawing.Point(250, 20);
            this.btnUpdateSelected.Name = "btnUpdateSelected";
            this.btnUpdateSelected.Size = new System.Drawing.Size(95, 23);
            this.btnUpdateSelected.TabIndex = 3;
            this.btnUpdateSelected.Tag = "3";
            this.btnUpdateSelected.Text = "UpdateSelected";
            this.btnUpdateSelected.UseVisualStyleBackColor = true;
            this.btnUpdateSelected.Click += new System.EventHandler(this.btnUpdateSelected_Click);
            // 
            // btnProfitLossLedger
            // 
            this.btnProfitLossLedger.Location = new System.Drawing.Point(351, 20);
            this.btnProfitLossLedger.Name = "btnProfitLossLedger";
            this.btnProfitLossLedger.Size = new System.Drawing.Size(113, 23);
            this.btnProfitLossLedger.TabIndex = 4;
            this.btnProfitLossLedger.Tag = "3";
            this.btnProfitLossLedger.Text = "Profit Loss Ledger";
            this.btnProfitLossLedger.UseVisualStyleBackColor = true;
            this.btnProfitLossLedger.Click += new System.EventHandler(this.btnProfitLossLedger_Click);
            // 
            // btnCreate
            // 
            this.btnCreate.Location = new System.Drawing.Point(271, 28);
            this.btnCreate.Name = "btnCreate";
            this.btnCreate.Size = new System.Drawing.Size(79, 23);
            this.btnCreate.TabIndex = 1;
            this.btnCreate.Tag = "3";
            this.btnCreate.Text = "Create";
            this.btnCreate.UseVisualStyleBackColor = true;
            this.btnCreate.Click += new System.EventHandler(this.btnCreate_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(363, 27);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(79, 23);
            this.btnDelete.TabIndex = 2;
            this.btnDelete.Tag = "3";
            this.btnDelete.Text = "Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // MainPanel
            // 
            this.MainPanel.Controls.Add(this.groupBox4);
            this.MainPanel.Controls.Add(this.groupBox1);
            this.MainPanel.Controls.Add(this.groupBox3);
            this.MainPanel.Controls.Add(this.groupBox2);
            this.MainPanel.Location = new System.Drawing.Point(12, 12);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(504, 337);
            this.MainPanel.TabIndex = 0;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.btnCreate);
            this.groupBox4.Controls.Add(this.txtCreateNewAccYear);
            this.groupBox4.Controls.Add(this.btnDelete);
            this.groupBox4.Location = new System.Drawing.Point(16, 188);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(470, 68);
            this.groupBox4.TabIndex = 2;
            this.groupBox4.TabStop = false;
            this.groupBox4.Tag = "3";
            this.groupBox4.Text = "Create New Accounting Year";
            // 
            // txtCreateNewAccYear
            // 
            this.txtCreateNewAccYear.Enabled = false;
            this.txtCreateNewAccYear.Location = new System.Drawing.Point(76, 30);
            this.txtCreateNewAccYear.Name = "txtCreateNewAccYear";
            this.txtCreateNewAccYear.Size = new System.Drawing.Size(178, 20);
            this.txtCreateNewAccYear.TabIndex = 0;
            // 
            // Accountingyearsetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(528, 363);
            this.Controls.Add(this.MainPanel);
            this.Name = "Accountingyearsetting";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Accounting Year Setting";
            this.Load += new System.EventHandler(this.Accountingyearsetting_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Form_KeyPress);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.MainPanel.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btnChange;
        private System.Windows.Forms.Label lblcurrentaccountingyear;
        private System.Windows.Forms.Label lbltodate;
        private System.Windows.Forms.Label lblfromdate;
        private System.Windows.Forms.MaskedTextBox txtToDate;
        private System.Windows.Forms.MaskedTextBox txtFromDate;
        private System.Windows.Forms.ComboBox cmbChangeAccountingYear;
        private System.Windows.Forms.TextBox txtCurrentAccYear;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button btnAddYear;
        private System.Windows.Forms.Button btnUpdateSelected;
        private System.Windows.Forms.Button btnProfitLossLedger;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.TextBox txtUpdateAs;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnCreate;
        private System.Windows.Forms.Panel MainPanel;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.TextBox txtCreateNewAccYear;
    }
}
