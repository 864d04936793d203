using System.Windows.Forms;
using CrystalDecisions.Shared;

namespace VidyalayaWin
{
    partial class CrystalReportForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CrystalReportForm));
            this.crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.btnCustomPrint = new System.Windows.Forms.Button();
            this.cmdPDF = new System.Windows.Forms.Button();
            this.cmdExcel = new System.Windows.Forms.Button();
            this.cmdCSV = new System.Windows.Forms.Button();
            this.cmdPrint = new System.Windows.Forms.Button();
            this.lblTotalRecords = new System.Windows.Forms.Label();
            this.txtFromNo = new System.Windows.Forms.TextBox();
            this.txtToNo = new System.Windows.Forms.TextBox();
            this.lblCustomPagePrintFrom = new System.Windows.Forms.Label();
            this.lblCustomPagePrintTo = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // crystalReportViewer1
            // 
            this.crystalReportViewer1.ActiveViewIndex = -1;
            this.crystalReportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crystalReportViewer1.Cursor = System.Windows.Forms.Cursors.Default;
            this.crystalReportViewer1.DisplayBackgroundEdge = false;
            this.crystalReportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.crystalReportViewer1.EnableDrillDown = false;
            this.crystalReportViewer1.Location = new System.Drawing.Point(0, 0);
            this.crystalReportViewer1.Name = "crystalReportViewer1";
            this.crystalReportViewer1.ShowGroupTreeButton = false;
            this.crystalReportViewer1.ShowParameterPanelButton = false;
            this.crystalReportViewer1.ShowPrintButton = false;
            this.crystalReportViewer1.Size = new System.Drawing.Size(937, 428);
            this.crystalReportViewer1.TabIndex = 0;
            this.crystalReportViewer1.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
            this.crystalReportViewer1.ToolPanelWidth = 100;
            this.crystalReportViewer1.ViewTimeSelectionFormula = "";
            // 
            // btnCustomPrint
            // 
            this.btnCustomPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnCustomPrint.Image")));
            this.btnCustomPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCustomPrint.Location = new System.Drawing.Point(413, 2);
            this.btnCustomPrint.Name = "btnCustomPrint";
            this.btnCustomPrint.Size = new System.Drawing.Size(95, 28);
            this.btnCustomPrint.TabIndex = 1;
            this.btnCustomPrint.Text = "Custom Print";
            this.btnCustomPrint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCustomPrint.UseVisualStyleBackColor = true;
            this.btnCustomPrint.Click += new System.EventHandler(this.btnCustomPrint_Click);
            // 
            // cmdPDF
            // 
            this.cmdPDF.Image = ((System.Drawing.Image)(resources.GetObject("cmdPDF.Image")));
            this.cmdPDF.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdPDF.Location = new System.Drawing.Point(649, 2);
            this.cmdPDF.Name = "cmdPDF";
            this.cmdPDF.Size = new System.Drawing.Size(60, 28);
            this.cmdPDF.TabIndex = 2;
            this.cmdPDF.Text = "PDF";
            this.cmdPDF.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cmdPDF.UseVisualStyleBackColor = true;
            this.cmdPDF.Click += new System.EventHandler(this.cmdPDF_Click);
            // 
            // cmdExcel
            // 
            this.cmdExcel.Image = ((System.Drawing.Image)(resources.GetObject("cmdExcel.Image")));
            this.cmdExcel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdExcel.Location = new System.Drawing.Point(581, 2);
            this.cmdExcel.Name = "cmdExcel";
            this.cmdExcel.Size = new System.Drawing.Size(60, 28);
            this.cmdExcel.TabIndex = 3;
            this.cmdExcel.Text = "Excel";
            this.cmdExcel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cmdExcel.UseVisualStyleBackColor = true;
            this.cmdExcel.Click += new System.EventHandler(this.cmdExcel_Click);
            // 
            // cmdCSV
            // 
            this.cmdCSV.Image = ((System.Drawing.Image)(resources.GetObject("cmdCSV.Image")));
            this.cmdCSV.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdCSV.Location = new System.Drawing.Point(716, 2);
            this.cmdCSV.Name = "cmdCSV";
            this.cmdCSV.Size = new System.Drawing.Size(60, 28);
            this.cmdCSV.TabIndex = 4;
            this.cmdCSV.Text = "CSV";
            this.cmdCSV.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cmdCSV.UseVisualStyleBackColor = true;
            this.cmdCSV.Click += new System.EventHandler(this.cmdCSV_Click);
            // 
            // cmdPrint
            // 
            this.cmdPrint.Image = ((System.Drawing.Image)(resources.GetObject("cmdPrint.Image")));
            this.cmdPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdPrint.Location = new System.Drawing.Point(514, 2);
            this.cmdPrint.Name = "cmdPrint";
            this.cmdPrint.Size = new System.Drawing.Size(60, 28);
            this.cmdPrint.TabIndex = 5;
            this.cmdPrint.Text = "Print";
            this.cmdPrint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cmdPrint.UseVisualStyleBackColor = true;
            this.cmdPrint.Click += new System.EventHandler(this.cmdPrint_Click);
            // 
            // lblTotalRecords
            // 
            this.lblTotalRecords.AutoSize = true;
            this.lblTotalRecords.BackColor = System.Drawing.Color.Transparent;
            this.lblTotalRecords.Location = new System.Drawing.Point(784, 10);
            this.lblTotalRecords.Name = "lblTotalRecords";
            this.lblTotalRecords.Size = new System.Drawing.Size(122, 13);
            this.lblTotalRecords.TabIndex = 6;
            this.lblTotalRecords.Text = "Total Records/Groups : ";
            // 
            // txtFromNo
            // 
            this.txtFromNo.Location = new System.Drawing.Point(413, 32);
            this.txtFromNo.Name = "txtFromNo";
            this.txtFromNo.Size = new System.Drawing.Size(32, 20);
            this.txtFromNo.TabIndex = 7;
            this.txtFromNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtToNo
            // 
            this.txtToNo.Location = new System.Drawing.Point(475, 32);
            this.txtToNo.Name = "txtToNo";
            this.txtToNo.Size = new System.Drawing.Size(32, 20);
            this.txtToNo.TabIndex = 8;
            this.txtToNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblCustomPagePrintFrom
            // 
            this.lblCustomPagePrintFrom.AutoSize = true;
            this.lblCustomPagePrintFrom.Location = new System.Drawing.Point(315, 36);
            this.lblCustomPagePrintFrom.Name = "lblCustomPagePrintFrom";
            this.lblCustomPagePrintFrom.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblCustomPagePrintFrom.Size = new System.Drawing.Size(92, 13);
            this.lblCustomPagePrintFrom.TabIndex = 9;
            this.lblCustomPagePrintFrom.Text = "Custom Print From";
            // 
            // lblCustomPagePrintTo
            // 
            this.lblCustomPagePrintTo.AutoSize = true;
            this.lblCustomPagePrintTo.Location = new System.Drawing.Point(450, 36);
            this.lblCustomPagePrintTo.Name = "lblCustomPagePrintTo";
            this.lblCustomPagePrintTo.Size = new System.Drawing.Size(20, 13);
            this.lblCustomPagePrintTo.TabIndex = 10;
            this.lblCustomPagePrintTo.Text = "To";
            // 
            // CrystalReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(937, 428);
            this.Controls.Add(this.lblCustomPagePrintTo);
            this.Controls.Add(this.lblCustomPagePrintFrom);
            this.Controls.Add(this.txtToNo);
            this.Controls.Add(this.txtFromNo);
            this.Controls.Add(this.lblTotalRecords);
            this.Controls.Add(this.cmdPrint);
            this.Controls.Add(this.cmdCSV);
            this.Controls.Add(this.cmdExcel);
            this.Controls.Add(this.cmdPDF);
            this.Controls.Add(this.btnCustomPrint);
            this.Controls.Add(this.crystalReportViewer1);
            this.Name = "CrystalReportForm";
            this.ShowIcon = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CrystalReportForm_FormClosing);
            this.Load += new System.EventHandler(this.CrystalReportForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
