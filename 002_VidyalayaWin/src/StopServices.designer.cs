using System;

namespace VidyalayaWin
{
    partial class StopServices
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
        /// 
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StopServices));
            this.picSupport = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picSupport)).BeginInit();
            this.SuspendLayout();
            // 
            // picSupport
            // 
            this.picSupport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picSupport.Image = ((System.Drawing.Image)(resources.GetObject("picSupport.Image")));
            this.picSupport.Location = new System.Drawing.Point(0, 0);
            this.picSupport.Name = "picSupport";
            this.picSupport.Size = new System.Drawing.Size(1009, 511);
            this.picSupport.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picSupport.TabIndex = 0;
            this.picSupport.TabStop = false;
            // 
            // StopServices
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1009, 511);
            this.Controls.Add(this.picSupport);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.HelpButton = true;
            this.MinimumSize = new System.Drawing.Size(615, 450);
            this.Name = "StopServices";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Vidyalaya";
            this.Activated += new System.EventHandler(this.MasterForm_Activated);
            this.Load += new System.EventHandler(this.MasterForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picSupport)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
