/*
 * Builds the form's controls: a panel of filters and action buttons above a grid panel that also
 * holds a hidden date box, combo box and webcam panel.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Brimeria.VidyalayaWinFramework;
using System.Transactions;
using Sapphire.Ohu.BusinessEntity.Framework.BaseFrameworkBE;
using System.Windows.Forms.PropertyGridInternal;
using Sapphire.Ohu.BaseFramework;
using AForge;
using AForge.Video;
using AForge.Video.DirectShow;
using Newtonsoft.Json.Linq;
using System.Net.Mail;
using System.Net.Mime;
using Newtonsoft.Json;

namespace VidyalayaWin
{
    public partial class UpdateStudentData : Form, EventMng_Validate, EventMng_PrintReport, EventMng_ExitForm, EventMng_AfterSave, EventAddNew
    {
        /// <summary>
        /// Layout stays suspended while the properties are set and resumes once at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.DetailPanel = new System.Windows.Forms.Panel();
            this.PNLWebcam = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.txtcamrollno = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtcamstandard = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtcamname = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtcamgrno = new System.Windows.Forms.TextBox();
            this.ImgPic = new System.Windows.Forms.PictureBox();
            this.CaptureButton = new System.Windows.Forms.Button();
            this.imgCapture = new System.Windows.Forms.PictureBox();
            this.StopButton = new System.Windows.Forms.Button();
            this.StartButton = new System.Windows.Forms.Button();
            this.dateTextBox1 = new System.Windows.Forms.MaskedTextBox();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.DetailGridView = new System.Windows.Forms.DataGridView();
            this.HeadingPanel = new System.Windows.Forms.Panel();
            this.BtnUpdatePhoto = new System.Windows.Forms.Button();
            this.lblpath = new System.Windows.Forms.Label();
            this.BtnImport = new System.Windows.Forms.Button();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.btnExportExcel = new System.Windows.Forms.Button();
            this.btnwebcam = new System.Windows.Forms.Button();
            this.CmbField = new System.Windows.Forms.ComboBox();
            this.chkPresence = new System.Windows.Forms.CheckBox();
            this.BtnApply = new System.Windows.Forms.Button();
            this.txtapplyall = new System.Windows.Forms.TextBox();
            this.lblfield = new System.Windows.Forms.Label();
            this.CmbStatus = new System.Windows.Forms.ComboBox();
            this.CmbOrderby = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtGrNoTo = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.BtnSearch = new System.Windows.Forms.Button();
            this.lblstatus = new System.Windows.Forms.Label();
            this.lblorderby = new System.Windows.Forms.Label();
            this.lblgrno = new System.Windows.Forms.Label();
            this.txtGrNoFrom = new System.Windows.Forms.TextBox();
            this.lbldivision = new System.Windows.Forms.Label();
            this.lblstandard = new System.Windows.Forms.Label();
            this.CmbDivision = new System.Windows.Forms.ComboBox();
            this.CmbStandard = new System.Windows.Forms.ComboBox();
            this.DetailPanel.SuspendLayout();
            this.PNLWebcam.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImgPic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCapture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).BeginInit();
            this.HeadingPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // DetailPanel
            // 
            this.DetailPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.DetailPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DetailPanel.Controls.Add(this.PNLWebcam);
            this.DetailPanel.Controls.Add(this.dateTextBox1);
            this.DetailPanel.Controls.Add(this.comboBox1);
            this.DetailPanel.Controls.Add(this.DetailGridView);
            this.DetailPanel.Location = new System.Drawing.Point(23, 136);
            this.DetailPanel.Name = "DetailPanel";
            this.DetailPanel.Size = new System.Drawing.Size(1009, 345);
            this.DetailPanel.TabIndex = 1;
            // 
            // PNLWebcam
            // 
            this.PNLWebcam.Controls.Add(this.label6);
            this.PNLWebcam.Controls.Add(this.txtcamrollno);
            this.PNLWebcam.Controls.Add(this.label5);
            this.PNLWebcam.Controls.Add(this.txtcamstandard);
            this.PNLWebcam.Controls.Add(this.label4);
            this.PNLWebcam.Controls.Add(this.txtcamname);
            this.PNLWebcam.Controls.Add(this.label1);
            this.PNLWebcam.Controls.Add(this.txtcamgrno);
            this.PNLWebcam.Controls.Add(this.ImgPic);
            this.PNLWebcam.Controls.Add(this.CaptureButton);
            this.PNLWebcam.Controls.Add(this.imgCapture);
            this.PNLWebcam.Controls.Add(this.StopButton);
            this.PNLWebcam.Controls.Add(this.StartButton);
            this.PNLWebcam.Location = new System.Drawing.Point(260, 16);
            this.PNLWebcam.Name = "PNLWebcam";
            this.PNLWebcam.Size = new System.Drawing.Size(459, 314);
            this.PNLWebcam.TabIndex = 1;
            this.PNLWebcam.Visible = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(253, 280);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(51, 13);
            this.label6.TabIndex = 9;
            this.label6.Tag = "3";
            this.label6.Text = "Roll No. :";
            // 
            // txtcamrollno
            // 
            this.txtcamrollno.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtcamrollno.Enabled = false;
            this.txtcamrollno.Location = new System.Drawing.Point(333, 277);
            this.txtcamrollno.Name = "txtcamrollno";
            this.txtcamrollno.Size = new System.Drawing.Size(111, 20);
            this.txtcamrollno.TabIndex = 10;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(9, 279);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(89, 18);
            this.label5.TabIndex = 7;
            this.label5.Tag = "3";
            this.label5.Text = "Standard :";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtcamstandard
            // 
            this.txtcamstandard.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtcamstandard.Enabled = false;
            this.txtcamstandard.Location = new System.Drawing.Point(104, 277);
            this.txtcamstandard.Name = "txtcamstandard";
            this.txtcamstandard.Size = new System.Drawing.Size(111, 20);
            this.txtcamstandard.TabIndex = 8;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(9, 253);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(89, 18);
            this.label4.TabIndex = 5;
            this.label4.Tag = "3";
            this.label4.Text = "Name :";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtcamname
            // 
            this.txtcamname.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtcamname.Enabled = false;
            this.txtcamname.Location = new System.Drawing.Point(104, 251);
            this.txtcamname.Name = "txtcamname";
            this.txtcamname.Size = new System.Drawing.Size(340, 20);
            this.txtcamname.TabIndex = 6;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(9, 227);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(89, 18);
            this.label1.TabIndex = 3;
            this.label1.Tag = "3";
            this.label1.Text = "GR No. :";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtcamgrno
            // 
            this.txtcamgrno.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtcamgrno.Location = new System.Drawing.Point(104, 225);
            this.txtcamgrno.Name = "txtcamgrno";
            this.txtcamgrno.Size = new System.Drawing.Size(111, 20);
            this.txtcamgrno.TabIndex = 4;
            this.txtcamgrno.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtcamgrno_KeyDown);
            this.txtcamgrno.Leave += new System.EventHandler(this.txtcamgrno_Leave);
            // 
            // ImgPic
            // 
            this.ImgPic.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ImgPic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ImgPic.Location = new System.Drawing.Point(353, 71);
            this.ImgPic.Name = "ImgPic";
            this.ImgPic.Size = new System.Drawing.Size(91, 94);
            this.ImgPic.TabIndex = 17;
            this.ImgPic.TabStop = false;
            // 
            // CaptureButton
            // 
            this.CaptureButton.Location = new System.Drawing.Point(353, 172);
            this.CaptureButton.Name = "CaptureButton";
            this.CaptureButton.Size = new System.Drawing.Size(91, 23);
            this.CaptureButton.TabIndex = 0;
            this.CaptureButton.Text = "Save";
            this.CaptureButton.UseVisualStyleBackColor = true;
            this.CaptureButton.Click += new System.EventHandler(this.CaptureButton_Click);
            // 
            // imgCapture
            // 
            this.imgCapture.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.imgCapture.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.imgCapture.Location = new System.Drawing.Point(12, 13);
            this.imgCapture.Name = "imgCapture";
            this.imgCapture.Size = new System.Drawing.Size(326, 201);
            this.imgCapture.TabIndex = 15;
            this.imgCapture.TabStop = false;
            // 
            // StopButton
            // 
            this.StopButton.Location = new System.Drawing.Point(353, 42);
            this.StopButton.Name = "StopButton";
            this.StopButton.Size = new System.Drawing.Size(91, 23);
            this.StopButton.TabIndex = 1;
            this.StopButton.Text = "Close Cam";
            this.StopButton.UseVisualStyleBackColor = true;
            this.StopButton.Click += new System.EventHandler(this.StopButton_Click);
            // 
            // StartButton
            // 
            this.StartButton.Location = new System.Drawing.Point(353, 13);
            this.StartButton.Name = "StartButton";
            this.StartButton.Size = new System.Drawing.Size(91, 23);
            this.StartButton.TabIndex = 0;
            this.StartButton.Text = "Start Cam";
            this.StartButton.UseVisualStyleBackColor = true;
            this.StartButton.Click += new System.EventHandler(this.StartButton_Click);
            // 
            // dateTextBox1
            // 
            this.dateTextBox1.Location = new System.Drawing.Point(762, 16);
            this.dateTextBox1.Mask = "00/00/0000";
            this.dateTextBox1.Name = "dateTextBox1";
            this.dateTextBox1.Size = new System.Drawing.Size(113, 20);
            this.dateTextBox1.TabIndex = 2;
            this.dateTextBox1.Tag = "3";
            this.dateTextBox1.ValidatingType = typeof(System.DateTime);
            this.dateTextBox1.Visible = false;
            this.dateTextBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dateTextBox1_KeyDown);
            this.dateTextBox1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dateTextBox1_KeyUp_1);
            this.dateTextBox1.Leave += new System.EventHandler(this.dateTextBox1_Leave_2);
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(881, 16);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(109, 21);
            this.comboBox1.TabIndex = 3;
            this.comboBox1.Visible = false;
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            this.comboBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox1_KeyDown);
            this.comboBox1.Leave += new System.EventHandler(this.comboBox1_Leave);
            // 
            // DetailGridView
            // 
            this.DetailGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DetailGridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.DetailGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.DetailGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DetailGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DetailGridView.Location = new System.Drawing.Point(0, 0);
            this.DetailGridView.Name = "DetailGridView";
            this.DetailGridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToDisplayedHeaders;
            this.DetailGridView.Size = new System.Drawing.Size(1007, 343);
            this.DetailGridView.TabIndex = 0;
            this.DetailGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DetailGridView_CellClick);
            this.DetailGridView.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DetailGridView_CellEnter);
            this.DetailGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DetailGridView_DataError);
            this.DetailGridView.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.DetailGridView_EditingControlShowing);
            this.DetailGridView.Scroll += new System.Windows.Forms.ScrollEventHandler(this.DetailGridView_Scroll_1);
            // 
            // HeadingPanel
            // 
            this.HeadingPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.HeadingPanel.Controls.Add(this.BtnUpdatePhoto);
            this.HeadingPanel.Controls.Add(this.lblpath);
            this.HeadingPanel.Controls.Add(this.BtnImport);
            this.HeadingPanel.Controls.Add(this.btnBrowse);
            this.HeadingPanel.Controls.Add(this.btnExportExcel);
            this.HeadingPanel.Controls.Add(this.btnwebcam);
            this.HeadingPanel.Controls.Add(this.CmbField);
            this.HeadingPanel.Controls.Add(this.chkPresence);
            this.HeadingPanel.Controls.Add(this.BtnApply);
            this.HeadingPanel.Controls.Add(this.txtapplyall);
            this.HeadingPanel.Controls.Add(this.lblfield);
            this.HeadingPanel.Controls.Add(this.CmbStatus);
            this.HeadingPanel.Controls.Add(this.CmbOrderby);
            this.HeadingPanel.Controls.Add(this.label3);
            this.HeadingPanel.Controls.Add(this.txtGrNoTo);
            this.HeadingPanel.Controls.Add(this.label2);
            this.HeadingPanel.Controls.Add(this.BtnSearch);
            this.HeadingPanel.Controls.Add(this.lblstatus);
            this.HeadingPanel.Controls.Add(this.lblorderby);
            this.HeadingPanel.Controls.Add(this.lblgrno);
            this.HeadingPanel.Controls.Add(this.txtGrNoFrom);
            this.HeadingPanel.Controls.Add(this.lbldivision);
            this.HeadingPanel.Controls.Add(this.lblstandard);
            this.HeadingPanel.Controls.Add(this.CmbDivision);
            this.HeadingPanel.Controls.Add(this.CmbStandard);
            this.HeadingPanel.Location = new System.Drawing.Point(23, 12);
            this.HeadingPanel.Name = "HeadingPanel";
            this.HeadingPanel.Size = new System.Drawing.Size(1009, 118);
            this.HeadingPanel.TabIndex = 0;
            // 
            // BtnUpdatePhoto
            // 
            this.BtnUpdatePhoto.Location = new System.Drawing.Point(703, 38);
            this.BtnUpdatePhoto.Name = "BtnUpdatePhoto";
            this.BtnUpdatePhoto.Size = new System.Drawing.Size(105, 23);
            this.BtnUpdatePhoto.TabIndex = 21;
            this.BtnUpdatePhoto.Tag = "3";
            this.BtnUpdatePhoto.Text = "Update Photo";
            this.BtnUpdatePhoto.UseVisualStyleBackColor = true;
            this.BtnUpdatePhoto.Visible = false;
            this.BtnUpdatePhoto.Click += new System.EventHandler(this.BtnUpdatePhoto_Click);
            // 
            // lblpath
            // 
            this.lblpath.AutoSize = true;
            this.lblpath.Location = new System.Drawing.Point(584, 96);
            this.lblpath.Name = "lblpath";
            this.lblpath.Size = new System.Drawing.Size(0, 13);
            this.lblpath.TabIndex = 20;
            this.lblpath.Tag = "3";
            // 
            // BtnImport
            // 
            this.BtnImport.Location = new System.Drawing.Point(912, 64);
            this.BtnImport.Name = "BtnImport";
            this.BtnImport.Size = new System.Drawing.Size(92, 26);
            this.BtnImport.TabIndex = 24;
            this.BtnImport.Tag = "3";
            this.BtnImport.Text = "Import";
            this.BtnImport.UseVisualStyleBackColor = true;
            this.BtnImport.Click += new System.EventHandler(this.BtnImport_Click);
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(821, 64);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(92, 26);
            this.btnBrowse.TabIndex = 23;
            this.btnBrowse.Tag = "3";
            this.btnBrowse.Text = "Browse";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // btnExportExcel
            // 
            this.btnExportExcel.Location = new System.Drawing.Point(821, 35);
            this.btnExportExcel.Name = "btnExportExcel";
            this.btnExportExcel.Size = new System.Drawing.Size(183, 26);
            this.btnExportExcel.TabIndex = 22;
            this.btnExportExcel.Tag = "3";
            this.btnExportExcel.Text = "Export To Excel";
            this.btnExportExcel.UseVisualStyleBackColor = true;
            this.btnExportExcel.Click += new System.EventHandler(this.btnExportExcel_Click);
            // 
            // btnwebcam
            // 
            this.btnwebcam.Location = new System.Drawing.Point(703, 8);
            this.btnwebcam.Name = "btnwebcam";
            this.btnwebcam.Size = new System.Drawing.Size(103, 26);
            this.btnwebcam.TabIndex = 19;
            this.btnwebcam.Tag = "3";
            this.btnwebcam.Text = "WebCam";
            this.btnwebcam.UseVisualStyleBackColor = true;
            this.btnwebcam.Visible = false;
            this.btnwebcam.Click += new System.EventHandler(this.btnwebcam_Click);
            // 
            // CmbField
            // 
            this.CmbField.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.CmbField.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbField.FormattingEnabled = true;
            this.CmbField.Location = new System.Drawing.Point(109, 8);
            this.CmbField.Name = "CmbField";
            this.CmbField.Size = new System.Drawing.Size(222, 21);
            this.CmbField.TabIndex = 1;
            this.CmbField.Tag = "3";
            this.CmbField.SelectedIndexChanged += new System.EventHandler(this.CmbField_SelectedIndexChanged);
            // 
            // chkPresence
            // 
            this.chkPresence.AutoSize = true;
            this.chkPresence.Location = new System.Drawing.Point(593, 10);
            this.chkPresence.Name = "chkPresence";
            this.chkPresence.Size = new System.Drawing.Size(71, 17);
            this.chkPresence.TabIndex = 7;
            this.chkPresence.Tag = "3";
            this.chkPresence.Text = "Presence";
            this.chkPresence.UseVisualStyleBackColor = true;
            this.chkPresence.Visible = false;
            // 
            // BtnApply
            // 
            this.BtnApply.Location = new System.Drawing.Point(494, 8);
            this.BtnApply.Name = "BtnApply";
            this.BtnApply.Size = new System.Drawing.Size(86, 26);
            this.BtnApply.TabIndex = 18;
            this.BtnApply.Tag = "";
            this.BtnApply.Text = "Apply All";
            this.BtnApply.UseVisualStyleBackColor = true;
            this.BtnApply.Click += new System.EventHandler(this.BtnApplyAll_Click);
            // 
            // txtapplyall
            // 
            this.txtapplyall.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtapplyall.Location = new System.Drawing.Point(356, 9);
            this.txtapplyall.Name = "txtapplyall";
            this.txtapplyall.Size = new System.Drawing.Size(112, 20);
            this.txtapplyall.TabIndex = 17;
            this.txtapplyall.Tag = "";
            // 
            // lblfield
            // 
            this.lblfield.Location = new System.Drawing.Point(-29, 12);
            this.lblfield.Name = "lblfield";
            this.lblfield.Size = new System.Drawing.Size(109, 18);
            this.lblfield.TabIndex = 0;
            this.lblfield.Tag = "3";
            this.lblfield.Text = "Field :";
            this.lblfield.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // CmbStatus
            // 
            this.CmbStatus.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbStatus.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbStatus.FormattingEnabled = true;
            this.CmbStatus.Location = new System.Drawing.Point(579, 67);
            this.CmbStatus.Name = "CmbStatus";
            this.CmbStatus.Size = new System.Drawing.Size(111, 21);
            this.CmbStatus.TabIndex = 15;
            this.CmbStatus.Tag = "";
            // 
            // CmbOrderby
            // 
            this.CmbOrderby.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbOrderby.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbOrderby.FormattingEnabled = true;
            this.CmbOrderby.Location = new System.Drawing.Point(445, 68);
            this.CmbOrderby.Name = "CmbOrderby";
            this.CmbOrderby.Size = new System.Drawing.Size(111, 21);
            this.CmbOrderby.TabIndex = 14;
            this.CmbOrderby.Tag = "";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(209, 40);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(19, 13);
            this.label3.TabIndex = 5;
            this.label3.Tag = "3";
            this.label3.Text = "<=";
            // 
            // txtGrNoTo
            // 
            this.txtGrNoTo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGrNoTo.Location = new System.Drawing.Point(244, 38);
            this.txtGrNoTo.Name = "txtGrNoTo";
            this.txtGrNoTo.Size = new System.Drawing.Size(87, 20);
            this.txtGrNoTo.TabIndex = 6;
            this.txtGrNoTo.Tag = "3";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(80, 40);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(19, 13);
            this.label2.TabIndex = 3;
            this.label2.Tag = "3";
            this.label2.Text = ">=";
            // 
            // BtnSearch
            // 
            this.BtnSearch.Cursor = System.Windows.Forms.Cursors.Default;
            this.BtnSearch.Location = new System.Drawing.Point(705, 64);
            this.BtnSearch.Name = "BtnSearch";
            this.BtnSearch.Size = new System.Drawing.Size(103, 26);
            this.BtnSearch.TabIndex = 16;
            this.BtnSearch.Tag = "3";
            this.BtnSearch.Text = "Search";
            this.BtnSearch.UseVisualStyleBackColor = true;
            this.BtnSearch.Click += new System.EventHandler(this.BtnSearch_Click);
            // 
            // lblstatus
            // 
            this.lblstatus.AutoSize = true;
            this.lblstatus.Location = new System.Drawing.Point(576, 43);
            this.lblstatus.Name = "lblstatus";
            this.lblstatus.Size = new System.Drawing.Size(43, 13);
            this.lblstatus.TabIndex = 9;
            this.lblstatus.Tag = "";
            this.lblstatus.Text = "Status :";
            // 
            // lblorderby
            // 
            this.lblorderby.AutoSize = true;
            this.lblorderby.Location = new System.Drawing.Point(442, 43);
            this.lblorderby.Name = "lblorderby";
            this.lblorderby.Size = new System.Drawing.Size(54, 13);
            this.lblorderby.TabIndex = 8;
            this.lblorderby.Tag = "";
            this.lblorderby.Text = "Order By :";
            // 
            // lblgrno
            // 
            this.lblgrno.Location = new System.Drawing.Point(-29, 42);
            this.lblgrno.Name = "lblgrno";
            this.lblgrno.Size = new System.Drawing.Size(109, 18);
            this.lblgrno.TabIndex = 2;
            this.lblgrno.Tag = "";
            this.lblgrno.Text = "GrNo. :";
            this.lblgrno.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtGrNoFrom
            // 
            this.txtGrNoFrom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGrNoFrom.Location = new System.Drawing.Point(109, 38);
            this.txtGrNoFrom.Name = "txtGrNoFrom";
            this.txtGrNoFrom.Size = new System.Drawing.Size(89, 20);
            this.txtGrNoFrom.TabIndex = 4;
            this.txtGrNoFrom.Tag = "3";
            // 
            // lbldivision
            // 
            this.lbldivision.AutoSize = true;
            this.lbldivision.Location = new System.Drawing.Point(241, 71);
            this.lbldivision.Name = "lbldivision";
            this.lbldivision.Size = new System.Drawing.Size(50, 13);
            this.lbldivision.TabIndex = 12;
            this.lbldivision.Text = "Division :";
            // 
            // lblstandard
            // 
            this.lblstandard.Location = new System.Drawing.Point(-29, 70);
            this.lblstandard.Name = "lblstandard";
            this.lblstandard.Size = new System.Drawing.Size(109, 18);
            this.lblstandard.TabIndex = 10;
            this.lblstandard.Tag = "";
            this.lblstandard.Text = "Standard :";
            this.lblstandard.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // CmbDivision
            // 
            this.CmbDivision.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbDivision.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbDivision.Enabled = false;
            this.CmbDivision.FormattingEnabled = true;
            this.CmbDivision.Location = new System.Drawing.Point(315, 67);
            this.CmbDivision.Name = "CmbDivision";
            this.CmbDivision.Size = new System.Drawing.Size(77, 21);
            this.CmbDivision.TabIndex = 13;
            this.CmbDivision.Tag = "";
            // 
            // CmbStandard
            // 
            this.CmbStandard.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbStandard.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbStandard.FormattingEnabled = true;
            this.CmbStandard.Location = new System.Drawing.Point(109, 67);
            this.CmbStandard.Name = "CmbStandard";
            this.CmbStandard.Size = new System.Drawing.Size(111, 21);
            this.CmbStandard.TabIndex = 11;
            this.CmbStandard.Tag = "";
            this.CmbStandard.SelectedIndexChanged += new System.EventHandler(this.CmbStandard_SelectedIndexChanged);
            // 
            // UpdateStudentData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1044, 495);
            this.ControlBox = false;
            this.Controls.Add(this.HeadingPanel);
            this.Controls.Add(this.DetailPanel);
            this.Name = "UpdateStudentData";
            this.ShowIcon = false;
            this.Activated += new System.EventHandler(this.UpdateStudentData_Activated);
            this.Load += new System.EventHandler(this.UpdateStudentData_Load);
            this.DetailPanel.ResumeLayout(false);
            this.DetailPanel.PerformLayout();
            this.PNLWebcam.ResumeLayout(false);
            this.PNLWebcam.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImgPic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCapture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).EndInit();
            this.HeadingPanel.ResumeLayout(false);
            this.HeadingPanel.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
