namespace VidyalayaWin
{
    partial class frmVersionReleaseNotes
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

        private void InitializeComponent()
        {
            this.dgvReleaseNote = new System.Windows.Forms.DataGridView();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // dgvReleaseNote
            // 
            this.dgvReleaseNote.Location = new System.Drawing.Point(12, 12);
            this.dgvReleaseNote.Name = "dgvReleaseNote";
            this.dgvReleaseNote.Size = new System.Drawing.Size(560, 320);
            this.dgvReleaseNote.AllowUserToAddRows = false;
            this.dgvReleaseNote.AllowUserToDeleteRows = false;
            this.dgvReleaseNote.ReadOnly = true;
            this.dgvReleaseNote.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvReleaseNote.RowHeadersVisible = false;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(497, 340);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmVersionReleaseNotes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 375);
            this.Controls.Add(this.dgvReleaseNote);
            this.Controls.Add(this.btnClose);
            this.Name = "frmVersionReleaseNotes";
            this.Text = "Version Release Note";
            this.Load += new System.EventHandler(this.frmVersionReleaseNotes_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.DataGridView dgvReleaseNote;
        private System.Windows.Forms.Button btnClose;
    }
}
