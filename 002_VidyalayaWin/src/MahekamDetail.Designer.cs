namespace VidyalayaWin
{
    partial class MahekamDetail
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.MainPanel = new System.Windows.Forms.Panel();
            this.lblRecruitedTeacher = new System.Windows.Forms.GroupBox();
            this.TxtOtherfeMale = new System.Windows.Forms.TextBox();
            this.lblFemale = new System.Windows.Forms.Label();
            this.TxtOtherMale = new System.Windows.Forms.TextBox();
            this.lblMale = new System.Windows.Forms.Label();
            this.TxtBaxifeMale = new System.Windows.Forms.TextBox();
            this.TxtBaxiMale = new System.Windows.Forms.TextBox();
            this.TxtStFeMale = new System.Windows.Forms.TextBox();
            this.TxtStMale = new System.Windows.Forms.TextBox();
            this.TxtScFeMale = new System.Windows.Forms.TextBox();
            this.TxtScMale = new System.Windows.Forms.TextBox();
            this.lblOther2 = new System.Windows.Forms.Label();
            this.lblST = new System.Windows.Forms.Label();
            this.lblBaxi = new System.Windows.Forms.Label();
            this.lblSc = new System.Windows.Forms.Label();
            this.lblFraTeacher = new System.Windows.Forms.GroupBox();
            this.TxtVacHS = new System.Windows.Forms.TextBox();
            this.TxtVacSec = new System.Windows.Forms.TextBox();
            this.TxtRECHS = new System.Windows.Forms.TextBox();
            this.TxtRECSec = new System.Windows.Forms.TextBox();
            this.TxtObtHS = new System.Windows.Forms.TextBox();
            this.TxtObtSec = new System.Windows.Forms.TextBox();
            this.TxtTotDivHS = new System.Windows.Forms.TextBox();
            this.lblHigherSecondary = new System.Windows.Forms.Label();
            this.TxtTotDivSec = new System.Windows.Forms.TextBox();
            this.lblVacant1 = new System.Windows.Forms.Label();
            this.lblSecondary = new System.Windows.Forms.Label();
            this.lblTotalDiv = new System.Windows.Forms.Label();
            this.lblRequired = new System.Windows.Forms.Label();
            this.lblObtainable = new System.Windows.Forms.Label();
            this.lblNonTeaching = new System.Windows.Forms.GroupBox();
            this.IdTextBox = new System.Windows.Forms.TextBox();
            this.TxtOtherVac = new System.Windows.Forms.TextBox();
            this.TxtOtherEmp = new System.Windows.Forms.TextBox();
            this.TxtPeonVac = new System.Windows.Forms.TextBox();
            this.TxtPeonEmp = new System.Windows.Forms.TextBox();
            this.TxtLibVac = new System.Windows.Forms.TextBox();
            this.TxtLibEmp = new System.Windows.Forms.TextBox();
            this.TxtJuniorCleVac = new System.Windows.Forms.TextBox();
            this.TxtjuniorCleEmp = new System.Windows.Forms.TextBox();
            this.TxtSenoirCleVac = new System.Windows.Forms.TextBox();
            this.TxtSenoirCleEmp = new System.Windows.Forms.TextBox();
            this.TxtHeadClearkVac = new System.Windows.Forms.TextBox();
            this.TxtHeadClearkEmp = new System.Windows.Forms.TextBox();
            this.TxtOSVac = new System.Windows.Forms.TextBox();
            this.txtOSEmp = new System.Windows.Forms.TextBox();
            this.lblVacant = new System.Windows.Forms.Label();
            this.lblEmployee = new System.Windows.Forms.Label();
            this.lblOther = new System.Windows.Forms.Label();
            this.lblPeon = new System.Windows.Forms.Label();
            this.lblLibrarian = new System.Windows.Forms.Label();
            this.lblJuniorClerk = new System.Windows.Forms.Label();
            this.lblSeniorClerk = new System.Windows.Forms.Label();
            this.lblHeadClerk = new System.Windows.Forms.Label();
            this.lblOS = new System.Windows.Forms.Label();
            this.FindPanel = new System.Windows.Forms.Panel();
            this.CancelSearchButton = new System.Windows.Forms.Button();
            this.OkSearchButton = new System.Windows.Forms.Button();
            this.SearchLabel = new System.Windows.Forms.Label();
            this.FindGridView = new System.Windows.Forms.DataGridView();
            this.MainPanel.SuspendLayout();
            this.lblRecruitedTeacher.SuspendLayout();
            this.lblFraTeacher.SuspendLayout();
            this.lblNonTeaching.SuspendLayout();
            this.FindPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FindGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // MainPanel
            // 
            this.MainPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MainPanel.Controls.Add(this.lblRecruitedTeacher);
            this.MainPanel.Controls.Add(this.lblFraTeacher);
            this.MainPanel.Controls.Add(this.lblNonTeaching);
            this.MainPanel.Location = new System.Drawing.Point(12, 12);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(524, 377);
            this.MainPanel.TabIndex = 0;
            // 
            // lblRecruitedTeacher
            // 
            this.lblRecruitedTeacher.Controls.Add(this.TxtOtherfeMale);
            this.lblRecruitedTeacher.Controls.Add(this.lblFemale);
            this.lblRecruitedTeacher.Controls.Add(this.TxtOtherMale);
            this.lblRecruitedTeacher.Controls.Add(this.lblMale);
            this.lblRecruitedTeacher.Controls.Add(this.TxtBaxifeMale);
            this.lblRecruitedTeacher.Controls.Add(this.TxtBaxiMale);
            this.lblRecruitedTeacher.Controls.Add(this.TxtStFeMale);
            this.lblRecruitedTeacher.Controls.Add(this.TxtStMale);
            this.lblRecruitedTeacher.Controls.Add(this.TxtScFeMale);
            this.lblRecruitedTeacher.Controls.Add(this.TxtScMale);
            this.lblRecruitedTeacher.Controls.Add(this.lblOther2);
            this.lblRecruitedTeacher.Controls.Add(this.lblST);
            this.lblRecruitedTeacher.Controls.Add(this.lblBaxi);
            this.lblRecruitedTeacher.Controls.Add(this.lblSc);
            this.lblRecruitedTeacher.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRecruitedTeacher.Location = new System.Drawing.Point(262, 190);
            this.lblRecruitedTeacher.Name = "lblRecruitedTeacher";
            this.lblRecruitedTeacher.Size = new System.Drawing.Size(257, 182);
            this.lblRecruitedTeacher.TabIndex = 2;
            this.lblRecruitedTeacher.TabStop = false;
            this.lblRecruitedTeacher.Tag = "";
            this.lblRecruitedTeacher.Text = "Recruited Teacher";
            // 
            // TxtOtherfeMale
            // 
            this.TxtOtherfeMale.Location = new System.Drawing.Point(180, 144);
            this.TxtOtherfeMale.Name = "TxtOtherfeMale";
            this.TxtOtherfeMale.Size = new System.Drawing.Size(66, 21);
            this.TxtOtherfeMale.TabIndex = 38;
            this.TxtOtherfeMale.Tag = "";
            // 
            // lblFemale
            // 
            this.lblFemale.Location = new System.Drawing.Point(181, 25);
            this.lblFemale.Name = "lblFemale";
            this.lblFemale.Size = new System.Drawing.Size(67, 25);
            this.lblFemale.TabIndex = 15;
            this.lblFemale.Tag = "";
            this.lblFemale.Text = "Female";
            this.lblFemale.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TxtOtherMale
            // 
            this.TxtOtherMale.Location = new System.Drawing.Point(102, 144);
            this.TxtOtherMale.Name = "TxtOtherMale";
            this.TxtOtherMale.Size = new System.Drawing.Size(66, 21);
            this.TxtOtherMale.TabIndex = 37;
            this.TxtOtherMale.Tag = "";
            // 
            // lblMale
            // 
            this.lblMale.AutoSize = true;
            this.lblMale.Location = new System.Drawing.Point(103, 31);
            this.lblMale.Name = "lblMale";
            this.lblMale.Size = new System.Drawing.Size(35, 15);
            this.lblMale.TabIndex = 13;
            this.lblMale.Tag = "";
            this.lblMale.Text = "Male";
            // 
            // TxtBaxifeMale
            // 
            this.TxtBaxifeMale.Location = new System.Drawing.Point(180, 115);
            this.TxtBaxifeMale.Name = "TxtBaxifeMale";
            this.TxtBaxifeMale.Size = new System.Drawing.Size(66, 21);
            this.TxtBaxifeMale.TabIndex = 36;
            this.TxtBaxifeMale.Tag = "";
            // 
            // TxtBaxiMale
            // 
            this.TxtBaxiMale.Location = new System.Drawing.Point(102, 115);
            this.TxtBaxiMale.Name = "TxtBaxiMale";
            this.TxtBaxiMale.Size = new System.Drawing.Size(66, 21);
            this.TxtBaxiMale.TabIndex = 35;
            this.TxtBaxiMale.Tag = "";
            // 
            // TxtStFeMale
            // 
            this.TxtStFeMale.Location = new System.Drawing.Point(180, 86);
            this.TxtStFeMale.Multiline = true;
            this.TxtStFeMale.Name = "TxtStFeMale";
            this.TxtStFeMale.Size = new System.Drawing.Size(66, 22);
            this.TxtStFeMale.TabIndex = 34;
            this.TxtStFeMale.Tag = "";
            // 
            // TxtStMale
            // 
            this.TxtStMale.Location = new System.Drawing.Point(102, 86);
            this.TxtStMale.Name = "TxtStMale";
            this.TxtStMale.Size = new System.Drawing.Size(66, 21);
            this.TxtStMale.TabIndex = 33;
            this.TxtStMale.Tag = "";
            // 
            // TxtScFeMale
            // 
            this.TxtScFeMale.Location = new System.Drawing.Point(180, 57);
            this.TxtScFeMale.Name = "TxtScFeMale";
            this.TxtScFeMale.Size = new System.Drawing.Size(66, 21);
            this.TxtScFeMale.TabIndex = 32;
            this.TxtScFeMale.Tag = "";
            // 
            // TxtScMale
            // 
            this.TxtScMale.Location = new System.Drawing.Point(102, 57);
            this.TxtScMale.Name = "TxtScMale";
            this.TxtScMale.Size = new System.Drawing.Size(66, 21);
            this.TxtScMale.TabIndex = 31;
            this.TxtScMale.Tag = "";
            // 
            // lblOther2
            // 
            this.lblOther2.Location = new System.Drawing.Point(1, 148);
            this.lblOther2.Name = "lblOther2";
            this.lblOther2.Size = new System.Drawing.Size(96, 18);
            this.lblOther2.TabIndex = 18;
            this.lblOther2.Tag = "";
            this.lblOther2.Text = "Other :";
            this.lblOther2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblST
            // 
            this.lblST.Location = new System.Drawing.Point(1, 90);
            this.lblST.Name = "lblST";
            this.lblST.Size = new System.Drawing.Size(96, 18);
            this.lblST.TabIndex = 16;
            this.lblST.Tag = "";
            this.lblST.Text = "ST :";
            this.lblST.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblBaxi
            // 
            this.lblBaxi.Location = new System.Drawing.Point(1, 119);
            this.lblBaxi.Name = "lblBaxi";
            this.lblBaxi.Size = new System.Drawing.Size(96, 18);
            this.lblBaxi.TabIndex = 17;
            this.lblBaxi.Tag = "";
            this.lblBaxi.Text = "BAXI :";
            this.lblBaxi.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblSc
            // 
            this.lblSc.Location = new System.Drawing.Point(1, 61);
            this.lblSc.Name = "lblSc";
            this.lblSc.Size = new System.Drawing.Size(96, 18);
            this.lblSc.TabIndex = 14;
            this.lblSc.Tag = "";
            this.lblSc.Text = "SC :";
            this.lblSc.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblFraTeacher
            // 
            this.lblFraTeacher.Controls.Add(this.TxtVacHS);
            this.lblFraTeacher.Controls.Add(this.TxtVacSec);
            this.lblFraTeacher.Controls.Add(this.TxtRECHS);
            this.lblFraTeacher.Controls.Add(this.TxtRECSec);
            this.lblFraTeacher.Controls.Add(this.TxtObtHS);
            this.lblFraTeacher.Controls.Add(this.TxtObtSec);
            this.lblFraTeacher.Controls.Add(this.TxtTotDivHS);
            this.lblFraTeacher.Controls.Add(this.lblHigherSecondary);
            this.lblFraTeacher.Controls.Add(this.TxtTotDivSec);
            this.lblFraTeacher.Controls.Add(this.lblSecondary);
            this.lblFraTeacher.Controls.Add(this.lblVacant1);
            this.lblFraTeacher.Controls.Add(this.lblTotalDiv);
            this.lblFraTeacher.Controls.Add(this.lblRequired);
            this.lblFraTeacher.Controls.Add(this.lblObtainable);
            this.lblFraTeacher.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFraTeacher.Location = new System.Drawing.Point(262, 3);
            this.lblFraTeacher.Name = "lblFraTeacher";
            this.lblFraTeacher.Size = new System.Drawing.Size(257, 176);
            this.lblFraTeacher.TabIndex = 1;
            this.lblFraTeacher.TabStop = false;
            this.lblFraTeacher.Tag = "";
            this.lblFraTeacher.Text = "Teaching";
            // 
            // TxtVacHS
            // 
            this.TxtVacHS.Location = new System.Drawing.Point(180, 144);
            this.TxtVacHS.Name = "TxtVacHS";
            this.TxtVacHS.Size = new System.Drawing.Size(66, 21);
            this.TxtVacHS.TabIndex = 30;
            this.TxtVacHS.Tag = "";
            // 
            // TxtVacSec
            // 
            this.TxtVacSec.Location = new System.Drawing.Point(102, 144);
            this.TxtVacSec.Name = "TxtVacSec";
            this.TxtVacSec.Size = new System.Drawing.Size(66, 21);
            this.TxtVacSec.TabIndex = 29;
            this.TxtVacSec.Tag = "";
            // 
            // TxtRECHS
            // 
            this.TxtRECHS.Location = new System.Drawing.Point(180, 115);
            this.TxtRECHS.Name = "TxtRECHS";
            this.TxtRECHS.Size = new System.Drawing.Size(66, 21);
            this.TxtRECHS.TabIndex = 28;
            this.TxtRECHS.Tag = "";
            // 
            // TxtRECSec
            // 
            this.TxtRECSec.Location = new System.Drawing.Point(102, 115);
            this.TxtRECSec.Name = "TxtRECSec";
            this.TxtRECSec.Size = new System.Drawing.Size(66, 21);
            this.TxtRECSec.TabIndex = 27;
            this.TxtRECSec.Tag = "";
            // 
            // TxtObtHS
            // 
            this.TxtObtHS.Location = new System.Drawing.Point(180, 86);
            this.TxtObtHS.Name = "TxtObtHS";
            this.TxtObtHS.Size = new System.Drawing.Size(66, 21);
            this.TxtObtHS.TabIndex = 26;
            this.TxtObtHS.Tag = "";
            // 
            // TxtObtSec
            // 
            this.TxtObtSec.Location = new System.Drawing.Point(102, 86);
            this.TxtObtSec.Name = "TxtObtSec";
            this.TxtObtSec.Size = new System.Drawing.Size(66, 21);
            this.TxtObtSec.TabIndex = 25;
            this.TxtObtSec.Tag = "";
            // 
            // TxtTotDivHS
            // 
            this.TxtTotDivHS.Location = new System.Drawing.Point(180, 57);
            this.TxtTotDivHS.Name = "TxtTotDivHS";
            this.TxtTotDivHS.Size = new System.Drawing.Size(66, 21);
            this.TxtTotDivHS.TabIndex = 24;
            this.TxtTotDivHS.Tag = "";
            // 
            // lblHigherSecondary
            // 
            this.lblHigherSecondary.Location = new System.Drawing.Point(177, 12);
            this.lblHigherSecondary.Name = "lblHigherSecondary";
            this.lblHigherSecondary.Size = new System.Drawing.Size(67, 36);
            this.lblHigherSecondary.TabIndex = 10;
            this.lblHigherSecondary.Tag = "";
            this.lblHigherSecondary.Text = "Higher Secondary";
            this.lblHigherSecondary.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TxtTotDivSec
            // 
            this.TxtTotDivSec.Location = new System.Drawing.Point(102, 57);
            this.TxtTotDivSec.Name = "TxtTotDivSec";
            this.TxtTotDivSec.Size = new System.Drawing.Size(66, 21);
            this.TxtTotDivSec.TabIndex = 23;
            this.TxtTotDivSec.Tag = "";
            // 
            // lblVacant1
            // 
            this.lblVacant1.Location = new System.Drawing.Point(6, 147);
            this.lblVacant1.Name = "lblVacant1";
            this.lblVacant1.Size = new System.Drawing.Size(94, 18);
            this.lblVacant1.TabIndex = 12;
            this.lblVacant1.Tag = "";
            this.lblVacant1.Text = "Vacant :";
            this.lblVacant1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblSecondary
            // 
            this.lblSecondary.AutoSize = true;
            this.lblSecondary.Location = new System.Drawing.Point(99, 29);
            this.lblSecondary.Name = "lblSecondary";
            this.lblSecondary.Size = new System.Drawing.Size(65, 15);
            this.lblSecondary.TabIndex = 9;
            this.lblSecondary.Tag = "";
            this.lblSecondary.Text = "Secondary";
            // 
            // lblTotalDiv
            // 
            this.lblTotalDiv.Location = new System.Drawing.Point(6, 60);
            this.lblTotalDiv.Name = "lblTotalDiv";
            this.lblTotalDiv.Size = new System.Drawing.Size(94, 18);
            this.lblTotalDiv.TabIndex = 9;
            this.lblTotalDiv.Tag = "";
            this.lblTotalDiv.Text = "Total Division :";
            this.lblTotalDiv.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblRequired
            // 
            this.lblRequired.Location = new System.Drawing.Point(6, 118);
            this.lblRequired.Name = "lblRequired";
            this.lblRequired.Size = new System.Drawing.Size(94, 18);
            this.lblRequired.TabIndex = 11;
            this.lblRequired.Tag = "";
            this.lblRequired.Text = "Recruited :";
            this.lblRequired.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblObtainable
            // 
            this.lblObtainable.Location = new System.Drawing.Point(6, 89);
            this.lblObtainable.Name = "lblObtainable";
            this.lblObtainable.Size = new System.Drawing.Size(94, 18);
            this.lblObtainable.TabIndex = 10;
            this.lblObtainable.Tag = "";
            this.lblObtainable.Text = "Obtainable :";
            this.lblObtainable.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblNonTeaching
            // 
            this.lblNonTeaching.Controls.Add(this.IdTextBox);
            this.lblNonTeaching.Controls.Add(this.TxtOtherVac);
            this.lblNonTeaching.Controls.Add(this.TxtOtherEmp);
            this.lblNonTeaching.Controls.Add(this.TxtPeonVac);
            this.lblNonTeaching.Controls.Add(this.TxtPeonEmp);
            this.lblNonTeaching.Controls.Add(this.TxtLibVac);
            this.lblNonTeaching.Controls.Add(this.TxtLibEmp);
            this.lblNonTeaching.Controls.Add(this.TxtJuniorCleVac);
            this.lblNonTeaching.Controls.Add(this.TxtjuniorCleEmp);
            this.lblNonTeaching.Controls.Add(this.TxtSenoirCleVac);
            this.lblNonTeaching.Controls.Add(this.TxtSenoirCleEmp);
            this.lblNonTeaching.Controls.Add(this.TxtHeadClearkVac);
            this.lblNonTeaching.Controls.Add(this.TxtHeadClearkEmp);
            this.lblNonTeaching.Controls.Add(this.TxtOSVac);
            this.lblNonTeaching.Controls.Add(this.txtOSEmp);
            this.lblNonTeaching.Controls.Add(this.lblVacant);
            this.lblNonTeaching.Controls.Add(this.lblEmployee);
            this.lblNonTeaching.Controls.Add(this.lblOther);
            this.lblNonTeaching.Controls.Add(this.lblPeon);
            this.lblNonTeaching.Controls.Add(this.lblLibrarian);
            this.lblNonTeaching.Controls.Add(this.lblJuniorClerk);
            this.lblNonTeaching.Controls.Add(this.lblSeniorClerk);
            this.lblNonTeaching.Controls.Add(this.lblHeadClerk);
            this.lblNonTeaching.Controls.Add(this.lblOS);
            this.lblNonTeaching.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNonTeaching.Location = new System.Drawing.Point(4, 3);
            this.lblNonTeaching.Name = "lblNonTeaching";
            this.lblNonTeaching.Size = new System.Drawing.Size(252, 369);
            this.lblNonTeaching.TabIndex = 0;
            this.lblNonTeaching.TabStop = false;
            this.lblNonTeaching.Tag = "";
            this.lblNonTeaching.Text = "Non Teaching";
            // 
            // IdTextBox
            // 
            this.IdTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.IdTextBox.Location = new System.Drawing.Point(6, 29);
            this.IdTextBox.Name = "IdTextBox";
            this.IdTextBox.Size = new System.Drawing.Size(64, 21);
            this.IdTextBox.TabIndex = 23;
            this.IdTextBox.Tag = "";
            this.IdTextBox.Visible = false;
            // 
            // TxtOtherVac
            // 
            this.TxtOtherVac.Location = new System.Drawing.Point(173, 278);
            this.TxtOtherVac.Name = "TxtOtherVac";
            this.TxtOtherVac.Size = new System.Drawing.Size(66, 21);
            this.TxtOtherVac.TabIndex = 22;
            this.TxtOtherVac.Tag = "";
            // 
            // TxtOtherEmp
            // 
            this.TxtOtherEmp.Location = new System.Drawing.Point(99, 278);
            this.TxtOtherEmp.Name = "TxtOtherEmp";
            this.TxtOtherEmp.Size = new System.Drawing.Size(66, 21);
            this.TxtOtherEmp.TabIndex = 21;
            this.TxtOtherEmp.Tag = "";
            // 
            // TxtPeonVac
            // 
            this.TxtPeonVac.Location = new System.Drawing.Point(173, 243);
            this.TxtPeonVac.Name = "TxtPeonVac";
            this.TxtPeonVac.Size = new System.Drawing.Size(66, 21);
            this.TxtPeonVac.TabIndex = 20;
            this.TxtPeonVac.Tag = "";
            // 
            // TxtPeonEmp
            // 
            this.TxtPeonEmp.Location = new System.Drawing.Point(99, 243);
            this.TxtPeonEmp.Name = "TxtPeonEmp";
            this.TxtPeonEmp.Size = new System.Drawing.Size(66, 21);
            this.TxtPeonEmp.TabIndex = 19;
            this.TxtPeonEmp.Tag = "";
            // 
            // TxtLibVac
            // 
            this.TxtLibVac.Location = new System.Drawing.Point(173, 208);
            this.TxtLibVac.Name = "TxtLibVac";
            this.TxtLibVac.Size = new System.Drawing.Size(66, 21);
            this.TxtLibVac.TabIndex = 18;
            this.TxtLibVac.Tag = "";
            // 
            // TxtLibEmp
            // 
            this.TxtLibEmp.Location = new System.Drawing.Point(99, 208);
            this.TxtLibEmp.Name = "TxtLibEmp";
            this.TxtLibEmp.Size = new System.Drawing.Size(66, 21);
            this.TxtLibEmp.TabIndex = 17;
            this.TxtLibEmp.Tag = "";
            // 
            // TxtJuniorCleVac
            // 
            this.TxtJuniorCleVac.Location = new System.Drawing.Point(173, 173);
            this.TxtJuniorCleVac.Name = "TxtJuniorCleVac";
            this.TxtJuniorCleVac.Size = new System.Drawing.Size(66, 21);
            this.TxtJuniorCleVac.TabIndex = 16;
            this.TxtJuniorCleVac.Tag = "";
            // 
            // TxtjuniorCleEmp
            // 
            this.TxtjuniorCleEmp.Location = new System.Drawing.Point(99, 173);
            this.TxtjuniorCleEmp.Name = "TxtjuniorCleEmp";
            this.TxtjuniorCleEmp.Size = new System.Drawing.Size(66, 21);
            this.TxtjuniorCleEmp.TabIndex = 15;
            this.TxtjuniorCleEmp.Tag = "";
            // 
            // TxtSenoirCleVac
            // 
            this.TxtSenoirCleVac.Location = new System.Drawing.Point(173, 138);
            this.TxtSenoirCleVac.Name = "TxtSenoirCleVac";
            this.TxtSenoirCleVac.Size = new System.Drawing.Size(66, 21);
            this.TxtSenoirCleVac.TabIndex = 14;
            this.TxtSenoirCleVac.Tag = "";
            // 
            // TxtSenoirCleEmp
            // 
            this.TxtSenoirCleEmp.Location = new System.Drawing.Point(99, 138);
            this.TxtSenoirCleEmp.Name = "TxtSenoirCleEmp";
            this.TxtSenoirCleEmp.Size = new System.Drawing.Size(66, 21);
            this.TxtSenoirCleEmp.TabIndex = 13;
            this.TxtSenoirCleEmp.Tag = "";
            // 
            // TxtHeadClearkVac
            // 
            this.TxtHeadClearkVac.Location = new System.Drawing.Point(173, 101);
            this.TxtHeadClearkVac.Name = "TxtHeadClearkVac";
            this.TxtHeadClearkVac.Size = new System.Drawing.Size(66, 21);
            this.TxtHeadClearkVac.TabIndex = 12;
            this.TxtHeadClearkVac.Tag = "";
            // 
            // TxtHeadClearkEmp
            // 
            this.TxtHeadClearkEmp.Location = new System.Drawing.Point(99, 101);
            this.TxtHeadClearkEmp.Name = "TxtHeadClearkEmp";
            this.TxtHeadClearkEmp.Size = new System.Drawing.Size(66, 21);
            this.TxtHeadClearkEmp.TabIndex = 11;
            this.TxtHeadClearkEmp.Tag = "";
            // 
            // TxtOSVac
            // 
            this.TxtOSVac.Location = new System.Drawing.Point(173, 68);
            this.TxtOSVac.Name = "TxtOSVac";
            this.TxtOSVac.Size = new System.Drawing.Size(66, 21);
            this.TxtOSVac.TabIndex = 10;
            this.TxtOSVac.Tag = "";
            // 
            // txtOSEmp
            // 
            this.txtOSEmp.Location = new System.Drawing.Point(99, 68);
            this.txtOSEmp.Name = "txtOSEmp";
            this.txtOSEmp.Size = new System.Drawing.Size(66, 21);
            this.txtOSEmp.TabIndex = 9;
            this.txtOSEmp.Tag = "";
            // 
            // lblVacant
            // 
            this.lblVacant.AutoSize = true;
            this.lblVacant.Location = new System.Drawing.Point(181, 29);
            this.lblVacant.Name = "lblVacant";
            this.lblVacant.Size = new System.Drawing.Size(44, 15);
            this.lblVacant.TabIndex = 8;
            this.lblVacant.Tag = "";
            this.lblVacant.Text = "Vacant";
            // 
            // lblEmployee
            // 
            this.lblEmployee.AutoSize = true;
            this.lblEmployee.Location = new System.Drawing.Point(99, 29);
            this.lblEmployee.Name = "lblEmployee";
            this.lblEmployee.Size = new System.Drawing.Size(69, 15);
            this.lblEmployee.TabIndex = 7;
            this.lblEmployee.Tag = "";
            this.lblEmployee.Text = "Employeed";
            // 
            // lblOther
            // 
            this.lblOther.Location = new System.Drawing.Point(6, 279);
            this.lblOther.Name = "lblOther";
            this.lblOther.Size = new System.Drawing.Size(92, 18);
            this.lblOther.TabIndex = 6;
            this.lblOther.Tag = "";
            this.lblOther.Text = "Other :";
            this.lblOther.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblPeon
            // 
            this.lblPeon.Location = new System.Drawing.Point(6, 244);
            this.lblPeon.Name = "lblPeon";
            this.lblPeon.Size = new System.Drawing.Size(92, 18);
            this.lblPeon.TabIndex = 5;
            this.lblPeon.Tag = "";
            this.lblPeon.Text = "Peon :";
            this.lblPeon.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblLibrarian
            // 
            this.lblLibrarian.Location = new System.Drawing.Point(6, 209);
            this.lblLibrarian.Name = "lblLibrarian";
            this.lblLibrarian.Size = new System.Drawing.Size(92, 18);
            this.lblLibrarian.TabIndex = 4;
            this.lblLibrarian.Tag = "";
            this.lblLibrarian.Text = "Librarian :";
            this.lblLibrarian.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblJuniorClerk
            // 
            this.lblJuniorClerk.Location = new System.Drawing.Point(6, 174);
            this.lblJuniorClerk.Name = "lblJuniorClerk";
            this.lblJuniorClerk.Size = new System.Drawing.Size(92, 18);
            this.lblJuniorClerk.TabIndex = 3;
            this.lblJuniorClerk.Tag = "";
            this.lblJuniorClerk.Text = "Junior Cleark :";
            this.lblJuniorClerk.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblSeniorClerk
            // 
            this.lblSeniorClerk.Location = new System.Drawing.Point(6, 139);
            this.lblSeniorClerk.Name = "lblSeniorClerk";
            this.lblSeniorClerk.Size = new System.Drawing.Size(92, 18);
            this.lblSeniorClerk.TabIndex = 2;
            this.lblSeniorClerk.Tag = "";
            this.lblSeniorClerk.Text = "Senior Cleark :";
            this.lblSeniorClerk.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblHeadClerk
            // 
            this.lblHeadClerk.Location = new System.Drawing.Point(6, 102);
            this.lblHeadClerk.Name = "lblHeadClerk";
            this.lblHeadClerk.Size = new System.Drawing.Size(92, 18);
            this.lblHeadClerk.TabIndex = 1;
            this.lblHeadClerk.Tag = "";
            this.lblHeadClerk.Text = "Head Cleark :";
            this.lblHeadClerk.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblOS
            // 
            this.lblOS.Location = new System.Drawing.Point(6, 69);
            this.lblOS.Name = "lblOS";
            this.lblOS.Size = new System.Drawing.Size(92, 18);
            this.lblOS.TabIndex = 0;
            this.lblOS.Tag = "";
            this.lblOS.Text = "O.S. :";
            this.lblOS.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // FindPanel
            // 
            this.FindPanel.BackColor = System.Drawing.Color.White;
            this.FindPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FindPanel.Controls.Add(this.CancelSearchButton);
            this.FindPanel.Controls.Add(this.OkSearchButton);
            this.FindPanel.Controls.Add(this.SearchLabel);
            this.FindPanel.Controls.Add(this.FindGridView);
            this.FindPanel.Location = new System.Drawing.Point(542, 13);
            this.FindPanel.Name = "FindPanel";
            this.FindPanel.Size = new System.Drawing.Size(509, 376);
            this.FindPanel.TabIndex = 4;
            // 
            // CancelSearchButton
            // 
            this.CancelSearchButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CancelSearchButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelSearchButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CancelSearchButton.Location = new System.Drawing.Point(262, 346);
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
            this.OkSearchButton.Location = new System.Drawing.Point(178, 346);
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
            this.SearchLabel.Location = new System.Drawing.Point(10, 7);
            this.SearchLabel.Name = "SearchLabel";
            this.SearchLabel.Size = new System.Drawing.Size(47, 13);
            this.SearchLabel.TabIndex = 4;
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
            this.FindGridView.Location = new System.Drawing.Point(13, 31);
            this.FindGridView.Name = "FindGridView";
            this.FindGridView.Size = new System.Drawing.Size(481, 309);
            this.FindGridView.TabIndex = 0;
            this.FindGridView.Tag = "3";
            this.FindGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.FindGridView_CellDoubleClick);
            // 
            // MahekamDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1063, 398);
            this.ControlBox = false;
            this.Controls.Add(this.FindPanel);
            this.Controls.Add(this.MainPanel);
            this.Name = "MahekamDetail";
            this.ShowIcon = false;
            this.Activated += new System.EventHandler(this.MahekamDetail_Activated);
            this.Load += new System.EventHandler(this.MahekamDetail_Load);
            this.MainPanel.ResumeLayout(false);
            this.lblRecruitedTeacher.ResumeLayout(false);
            this.lblRecruitedTeacher.PerformLayout();
            this.lblFraTeacher.ResumeLayout(false);
            this.lblFraTeacher.PerformLayout();
            this.lblNonTeaching.ResumeLayout(false);
            this.lblNonTeaching.PerformLayout();
            this.FindPanel.ResumeLayout(false);
            this.FindPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FindGridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel MainPanel;
        private System.Windows.Forms.GroupBox lblRecruitedTeacher;
        private System.Windows.Forms.TextBox TxtOtherfeMale;
        private System.Windows.Forms.Label lblFemale;
        private System.Windows.Forms.TextBox TxtOtherMale;
        private System.Windows.Forms.Label lblMale;
        private System.Windows.Forms.TextBox TxtBaxifeMale;
        private System.Windows.Forms.Label lblOther2;
        private System.Windows.Forms.TextBox TxtBaxiMale;
        private System.Windows.Forms.Label lblST;
        private System.Windows.Forms.TextBox TxtStFeMale;
        private System.Windows.Forms.Label lblBaxi;
        private System.Windows.Forms.TextBox TxtStMale;
        private System.Windows.Forms.Label lblSc;
        private System.Windows.Forms.TextBox TxtScFeMale;
        private System.Windows.Forms.TextBox TxtScMale;
        private System.Windows.Forms.GroupBox lblFraTeacher;
        private System.Windows.Forms.TextBox TxtVacHS;
        private System.Windows.Forms.TextBox TxtVacSec;
        private System.Windows.Forms.TextBox TxtRECHS;
        private System.Windows.Forms.TextBox TxtRECSec;
        private System.Windows.Forms.TextBox TxtObtHS;
        private System.Windows.Forms.TextBox TxtObtSec;
        private System.Windows.Forms.TextBox TxtTotDivHS;
        private System.Windows.Forms.Label lblHigherSecondary;
        private System.Windows.Forms.TextBox TxtTotDivSec;
        private System.Windows.Forms.Label lblVacant1;
        private System.Windows.Forms.Label lblSecondary;
        private System.Windows.Forms.Label lblTotalDiv;
        private System.Windows.Forms.Label lblRequired;
        private System.Windows.Forms.Label lblObtainable;
        private System.Windows.Forms.GroupBox lblNonTeaching;
        private System.Windows.Forms.TextBox TxtOtherVac;
        private System.Windows.Forms.TextBox TxtOtherEmp;
        private System.Windows.Forms.TextBox TxtPeonVac;
        private System.Windows.Forms.TextBox TxtPeonEmp;
        private System.Windows.Forms.TextBox TxtLibVac;
        private System.Windows.Forms.TextBox TxtLibEmp;
        private System.Windows.Forms.TextBox TxtJuniorCleVac;
        private System.Windows.Forms.TextBox TxtjuniorCleEmp;
        private System.Windows.Forms.TextBox TxtSenoirCleVac;
        private System.Windows.Forms.TextBox TxtSenoirCleEmp;
        private System.Windows.Forms.TextBox TxtHeadClearkVac;
        private System.Windows.Forms.TextBox TxtHeadClearkEmp;
        private System.Windows.Forms.TextBox TxtOSVac;
        private System.Windows.Forms.TextBox txtOSEmp;
        private System.Windows.Forms.Label lblVacant;
        private System.Windows.Forms.Label lblEmployee;
        private System.Windows.Forms.Label lblOther;
        private System.Windows.Forms.Label lblPeon;
        private System.Windows.Forms.Label lblLibrarian;
        private System.Windows.Forms.Label lblJuniorClerk;
        private System.Windows.Forms.Label lblSeniorClerk;
        private System.Windows.Forms.Label lblHeadClerk;
        private System.Windows.Forms.Label lblOS;
        private System.Windows.Forms.Panel FindPanel;
        private System.Windows.Forms.Button CancelSearchButton;
        private System.Windows.Forms.Button OkSearchButton;
        private System.Windows.Forms.Label SearchLabel;
        private System.Windows.Forms.DataGridView FindGridView;
        private System.Windows.Forms.TextBox IdTextBox;
    }
}
