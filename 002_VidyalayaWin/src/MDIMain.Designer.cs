namespace VidyalayaWin
{
    partial class MDIMain
    {
        private System.ComponentModel.IContainer components = null;

        public System.Windows.Forms.MenuStrip menuStrip;
        public System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ImageList ImageListToolbar;
        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.PictureBox MdiMainPictureBox;
        public System.Windows.Forms.PictureBox pictTitle;
        public System.Windows.Forms.Label CurrentUILabel;
        public System.Windows.Forms.Label UserLabel;
        public System.Windows.Forms.Label UserNameLabel;
        public System.Windows.Forms.Label DateLabel;
        public System.Windows.Forms.Label DateValueLabel;
        public System.Windows.Forms.Label TimeValueLabel;
        public System.Windows.Forms.Label LicenceNoLabel;
        public System.Windows.Forms.Label LicenceNoValueLabel;
        private System.Windows.Forms.Label lblServerNode;
        private System.Windows.Forms.Timer TimeTimer;
        private System.Windows.Forms.ToolStripMenuItem ExamToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem iCardToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem WindowsToolStripMenuItem;

        #region Windows Form Designer generated code
        /// <summary>
        /// The top-level menus are named as VersionConfiguration.menuname names them; MDIMain_Load
        /// fills each from its category's Object rows. The menus, toolbar items and labels carry the
        /// names the handlers look them up by; the toolbar's order is the one ToolbarSetting and
        /// UpdateToolbarStatus give images by position (5 and 6 are Add/Save and Edit/Revert).
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.ImageListToolbar = new System.Windows.Forms.ImageList(this.components);
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.MdiMainPictureBox = new System.Windows.Forms.PictureBox();
            this.pictTitle = new System.Windows.Forms.PictureBox();
            this.CurrentUILabel = new System.Windows.Forms.Label();
            this.UserLabel = new System.Windows.Forms.Label();
            this.UserNameLabel = new System.Windows.Forms.Label();
            this.DateLabel = new System.Windows.Forms.Label();
            this.DateValueLabel = new System.Windows.Forms.Label();
            this.TimeValueLabel = new System.Windows.Forms.Label();
            this.LicenceNoLabel = new System.Windows.Forms.Label();
            this.LicenceNoValueLabel = new System.Windows.Forms.Label();
            this.lblServerNode = new System.Windows.Forms.Label();
            this.TimeTimer = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            //
            // menuStrip: one menu per category, then the ICard and Help/Windows menus, wrapping to a
            // second row where the window is narrower than the 19 menus
            //
            string[,] categories = {
                { "PresenceToolStripMenuItem", "Presence" }, { "MasterToolStripMenuItem", "Masters" },
                { "UtilityToolStripMenuItem", "Utilities" }, { "StudentToolStripMenuItem", "Student" },
                { "FeeToolStripMenuItem", "Fee" }, { "ExamToolStripMenuItem", "Exam" },
                { "CertificateToolStripMenuItem", "Certificate" }, { "TimeTableToolStripMenuItem", "TimeTable" },
                { "LibraryToolStripMenuItem", "Library" }, { "ComputerPayRollToolStripMenuItem", "Computer Paybill" },
                { "InventoryToolStripMenuItem", "Inventory" }, { "AccountToolStripMenuItem", "Account" },
                { "EmployeeToolStripMenuItem", "Employee" }, { "IncomeTaxToolStripMenuItem", "Income Tax" },
                { "AdminToolStripMenuItem", "Admin" }, { "ExampatternToolStripMenuItem", "Exam Pattern" },
                { "SMSToolStripMenuItem", "SMS" }, { "iCardToolStripMenuItem", "ICard" } };
            for (int i = 0; i < categories.GetLength(0); i++)
                this.menuStrip.Items.Add(new System.Windows.Forms.ToolStripMenuItem(categories[i, 1]) { Name = categories[i, 0], Visible = false });
            this.ExamToolStripMenuItem = (System.Windows.Forms.ToolStripMenuItem)this.menuStrip.Items["ExamToolStripMenuItem"];
            this.iCardToolStripMenuItem = (System.Windows.Forms.ToolStripMenuItem)this.menuStrip.Items["iCardToolStripMenuItem"];
            this.ExamToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                new System.Windows.Forms.ToolStripMenuItem("CBSE Exam Report", null, this.cBSEExamReportToolStripMenuItem_Click) { Name = "cBSEExamReportToolStripMenuItem" },
                new System.Windows.Forms.ToolStripMenuItem("CBSE Exam Report A3 Size", null, this.cBSEExamReportA3SizeToolStripMenuItem_Click) { Name = "cBSEExamReportA3SizeToolStripMenuItem" },
                new System.Windows.Forms.ToolStripMenuItem("Subject Activity Master", null, this.subjectActivityMasterToolStripMenuItem_Click) { Name = "subjectActivityMasterToolStripMenuItem" },
                new System.Windows.Forms.ToolStripMenuItem("Subject Sub Activity Master", null, this.subjectSubActivityMasterToolStripMenuItem_Click) { Name = "subjectSubActivityMasterToolStripMenuItem" },
                new System.Windows.Forms.ToolStripMenuItem("Subject Sub Activity Indicator Master", null, this.subjectSubActivityIndicatorMasterToolStripMenuItem_Click) { Name = "subjectSubActivityIndicatorMasterToolStripMenuItem" },
                new System.Windows.Forms.ToolStripMenuItem("Grade Set Master", null, this.gradeSetMasterToolStripMenuItem_Click) { Name = "gradeSetMasterToolStripMenuItem" },
                new System.Windows.Forms.ToolStripMenuItem("Scholastic Mark Entry", null, this.scholasticMarkEntryToolStripMenuItem_Click) { Name = "scholasticMarkEntryToolStripMenuItem" },
                new System.Windows.Forms.ToolStripMenuItem("Scholastic Indicator Entry", null, this.scholasticIndicatorEntryToolStripMenuItem_Click) { Name = "scholasticIndicatorEntryToolStripMenuItem" } });
            this.iCardToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                new System.Windows.Forms.ToolStripMenuItem("Student Identity Card", null, this.studentIdenitityCardToolStripMenuItem_Click) { Name = "studentIdenitityCardToolStripMenuItem" },
                new System.Windows.Forms.ToolStripMenuItem("Employee Identity Card", null, this.employeeIdentityCardToolStripMenuItem_Click) { Name = "employeeIdentityCardToolStripMenuItem" },
                new System.Windows.Forms.ToolStripMenuItem("Parents Identity Card", null, this.parentsIdentityCardToolStripMenuItem_Click) { Name = "parentsIdentityCardToolStripMenuItem" },
                new System.Windows.Forms.ToolStripMenuItem("Image Resize", null, this.imageResizeToolStripMenuItem_Click) { Name = "imageResizeToolStripMenuItem" },
                new System.Windows.Forms.ToolStripMenuItem("DB Setting", null, this.dBSettingToolStripMenuItem_Click) { Name = "dBSettingToolStripMenuItem" } });
            // Help/Windows: WindowsToolStripMenuItem_Click dispatches on each item's text; the menu
            // also lists the open screens.
            this.WindowsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem("Help") { Name = "WindowsToolStripMenuItem" };
            foreach (string text in new string[] { "Version Release Note", "Communication", "Support Ticket", "Support Utility", "Module Manual", "Favorite Screen", "Admin Utility", "About Us" })
                this.WindowsToolStripMenuItem.DropDownItems.Add(new System.Windows.Forms.ToolStripMenuItem(text, null, this.WindowsToolStripMenuItem_Click));
            this.menuStrip.Items.Add(this.WindowsToolStripMenuItem);
            this.menuStrip.MdiWindowListItem = this.WindowsToolStripMenuItem;
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            //
            // ImageListToolbar: no image ships; blank placeholders in the positions ToolbarSetting reads
            //
            this.ImageListToolbar.ImageSize = new System.Drawing.Size(16, 16);
            for (int i = 0; i < 14; i++)
                this.ImageListToolbar.Images.Add(new System.Drawing.Bitmap(16, 16));
            //
            // toolStrip1
            //
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                new System.Windows.Forms.ToolStripButton("First") { Name = "First" },
                new System.Windows.Forms.ToolStripButton("Previous") { Name = "Previous" },
                new System.Windows.Forms.ToolStripButton("Next") { Name = "Next" },
                new System.Windows.Forms.ToolStripButton("Last") { Name = "Last" },
                new System.Windows.Forms.ToolStripSeparator(),
                new System.Windows.Forms.ToolStripButton("Add") { Name = "AddSave" },
                new System.Windows.Forms.ToolStripButton("Edit") { Name = "EditRevert" },
                new System.Windows.Forms.ToolStripButton("Delete") { Name = "Delete1" },
                new System.Windows.Forms.ToolStripButton("View") { Name = "View" },
                new System.Windows.Forms.ToolStripSeparator(),
                new System.Windows.Forms.ToolStripButton("Print") { Name = "Print" },
                new System.Windows.Forms.ToolStripSeparator(),
                new System.Windows.Forms.ToolStripButton("Help") { Name = "Help" },
                new System.Windows.Forms.ToolStripSeparator(),
                new System.Windows.Forms.ToolStripButton("Exit") { Name = "Exit" },
                new System.Windows.Forms.ToolStripSeparator(),
                new System.Windows.Forms.ToolStripLabel("Organization :") { Name = "lblOrg" },
                new System.Windows.Forms.ToolStripComboBox() { Name = "cmbOrg", DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList, Width = 220 },
                new System.Windows.Forms.ToolStripLabel("Department :") { Name = "lblDept" },
                new System.Windows.Forms.ToolStripComboBox() { Name = "cmbDept", DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList, Width = 160 },
                new System.Windows.Forms.ToolStripButton("Change") { Name = "cmdChange" },
                new System.Windows.Forms.ToolStripSeparator(),
                new System.Windows.Forms.ToolStripSeparator(),
                new System.Windows.Forms.ToolStripButton("Support Ticket") { Name = "cmdSupportTicket" } });
            foreach (System.Windows.Forms.ToolStripItem item in this.toolStrip1.Items)
                item.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolStrip1_ItemClicked);
            //
            // pictTitle: the title band with the screen's name, user, date, time and licence
            //
            System.Windows.Forms.Label[] titleLabels = { this.CurrentUILabel, this.UserLabel, this.UserNameLabel, this.DateLabel, this.DateValueLabel, this.TimeValueLabel, this.LicenceNoLabel, this.LicenceNoValueLabel, this.lblServerNode };
            string[] titleNames = { "CurrentUILabel", "UserLabel", "UserNameLabel", "DateLabel", "DateValueLabel", "TimeValueLabel", "LicenceNoLabel", "LicenceNoValueLabel", "lblServerNode" };
            string[] titleTexts = { "", "User :", "", "Date :", "", "", "Licence No :", "", "Server" };
            int[] titleWidths = { 360, 50, 120, 45, 85, 70, 85, 110, 60 };
            int left = 4;
            for (int i = 0; i < titleLabels.Length; i++)
            {
                titleLabels[i].Name = titleNames[i];
                titleLabels[i].Text = titleTexts[i];
                titleLabels[i].AutoSize = false;
                titleLabels[i].Location = new System.Drawing.Point(left, 5);
                titleLabels[i].Size = new System.Drawing.Size(titleWidths[i], 18);
                left += titleWidths[i] + 4;
                this.pictTitle.Controls.Add(titleLabels[i]);
            }
            this.lblServerNode.Click += new System.EventHandler(this.lblServerNode_Click);
            this.lblServerNode.MouseHover += new System.EventHandler(this.lblServerNode_MouseHover);
            this.pictTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictTitle.Name = "pictTitle";
            this.pictTitle.Size = new System.Drawing.Size(1024, 28);
            //
            // treeView1
            //
            this.treeView1.Dock = System.Windows.Forms.DockStyle.Left;
            this.treeView1.Name = "treeView1";
            this.treeView1.Size = new System.Drawing.Size(230, 600);
            this.treeView1.DoubleClick += new System.EventHandler(this.treeView1_DoubleClick);
            this.treeView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.treeView1_KeyDown);
            //
            // MdiMainPictureBox: the background while no screen is open
            //
            this.MdiMainPictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MdiMainPictureBox.Name = "MdiMainPictureBox";
            this.MdiMainPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            //
            // TimeTimer
            //
            this.TimeTimer.Interval = 1000;
            this.TimeTimer.Tick += new System.EventHandler(this.TimeTimer_Tick);
            //
            // MDIMain
            //
            this.ClientSize = new System.Drawing.Size(1024, 700);
            this.Controls.Add(this.MdiMainPictureBox);
            this.Controls.Add(this.treeView1);
            this.Controls.Add(this.pictTitle);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip);
            this.IsMdiContainer = true;
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip;
            this.Name = "MDIMain";
            this.Text = "VIDYALAYA";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.MDIMain_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MDIMain_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.MDIMain_KeyUp);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MDIMain_KeyPress);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
