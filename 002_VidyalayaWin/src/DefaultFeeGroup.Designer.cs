namespace VidyalayaWin
{
    partial class DefaultFeeGroup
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
            MainPanel = new System.Windows.Forms.Panel();
            ComboBox1 = new System.Windows.Forms.ComboBox();
            DetailGridView = new System.Windows.Forms.DataGridView();
            HeadingPanel = new System.Windows.Forms.Panel();
            Btnsearch = new System.Windows.Forms.Button();
            StandardLabel = new System.Windows.Forms.Label();
            CmbStandard = new System.Windows.Forms.ComboBox();
            MainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(DetailGridView)).BeginInit();
            HeadingPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainPanel
            // 
            MainPanel.BackColor = System.Drawing.Color.White;
            MainPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            MainPanel.Controls.Add(ComboBox1);
            MainPanel.Controls.Add(DetailGridView);
            MainPanel.Location = new System.Drawing.Point(12, 87);
            MainPanel.Name = "MainPanel";
            MainPanel.Size = new System.Drawing.Size(620, 406);
            MainPanel.TabIndex = 0;
            
            // 
            // ComboBox1
            // 
            ComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            ComboBox1.FormattingEnabled = true;
            ComboBox1.Location = new System.Drawing.Point(468, 19);
            ComboBox1.Name = "ComboBox1";
            ComboBox1.Size = new System.Drawing.Size(129, 21);
            ComboBox1.TabIndex = 25;
            ComboBox1.Visible = false;
            ComboBox1.SelectedIndexChanged += new System.EventHandler(ComboBox1_SelectedIndexChanged);
            ComboBox1.Leave += new System.EventHandler(ComboBox1_Leave);
            // 
            // DetailGridView
            // 
            DetailGridView.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            DetailGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            DetailGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            DetailGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            DetailGridView.Location = new System.Drawing.Point(4, 3);
            DetailGridView.Name = "DetailGridView";
            DetailGridView.Size = new System.Drawing.Size(610, 398);
            DetailGridView.TabIndex = 2;
            DetailGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(DetailGridView_CellClick);
            DetailGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(DetailGridView_DataError);
            // 
            // HeadingPanel
            // 
            HeadingPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            HeadingPanel.Controls.Add(Btnsearch);
            HeadingPanel.Controls.Add(StandardLabel);
            HeadingPanel.Controls.Add(CmbStandard);
            HeadingPanel.Location = new System.Drawing.Point(13, 12);
            HeadingPanel.Name = "HeadingPanel";
            HeadingPanel.Size = new System.Drawing.Size(620, 63);
            HeadingPanel.TabIndex = 3;
            // 
            // Btnsearch
            // 
            Btnsearch.Location = new System.Drawing.Point(278, 21);
            Btnsearch.Name = "Btnsearch";
            Btnsearch.Size = new System.Drawing.Size(99, 23);
            Btnsearch.TabIndex = 33;
            Btnsearch.Text = "Search";
            Btnsearch.UseVisualStyleBackColor = true;
            Btnsearch.Click += new System.EventHandler(Btnsearch_Click);
            // 
            // StandardLabel
            // 
            StandardLabel.AutoSize = true;
            StandardLabel.Location = new System.Drawing.Point(19, 26);
            StandardLabel.Name = "StandardLabel";
            StandardLabel.Size = new System.Drawing.Size(56, 13);
            StandardLabel.TabIndex = 8;
            StandardLabel.Text = "Standard :";
            // 
            // CmbStandard
            // 
            CmbStandard.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            CmbStandard.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            CmbStandard.Location = new System.Drawing.Point(121, 23);
            CmbStandard.Name = "CmbStandard";
            CmbStandard.Size = new System.Drawing.Size(121, 21);
            CmbStandard.TabIndex = 35;
            CmbStandard.SelectedIndexChanged += new System.EventHandler(CmbStandard_SelectedIndexChanged);
            // 
            // DefaultFeeGroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(642, 505);
            this.ControlBox = false;
            this.Controls.Add(HeadingPanel);
            this.Controls.Add(MainPanel);
            this.Name = "DefaultFeeGroup";
            this.Activated += new System.EventHandler(DefaultFeeGroup_Activated);
            this.Load += new System.EventHandler(DefaultFeeGroup_Load);
            MainPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(DetailGridView)).EndInit();
            HeadingPanel.ResumeLayout(false);
            HeadingPanel.PerformLayout();
            this.ResumeLayout(false);

        }
        private System.Windows.Forms.ComboBox ComboBox1;
        private System.Windows.Forms.Button Btnsearch;
        private System.Windows.Forms.Label StandardLabel;
        private System.Windows.Forms.DataGridView DetailGridView;
        private System.Windows.Forms.Panel HeadingPanel;
        private System.Windows.Forms.ComboBox CmbStandard;

        #endregion

        private System.Windows.Forms.Panel MainPanel;
   
    }
}
