namespace VidyalayaWin
{
	partial class IndicatorMaster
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

		private void InitializeComponent()
		{
			this.MainPanel = new System.Windows.Forms.Panel();
			this.txtGrade = new System.Windows.Forms.TextBox();
			this.lblGrade = new System.Windows.Forms.Label();
			this.txtBoardID = new System.Windows.Forms.TextBox();
			this.ActivityTitleComboBox = new System.Windows.Forms.ComboBox();
			this.ActivityTitleLabel = new System.Windows.Forms.Label();
			this.ActivityOrderIndexTextBox = new System.Windows.Forms.TextBox();
			this.CityOrderIndexLabel = new System.Windows.Forms.Label();
			this.ActivityNameLabel = new System.Windows.Forms.Label();
			this.IndicatorNameTextBox = new System.Windows.Forms.TextBox();
			this.CityCodeLabel = new System.Windows.Forms.Label();
			this.ActivityCodeTextBox = new System.Windows.Forms.TextBox();
			this.IdTextBox = new System.Windows.Forms.TextBox();
			this.CityNoLabel = new System.Windows.Forms.Label();
			this.ActivitynoTextBox = new System.Windows.Forms.TextBox();
			this.FindPanel = new System.Windows.Forms.Panel();
			this.lblBrowseFilePath = new System.Windows.Forms.Label();
			this.btnImport = new System.Windows.Forms.Button();
			this.btnBrowse = new System.Windows.Forms.Button();
			this.btnExport = new System.Windows.Forms.Button();
			this.lblActivity = new System.Windows.Forms.Label();
			this.cmbsearchActivity = new System.Windows.Forms.ComboBox();
			this.SearchButton = new System.Windows.Forms.Button();
			this.txtsearchcode = new System.Windows.Forms.TextBox();
			this.CitysearchcodeLabel = new System.Windows.Forms.Label();
			this.CancelSearchButton = new System.Windows.Forms.Button();
			this.OkSearchButton = new System.Windows.Forms.Button();
			this.SearchLabel = new System.Windows.Forms.Label();
			this.FindGridView = new System.Windows.Forms.DataGridView();
			this.MainPanel.SuspendLayout();
			this.FindPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.FindGridView)).BeginInit();
			this.SuspendLayout();
			// 
			// MainPanel
			// 
			this.MainPanel.BackColor = System.Drawing.Color.White;
			this.MainPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.MainPanel.Controls.Add(this.txtGrade);
			this.MainPanel.Controls.Add(this.lblGrade);
			this.MainPanel.Controls.Add(this.txtBoardID);
			this.MainPanel.Controls.Add(this.ActivityTitleComboBox);
			this.MainPanel.Controls.Add(this.ActivityTitleLabel);
			this.MainPanel.Controls.Add(this.ActivityOrderIndexTextBox);
			this.MainPanel.Controls.Add(this.CityOrderIndexLabel);
			this.MainPanel.Controls.Add(this.ActivityNameLabel);
			this.MainPanel.Controls.Add(this.IndicatorNameTextBox);
			this.MainPanel.Controls.Add(this.CityCodeLabel);
			this.MainPanel.Controls.Add(this.ActivityCodeTextBox);
			this.MainPanel.Controls.Add(this.IdTextBox);
			this.MainPanel.Controls.Add(this.CityNoLabel);
			this.MainPanel.Controls.Add(this.ActivitynoTextBox);
			this.MainPanel.Location = new System.Drawing.Point(12, 2);
			this.MainPanel.Name = "MainPanel";
			this.MainPanel.Size = new System.Drawing.Size(523, 272);
			this.MainPanel.TabIndex = 0;
			// 
			// txtGrade
			// 
			this.txtGrade.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtGrade.Location = new System.Drawing.Point(370, 232);
			this.txtGrade.Name = "txtGrade";
			this.txtGrade.Size = new System.Drawing.Size(94, 20);
			this.txtGrade.TabIndex = 13;
			this.txtGrade.Visible = false;
			// 
			// lblGrade
			// 
			this.lblGrade.AutoSize = true;
			this.lblGrade.Location = new System.Drawing.Point(306, 235);
			this.lblGrade.Name = "lblGrade";
			this.lblGrade.Size = new System.Drawing.Size(42, 13);
			this.lblGrade.TabIndex = 12;
			this.lblGrade.Tag = "";
			this.lblGrade.Text = "Grade :";
			this.lblGrade.Visible = false;
			// 
			// txtBoardID
			// 
			this.txtBoardID.Location = new System.Drawing.Point(394, 18);
			this.txtBoardID.Name = "txtBoardID";
			this.txtBoardID.Size = new System.Drawing.Size(70, 20);
			this.txtBoardID.TabIndex = 1;
			this.txtBoardID.Visible = false;
			// 
			// ActivityTitleComboBox
			// 
			this.ActivityTitleComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.ActivityTitleComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.ActivityTitleComboBox.FormattingEnabled = true;
			this.ActivityTitleComboBox.Location = new System.Drawing.Point(157, 97);
			this.ActivityTitleComboBox.Name = "ActivityTitleComboBox";
			this.ActivityTitleComboBox.Size = new System.Drawing.Size(307, 21);
			this.ActivityTitleComboBox.TabIndex = 7;
			this.ActivityTitleComboBox.SelectedIndexChanged += new System.EventHandler(this.ActivityTitleComboBox_SelectedIndexChanged);
			// 
			// ActivityTitleLabel
			// 
			this.ActivityTitleLabel.Location = new System.Drawing.Point(31, 98);
			this.ActivityTitleLabel.Name = "ActivityTitleLabel";
			this.ActivityTitleLabel.Size = new System.Drawing.Size(120, 18);
			this.ActivityTitleLabel.TabIndex = 6;
			this.ActivityTitleLabel.Tag = "";
			this.ActivityTitleLabel.Text = "Activity :";
			this.ActivityTitleLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// ActivityOrderIndexTextBox
			// 
			this.ActivityOrderIndexTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ActivityOrderIndexTextBox.Location = new System.Drawing.Point(157, 233);
			this.ActivityOrderIndexTextBox.Name = "ActivityOrderIndexTextBox";
			this.ActivityOrderIndexTextBox.Size = new System.Drawing.Size(125, 20);
			this.ActivityOrderIndexTextBox.TabIndex = 11;
			// 
			// CityOrderIndexLabel
			// 
			this.CityOrderIndexLabel.Location = new System.Drawing.Point(31, 232);
			this.CityOrderIndexLabel.Name = "CityOrderIndexLabel";
			this.CityOrderIndexLabel.Size = new System.Drawing.Size(120, 18);
			this.CityOrderIndexLabel.TabIndex = 10;
			this.CityOrderIndexLabel.Tag = "";
			this.CityOrderIndexLabel.Text = "Order Index :";
			this.CityOrderIndexLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// ActivityNameLabel
			// 
			this.ActivityNameLabel.Location = new System.Drawing.Point(31, 126);
			this.ActivityNameLabel.Name = "ActivityNameLabel";
			this.ActivityNameLabel.Size = new System.Drawing.Size(120, 18);
			this.ActivityNameLabel.TabIndex = 8;
			this.ActivityNameLabel.Tag = "";
			this.ActivityNameLabel.Text = "Indicator :";
			this.ActivityNameLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// IndicatorNameTextBox
			// 
			this.IndicatorNameTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.IndicatorNameTextBox.Location = new System.Drawing.Point(157, 124);
			this.IndicatorNameTextBox.Multiline = true;
			this.IndicatorNameTextBox.Name = "IndicatorNameTextBox";
			this.IndicatorNameTextBox.Size = new System.Drawing.Size(307, 103);
			this.IndicatorNameTextBox.TabIndex = 9;
			// 
			// CityCodeLabel
			// 
			this.CityCodeLabel.Location = new System.Drawing.Point(31, 73);
			this.CityCodeLabel.Name = "CityCodeLabel";
			this.CityCodeLabel.Size = new System.Drawing.Size(120, 18);
			this.CityCodeLabel.TabIndex = 4;
			this.CityCodeLabel.Tag = "";
			this.CityCodeLabel.Text = "Code :";
			this.CityCodeLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// ActivityCodeTextBox
			// 
			this.ActivityCodeTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ActivityCodeTextBox.Location = new System.Drawing.Point(157, 71);
			this.ActivityCodeTextBox.Name = "ActivityCodeTextBox";
			this.ActivityCodeTextBox.Size = new System.Drawing.Size(307, 20);
			this.ActivityCodeTextBox.TabIndex = 5;
			this.ActivityCodeTextBox.Tag = "3";
			// 
			// IdTextBox
			// 
			this.IdTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.IdTextBox.Location = new System.Drawing.Point(157, 19);
			this.IdTextBox.Name = "IdTextBox";
			this.IdTextBox.Size = new System.Drawing.Size(209, 20);
			this.IdTextBox.TabIndex = 0;
			this.IdTextBox.Visible = false;
			// 
			// CityNoLabel
			// 
			this.CityNoLabel.Location = new System.Drawing.Point(31, 47);
			this.CityNoLabel.Name = "CityNoLabel";
			this.CityNoLabel.Size = new System.Drawing.Size(120, 18);
			this.CityNoLabel.TabIndex = 2;
			this.CityNoLabel.Tag = "";
			this.CityNoLabel.Text = "No :";
			this.CityNoLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// ActivitynoTextBox
			// 
			this.ActivitynoTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ActivitynoTextBox.Location = new System.Drawing.Point(157, 45);
			this.ActivitynoTextBox.Name = "ActivitynoTextBox";
			this.ActivitynoTextBox.Size = new System.Drawing.Size(307, 20);
			this.ActivitynoTextBox.TabIndex = 3;
			// 
			// FindPanel
			// 
			this.FindPanel.BackColor = System.Drawing.Color.White;
			this.FindPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.FindPanel.Controls.Add(this.lblBrowseFilePath);
			this.FindPanel.Controls.Add(this.btnImport);
			this.FindPanel.Controls.Add(this.btnBrowse);
			this.FindPanel.Controls.Add(this.btnExport);
			this.FindPanel.Controls.Add(this.lblActivity);
			this.FindPanel.Controls.Add(this.cmbsearchActivity);
			this.FindPanel.Controls.Add(this.SearchButton);
			this.FindPanel.Controls.Add(this.txtsearchcode);
			this.FindPanel.Controls.Add(this.CitysearchcodeLabel);
			this.FindPanel.Controls.Add(this.CancelSearchButton);
			this.FindPanel.Controls.Add(this.OkSearchButton);
			this.FindPanel.Controls.Add(this.SearchLabel);
			this.FindPanel.Controls.Add(this.FindGridView);
			this.FindPanel.Location = new System.Drawing.Point(374, 13);
			this.FindPanel.Name = "FindPanel";
			this.FindPanel.Size = new System.Drawing.Size(921, 355);
			this.FindPanel.TabIndex = 1;
			// 
			// lblBrowseFilePath
			// 
			this.lblBrowseFilePath.AutoSize = true;
			this.lblBrowseFilePath.Location = new System.Drawing.Point(506, 6);
			this.lblBrowseFilePath.Name = "lblBrowseFilePath";
			this.lblBrowseFilePath.Size = new System.Drawing.Size(0, 13);
			this.lblBrowseFilePath.TabIndex = 5;
			this.lblBrowseFilePath.Tag = "3";
			// 
			// btnImport
			// 
			this.btnImport.Location = new System.Drawing.Point(831, 25);
			this.btnImport.Name = "btnImport";
			this.btnImport.Size = new System.Drawing.Size(75, 23);
			this.btnImport.TabIndex = 9;
			this.btnImport.Tag = "3";
			this.btnImport.Text = "Import";
			this.btnImport.UseVisualStyleBackColor = true;
			this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
			// 
			// btnBrowse
			// 
			this.btnBrowse.Location = new System.Drawing.Point(729, 25);
			this.btnBrowse.Name = "btnBrowse";
			this.btnBrowse.Size = new System.Drawing.Size(75, 23);
			this.btnBrowse.TabIndex = 8;
			this.btnBrowse.Tag = "3";
			this.btnBrowse.Text = "Browse";
			this.btnBrowse.UseVisualStyleBackColor = true;
			this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
			// 
			// btnExport
			// 
			this.btnExport.Location = new System.Drawing.Point(625, 25);
			this.btnExport.Name = "btnExport";
			this.btnExport.Size = new System.Drawing.Size(75, 23);
			this.btnExport.TabIndex = 7;
			this.btnExport.Tag = "3";
			this.btnExport.Text = "Export";
			this.btnExport.UseVisualStyleBackColor = true;
			this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
			// 
			// lblActivity
			// 
			this.lblActivity.AutoSize = true;
			this.lblActivity.Location = new System.Drawing.Point(178, 32);
			this.lblActivity.Name = "lblActivity";
			this.lblActivity.Size = new System.Drawing.Size(70, 13);
			this.lblActivity.TabIndex = 3;
			this.lblActivity.Tag = "";
			this.lblActivity.Text = "Activity Title :";
			// 
			// cmbsearchActivity
			// 
			this.cmbsearchActivity.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.cmbsearchActivity.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbsearchActivity.FormattingEnabled = true;
			this.cmbsearchActivity.Location = new System.Drawing.Point(275, 27);
			this.cmbsearchActivity.Name = "cmbsearchActivity";
			this.cmbsearchActivity.Size = new System.Drawing.Size(207, 21);
			this.cmbsearchActivity.TabIndex = 4;
			// 
			// SearchButton
			// 
			this.SearchButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.SearchButton.Location = new System.Drawing.Point(506, 24);
			this.SearchButton.Name = "SearchButton";
			this.SearchButton.Size = new System.Drawing.Size(69, 25);
			this.SearchButton.TabIndex = 6;
			this.SearchButton.Tag = "";
			this.SearchButton.Text = "Search";
			this.SearchButton.UseVisualStyleBackColor = true;
			this.SearchButton.Click += new System.EventHandler(this.SearchButton_Click);
			// 
			// txtsearchcode
			// 
			this.txtsearchcode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtsearchcode.Location = new System.Drawing.Point(58, 29);
			this.txtsearchcode.Name = "txtsearchcode";
			this.txtsearchcode.Size = new System.Drawing.Size(107, 20);
			this.txtsearchcode.TabIndex = 2;
			this.txtsearchcode.Tag = "3";
			// 
			// CitysearchcodeLabel
			// 
			this.CitysearchcodeLabel.AutoSize = true;
			this.CitysearchcodeLabel.Location = new System.Drawing.Point(10, 32);
			this.CitysearchcodeLabel.Name = "CitysearchcodeLabel";
			this.CitysearchcodeLabel.Size = new System.Drawing.Size(38, 13);
			this.CitysearchcodeLabel.TabIndex = 1;
			this.CitysearchcodeLabel.Tag = "";
			this.CitysearchcodeLabel.Text = "Code :";
			// 
			// CancelSearchButton
			// 
			this.CancelSearchButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.CancelSearchButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.CancelSearchButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.CancelSearchButton.Location = new System.Drawing.Point(473, 318);
			this.CancelSearchButton.Name = "CancelSearchButton";
			this.CancelSearchButton.Size = new System.Drawing.Size(69, 25);
			this.CancelSearchButton.TabIndex = 12;
			this.CancelSearchButton.Tag = "";
			this.CancelSearchButton.Text = "Cancel";
			this.CancelSearchButton.UseVisualStyleBackColor = true;
			this.CancelSearchButton.Click += new System.EventHandler(this.CacenlSearchButton_Click);
			// 
			// OkSearchButton
			// 
			this.OkSearchButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.OkSearchButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.OkSearchButton.Location = new System.Drawing.Point(389, 318);
			this.OkSearchButton.Name = "OkSearchButton";
			this.OkSearchButton.Size = new System.Drawing.Size(69, 25);
			this.OkSearchButton.TabIndex = 11;
			this.OkSearchButton.Tag = "";
			this.OkSearchButton.Text = "Ok";
			this.OkSearchButton.UseVisualStyleBackColor = true;
			this.OkSearchButton.Click += new System.EventHandler(this.OkSearchButton_Click);
			// 
			// SearchLabel
			// 
			this.SearchLabel.AutoSize = true;
			this.SearchLabel.Location = new System.Drawing.Point(10, 0);
			this.SearchLabel.Name = "SearchLabel";
			this.SearchLabel.Size = new System.Drawing.Size(47, 13);
			this.SearchLabel.TabIndex = 0;
			this.SearchLabel.Tag = "";
			this.SearchLabel.Text = "Search :";
			// 
			// FindGridView
			// 
			this.FindGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.FindGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.FindGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
			this.FindGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.FindGridView.Location = new System.Drawing.Point(13, 56);
			this.FindGridView.Name = "FindGridView";
			this.FindGridView.Size = new System.Drawing.Size(893, 251);
			this.FindGridView.TabIndex = 10;
			this.FindGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.FindGridView_CellDoubleClick);
			// 
			// IndicatorMaster
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(1368, 569);
			this.ControlBox = false;
			this.Controls.Add(this.FindPanel);
			this.Controls.Add(this.MainPanel);
			this.Name = "IndicatorMaster";
			this.Activated += new System.EventHandler(this.IndicatorMaster_Activated);
			this.Load += new System.EventHandler(this.IndicatorMaster_Load);
			this.MainPanel.ResumeLayout(false);
			this.MainPanel.PerformLayout();
			this.FindPanel.ResumeLayout(false);
			this.FindPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.FindGridView)).EndInit();
			this.ResumeLayout(false);

		}

		private System.Windows.Forms.Panel MainPanel;
		private System.Windows.Forms.Label CityNoLabel;
		private System.Windows.Forms.TextBox ActivitynoTextBox;
		private System.Windows.Forms.TextBox IdTextBox;
		private System.Windows.Forms.Panel FindPanel;
		private System.Windows.Forms.Button CancelSearchButton;
		private System.Windows.Forms.Button OkSearchButton;
		private System.Windows.Forms.Label SearchLabel;
		private System.Windows.Forms.DataGridView FindGridView;
		private System.Windows.Forms.Label CityCodeLabel;
		private System.Windows.Forms.TextBox ActivityCodeTextBox;
		private System.Windows.Forms.TextBox IndicatorNameTextBox;
		private System.Windows.Forms.Label ActivityNameLabel;
		private System.Windows.Forms.TextBox ActivityOrderIndexTextBox;
		private System.Windows.Forms.Label CityOrderIndexLabel;
		private System.Windows.Forms.TextBox txtsearchcode;
		private System.Windows.Forms.Label CitysearchcodeLabel;
		private System.Windows.Forms.Button SearchButton;
		private System.Windows.Forms.Label ActivityTitleLabel;
		private System.Windows.Forms.Label lblActivity;
		private System.Windows.Forms.ComboBox cmbsearchActivity;
		private System.Windows.Forms.ComboBox ActivityTitleComboBox;
		private System.Windows.Forms.TextBox txtBoardID;
		private System.Windows.Forms.Button btnImport;
		private System.Windows.Forms.Button btnBrowse;
		private System.Windows.Forms.Button btnExport;
		private System.Windows.Forms.Label lblBrowseFilePath;
		private System.Windows.Forms.TextBox txtGrade;
		private System.Windows.Forms.Label lblGrade;
	}
}
