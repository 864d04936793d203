namespace VidyalayaWin
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    public partial class AccountLedger : System.Windows.Forms.Form, EventAddNew, EventMng_AfterAddNew, EventMng_AfterEdit, EventMng_Validate, EventMng_Find, EventMng_AfterSave, EventMng_Save, EventMng_Edit, EventMng_GetAllMaxValue, EventMng_PrintReport, EventMng_ExitForm, EventMng_Delete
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
            this.MainPanel = new System.Windows.Forms.Panel();
            this.AccYearTextBox = new System.Windows.Forms.TextBox();
            this.CrDrTypeComboBox = new System.Windows.Forms.ComboBox();
            this.NoTextBox = new System.Windows.Forms.TextBox();
            this.GroupComboBox = new System.Windows.Forms.ComboBox();
            this.NameTextBox = new System.Windows.Forms.TextBox();
            this.OrdeIndexLabel = new System.Windows.Forms.Label();
            this.OrderIndexTextBox = new System.Windows.Forms.TextBox();
            this.CapShareLabel = new System.Windows.Forms.Label();
            this.CapShareTextBox = new System.Windows.Forms.TextBox();
            this.OpBalLabel = new System.Windows.Forms.Label();
            this.OpBalTextBox = new System.Windows.Forms.TextBox();
            this.GroupLabel = new System.Windows.Forms.Label();
            this.IdTextBox = new System.Windows.Forms.TextBox();
            this.NameLabel = new System.Windows.Forms.Label();
            this.FindPanel = new System.Windows.Forms.Panel();
            this.FindGridView = new System.Windows.Forms.DataGridView();
            this.UpdateButton = new System.Windows.Forms.Button();
            this.TotalAmountTextBox = new System.Windows.Forms.TextBox();
            this.ChkUpdateBalance = new System.Windows.Forms.CheckBox();
            this.SearchButton = new System.Windows.Forms.Button();
            this.SearchGroupComboBox = new System.Windows.Forms.ComboBox();
            this.SearchGroupLabel = new System.Windows.Forms.Label();
            this.SearchNameTextBox = new System.Windows.Forms.TextBox();
            this.SearchNameLabel = new System.Windows.Forms.Label();
            this.CancelSearchButton = new System.Windows.Forms.Button();
            this.OkSearchButton = new System.Windows.Forms.Button();
            this.SearchLabel = new System.Windows.Forms.Label();
            this.MainPanel.SuspendLayout();
            this.FindPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FindGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // MainPanel
            // 
            this.MainPanel.BackColor = System.Drawing.Color.White;
            this.MainPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MainPanel.Controls.Add(this.AccYearTextBox);
            this.MainPanel.Controls.Add(this.CrDrTypeComboBox);
            this.MainPanel.Controls.Add(this.NoTextBox);
            this.MainPanel.Controls.Add(this.GroupComboBox);
            this.MainPanel.Controls.Add(this.NameTextBox);
            this.MainPanel.Controls.Add(this.OrdeIndexLabel);
            this.MainPanel.Controls.Add(this.OrderIndexTextBox);
            this.MainPanel.Controls.Add(this.CapShareLabel);
            this.MainPanel.Controls.Add(this.CapShareTextBox);
            this.MainPanel.Controls.Add(this.OpBalLabel);
            this.MainPanel.Controls.Add(this.OpBalTextBox);
            this.MainPanel.Controls.Add(this.GroupLabel);
            this.MainPanel.Controls.Add(this.IdTextBox);
            this.MainPanel.Controls.Add(this.NameLabel);
            this.MainPanel.Location = new System.Drawing.Point(12, 2);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(490, 192);
            this.MainPanel.TabIndex = 0;
            // 
            // AccYearTextBox
            // 
            this.AccYearTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.AccYearTextBox.Location = new System.Drawing.Point(218, 1);
            this.AccYearTextBox.Name = "AccYearTextBox";
            this.AccYearTextBox.Size = new System.Drawing.Size(267, 20);
            this.AccYearTextBox.TabIndex = 1;
            this.AccYearTextBox.Visible = false;
            // 
            // CrDrTypeComboBox
            // 
            this.CrDrTypeComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CrDrTypeComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CrDrTypeComboBox.FormattingEnabled = true;
            this.CrDrTypeComboBox.Location = new System.Drawing.Point(279, 99);
            this.CrDrTypeComboBox.Name = "CrDrTypeComboBox";
            this.CrDrTypeComboBox.Size = new System.Drawing.Size(93, 21);
            this.CrDrTypeComboBox.TabIndex = 9;
            this.CrDrTypeComboBox.Tag = "";
            // 
            // NoTextBox
            // 
            this.NoTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NoTextBox.Location = new System.Drawing.Point(155, 24);
            this.NoTextBox.Name = "NoTextBox";
            this.NoTextBox.Size = new System.Drawing.Size(209, 20);
            this.NoTextBox.TabIndex = 2;
            this.NoTextBox.Tag = "";
            this.NoTextBox.Visible = false;
            // 
            // GroupComboBox
            // 
            this.GroupComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.GroupComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.GroupComboBox.FormattingEnabled = true;
            this.GroupComboBox.Location = new System.Drawing.Point(155, 73);
            this.GroupComboBox.Name = "GroupComboBox";
            this.GroupComboBox.Size = new System.Drawing.Size(306, 21);
            this.GroupComboBox.TabIndex = 6;
            this.GroupComboBox.Tag = "";
            this.GroupComboBox.SelectedIndexChanged += new System.EventHandler(this.GroupComboBox_SelectedIndexChanged);
            // 
            // NameTextBox
            // 
            this.NameTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NameTextBox.Location = new System.Drawing.Point(155, 48);
            this.NameTextBox.Name = "NameTextBox";
            this.NameTextBox.Size = new System.Drawing.Size(306, 20);
            this.NameTextBox.TabIndex = 4;
            this.NameTextBox.Tag = "";
            // 
            // OrdeIndexLabel
            // 
            this.OrdeIndexLabel.Location = new System.Drawing.Point(21, 156);
            this.OrdeIndexLabel.Name = "OrdeIndexLabel";
            this.OrdeIndexLabel.Size = new System.Drawing.Size(120, 18);
            this.OrdeIndexLabel.TabIndex = 12;
            this.OrdeIndexLabel.Tag = "";
            this.OrdeIndexLabel.Text = "Order Index :";
            this.OrdeIndexLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // OrderIndexTextBox
            // 
            this.OrderIndexTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.OrderIndexTextBox.Location = new System.Drawing.Point(154, 154);
            this.OrderIndexTextBox.Name = "OrderIndexTextBox";
            this.OrderIndexTextBox.Size = new System.Drawing.Size(307, 20);
            this.OrderIndexTextBox.TabIndex = 13;
            this.OrderIndexTextBox.Tag = "";
            this.OrderIndexTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OrderIndexTextBox_KeyPress);
            // 
            // CapShareLabel
            // 
            this.CapShareLabel.Location = new System.Drawing.Point(21, 127);
            this.CapShareLabel.Name = "CapShareLabel";
            this.CapShareLabel.Size = new System.Drawing.Size(120, 18);
            this.CapShareLabel.TabIndex = 10;
            this.CapShareLabel.Tag = "";
            this.CapShareLabel.Text = "Capital Share :";
            this.CapShareLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // CapShareTextBox
            // 
            this.CapShareTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CapShareTextBox.Location = new System.Drawing.Point(155, 125);
            this.CapShareTextBox.Name = "CapShareTextBox";
            this.CapShareTextBox.Size = new System.Drawing.Size(307, 20);
            this.CapShareTextBox.TabIndex = 11;
            this.CapShareTextBox.Tag = "";
            this.CapShareTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CapShareTextBox_KeyPress);
            // 
            // OpBalLabel
            // 
            this.OpBalLabel.Location = new System.Drawing.Point(21, 99);
            this.OpBalLabel.Name = "OpBalLabel";
            this.OpBalLabel.Size = new System.Drawing.Size(120, 18);
            this.OpBalLabel.TabIndex = 7;
            this.OpBalLabel.Tag = "";
            this.OpBalLabel.Text = "Op. Balance :";
            this.OpBalLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // OpBalTextBox
            // 
            this.OpBalTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.OpBalTextBox.Location = new System.Drawing.Point(155, 99);
            this.OpBalTextBox.Name = "OpBalTextBox";
            this.OpBalTextBox.Size = new System.Drawing.Size(118, 20);
            this.OpBalTextBox.TabIndex = 8;
            this.OpBalTextBox.Tag = "";
            this.OpBalTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OpBalTextBox_KeyPress);
            // 
            // GroupLabel
            // 
            this.GroupLabel.Location = new System.Drawing.Point(21, 72);
            this.GroupLabel.Name = "GroupLabel";
            this.GroupLabel.Size = new System.Drawing.Size(120, 18);
            this.GroupLabel.TabIndex = 5;
            this.GroupLabel.Tag = "";
            this.GroupLabel.Text = "Group :";
            this.GroupLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // IdTextBox
            // 
            this.IdTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.IdTextBox.Location = new System.Drawing.Point(3, 2);
            this.IdTextBox.Name = "IdTextBox";
            this.IdTextBox.Size = new System.Drawing.Size(209, 20);
            this.IdTextBox.TabIndex = 0;
            this.IdTextBox.Visible = false;
            // 
            // NameLabel
            // 
            this.NameLabel.Location = new System.Drawing.Point(21, 46);
            this.NameLabel.Name = "NameLabel";
            this.NameLabel.Size = new System.Drawing.Size(120, 18);
            this.NameLabel.TabIndex = 3;
            this.NameLabel.Tag = "";
            this.NameLabel.Text = "Name :";
            this.NameLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // FindPanel
            // 
            this.FindPanel.BackColor = System.Drawing.Color.White;
            this.FindPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FindPanel.Controls.Add(this.FindGridView);
            this.FindPanel.Controls.Add(this.UpdateButton);
            this.FindPanel.Controls.Add(this.TotalAmountTextBox);
            this.FindPanel.Controls.Add(this.ChkUpdateBalance);
            this.FindPanel.Controls.Add(this.SearchButton);
            this.FindPanel.Controls.Add(this.SearchGroupComboBox);
            this.FindPanel.Controls.Add(this.SearchGroupLabel);
            this.FindPanel.Controls.Add(this.SearchNameTextBox);
            this.FindPanel.Controls.Add(this.SearchNameLabel);
            this.FindPanel.Controls.Add(this.CancelSearchButton);
            this.FindPanel.Controls.Add(this.OkSearchButton);
            this.FindPanel.Controls.Add(this.SearchLabel);
            this.FindPanel.Location = new System.Drawing.Point(12, 200);
            this.FindPanel.Name = "FindPanel";
            this.FindPanel.Size = new System.Drawing.Size(787, 364);
            this.FindPanel.TabIndex = 1;
            // 
            // FindGridView
            // 
            this.FindGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FindGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.FindGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.FindGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.FindGridView.Location = new System.Drawing.Point(13, 80);
            this.FindGridView.Name = "FindGridView";
            this.FindGridView.Size = new System.Drawing.Size(759, 248);
            this.FindGridView.TabIndex = 9;
            this.FindGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.FindGridView_CellDoubleClick);
            // 
            // UpdateButton
            // 
            this.UpdateButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.UpdateButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.UpdateButton.Location = new System.Drawing.Point(505, 54);
            this.UpdateButton.Name = "UpdateButton";
            this.UpdateButton.Size = new System.Drawing.Size(68, 24);
            this.UpdateButton.TabIndex = 8;
            this.UpdateButton.Tag = "";
            this.UpdateButton.Text = "Update";
            this.UpdateButton.UseVisualStyleBackColor = true;
            this.UpdateButton.Visible = false;
            this.UpdateButton.Click += new System.EventHandler(this.UpdateButton_Click);
            // 
            // TotalAmountTextBox
            // 
            this.TotalAmountTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TotalAmountTextBox.Location = new System.Drawing.Point(367, 56);
            this.TotalAmountTextBox.Name = "TotalAmountTextBox";
            this.TotalAmountTextBox.Size = new System.Drawing.Size(116, 20);
            this.TotalAmountTextBox.TabIndex = 7;
            this.TotalAmountTextBox.Tag = "";
            // 
            // ChkUpdateBalance
            // 
            this.ChkUpdateBalance.AutoSize = true;
            this.ChkUpdateBalance.Location = new System.Drawing.Point(110, 58);
            this.ChkUpdateBalance.Name = "ChkUpdateBalance";
            this.ChkUpdateBalance.Size = new System.Drawing.Size(120, 17);
            this.ChkUpdateBalance.TabIndex = 6;
            this.ChkUpdateBalance.Text = "Update Op.Balance";
            this.ChkUpdateBalance.UseVisualStyleBackColor = true;
            this.ChkUpdateBalance.CheckStateChanged += new System.EventHandler(this.ChkUpdateBalance_CheckStateChanged);
            // 
            // SearchButton
            // 
            this.SearchButton.Location = new System.Drawing.Point(505, 24);
            this.SearchButton.Name = "SearchButton";
            this.SearchButton.Size = new System.Drawing.Size(68, 24);
            this.SearchButton.TabIndex = 5;
            this.SearchButton.Tag = "";
            this.SearchButton.Text = "Search";
            this.SearchButton.UseVisualStyleBackColor = true;
            this.SearchButton.Click += new System.EventHandler(this.SearchButton_Click);
            // 
            // SearchGroupComboBox
            // 
            this.SearchGroupComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.SearchGroupComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.SearchGroupComboBox.FormattingEnabled = true;
            this.SearchGroupComboBox.Location = new System.Drawing.Point(351, 26);
            this.SearchGroupComboBox.Name = "SearchGroupComboBox";
            this.SearchGroupComboBox.Size = new System.Drawing.Size(132, 21);
            this.SearchGroupComboBox.TabIndex = 4;
            this.SearchGroupComboBox.Tag = "";
            // 
            // SearchGroupLabel
            // 
            this.SearchGroupLabel.Location = new System.Drawing.Point(251, 27);
            this.SearchGroupLabel.Name = "SearchGroupLabel";
            this.SearchGroupLabel.Size = new System.Drawing.Size(89, 18);
            this.SearchGroupLabel.TabIndex = 3;
            this.SearchGroupLabel.Tag = "";
            this.SearchGroupLabel.Text = "Group :";
            this.SearchGroupLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // SearchNameTextBox
            // 
            this.SearchNameTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SearchNameTextBox.Location = new System.Drawing.Point(110, 26);
            this.SearchNameTextBox.Name = "SearchNameTextBox";
            this.SearchNameTextBox.Size = new System.Drawing.Size(130, 20);
            this.SearchNameTextBox.TabIndex = 2;
            this.SearchNameTextBox.Tag = "";
            // 
            // SearchNameLabel
            // 
            this.SearchNameLabel.Location = new System.Drawing.Point(24, 27);
            this.SearchNameLabel.Name = "SearchNameLabel";
            this.SearchNameLabel.Size = new System.Drawing.Size(75, 18);
            this.SearchNameLabel.TabIndex = 1;
            this.SearchNameLabel.Tag = "";
            this.SearchNameLabel.Text = "Name :";
            this.SearchNameLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // CancelSearchButton
            // 
            this.CancelSearchButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CancelSearchButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelSearchButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CancelSearchButton.Location = new System.Drawing.Point(227, 334);
            this.CancelSearchButton.Name = "CancelSearchButton";
            this.CancelSearchButton.Size = new System.Drawing.Size(69, 25);
            this.CancelSearchButton.TabIndex = 11;
            this.CancelSearchButton.Tag = "";
            this.CancelSearchButton.Text = "Cancel";
            this.CancelSearchButton.UseVisualStyleBackColor = true;
            this.CancelSearchButton.Click += new System.EventHandler(this.CacenlSearchButton_Click);
            // 
            // OkSearchButton
            // 
            this.OkSearchButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.OkSearchButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.OkSearchButton.Location = new System.Drawing.Point(143, 334);
            this.OkSearchButton.Name = "OkSearchButton";
            this.OkSearchButton.Size = new System.Drawing.Size(69, 25);
            this.OkSearchButton.TabIndex = 10;
            this.OkSearchButton.Tag = "";
            this.OkSearchButton.Text = "Ok";
            this.OkSearchButton.UseVisualStyleBackColor = true;
            this.OkSearchButton.Click += new System.EventHandler(this.OkSearchButton_Click);
            // 
            // SearchLabel
            // 
            this.SearchLabel.AutoSize = true;
            this.SearchLabel.Location = new System.Drawing.Point(10, 4);
            this.SearchLabel.Name = "SearchLabel";
            this.SearchLabel.Size = new System.Drawing.Size(47, 13);
            this.SearchLabel.TabIndex = 0;
            this.SearchLabel.Tag = "";
            this.SearchLabel.Text = "Search :";
            // 
            // AccountLedger
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.CancelSearchButton;
            this.ClientSize = new System.Drawing.Size(778, 553);
            this.ControlBox = false;
            this.Controls.Add(this.FindPanel);
            this.Controls.Add(this.MainPanel);
            this.Name = "AccountLedger";
            this.Activated += new System.EventHandler(this.MasterForm_Activated);
            this.Load += new System.EventHandler(this.MasterForm_Load);
            this.MainPanel.ResumeLayout(false);
            this.MainPanel.PerformLayout();
            this.FindPanel.ResumeLayout(false);
            this.FindPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FindGridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Panel MainPanel;
        private Label NameLabel;
        private TextBox IdTextBox;
        private Panel FindPanel;
        private Button CancelSearchButton;
        private Button OkSearchButton;
        private Label SearchLabel;
        private DataGridView FindGridView;
        private Label GroupLabel;
        private Label CapShareLabel;
        private TextBox CapShareTextBox;
        private Label OpBalLabel;
        private TextBox OpBalTextBox;
        private Label OrdeIndexLabel;
        private TextBox OrderIndexTextBox;
        private TextBox NameTextBox;
        private ComboBox GroupComboBox;
        private TextBox NoTextBox;
        private ComboBox CrDrTypeComboBox;
        private TextBox SearchNameTextBox;
        private Label SearchNameLabel;
        private ComboBox SearchGroupComboBox;
        private Label SearchGroupLabel;
        private Button SearchButton;
        private TextBox AccYearTextBox;
        private CheckBox ChkUpdateBalance;
        private TextBox TotalAmountTextBox;
        private Button UpdateButton;

    }
}
