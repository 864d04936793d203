/*
 * Opens the windows behind the Exam menu and the related activity, grade and scholastic menus
 * inside the MDI main form. Every handler stores the clicked item in _sender, hides
 * MdiMainPictureBox and treeView1, puts the item's Name into EventMng.MenuName and the AppGlobel
 * cache, and asks IsValidRightsonShortcutMenu before building anything. A refused click shows the
 * two controls again and stops. A permitted click creates the matching form, hands it to
 * CallChildForm, records ActiveMdiChild in MDIMain.ChildForm for most forms, calls DefaultEventMng
 * and then adjusts the shared toolStrip1 buttons for that form. Report menus instead close all
 * child forms and show a modal dialog, and any exception goes to AuditHelperObj.ErrorLog rather
 * than leaving the handler.
 */
#region NameSpaces

using System;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Reflection;
using System.Resources;

#endregion

namespace VidyalayaWin
{
    public partial class MDIMain : Form
    {
        #region Event Procedures

        /// <summary>
        /// Shared click handler for the Exam menu items. It picks the form by comparing the item's
        /// Name against fixed strings, so a menu item whose Name matches no branch falls through to
        /// the shared CallChildForm at the end. The comparisons use string.Equals, which is ordinal
        /// and case-sensitive, so "MnuExam_..." and "mnuExam_..." names must match exactly as
        /// written.
        /// </summary>
        public void ExamToolStripMenuItem_Click(object sender, EventArgs e)
        {
         
            // The try covers the whole dispatch, including the cast of sender and the toolbar
            // lookups, so a failure in any branch is logged by the catch below and the handler
            // returns normally.
            try
            {
                // The sender is kept in the class field _sender, where other members of MDIMain
                // can read which menu item started the current form.
                _sender = sender;
                // These are hidden before the rights check. The rights-failure and report branches
                // turn them back on, while the other returns leave them hidden behind the opened
                // child form.
                MdiMainPictureBox.Visible = false;
                treeView1.Visible = false;
                // A sender that is not a ToolStripMenuItem makes this cast throw
                // InvalidCastException, which the catch logs.
                string sMenuName = ((ToolStripMenuItem)sender).Name;

                // The name is stored before the rights check, which is passed EventMng.MenuName.
                // The cache entry keyed "MenuName" is written at the same point, so both hold the
                // same value from here on.
                EventMng.MenuName = sMenuName;
                AppGlobel.Cache.Insert("MenuName", EventMng.MenuName);

                // When MDIMain.ChildForm is already the mark-entry form this item would open, the
                // click returns here and leaves that form in place. The pairs are
                // ExamWiseMarkEntry with mnuExam_ExamwiseMarkEntry and ExamWiseMultiMarkEntry with
                // mnuExam_ExamwiseMultiMarkEntry. Any other pairing, such as ExamWiseMarkEntry
                // open and the multi-entry item clicked, goes on to open the new form.
                if (CommonObj.checknullstring(MDIMain.ChildForm) != "" &&
                    ((MDIMain.ChildForm.Name == "ExamWiseMarkEntry" && sMenuName == "mnuExam_ExamwiseMarkEntry") ||
                    (MDIMain.ChildForm.Name == "ExamWiseMultiMarkEntry" && sMenuName == "mnuExam_ExamwiseMultiMarkEntry")))
                {
                    return;
                }

                // Rights are checked against the menu Name, not its caption. A refused click
                // restores the controls hidden above and opens nothing.
                if (!this.IsValidRightsonShortcutMenu(EventMng.MenuName))
                {
                    MdiMainPictureBox.Visible = true;
                    treeView1.Visible = true;
                    return;
                }

                // This is the default target. If no branch below matches sMenuName and returns,
                // this plain Form is what reaches CallChildForm at the end of the try.
                Form frmChild = new Form();


                // The first four names form their own if/else chain and do not return. After one
                // of them sets frmChild, the chain starting at mnuExam_SelfAwareness finds no
                // match, so the form is opened by the shared calls at the end, without
                // MDIMain.ChildForm or toolbar items being set.
                if (sMenuName.ToString().Equals("mnuExam_SubjectMaster"))
                {
                    // EventMng.MenuName already holds this same name from the top of the handler,
                    // so this assignment leaves its value unchanged.
                    EventMng.MenuName = ((ToolStripMenuItem)sender).Name;
                    frmChild = new SubjectMaster();
                }
                else if (sMenuName.ToString().Equals("MnuExam_Group1Master"))
                {
                    EventMng.MenuName = ((ToolStripMenuItem)sender).Name;
                    frmChild = new Group1Master();
                }
                else if (sMenuName.ToString().Equals("mnuExam_BoardResult"))
                {
                    EventMng.MenuName = ((ToolStripMenuItem)sender).Name;
                    frmChild = new BoardResult();
                }
                else if (sMenuName.ToString().Equals("MnuExam_Group2Master"))
                {
                    EventMng.MenuName = ((ToolStripMenuItem)sender).Name;
                    frmChild = new Group2Master();
                }
                // This starts a second chain. Most branches from here on open their form
                // themselves and return. SelfAwareness, StandardwiseSubject and SubjectIndicator
                // only set frmChild and, like the first four, rely on the shared calls at the end.
                if (sMenuName.ToString().Equals("mnuExam_SelfAwareness"))
                {
                    EventMng.MenuName = ((ToolStripMenuItem)sender).Name;
                    frmChild = new SelfAwarenessMaster();
                }
                else if (sMenuName.ToString().Equals("MnuExam_Group3Master"))
                {
                    // This is the pattern most branches below follow. The form is created and
                    // captioned with sender.ToString(), which for a ToolStripItem is the item's
                    // Text. CallChildForm then opens it, and afterwards ActiveMdiChild is read
                    // into MDIMain.ChildForm, so that field holds whatever form that call leaves
                    // active. The already-open check at the top of this handler reads that field
                    // on the next click.
                    frmChild = new Group3Master();
                    frmChild.Text = sender.ToString();
                    EventMng.MenuName = sMenuName;
                    this.CallChildForm(frmChild);
                    MDIMain.ChildForm = ActiveMdiChild;
                    DefaultEventMng();
                    // UpdateToolbarStatus sets the toolbar from the current mvarActiveFormMode,
                    // and the item settings after it are the values left for this form. Those
                    // settings reach the main window through Application.OpenForms by the name
                    // "MDIMain" rather than through this. If no open form has that name, or
                    // toolStrip1 has no item with the given key, the lookup yields null and the
                    // resulting NullReferenceException is logged by the catch.
                    UpdateToolbarStatus(mvarActiveFormMode, true);
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Text = "Edit";
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Enabled = false;
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["Print"].Enabled = true;
                    // Returning here skips the shared calls at the end, which would otherwise pass
                    // the same form to CallChildForm a second time.
                    return;
                }
                else if (sMenuName.ToString().Equals("mnuExam_StandardwiseSubject"))
                {
                    EventMng.MenuName = ((ToolStripMenuItem)sender).Name;
                    frmChild = new StandardWiseSubjectMaster();
                }
                else if (sMenuName.ToString().Equals("mnuExam_SubjectIndicatorMaster"))
                {
                    EventMng.MenuName = ((ToolStripMenuItem)sender).Name;
                    frmChild = new SubjectIndicator();
                }
                else if (sMenuName.ToString().Equals("mnuExam_ExamwisePresentEntry"))
                {
                    // The present-entry form is the only one in this group that turns AddSave on:
                    // AddSave is relabelled "Save" and enabled, Edit keeps its "Edit" label but is
                    // disabled, and Print is enabled.
                    frmChild = new ExamPresentEntry();
                    frmChild.Text = sender.ToString();
                    EventMng.MenuName = sMenuName;
                    this.CallChildForm(frmChild);
                    MDIMain.ChildForm = ActiveMdiChild;
                    DefaultEventMng();
                    UpdateToolbarStatus(mvarActiveFormMode, true);
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["AddSave"].Text = "Save";
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["AddSave"].Enabled = true;
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Text = "Edit";
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Enabled = false;
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["Print"].Enabled = true;
                    // EnableToolbarButtons takes a single string of toolbar item names separated
                    // by commas. Here the names are AddSave, Print, Exit and Help.
                    EnableToolbarButtons("AddSave,Print,Exit,Help");
                    return;
                }
                else if (sMenuName.ToString().Equals("mnuExam_ExamSeatNoGeneration"))
                {
                    // ExamSeatNoGeneration, StudentwiseSubject, ParameterSetting and
                    // OMRParameterSetting below all get the same toolbar setup as Group3Master.
                    // Edit keeps its "Edit" label but is disabled, and Print is enabled.
                    frmChild = new ExamSeatNoGeneration();
                    frmChild.Text = sender.ToString();
                    EventMng.MenuName = sMenuName;
                    this.CallChildForm(frmChild);
                    MDIMain.ChildForm = ActiveMdiChild;
                    DefaultEventMng();
                    UpdateToolbarStatus(mvarActiveFormMode, true);
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Text = "Edit";
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Enabled = false;
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["Print"].Enabled = true;
                    return;
                }
                else if (sMenuName.ToString().Equals("mnuExam_StudentwiseSubject"))
                {
                    frmChild = new StudentWiseSubject();
                    frmChild.Text = sender.ToString();
                    EventMng.MenuName = sMenuName;
                    this.CallChildForm(frmChild);
                    MDIMain.ChildForm = ActiveMdiChild;
                    DefaultEventMng();
                    UpdateToolbarStatus(mvarActiveFormMode, true);
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Text = "Edit";
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Enabled = false;
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["Print"].Enabled = true;
                    return;
                }
                else if (sMenuName.ToString().Equals("mnuExam_ParameterSetting"))
                {
                    frmChild = new ExamParameterSetting();
                    frmChild.Text = sender.ToString();
                    EventMng.MenuName = sMenuName;
                    this.CallChildForm(frmChild);
                    MDIMain.ChildForm = ActiveMdiChild;
                    DefaultEventMng();
                    UpdateToolbarStatus(mvarActiveFormMode, true);
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Text = "Edit";
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Enabled = false;
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["Print"].Enabled = true;
                    return;
                }
                else if (sMenuName.ToString().Equals("mnuExam_OMRParameterSetting"))
                {
                    frmChild = new OMRParameterSetting();
                    frmChild.Text = sender.ToString();
                    EventMng.MenuName = sMenuName;
                    this.CallChildForm(frmChild);
                    MDIMain.ChildForm = ActiveMdiChild;
                    DefaultEventMng();
                    UpdateToolbarStatus(mvarActiveFormMode, true);
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Text = "Edit";
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Enabled = false;
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["Print"].Enabled = true;
                    return;

                }

                else if (sMenuName.ToString().Equals("mnuExam_ExamMaster") || sMenuName.ToString().Equals("mnuExam_ResultMaster") || sMenuName.ToString().Equals("mnuExam_ExamTypeMaster"))
                {
                    // The three master menus share MasterForm. The branch fills mvarMasterName and
                    // mvarMainTable before CallChildForm, so the form carries both when it is
                    // opened. For example, mnuExam_ExamTypeMaster gives enuExamTypeMaster with
                    // table "MstExamType", while mnuExam_ResultMaster uses the exam master kind
                    // with table "MstResult".
                    MasterForm frmMasterChild = new MasterForm();
                    frmMasterChild = new MasterForm();

                    frmMasterChild.Text = sender.ToString();
                    // mvarMenuName receives the item's caption text, not its Name, while
                    // EventMng.MenuName keeps the Name.
                    frmMasterChild.mvarMenuName = sender.ToString();
                    EventMng.MenuName = sMenuName;

                    if (sMenuName.ToString().Equals("mnuExam_ExamMaster"))
                    {
                        frmMasterChild.mvarMasterName = MasterForm.enuMasterName.enuExamMaster;                        
                        frmMasterChild.mvarMainTable = "MstExam";
                    }
                    else if (sMenuName.ToString().Equals("mnuExam_ResultMaster"))
                    {
                        frmMasterChild.mvarMasterName = MasterForm.enuMasterName.enuExamMaster;
                        frmMasterChild.mvarMainTable = "MstResult";
                    }
                    else if (sMenuName.ToString().Equals("mnuExam_ExamTypeMaster"))
                    {
                        frmMasterChild.mvarMasterName = MasterForm.enuMasterName.enuExamTypeMaster;
                        frmMasterChild.mvarMainTable = "MstExamType";
                    }

                    // The cache entry was already written with this name at the top of the
                    // handler, and this writes it again just before the form opens. This branch
                    // sets neither MDIMain.ChildForm nor any toolbar item after DefaultEventMng.
                    AppGlobel.Cache.Insert("MenuName", EventMng.MenuName);
                    this.CallChildForm(frmMasterChild);
                    DefaultEventMng();
                    return;
                }
                else if (sMenuName.ToString().Equals("mnuExam_StandardwiseActivity"))
                {
                    // StandardWiseActivity is set up like a master form, with mvarMainTable
                    // "MstExamType" and no master kind. Like the branch above, it sets neither
                    // MDIMain.ChildForm nor any toolbar item here.
                    StandardWiseActivity frmMasterChild = new StandardWiseActivity();
                    frmMasterChild = new StandardWiseActivity();

                    frmMasterChild.Text = sender.ToString();
                    frmMasterChild.mvarMenuName = sender.ToString();
                    EventMng.MenuName = sMenuName;
                    
                    frmMasterChild.mvarMainTable = "MstExamType";                    

                    AppGlobel.Cache.Insert("MenuName", EventMng.MenuName);
                    this.CallChildForm(frmMasterChild);
                    DefaultEventMng();
                    return;
                }
                else if (sMenuName.ToString().Equals("mnuExam_Setup"))
                {
                    // The setup form gets a browse-style toolbar. Edit, AddSave and Print are
                    // switched off directly, and then Edit, View, Exit, the First, Previous, Next
                    // and Last navigation items and Help are passed to EnableToolbarButtons.
                    frmChild = new ExamSetup();
                    frmChild.Text = sender.ToString();
                    EventMng.MenuName = sMenuName;
                    this.CallChildForm(frmChild);
                    MDIMain.ChildForm = ActiveMdiChild;
                    DefaultEventMng();
                    UpdateToolbarStatus(mvarActiveFormMode, true);
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Enabled = false;
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Text = "Edit";
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["AddSave"].Enabled = false;
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["Print"].Enabled = false;
                    EnableToolbarButtons("EditRevert,View,Exit,First,Previous,Next,Last,Help");
                    return;
                }
                else if (sMenuName.ToString().Equals("mnuExam_GenerateSubjectChoice"))
                {
                    frmChild = new GenerateSubjectChoice();
                    frmChild.Text = sender.ToString();
                    EventMng.MenuName = sMenuName;
                    this.CallChildForm(frmChild);
                    MDIMain.ChildForm = ActiveMdiChild;
                    DefaultEventMng();
                    // This branch does not use mvarActiveFormMode. It passes
                    // enuFormMode.fmNoAction with false as the second argument.
                    UpdateToolbarStatus(MDIMain.enuFormMode.fmNoAction, false);
                    return;

                }
                else if (sMenuName.ToString().Equals("mnuExam_OMRPaperSetting"))
                {
                    frmChild = new OMRPaperSetting();
                    frmChild.Text = sender.ToString();
                    EventMng.MenuName = sMenuName;
                    this.CallChildForm(frmChild);
                    MDIMain.ChildForm = ActiveMdiChild;
                    DefaultEventMng();
                    UpdateToolbarStatus(mvarActiveFormMode, true);
                    return;
                }
                else if (sMenuName.ToString().Equals("mnuExam_GenerateMarkEntry"))
                {
                    // GenerateMarkEntry passes only Exit and Help to EnableToolbarButtons, as do
                    // GenerateResult, ConsolidateResultSheet, ExamMerge and ResultMerge further
                    // down.
                    frmChild = new GenerateMarkEntry();
                    frmChild.Text = sender.ToString();
                    EventMng.MenuName = sMenuName;
                    this.CallChildForm(frmChild);
                    MDIMain.ChildForm = ActiveMdiChild;
                    DefaultEventMng();
                    UpdateToolbarStatus(mvarActiveFormMode, true);
                    EnableToolbarButtons("Exit,Help");
                    return;
                }
                else if (sMenuName.ToString().Equals("mnuExam_ExamwiseMarkEntry"))
                {
                    // This branch and the next open the two mark-entry forms that the check at the
                    // top of the handler refuses to reopen. The assignment to MDIMain.ChildForm
                    // here is what that check reads on a later click.
                    frmChild = new ExamWiseMarkEntry();
                    frmChild.Text = sender.ToString();
                    EventMng.MenuName = sMenuName;
                    this.CallChildForm(frmChild);
                    MDIMain.ChildForm = ActiveMdiChild;
                   DefaultEventMng();
                    UpdateToolbarStatus(mvarActiveFormMode, true);
                    EnableToolbarButtons("AddSave,Print,true");                    
                    return;
                }
                else if (sMenuName.ToString().Equals("mnuExam_ExamwiseMultiMarkEntry"))
                {
                    frmChild = new ExamWiseMultiMarkEntry();
                    frmChild.Text = sender.ToString();
                    EventMng.MenuName = sMenuName;
                    this.CallChildForm(frmChild);
                    MDIMain.ChildForm = ActiveMdiChild;
                    DefaultEventMng();
                    UpdateToolbarStatus(mvarActiveFormMode, true);
                    EnableToolbarButtons("AddSave,Print,Exit,Help");
                    return;
                }
                else if (sMenuName.ToString().Equals("mnuExam_ExamwiseMarkSetting"))
                {
                    frmChild = new ExamWiseMarkSetting();
                    frmChild.Text = sender.ToString();
                    EventMng.MenuName = sMenuName;
                    this.CallChildForm(frmChild);
                    MDIMain.ChildForm = ActiveMdiChild;
                    DefaultEventMng();
                    UpdateToolbarStatus(mvarActiveFormMode, true);
                    return;
                }
                else if (sMenuName.ToString().Equals("mnuExam_DivisionwiseResultInDetail"))
                {
                    frmChild = new DivisionWiseResultInDetail();
                    frmChild.Text = sender.ToString();
                    EventMng.MenuName = sMenuName;
                    this.CallChildForm(frmChild);
                    MDIMain.ChildForm = ActiveMdiChild;
                    DefaultEventMng();
                    UpdateToolbarStatus(mvarActiveFormMode, true);
                    return;
                }
                else if (sMenuName.ToString().Equals("mnuExam_ResultSheet"))
                {
                    // ResultSheet ends with View enabled, while AddSave, Edit and Print are
                    // disabled.
                    frmChild = new ResultSheet();
                    frmChild.Text = sender.ToString();
                    EventMng.MenuName = sMenuName;
                    this.CallChildForm(frmChild);
                    MDIMain.ChildForm = ActiveMdiChild;
                    DefaultEventMng();
                    UpdateToolbarStatus(mvarActiveFormMode, true);
                    UpdateToolbarStatus(mvarActiveFormMode, true);
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["AddSave"].Enabled = false;
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Text = "Edit";
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Enabled = false;                    
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["View"].Enabled = true;
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["Print"].Enabled = false;
                    return;
                }
                else if (sMenuName.ToString().Equals("mnuExam_ResultStatistic"))
                {
                    frmChild = new ResultStatistics();
                    frmChild.Text = sender.ToString();
                    EventMng.MenuName = sMenuName;
                    this.CallChildForm(frmChild);
                    MDIMain.ChildForm = ActiveMdiChild;
                    DefaultEventMng();
                    // The shared field mvarActiveFormMode is set to fmDataDisplayed before
                    // UpdateToolbarStatus reads it. The value stays in the field after this
                    // handler returns, so later branches that pass mvarActiveFormMode see it too.
                    // Edit, Delete1 and Print are then disabled.
                    mvarActiveFormMode = enuFormMode.fmDataDisplayed;
                    UpdateToolbarStatus(mvarActiveFormMode, true);
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Enabled = false;
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["Delete1"].Enabled = false;
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["Print"].Enabled = false;
                    return;
                }
                else if (sMenuName.ToString().Equals("mnuExam_GenerateResult"))
                {
                    frmChild = new GenerateResult();
                    frmChild.Text = sender.ToString();
                    EventMng.MenuName = sMenuName;
                    this.CallChildForm(frmChild);
                    MDIMain.ChildForm = ActiveMdiChild;
                    DefaultEventMng();
                    UpdateToolbarStatus(mvarActiveFormMode, true);
                    EnableToolbarButtons("Exit,Help");
                    return;
                }
                else if (sMenuName.ToString().Equals("mnuExam_ResultSetting"))
                {
                    frmChild = new ResultSetting();
                    frmChild.Text = sender.ToString();
                    EventMng.MenuName = sMenuName;
                    this.CallChildForm(frmChild);
                    MDIMain.ChildForm = ActiveMdiChild;
                    DefaultEventMng();
                    // For ResultSetting, only Print is switched off after UpdateToolbarStatus.
                    UpdateToolbarStatus(mvarActiveFormMode, true);                    
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["Print"].Enabled = false;
                    return;
                }
                else if (sMenuName.ToString().Equals("MnuExam_AnusuchiA"))
                {
                    // AnusuchiA, and likewise AnusuchiB, AnusuchiD, HetuMaster and
                    // CBSEOtherStatus, enable their item list first and then relabel AddSave as
                    // "Save". The relabel comes after EnableToolbarButtons, so it is the label
                    // left on the button.
                    frmChild = new AnusuchiA();
                    frmChild.Text = sender.ToString();
                    EventMng.MenuName = sMenuName;
                    this.CallChildForm(frmChild);
                    MDIMain.ChildForm = ActiveMdiChild;
                    DefaultEventMng();
                    UpdateToolbarStatus(mvarActiveFormMode, true);
                    EnableToolbarButtons("AddSave,Exit,Print,Help");
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["AddSave"].Text = "Save";
                    return;
                }
                else if (sMenuName.ToString().Equals("MnuExam_AnusuchiB"))
                {
                    frmChild = new AnusuchiB();
                    frmChild.Text = sender.ToString();
                    EventMng.MenuName = sMenuName;
                    this.CallChildForm(frmChild);
                    MDIMain.ChildForm = ActiveMdiChild;
                    DefaultEventMng();
                    UpdateToolbarStatus(mvarActiveFormMode, true);
                    EnableToolbarButtons("AddSave,Exit,Print,Help");
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["AddSave"].Text = "Save";
                    return;
                }
                else if (sMenuName.ToString().Equals("mnuExam_Report"))
                {
                    // The report menus work differently. All child forms are closed first, and the
                    // report window is shown with ShowDialog, which blocks this handler until the
                    // dialog is closed. Only then does ApplySchema run and the picture box and
                    // tree view come back. The report form is never recorded in MDIMain.ChildForm.
                    CloseallChildForm();
                    frmChild = new ExamReport();
                    frmChild.Text = "Exam Reports";                    
                    // CenterScreen centres the dialog on the screen rather than on the MDI window.
                    frmChild.StartPosition = FormStartPosition.CenterScreen;
                    frmChild.ShowDialog();
                    this.ApplySchema();
                    MdiMainPictureBox.Visible = true;
                    treeView1.Visible = true;
                    return;
                }
                else if (sMenuName.ToString().Equals("mnuExam_ReportCBSE"))
                {
                    // This follows the same modal report flow as mnuExam_Report, with the CBSE
                    // report form and caption.
                    CloseallChildForm();
                    frmChild = new ExamReport_CBSE();
                    frmChild.Text = "Exam Reports CBSE";
                    frmChild.StartPosition = FormStartPosition.CenterScreen;
                    frmChild.ShowDialog();
                    this.ApplySchema();
                    MdiMainPictureBox.Visible = true;
                    treeView1.Visible = true;
                    return;
                }
                else if (sMenuName.ToString().Equals("mnuExam_ReportSCE"))
                {
                    // This follows the same modal report flow as mnuExam_Report, with the SCE
                    // report form and caption.
                    CloseallChildForm();
                    frmChild = new ExamReport_SCE();
                    frmChild.Text = "Exam Reports SCE";                    
                    frmChild.StartPosition = FormStartPosition.CenterScreen;
                    frmChild.ShowDialog();
                    this.ApplySchema();
                    MdiMainPictureBox.Visible = true;
                    treeView1.Visible = true;
                    return;
                }
                else if (sMenuName.ToString().Equals("mnuExam_OptionalSubjectChoice"))
                {
                    // OptionalSubjectChoice leaves the toolbar as UpdateToolbarStatus sets it,
                    // with no further item changes.
                    frmChild = new OptionalSubjectChoice();
                    frmChild.Text = sender.ToString();
                    EventMng.MenuName = sMenuName;
                    this.CallChildForm(frmChild);
                    MDIMain.ChildForm = ActiveMdiChild;
                    DefaultEventMng();
                    UpdateToolbarStatus(mvarActiveFormMode, true);

                    return;
                }
                else if (sMenuName.ToString().Equals("mnuExam_CBSEOtherStatus"))
                {
                    // The mnuExam_CBSEOtherStatus item opens HealthPresenceAndOtherDetail. The
                    // menu name and the form name differ, so look for the menu Name when tracing
                    // this screen.
                    frmChild = new HealthPresenceAndOtherDetail();
                    frmChild.Text = sender.ToString();
                    EventMng.MenuName = sMenuName;
                    this.CallChildForm(frmChild);
                    MDIMain.ChildForm = ActiveMdiChild;
                    DefaultEventMng();
                    UpdateToolbarStatus(mvarActiveFormMode, true);
                    EnableToolbarButtons("AddSave,Exit,Print,Help");
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["AddSave"].Text = "Save";
                    return;
                }
                else if (sMenuName.ToString().Equals("mnuExam_StudentSelfAwareness"))
                {
                    // StudentSelfAwareness gets the same enabled list as the Anusuchi forms, but
                    // AddSave is not relabelled here.
                    frmChild = new StudentSelfAwareness();
                    frmChild.Text = sender.ToString();
                    EventMng.MenuName = sMenuName;
                    this.CallChildForm(frmChild);
                    MDIMain.ChildForm = ActiveMdiChild;
                    DefaultEventMng();
                    UpdateToolbarStatus(mvarActiveFormMode, true);
                    EnableToolbarButtons("AddSave,Exit,Print,Help");
                    return;
                }
                else if (sMenuName.ToString().Equals("mnuExam_ConsolidateResultSheet"))
                {
                    frmChild = new ConsolidateResultSheet();
                    frmChild.Text = sender.ToString();
                    EventMng.MenuName = sMenuName;
                    this.CallChildForm(frmChild);
                    MDIMain.ChildForm = ActiveMdiChild;
                    DefaultEventMng();
                    UpdateToolbarStatus(mvarActiveFormMode, true);
                    EnableToolbarButtons("Exit,Help");
                    return;
                }
                else if (sMenuName.ToString().Equals("mnuExam_ExamMerge"))
                {
                    frmChild = new ExamMerge();
                    frmChild.Text = sender.ToString();
                    EventMng.MenuName = sMenuName;
                    this.CallChildForm(frmChild);
                    MDIMain.ChildForm = ActiveMdiChild;
                    DefaultEventMng();
                    UpdateToolbarStatus(mvarActiveFormMode, true);
                    EnableToolbarButtons("Exit,Help");
                    return;
                }
                else if (sMenuName.ToString().Equals("mnuExam_ResultMerge"))
                {
                    frmChild = new ResultMerge();
                    frmChild.Text = sender.ToString();
                    EventMng.MenuName = sMenuName;
                    this.CallChildForm(frmChild);
                    MDIMain.ChildForm = ActiveMdiChild;
                    DefaultEventMng();
                    UpdateToolbarStatus(mvarActiveFormMode, true);
                    EnableToolbarButtons("Exit,Help");
                    return;
                }
                else if (sMenuName.ToString().Equals("mnuExam_CoScholasticEvaluationCBSE"))
                {
                    // The three CBSE and code-wise evaluation branches enable AddSave, Exit and
                    // Help only, without Print.
                    frmChild = new CoScholasticEvaluationCBSE();
                    frmChild.Text = sender.ToString();
                    EventMng.MenuName = sMenuName;
                    this.CallChildForm(frmChild);
                    MDIMain.ChildForm = ActiveMdiChild;
                    DefaultEventMng();
                    UpdateToolbarStatus(mvarActiveFormMode, true);
                    EnableToolbarButtons("AddSave,Exit,Help");
                    return;
                }
                else if (sMenuName.ToString().Equals("mnuExam_CoScholasticEvaluationCodeWise"))
                {
                    frmChild = new CoscholasticEvaluation_Codewise();
                    frmChild.Text = sender.ToString();
                    EventMng.MenuName = sMenuName;
                    this.CallChildForm(frmChild);
                    MDIMain.ChildForm = ActiveMdiChild;
                    DefaultEventMng();
                    UpdateToolbarStatus(mvarActiveFormMode, true);
                    EnableToolbarButtons("AddSave,Exit,Help");
                    return;
                }
                else if (sMenuName.ToString().Equals("mnuExam_ScholasticEvaluationCBSE"))
                {
                    frmChild = new ScholasticEvaluationCBSE();
                    frmChild.Text = sender.ToString();
                    EventMng.MenuName = sMenuName;
                    this.CallChildForm(frmChild);
                    MDIMain.ChildForm = ActiveMdiChild;
                    DefaultEventMng();
                    UpdateToolbarStatus(mvarActiveFormMode, true);
                    EnableToolbarButtons("AddSave,Exit,Help");
                    return;
                }
                else if (sMenuName.ToString().Equals("mnuExam_AnusuchiD"))
                {
                    frmChild = new AnusuchiD();
                    frmChild.Text = sender.ToString();
                    EventMng.MenuName = sMenuName;
                    this.CallChildForm(frmChild);
                    MDIMain.ChildForm = ActiveMdiChild;
                    DefaultEventMng();
                    UpdateToolbarStatus(mvarActiveFormMode, true);
                    EnableToolbarButtons("AddSave,Exit,Help,Print");
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["AddSave"].Text = "Save";
                    return;
                }
                else if (sMenuName.ToString().Equals("MnuExam_HetuMaster"))
                {
                    frmChild = new HetuMaster();
                    frmChild.Text = sender.ToString();
                    EventMng.MenuName = sMenuName;
                    this.CallChildForm(frmChild);
                    MDIMain.ChildForm = ActiveMdiChild;
                    DefaultEventMng();
                    UpdateToolbarStatus(mvarActiveFormMode, true);
                    EnableToolbarButtons("AddSave,Exit,Help,Print");
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["AddSave"].Text = "Save";
                    return;
                }

                else if (sMenuName.ToString().Equals("mnuExam_ReportScience"))
                {
                    // This follows the same modal report flow as mnuExam_Report, with the science
                    // report form and caption.
                    CloseallChildForm();
                    frmChild = new ExamReport_Science();
                    frmChild.Text = "Exam Reports Science";
                    frmChild.StartPosition =FormStartPosition.CenterScreen;
                    frmChild.ShowDialog();
                    this.ApplySchema();
                    MdiMainPictureBox.Visible = true;
                    treeView1.Visible = true;
                    return;
                }
               
                else if (sMenuName.ToString().Equals("MnuExam_ExamPrimaryreport"))
                {
                    // This follows the same modal report flow as mnuExam_Report, with the primary
                    // report form and caption.
                    CloseallChildForm();
                    frmChild = new ExamReport_Primary();
                    frmChild.Text = "Exam Reports Primary";
                    frmChild.StartPosition = FormStartPosition.CenterScreen;
                    frmChild.ShowDialog();
                    this.ApplySchema();
                    MdiMainPictureBox.Visible = true;
                    treeView1.Visible = true;
                    return;
                }
                

                // This is reached by the branches that only set frmChild, and by any name that no
                // branch matches, in which case the plain Form created above is opened. These
                // paths call DefaultEventMng but neither set MDIMain.ChildForm nor adjust toolbar
                // items.
                this.CallChildForm(frmChild);
                DefaultEventMng();


            }
            catch (Exception ae)
            {
                // Errors are logged with this form's Name and the current method's signature. This
                // handler passes true as the last argument, where the single-form handlers below
                // pass false.
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ae, true);
            }
        }

        /// <summary>
        /// This opens the activity master form. Unlike the Exam handler, it has no already-open
        /// check, so each permitted click creates a new Activity form and passes it to
        /// CallChildForm.
        /// </summary>
        private void subjectActivityMasterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                _sender = sender;
                MdiMainPictureBox.Visible = false;
                treeView1.Visible = false;
                // A sender that is not a ToolStripMenuItem fails this cast, and the catch logs the
                // error.
                EventMng.MenuName = ((ToolStripMenuItem)sender).Name;
                AppGlobel.Cache.Insert("MenuName", EventMng.MenuName);
                // A refused click brings back the controls hidden above and opens nothing.
                if (!this.IsValidRightsonShortcutMenu(EventMng.MenuName))
                {
                    MdiMainPictureBox.Visible = true;
                    treeView1.Visible = true;
                    return;
                }
                Form frmChild = new VidyalayaWin.Forms.Activity();
                // CallChildForm runs before ActiveMdiChild is read, so MDIMain.ChildForm gets the
                // form that call leaves active.
                CallChildForm(frmChild);
                MDIMain.ChildForm = ActiveMdiChild;
                DefaultEventMng();
            }
            catch (Exception ae)
            {
                // Errors are logged with base.Name, the method signature and false as the last
                // argument.
                this.AuditHelperObj.ErrorLog(
                    base.Name,
                    MethodBase.GetCurrentMethod().ToString(),
                    ae,
                    false);
            }
        }

        /// <summary>
        /// This follows the same steps as the activity master handler, opening a new SubActivity
        /// form on each permitted click.
        /// </summary>
        private void subjectSubActivityMasterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                _sender = sender;
                MdiMainPictureBox.Visible = false;
                treeView1.Visible = false;
                EventMng.MenuName = ((ToolStripMenuItem)sender).Name;
                AppGlobel.Cache.Insert("MenuName", EventMng.MenuName);
                if (!this.IsValidRightsonShortcutMenu(EventMng.MenuName))
                {
                    MdiMainPictureBox.Visible = true;
                    treeView1.Visible = true;
                    return;
                }
                Form frmChild = new VidyalayaWin.Forms.SubActivity();
                // The form is opened first, so that the ActiveMdiChild read on the next line sees
                // it.
                CallChildForm(frmChild);
                MDIMain.ChildForm = ActiveMdiChild;
                DefaultEventMng();
            }
            catch (Exception ae)
            {
                this.AuditHelperObj.ErrorLog(
                    base.Name,
                    MethodBase.GetCurrentMethod().ToString(),
                    ae,
                    false);
            }
        }
        /// <summary>
        /// This follows the same steps as the activity master handler, opening a new
        /// ActivityIndicator form on each permitted click.
        /// </summary>
        private void subjectSubActivityIndicatorMasterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                _sender = sender;
                MdiMainPictureBox.Visible = false;
                treeView1.Visible = false;
                EventMng.MenuName = ((ToolStripMenuItem)sender).Name;
                AppGlobel.Cache.Insert("MenuName", EventMng.MenuName);
                if (!this.IsValidRightsonShortcutMenu(EventMng.MenuName))
                {
                    MdiMainPictureBox.Visible = true;
                    treeView1.Visible = true;
                    return;
                }
                Form frmChild = new VidyalayaWin.Forms.ActivityIndicator();
                // The form is opened first, so that the ActiveMdiChild read on the next line sees
                // it.
                CallChildForm(frmChild);
                MDIMain.ChildForm = ActiveMdiChild;
                DefaultEventMng();
            }
            catch (Exception ae)
            {
                this.AuditHelperObj.ErrorLog(
                    base.Name,
                    MethodBase.GetCurrentMethod().ToString(),
                    ae,
                    false);
            }
        }
        /// <summary>
        /// This follows the same steps as the activity master handler, opening a new GradeSet form
        /// on each permitted click.
        /// </summary>
        private void gradeSetMasterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                _sender = sender;
                MdiMainPictureBox.Visible = false;
                treeView1.Visible = false;
                EventMng.MenuName = ((ToolStripMenuItem)sender).Name;
                AppGlobel.Cache.Insert("MenuName", EventMng.MenuName);
                if (!this.IsValidRightsonShortcutMenu(EventMng.MenuName))
                {
                    MdiMainPictureBox.Visible = true;
                    treeView1.Visible = true;
                    return;
                }
                Form frmChild = new VidyalayaWin.Forms.GradeSet();
                // The form is opened first, so that the ActiveMdiChild read on the next line sees
                // it.
                CallChildForm(frmChild);
                MDIMain.ChildForm = ActiveMdiChild;
                DefaultEventMng();
            }
            catch (Exception ae)
            {
                this.AuditHelperObj.ErrorLog(
                    base.Name,
                    MethodBase.GetCurrentMethod().ToString(),
                    ae,
                    false);
            }
        }
        /// <summary>
        /// This follows the same steps as the activity master handler, opening a new
        /// ScholasticMarkEntry form on each permitted click. There is no check like the one
        /// guarding the exam-wise mark-entry forms.
        /// </summary>
        private void scholasticMarkEntryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                _sender = sender;
                MdiMainPictureBox.Visible = false;
                treeView1.Visible = false;
                EventMng.MenuName = ((ToolStripMenuItem)sender).Name;
                AppGlobel.Cache.Insert("MenuName", EventMng.MenuName);
                if (!this.IsValidRightsonShortcutMenu(EventMng.MenuName))
                {
                    MdiMainPictureBox.Visible = true;
                    treeView1.Visible = true;
                    return;
                }
                Form frmChild = new VidyalayaWin.Forms.ScholasticMarkEntry();
                // The form is opened first, so that the ActiveMdiChild read on the next line sees
                // it.
                CallChildForm(frmChild);
                MDIMain.ChildForm = ActiveMdiChild;
                DefaultEventMng();
            }
            catch (Exception ae)
            {
                this.AuditHelperObj.ErrorLog(
                    base.Name,
                    MethodBase.GetCurrentMethod().ToString(),
                    ae,
                    false);
            }
        }

        /// <summary>
        /// This follows the same steps as the activity master handler, opening a new
        /// ScholasticEvaluation form on each permitted click, although the menu item name speaks of
        /// indicator entry.
        /// </summary>
        private void scholasticIndicatorEntryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                _sender = sender;
                MdiMainPictureBox.Visible = false;
                treeView1.Visible = false;
                EventMng.MenuName = ((ToolStripMenuItem)sender).Name;
                AppGlobel.Cache.Insert("MenuName", EventMng.MenuName);
                if (!this.IsValidRightsonShortcutMenu(EventMng.MenuName))
                {
                    MdiMainPictureBox.Visible = true;
                    treeView1.Visible = true;
                    return;
                }
                Form frmChild = new VidyalayaWin.Forms.ScholasticEvaluation();
                // The form is opened first, so that the ActiveMdiChild read on the next line sees
                // it.
                CallChildForm(frmChild);
                MDIMain.ChildForm = ActiveMdiChild;
                DefaultEventMng();
            }
            catch (Exception ae)
            {
                this.AuditHelperObj.ErrorLog(
                    base.Name,
                    MethodBase.GetCurrentMethod().ToString(),
                    ae,
                    false);
            }
        }

        #endregion
}
}
