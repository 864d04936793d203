namespace VidyalayaWin
{
    partial class TimeTable
    {
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.ExitButton = new System.Windows.Forms.Button();
            this.MainDataGridView = new System.Windows.Forms.DataGridView();
            this.ClassLabel = new System.Windows.Forms.Label();
            this.ClassComboBox = new System.Windows.Forms.ComboBox();
            this.SearchButton = new System.Windows.Forms.Button();
            this.SaveButton = new System.Windows.Forms.Button();
            this.PeriodToTextBox = new System.Windows.Forms.TextBox();
            this.PeriodFromTextBox = new System.Windows.Forms.TextBox();
            this.DayComboBox = new System.Windows.Forms.ComboBox();
            this.TeacherComboBox = new System.Windows.Forms.ComboBox();
            this.SubjectComboBox = new System.Windows.Forms.ComboBox();
            this.DivisionComboBox = new System.Windows.Forms.ComboBox();
            this.SearchdataGridView = new System.Windows.Forms.DataGridView();
            this.PeriodToLabel = new System.Windows.Forms.Label();
            this.PeriodFromLabel = new System.Windows.Forms.Label();
            this.DayLabel = new System.Windows.Forms.Label();
            this.TeacherLabel = new System.Windows.Forms.Label();
            this.SubjectLabel = new System.Windows.Forms.Label();
            this.DivisionLabel = new System.Windows.Forms.Label();
            this.OrganizationcomboBox = new System.Windows.Forms.ComboBox();
            this.OrganizationLabel = new System.Windows.Forms.Label();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.questionListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kToolStripMenuItem = new System.Windows.Forms.ToolStripSeparator();
            this.GenerateTimeTableMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ShowTimeTableMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DeleteTimeTableMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AutoArrangeTimeTableMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SetByTeacherMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SetBySubjectMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SetByClassTeacherMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kToolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.kToolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.colorManagementToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.highLightTeacherToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.highLightSubjectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.highLightPriodToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reportToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.utilityToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.normalModeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.eraseModeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.drageAndDropModeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.replaceCellModeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.blockPeriodModeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setColorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel2 = new System.Windows.Forms.Panel();
            this.TimeTableSchemaNameLabel = new System.Windows.Forms.Label();
            this.ModeLabel = new System.Windows.Forms.Label();
            this.ColorTextBox = new System.Windows.Forms.TextBox();
            this.ColorButton = new System.Windows.Forms.Button();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.UnsetColorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip();
            this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.subjectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.teacherToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.divisionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lockToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.unSetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.LockeColorLabel = new System.Windows.Forms.Label();
            this.ViewPanel = new System.Windows.Forms.Panel();
            this.ViewDataGridView = new System.Windows.Forms.DataGridView();
            this.ClosePanelButton = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.UpdateLocalDB = new System.Windows.Forms.Button();
            this.synchTimeTableToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setLockToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.unSetLockToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RemainPanel = new System.Windows.Forms.Panel();
            this.ReaminPanelClosebutton = new System.Windows.Forms.Button();
            this.RemainDivisiondataGridView = new System.Windows.Forms.DataGridView();
            this.RemainTeacherdataGridView = new System.Windows.Forms.DataGridView();
            this.UpdateReaminButton = new System.Windows.Forms.Button();
            this.ShowButton = new System.Windows.Forms.Button();
            this.WithLabel = new System.Windows.Forms.Label();
            this.ReplaceThisLabel = new System.Windows.Forms.Label();
            this.ReplaceButton = new System.Windows.Forms.Button();
            this.ClearButton = new System.Windows.Forms.Button();
            this.TotalLabel = new System.Windows.Forms.Label();
            this.RemainLabel = new System.Windows.Forms.Label();
            this.lblVacantPostionValue = new System.Windows.Forms.Label();
            this.lblVavacantPosition = new System.Windows.Forms.Label();
            this.ArrangementButton = new System.Windows.Forms.Button();
            this.employeeWeeklyLectureToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ReportPanel = new System.Windows.Forms.Panel();
            this.ReportdataGridView = new System.Windows.Forms.DataGridView();
            this.ReportCloseButton = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.setSameLectureToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setSameLectureToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.addInSameLectureToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DivisionId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SubjectId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EmployeeId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Division = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Subject = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Teacher = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Remain = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SchoolTimeTable = new System.Windows.Forms.ToolStripMenuItem();
            this.SchoolTimeTableTeacherwise = new System.Windows.Forms.ToolStripMenuItem();
            this.SchoolTimeTableDivisionwise = new System.Windows.Forms.ToolStripMenuItem();
            this.DivisionwiseTimeTable = new System.Windows.Forms.ToolStripMenuItem();
            this.TeacherwiseTimeTable = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.ViewPanel.SuspendLayout();
            this.RemainPanel.SuspendLayout();
            this.ReportPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MainDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchdataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ViewDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RemainDivisiondataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RemainTeacherdataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReportdataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {this.questionListToolStripMenuItem, this.colorManagementToolStripMenuItem, this.utilityToolStripMenuItem, this.reportToolStripMenuItem1});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(1264, 24);
            // 
            // questionListToolStripMenuItem
            // 
            this.questionListToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {this.GenerateTimeTableMenuItem, this.ShowTimeTableMenuItem, this.DeleteTimeTableMenuItem, this.kToolStripMenuItem, this.AutoArrangeTimeTableMenuItem, this.SetByTeacherMenuItem, this.SetBySubjectMenuItem, this.SetByClassTeacherMenuItem, this.kToolStripMenuItem1, this.synchTimeTableToolStripMenuItem, this.kToolStripMenuItem2, this.exitToolStripMenuItem});
            this.questionListToolStripMenuItem.Name = "questionListToolStripMenuItem";
            this.questionListToolStripMenuItem.Text = "Time Table";
            // 
            // colorManagementToolStripMenuItem
            // 
            this.colorManagementToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {this.highLightTeacherToolStripMenuItem, this.highLightSubjectToolStripMenuItem, this.highLightPriodToolStripMenuItem, this.setColorToolStripMenuItem, this.UnsetColorToolStripMenuItem});
            this.colorManagementToolStripMenuItem.Name = "colorManagementToolStripMenuItem";
            this.colorManagementToolStripMenuItem.Text = "Colour";
            // 
            // utilityToolStripMenuItem
            // 
            this.utilityToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {this.normalModeToolStripMenuItem, this.eraseModeToolStripMenuItem, this.drageAndDropModeToolStripMenuItem, this.replaceCellModeToolStripMenuItem, this.blockPeriodModeToolStripMenuItem, this.setLockToolStripMenuItem, this.unSetLockToolStripMenuItem, this.setSameLectureToolStripMenuItem, this.addInSameLectureToolStripMenuItem});
            this.utilityToolStripMenuItem.Name = "utilityToolStripMenuItem";
            this.utilityToolStripMenuItem.Text = "Mode";
            // 
            // reportToolStripMenuItem1
            // 
            this.reportToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {this.SchoolTimeTable, this.SchoolTimeTableTeacherwise, this.SchoolTimeTableDivisionwise, this.DivisionwiseTimeTable, this.TeacherwiseTimeTable, this.employeeWeeklyLectureToolStripMenuItem});
            this.reportToolStripMenuItem1.Name = "reportToolStripMenuItem1";
            this.reportToolStripMenuItem1.Text = "Report";
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {this.subjectToolStripMenuItem, this.teacherToolStripMenuItem, this.divisionToolStripMenuItem});
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            this.viewToolStripMenuItem.Text = "View";
            // 
            // lockToolStripMenuItem
            // 
            this.lockToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {this.setToolStripMenuItem, this.unSetToolStripMenuItem});
            this.lockToolStripMenuItem.Name = "lockToolStripMenuItem";
            this.lockToolStripMenuItem.Text = "Lock";
            this.kToolStripMenuItem.Name = "kToolStripMenuItem";
            // 
            // GenerateTimeTableMenuItem
            // 
            this.GenerateTimeTableMenuItem.Name = "GenerateTimeTableMenuItem";
            this.GenerateTimeTableMenuItem.Text = "Generate Time Table";
            // 
            // ShowTimeTableMenuItem
            // 
            this.ShowTimeTableMenuItem.Name = "ShowTimeTableMenuItem";
            this.ShowTimeTableMenuItem.Text = "Show Time Table";
            // 
            // DeleteTimeTableMenuItem
            // 
            this.DeleteTimeTableMenuItem.Name = "DeleteTimeTableMenuItem";
            this.DeleteTimeTableMenuItem.Text = "Delete Time Table";
            // 
            // AutoArrangeTimeTableMenuItem
            // 
            this.AutoArrangeTimeTableMenuItem.Name = "AutoArrangeTimeTableMenuItem";
            this.AutoArrangeTimeTableMenuItem.Text = "Auto Arrange Time Table";
            // 
            // SetByTeacherMenuItem
            // 
            this.SetByTeacherMenuItem.Name = "SetByTeacherMenuItem";
            this.SetByTeacherMenuItem.Text = "Set By Teacher";
            // 
            // SetBySubjectMenuItem
            // 
            this.SetBySubjectMenuItem.Name = "SetBySubjectMenuItem";
            this.SetBySubjectMenuItem.Text = "Set By Subject";
            // 
            // SetByClassTeacherMenuItem
            // 
            this.SetByClassTeacherMenuItem.Name = "SetByClassTeacherMenuItem";
            this.SetByClassTeacherMenuItem.Text = "Set By Class Teacher";
            this.kToolStripMenuItem1.Name = "kToolStripMenuItem1";
            this.kToolStripMenuItem2.Name = "kToolStripMenuItem2";
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Text = "Exit";
            // 
            // highLightTeacherToolStripMenuItem
            // 
            this.highLightTeacherToolStripMenuItem.Name = "highLightTeacherToolStripMenuItem";
            this.highLightTeacherToolStripMenuItem.Text = "High Light Teacher";
            this.highLightTeacherToolStripMenuItem.CheckOnClick = false;
            // 
            // highLightSubjectToolStripMenuItem
            // 
            this.highLightSubjectToolStripMenuItem.Name = "highLightSubjectToolStripMenuItem";
            this.highLightSubjectToolStripMenuItem.Text = "High Light Subject";
            this.highLightSubjectToolStripMenuItem.CheckOnClick = false;
            // 
            // highLightPriodToolStripMenuItem
            // 
            this.highLightPriodToolStripMenuItem.Name = "highLightPriodToolStripMenuItem";
            this.highLightPriodToolStripMenuItem.Text = "High Light Priod";
            this.highLightPriodToolStripMenuItem.CheckOnClick = false;
            // 
            // normalModeToolStripMenuItem
            // 
            this.normalModeToolStripMenuItem.Name = "normalModeToolStripMenuItem";
            this.normalModeToolStripMenuItem.Text = "Normal Mode";
            this.normalModeToolStripMenuItem.CheckOnClick = false;
            // 
            // eraseModeToolStripMenuItem
            // 
            this.eraseModeToolStripMenuItem.Name = "eraseModeToolStripMenuItem";
            this.eraseModeToolStripMenuItem.Text = "Erase Mode";
            this.eraseModeToolStripMenuItem.CheckOnClick = false;
            // 
            // drageAndDropModeToolStripMenuItem
            // 
            this.drageAndDropModeToolStripMenuItem.Name = "drageAndDropModeToolStripMenuItem";
            this.drageAndDropModeToolStripMenuItem.Text = "Drage And Drop Mode";
            this.drageAndDropModeToolStripMenuItem.CheckOnClick = false;
            // 
            // replaceCellModeToolStripMenuItem
            // 
            this.replaceCellModeToolStripMenuItem.Name = "replaceCellModeToolStripMenuItem";
            this.replaceCellModeToolStripMenuItem.Text = "Replace Cell Mode";
            this.replaceCellModeToolStripMenuItem.CheckOnClick = false;
            // 
            // blockPeriodModeToolStripMenuItem
            // 
            this.blockPeriodModeToolStripMenuItem.Name = "blockPeriodModeToolStripMenuItem";
            this.blockPeriodModeToolStripMenuItem.Text = "Block Period Mode";
            this.blockPeriodModeToolStripMenuItem.CheckOnClick = false;
            // 
            // setColorToolStripMenuItem
            // 
            this.setColorToolStripMenuItem.Name = "setColorToolStripMenuItem";
            this.setColorToolStripMenuItem.Text = "Set Color";
            // 
            // UnsetColorToolStripMenuItem
            // 
            this.UnsetColorToolStripMenuItem.Name = "UnsetColorToolStripMenuItem";
            this.UnsetColorToolStripMenuItem.Text = "Unset Color";
            // 
            // subjectToolStripMenuItem
            // 
            this.subjectToolStripMenuItem.Name = "subjectToolStripMenuItem";
            this.subjectToolStripMenuItem.Text = "Subject";
            // 
            // teacherToolStripMenuItem
            // 
            this.teacherToolStripMenuItem.Name = "teacherToolStripMenuItem";
            this.teacherToolStripMenuItem.Text = "Teacher";
            // 
            // divisionToolStripMenuItem
            // 
            this.divisionToolStripMenuItem.Name = "divisionToolStripMenuItem";
            this.divisionToolStripMenuItem.Text = "Division";
            // 
            // removeToolStripMenuItem
            // 
            this.removeToolStripMenuItem.Name = "removeToolStripMenuItem";
            this.removeToolStripMenuItem.Text = "Remove";
            // 
            // setToolStripMenuItem
            // 
            this.setToolStripMenuItem.Name = "setToolStripMenuItem";
            this.setToolStripMenuItem.Text = "Set";
            // 
            // unSetToolStripMenuItem
            // 
            this.unSetToolStripMenuItem.Name = "unSetToolStripMenuItem";
            this.unSetToolStripMenuItem.Text = "Un Set";
            // 
            // synchTimeTableToolStripMenuItem
            // 
            this.synchTimeTableToolStripMenuItem.Name = "synchTimeTableToolStripMenuItem";
            this.synchTimeTableToolStripMenuItem.Text = "Synch Time Table";
            // 
            // setLockToolStripMenuItem
            // 
            this.setLockToolStripMenuItem.Name = "setLockToolStripMenuItem";
            this.setLockToolStripMenuItem.Text = "Set Lock";
            this.setLockToolStripMenuItem.CheckOnClick = false;
            // 
            // unSetLockToolStripMenuItem
            // 
            this.unSetLockToolStripMenuItem.Name = "unSetLockToolStripMenuItem";
            this.unSetLockToolStripMenuItem.Text = "Un Set Lock";
            this.unSetLockToolStripMenuItem.CheckOnClick = false;
            // 
            // employeeWeeklyLectureToolStripMenuItem
            // 
            this.employeeWeeklyLectureToolStripMenuItem.Name = "employeeWeeklyLectureToolStripMenuItem";
            this.employeeWeeklyLectureToolStripMenuItem.Text = "Employee Weekly Lecture";
            // 
            // setSameLectureToolStripMenuItem
            // 
            this.setSameLectureToolStripMenuItem.Name = "setSameLectureToolStripMenuItem";
            this.setSameLectureToolStripMenuItem.Text = "Set Same Lecture";
            this.setSameLectureToolStripMenuItem.CheckOnClick = false;
            // 
            // setSameLectureToolStripMenuItem1
            // 
            this.setSameLectureToolStripMenuItem1.Name = "setSameLectureToolStripMenuItem1";
            this.setSameLectureToolStripMenuItem1.Text = "Paste Same Lecture";
            // 
            // addInSameLectureToolStripMenuItem
            // 
            this.addInSameLectureToolStripMenuItem.Name = "addInSameLectureToolStripMenuItem";
            this.addInSameLectureToolStripMenuItem.Text = "Add In Same Lecture";
            this.addInSameLectureToolStripMenuItem.CheckOnClick = false;
            // 
            // SchoolTimeTable
            // 
            this.SchoolTimeTable.Name = "SchoolTimeTable";
            this.SchoolTimeTable.Text = "School Time Table";
            // 
            // SchoolTimeTableTeacherwise
            // 
            this.SchoolTimeTableTeacherwise.Name = "SchoolTimeTableTeacherwise";
            this.SchoolTimeTableTeacherwise.Text = "School Time Table Teacherwise";
            // 
            // SchoolTimeTableDivisionwise
            // 
            this.SchoolTimeTableDivisionwise.Name = "SchoolTimeTableDivisionwise";
            this.SchoolTimeTableDivisionwise.Text = "School Time Table Divisionwise";
            // 
            // DivisionwiseTimeTable
            // 
            this.DivisionwiseTimeTable.Name = "DivisionwiseTimeTable";
            this.DivisionwiseTimeTable.Text = "Divisionwise Time Table";
            // 
            // TeacherwiseTimeTable
            // 
            this.TeacherwiseTimeTable.Name = "TeacherwiseTimeTable";
            this.TeacherwiseTimeTable.Text = "Teacherwise Time Table";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {this.viewToolStripMenuItem, this.removeToolStripMenuItem, this.lockToolStripMenuItem, this.setSameLectureToolStripMenuItem1});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1264, 96);
            // 
            // ExitButton
            // 
            this.ExitButton.Location = new System.Drawing.Point(6, 6);
            this.ExitButton.Name = "ExitButton";
            this.ExitButton.Size = new System.Drawing.Size(80, 23);
            this.ExitButton.Text = "Exit";
            this.panel1.Controls.Add(this.ExitButton);
            // 
            // ClassLabel
            // 
            this.ClassLabel.Location = new System.Drawing.Point(92, 6);
            this.ClassLabel.Name = "ClassLabel";
            this.ClassLabel.Size = new System.Drawing.Size(90, 20);
            this.ClassLabel.Text = "Class";
            this.panel1.Controls.Add(this.ClassLabel);
            // 
            // ClassComboBox
            // 
            this.ClassComboBox.Location = new System.Drawing.Point(188, 6);
            this.ClassComboBox.Name = "ClassComboBox";
            this.ClassComboBox.Size = new System.Drawing.Size(150, 20);
            this.ClassComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.panel1.Controls.Add(this.ClassComboBox);
            // 
            // SearchButton
            // 
            this.SearchButton.Location = new System.Drawing.Point(344, 6);
            this.SearchButton.Name = "SearchButton";
            this.SearchButton.Size = new System.Drawing.Size(80, 23);
            this.SearchButton.Text = "Search";
            this.panel1.Controls.Add(this.SearchButton);
            // 
            // SaveButton
            // 
            this.SaveButton.Location = new System.Drawing.Point(430, 6);
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(80, 23);
            this.SaveButton.Text = "Save";
            this.panel1.Controls.Add(this.SaveButton);
            // 
            // PeriodToTextBox
            // 
            this.PeriodToTextBox.Location = new System.Drawing.Point(516, 6);
            this.PeriodToTextBox.Name = "PeriodToTextBox";
            this.PeriodToTextBox.Size = new System.Drawing.Size(50, 20);
            this.panel1.Controls.Add(this.PeriodToTextBox);
            // 
            // PeriodFromTextBox
            // 
            this.PeriodFromTextBox.Location = new System.Drawing.Point(572, 6);
            this.PeriodFromTextBox.Name = "PeriodFromTextBox";
            this.PeriodFromTextBox.Size = new System.Drawing.Size(50, 20);
            this.panel1.Controls.Add(this.PeriodFromTextBox);
            // 
            // DayComboBox
            // 
            this.DayComboBox.Location = new System.Drawing.Point(628, 6);
            this.DayComboBox.Name = "DayComboBox";
            this.DayComboBox.Size = new System.Drawing.Size(150, 20);
            this.DayComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.panel1.Controls.Add(this.DayComboBox);
            // 
            // TeacherComboBox
            // 
            this.TeacherComboBox.Location = new System.Drawing.Point(784, 6);
            this.TeacherComboBox.Name = "TeacherComboBox";
            this.TeacherComboBox.Size = new System.Drawing.Size(150, 20);
            this.TeacherComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.panel1.Controls.Add(this.TeacherComboBox);
            // 
            // SubjectComboBox
            // 
            this.SubjectComboBox.Location = new System.Drawing.Point(940, 6);
            this.SubjectComboBox.Name = "SubjectComboBox";
            this.SubjectComboBox.Size = new System.Drawing.Size(150, 20);
            this.SubjectComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.panel1.Controls.Add(this.SubjectComboBox);
            // 
            // DivisionComboBox
            // 
            this.DivisionComboBox.Location = new System.Drawing.Point(1096, 6);
            this.DivisionComboBox.Name = "DivisionComboBox";
            this.DivisionComboBox.Size = new System.Drawing.Size(150, 20);
            this.DivisionComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.panel1.Controls.Add(this.DivisionComboBox);
            // 
            // PeriodToLabel
            // 
            this.PeriodToLabel.Location = new System.Drawing.Point(6, 34);
            this.PeriodToLabel.Name = "PeriodToLabel";
            this.PeriodToLabel.Size = new System.Drawing.Size(90, 20);
            this.PeriodToLabel.Text = "Period To";
            this.panel1.Controls.Add(this.PeriodToLabel);
            // 
            // PeriodFromLabel
            // 
            this.PeriodFromLabel.Location = new System.Drawing.Point(102, 34);
            this.PeriodFromLabel.Name = "PeriodFromLabel";
            this.PeriodFromLabel.Size = new System.Drawing.Size(90, 20);
            this.PeriodFromLabel.Text = "Period From";
            this.panel1.Controls.Add(this.PeriodFromLabel);
            // 
            // DayLabel
            // 
            this.DayLabel.Location = new System.Drawing.Point(198, 34);
            this.DayLabel.Name = "DayLabel";
            this.DayLabel.Size = new System.Drawing.Size(90, 20);
            this.DayLabel.Text = "Day";
            this.panel1.Controls.Add(this.DayLabel);
            // 
            // TeacherLabel
            // 
            this.TeacherLabel.Location = new System.Drawing.Point(294, 34);
            this.TeacherLabel.Name = "TeacherLabel";
            this.TeacherLabel.Size = new System.Drawing.Size(90, 20);
            this.TeacherLabel.Text = "Teacher";
            this.panel1.Controls.Add(this.TeacherLabel);
            // 
            // SubjectLabel
            // 
            this.SubjectLabel.Location = new System.Drawing.Point(390, 34);
            this.SubjectLabel.Name = "SubjectLabel";
            this.SubjectLabel.Size = new System.Drawing.Size(90, 20);
            this.SubjectLabel.Text = "Subject";
            this.panel1.Controls.Add(this.SubjectLabel);
            // 
            // DivisionLabel
            // 
            this.DivisionLabel.Location = new System.Drawing.Point(486, 34);
            this.DivisionLabel.Name = "DivisionLabel";
            this.DivisionLabel.Size = new System.Drawing.Size(90, 20);
            this.DivisionLabel.Text = "Division";
            this.panel1.Controls.Add(this.DivisionLabel);
            // 
            // OrganizationcomboBox
            // 
            this.OrganizationcomboBox.Location = new System.Drawing.Point(582, 34);
            this.OrganizationcomboBox.Name = "OrganizationcomboBox";
            this.OrganizationcomboBox.Size = new System.Drawing.Size(150, 20);
            this.OrganizationcomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.panel1.Controls.Add(this.OrganizationcomboBox);
            // 
            // OrganizationLabel
            // 
            this.OrganizationLabel.Location = new System.Drawing.Point(738, 34);
            this.OrganizationLabel.Name = "OrganizationLabel";
            this.OrganizationLabel.Size = new System.Drawing.Size(90, 20);
            this.OrganizationLabel.Text = "Organization";
            this.panel1.Controls.Add(this.OrganizationLabel);
            // 
            // TimeTableSchemaNameLabel
            // 
            this.TimeTableSchemaNameLabel.Location = new System.Drawing.Point(834, 34);
            this.TimeTableSchemaNameLabel.Name = "TimeTableSchemaNameLabel";
            this.TimeTableSchemaNameLabel.Size = new System.Drawing.Size(90, 20);
            this.TimeTableSchemaNameLabel.Text = "Time Table Schema Name";
            this.panel1.Controls.Add(this.TimeTableSchemaNameLabel);
            // 
            // ModeLabel
            // 
            this.ModeLabel.Location = new System.Drawing.Point(930, 34);
            this.ModeLabel.Name = "ModeLabel";
            this.ModeLabel.Size = new System.Drawing.Size(90, 20);
            this.ModeLabel.Text = "Mode";
            this.panel1.Controls.Add(this.ModeLabel);
            // 
            // ColorTextBox
            // 
            this.ColorTextBox.Location = new System.Drawing.Point(1026, 34);
            this.ColorTextBox.Name = "ColorTextBox";
            this.ColorTextBox.Size = new System.Drawing.Size(50, 20);
            this.panel1.Controls.Add(this.ColorTextBox);
            // 
            // ColorButton
            // 
            this.ColorButton.Location = new System.Drawing.Point(1082, 34);
            this.ColorButton.Name = "ColorButton";
            this.ColorButton.Size = new System.Drawing.Size(80, 23);
            this.ColorButton.Text = "Color";
            this.panel1.Controls.Add(this.ColorButton);
            // 
            // LockeColorLabel
            // 
            this.LockeColorLabel.Location = new System.Drawing.Point(6, 62);
            this.LockeColorLabel.Name = "LockeColorLabel";
            this.LockeColorLabel.Size = new System.Drawing.Size(90, 20);
            this.LockeColorLabel.Text = "Locke Color";
            this.panel1.Controls.Add(this.LockeColorLabel);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(102, 62);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(150, 20);
            this.progressBar1.Visible = false;
            this.panel1.Controls.Add(this.progressBar1);
            // 
            // UpdateLocalDB
            // 
            this.UpdateLocalDB.Location = new System.Drawing.Point(258, 62);
            this.UpdateLocalDB.Name = "UpdateLocalDB";
            this.UpdateLocalDB.Size = new System.Drawing.Size(80, 23);
            this.UpdateLocalDB.Text = "Update Local DB";
            this.panel1.Controls.Add(this.UpdateLocalDB);
            // 
            // ShowButton
            // 
            this.ShowButton.Location = new System.Drawing.Point(344, 62);
            this.ShowButton.Name = "ShowButton";
            this.ShowButton.Size = new System.Drawing.Size(80, 23);
            this.ShowButton.Text = "Show";
            this.panel1.Controls.Add(this.ShowButton);
            // 
            // WithLabel
            // 
            this.WithLabel.Location = new System.Drawing.Point(430, 62);
            this.WithLabel.Name = "WithLabel";
            this.WithLabel.Size = new System.Drawing.Size(90, 20);
            this.WithLabel.Text = "With";
            this.panel1.Controls.Add(this.WithLabel);
            // 
            // ReplaceThisLabel
            // 
            this.ReplaceThisLabel.Location = new System.Drawing.Point(526, 62);
            this.ReplaceThisLabel.Name = "ReplaceThisLabel";
            this.ReplaceThisLabel.Size = new System.Drawing.Size(90, 20);
            this.ReplaceThisLabel.Text = "Replace This";
            this.panel1.Controls.Add(this.ReplaceThisLabel);
            // 
            // ReplaceButton
            // 
            this.ReplaceButton.Location = new System.Drawing.Point(622, 62);
            this.ReplaceButton.Name = "ReplaceButton";
            this.ReplaceButton.Size = new System.Drawing.Size(80, 23);
            this.ReplaceButton.Text = "Replace";
            this.panel1.Controls.Add(this.ReplaceButton);
            // 
            // ClearButton
            // 
            this.ClearButton.Location = new System.Drawing.Point(708, 62);
            this.ClearButton.Name = "ClearButton";
            this.ClearButton.Size = new System.Drawing.Size(80, 23);
            this.ClearButton.Text = "Clear";
            this.panel1.Controls.Add(this.ClearButton);
            // 
            // TotalLabel
            // 
            this.TotalLabel.Location = new System.Drawing.Point(794, 62);
            this.TotalLabel.Name = "TotalLabel";
            this.TotalLabel.Size = new System.Drawing.Size(90, 20);
            this.TotalLabel.Text = "Total";
            this.panel1.Controls.Add(this.TotalLabel);
            // 
            // RemainLabel
            // 
            this.RemainLabel.Location = new System.Drawing.Point(890, 62);
            this.RemainLabel.Name = "RemainLabel";
            this.RemainLabel.Size = new System.Drawing.Size(90, 20);
            this.RemainLabel.Text = "Remain";
            this.panel1.Controls.Add(this.RemainLabel);
            // 
            // lblVacantPostionValue
            // 
            this.lblVacantPostionValue.Location = new System.Drawing.Point(986, 62);
            this.lblVacantPostionValue.Name = "lblVacantPostionValue";
            this.lblVacantPostionValue.Size = new System.Drawing.Size(90, 20);
            this.lblVacantPostionValue.Text = "Lbl Vacant Postion Value";
            this.panel1.Controls.Add(this.lblVacantPostionValue);
            // 
            // lblVavacantPosition
            // 
            this.lblVavacantPosition.Location = new System.Drawing.Point(1082, 62);
            this.lblVavacantPosition.Name = "lblVavacantPosition";
            this.lblVavacantPosition.Size = new System.Drawing.Size(90, 20);
            this.lblVavacantPosition.Text = "Lbl Vavacant Position";
            this.panel1.Controls.Add(this.lblVavacantPosition);
            // 
            // ArrangementButton
            // 
            this.ArrangementButton.Location = new System.Drawing.Point(6, 90);
            this.ArrangementButton.Name = "ArrangementButton";
            this.ArrangementButton.Size = new System.Drawing.Size(80, 23);
            this.ArrangementButton.Text = "Arrangement";
            this.panel1.Controls.Add(this.ArrangementButton);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(92, 90);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(90, 20);
            this.label5.Text = "Label5";
            this.panel1.Controls.Add(this.label5);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(188, 90);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(90, 20);
            this.label6.Text = "Label6";
            this.panel1.Controls.Add(this.label6);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(284, 90);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(90, 20);
            this.label2.Text = "Label2";
            this.panel1.Controls.Add(this.label2);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(380, 90);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 20);
            this.label1.Text = "Label1";
            this.panel1.Controls.Add(this.label1);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(476, 90);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(90, 20);
            this.label3.Text = "Label3";
            this.panel1.Controls.Add(this.label3);
            // 
            // panel2
            // 
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(360, 600);
            this.panel2.Controls.Add(this.SearchdataGridView);
            // 
            // SearchdataGridView
            // 
            this.SearchdataGridView.AllowUserToAddRows = false;
            this.SearchdataGridView.AllowUserToDeleteRows = false;
            this.SearchdataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.SearchdataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SearchdataGridView.Name = "SearchdataGridView";
            this.SearchdataGridView.AutoGenerateColumns = false;
            this.SearchdataGridView.ReadOnly = true;
            this.SearchdataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {this.DivisionId, this.SubjectId, this.EmployeeId, this.Division, this.Subject, this.Teacher, this.Code, this.Total, this.Remain});
            // 
            // DivisionId
            // 
            this.DivisionId.DataPropertyName = "DivisionId";
            this.DivisionId.HeaderText = "DivisionId";
            this.DivisionId.Name = "DivisionId";
            this.DivisionId.Visible = false;
            // 
            // SubjectId
            // 
            this.SubjectId.DataPropertyName = "SubjectId";
            this.SubjectId.HeaderText = "SubjectId";
            this.SubjectId.Name = "SubjectId";
            this.SubjectId.Visible = false;
            // 
            // EmployeeId
            // 
            this.EmployeeId.DataPropertyName = "EmployeeId";
            this.EmployeeId.HeaderText = "EmployeeId";
            this.EmployeeId.Name = "EmployeeId";
            this.EmployeeId.Visible = false;
            // 
            // Division
            // 
            this.Division.DataPropertyName = "Division";
            this.Division.HeaderText = "Division";
            this.Division.Name = "Division";
            // 
            // Subject
            // 
            this.Subject.DataPropertyName = "Subject";
            this.Subject.HeaderText = "Subject";
            this.Subject.Name = "Subject";
            // 
            // Teacher
            // 
            this.Teacher.DataPropertyName = "Teacher";
            this.Teacher.HeaderText = "Teacher";
            this.Teacher.Name = "Teacher";
            // 
            // Code
            // 
            this.Code.DataPropertyName = "Code";
            this.Code.HeaderText = "Code";
            this.Code.Name = "Code";
            // 
            // Total
            // 
            this.Total.DataPropertyName = "Total";
            this.Total.HeaderText = "Total";
            this.Total.Name = "Total";
            // 
            // Remain
            // 
            this.Remain.DataPropertyName = "Remain";
            this.Remain.HeaderText = "Remain";
            this.Remain.Name = "Remain";
            // 
            // MainDataGridView
            // 
            this.MainDataGridView.AllowUserToAddRows = false;
            this.MainDataGridView.AllowUserToDeleteRows = false;
            this.MainDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.MainDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainDataGridView.Name = "MainDataGridView";
            this.MainDataGridView.ContextMenuStrip = this.contextMenuStrip1;
            this.MainDataGridView.ReadOnly = true;
            // 
            // ViewPanel
            // 
            this.ViewPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ViewPanel.Location = new System.Drawing.Point(27, 199);
            this.ViewPanel.Name = "ViewPanel";
            this.ViewPanel.Size = new System.Drawing.Size(900, 400);
            this.ViewPanel.Visible = false;
            this.ViewPanel.Controls.Add(this.ViewDataGridView);
            this.ViewPanel.Controls.Add(this.ClosePanelButton);
            // 
            // ViewDataGridView
            // 
            this.ViewDataGridView.AllowUserToAddRows = false;
            this.ViewDataGridView.AllowUserToDeleteRows = false;
            this.ViewDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ViewDataGridView.Name = "ViewDataGridView";
            this.ViewDataGridView.Location = new System.Drawing.Point(6, 6);
            this.ViewDataGridView.Size = new System.Drawing.Size(886, 334);
            // 
            // ClosePanelButton
            // 
            this.ClosePanelButton.Location = new System.Drawing.Point(6, 366);
            this.ClosePanelButton.Name = "ClosePanelButton";
            this.ClosePanelButton.Size = new System.Drawing.Size(100, 25);
            this.ClosePanelButton.Text = "Close Panel";
            // 
            // RemainPanel
            // 
            this.RemainPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RemainPanel.Location = new System.Drawing.Point(27, 199);
            this.RemainPanel.Name = "RemainPanel";
            this.RemainPanel.Size = new System.Drawing.Size(900, 400);
            this.RemainPanel.Visible = false;
            this.RemainPanel.Controls.Add(this.RemainDivisiondataGridView);
            this.RemainPanel.Controls.Add(this.RemainTeacherdataGridView);
            this.RemainPanel.Controls.Add(this.ReaminPanelClosebutton);
            this.RemainPanel.Controls.Add(this.UpdateReaminButton);
            // 
            // RemainDivisiondataGridView
            // 
            this.RemainDivisiondataGridView.AllowUserToAddRows = false;
            this.RemainDivisiondataGridView.AllowUserToDeleteRows = false;
            this.RemainDivisiondataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.RemainDivisiondataGridView.Name = "RemainDivisiondataGridView";
            this.RemainDivisiondataGridView.Location = new System.Drawing.Point(6, 6);
            this.RemainDivisiondataGridView.Size = new System.Drawing.Size(886, 164);
            // 
            // RemainTeacherdataGridView
            // 
            this.RemainTeacherdataGridView.AllowUserToAddRows = false;
            this.RemainTeacherdataGridView.AllowUserToDeleteRows = false;
            this.RemainTeacherdataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.RemainTeacherdataGridView.Name = "RemainTeacherdataGridView";
            this.RemainTeacherdataGridView.Location = new System.Drawing.Point(6, 176);
            this.RemainTeacherdataGridView.Size = new System.Drawing.Size(886, 164);
            // 
            // ReaminPanelClosebutton
            // 
            this.ReaminPanelClosebutton.Location = new System.Drawing.Point(6, 366);
            this.ReaminPanelClosebutton.Name = "ReaminPanelClosebutton";
            this.ReaminPanelClosebutton.Size = new System.Drawing.Size(100, 25);
            this.ReaminPanelClosebutton.Text = "Reamin Panel Closebutton";
            // 
            // UpdateReaminButton
            // 
            this.UpdateReaminButton.Location = new System.Drawing.Point(112, 366);
            this.UpdateReaminButton.Name = "UpdateReaminButton";
            this.UpdateReaminButton.Size = new System.Drawing.Size(100, 25);
            this.UpdateReaminButton.Text = "Update Reamin";
            // 
            // ReportPanel
            // 
            this.ReportPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ReportPanel.Location = new System.Drawing.Point(27, 199);
            this.ReportPanel.Name = "ReportPanel";
            this.ReportPanel.Size = new System.Drawing.Size(900, 400);
            this.ReportPanel.Visible = false;
            this.ReportPanel.Controls.Add(this.ReportdataGridView);
            this.ReportPanel.Controls.Add(this.ReportCloseButton);
            // 
            // ReportdataGridView
            // 
            this.ReportdataGridView.AllowUserToAddRows = false;
            this.ReportdataGridView.AllowUserToDeleteRows = false;
            this.ReportdataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ReportdataGridView.Name = "ReportdataGridView";
            this.ReportdataGridView.Location = new System.Drawing.Point(6, 6);
            this.ReportdataGridView.Size = new System.Drawing.Size(886, 334);
            // 
            // ReportCloseButton
            // 
            this.ReportCloseButton.Location = new System.Drawing.Point(6, 366);
            this.ReportCloseButton.Name = "ReportCloseButton";
            this.ReportCloseButton.Size = new System.Drawing.Size(100, 25);
            this.ReportCloseButton.Text = "Report Close";
            // 
            // TimeTable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1264, 720);
            this.Controls.Add(this.ViewPanel);
            this.Controls.Add(this.RemainPanel);
            this.Controls.Add(this.ReportPanel);
            this.Controls.Add(this.MainDataGridView);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.menuStrip);
            this.MainMenuStrip = this.menuStrip;
            this.Name = "TimeTable";
            this.Load += new System.EventHandler(this.TimeTable_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.TimeTable_FormClosed);
            this.setToolStripMenuItem.Click += new System.EventHandler(this.setToolStripMenuItem_Click);
            this.unSetToolStripMenuItem.Click += new System.EventHandler(this.unSetToolStripMenuItem_Click);
            this.removeToolStripMenuItem.Click += new System.EventHandler(this.removeToolStripMenuItem_Click);
            this.subjectToolStripMenuItem.Click += new System.EventHandler(this.subjectToolStripMenuItem_Click);
            this.setSameLectureToolStripMenuItem.Click += new System.EventHandler(this.setSameLectureToolStripMenuItem_Click);
            this.setSameLectureToolStripMenuItem1.Click += new System.EventHandler(this.setSameLectureToolStripMenuItem1_Click);
            this.ExitButton.Click += new System.EventHandler(this.ExitButton_Click);
            this.SearchButton.Click += new System.EventHandler(this.SearchButton_Click);
            this.ColorButton.Click += new System.EventHandler(this.ColorButton_Click);
            this.ClosePanelButton.Click += new System.EventHandler(this.ClosePanelButton_Click);
            this.UpdateLocalDB.Click += new System.EventHandler(this.UpdateLocalDB_Click);
            this.ReportCloseButton.Click += new System.EventHandler(this.ReportCloseButton_Click);
            this.TeacherComboBox.SelectedIndexChanged += new System.EventHandler(this.TeacherComboBox_SelectedIndexChanged);
            this.ClassComboBox.SelectedIndexChanged += new System.EventHandler(this.ClassComboBox_SelectedIndexChanged);
            this.DivisionComboBox.SelectedIndexChanged += new System.EventHandler(this.DivisionComboBox_SelectedIndexChanged);
            this.OrganizationcomboBox.SelectedIndexChanged += new System.EventHandler(this.OrganizationcomboBox_SelectedIndexChanged);
            this.GenerateTimeTableMenuItem.Click += new System.EventHandler(this.GenerateTimeTableMenuItem_Click);
            this.AutoArrangeTimeTableMenuItem.Click += new System.EventHandler(this.AutoArrangeTimeTableMenuItem_Click);
            this.ShowTimeTableMenuItem.Click += new System.EventHandler(this.ShowTimeTableMenuItem_Click);
            this.DeleteTimeTableMenuItem.Click += new System.EventHandler(this.DeleteTimeTableMenuItem_Click);
            this.SetBySubjectMenuItem.Click += new System.EventHandler(this.SetBySubjectMenuItem_Click);
            this.SetByClassTeacherMenuItem.Click += new System.EventHandler(this.SetByClassTeacherMenuItem_Click);
            this.synchTimeTableToolStripMenuItem.Click += new System.EventHandler(this.synchTimeTableToolStripMenuItem_Click);
            this.normalModeToolStripMenuItem.Click += new System.EventHandler(this.normalModeToolStripMenuItem_Click);
            this.eraseModeToolStripMenuItem.Click += new System.EventHandler(this.eraseModeToolStripMenuItem_Click);
            this.drageAndDropModeToolStripMenuItem.Click += new System.EventHandler(this.drageAndDropModeToolStripMenuItem_Click);
            this.replaceCellModeToolStripMenuItem.Click += new System.EventHandler(this.replaceCellModeToolStripMenuItem_Click);
            this.blockPeriodModeToolStripMenuItem.Click += new System.EventHandler(this.blockPeriodModeToolStripMenuItem_Click);
            this.setColorToolStripMenuItem.Click += new System.EventHandler(this.setColorToolStripMenuItem_Click);
            this.UnsetColorToolStripMenuItem.Click += new System.EventHandler(this.UnsetColorToolStripMenuItem_Click);
            this.setLockToolStripMenuItem.Click += new System.EventHandler(this.setLockToolStripMenuItem_Click);
            this.unSetLockToolStripMenuItem.Click += new System.EventHandler(this.unSetLockToolStripMenuItem_Click);
            this.addInSameLectureToolStripMenuItem.Click += new System.EventHandler(this.addInSameLectureToolStripMenuItem_Click);
            this.MainDataGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.MainDataGridView_CellClick);
            this.MainDataGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.MainDataGridView_CellDoubleClick);
            this.MainDataGridView.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.MainDataGridView_CellMouseUp);
            this.MainDataGridView.MouseClick += new System.Windows.Forms.MouseEventHandler(this.MainDataGridView_MouseClick);
            this.MainDataGridView.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.MainDataGridView_CellPainting);
            this.MainDataGridView.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.MainDataGridView_CellFormatting);
            this.SearchdataGridView.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.SearchdataGridView_CellMouseUp);
            this.UpdateReaminButton.Click += new System.EventHandler(this.UpdateReaminButton_Click);
            this.ReaminPanelClosebutton.Click += new System.EventHandler(this.ReaminPanelClosebutton_Click);
            this.ShowButton.Click += new System.EventHandler(this.ShowButton_Click);
            this.RemainDivisiondataGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.RemainDivisiondataGridView_CellContentClick);
            this.ClearButton.Click += new System.EventHandler(this.ClearButton_Click);
            this.ReplaceButton.Click += new System.EventHandler(this.ReplaceButton_Click);
            this.ArrangementButton.Click += new System.EventHandler(this.ArrangementButton_Click);
            this.employeeWeeklyLectureToolStripMenuItem.Click += new System.EventHandler(this.employeeWeeklyLectureToolStripMenuItem_Click);
            this.SchoolTimeTable.Click += new System.EventHandler(this.SchoolTimeTable_Click);
            this.SchoolTimeTableTeacherwise.Click += new System.EventHandler(this.SchoolTimeTableTeacherwise_Click);
            this.SchoolTimeTableDivisionwise.Click += new System.EventHandler(this.SchoolTimeTableDivisionwise_Click);
            this.DivisionwiseTimeTable.Click += new System.EventHandler(this.DivisionwiseTimeTable_Click);
            this.TeacherwiseTimeTable.Click += new System.EventHandler(this.TeacherwiseTimeTable_Click);
            // "Set By Teacher" arranges the chosen teacher's periods: SetInt64acherMenuItem_Click
            // (SetByTeacherMenuItem_Click in TimeTable.PrintAndCsvData has an empty body).
            this.SetByTeacherMenuItem.Click += new System.EventHandler(this.SetInt64acherMenuItem_Click);
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            ((System.ComponentModel.ISupportInitialize)(this.MainDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchdataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ViewDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RemainDivisiondataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RemainTeacherdataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReportdataGridView)).EndInit();
            this.menuStrip.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ViewPanel.ResumeLayout(false);
            this.RemainPanel.ResumeLayout(false);
            this.ReportPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
