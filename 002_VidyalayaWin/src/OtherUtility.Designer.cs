namespace VidyalayaWin
{
    partial class OtherUtility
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
            this.btnLeftRollNo = new System.Windows.Forms.Button();
            this.btnTrimName = new System.Windows.Forms.Button();
            this.lblMessage = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnLeftRollNo
            // 
            this.btnLeftRollNo.Location = new System.Drawing.Point(12, 12);
            this.btnLeftRollNo.Name = "btnLeftRollNo";
            this.btnLeftRollNo.Size = new System.Drawing.Size(260, 30);
            this.btnLeftRollNo.Text = "Set Roll No 0 For Left Students";
            this.btnLeftRollNo.Click += new System.EventHandler(this.btnLeftRollNo_Click);
            // 
            // btnTrimName
            // 
            this.btnTrimName.Location = new System.Drawing.Point(12, 50);
            this.btnTrimName.Name = "btnTrimName";
            this.btnTrimName.Size = new System.Drawing.Size(260, 30);
            this.btnTrimName.Text = "Remove Extra Spaces From Student Names";
            this.btnTrimName.Click += new System.EventHandler(this.btnTrimName_Click);
            // 
            // lblMessage
            // 
            this.lblMessage.Location = new System.Drawing.Point(12, 92);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(360, 13);
            this.lblMessage.Text = "";
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(297, 115);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // OtherUtility
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 150);
            this.Controls.Add(this.btnLeftRollNo);
            this.Controls.Add(this.btnTrimName);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.btnClose);
            this.Name = "OtherUtility";
            this.Text = "Other Utility";
            this.Load += new System.EventHandler(this.OtherUtility_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Button btnLeftRollNo;
        private System.Windows.Forms.Button btnTrimName;
        private System.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.Button btnClose;
    }
}
