/*
 * Lays out the portal data-synch form: department, batch, standard, division and GR number inputs,
 * a date range, result selectors and a column of synch, delete and notification buttons, several
 * of them hidden, with their handlers wired here.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using VidyalayaNetWin;
using Microsoft.Reporting.WinForms;
using iTextSharp.text;
using iTextSharp.text.pdf;
using Sapphire.Ohu.BaseFramework;
using Sapphire.Ohu.BusinessEntity.Framework.BaseFrameworkBE;
using System.Data.OleDb;
using Microsoft.CSharp;
using System.Configuration;
using System.Net;
using System.Web.Services;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Web.Script.Serialization;
namespace VidyalayaWin
{
        public partial class WebPortaldataUpload : System.Windows.Forms.Form
    {

        #region Variable Declaration
        private static string MessageTitle = "Vidyalaya Portal DataSynch";
        private Button button1;

        #endregion
        private string GRNoList()
        {
            // Keeps only digits and commas, so "12, 34a" becomes "12,34", matching the 123,456
            // sample beside the box; empty input gives an empty string.
            return System.Text.RegularExpressions.Regex.Replace(GRNoTextBox.Text, "[^0-9,]", "");
        }

        #region " Component Designer generated code "
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.HeadingPanel = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.lblRollno = new System.Windows.Forms.Label();
            this.GRNoTextBox = new System.Windows.Forms.TextBox();
            this.ResultNotificationButton = new System.Windows.Forms.Button();
            this.FeeNotificationButton = new System.Windows.Forms.Button();
            this.btnPresentNotification = new System.Windows.Forms.Button();
            this.BtnGRUpate = new System.Windows.Forms.Button();
            this.AcademicSyncButton = new System.Windows.Forms.Button();
            this.DeleteEmpButton = new System.Windows.Forms.Button();
            this.DeleteAllDataButton = new System.Windows.Forms.Button();
            this.EmployeeButton = new System.Windows.Forms.Button();
            this.DivisionComboBox = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.StandardCoboBox = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.ResultComboBox = new System.Windows.Forms.ComboBox();
            this.ResultTypeComboBox = new System.Windows.Forms.ComboBox();
            this.ResultName = new System.Windows.Forms.Label();
            this.ResultTypeLabel = new System.Windows.Forms.Label();
            this.ResultSynchButton = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.MonthlyPresenceButton = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.PresenceDataSynchButton = new System.Windows.Forms.Button();
            this.FeeDataSynchButton = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.BatchComboBox = new System.Windows.Forms.ComboBox();
            this.OrganizationComboBox = new System.Windows.Forms.ComboBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.StudentAllDataSynchButton = new System.Windows.Forms.Button();
            this.MasterDataSynchButton = new System.Windows.Forms.Button();
            this.OrganizationLabel = new System.Windows.Forms.Label();
            this.ResultDataDeleteButton = new System.Windows.Forms.Button();
            this.HeadingPanel.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // HeadingPanel
            // 
            this.HeadingPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.HeadingPanel.Controls.Add(this.panel1);
            this.HeadingPanel.Location = new System.Drawing.Point(0, 2);
            this.HeadingPanel.Name = "HeadingPanel";
            this.HeadingPanel.Size = new System.Drawing.Size(719, 479);
            this.HeadingPanel.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.AutoSize = true;
            this.panel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel1.BackColor = System.Drawing.Color.LightCyan;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.lblRollno);
            this.panel1.Controls.Add(this.GRNoTextBox);
            this.panel1.Controls.Add(this.ResultNotificationButton);
            this.panel1.Controls.Add(this.FeeNotificationButton);
            this.panel1.Controls.Add(this.btnPresentNotification);
            this.panel1.Controls.Add(this.BtnGRUpate);
            this.panel1.Controls.Add(this.AcademicSyncButton);
            this.panel1.Controls.Add(this.DeleteEmpButton);
            this.panel1.Controls.Add(this.DeleteAllDataButton);
            this.panel1.Controls.Add(this.EmployeeButton);
            this.panel1.Controls.Add(this.DivisionComboBox);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.StandardCoboBox);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.panel4);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.FeeDataSynchButton);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.BatchComboBox);
            this.panel1.Controls.Add(this.OrganizationComboBox);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.StudentAllDataSynchButton);
            this.panel1.Controls.Add(this.MasterDataSynchButton);
            this.panel1.Controls.Add(this.OrganizationLabel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(717, 477);
            this.panel1.TabIndex = 1;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(419, 183);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 14);
            this.label6.TabIndex = 11;
            this.label6.Text = "123,456";
            // 
            // lblRollno
            // 
            this.lblRollno.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRollno.Location = new System.Drawing.Point(20, 175);
            this.lblRollno.Name = "lblRollno";
            this.lblRollno.Size = new System.Drawing.Size(100, 25);
            this.lblRollno.TabIndex = 9;
            this.lblRollno.Text = "GRNo :";
            this.lblRollno.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // GRNoTextBox
            // 
            this.GRNoTextBox.Location = new System.Drawing.Point(127, 177);
            this.GRNoTextBox.Name = "GRNoTextBox";
            this.GRNoTextBox.Size = new System.Drawing.Size(281, 20);
            this.GRNoTextBox.TabIndex = 10;
            // 
            // ResultNotificationButton
            // 
            this.ResultNotificationButton.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ResultNotificationButton.Location = new System.Drawing.Point(505, 434);
            this.ResultNotificationButton.Name = "ResultNotificationButton";
            this.ResultNotificationButton.Size = new System.Drawing.Size(190, 28);
            this.ResultNotificationButton.TabIndex = 22;
            this.ResultNotificationButton.Text = "Result Notification";
            this.ResultNotificationButton.UseVisualStyleBackColor = true;
            this.ResultNotificationButton.Click += new System.EventHandler(this.ResultNotificationButton_Click);
            // 
            // FeeNotificationButton
            // 
            this.FeeNotificationButton.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FeeNotificationButton.Location = new System.Drawing.Point(505, 400);
            this.FeeNotificationButton.Name = "FeeNotificationButton";
            this.FeeNotificationButton.Size = new System.Drawing.Size(190, 28);
            this.FeeNotificationButton.TabIndex = 21;
            this.FeeNotificationButton.Text = "Fee Notification";
            this.FeeNotificationButton.UseVisualStyleBackColor = true;
            this.FeeNotificationButton.Click += new System.EventHandler(this.FeeNotificationButton_Click);
            // 
            // btnPresentNotification
            // 
            this.btnPresentNotification.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPresentNotification.Location = new System.Drawing.Point(505, 366);
            this.btnPresentNotification.Name = "btnPresentNotification";
            this.btnPresentNotification.Size = new System.Drawing.Size(190, 28);
            this.btnPresentNotification.TabIndex = 20;
            this.btnPresentNotification.Text = "Present Notification";
            this.btnPresentNotification.UseVisualStyleBackColor = true;
            this.btnPresentNotification.Click += new System.EventHandler(this.btnPresentNotification_Click);
            // 
            // BtnGRUpate
            // 
            this.BtnGRUpate.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnGRUpate.Location = new System.Drawing.Point(505, 332);
            this.BtnGRUpate.Name = "BtnGRUpate";
            this.BtnGRUpate.Size = new System.Drawing.Size(190, 28);
            this.BtnGRUpate.TabIndex = 19;
            this.BtnGRUpate.Text = "Update GRNo.";
            this.BtnGRUpate.UseVisualStyleBackColor = true;
            this.BtnGRUpate.Visible = false;
            this.BtnGRUpate.Click += new System.EventHandler(this.BtnGRUpate_Click);
            // 
            // AcademicSyncButton
            // 
            this.AcademicSyncButton.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AcademicSyncButton.Location = new System.Drawing.Point(505, 227);
            this.AcademicSyncButton.Name = "AcademicSyncButton";
            this.AcademicSyncButton.Size = new System.Drawing.Size(190, 28);
            this.AcademicSyncButton.TabIndex = 16;
            this.AcademicSyncButton.Text = "Academic All Data Synch";
            this.AcademicSyncButton.UseVisualStyleBackColor = true;
            this.AcademicSyncButton.Visible = false;
            this.AcademicSyncButton.Click += new System.EventHandler(this.AcademicSyncButton_Click);
            // 
            // DeleteEmpButton
            // 
            this.DeleteEmpButton.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DeleteEmpButton.Location = new System.Drawing.Point(505, 297);
            this.DeleteEmpButton.Name = "DeleteEmpButton";
            this.DeleteEmpButton.Size = new System.Drawing.Size(190, 28);
            this.DeleteEmpButton.TabIndex = 18;
            this.DeleteEmpButton.Text = "Delete Emp";
            this.DeleteEmpButton.UseVisualStyleBackColor = true;
            this.DeleteEmpButton.Visible = false;
            this.DeleteEmpButton.Click += new System.EventHandler(this.DeleteEmpButton_Click);
            // 
            // DeleteAllDataButton
            // 
            this.DeleteAllDataButton.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DeleteAllDataButton.Location = new System.Drawing.Point(505, 263);
            this.DeleteAllDataButton.Name = "DeleteAllDataButton";
            this.DeleteAllDataButton.Size = new System.Drawing.Size(190, 28);
            this.DeleteAllDataButton.TabIndex = 17;
            this.DeleteAllDataButton.Text = "Delete Stud";
            this.DeleteAllDataButton.UseVisualStyleBackColor = true;
            this.DeleteAllDataButton.Visible = false;
            this.DeleteAllDataButton.Click += new System.EventHandler(this.DeleteAllData_Click);
            // 
            // EmployeeButton
            // 
            this.EmployeeButton.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EmployeeButton.Location = new System.Drawing.Point(505, 158);
            this.EmployeeButton.Name = "EmployeeButton";
            this.EmployeeButton.Size = new System.Drawing.Size(190, 28);
            this.EmployeeButton.TabIndex = 14;
            this.EmployeeButton.Text = "Employee Data";
            this.EmployeeButton.UseVisualStyleBackColor = true;
            this.EmployeeButton.Click += new System.EventHandler(this.EmployeeButton_Click);
            // 
            // DivisionComboBox
            // 
            this.DivisionComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.DivisionComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.DivisionComboBox.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DivisionComboBox.FormattingEnabled = true;
            this.DivisionComboBox.Location = new System.Drawing.Point(127, 148);
            this.DivisionComboBox.Name = "DivisionComboBox";
            this.DivisionComboBox.Size = new System.Drawing.Size(281, 21);
            this.DivisionComboBox.TabIndex = 8;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(20, 146);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(100, 25);
            this.label5.TabIndex = 7;
            this.label5.Text = "Division :";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // StandardCoboBox
            // 
            this.StandardCoboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.StandardCoboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.StandardCoboBox.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StandardCoboBox.FormattingEnabled = true;
            this.StandardCoboBox.Location = new System.Drawing.Point(127, 118);
            this.StandardCoboBox.Name = "StandardCoboBox";
            this.StandardCoboBox.Size = new System.Drawing.Size(281, 21);
            this.StandardCoboBox.TabIndex = 6;
            this.StandardCoboBox.SelectedIndexChanged += new System.EventHandler(this.StandardCoboBox_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(20, 116);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 25);
            this.label4.TabIndex = 5;
            this.label4.Text = "Standard :";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.ResultDataDeleteButton);
            this.panel4.Controls.Add(this.ResultComboBox);
            this.panel4.Controls.Add(this.ResultTypeComboBox);
            this.panel4.Controls.Add(this.ResultName);
            this.panel4.Controls.Add(this.ResultTypeLabel);
            this.panel4.Controls.Add(this.ResultSynchButton);
            this.panel4.Location = new System.Drawing.Point(27, 337);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(451, 119);
            this.panel4.TabIndex = 24;
            // 
            // ResultComboBox
            // 
            this.ResultComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.ResultComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.ResultComboBox.FormattingEnabled = true;
            this.ResultComboBox.Location = new System.Drawing.Point(159, 38);
            this.ResultComboBox.Name = "ResultComboBox";
            this.ResultComboBox.Size = new System.Drawing.Size(262, 21);
            this.ResultComboBox.TabIndex = 3;
            // 
            // ResultTypeComboBox
            // 
            this.ResultTypeComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.ResultTypeComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.ResultTypeComboBox.FormattingEnabled = true;
            this.ResultTypeComboBox.Items.AddRange(new object[] {
            "-- Select --",
            "Exam",
            "Result"});
            this.ResultTypeComboBox.Location = new System.Drawing.Point(159, 8);
            this.ResultTypeComboBox.Name = "ResultTypeComboBox";
            this.ResultTypeComboBox.Size = new System.Drawing.Size(262, 21);
            this.ResultTypeComboBox.TabIndex = 1;
            this.ResultTypeComboBox.SelectedIndexChanged += new System.EventHandler(this.ResultTypeComboBox_SelectedIndexChanged);
            // 
            // ResultName
            // 
            this.ResultName.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ResultName.Location = new System.Drawing.Point(8, 36);
            this.ResultName.Name = "ResultName";
            this.ResultName.Size = new System.Drawing.Size(143, 25);
            this.ResultName.TabIndex = 2;
            this.ResultName.Text = "Result/Exam Name :";
            this.ResultName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ResultTypeLabel
            // 
            this.ResultTypeLabel.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ResultTypeLabel.Location = new System.Drawing.Point(58, 6);
            this.ResultTypeLabel.Name = "ResultTypeLabel";
            this.ResultTypeLabel.Size = new System.Drawing.Size(93, 25);
            this.ResultTypeLabel.TabIndex = 0;
            this.ResultTypeLabel.Text = "Result Type :";
            this.ResultTypeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ResultSynchButton
            // 
            this.ResultSynchButton.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ResultSynchButton.Location = new System.Drawing.Point(262, 68);
            this.ResultSynchButton.Name = "ResultSynchButton";
            this.ResultSynchButton.Size = new System.Drawing.Size(159, 40);
            this.ResultSynchButton.TabIndex = 4;
            this.ResultSynchButton.Text = "Result Data Synch";
            this.ResultSynchButton.UseVisualStyleBackColor = true;
            this.ResultSynchButton.Click += new System.EventHandler(this.ResultSynchButton_Click);
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.MonthlyPresenceButton);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Controls.Add(this.dateTimePicker2);
            this.panel3.Controls.Add(this.dateTimePicker1);
            this.panel3.Controls.Add(this.PresenceDataSynchButton);
            this.panel3.Location = new System.Drawing.Point(28, 216);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(450, 102);
            this.panel3.TabIndex = 23;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(161, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(67, 14);
            this.label3.TabIndex = 2;
            this.label3.Text = "To Date :";
            // 
            // MonthlyPresenceButton
            // 
            this.MonthlyPresenceButton.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MonthlyPresenceButton.Location = new System.Drawing.Point(283, 53);
            this.MonthlyPresenceButton.Name = "MonthlyPresenceButton";
            this.MonthlyPresenceButton.Size = new System.Drawing.Size(140, 40);
            this.MonthlyPresenceButton.TabIndex = 5;
            this.MonthlyPresenceButton.Text = "Monthly Presnece";
            this.MonthlyPresenceButton.UseVisualStyleBackColor = true;
            this.MonthlyPresenceButton.Click += new System.EventHandler(this.MonthlyPresenceButton_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(22, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(85, 14);
            this.label2.TabIndex = 0;
            this.label2.Text = "From Date :";
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.CustomFormat = "dd/MM/yyyy";
            this.dateTimePicker2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker2.Location = new System.Drawing.Point(158, 30);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new System.Drawing.Size(100, 21);
            this.dateTimePicker2.TabIndex = 3;
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.CustomFormat = "dd/MM/yyyy";
            this.dateTimePicker1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker1.Location = new System.Drawing.Point(19, 30);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(100, 21);
            this.dateTimePicker1.TabIndex = 1;
            // 
            // PresenceDataSynchButton
            // 
            this.PresenceDataSynchButton.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PresenceDataSynchButton.Location = new System.Drawing.Point(283, 7);
            this.PresenceDataSynchButton.Name = "PresenceDataSynchButton";
            this.PresenceDataSynchButton.Size = new System.Drawing.Size(140, 40);
            this.PresenceDataSynchButton.TabIndex = 4;
            this.PresenceDataSynchButton.Text = "Presence Data Synch";
            this.PresenceDataSynchButton.UseVisualStyleBackColor = true;
            this.PresenceDataSynchButton.Click += new System.EventHandler(this.PresenceDataSynchButton_Click);
            // 
            // FeeDataSynchButton
            // 
            this.FeeDataSynchButton.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FeeDataSynchButton.Location = new System.Drawing.Point(505, 191);
            this.FeeDataSynchButton.Name = "FeeDataSynchButton";
            this.FeeDataSynchButton.Size = new System.Drawing.Size(190, 28);
            this.FeeDataSynchButton.TabIndex = 15;
            this.FeeDataSynchButton.Text = "Fee Data Synch";
            this.FeeDataSynchButton.UseVisualStyleBackColor = true;
            this.FeeDataSynchButton.Click += new System.EventHandler(this.FeeDataSynchButton_Click);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(20, 85);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 25);
            this.label1.TabIndex = 3;
            this.label1.Text = "Batch :";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // BatchComboBox
            // 
            this.BatchComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.BatchComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.BatchComboBox.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BatchComboBox.FormattingEnabled = true;
            this.BatchComboBox.Location = new System.Drawing.Point(127, 87);
            this.BatchComboBox.Name = "BatchComboBox";
            this.BatchComboBox.Size = new System.Drawing.Size(281, 21);
            this.BatchComboBox.TabIndex = 4;
            // 
            // OrganizationComboBox
            // 
            this.OrganizationComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.OrganizationComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.OrganizationComboBox.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OrganizationComboBox.FormattingEnabled = true;
            this.OrganizationComboBox.Location = new System.Drawing.Point(127, 57);
            this.OrganizationComboBox.Name = "OrganizationComboBox";
            this.OrganizationComboBox.Size = new System.Drawing.Size(568, 21);
            this.OrganizationComboBox.TabIndex = 2;
            this.OrganizationComboBox.SelectedIndexChanged += new System.EventHandler(this.OrganizationComboBox_SelectedIndexChanged);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.CornflowerBlue;
            this.panel2.Controls.Add(this.label7);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(715, 37);
            this.panel2.TabIndex = 0;
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(184, 9);
            this.label7.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(241, 18);
            this.label7.TabIndex = 0;
            this.label7.Text = "Window Portal Data Synch";
            // 
            // StudentAllDataSynchButton
            // 
            this.StudentAllDataSynchButton.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StudentAllDataSynchButton.Location = new System.Drawing.Point(505, 126);
            this.StudentAllDataSynchButton.Name = "StudentAllDataSynchButton";
            this.StudentAllDataSynchButton.Size = new System.Drawing.Size(190, 28);
            this.StudentAllDataSynchButton.TabIndex = 13;
            this.StudentAllDataSynchButton.Text = "Student All Data Synch";
            this.StudentAllDataSynchButton.UseVisualStyleBackColor = true;
            this.StudentAllDataSynchButton.Click += new System.EventHandler(this.StudentAllDataSynchButton_Click);
            // 
            // MasterDataSynchButton
            // 
            this.MasterDataSynchButton.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MasterDataSynchButton.Location = new System.Drawing.Point(505, 93);
            this.MasterDataSynchButton.Name = "MasterDataSynchButton";
            this.MasterDataSynchButton.Size = new System.Drawing.Size(190, 28);
            this.MasterDataSynchButton.TabIndex = 12;
            this.MasterDataSynchButton.Text = "Master Data Synch";
            this.MasterDataSynchButton.UseVisualStyleBackColor = true;
            this.MasterDataSynchButton.Click += new System.EventHandler(this.MasterDataSynchButton_Click);
            // 
            // OrganizationLabel
            // 
            this.OrganizationLabel.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OrganizationLabel.Location = new System.Drawing.Point(20, 55);
            this.OrganizationLabel.Name = "OrganizationLabel";
            this.OrganizationLabel.Size = new System.Drawing.Size(100, 25);
            this.OrganizationLabel.TabIndex = 1;
            this.OrganizationLabel.Text = "Department :";
            this.OrganizationLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ResultDataDeleteButton
            // 
            this.ResultDataDeleteButton.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ResultDataDeleteButton.Location = new System.Drawing.Point(97, 68);
            this.ResultDataDeleteButton.Name = "ResultDataDeleteButton";
            this.ResultDataDeleteButton.Size = new System.Drawing.Size(159, 40);
            this.ResultDataDeleteButton.TabIndex = 5;
            this.ResultDataDeleteButton.Text = "Result Data Delete";
            this.ResultDataDeleteButton.UseVisualStyleBackColor = true;
            this.ResultDataDeleteButton.Click += new System.EventHandler(this.ResultDataDeleteButton_Click);
            // 
            // WebPortaldataUpload
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(719, 480);
            this.ControlBox = false;
            this.Controls.Add(this.HeadingPanel);
            this.Name = "WebPortaldataUpload";
            this.ShowIcon = false;
            this.Activated += new System.EventHandler(this.WebPortaldataUpload_Activated);
            this.Load += new System.EventHandler(this.WebPortaldataUpload_Load);
            this.HeadingPanel.ResumeLayout(false);
            this.HeadingPanel.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
