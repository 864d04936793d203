namespace VidyalayaWin
{
    partial class StudentActivityDetailMass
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
            this.lblcount = new System.Windows.Forms.Label();
            this.btnSelectall = new System.Windows.Forms.Button();
            this.btnDeselectall = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.txtsmstext = new System.Windows.Forms.TextBox();
            this.txtDate = new System.Windows.Forms.MaskedTextBox();
            this.rsHousewise = new System.Windows.Forms.RadioButton();
            this.rbStandarewise = new System.Windows.Forms.RadioButton();
            this.lblStandard = new System.Windows.Forms.Label();
            this.cmbStandard = new System.Windows.Forms.ComboBox();
            this.lblActivitydetail = new System.Windows.Forms.Label();
            this.txtactivitydetailamass = new System.Windows.Forms.TextBox();
            this.lblDate = new System.Windows.Forms.Label();
            this.lblDivision = new System.Windows.Forms.Label();
            this.lblActivity = new System.Windows.Forms.Label();
            this.CmbDivision = new System.Windows.Forms.ComboBox();
            this.cmbActivity = new System.Windows.Forms.ComboBox();
            this.lblSmstext = new System.Windows.Forms.Label();
            this.DetailPanel = new System.Windows.Forms.Panel();
            this.DetailGridView = new System.Windows.Forms.DataGridView();
            this.ComboBox1 = new System.Windows.Forms.ComboBox();
            this.HeadingPanel.SuspendLayout();
            this.DetailPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // HeadingPanel
            // 
            this.HeadingPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.HeadingPanel.Controls.Add(this.lblcount);
            this.HeadingPanel.Controls.Add(this.btnSelectall);
            this.HeadingPanel.Controls.Add(this.btnDeselectall);
            this.HeadingPanel.Controls.Add(this.btnAdd);
            this.HeadingPanel.Controls.Add(this.btnClear);
            this.HeadingPanel.Controls.Add(this.txtsmstext);
            this.HeadingPanel.Controls.Add(this.txtDate);
            this.HeadingPanel.Controls.Add(this.rsHousewise);
            this.HeadingPanel.Controls.Add(this.rbStandarewise);
            this.HeadingPanel.Controls.Add(this.lblStandard);
            this.HeadingPanel.Controls.Add(this.cmbStandard);
            this.HeadingPanel.Controls.Add(this.lblActivitydetail);
            this.HeadingPanel.Controls.Add(this.txtactivitydetailamass);
            this.HeadingPanel.Controls.Add(this.lblDate);
            this.HeadingPanel.Controls.Add(this.lblDivision);
            this.HeadingPanel.Controls.Add(this.lblActivity);
            this.HeadingPanel.Controls.Add(this.CmbDivision);
            this.HeadingPanel.Controls.Add(this.cmbActivity);
            this.HeadingPanel.Controls.Add(this.lblSmstext);
            this.HeadingPanel.Location = new System.Drawing.Point(7, 7);
            this.HeadingPanel.Name = "HeadingPanel";
            this.HeadingPanel.Size = new System.Drawing.Size(932, 163);
            this.HeadingPanel.TabIndex = 0;
            // 
            // lblcount
            // 
            this.lblcount.AutoSize = true;
            this.lblcount.Location = new System.Drawing.Point(706, 83);
            this.lblcount.Name = "lblcount";
            this.lblcount.Size = new System.Drawing.Size(31, 13);
            this.lblcount.TabIndex = 14;
            this.lblcount.Text = "(600)";
            // 
            // btnSelectall
            // 
            this.btnSelectall.Location = new System.Drawing.Point(172, 131);
            this.btnSelectall.Name = "btnSelectall";
            this.btnSelectall.Size = new System.Drawing.Size(93, 25);
            this.btnSelectall.TabIndex = 15;
            this.btnSelectall.Tag = "3";
            this.btnSelectall.Text = "Select All";
            this.btnSelectall.UseVisualStyleBackColor = true;
            this.btnSelectall.Click += new System.EventHandler(this.btnSelectall_Click);
            // 
            // btnDeselectall
            // 
            this.btnDeselectall.Location = new System.Drawing.Point(273, 131);
            this.btnDeselectall.Name = "btnDeselectall";
            this.btnDeselectall.Size = new System.Drawing.Size(93, 25);
            this.btnDeselectall.TabIndex = 16;
            this.btnDeselectall.Tag = "3";
            this.btnDeselectall.Text = "DeSelect All";
            this.btnDeselectall.UseVisualStyleBackColor = true;
            this.btnDeselectall.Click += new System.EventHandler(this.btnDeselectall_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(506, 131);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(93, 25);
            this.btnAdd.TabIndex = 17;
            this.btnAdd.Tag = "3";
            this.btnAdd.Text = "Add";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(607, 131);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(93, 25);
            this.btnClear.TabIndex = 18;
            this.btnClear.Tag = "3";
            this.btnClear.Text = "Clear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // txtsmstext
            // 
            this.txtsmstext.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtsmstext.Location = new System.Drawing.Point(506, 83);
            this.txtsmstext.MaxLength = 600;
            this.txtsmstext.Multiline = true;
            this.txtsmstext.Name = "txtsmstext";
            this.txtsmstext.Size = new System.Drawing.Size(194, 42);
            this.txtsmstext.TabIndex = 13;
            this.txtsmstext.Tag = "3";
            this.txtsmstext.TextChanged += new System.EventHandler(this.txtsmstext_TextChanged);
            // 
            // txtDate
            // 
            this.txtDate.Location = new System.Drawing.Point(582, 55);
            this.txtDate.Mask = "00/00/0000";
            this.txtDate.Name = "txtDate";
            this.txtDate.Size = new System.Drawing.Size(118, 20);
            this.txtDate.TabIndex = 9;
            this.txtDate.Tag = "3";
            this.txtDate.ValidatingType = typeof(System.DateTime);
            // 
            // rsHousewise
            // 
            this.rsHousewise.AutoSize = true;
            this.rsHousewise.Location = new System.Drawing.Point(300, 5);
            this.rsHousewise.Name = "rsHousewise";
            this.rsHousewise.Size = new System.Drawing.Size(83, 17);
            this.rsHousewise.TabIndex = 1;
            this.rsHousewise.TabStop = true;
            this.rsHousewise.Text = "House Wise";
            this.rsHousewise.UseVisualStyleBackColor = true;
            this.rsHousewise.CheckedChanged += new System.EventHandler(this.rsHousewise_CheckedChanged);
            // 
            // rbStandarewise
            // 
            this.rbStandarewise.AutoSize = true;
            this.rbStandarewise.Location = new System.Drawing.Point(172, 4);
            this.rbStandarewise.Name = "rbStandarewise";
            this.rbStandarewise.Size = new System.Drawing.Size(95, 17);
            this.rbStandarewise.TabIndex = 0;
            this.rbStandarewise.TabStop = true;
            this.rbStandarewise.Text = "Standard Wise";
            this.rbStandarewise.UseVisualStyleBackColor = true;
            this.rbStandarewise.CheckedChanged += new System.EventHandler(this.rbStandarewise_CheckedChanged);
            // 
            // lblStandard
            // 
            this.lblStandard.Location = new System.Drawing.Point(4, 57);
            this.lblStandard.Name = "lblStandard";
            this.lblStandard.Size = new System.Drawing.Size(165, 18);
            this.lblStandard.TabIndex = 4;
            this.lblStandard.Text = "Standard :";
            this.lblStandard.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbStandard
            // 
            this.cmbStandard.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbStandard.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbStandard.FormattingEnabled = true;
            this.cmbStandard.Location = new System.Drawing.Point(172, 55);
            this.cmbStandard.Name = "cmbStandard";
            this.cmbStandard.Size = new System.Drawing.Size(118, 21);
            this.cmbStandard.TabIndex = 5;
            this.cmbStandard.SelectedIndexChanged += new System.EventHandler(this.cmbStandard_SelectedIndexChanged);
            // 
            // lblActivitydetail
            // 
            this.lblActivitydetail.Location = new System.Drawing.Point(4, 85);
            this.lblActivitydetail.Name = "lblActivitydetail";
            this.lblActivitydetail.Size = new System.Drawing.Size(165, 18);
            this.lblActivitydetail.TabIndex = 10;
            this.lblActivitydetail.Tag = "";
            this.lblActivitydetail.Text = "Activity Details Writer :";
            this.lblActivitydetail.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblActivitydetail.UseCompatibleTextRendering = true;
            // 
            // txtactivitydetailamass
            // 
            this.txtactivitydetailamass.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtactivitydetailamass.Location = new System.Drawing.Point(172, 83);
            this.txtactivitydetailamass.Multiline = true;
            this.txtactivitydetailamass.Name = "txtactivitydetailamass";
            this.txtactivitydetailamass.Size = new System.Drawing.Size(194, 42);
            this.txtactivitydetailamass.TabIndex = 11;
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new System.Drawing.Point(534, 58);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(36, 13);
            this.lblDate.TabIndex = 8;
            this.lblDate.Tag = "";
            this.lblDate.Text = "Date :";
            // 
            // lblDivision
            // 
            this.lblDivision.AutoSize = true;
            this.lblDivision.Location = new System.Drawing.Point(333, 58);
            this.lblDivision.Name = "lblDivision";
            this.lblDivision.Size = new System.Drawing.Size(50, 13);
            this.lblDivision.TabIndex = 6;
            this.lblDivision.Text = "Division :";
            this.lblDivision.Visible = false;
            // 
            // lblActivity
            // 
            this.lblActivity.Location = new System.Drawing.Point(4, 30);
            this.lblActivity.Name = "lblActivity";
            this.lblActivity.Size = new System.Drawing.Size(165, 18);
            this.lblActivity.TabIndex = 2;
            this.lblActivity.Text = "Activity :";
            this.lblActivity.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // CmbDivision
            // 
            this.CmbDivision.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbDivision.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbDivision.FormattingEnabled = true;
            this.CmbDivision.Location = new System.Drawing.Point(400, 55);
            this.CmbDivision.Name = "CmbDivision";
            this.CmbDivision.Size = new System.Drawing.Size(111, 21);
            this.CmbDivision.TabIndex = 7;
            this.CmbDivision.Visible = false;
            this.CmbDivision.SelectedIndexChanged += new System.EventHandler(this.CmbDivision_SelectedIndexChanged);
            // 
            // cmbActivity
            // 
            this.cmbActivity.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbActivity.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbActivity.FormattingEnabled = true;
            this.cmbActivity.Location = new System.Drawing.Point(172, 28);
            this.cmbActivity.Name = "cmbActivity";
            this.cmbActivity.Size = new System.Drawing.Size(528, 21);
            this.cmbActivity.TabIndex = 3;
            // 
            // lblSmstext
            // 
            this.lblSmstext.AutoSize = true;
            this.lblSmstext.Location = new System.Drawing.Point(439, 86);
            this.lblSmstext.Name = "lblSmstext";
            this.lblSmstext.Size = new System.Drawing.Size(60, 17);
            this.lblSmstext.TabIndex = 12;
            this.lblSmstext.Tag = "3";
            this.lblSmstext.Text = "SMS Text :";
            this.lblSmstext.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSmstext.UseCompatibleTextRendering = true;
            // 
            // DetailPanel
            // 
            this.DetailPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.DetailPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DetailPanel.Controls.Add(this.DetailGridView);
            this.DetailPanel.Controls.Add(this.ComboBox1);
            this.DetailPanel.Location = new System.Drawing.Point(7, 175);
            this.DetailPanel.Name = "DetailPanel";
            this.DetailPanel.Size = new System.Drawing.Size(932, 281);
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
            this.DetailGridView.Size = new System.Drawing.Size(930, 279);
            this.DetailGridView.TabIndex = 0;
            this.DetailGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DetailGridView_DataError);
            this.DetailGridView.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.DetailGridView_EditingControlShowing);
            // 
            // ComboBox1
            // 
            this.ComboBox1.FormattingEnabled = true;
            this.ComboBox1.Location = new System.Drawing.Point(431, 14);
            this.ComboBox1.Name = "ComboBox1";
            this.ComboBox1.Size = new System.Drawing.Size(129, 21);
            this.ComboBox1.TabIndex = 1;
            this.ComboBox1.Visible = false;
            // 
            // StudentActivityDetailMass
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(945, 459);
            this.ControlBox = false;
            this.Controls.Add(this.DetailPanel);
            this.Controls.Add(this.HeadingPanel);
            this.Name = "StudentActivityDetailMass";
            this.ShowIcon = false;
            this.Activated += new System.EventHandler(this.StudentActivityDetailMass_Activated);
            this.Load += new System.EventHandler(this.StudentActivityDetailMass_Load);
            this.HeadingPanel.ResumeLayout(false);
            this.HeadingPanel.PerformLayout();
            this.DetailPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
