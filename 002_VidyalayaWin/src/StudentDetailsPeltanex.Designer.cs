using VidyalayaNetWin;
using Brimeria.VidyalayaWinFramework;

namespace VidyalayaWin
{
    partial class StudentDetailsPeltanex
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.DetailPanel = new System.Windows.Forms.Panel();
            this.dateTextBox1 = new DateTextBox();
            this.cmbfield = new System.Windows.Forms.ComboBox();
            this.DetailGridView = new System.Windows.Forms.DataGridView();
            this.ComboBox1 = new System.Windows.Forms.ComboBox();
            this.HeadingPanel = new System.Windows.Forms.Panel();
            this.cmdExport = new System.Windows.Forms.Button();
            this.grpOnEnter = new System.Windows.Forms.GroupBox();
            this.rbMoveDown = new System.Windows.Forms.RadioButton();
            this.rbMoveRight = new System.Windows.Forms.RadioButton();
            this.CmbStatus = new System.Windows.Forms.ComboBox();
            this.CmbOrderby = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtGrNoTo = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.BtnSearch = new System.Windows.Forms.Button();
            this.NameLable = new System.Windows.Forms.Label();
            this.SurnameLabel = new System.Windows.Forms.Label();
            this.lblGRNo = new System.Windows.Forms.Label();
            this.txtGrNoFrom = new System.Windows.Forms.TextBox();
            this.DivisionLabel = new System.Windows.Forms.Label();
            this.StandardLabel = new System.Windows.Forms.Label();
            this.CmbDivision = new System.Windows.Forms.ComboBox();
            this.CmbStandard = new System.Windows.Forms.ComboBox();
            this.DetailPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).BeginInit();
            this.HeadingPanel.SuspendLayout();
            this.grpOnEnter.SuspendLayout();
            this.SuspendLayout();
            // 
            // DetailPanel
            // 
            this.DetailPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DetailPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DetailPanel.Controls.Add(this.dateTextBox1);
            this.DetailPanel.Controls.Add(this.cmbfield);
            this.DetailPanel.Controls.Add(this.DetailGridView);
            this.DetailPanel.Controls.Add(this.ComboBox1);
            this.DetailPanel.Location = new System.Drawing.Point(12, 107);
            this.DetailPanel.Name = "DetailPanel";
            this.DetailPanel.Size = new System.Drawing.Size(936, 381);
            this.DetailPanel.TabIndex = 1;
            // 
            // dateTextBox1
            // 
            this.dateTextBox1.Location = new System.Drawing.Point(246, 14);
            this.dateTextBox1.Name = "dateTextBox1";
            this.dateTextBox1.Size = new System.Drawing.Size(179, 22);
            this.dateTextBox1.TabIndex = 1;
            this.dateTextBox1.Tag = "3";
            this.dateTextBox1.Visible = false;
            // 
            // cmbfield
            // 
            this.cmbfield.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbfield.FormattingEnabled = true;
            this.cmbfield.Location = new System.Drawing.Point(449, 14);
            this.cmbfield.Name = "cmbfield";
            this.cmbfield.Size = new System.Drawing.Size(111, 21);
            this.cmbfield.TabIndex = 3;
            this.cmbfield.Visible = false;
            this.cmbfield.SelectedIndexChanged += new System.EventHandler(this.cmbfield_SelectedIndexChanged);
            this.cmbfield.Leave += new System.EventHandler(this.cmbfield_Leave);
            // 
            // DetailGridView
            // 
            this.DetailGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.DetailGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DetailGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DetailGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DetailGridView.DefaultCellStyle = dataGridViewCellStyle2;
            this.DetailGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DetailGridView.Location = new System.Drawing.Point(0, 0);
            // No new-row line: the columns are rebuilt on each search (Mono cannot add a column beside it), and the grid takes no added rows.
            this.DetailGridView.AllowUserToAddRows = false;
            this.DetailGridView.Name = "DetailGridView";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DetailGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.DetailGridView.Size = new System.Drawing.Size(934, 379);
            this.DetailGridView.TabIndex = 0;
            this.DetailGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DetailGridView_CellClick);
            this.DetailGridView.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DetailGridView_CellEndEdit);
            this.DetailGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DetailGridView_DataError);
            this.DetailGridView.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.DetailGridView_EditingControlShowing);
            this.DetailGridView.Scroll += new System.Windows.Forms.ScrollEventHandler(this.DetailGridView_Scroll);
            this.DetailGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DetailGridView_KeyDown);
            // 
            // ComboBox1
            // 
            this.ComboBox1.FormattingEnabled = true;
            this.ComboBox1.Location = new System.Drawing.Point(431, 14);
            this.ComboBox1.Name = "ComboBox1";
            this.ComboBox1.Size = new System.Drawing.Size(129, 21);
            this.ComboBox1.TabIndex = 2;
            this.ComboBox1.Visible = false;
            // 
            // HeadingPanel
            // 
            this.HeadingPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.HeadingPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.HeadingPanel.Controls.Add(this.cmdExport);
            this.HeadingPanel.Controls.Add(this.grpOnEnter);
            this.HeadingPanel.Controls.Add(this.CmbStatus);
            this.HeadingPanel.Controls.Add(this.CmbOrderby);
            this.HeadingPanel.Controls.Add(this.label3);
            this.HeadingPanel.Controls.Add(this.txtGrNoTo);
            this.HeadingPanel.Controls.Add(this.label2);
            this.HeadingPanel.Controls.Add(this.BtnSearch);
            this.HeadingPanel.Controls.Add(this.NameLable);
            this.HeadingPanel.Controls.Add(this.SurnameLabel);
            this.HeadingPanel.Controls.Add(this.lblGRNo);
            this.HeadingPanel.Controls.Add(this.txtGrNoFrom);
            this.HeadingPanel.Controls.Add(this.DivisionLabel);
            this.HeadingPanel.Controls.Add(this.StandardLabel);
            this.HeadingPanel.Controls.Add(this.CmbDivision);
            this.HeadingPanel.Controls.Add(this.CmbStandard);
            this.HeadingPanel.Location = new System.Drawing.Point(12, 13);
            this.HeadingPanel.Name = "HeadingPanel";
            this.HeadingPanel.Size = new System.Drawing.Size(936, 88);
            this.HeadingPanel.TabIndex = 0;
            // 
            // cmdExport
            // 
            this.cmdExport.Location = new System.Drawing.Point(745, 39);
            this.cmdExport.Name = "cmdExport";
            this.cmdExport.Size = new System.Drawing.Size(92, 26);
            this.cmdExport.TabIndex = 15;
            this.cmdExport.Tag = "3";
            this.cmdExport.Text = "Export";
            this.cmdExport.UseVisualStyleBackColor = true;
            this.cmdExport.Click += new System.EventHandler(this.cmdExport_Click);
            // 
            // grpOnEnter
            // 
            this.grpOnEnter.Controls.Add(this.rbMoveDown);
            this.grpOnEnter.Controls.Add(this.rbMoveRight);
            this.grpOnEnter.Location = new System.Drawing.Point(581, 4);
            this.grpOnEnter.Name = "grpOnEnter";
            this.grpOnEnter.Size = new System.Drawing.Size(146, 73);
            this.grpOnEnter.TabIndex = 14;
            this.grpOnEnter.TabStop = false;
            this.grpOnEnter.Tag = "3";
            this.grpOnEnter.Text = "On Enter";
            // 
            // rbMoveDown
            // 
            this.rbMoveDown.AutoSize = true;
            this.rbMoveDown.Checked = true;
            this.rbMoveDown.Location = new System.Drawing.Point(10, 48);
            this.rbMoveDown.Name = "rbMoveDown";
            this.rbMoveDown.Size = new System.Drawing.Size(83, 17);
            this.rbMoveDown.TabIndex = 1;
            this.rbMoveDown.TabStop = true;
            this.rbMoveDown.Tag = "3";
            this.rbMoveDown.Text = "Move Down";
            this.rbMoveDown.UseVisualStyleBackColor = true;
            this.rbMoveDown.CheckedChanged += new System.EventHandler(this.rbMoveDown_CheckedChanged);
            // 
            // rbMoveRight
            // 
            this.rbMoveRight.AutoSize = true;
            this.rbMoveRight.Location = new System.Drawing.Point(10, 25);
            this.rbMoveRight.Name = "rbMoveRight";
            this.rbMoveRight.Size = new System.Drawing.Size(80, 17);
            this.rbMoveRight.TabIndex = 0;
            this.rbMoveRight.Tag = "3";
            this.rbMoveRight.Text = "Move Right";
            this.rbMoveRight.UseVisualStyleBackColor = true;
            this.rbMoveRight.CheckedChanged += new System.EventHandler(this.rbMoveRight_CheckedChanged);
            // 
            // CmbStatus
            // 
            this.CmbStatus.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbStatus.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbStatus.FormattingEnabled = true;
            this.CmbStatus.Location = new System.Drawing.Point(324, 38);
            this.CmbStatus.Name = "CmbStatus";
            this.CmbStatus.Size = new System.Drawing.Size(125, 21);
            this.CmbStatus.TabIndex = 12;
            // 
            // CmbOrderby
            // 
            this.CmbOrderby.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbOrderby.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbOrderby.FormattingEnabled = true;
            this.CmbOrderby.Location = new System.Drawing.Point(113, 38);
            this.CmbOrderby.Name = "CmbOrderby";
            this.CmbOrderby.Size = new System.Drawing.Size(125, 21);
            this.CmbOrderby.TabIndex = 10;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(238, 67);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(19, 13);
            this.label3.TabIndex = 3;
            this.label3.Tag = "3";
            this.label3.Text = "<=";
            this.label3.Visible = false;
            // 
            // txtGrNoTo
            // 
            this.txtGrNoTo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGrNoTo.Location = new System.Drawing.Point(263, 63);
            this.txtGrNoTo.Name = "txtGrNoTo";
            this.txtGrNoTo.Size = new System.Drawing.Size(72, 20);
            this.txtGrNoTo.TabIndex = 4;
            this.txtGrNoTo.Visible = false;
            this.txtGrNoTo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGrNoTo_KeyPress);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(115, 67);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(19, 13);
            this.label2.TabIndex = 1;
            this.label2.Tag = "3";
            this.label2.Text = ">=";
            this.label2.Visible = false;
            // 
            // BtnSearch
            // 
            this.BtnSearch.Location = new System.Drawing.Point(470, 36);
            this.BtnSearch.Name = "BtnSearch";
            this.BtnSearch.Size = new System.Drawing.Size(92, 26);
            this.BtnSearch.TabIndex = 13;
            this.BtnSearch.Tag = "3";
            this.BtnSearch.Text = "Search";
            this.BtnSearch.UseVisualStyleBackColor = true;
            this.BtnSearch.Click += new System.EventHandler(this.BtnSearch_Click);
            // 
            // NameLable
            // 
            this.NameLable.Location = new System.Drawing.Point(253, 41);
            this.NameLable.Name = "NameLable";
            this.NameLable.Size = new System.Drawing.Size(65, 18);
            this.NameLable.TabIndex = 11;
            this.NameLable.Tag = "3";
            this.NameLable.Text = "Status :";
            this.NameLable.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // SurnameLabel
            // 
            this.SurnameLabel.Location = new System.Drawing.Point(6, 39);
            this.SurnameLabel.Name = "SurnameLabel";
            this.SurnameLabel.Size = new System.Drawing.Size(92, 18);
            this.SurnameLabel.TabIndex = 9;
            this.SurnameLabel.Tag = "";
            this.SurnameLabel.Text = "Order By :";
            this.SurnameLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblGRNo
            // 
            this.lblGRNo.Location = new System.Drawing.Point(6, 62);
            this.lblGRNo.Name = "lblGRNo";
            this.lblGRNo.Size = new System.Drawing.Size(92, 18);
            this.lblGRNo.TabIndex = 0;
            this.lblGRNo.Tag = "";
            this.lblGRNo.Text = "GRNo. :";
            this.lblGRNo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblGRNo.Visible = false;
            // 
            // txtGrNoFrom
            // 
            this.txtGrNoFrom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGrNoFrom.Location = new System.Drawing.Point(144, 64);
            this.txtGrNoFrom.Name = "txtGrNoFrom";
            this.txtGrNoFrom.Size = new System.Drawing.Size(76, 20);
            this.txtGrNoFrom.TabIndex = 2;
            this.txtGrNoFrom.Visible = false;
            this.txtGrNoFrom.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGrNoFrom_KeyPress);
            // 
            // DivisionLabel
            // 
            this.DivisionLabel.Location = new System.Drawing.Point(253, 9);
            this.DivisionLabel.Name = "DivisionLabel";
            this.DivisionLabel.Size = new System.Drawing.Size(65, 18);
            this.DivisionLabel.TabIndex = 7;
            this.DivisionLabel.Text = "Division :";
            this.DivisionLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // StandardLabel
            // 
            this.StandardLabel.Location = new System.Drawing.Point(6, 10);
            this.StandardLabel.Name = "StandardLabel";
            this.StandardLabel.Size = new System.Drawing.Size(92, 18);
            this.StandardLabel.TabIndex = 5;
            this.StandardLabel.Text = "Standard :";
            this.StandardLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // CmbDivision
            // 
            this.CmbDivision.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbDivision.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbDivision.Enabled = false;
            this.CmbDivision.FormattingEnabled = true;
            this.CmbDivision.Location = new System.Drawing.Point(324, 9);
            this.CmbDivision.Name = "CmbDivision";
            this.CmbDivision.Size = new System.Drawing.Size(125, 21);
            this.CmbDivision.TabIndex = 8;
            // 
            // CmbStandard
            // 
            this.CmbStandard.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbStandard.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbStandard.FormattingEnabled = true;
            this.CmbStandard.Location = new System.Drawing.Point(113, 9);
            this.CmbStandard.Name = "CmbStandard";
            this.CmbStandard.Size = new System.Drawing.Size(125, 21);
            this.CmbStandard.TabIndex = 6;
            this.CmbStandard.SelectedIndexChanged += new System.EventHandler(this.CmbStandard_SelectedIndexChanged);
            // 
            // StudentDetailsPeltanex
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(960, 499);
            this.ControlBox = false;
            this.Controls.Add(this.HeadingPanel);
            this.Controls.Add(this.DetailPanel);
            this.Name = "StudentDetailsPeltanex";
            this.ShowIcon = false;
            this.Activated += new System.EventHandler(this.StudentDetailsPeltanex_Activated);
            this.Load += new System.EventHandler(this.StudentDetailsPeltanex_Load);
            this.DetailPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).EndInit();
            this.HeadingPanel.ResumeLayout(false);
            this.HeadingPanel.PerformLayout();
            this.grpOnEnter.ResumeLayout(false);
            this.grpOnEnter.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel DetailPanel;
        private System.Windows.Forms.DataGridView DetailGridView;
        private System.Windows.Forms.ComboBox ComboBox1;
        private System.Windows.Forms.Panel HeadingPanel;
        private System.Windows.Forms.ComboBox CmbStatus;
        private System.Windows.Forms.ComboBox CmbOrderby;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtGrNoTo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button BtnSearch;
        private System.Windows.Forms.Label NameLable;
        private System.Windows.Forms.Label SurnameLabel;
        private System.Windows.Forms.Label lblGRNo;
        private System.Windows.Forms.TextBox txtGrNoFrom;
        private System.Windows.Forms.Label DivisionLabel;
        private System.Windows.Forms.Label StandardLabel;
        private System.Windows.Forms.ComboBox CmbDivision;
        private System.Windows.Forms.ComboBox CmbStandard;
        private System.Windows.Forms.ComboBox cmbfield;
        private DateTextBox dateTextBox1;
        private System.Windows.Forms.GroupBox grpOnEnter;
        private System.Windows.Forms.RadioButton rbMoveDown;
        private System.Windows.Forms.RadioButton rbMoveRight;
        private System.Windows.Forms.Button cmdExport;
    }
}
