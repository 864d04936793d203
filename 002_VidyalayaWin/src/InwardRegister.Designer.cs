namespace VidyalayaWin
{
    partial class InwardRegister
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

        private void InitializeComponent()
        {
            this.MainPanel = new System.Windows.Forms.Panel();
            this.txtFileName = new System.Windows.Forms.TextBox();
            this.lblFileName = new System.Windows.Forms.Label();
            this.lblFilePath = new System.Windows.Forms.Label();
            this.btnbrowse = new System.Windows.Forms.Button();
            this.DetailsRichTextBox = new System.Windows.Forms.RichTextBox();
            this.ReceivedFromComboBox = new System.Windows.Forms.ComboBox();
            this.OutwardDateNoTextBox = new System.Windows.Forms.TextBox();
            this.OutwardDateNoLabel = new System.Windows.Forms.Label();
            this.RemarkTextBox = new System.Windows.Forms.TextBox();
            this.RemarkLabel = new System.Windows.Forms.Label();
            this.FeildNoComboBox = new System.Windows.Forms.ComboBox();
            this.LetterNoTextBox = new System.Windows.Forms.TextBox();
            this.LetterNoLabel = new System.Windows.Forms.Label();
            this.LetterDatemaskedTextBox = new System.Windows.Forms.MaskedTextBox();
            this.ReceivedDatemaskedTextBox = new System.Windows.Forms.MaskedTextBox();
            this.AnswerPendingCheckBox = new System.Windows.Forms.CheckBox();
            this.FeildNoLabel = new System.Windows.Forms.Label();
            this.DetailLabel = new System.Windows.Forms.Label();
            this.LetterDateLabel = new System.Windows.Forms.Label();
            this.lblRecievedFrom = new System.Windows.Forms.Label();
            this.IdTextBox = new System.Windows.Forms.TextBox();
            this.ReceivedDateLabel = new System.Windows.Forms.Label();
            this.FindPanel = new System.Windows.Forms.Panel();
            this.SearchReceivedFromComboBox = new System.Windows.Forms.ComboBox();
            this.SearchButton = new System.Windows.Forms.Button();
            this.SearchAnswerPendingCheckBox = new System.Windows.Forms.CheckBox();
            this.SearchLetterDatemaskedTextBox = new System.Windows.Forms.MaskedTextBox();
            this.SearchLetterDateLabel = new System.Windows.Forms.Label();
            this.maskedTextBox4 = new System.Windows.Forms.MaskedTextBox();
            this.SearchReceivedDatemaskedTextBox = new System.Windows.Forms.MaskedTextBox();
            this.lblRecievedDate2 = new System.Windows.Forms.Label();
            this.lblRecievedFrom2 = new System.Windows.Forms.Label();
            this.SearchLetterNoTextBox = new System.Windows.Forms.TextBox();
            this.SearchLetterNoLabel = new System.Windows.Forms.Label();
            this.SearchFileNoComboBox = new System.Windows.Forms.ComboBox();
            this.SearchFileNoLabel = new System.Windows.Forms.Label();
            this.CancelSearchButton = new System.Windows.Forms.Button();
            this.OkSearchButton = new System.Windows.Forms.Button();
            this.SearchLabel = new System.Windows.Forms.Label();
            this.FindGridView = new System.Windows.Forms.DataGridView();
            this.MainPanel.SuspendLayout();
            this.FindPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FindGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // MainPanel
            // 
            this.MainPanel.BackColor = System.Drawing.Color.White;
            this.MainPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MainPanel.Controls.Add(this.txtFileName);
            this.MainPanel.Controls.Add(this.lblFileName);
            this.MainPanel.Controls.Add(this.lblFilePath);
            this.MainPanel.Controls.Add(this.btnbrowse);
            this.MainPanel.Controls.Add(this.DetailsRichTextBox);
            this.MainPanel.Controls.Add(this.ReceivedFromComboBox);
            this.MainPanel.Controls.Add(this.OutwardDateNoTextBox);
            this.MainPanel.Controls.Add(this.OutwardDateNoLabel);
            this.MainPanel.Controls.Add(this.RemarkTextBox);
            this.MainPanel.Controls.Add(this.RemarkLabel);
            this.MainPanel.Controls.Add(this.FeildNoComboBox);
            this.MainPanel.Controls.Add(this.LetterNoTextBox);
            this.MainPanel.Controls.Add(this.LetterNoLabel);
            this.MainPanel.Controls.Add(this.LetterDatemaskedTextBox);
            this.MainPanel.Controls.Add(this.ReceivedDatemaskedTextBox);
            this.MainPanel.Controls.Add(this.AnswerPendingCheckBox);
            this.MainPanel.Controls.Add(this.FeildNoLabel);
            this.MainPanel.Controls.Add(this.DetailLabel);
            this.MainPanel.Controls.Add(this.LetterDateLabel);
            this.MainPanel.Controls.Add(this.lblRecievedFrom);
            this.MainPanel.Controls.Add(this.IdTextBox);
            this.MainPanel.Controls.Add(this.ReceivedDateLabel);
            this.MainPanel.Location = new System.Drawing.Point(12, 2);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(490, 419);
            this.MainPanel.TabIndex = 0;
            // 
            // txtFileName
            // 
            this.txtFileName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFileName.Location = new System.Drawing.Point(162, 243);
            this.txtFileName.Name = "txtFileName";
            this.txtFileName.Size = new System.Drawing.Size(305, 20);
            this.txtFileName.TabIndex = 22;
            this.txtFileName.Tag = "3";
            // 
            // lblFileName
            // 
            this.lblFileName.Location = new System.Drawing.Point(7, 244);
            this.lblFileName.Name = "lblFileName";
            this.lblFileName.Size = new System.Drawing.Size(147, 18);
            this.lblFileName.TabIndex = 21;
            this.lblFileName.Tag = "3";
            this.lblFileName.Text = "File Name :";
            this.lblFileName.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblFilePath
            // 
            this.lblFilePath.Location = new System.Drawing.Point(162, 376);
            this.lblFilePath.Name = "lblFilePath";
            this.lblFilePath.Size = new System.Drawing.Size(305, 35);
            this.lblFilePath.TabIndex = 19;
            this.lblFilePath.Tag = "3";
            this.lblFilePath.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnbrowse
            // 
            this.btnbrowse.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnbrowse.Location = new System.Drawing.Point(162, 348);
            this.btnbrowse.Name = "btnbrowse";
            this.btnbrowse.Size = new System.Drawing.Size(138, 23);
            this.btnbrowse.TabIndex = 18;
            this.btnbrowse.Tag = "3";
            this.btnbrowse.Text = "Browse Document ";
            this.btnbrowse.UseVisualStyleBackColor = true;
            this.btnbrowse.Click += new System.EventHandler(this.btnbrowse_Click);
            // 
            // DetailsRichTextBox
            // 
            this.DetailsRichTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DetailsRichTextBox.Location = new System.Drawing.Point(162, 109);
            this.DetailsRichTextBox.Name = "DetailsRichTextBox";
            this.DetailsRichTextBox.Size = new System.Drawing.Size(307, 96);
            this.DetailsRichTextBox.TabIndex = 10;
            this.DetailsRichTextBox.Text = "";
            // 
            // ReceivedFromComboBox
            // 
            this.ReceivedFromComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.ReceivedFromComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.ReceivedFromComboBox.FormattingEnabled = true;
            this.ReceivedFromComboBox.Location = new System.Drawing.Point(163, 53);
            this.ReceivedFromComboBox.Name = "ReceivedFromComboBox";
            this.ReceivedFromComboBox.Size = new System.Drawing.Size(304, 21);
            this.ReceivedFromComboBox.TabIndex = 4;
            // 
            // OutwardDateNoTextBox
            // 
            this.OutwardDateNoTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.OutwardDateNoTextBox.Location = new System.Drawing.Point(162, 295);
            this.OutwardDateNoTextBox.Name = "OutwardDateNoTextBox";
            this.OutwardDateNoTextBox.Size = new System.Drawing.Size(305, 20);
            this.OutwardDateNoTextBox.TabIndex = 16;
            // 
            // OutwardDateNoLabel
            // 
            this.OutwardDateNoLabel.Location = new System.Drawing.Point(7, 296);
            this.OutwardDateNoLabel.Name = "OutwardDateNoLabel";
            this.OutwardDateNoLabel.Size = new System.Drawing.Size(147, 18);
            this.OutwardDateNoLabel.TabIndex = 15;
            this.OutwardDateNoLabel.Text = "Outward Date No :";
            this.OutwardDateNoLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // RemarkTextBox
            // 
            this.RemarkTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RemarkTextBox.Location = new System.Drawing.Point(162, 269);
            this.RemarkTextBox.Name = "RemarkTextBox";
            this.RemarkTextBox.Size = new System.Drawing.Size(305, 20);
            this.RemarkTextBox.TabIndex = 14;
            // 
            // RemarkLabel
            // 
            this.RemarkLabel.Location = new System.Drawing.Point(7, 270);
            this.RemarkLabel.Name = "RemarkLabel";
            this.RemarkLabel.Size = new System.Drawing.Size(147, 18);
            this.RemarkLabel.TabIndex = 13;
            this.RemarkLabel.Text = "Remark :";
            this.RemarkLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // FeildNoComboBox
            // 
            this.FeildNoComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.FeildNoComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.FeildNoComboBox.FormattingEnabled = true;
            this.FeildNoComboBox.Location = new System.Drawing.Point(162, 214);
            this.FeildNoComboBox.Name = "FeildNoComboBox";
            this.FeildNoComboBox.Size = new System.Drawing.Size(305, 21);
            this.FeildNoComboBox.TabIndex = 12;
            // 
            // LetterNoTextBox
            // 
            this.LetterNoTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LetterNoTextBox.Location = new System.Drawing.Point(321, 80);
            this.LetterNoTextBox.Name = "LetterNoTextBox";
            this.LetterNoTextBox.Size = new System.Drawing.Size(149, 20);
            this.LetterNoTextBox.TabIndex = 8;
            // 
            // LetterNoLabel
            // 
            this.LetterNoLabel.AutoSize = true;
            this.LetterNoLabel.Location = new System.Drawing.Point(287, 84);
            this.LetterNoLabel.Name = "LetterNoLabel";
            this.LetterNoLabel.Size = new System.Drawing.Size(27, 13);
            this.LetterNoLabel.TabIndex = 7;
            this.LetterNoLabel.Text = "No :";
            // 
            // LetterDatemaskedTextBox
            // 
            this.LetterDatemaskedTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LetterDatemaskedTextBox.Location = new System.Drawing.Point(163, 80);
            this.LetterDatemaskedTextBox.Mask = "00/00/0000";
            this.LetterDatemaskedTextBox.Name = "LetterDatemaskedTextBox";
            this.LetterDatemaskedTextBox.Size = new System.Drawing.Size(106, 20);
            this.LetterDatemaskedTextBox.TabIndex = 6;
            this.LetterDatemaskedTextBox.Tag = "3";
            this.LetterDatemaskedTextBox.ValidatingType = typeof(System.DateTime);
            // 
            // ReceivedDatemaskedTextBox
            // 
            this.ReceivedDatemaskedTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ReceivedDatemaskedTextBox.Location = new System.Drawing.Point(162, 28);
            this.ReceivedDatemaskedTextBox.Mask = "00/00/0000";
            this.ReceivedDatemaskedTextBox.Name = "ReceivedDatemaskedTextBox";
            this.ReceivedDatemaskedTextBox.Size = new System.Drawing.Size(161, 20);
            this.ReceivedDatemaskedTextBox.TabIndex = 2;
            this.ReceivedDatemaskedTextBox.Tag = "3";
            this.ReceivedDatemaskedTextBox.ValidatingType = typeof(System.DateTime);
            // 
            // AnswerPendingCheckBox
            // 
            this.AnswerPendingCheckBox.AutoSize = true;
            this.AnswerPendingCheckBox.Location = new System.Drawing.Point(163, 325);
            this.AnswerPendingCheckBox.Name = "AnswerPendingCheckBox";
            this.AnswerPendingCheckBox.Size = new System.Drawing.Size(103, 17);
            this.AnswerPendingCheckBox.TabIndex = 17;
            this.AnswerPendingCheckBox.Text = "Answer Pending";
            this.AnswerPendingCheckBox.UseVisualStyleBackColor = true;
            // 
            // FeildNoLabel
            // 
            this.FeildNoLabel.Location = new System.Drawing.Point(7, 215);
            this.FeildNoLabel.Name = "FeildNoLabel";
            this.FeildNoLabel.Size = new System.Drawing.Size(147, 18);
            this.FeildNoLabel.TabIndex = 11;
            this.FeildNoLabel.Tag = "";
            this.FeildNoLabel.Text = "File No :";
            this.FeildNoLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // DetailLabel
            // 
            this.DetailLabel.Location = new System.Drawing.Point(7, 109);
            this.DetailLabel.Name = "DetailLabel";
            this.DetailLabel.Size = new System.Drawing.Size(147, 18);
            this.DetailLabel.TabIndex = 9;
            this.DetailLabel.Tag = "";
            this.DetailLabel.Text = "Details :";
            this.DetailLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // LetterDateLabel
            // 
            this.LetterDateLabel.Location = new System.Drawing.Point(7, 81);
            this.LetterDateLabel.Name = "LetterDateLabel";
            this.LetterDateLabel.Size = new System.Drawing.Size(147, 18);
            this.LetterDateLabel.TabIndex = 5;
            this.LetterDateLabel.Tag = "";
            this.LetterDateLabel.Text = "Date :";
            this.LetterDateLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblRecievedFrom
            // 
            this.lblRecievedFrom.Location = new System.Drawing.Point(7, 54);
            this.lblRecievedFrom.Name = "lblRecievedFrom";
            this.lblRecievedFrom.Size = new System.Drawing.Size(147, 18);
            this.lblRecievedFrom.TabIndex = 3;
            this.lblRecievedFrom.Tag = "";
            this.lblRecievedFrom.Text = "Received From :";
            this.lblRecievedFrom.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // IdTextBox
            // 
            this.IdTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.IdTextBox.Location = new System.Drawing.Point(163, 3);
            this.IdTextBox.Name = "IdTextBox";
            this.IdTextBox.Size = new System.Drawing.Size(209, 20);
            this.IdTextBox.TabIndex = 0;
            this.IdTextBox.Visible = false;
            // 
            // ReceivedDateLabel
            // 
            this.ReceivedDateLabel.Location = new System.Drawing.Point(7, 29);
            this.ReceivedDateLabel.Name = "ReceivedDateLabel";
            this.ReceivedDateLabel.Size = new System.Drawing.Size(147, 18);
            this.ReceivedDateLabel.TabIndex = 1;
            this.ReceivedDateLabel.Tag = "";
            this.ReceivedDateLabel.Text = "Received Date :";
            this.ReceivedDateLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // FindPanel
            // 
            this.FindPanel.BackColor = System.Drawing.Color.White;
            this.FindPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FindPanel.Controls.Add(this.SearchReceivedFromComboBox);
            this.FindPanel.Controls.Add(this.SearchButton);
            this.FindPanel.Controls.Add(this.SearchAnswerPendingCheckBox);
            this.FindPanel.Controls.Add(this.SearchLetterDatemaskedTextBox);
            this.FindPanel.Controls.Add(this.SearchLetterDateLabel);
            this.FindPanel.Controls.Add(this.maskedTextBox4);
            this.FindPanel.Controls.Add(this.SearchReceivedDatemaskedTextBox);
            this.FindPanel.Controls.Add(this.lblRecievedDate2);
            this.FindPanel.Controls.Add(this.lblRecievedFrom2);
            this.FindPanel.Controls.Add(this.SearchLetterNoTextBox);
            this.FindPanel.Controls.Add(this.SearchLetterNoLabel);
            this.FindPanel.Controls.Add(this.SearchFileNoComboBox);
            this.FindPanel.Controls.Add(this.SearchFileNoLabel);
            this.FindPanel.Controls.Add(this.CancelSearchButton);
            this.FindPanel.Controls.Add(this.OkSearchButton);
            this.FindPanel.Controls.Add(this.SearchLabel);
            this.FindPanel.Controls.Add(this.FindGridView);
            this.FindPanel.Location = new System.Drawing.Point(12, 427);
            this.FindPanel.Name = "FindPanel";
            this.FindPanel.Size = new System.Drawing.Size(490, 258);
            this.FindPanel.TabIndex = 1;
            // 
            // SearchReceivedFromComboBox
            // 
            this.SearchReceivedFromComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.SearchReceivedFromComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.SearchReceivedFromComboBox.FormattingEnabled = true;
            this.SearchReceivedFromComboBox.Location = new System.Drawing.Point(131, 47);
            this.SearchReceivedFromComboBox.Name = "SearchReceivedFromComboBox";
            this.SearchReceivedFromComboBox.Size = new System.Drawing.Size(310, 21);
            this.SearchReceivedFromComboBox.TabIndex = 6;
            // 
            // SearchButton
            // 
            this.SearchButton.Location = new System.Drawing.Point(397, 96);
            this.SearchButton.Name = "SearchButton";
            this.SearchButton.Size = new System.Drawing.Size(75, 23);
            this.SearchButton.TabIndex = 13;
            this.SearchButton.Text = "Search";
            this.SearchButton.UseVisualStyleBackColor = true;
            this.SearchButton.Click += new System.EventHandler(this.SearchButton_Click);
            // 
            // SearchAnswerPendingCheckBox
            // 
            this.SearchAnswerPendingCheckBox.AutoSize = true;
            this.SearchAnswerPendingCheckBox.Location = new System.Drawing.Point(263, 99);
            this.SearchAnswerPendingCheckBox.Name = "SearchAnswerPendingCheckBox";
            this.SearchAnswerPendingCheckBox.Size = new System.Drawing.Size(103, 17);
            this.SearchAnswerPendingCheckBox.TabIndex = 12;
            this.SearchAnswerPendingCheckBox.Text = "Answer Pending";
            this.SearchAnswerPendingCheckBox.UseVisualStyleBackColor = true;
            // 
            // SearchLetterDatemaskedTextBox
            // 
            this.SearchLetterDatemaskedTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SearchLetterDatemaskedTextBox.Location = new System.Drawing.Point(131, 97);
            this.SearchLetterDatemaskedTextBox.Mask = "00/00/0000";
            this.SearchLetterDatemaskedTextBox.Name = "SearchLetterDatemaskedTextBox";
            this.SearchLetterDatemaskedTextBox.Size = new System.Drawing.Size(121, 20);
            this.SearchLetterDatemaskedTextBox.TabIndex = 11;
            this.SearchLetterDatemaskedTextBox.Tag = "3";
            this.SearchLetterDatemaskedTextBox.ValidatingType = typeof(System.DateTime);
            // 
            // SearchLetterDateLabel
            // 
            this.SearchLetterDateLabel.Location = new System.Drawing.Point(0, 98);
            this.SearchLetterDateLabel.Name = "SearchLetterDateLabel";
            this.SearchLetterDateLabel.Size = new System.Drawing.Size(120, 18);
            this.SearchLetterDateLabel.TabIndex = 10;
            this.SearchLetterDateLabel.Text = "Letter Date :";
            this.SearchLetterDateLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // maskedTextBox4
            // 
            this.maskedTextBox4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.maskedTextBox4.Location = new System.Drawing.Point(264, 73);
            this.maskedTextBox4.Mask = "00/00/0000";
            this.maskedTextBox4.Name = "maskedTextBox4";
            this.maskedTextBox4.Size = new System.Drawing.Size(121, 20);
            this.maskedTextBox4.TabIndex = 9;
            this.maskedTextBox4.Tag = "3";
            this.maskedTextBox4.ValidatingType = typeof(System.DateTime);
            // 
            // SearchReceivedDatemaskedTextBox
            // 
            this.SearchReceivedDatemaskedTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SearchReceivedDatemaskedTextBox.Location = new System.Drawing.Point(131, 73);
            this.SearchReceivedDatemaskedTextBox.Mask = "00/00/0000";
            this.SearchReceivedDatemaskedTextBox.Name = "SearchReceivedDatemaskedTextBox";
            this.SearchReceivedDatemaskedTextBox.Size = new System.Drawing.Size(121, 20);
            this.SearchReceivedDatemaskedTextBox.TabIndex = 8;
            this.SearchReceivedDatemaskedTextBox.Tag = "3";
            this.SearchReceivedDatemaskedTextBox.ValidatingType = typeof(System.DateTime);
            // 
            // lblRecievedDate2
            // 
            this.lblRecievedDate2.Location = new System.Drawing.Point(0, 74);
            this.lblRecievedDate2.Name = "lblRecievedDate2";
            this.lblRecievedDate2.Size = new System.Drawing.Size(120, 18);
            this.lblRecievedDate2.TabIndex = 7;
            this.lblRecievedDate2.Text = "Received Date :";
            this.lblRecievedDate2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblRecievedFrom2
            // 
            this.lblRecievedFrom2.Location = new System.Drawing.Point(0, 48);
            this.lblRecievedFrom2.Name = "lblRecievedFrom2";
            this.lblRecievedFrom2.Size = new System.Drawing.Size(120, 18);
            this.lblRecievedFrom2.TabIndex = 5;
            this.lblRecievedFrom2.Tag = "";
            this.lblRecievedFrom2.Text = "Received From :";
            this.lblRecievedFrom2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // SearchLetterNoTextBox
            // 
            this.SearchLetterNoTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SearchLetterNoTextBox.Location = new System.Drawing.Point(365, 21);
            this.SearchLetterNoTextBox.Name = "SearchLetterNoTextBox";
            this.SearchLetterNoTextBox.Size = new System.Drawing.Size(149, 20);
            this.SearchLetterNoTextBox.TabIndex = 4;
            // 
            // SearchLetterNoLabel
            // 
            this.SearchLetterNoLabel.AutoSize = true;
            this.SearchLetterNoLabel.Location = new System.Drawing.Point(323, 25);
            this.SearchLetterNoLabel.Name = "SearchLetterNoLabel";
            this.SearchLetterNoLabel.Size = new System.Drawing.Size(27, 13);
            this.SearchLetterNoLabel.TabIndex = 3;
            this.SearchLetterNoLabel.Text = "No :";
            // 
            // SearchFileNoComboBox
            // 
            this.SearchFileNoComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.SearchFileNoComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.SearchFileNoComboBox.FormattingEnabled = true;
            this.SearchFileNoComboBox.Location = new System.Drawing.Point(131, 21);
            this.SearchFileNoComboBox.Name = "SearchFileNoComboBox";
            this.SearchFileNoComboBox.Size = new System.Drawing.Size(162, 21);
            this.SearchFileNoComboBox.TabIndex = 2;
            // 
            // SearchFileNoLabel
            // 
            this.SearchFileNoLabel.Location = new System.Drawing.Point(0, 22);
            this.SearchFileNoLabel.Name = "SearchFileNoLabel";
            this.SearchFileNoLabel.Size = new System.Drawing.Size(120, 18);
            this.SearchFileNoLabel.TabIndex = 1;
            this.SearchFileNoLabel.Text = "File No :";
            this.SearchFileNoLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // CancelSearchButton
            // 
            this.CancelSearchButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CancelSearchButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelSearchButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CancelSearchButton.Location = new System.Drawing.Point(262, 228);
            this.CancelSearchButton.Name = "CancelSearchButton";
            this.CancelSearchButton.Size = new System.Drawing.Size(69, 25);
            this.CancelSearchButton.TabIndex = 8;
            this.CancelSearchButton.Tag = "";
            this.CancelSearchButton.Text = "Cancel";
            this.CancelSearchButton.UseVisualStyleBackColor = true;
            this.CancelSearchButton.Click += new System.EventHandler(this.CacenlSearchButton_Click);
            // 
            // OkSearchButton
            // 
            this.OkSearchButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.OkSearchButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.OkSearchButton.Location = new System.Drawing.Point(178, 228);
            this.OkSearchButton.Name = "OkSearchButton";
            this.OkSearchButton.Size = new System.Drawing.Size(69, 25);
            this.OkSearchButton.TabIndex = 7;
            this.OkSearchButton.Tag = "";
            this.OkSearchButton.Text = "Ok";
            this.OkSearchButton.UseVisualStyleBackColor = true;
            this.OkSearchButton.Click += new System.EventHandler(this.OkSearchButton_Click);
            // 
            // SearchLabel
            // 
            this.SearchLabel.AutoSize = true;
            this.SearchLabel.Location = new System.Drawing.Point(10, 3);
            this.SearchLabel.Name = "SearchLabel";
            this.SearchLabel.Size = new System.Drawing.Size(47, 13);
            this.SearchLabel.TabIndex = 0;
            this.SearchLabel.Tag = "";
            this.SearchLabel.Text = "Search :";
            // 
            // FindGridView
            // 
            this.FindGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FindGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.FindGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.FindGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.FindGridView.Location = new System.Drawing.Point(13, 123);
            this.FindGridView.Name = "FindGridView";
            this.FindGridView.Size = new System.Drawing.Size(462, 154);
            this.FindGridView.TabIndex = 14;
            this.FindGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.FindGridView_CellContentClick);
            this.FindGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.FindGridView_CellDoubleClick);
            this.FindGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FindGridView_KeyDown);
            // 
            // InwardRegister
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(514, 577);
            this.ControlBox = false;
            this.Controls.Add(this.FindPanel);
            this.Controls.Add(this.MainPanel);
            this.Name = "InwardRegister";
            this.Activated += new System.EventHandler(this.MasterForm_Activated);
            this.Load += new System.EventHandler(this.MasterForm_Load);
            this.MainPanel.ResumeLayout(false);
            this.MainPanel.PerformLayout();
            this.FindPanel.ResumeLayout(false);
            this.FindPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FindGridView)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel MainPanel;
        private System.Windows.Forms.Label ReceivedDateLabel;
        private System.Windows.Forms.TextBox IdTextBox;
        private System.Windows.Forms.Panel FindPanel;
        private System.Windows.Forms.Button CancelSearchButton;
        private System.Windows.Forms.Button OkSearchButton;
        private System.Windows.Forms.Label SearchLabel;
        private System.Windows.Forms.DataGridView FindGridView;
        private System.Windows.Forms.Label lblRecievedFrom;
        private System.Windows.Forms.Label DetailLabel;
        private System.Windows.Forms.Label LetterDateLabel;
        private System.Windows.Forms.Label FeildNoLabel;
        private System.Windows.Forms.MaskedTextBox ReceivedDatemaskedTextBox;
        private System.Windows.Forms.MaskedTextBox LetterDatemaskedTextBox;
        private System.Windows.Forms.TextBox LetterNoTextBox;
        private System.Windows.Forms.Label LetterNoLabel;
        private System.Windows.Forms.RichTextBox DetailsRichTextBox;
        private System.Windows.Forms.ComboBox FeildNoComboBox;
        private System.Windows.Forms.Label RemarkLabel;
        private System.Windows.Forms.TextBox RemarkTextBox;
        private System.Windows.Forms.TextBox OutwardDateNoTextBox;
        private System.Windows.Forms.Label OutwardDateNoLabel;
        private System.Windows.Forms.CheckBox AnswerPendingCheckBox;
        private System.Windows.Forms.Label SearchLetterNoLabel;
        private System.Windows.Forms.ComboBox SearchFileNoComboBox;
        private System.Windows.Forms.Label SearchFileNoLabel;
        private System.Windows.Forms.TextBox SearchLetterNoTextBox;
        private System.Windows.Forms.ComboBox ReceivedFromComboBox;
        private System.Windows.Forms.Label lblRecievedFrom2;
        private System.Windows.Forms.ComboBox SearchReceivedFromComboBox;
        private System.Windows.Forms.Label lblRecievedDate2;
        private System.Windows.Forms.MaskedTextBox SearchReceivedDatemaskedTextBox;
        private System.Windows.Forms.MaskedTextBox maskedTextBox4;
        private System.Windows.Forms.Label SearchLetterDateLabel;
        private System.Windows.Forms.MaskedTextBox SearchLetterDatemaskedTextBox;
        private System.Windows.Forms.CheckBox SearchAnswerPendingCheckBox;
        private System.Windows.Forms.Button SearchButton;
        private System.Windows.Forms.Button btnbrowse;
        private System.Windows.Forms.Label lblFilePath;
        private System.Windows.Forms.TextBox txtFileName;
        private System.Windows.Forms.Label lblFileName;
    }
}
