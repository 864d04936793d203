namespace VidyalayaWin
{
    partial class Emp_AdvertisementEntry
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
            this.ExperiencetextBox = new System.Windows.Forms.TextBox();
            this.QualificationtextBox = new System.Windows.Forms.TextBox();
            this.NoofpresenttextBox = new System.Windows.Forms.TextBox();
            this.compwtextBox = new System.Windows.Forms.TextBox();
            this.skilwtextBox = new System.Windows.Forms.TextBox();
            this.TewwtextBox = new System.Windows.Forms.TextBox();
            this.ExpwtextBox = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.PGwtextBox = new System.Windows.Forms.TextBox();
            this.MEDWtextBox = new System.Windows.Forms.TextBox();
            this.HScWtextBox = new System.Windows.Forms.TextBox();
            this.DegreewtextBox = new System.Windows.Forms.TextBox();
            this.BedwtextBox = new System.Windows.Forms.TextBox();
            this.sscwtextBoxs = new System.Windows.Forms.TextBox();
            this.Add2textBox = new System.Windows.Forms.TextBox();
            this.AddtextBox = new System.Windows.Forms.TextBox();
            this.TimetextBox = new System.Windows.Forms.TextBox();
            this.IntdaytextBox = new System.Windows.Forms.TextBox();
            this.PosttextBox = new System.Windows.Forms.TextBox();
            this.NoofvavancytextBox = new System.Windows.Forms.TextBox();
            this.LastdateTextBox = new System.Windows.Forms.MaskedTextBox();
            this.intdateTextBox = new System.Windows.Forms.MaskedTextBox();
            this.AdvertisementdateTextBox = new System.Windows.Forms.MaskedTextBox();
            this.LeaveBalncelabel = new System.Windows.Forms.Label();
            this.NewsPaperTextBox = new System.Windows.Forms.TextBox();
            this.IdTextBox = new System.Windows.Forms.TextBox();
            this.lblRequiredExperiance = new System.Windows.Forms.Label();
            this.lblRequiredQualification = new System.Windows.Forms.Label();
            this.lblTeTWeightage = new System.Windows.Forms.Label();
            this.lblExperWeightage = new System.Windows.Forms.Label();
            this.lblSkillWeightage = new System.Windows.Forms.Label();
            this.lblBedWeightage = new System.Windows.Forms.Label();
            this.lblSSCWeightage = new System.Windows.Forms.Label();
            this.lblDegWeitage = new System.Windows.Forms.Label();
            this.lblLastDate = new System.Windows.Forms.Label();
            this.lblInterviewDate = new System.Windows.Forms.Label();
            this.lblPost = new System.Windows.Forms.Label();
            this.lblAddress = new System.Windows.Forms.Label();
            this.lblNewsPaper = new System.Windows.Forms.Label();
            this.lblAdverDate = new System.Windows.Forms.Label();
            this.lblComputerWeightage = new System.Windows.Forms.Label();
            this.lblNoOfPresentApp = new System.Windows.Forms.Label();
            this.lblMedWeghtage = new System.Windows.Forms.Label();
            this.lblHSCWeightage = new System.Windows.Forms.Label();
            this.lblPGWeightage = new System.Windows.Forms.Label();
            this.lblInterviewTime = new System.Windows.Forms.Label();
            this.lblInterviewDay = new System.Windows.Forms.Label();
            this.lblNoOfVacancy = new System.Windows.Forms.Label();
            this.FindGridView = new System.Windows.Forms.DataGridView();
            this.SearchLabel = new System.Windows.Forms.Label();
            this.OkSearchButton = new System.Windows.Forms.Button();
            this.CancelSearchButton = new System.Windows.Forms.Button();
            this.formDate = new System.Windows.Forms.Label();
            this.txtQFromDate = new System.Windows.Forms.MaskedTextBox();
            this.lblToDate = new System.Windows.Forms.Label();
            this.txtQToDate = new System.Windows.Forms.MaskedTextBox();
            this.Searchbutton = new System.Windows.Forms.Button();
            this.FindPanel = new System.Windows.Forms.Panel();
            this.MainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FindGridView)).BeginInit();
            this.FindPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainPanel
            // 
            this.MainPanel.BackColor = System.Drawing.Color.White;
            this.MainPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MainPanel.Controls.Add(this.ExperiencetextBox);
            this.MainPanel.Controls.Add(this.QualificationtextBox);
            this.MainPanel.Controls.Add(this.NoofpresenttextBox);
            this.MainPanel.Controls.Add(this.compwtextBox);
            this.MainPanel.Controls.Add(this.skilwtextBox);
            this.MainPanel.Controls.Add(this.TewwtextBox);
            this.MainPanel.Controls.Add(this.ExpwtextBox);
            this.MainPanel.Controls.Add(this.label20);
            this.MainPanel.Controls.Add(this.PGwtextBox);
            this.MainPanel.Controls.Add(this.MEDWtextBox);
            this.MainPanel.Controls.Add(this.HScWtextBox);
            this.MainPanel.Controls.Add(this.DegreewtextBox);
            this.MainPanel.Controls.Add(this.BedwtextBox);
            this.MainPanel.Controls.Add(this.sscwtextBoxs);
            this.MainPanel.Controls.Add(this.Add2textBox);
            this.MainPanel.Controls.Add(this.AddtextBox);
            this.MainPanel.Controls.Add(this.TimetextBox);
            this.MainPanel.Controls.Add(this.IntdaytextBox);
            this.MainPanel.Controls.Add(this.PosttextBox);
            this.MainPanel.Controls.Add(this.NoofvavancytextBox);
            this.MainPanel.Controls.Add(this.LastdateTextBox);
            this.MainPanel.Controls.Add(this.intdateTextBox);
            this.MainPanel.Controls.Add(this.AdvertisementdateTextBox);
            this.MainPanel.Controls.Add(this.LeaveBalncelabel);
            this.MainPanel.Controls.Add(this.NewsPaperTextBox);
            this.MainPanel.Controls.Add(this.IdTextBox);
            this.MainPanel.Controls.Add(this.lblRequiredExperiance);
            this.MainPanel.Controls.Add(this.lblRequiredQualification);
            this.MainPanel.Controls.Add(this.lblTeTWeightage);
            this.MainPanel.Controls.Add(this.lblExperWeightage);
            this.MainPanel.Controls.Add(this.lblSkillWeightage);
            this.MainPanel.Controls.Add(this.lblBedWeightage);
            this.MainPanel.Controls.Add(this.lblSSCWeightage);
            this.MainPanel.Controls.Add(this.lblDegWeitage);
            this.MainPanel.Controls.Add(this.lblLastDate);
            this.MainPanel.Controls.Add(this.lblInterviewDate);
            this.MainPanel.Controls.Add(this.lblPost);
            this.MainPanel.Controls.Add(this.lblAddress);
            this.MainPanel.Controls.Add(this.lblNewsPaper);
            this.MainPanel.Controls.Add(this.lblAdverDate);
            this.MainPanel.Controls.Add(this.lblComputerWeightage);
            this.MainPanel.Controls.Add(this.lblNoOfPresentApp);
            this.MainPanel.Controls.Add(this.lblMedWeghtage);
            this.MainPanel.Controls.Add(this.lblHSCWeightage);
            this.MainPanel.Controls.Add(this.lblPGWeightage);
            this.MainPanel.Controls.Add(this.lblInterviewTime);
            this.MainPanel.Controls.Add(this.lblInterviewDay);
            this.MainPanel.Controls.Add(this.lblNoOfVacancy);
            this.MainPanel.Location = new System.Drawing.Point(12, 2);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(585, 435);
            this.MainPanel.TabIndex = 0;
            // 
            // ExperiencetextBox
            // 
            this.ExperiencetextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ExperiencetextBox.Location = new System.Drawing.Point(143, 395);
            this.ExperiencetextBox.MaxLength = 200;
            this.ExperiencetextBox.Name = "ExperiencetextBox";
            this.ExperiencetextBox.Size = new System.Drawing.Size(405, 20);
            this.ExperiencetextBox.TabIndex = 0;
            this.ExperiencetextBox.Tag = "";
            // 
            // QualificationtextBox
            // 
            this.QualificationtextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.QualificationtextBox.Location = new System.Drawing.Point(144, 370);
            this.QualificationtextBox.MaxLength = 200;
            this.QualificationtextBox.Name = "QualificationtextBox";
            this.QualificationtextBox.Size = new System.Drawing.Size(405, 20);
            this.QualificationtextBox.TabIndex = 46;
            this.QualificationtextBox.Tag = "";
            // 
            // NoofpresenttextBox
            // 
            this.NoofpresenttextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NoofpresenttextBox.Location = new System.Drawing.Point(424, 316);
            this.NoofpresenttextBox.MaxLength = 200;
            this.NoofpresenttextBox.Name = "NoofpresenttextBox";
            this.NoofpresenttextBox.Size = new System.Drawing.Size(111, 20);
            this.NoofpresenttextBox.TabIndex = 41;
            this.NoofpresenttextBox.Tag = "";
            this.NoofpresenttextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NoofpresenttextBox_KeyPress);
            // 
            // compwtextBox
            // 
            this.compwtextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.compwtextBox.Location = new System.Drawing.Point(424, 289);
            this.compwtextBox.MaxLength = 200;
            this.compwtextBox.Name = "compwtextBox";
            this.compwtextBox.Size = new System.Drawing.Size(111, 20);
            this.compwtextBox.TabIndex = 37;
            this.compwtextBox.Tag = "";
            this.compwtextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.compwtextBox_KeyPress);
            // 
            // skilwtextBox
            // 
            this.skilwtextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.skilwtextBox.Location = new System.Drawing.Point(144, 320);
            this.skilwtextBox.MaxLength = 200;
            this.skilwtextBox.Name = "skilwtextBox";
            this.skilwtextBox.Size = new System.Drawing.Size(115, 20);
            this.skilwtextBox.TabIndex = 39;
            this.skilwtextBox.Tag = "";
            this.skilwtextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.skilwtextBox_KeyPress);
            // 
            // TewwtextBox
            // 
            this.TewwtextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TewwtextBox.Location = new System.Drawing.Point(144, 345);
            this.TewwtextBox.MaxLength = 200;
            this.TewwtextBox.Name = "TewwtextBox";
            this.TewwtextBox.Size = new System.Drawing.Size(115, 20);
            this.TewwtextBox.TabIndex = 44;
            this.TewwtextBox.Tag = "";
            this.TewwtextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TewwtextBox_KeyPress);
            // 
            // ExpwtextBox
            // 
            this.ExpwtextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ExpwtextBox.Location = new System.Drawing.Point(144, 294);
            this.ExpwtextBox.MaxLength = 200;
            this.ExpwtextBox.Name = "ExpwtextBox";
            this.ExpwtextBox.Size = new System.Drawing.Size(115, 20);
            this.ExpwtextBox.TabIndex = 35;
            this.ExpwtextBox.Tag = "";
            this.ExpwtextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ExpwtextBox_KeyPress);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(433, 311);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(0, 13);
            this.label20.TabIndex = 42;
            this.label20.Tag = "";
            // 
            // PGwtextBox
            // 
            this.PGwtextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PGwtextBox.Location = new System.Drawing.Point(424, 237);
            this.PGwtextBox.MaxLength = 200;
            this.PGwtextBox.Name = "PGwtextBox";
            this.PGwtextBox.Size = new System.Drawing.Size(111, 20);
            this.PGwtextBox.TabIndex = 27;
            this.PGwtextBox.Tag = "";
            this.PGwtextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.PGwtextBox_KeyPress);
            // 
            // MEDWtextBox
            // 
            this.MEDWtextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MEDWtextBox.Location = new System.Drawing.Point(424, 264);
            this.MEDWtextBox.MaxLength = 200;
            this.MEDWtextBox.Name = "MEDWtextBox";
            this.MEDWtextBox.Size = new System.Drawing.Size(111, 20);
            this.MEDWtextBox.TabIndex = 33;
            this.MEDWtextBox.Tag = "";
            this.MEDWtextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MEDWtextBox_KeyPress);
            // 
            // HScWtextBox
            // 
            this.HScWtextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.HScWtextBox.Location = new System.Drawing.Point(424, 209);
            this.HScWtextBox.MaxLength = 200;
            this.HScWtextBox.Name = "HScWtextBox";
            this.HScWtextBox.Size = new System.Drawing.Size(111, 20);
            this.HScWtextBox.TabIndex = 23;
            this.HScWtextBox.Tag = "";
            this.HScWtextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.HScWtextBox_KeyPress);
            // 
            // DegreewtextBox
            // 
            this.DegreewtextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DegreewtextBox.Location = new System.Drawing.Point(144, 242);
            this.DegreewtextBox.MaxLength = 200;
            this.DegreewtextBox.Name = "DegreewtextBox";
            this.DegreewtextBox.Size = new System.Drawing.Size(115, 20);
            this.DegreewtextBox.TabIndex = 25;
            this.DegreewtextBox.Tag = "";
            this.DegreewtextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DegreewtextBox_KeyPress);
            // 
            // BedwtextBox
            // 
            this.BedwtextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BedwtextBox.Location = new System.Drawing.Point(144, 269);
            this.BedwtextBox.MaxLength = 200;
            this.BedwtextBox.Name = "BedwtextBox";
            this.BedwtextBox.Size = new System.Drawing.Size(115, 20);
            this.BedwtextBox.TabIndex = 30;
            this.BedwtextBox.Tag = "";
            this.BedwtextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.BedwtextBox_KeyPress);
            // 
            // sscwtextBoxs
            // 
            this.sscwtextBoxs.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.sscwtextBoxs.Location = new System.Drawing.Point(144, 214);
            this.sscwtextBoxs.MaxLength = 200;
            this.sscwtextBoxs.Name = "sscwtextBoxs";
            this.sscwtextBoxs.Size = new System.Drawing.Size(115, 20);
            this.sscwtextBoxs.TabIndex = 21;
            this.sscwtextBoxs.Tag = "";
            this.sscwtextBoxs.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.sscwtextBoxs_KeyPress);
            // 
            // Add2textBox
            // 
            this.Add2textBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Add2textBox.Location = new System.Drawing.Point(144, 187);
            this.Add2textBox.MaxLength = 200;
            this.Add2textBox.Name = "Add2textBox";
            this.Add2textBox.Size = new System.Drawing.Size(289, 20);
            this.Add2textBox.TabIndex = 19;
            this.Add2textBox.Tag = "";
            // 
            // AddtextBox
            // 
            this.AddtextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.AddtextBox.Location = new System.Drawing.Point(144, 162);
            this.AddtextBox.MaxLength = 200;
            this.AddtextBox.Name = "AddtextBox";
            this.AddtextBox.Size = new System.Drawing.Size(289, 20);
            this.AddtextBox.TabIndex = 18;
            this.AddtextBox.Tag = "";
            // 
            // TimetextBox
            // 
            this.TimetextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TimetextBox.Location = new System.Drawing.Point(514, 135);
            this.TimetextBox.MaxLength = 200;
            this.TimetextBox.Name = "TimetextBox";
            this.TimetextBox.Size = new System.Drawing.Size(54, 20);
            this.TimetextBox.TabIndex = 16;
            this.TimetextBox.Tag = "";
            // 
            // IntdaytextBox
            // 
            this.IntdaytextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.IntdaytextBox.Location = new System.Drawing.Point(338, 135);
            this.IntdaytextBox.MaxLength = 200;
            this.IntdaytextBox.Name = "IntdaytextBox";
            this.IntdaytextBox.Size = new System.Drawing.Size(63, 20);
            this.IntdaytextBox.TabIndex = 14;
            this.IntdaytextBox.Tag = "";
            // 
            // PosttextBox
            // 
            this.PosttextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PosttextBox.Location = new System.Drawing.Point(144, 108);
            this.PosttextBox.MaxLength = 200;
            this.PosttextBox.Name = "PosttextBox";
            this.PosttextBox.Size = new System.Drawing.Size(379, 20);
            this.PosttextBox.TabIndex = 10;
            this.PosttextBox.Tag = "";
            // 
            // NoofvavancytextBox
            // 
            this.NoofvavancytextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NoofvavancytextBox.Location = new System.Drawing.Point(384, 82);
            this.NoofvavancytextBox.MaxLength = 200;
            this.NoofvavancytextBox.Name = "NoofvavancytextBox";
            this.NoofvavancytextBox.Size = new System.Drawing.Size(139, 20);
            this.NoofvavancytextBox.TabIndex = 8;
            this.NoofvavancytextBox.Tag = "";
            this.NoofvavancytextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NoofvavancytextBox_KeyPress);
            // 
            // LastdateTextBox
            // 
            this.LastdateTextBox.Location = new System.Drawing.Point(144, 82);
            this.LastdateTextBox.Mask = "00/00/0000";
            this.LastdateTextBox.Name = "LastdateTextBox";
            this.LastdateTextBox.Size = new System.Drawing.Size(100, 20);
            this.LastdateTextBox.TabIndex = 6;
            this.LastdateTextBox.Tag = "3";
            this.LastdateTextBox.ValidatingType = typeof(System.DateTime);
            // 
            // intdateTextBox
            // 
            this.intdateTextBox.Location = new System.Drawing.Point(144, 135);
            this.intdateTextBox.Mask = "00/00/0000";
            this.intdateTextBox.Name = "intdateTextBox";
            this.intdateTextBox.Size = new System.Drawing.Size(100, 20);
            this.intdateTextBox.TabIndex = 12;
            this.intdateTextBox.Tag = "3";
            this.intdateTextBox.ValidatingType = typeof(System.DateTime);
            // 
            // AdvertisementdateTextBox
            // 
            this.AdvertisementdateTextBox.Location = new System.Drawing.Point(144, 28);
            this.AdvertisementdateTextBox.Mask = "00/00/0000";
            this.AdvertisementdateTextBox.Name = "AdvertisementdateTextBox";
            this.AdvertisementdateTextBox.Size = new System.Drawing.Size(100, 20);
            this.AdvertisementdateTextBox.TabIndex = 2;
            this.AdvertisementdateTextBox.Tag = "3";
            this.AdvertisementdateTextBox.ValidatingType = typeof(System.DateTime);
            // 
            // LeaveBalncelabel
            // 
            this.LeaveBalncelabel.AutoSize = true;
            this.LeaveBalncelabel.Location = new System.Drawing.Point(433, 232);
            this.LeaveBalncelabel.Name = "LeaveBalncelabel";
            this.LeaveBalncelabel.Size = new System.Drawing.Size(0, 13);
            this.LeaveBalncelabel.TabIndex = 28;
            this.LeaveBalncelabel.Tag = "";
            // 
            // NewsPaperTextBox
            // 
            this.NewsPaperTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NewsPaperTextBox.Location = new System.Drawing.Point(144, 56);
            this.NewsPaperTextBox.Name = "NewsPaperTextBox";
            this.NewsPaperTextBox.Size = new System.Drawing.Size(379, 20);
            this.NewsPaperTextBox.TabIndex = 4;
            this.NewsPaperTextBox.Tag = "";
            // 
            // IdTextBox
            // 
            this.IdTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.IdTextBox.Location = new System.Drawing.Point(144, 3);
            this.IdTextBox.Name = "IdTextBox";
            this.IdTextBox.Size = new System.Drawing.Size(209, 20);
            this.IdTextBox.TabIndex = 0;
            this.IdTextBox.Tag = "";
            this.IdTextBox.Visible = false;
            // 
            // lblRequiredExperiance
            // 
            this.lblRequiredExperiance.Location = new System.Drawing.Point(-1, 397);
            this.lblRequiredExperiance.Name = "lblRequiredExperiance";
            this.lblRequiredExperiance.Size = new System.Drawing.Size(138, 18);
            this.lblRequiredExperiance.TabIndex = 47;
            this.lblRequiredExperiance.Tag = "";
            this.lblRequiredExperiance.Text = "Requierd experience:";
            this.lblRequiredExperiance.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblRequiredQualification
            // 
            this.lblRequiredQualification.Location = new System.Drawing.Point(0, 372);
            this.lblRequiredQualification.Name = "lblRequiredQualification";
            this.lblRequiredQualification.Size = new System.Drawing.Size(138, 18);
            this.lblRequiredQualification.TabIndex = 45;
            this.lblRequiredQualification.Tag = "";
            this.lblRequiredQualification.Text = "Required Qulification :";
            this.lblRequiredQualification.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblTeTWeightage
            // 
            this.lblTeTWeightage.Location = new System.Drawing.Point(0, 347);
            this.lblTeTWeightage.Name = "lblTeTWeightage";
            this.lblTeTWeightage.Size = new System.Drawing.Size(138, 18);
            this.lblTeTWeightage.TabIndex = 43;
            this.lblTeTWeightage.Tag = "";
            this.lblTeTWeightage.Text = "TET Weightage :";
            this.lblTeTWeightage.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblExperWeightage
            // 
            this.lblExperWeightage.Location = new System.Drawing.Point(0, 301);
            this.lblExperWeightage.Name = "lblExperWeightage";
            this.lblExperWeightage.Size = new System.Drawing.Size(138, 18);
            this.lblExperWeightage.TabIndex = 34;
            this.lblExperWeightage.Tag = "";
            this.lblExperWeightage.Text = "Experience Weightage :";
            this.lblExperWeightage.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblSkillWeightage
            // 
            this.lblSkillWeightage.Location = new System.Drawing.Point(0, 322);
            this.lblSkillWeightage.Name = "lblSkillWeightage";
            this.lblSkillWeightage.Size = new System.Drawing.Size(138, 18);
            this.lblSkillWeightage.TabIndex = 38;
            this.lblSkillWeightage.Tag = "";
            this.lblSkillWeightage.Text = "Skill Weightage :";
            this.lblSkillWeightage.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblBedWeightage
            // 
            this.lblBedWeightage.Location = new System.Drawing.Point(0, 271);
            this.lblBedWeightage.Name = "lblBedWeightage";
            this.lblBedWeightage.Size = new System.Drawing.Size(138, 18);
            this.lblBedWeightage.TabIndex = 29;
            this.lblBedWeightage.Tag = "";
            this.lblBedWeightage.Text = "BED Weightage :";
            this.lblBedWeightage.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblSSCWeightage
            // 
            this.lblSSCWeightage.Location = new System.Drawing.Point(0, 221);
            this.lblSSCWeightage.Name = "lblSSCWeightage";
            this.lblSSCWeightage.Size = new System.Drawing.Size(138, 18);
            this.lblSSCWeightage.TabIndex = 20;
            this.lblSSCWeightage.Tag = "";
            this.lblSSCWeightage.Text = "SSC Weightage :";
            this.lblSSCWeightage.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblDegWeitage
            // 
            this.lblDegWeitage.Location = new System.Drawing.Point(0, 244);
            this.lblDegWeitage.Name = "lblDegWeitage";
            this.lblDegWeitage.Size = new System.Drawing.Size(138, 18);
            this.lblDegWeitage.TabIndex = 24;
            this.lblDegWeitage.Tag = "";
            this.lblDegWeitage.Text = "Degree Weightage :";
            this.lblDegWeitage.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblLastDate
            // 
            this.lblLastDate.Location = new System.Drawing.Point(0, 85);
            this.lblLastDate.Name = "lblLastDate";
            this.lblLastDate.Size = new System.Drawing.Size(138, 18);
            this.lblLastDate.TabIndex = 5;
            this.lblLastDate.Tag = "";
            this.lblLastDate.Text = "Last Date :";
            this.lblLastDate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblInterviewDate
            // 
            this.lblInterviewDate.Location = new System.Drawing.Point(0, 139);
            this.lblInterviewDate.Name = "lblInterviewDate";
            this.lblInterviewDate.Size = new System.Drawing.Size(138, 18);
            this.lblInterviewDate.TabIndex = 11;
            this.lblInterviewDate.Tag = "";
            this.lblInterviewDate.Text = "Intierview Date :";
            this.lblInterviewDate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblPost
            // 
            this.lblPost.Location = new System.Drawing.Point(0, 115);
            this.lblPost.Name = "lblPost";
            this.lblPost.Size = new System.Drawing.Size(138, 18);
            this.lblPost.TabIndex = 9;
            this.lblPost.Tag = "";
            this.lblPost.Text = "Post :";
            this.lblPost.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblAddress
            // 
            this.lblAddress.Location = new System.Drawing.Point(0, 166);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(138, 18);
            this.lblAddress.TabIndex = 17;
            this.lblAddress.Tag = "";
            this.lblAddress.Text = "Address :";
            this.lblAddress.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblNewsPaper
            // 
            this.lblNewsPaper.Location = new System.Drawing.Point(0, 58);
            this.lblNewsPaper.Name = "lblNewsPaper";
            this.lblNewsPaper.Size = new System.Drawing.Size(138, 18);
            this.lblNewsPaper.TabIndex = 3;
            this.lblNewsPaper.Tag = "";
            this.lblNewsPaper.Text = "Newspaper :";
            this.lblNewsPaper.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblAdverDate
            // 
            this.lblAdverDate.Location = new System.Drawing.Point(0, 32);
            this.lblAdverDate.Name = "lblAdverDate";
            this.lblAdverDate.Size = new System.Drawing.Size(138, 18);
            this.lblAdverDate.TabIndex = 1;
            this.lblAdverDate.Tag = "";
            this.lblAdverDate.Text = "Advertisement Date :";
            this.lblAdverDate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblComputerWeightage
            // 
            this.lblComputerWeightage.Location = new System.Drawing.Point(265, 296);
            this.lblComputerWeightage.Name = "lblComputerWeightage";
            this.lblComputerWeightage.Size = new System.Drawing.Size(150, 18);
            this.lblComputerWeightage.TabIndex = 36;
            this.lblComputerWeightage.Tag = "";
            this.lblComputerWeightage.Text = "Computer Weightage :";
            this.lblComputerWeightage.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblNoOfPresentApp
            // 
            this.lblNoOfPresentApp.Location = new System.Drawing.Point(265, 318);
            this.lblNoOfPresentApp.Name = "lblNoOfPresentApp";
            this.lblNoOfPresentApp.Size = new System.Drawing.Size(150, 18);
            this.lblNoOfPresentApp.TabIndex = 40;
            this.lblNoOfPresentApp.Tag = "";
            this.lblNoOfPresentApp.Text = "NO Of Present Applicants:";
            this.lblNoOfPresentApp.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblMedWeghtage
            // 
            this.lblMedWeghtage.Location = new System.Drawing.Point(265, 266);
            this.lblMedWeghtage.Name = "lblMedWeghtage";
            this.lblMedWeghtage.Size = new System.Drawing.Size(150, 18);
            this.lblMedWeghtage.TabIndex = 31;
            this.lblMedWeghtage.Tag = "";
            this.lblMedWeghtage.Text = "MED Weightage :";
            this.lblMedWeghtage.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblHSCWeightage
            // 
            this.lblHSCWeightage.Location = new System.Drawing.Point(265, 216);
            this.lblHSCWeightage.Name = "lblHSCWeightage";
            this.lblHSCWeightage.Size = new System.Drawing.Size(150, 18);
            this.lblHSCWeightage.TabIndex = 22;
            this.lblHSCWeightage.Tag = "";
            this.lblHSCWeightage.Text = "HSC Weightage :";
            this.lblHSCWeightage.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblPGWeightage
            // 
            this.lblPGWeightage.Location = new System.Drawing.Point(265, 239);
            this.lblPGWeightage.Name = "lblPGWeightage";
            this.lblPGWeightage.Size = new System.Drawing.Size(150, 18);
            this.lblPGWeightage.TabIndex = 26;
            this.lblPGWeightage.Tag = "";
            this.lblPGWeightage.Text = "PG Weightage :";
            this.lblPGWeightage.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblInterviewTime
            // 
            this.lblInterviewTime.Location = new System.Drawing.Point(393, 138);
            this.lblInterviewTime.Name = "lblInterviewTime";
            this.lblInterviewTime.Size = new System.Drawing.Size(116, 18);
            this.lblInterviewTime.TabIndex = 15;
            this.lblInterviewTime.Tag = "";
            this.lblInterviewTime.Text = "Intierview Time :";
            this.lblInterviewTime.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblInterviewDay
            // 
            this.lblInterviewDay.Location = new System.Drawing.Point(233, 137);
            this.lblInterviewDay.Name = "lblInterviewDay";
            this.lblInterviewDay.Size = new System.Drawing.Size(100, 18);
            this.lblInterviewDay.TabIndex = 13;
            this.lblInterviewDay.Tag = "";
            this.lblInterviewDay.Text = "Intierview Day :";
            this.lblInterviewDay.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblNoOfVacancy
            // 
            this.lblNoOfVacancy.Location = new System.Drawing.Point(250, 84);
            this.lblNoOfVacancy.Name = "lblNoOfVacancy";
            this.lblNoOfVacancy.Size = new System.Drawing.Size(133, 18);
            this.lblNoOfVacancy.TabIndex = 7;
            this.lblNoOfVacancy.Tag = "";
            this.lblNoOfVacancy.Text = "No Of Vacancy :";
            this.lblNoOfVacancy.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // FindGridView
            // 
            this.FindGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FindGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.FindGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.FindGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.FindGridView.Location = new System.Drawing.Point(6, 63);
            this.FindGridView.Name = "FindGridView";
            this.FindGridView.Size = new System.Drawing.Size(462, 256);
            this.FindGridView.TabIndex = 6;
            this.FindGridView.Tag = "";
            this.FindGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.FindGridView_CellDoubleClick);
            // 
            // SearchLabel
            // 
            this.SearchLabel.AutoSize = true;
            this.SearchLabel.Location = new System.Drawing.Point(10, 16);
            this.SearchLabel.Name = "SearchLabel";
            this.SearchLabel.Size = new System.Drawing.Size(47, 13);
            this.SearchLabel.TabIndex = 0;
            this.SearchLabel.Tag = "";
            this.SearchLabel.Text = "Search :";
            // 
            // OkSearchButton
            // 
            this.OkSearchButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.OkSearchButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.OkSearchButton.Location = new System.Drawing.Point(178, 325);
            this.OkSearchButton.Name = "OkSearchButton";
            this.OkSearchButton.Size = new System.Drawing.Size(69, 25);
            this.OkSearchButton.TabIndex = 7;
            this.OkSearchButton.Tag = "";
            this.OkSearchButton.Text = "Ok";
            this.OkSearchButton.UseVisualStyleBackColor = true;
            this.OkSearchButton.Click += new System.EventHandler(this.OkSearchButton_Click);
            // 
            // CancelSearchButton
            // 
            this.CancelSearchButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CancelSearchButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelSearchButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CancelSearchButton.Location = new System.Drawing.Point(262, 325);
            this.CancelSearchButton.Name = "CancelSearchButton";
            this.CancelSearchButton.Size = new System.Drawing.Size(69, 25);
            this.CancelSearchButton.TabIndex = 8;
            this.CancelSearchButton.Tag = "";
            this.CancelSearchButton.Text = "Cancel";
            this.CancelSearchButton.UseVisualStyleBackColor = true;
            this.CancelSearchButton.Click += new System.EventHandler(this.CacenlSearchButton_Click);
            // 
            // formDate
            // 
            this.formDate.Location = new System.Drawing.Point(8, 40);
            this.formDate.Name = "formDate";
            this.formDate.Size = new System.Drawing.Size(100, 18);
            this.formDate.TabIndex = 1;
            this.formDate.Tag = "";
            this.formDate.Text = "From Date :";
            this.formDate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtQFromDate
            // 
            this.txtQFromDate.Location = new System.Drawing.Point(114, 36);
            this.txtQFromDate.Mask = "00/00/0000";
            this.txtQFromDate.Name = "txtQFromDate";
            this.txtQFromDate.Size = new System.Drawing.Size(100, 20);
            this.txtQFromDate.TabIndex = 2;
            this.txtQFromDate.Tag = "3";
            this.txtQFromDate.ValidatingType = typeof(System.DateTime);
            // 
            // lblToDate
            // 
            this.lblToDate.Location = new System.Drawing.Point(219, 39);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(57, 18);
            this.lblToDate.TabIndex = 3;
            this.lblToDate.Tag = "";
            this.lblToDate.Text = "To Date :";
            this.lblToDate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtQToDate
            // 
            this.txtQToDate.Location = new System.Drawing.Point(282, 36);
            this.txtQToDate.Mask = "00/00/0000";
            this.txtQToDate.Name = "txtQToDate";
            this.txtQToDate.Size = new System.Drawing.Size(87, 20);
            this.txtQToDate.TabIndex = 4;
            this.txtQToDate.Tag = "3";
            this.txtQToDate.ValidatingType = typeof(System.DateTime);
            // 
            // Searchbutton
            // 
            this.Searchbutton.Location = new System.Drawing.Point(393, 34);
            this.Searchbutton.Name = "Searchbutton";
            this.Searchbutton.Size = new System.Drawing.Size(75, 23);
            this.Searchbutton.TabIndex = 5;
            this.Searchbutton.Tag = "";
            this.Searchbutton.Text = "Search";
            this.Searchbutton.UseVisualStyleBackColor = true;
            this.Searchbutton.Click += new System.EventHandler(this.Searchbutton_Click);
            // 
            // FindPanel
            // 
            this.FindPanel.BackColor = System.Drawing.Color.White;
            this.FindPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FindPanel.Controls.Add(this.Searchbutton);
            this.FindPanel.Controls.Add(this.txtQToDate);
            this.FindPanel.Controls.Add(this.lblToDate);
            this.FindPanel.Controls.Add(this.txtQFromDate);
            this.FindPanel.Controls.Add(this.CancelSearchButton);
            this.FindPanel.Controls.Add(this.OkSearchButton);
            this.FindPanel.Controls.Add(this.SearchLabel);
            this.FindPanel.Controls.Add(this.FindGridView);
            this.FindPanel.Controls.Add(this.formDate);
            this.FindPanel.Location = new System.Drawing.Point(12, 443);
            this.FindPanel.Name = "FindPanel";
            this.FindPanel.Size = new System.Drawing.Size(490, 355);
            this.FindPanel.TabIndex = 0;
            // 
            // Emp_AdvertisementEntry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(601, 538);
            this.ControlBox = false;
            this.Controls.Add(this.FindPanel);
            this.Controls.Add(this.MainPanel);
            this.Name = "Emp_AdvertisementEntry";
            this.Activated += new System.EventHandler(this.Emp_AdvertisementEntry_Activated);
            this.Load += new System.EventHandler(this.Emp_AdvertisementEntry_Load);
            this.MainPanel.ResumeLayout(false);
            this.MainPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FindGridView)).EndInit();
            this.FindPanel.ResumeLayout(false);
            this.FindPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel MainPanel;
        private System.Windows.Forms.Label lblAdverDate;
        private System.Windows.Forms.TextBox IdTextBox;
        private System.Windows.Forms.Label lblNewsPaper;
        private System.Windows.Forms.Label lblPost;
        private System.Windows.Forms.Label lblAddress;
        private System.Windows.Forms.Label lblInterviewDate;
        private System.Windows.Forms.Label lblDegWeitage;
        private System.Windows.Forms.Label lblLastDate;
        private System.Windows.Forms.TextBox NewsPaperTextBox;
        private System.Windows.Forms.Label LeaveBalncelabel;
        private System.Windows.Forms.MaskedTextBox intdateTextBox;
        private System.Windows.Forms.MaskedTextBox AdvertisementdateTextBox;
        private System.Windows.Forms.MaskedTextBox LastdateTextBox;
        private System.Windows.Forms.Label lblNoOfVacancy;
        private System.Windows.Forms.TextBox NoofvavancytextBox;
        private System.Windows.Forms.TextBox PosttextBox;
        private System.Windows.Forms.Label lblInterviewDay;
        private System.Windows.Forms.TextBox IntdaytextBox;
        private System.Windows.Forms.TextBox TimetextBox;
        private System.Windows.Forms.Label lblInterviewTime;
        private System.Windows.Forms.TextBox AddtextBox;
        private System.Windows.Forms.TextBox Add2textBox;
        private System.Windows.Forms.Label lblSSCWeightage;
        private System.Windows.Forms.TextBox sscwtextBoxs;
        private System.Windows.Forms.TextBox DegreewtextBox;
        private System.Windows.Forms.TextBox BedwtextBox;
        private System.Windows.Forms.Label lblBedWeightage;
        private System.Windows.Forms.Label lblMedWeghtage;
        private System.Windows.Forms.TextBox PGwtextBox;
        private System.Windows.Forms.TextBox MEDWtextBox;
        private System.Windows.Forms.TextBox HScWtextBox;
        private System.Windows.Forms.Label lblHSCWeightage;
        private System.Windows.Forms.Label lblPGWeightage;
        private System.Windows.Forms.TextBox NoofpresenttextBox;
        private System.Windows.Forms.TextBox compwtextBox;
        private System.Windows.Forms.Label lblComputerWeightage;
        private System.Windows.Forms.Label lblNoOfPresentApp;
        private System.Windows.Forms.Label lblTeTWeightage;
        private System.Windows.Forms.TextBox skilwtextBox;
        private System.Windows.Forms.TextBox TewwtextBox;
        private System.Windows.Forms.TextBox ExpwtextBox;
        private System.Windows.Forms.Label lblExperWeightage;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label lblSkillWeightage;
        private System.Windows.Forms.DataGridView FindGridView;
        private System.Windows.Forms.Label SearchLabel;
        private System.Windows.Forms.Button OkSearchButton;
        private System.Windows.Forms.Button CancelSearchButton;
        private System.Windows.Forms.Label formDate;
        private System.Windows.Forms.MaskedTextBox txtQFromDate;
        private System.Windows.Forms.Label lblToDate;
        private System.Windows.Forms.MaskedTextBox txtQToDate;
        private System.Windows.Forms.Button Searchbutton;
        private System.Windows.Forms.Panel FindPanel;
        private System.Windows.Forms.Label lblRequiredQualification;
        private System.Windows.Forms.TextBox QualificationtextBox;
        private System.Windows.Forms.Label lblRequiredExperiance;
        private System.Windows.Forms.TextBox ExperiencetextBox;
    }
}
