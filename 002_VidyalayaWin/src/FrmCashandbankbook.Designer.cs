namespace VidyalayaWin
{
	partial class FrmCashandbankbook
	{
		private System.ComponentModel.IContainer components = null;
		
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		private void InitializeComponent()
		{
			this.btnok = new System.Windows.Forms.Button();
			this.chkshowclosingbalance = new System.Windows.Forms.CheckBox();
			this.chkshowopeningbalance = new System.Windows.Forms.CheckBox();
			this.pnl_configure = new System.Windows.Forms.Panel();
			this.chkshowtransaction = new System.Windows.Forms.CheckBox();
			this.btnRangeok = new System.Windows.Forms.Button();
			this.cmboprtator5 = new System.Windows.Forms.ComboBox();
			this.txtvalue5 = new System.Windows.Forms.TextBox();
			this.cmbrelation5 = new System.Windows.Forms.ComboBox();
			this.cmbfilter5 = new System.Windows.Forms.ComboBox();
			this.cmboprtator4 = new System.Windows.Forms.ComboBox();
			this.txtvalue4 = new System.Windows.Forms.TextBox();
			this.cmbrelation4 = new System.Windows.Forms.ComboBox();
			this.cmbfilter4 = new System.Windows.Forms.ComboBox();
			this.cmboprtator3 = new System.Windows.Forms.ComboBox();
			this.HeadingPanel = new System.Windows.Forms.Panel();
			this.btnrange = new System.Windows.Forms.Button();
			this.btnconfigure = new System.Windows.Forms.Button();
			this.btnapply = new System.Windows.Forms.Button();
			this.txttodate = new System.Windows.Forms.MaskedTextBox();
			this.lbltodate = new System.Windows.Forms.Label();
			this.txtfromdate = new System.Windows.Forms.MaskedTextBox();
			this.lblfromdate = new System.Windows.Forms.Label();
			this.pnl_range = new System.Windows.Forms.Panel();
			this.txtvalue3 = new System.Windows.Forms.TextBox();
			this.cmbrelation3 = new System.Windows.Forms.ComboBox();
			this.cmbfilter3 = new System.Windows.Forms.ComboBox();
			this.cmboprtator2 = new System.Windows.Forms.ComboBox();
			this.txtvalue2 = new System.Windows.Forms.TextBox();
			this.cmbrelation2 = new System.Windows.Forms.ComboBox();
			this.cmbfilter2 = new System.Windows.Forms.ComboBox();
			this.cmboprtator1 = new System.Windows.Forms.ComboBox();
			this.txtvalue1 = new System.Windows.Forms.TextBox();
			this.cmbrelation1 = new System.Windows.Forms.ComboBox();
			this.cmbfilter1 = new System.Windows.Forms.ComboBox();
			this.lblOperator = new System.Windows.Forms.Label();
			this.lblValue = new System.Windows.Forms.Label();
			this.lblRelation = new System.Windows.Forms.Label();
			this.lblFilterOn = new System.Windows.Forms.Label();
			this.DetailPanel = new System.Windows.Forms.Panel();
			this.DetailGridView = new System.Windows.Forms.DataGridView();
			this.pnl_configure.SuspendLayout();
			this.HeadingPanel.SuspendLayout();
			this.pnl_range.SuspendLayout();
			this.DetailPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).BeginInit();
			this.SuspendLayout();
			// 
			// btnok
			// 
			this.btnok.Location = new System.Drawing.Point(122, 91);
			this.btnok.Name = "btnok";
			this.btnok.Size = new System.Drawing.Size(75, 23);
			this.btnok.TabIndex = 103;
			this.btnok.Text = "OK";
			this.btnok.UseVisualStyleBackColor = true;
			this.btnok.Click += new System.EventHandler(this.btnconfigureok);
			// 
			// chkshowclosingbalance
			// 
			this.chkshowclosingbalance.AutoSize = true;
			this.chkshowclosingbalance.Checked = true;
			this.chkshowclosingbalance.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkshowclosingbalance.Location = new System.Drawing.Point(49, 68);
			this.chkshowclosingbalance.Name = "chkshowclosingbalance";
			this.chkshowclosingbalance.Size = new System.Drawing.Size(138, 17);
			this.chkshowclosingbalance.TabIndex = 2;
			this.chkshowclosingbalance.Text = "Show Closing Balance?";
			this.chkshowclosingbalance.UseVisualStyleBackColor = true;
			// 
			// chkshowopeningbalance
			// 
			this.chkshowopeningbalance.AutoSize = true;
			this.chkshowopeningbalance.Checked = true;
			this.chkshowopeningbalance.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkshowopeningbalance.Location = new System.Drawing.Point(49, 22);
			this.chkshowopeningbalance.Name = "chkshowopeningbalance";
			this.chkshowopeningbalance.Size = new System.Drawing.Size(149, 17);
			this.chkshowopeningbalance.TabIndex = 0;
			this.chkshowopeningbalance.Text = "Show Opening Balances?";
			this.chkshowopeningbalance.UseVisualStyleBackColor = true;
			// 
			// pnl_configure
			// 
			this.pnl_configure.Controls.Add(this.btnok);
			this.pnl_configure.Controls.Add(this.chkshowclosingbalance);
			this.pnl_configure.Controls.Add(this.chkshowtransaction);
			this.pnl_configure.Controls.Add(this.chkshowopeningbalance);
			this.pnl_configure.Location = new System.Drawing.Point(3, 3);
			this.pnl_configure.Name = "pnl_configure";
			this.pnl_configure.Size = new System.Drawing.Size(320, 122);
			this.pnl_configure.TabIndex = 1;
			// 
			// chkshowtransaction
			// 
			this.chkshowtransaction.AutoSize = true;
			this.chkshowtransaction.Checked = true;
			this.chkshowtransaction.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkshowtransaction.Location = new System.Drawing.Point(49, 45);
			this.chkshowtransaction.Name = "chkshowtransaction";
			this.chkshowtransaction.Size = new System.Drawing.Size(118, 17);
			this.chkshowtransaction.TabIndex = 1;
			this.chkshowtransaction.Text = "Show Transaction?";
			this.chkshowtransaction.UseVisualStyleBackColor = true;
			// 
			// btnRangeok
			// 
			this.btnRangeok.Location = new System.Drawing.Point(224, 202);
			this.btnRangeok.Name = "btnRangeok";
			this.btnRangeok.Size = new System.Drawing.Size(75, 23);
			this.btnRangeok.TabIndex = 103;
			this.btnRangeok.Text = "OK";
			this.btnRangeok.UseVisualStyleBackColor = true;
			this.btnRangeok.Click += new System.EventHandler(this.btnRangeok_Click);
			// 
			// cmboprtator5
			// 
			this.cmboprtator5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmboprtator5.FormattingEnabled = true;
			this.cmboprtator5.Location = new System.Drawing.Point(448, 167);
			this.cmboprtator5.Name = "cmboprtator5";
			this.cmboprtator5.Size = new System.Drawing.Size(94, 21);
			this.cmboprtator5.TabIndex = 23;
			this.cmboprtator5.Tag = "3";
			// 
			// txtvalue5
			// 
			this.txtvalue5.Location = new System.Drawing.Point(262, 168);
			this.txtvalue5.Name = "txtvalue5";
			this.txtvalue5.Size = new System.Drawing.Size(180, 20);
			this.txtvalue5.TabIndex = 22;
			this.txtvalue5.Tag = "";
			// 
			// cmbrelation5
			// 
			this.cmbrelation5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbrelation5.FormattingEnabled = true;
			this.cmbrelation5.Location = new System.Drawing.Point(134, 168);
			this.cmbrelation5.Name = "cmbrelation5";
			this.cmbrelation5.Size = new System.Drawing.Size(121, 21);
			this.cmbrelation5.TabIndex = 21;
			this.cmbrelation5.Tag = "3";
			// 
			// cmbfilter5
			// 
			this.cmbfilter5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbfilter5.FormattingEnabled = true;
			this.cmbfilter5.Location = new System.Drawing.Point(7, 168);
			this.cmbfilter5.Name = "cmbfilter5";
			this.cmbfilter5.Size = new System.Drawing.Size(121, 21);
			this.cmbfilter5.TabIndex = 20;
			this.cmbfilter5.Tag = "3";
			// 
			// cmboprtator4
			// 
			this.cmboprtator4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmboprtator4.FormattingEnabled = true;
			this.cmboprtator4.Location = new System.Drawing.Point(448, 136);
			this.cmboprtator4.Name = "cmboprtator4";
			this.cmboprtator4.Size = new System.Drawing.Size(94, 21);
			this.cmboprtator4.TabIndex = 19;
			this.cmboprtator4.Tag = "3";
			// 
			// txtvalue4
			// 
			this.txtvalue4.Location = new System.Drawing.Point(262, 137);
			this.txtvalue4.Name = "txtvalue4";
			this.txtvalue4.Size = new System.Drawing.Size(180, 20);
			this.txtvalue4.TabIndex = 18;
			this.txtvalue4.Tag = "";
			// 
			// cmbrelation4
			// 
			this.cmbrelation4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbrelation4.FormattingEnabled = true;
			this.cmbrelation4.Location = new System.Drawing.Point(134, 137);
			this.cmbrelation4.Name = "cmbrelation4";
			this.cmbrelation4.Size = new System.Drawing.Size(121, 21);
			this.cmbrelation4.TabIndex = 17;
			this.cmbrelation4.Tag = "3";
			// 
			// cmbfilter4
			// 
			this.cmbfilter4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbfilter4.FormattingEnabled = true;
			this.cmbfilter4.Location = new System.Drawing.Point(7, 137);
			this.cmbfilter4.Name = "cmbfilter4";
			this.cmbfilter4.Size = new System.Drawing.Size(121, 21);
			this.cmbfilter4.TabIndex = 16;
			this.cmbfilter4.Tag = "3";
			// 
			// cmboprtator3
			// 
			this.cmboprtator3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmboprtator3.FormattingEnabled = true;
			this.cmboprtator3.Location = new System.Drawing.Point(448, 105);
			this.cmboprtator3.Name = "cmboprtator3";
			this.cmboprtator3.Size = new System.Drawing.Size(94, 21);
			this.cmboprtator3.TabIndex = 15;
			this.cmboprtator3.Tag = "3";
			// 
			// HeadingPanel
			// 
			this.HeadingPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.HeadingPanel.Controls.Add(this.btnrange);
			this.HeadingPanel.Controls.Add(this.btnconfigure);
			this.HeadingPanel.Controls.Add(this.btnapply);
			this.HeadingPanel.Controls.Add(this.txttodate);
			this.HeadingPanel.Controls.Add(this.lbltodate);
			this.HeadingPanel.Controls.Add(this.txtfromdate);
			this.HeadingPanel.Controls.Add(this.lblfromdate);
			this.HeadingPanel.Location = new System.Drawing.Point(59, 31);
			this.HeadingPanel.Name = "HeadingPanel";
			this.HeadingPanel.Size = new System.Drawing.Size(828, 49);
			this.HeadingPanel.TabIndex = 0;
			// 
			// btnrange
			// 
			this.btnrange.Location = new System.Drawing.Point(662, 12);
			this.btnrange.Name = "btnrange";
			this.btnrange.Size = new System.Drawing.Size(96, 23);
			this.btnrange.TabIndex = 6;
			this.btnrange.Text = "Range";
			this.btnrange.UseVisualStyleBackColor = true;
			this.btnrange.Click += new System.EventHandler(this.btnrange_Click);
			// 
			// btnconfigure
			// 
			this.btnconfigure.Location = new System.Drawing.Point(559, 12);
			this.btnconfigure.Name = "btnconfigure";
			this.btnconfigure.Size = new System.Drawing.Size(97, 23);
			this.btnconfigure.TabIndex = 5;
			this.btnconfigure.Text = "Configure";
			this.btnconfigure.UseVisualStyleBackColor = true;
			this.btnconfigure.Click += new System.EventHandler(this.btnconfigure_Click);
			// 
			// btnapply
			// 
			this.btnapply.Location = new System.Drawing.Point(453, 12);
			this.btnapply.Name = "btnapply";
			this.btnapply.Size = new System.Drawing.Size(100, 23);
			this.btnapply.TabIndex = 4;
			this.btnapply.Text = "Apply";
			this.btnapply.UseVisualStyleBackColor = true;
			this.btnapply.Click += new System.EventHandler(this.btnapply_Click);
			// 
			// txttodate
			// 
			this.txttodate.Location = new System.Drawing.Point(305, 14);
			this.txttodate.Mask = "00/00/0000";
			this.txttodate.Name = "txttodate";
			this.txttodate.Size = new System.Drawing.Size(95, 20);
			this.txttodate.TabIndex = 3;
			this.txttodate.Tag = "3";
			this.txttodate.ValidatingType = typeof(System.DateTime);
			// 
			// lbltodate
			// 
			this.lbltodate.AutoSize = true;
			this.lbltodate.Location = new System.Drawing.Point(214, 17);
			this.lbltodate.Name = "lbltodate";
			this.lbltodate.Size = new System.Drawing.Size(52, 13);
			this.lbltodate.TabIndex = 2;
			this.lbltodate.Text = "To Date :";
			// 
			// txtfromdate
			// 
			this.txtfromdate.Location = new System.Drawing.Point(104, 14);
			this.txtfromdate.Mask = "00/00/0000";
			this.txtfromdate.Name = "txtfromdate";
			this.txtfromdate.Size = new System.Drawing.Size(96, 20);
			this.txtfromdate.TabIndex = 1;
			this.txtfromdate.Tag = "3";
			this.txtfromdate.ValidatingType = typeof(System.DateTime);
			// 
			// lblfromdate
			// 
			this.lblfromdate.AutoSize = true;
			this.lblfromdate.Location = new System.Drawing.Point(12, 17);
			this.lblfromdate.Name = "lblfromdate";
			this.lblfromdate.Size = new System.Drawing.Size(62, 13);
			this.lblfromdate.TabIndex = 0;
			this.lblfromdate.Text = "From Date :";
			// 
			// pnl_range
			// 
			this.pnl_range.Controls.Add(this.btnRangeok);
			this.pnl_range.Controls.Add(this.cmboprtator5);
			this.pnl_range.Controls.Add(this.txtvalue5);
			this.pnl_range.Controls.Add(this.cmbrelation5);
			this.pnl_range.Controls.Add(this.cmbfilter5);
			this.pnl_range.Controls.Add(this.cmboprtator4);
			this.pnl_range.Controls.Add(this.txtvalue4);
			this.pnl_range.Controls.Add(this.cmbrelation4);
			this.pnl_range.Controls.Add(this.cmbfilter4);
			this.pnl_range.Controls.Add(this.cmboprtator3);
			this.pnl_range.Controls.Add(this.txtvalue3);
			this.pnl_range.Controls.Add(this.cmbrelation3);
			this.pnl_range.Controls.Add(this.cmbfilter3);
			this.pnl_range.Controls.Add(this.cmboprtator2);
			this.pnl_range.Controls.Add(this.txtvalue2);
			this.pnl_range.Controls.Add(this.cmbrelation2);
			this.pnl_range.Controls.Add(this.cmbfilter2);
			this.pnl_range.Controls.Add(this.cmboprtator1);
			this.pnl_range.Controls.Add(this.txtvalue1);
			this.pnl_range.Controls.Add(this.cmbrelation1);
			this.pnl_range.Controls.Add(this.cmbfilter1);
			this.pnl_range.Controls.Add(this.lblOperator);
			this.pnl_range.Controls.Add(this.lblValue);
			this.pnl_range.Controls.Add(this.lblRelation);
			this.pnl_range.Controls.Add(this.lblFilterOn);
			this.pnl_range.Location = new System.Drawing.Point(272, 136);
			this.pnl_range.Name = "pnl_range";
			this.pnl_range.Size = new System.Drawing.Size(551, 234);
			this.pnl_range.TabIndex = 3;
			// 
			// txtvalue3
			// 
			this.txtvalue3.Location = new System.Drawing.Point(262, 106);
			this.txtvalue3.Name = "txtvalue3";
			this.txtvalue3.Size = new System.Drawing.Size(180, 20);
			this.txtvalue3.TabIndex = 14;
			this.txtvalue3.Tag = "";
			// 
			// cmbrelation3
			// 
			this.cmbrelation3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbrelation3.FormattingEnabled = true;
			this.cmbrelation3.Location = new System.Drawing.Point(134, 106);
			this.cmbrelation3.Name = "cmbrelation3";
			this.cmbrelation3.Size = new System.Drawing.Size(121, 21);
			this.cmbrelation3.TabIndex = 13;
			this.cmbrelation3.Tag = "3";
			// 
			// cmbfilter3
			// 
			this.cmbfilter3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbfilter3.FormattingEnabled = true;
			this.cmbfilter3.Location = new System.Drawing.Point(7, 106);
			this.cmbfilter3.Name = "cmbfilter3";
			this.cmbfilter3.Size = new System.Drawing.Size(121, 21);
			this.cmbfilter3.TabIndex = 12;
			this.cmbfilter3.Tag = "3";
			// 
			// cmboprtator2
			// 
			this.cmboprtator2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmboprtator2.FormattingEnabled = true;
			this.cmboprtator2.Location = new System.Drawing.Point(448, 73);
			this.cmboprtator2.Name = "cmboprtator2";
			this.cmboprtator2.Size = new System.Drawing.Size(94, 21);
			this.cmboprtator2.TabIndex = 11;
			this.cmboprtator2.Tag = "3";
			// 
			// txtvalue2
			// 
			this.txtvalue2.Location = new System.Drawing.Point(262, 74);
			this.txtvalue2.Name = "txtvalue2";
			this.txtvalue2.Size = new System.Drawing.Size(180, 20);
			this.txtvalue2.TabIndex = 10;
			this.txtvalue2.Tag = "";
			// 
			// cmbrelation2
			// 
			this.cmbrelation2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbrelation2.FormattingEnabled = true;
			this.cmbrelation2.Location = new System.Drawing.Point(134, 74);
			this.cmbrelation2.Name = "cmbrelation2";
			this.cmbrelation2.Size = new System.Drawing.Size(121, 21);
			this.cmbrelation2.TabIndex = 9;
			this.cmbrelation2.Tag = "3";
			// 
			// cmbfilter2
			// 
			this.cmbfilter2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbfilter2.FormattingEnabled = true;
			this.cmbfilter2.Location = new System.Drawing.Point(7, 74);
			this.cmbfilter2.Name = "cmbfilter2";
			this.cmbfilter2.Size = new System.Drawing.Size(121, 21);
			this.cmbfilter2.TabIndex = 8;
			this.cmbfilter2.Tag = "3";
			// 
			// cmboprtator1
			// 
			this.cmboprtator1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmboprtator1.FormattingEnabled = true;
			this.cmboprtator1.Location = new System.Drawing.Point(448, 40);
			this.cmboprtator1.Name = "cmboprtator1";
			this.cmboprtator1.Size = new System.Drawing.Size(94, 21);
			this.cmboprtator1.TabIndex = 7;
			this.cmboprtator1.Tag = "3";
			// 
			// txtvalue1
			// 
			this.txtvalue1.Location = new System.Drawing.Point(262, 41);
			this.txtvalue1.Name = "txtvalue1";
			this.txtvalue1.Size = new System.Drawing.Size(180, 20);
			this.txtvalue1.TabIndex = 6;
			this.txtvalue1.Tag = "";
			// 
			// cmbrelation1
			// 
			this.cmbrelation1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbrelation1.FormattingEnabled = true;
			this.cmbrelation1.Location = new System.Drawing.Point(134, 41);
			this.cmbrelation1.Name = "cmbrelation1";
			this.cmbrelation1.Size = new System.Drawing.Size(121, 21);
			this.cmbrelation1.TabIndex = 5;
			this.cmbrelation1.Tag = "3";
			// 
			// cmbfilter1
			// 
			this.cmbfilter1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbfilter1.FormattingEnabled = true;
			this.cmbfilter1.Location = new System.Drawing.Point(7, 41);
			this.cmbfilter1.Name = "cmbfilter1";
			this.cmbfilter1.Size = new System.Drawing.Size(121, 21);
			this.cmbfilter1.TabIndex = 4;
			this.cmbfilter1.Tag = "3";
			// 
			// lblOperator
			// 
			this.lblOperator.AutoSize = true;
			this.lblOperator.Location = new System.Drawing.Point(445, 15);
			this.lblOperator.Name = "lblOperator";
			this.lblOperator.Size = new System.Drawing.Size(48, 13);
			this.lblOperator.TabIndex = 3;
			this.lblOperator.Text = "Operator";
			// 
			// lblValue
			// 
			this.lblValue.AutoSize = true;
			this.lblValue.Location = new System.Drawing.Point(259, 15);
			this.lblValue.Name = "lblValue";
			this.lblValue.Size = new System.Drawing.Size(34, 13);
			this.lblValue.TabIndex = 2;
			this.lblValue.Text = "Value";
			// 
			// lblRelation
			// 
			this.lblRelation.AutoSize = true;
			this.lblRelation.Location = new System.Drawing.Point(131, 15);
			this.lblRelation.Name = "lblRelation";
			this.lblRelation.Size = new System.Drawing.Size(46, 13);
			this.lblRelation.TabIndex = 1;
			this.lblRelation.Text = "Relation";
			// 
			// lblFilterOn
			// 
			this.lblFilterOn.AutoSize = true;
			this.lblFilterOn.Location = new System.Drawing.Point(7, 15);
			this.lblFilterOn.Name = "lblFilterOn";
			this.lblFilterOn.Size = new System.Drawing.Size(46, 13);
			this.lblFilterOn.TabIndex = 0;
			this.lblFilterOn.Text = "Filter On";
			// 
			// DetailPanel
			// 
			this.DetailPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left)));
			this.DetailPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.DetailPanel.Controls.Add(this.DetailGridView);
			this.DetailPanel.Controls.Add(this.pnl_range);
			this.DetailPanel.Controls.Add(this.pnl_configure);
			this.DetailPanel.Location = new System.Drawing.Point(59, 89);
			this.DetailPanel.Name = "DetailPanel";
			this.DetailPanel.Size = new System.Drawing.Size(828, 375);
			this.DetailPanel.TabIndex = 3;
			// 
			// DetailGridView
			// 
			this.DetailGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.DetailGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
			this.DetailGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.DetailGridView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.DetailGridView.Location = new System.Drawing.Point(0, 0);
			this.DetailGridView.Name = "DetailGridView";
			this.DetailGridView.Size = new System.Drawing.Size(826, 373);
			this.DetailGridView.TabIndex = 0;
			this.DetailGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DetailGridView_CellDoubleClick);
			this.DetailGridView.DoubleClick += new System.EventHandler(this.DetailGridView_DoubleClick);
			// 
			// FrmCashandbankbook
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(946, 495);
			this.ControlBox = false;
			this.Controls.Add(this.HeadingPanel);
			this.Controls.Add(this.DetailPanel);
			this.Name = "FrmCashandbankbook";
			this.ShowIcon = false;
			this.Activated += new System.EventHandler(this.FrmCashandbankbook_Activated);
			this.Load += new System.EventHandler(this.FrmCashandbankbook_Load);
			this.pnl_configure.ResumeLayout(false);
			this.pnl_configure.PerformLayout();
			this.HeadingPanel.ResumeLayout(false);
			this.HeadingPanel.PerformLayout();
			this.pnl_range.ResumeLayout(false);
			this.pnl_range.PerformLayout();
			this.DetailPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).EndInit();
			this.ResumeLayout(false);
		}
		
		private System.Windows.Forms.Button btnok;
		private System.Windows.Forms.CheckBox chkshowclosingbalance;
		private System.Windows.Forms.CheckBox chkshowopeningbalance;
		private System.Windows.Forms.Panel pnl_configure;
		private System.Windows.Forms.CheckBox chkshowtransaction;
		private System.Windows.Forms.Button btnRangeok;
		private System.Windows.Forms.ComboBox cmboprtator5;
		private System.Windows.Forms.TextBox txtvalue5;
		private System.Windows.Forms.ComboBox cmbrelation5;
		private System.Windows.Forms.ComboBox cmbfilter5;
		private System.Windows.Forms.ComboBox cmboprtator4;
		private System.Windows.Forms.TextBox txtvalue4;
		private System.Windows.Forms.ComboBox cmbrelation4;
		private System.Windows.Forms.ComboBox cmbfilter4;
		private System.Windows.Forms.ComboBox cmboprtator3;
		private System.Windows.Forms.Panel HeadingPanel;
		private System.Windows.Forms.Button btnrange;
		private System.Windows.Forms.Button btnconfigure;
		private System.Windows.Forms.Button btnapply;
		private System.Windows.Forms.MaskedTextBox txttodate;
		private System.Windows.Forms.Label lbltodate;
		private System.Windows.Forms.MaskedTextBox txtfromdate;
		private System.Windows.Forms.Label lblfromdate;
		private System.Windows.Forms.Panel pnl_range;
		private System.Windows.Forms.TextBox txtvalue3;
		private System.Windows.Forms.ComboBox cmbrelation3;
		private System.Windows.Forms.ComboBox cmbfilter3;
		private System.Windows.Forms.ComboBox cmboprtator2;
		private System.Windows.Forms.TextBox txtvalue2;
		private System.Windows.Forms.ComboBox cmbrelation2;
		private System.Windows.Forms.ComboBox cmbfilter2;
		private System.Windows.Forms.ComboBox cmboprtator1;
		private System.Windows.Forms.TextBox txtvalue1;
		private System.Windows.Forms.ComboBox cmbrelation1;
		private System.Windows.Forms.ComboBox cmbfilter1;
		private System.Windows.Forms.Label lblOperator;
		private System.Windows.Forms.Label lblValue;
		private System.Windows.Forms.Label lblRelation;
		private System.Windows.Forms.Label lblFilterOn;
		private System.Windows.Forms.Panel DetailPanel;
		private System.Windows.Forms.DataGridView DetailGridView;
	}
}
