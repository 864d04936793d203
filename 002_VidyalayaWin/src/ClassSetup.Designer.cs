namespace VidyalayaWin
{
    partial class ClassSetup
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
            this.button1 = new System.Windows.Forms.Button();
            this.ApplyButton = new System.Windows.Forms.Button();
            this.txtApply = new System.Windows.Forms.TextBox();
            this.lblNoofClass = new System.Windows.Forms.Label();
            this.TXTNOOFCLASS = new System.Windows.Forms.TextBox();
            this.DetailPanel = new System.Windows.Forms.Panel();
            this.DetailGridView = new System.Windows.Forms.DataGridView();
            this.HeadingPanel.SuspendLayout();
            this.DetailPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // HeadingPanel
            // 
            this.HeadingPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.HeadingPanel.Controls.Add(this.button1);
            this.HeadingPanel.Controls.Add(this.ApplyButton);
            this.HeadingPanel.Controls.Add(this.txtApply);
            this.HeadingPanel.Controls.Add(this.TXTNOOFCLASS);
            this.HeadingPanel.Controls.Add(this.lblNoofClass);
            this.HeadingPanel.Location = new System.Drawing.Point(10, 8);
            this.HeadingPanel.Name = "HeadingPanel";
            this.HeadingPanel.Size = new System.Drawing.Size(599, 58);
            this.HeadingPanel.TabIndex = 0;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(466, 7);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(110, 30);
            this.button1.TabIndex = 4;
            this.button1.Text = "Apply All";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // ApplyButton
            // 
            this.ApplyButton.Location = new System.Drawing.Point(222, 7);
            this.ApplyButton.Name = "ApplyButton";
            this.ApplyButton.Size = new System.Drawing.Size(92, 30);
            this.ApplyButton.TabIndex = 2;
            this.ApplyButton.Text = "Apply";
            this.ApplyButton.UseVisualStyleBackColor = true;
            this.ApplyButton.Click += new System.EventHandler(this.ApplyButton_Click);
            // 
            // txtApply
            // 
            this.txtApply.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtApply.Location = new System.Drawing.Point(356, 11);
            this.txtApply.MaxLength = 2;
            this.txtApply.Name = "txtApply";
            this.txtApply.Size = new System.Drawing.Size(91, 20);
            this.txtApply.TabIndex = 3;
            this.txtApply.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtApply_KeyPress);
            // 
            // lblNoofClass
            // 
            this.lblNoofClass.Location = new System.Drawing.Point(-2, 13);
            this.lblNoofClass.Name = "lblNoofClass";
            this.lblNoofClass.Size = new System.Drawing.Size(108, 18);
            this.lblNoofClass.TabIndex = 0;
            this.lblNoofClass.Tag = "";
            this.lblNoofClass.Text = "No Of Class :";
            this.lblNoofClass.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // TXTNOOFCLASS
            // 
            this.TXTNOOFCLASS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TXTNOOFCLASS.Location = new System.Drawing.Point(111, 11);
            this.TXTNOOFCLASS.MaxLength = 2;
            this.TXTNOOFCLASS.Name = "TXTNOOFCLASS";
            this.TXTNOOFCLASS.Size = new System.Drawing.Size(91, 20);
            this.TXTNOOFCLASS.TabIndex = 1;
            this.TXTNOOFCLASS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TXTNOOFCLASS_KeyPress);
            // 
            // DetailPanel
            // 
            this.DetailPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.DetailPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DetailPanel.Controls.Add(this.DetailGridView);
            this.DetailPanel.Location = new System.Drawing.Point(9, 74);
            this.DetailPanel.Name = "DetailPanel";
            this.DetailPanel.Size = new System.Drawing.Size(600, 341);
            this.DetailPanel.TabIndex = 1;
            // 
            // DetailGridView
            // 
            this.DetailGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.DetailGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.DetailGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DetailGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DetailGridView.Location = new System.Drawing.Point(0, 0);
            this.DetailGridView.Name = "DetailGridView";
            this.DetailGridView.Size = new System.Drawing.Size(598, 339);
            this.DetailGridView.TabIndex = 0;
            this.DetailGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DetailGridView_DataError);
            this.DetailGridView.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.DetailGridView_EditingControlShowing);
            this.DetailGridView.Scroll += new System.Windows.Forms.ScrollEventHandler(this.DetailGridView_Scroll);
            // 
            // ClassSetup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(620, 427);
            this.ControlBox = false;
            this.Controls.Add(this.DetailPanel);
            this.Controls.Add(this.HeadingPanel);
            this.Name = "ClassSetup";
            this.ShowIcon = false;
            this.Activated += new System.EventHandler(this.ClassSetup_Activated);
            this.Load += new System.EventHandler(this.ClassSetup_Load);
            this.HeadingPanel.ResumeLayout(false);
            this.HeadingPanel.PerformLayout();
            this.DetailPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel HeadingPanel;
        private System.Windows.Forms.Panel DetailPanel;
        private System.Windows.Forms.DataGridView DetailGridView;
        private System.Windows.Forms.TextBox txtApply;
        private System.Windows.Forms.Label lblNoofClass;
        private System.Windows.Forms.TextBox TXTNOOFCLASS;
        private System.Windows.Forms.Button ApplyButton;
        private System.Windows.Forms.Button button1;
    }
}
