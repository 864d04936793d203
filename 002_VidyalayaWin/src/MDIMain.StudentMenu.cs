/*
 * Handles clicks on the Student menu items of the MDI shell. It records the clicked item's name,
 * closes any open child forms, checks the user's rights and then opens the student form whose
 * branch matches that name. Most branches show the form as an MDI child through CallChildForm and
 * store it in the static ChildForm. They then reset event handling with DefaultEventMng and set
 * toolbar items such as AddSave, EditRevert, View and Print by name. Report branches instead open
 * a modal dialog and show the background picture box and tree view again when it closes. Every
 * exception in the handler is logged and swallowed.
 */
using System;
using System.Web;
using System.Windows.Forms;
using System.Data.OleDb;


using System.Reflection;


using Sapphire.Ohu.BusinessEntity.Framework.BaseFrameworkBE;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;


namespace VidyalayaWin
{
	public partial class MDIMain : Form
	{
        /// <summary>
        /// Picks the form from the sender's Name, not from which handler ran, so any
        /// ToolStripMenuItem wired to this handler opens the form whose branch matches its name. A
        /// name that matches no branch closes the child forms, opens nothing and leaves the
        /// background hidden.
        /// </summary>
        private void mnuStudent_GrnoRollnoDivisionAllotment_Click(object sender, EventArgs e)
        {
            try
            {
                // Stores the clicked item in _sender first, before anything can throw, so the
                // field holds the item even when a later step fails.
                this._sender = sender;
                // Hides the background picture box and tree view up front. The rights-failure path
                // and the modal report branches turn them back on, while MDI-child branches leave
                // them hidden behind the new form.
                this.MdiMainPictureBox.Visible = false;
                this.treeView1.Visible = false;
                // The cast throws InvalidCastException if the sender is not a ToolStripMenuItem.
                // The catch below logs it after the background has already been hidden.
                string menuname = ((ToolStripMenuItem)sender).Name;
                EventMng.MenuName = menuname;
                // Publishes the name in the application cache as well as in the static
                // EventMng.MenuName, with neither absolute nor sliding expiration. Insert replaces
                // any earlier "MenuName" entry, so the cache holds the most recent click.
                AppGlobel.Cache.Insert("MenuName", EventMng.MenuName, null, System.Web.Caching.Cache.NoAbsoluteExpiration, System.Web.Caching.Cache.NoSlidingExpiration);
                // A placeholder that every matching branch replaces before use, so this instance
                // is never shown.
                Form InstanceForm = new System.Windows.Forms.Form();

                // Guards against reopening a screen that is already open. When a child form is
                // recorded and the click asks for that same StudentCard or StudentGr screen, the
                // handler returns before CloseallChildForm, so the open form stays untouched. For
                // example, clicking mnuStudent_Card while ChildForm.Name is "StudentCard" returns
                // here, but clicking it while "StudentGr" is open falls through and closes
                // StudentGr.
                if (CommonObj.checknullstring(MDIMain.ChildForm) != "")
                {
                    // Only these two form-and-menu pairs are checked. Every other menu item closes
                    // whatever is open and builds a fresh instance of its form, even if the same
                    // screen was already showing.
                    if (((ChildForm.Name == "StudentCard") && (menuname == "mnuStudent_Card")) || ((ChildForm.Name == "StudentGr") && (menuname == "mnuStudent_GeneralRegister")))
                    {
                        // On this return, the picture box and tree view hidden above are not made
                        // visible again.
                        return;
                    }
                }

                // Child forms are closed before the rights check, so a click the user has no
                // rights for still closes the current form.
                this.CloseallChildForm();
                // When the rights check fails, the background is restored and no new form opens.
                if (!IsValidRightsonShortcutMenu(EventMng.MenuName))
                {
                    MdiMainPictureBox.Visible = true;
                    treeView1.Visible = true;
                    return;
                }



                #region "Student"

                // Each branch compares with string.Equals, which is ordinal and case-sensitive, so
                // menu item names must match exactly, including the capital M in "MnuStudent_Dias"
                // further down. Calling ToString on a string returns that same string.
                if (menuname.ToString().Equals("mnuStudent_GrnoRollnoDivisionAllotment"))
                {
          
                    InstanceForm = new GrnoRollnoDivisionAllotmentForm();

                    // The caption comes from the menu item's ToString, which for a ToolStripItem
                    // returns its Text, so the window title matches the menu caption.
                    InstanceForm.Text = sender.ToString();
                    EventMng.MenuName = menuname;
                    // CallChildForm shows the form. ChildForm is read from ActiveMdiChild only
                    // after that call, so the reopen guard at the top compares the next click
                    // against the form this click opened.
                    this.CallChildForm(InstanceForm);
                    MDIMain.ChildForm = ActiveMdiChild;
                    // Order matters here: DefaultEventMng and UpdateToolbarStatus run first, so
                    // the direct toolbar assignments after them are the last writes and decide the
                    // final caption and enabled state of EditRevert and Print.
                    this.DefaultEventMng();
                    // The following lines find the main window in Application.OpenForms by the
                    // name "MDIMain". If no open form has that name, the indexer returns null and
                    // the resulting NullReferenceException goes to the catch.
                    this.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Text = "Edit";
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Enabled = false;
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["Print"].Enabled = true;
                }
                else if (menuname.ToString().Equals("mnuStudent_RollnoGeneration"))
                {
                    // Same sequence as the allotment branch: EditRevert is reset to a disabled
                    // "Edit" and Print is enabled.
                    InstanceForm = new RollNoGeneration();
                    InstanceForm.Text = sender.ToString();
                    EventMng.MenuName = menuname;
                    this.CallChildForm(InstanceForm);
                    MDIMain.ChildForm = ActiveMdiChild;
                    this.DefaultEventMng();
                    this.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Text = "Edit";
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Enabled = false;
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["Print"].Enabled = true;

                }
               
                else if (menuname.ToString().Equals("mnuStudent_GrSearch"))
                {
                    // This search screen gets no direct toolbar writes. EnableToolbarButtons takes
                    // a comma-separated list of toolbar item names, here Exit, Print and Help.
                    InstanceForm = new GrSearch();
                    InstanceForm.Text = sender.ToString();
                    EventMng.MenuName = menuname;
                    this.CallChildForm(InstanceForm);
                    MDIMain.ChildForm = ActiveMdiChild;
                    this.DefaultEventMng();
                    this.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                    this.EnableToolbarButtons("Exit,Print,Help");
                }

                else if (menuname.ToString().Equals("mnuStudent_ChangeDivision"))
                {
                    // Same child-form sequence, with EditRevert disabled and Print enabled.
                    InstanceForm = new ChangeDivision();

                    InstanceForm.Text = sender.ToString();
                    EventMng.MenuName = menuname;
                    this.CallChildForm(InstanceForm);
                    MDIMain.ChildForm = ActiveMdiChild;
                    this.DefaultEventMng();
                    this.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Text = "Edit";
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Enabled = false;
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["Print"].Enabled = true;
                }
                else if (menuname.ToString().Equals("mnuStudent_GrnoAllotment"))
                {
                    // Same child-form sequence and toolbar settings as the change-division branch.
                    InstanceForm = new GrnoAllotment();

                    InstanceForm.Text = sender.ToString();
                    EventMng.MenuName = menuname;
                    this.CallChildForm(InstanceForm);
                    MDIMain.ChildForm = ActiveMdiChild;
                    this.DefaultEventMng();
                    this.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Text = "Edit";
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Enabled = false;
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["Print"].Enabled = true;
                }
                 else if (menuname.ToString().Equals("mnuStudent_EnquiryForm"))
                {
                    // Enquiry screen, with Print left enabled, unlike the admission screen that
                    // follows.
                    InstanceForm = new StudentEnquiryForm();
                   
                    InstanceForm.Text = sender.ToString();
                    EventMng.MenuName = menuname;
                    this.CallChildForm(InstanceForm);
                    MDIMain.ChildForm = ActiveMdiChild;
                    this.DefaultEventMng();
                    this.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Text = "Edit";
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Enabled = false;
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["Print"].Enabled = true;
                }
                else if (menuname.ToString().Equals("mnuStudent_AdmissionForm"))
                {
                    // Differs from the enquiry branch only in disabling Print.
                    InstanceForm = new StudentAdmissionForm();
                   
                    InstanceForm.Text = sender.ToString();
                    EventMng.MenuName = menuname;
                    this.CallChildForm(InstanceForm);
                    MDIMain.ChildForm = ActiveMdiChild;
                    this.DefaultEventMng();
                    this.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Text = "Edit";
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Enabled = false;
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["Print"].Enabled = false;

                }
                else if (menuname.ToString().Equals("mnuStudent_ChangeStandard"))
                {
                    // Disables both Print and AddSave after UpdateToolbarStatus, so neither save
                    // nor print is offered from the toolbar for this screen.
                    InstanceForm = new ChangeStandard();

                    InstanceForm.Text = sender.ToString();
                    EventMng.MenuName = menuname;
                    this.CallChildForm(InstanceForm);
                    MDIMain.ChildForm = ActiveMdiChild;
                    this.DefaultEventMng();
                    this.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Text = "Edit";
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Enabled = false;
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["Print"].Enabled = false;
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["AddSave"].Enabled = false;

                }
                else if (menuname.ToString().Equals("mnuStudent_GeneralRegister"))
                {
                    // StudentGr is one of the two forms protected by the reopen guard at the top.
                    // Its Name must stay "StudentGr" for that comparison to match.
                    InstanceForm = new StudentGr();
                   
                    InstanceForm.Text = sender.ToString();
                    EventMng.MenuName = menuname;
                    this.CallChildForm(InstanceForm);
                    MDIMain.ChildForm = ActiveMdiChild;
                    this.DefaultEventMng();
                    this.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Text = "Edit";
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Enabled = false;
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["Print"].Enabled = true;
                }
                else if (menuname.ToString().Equals("mnuStudent_StudentHouseAllotment"))
                {
                    InstanceForm = new StudentHouseAllotment();

                    InstanceForm.Text = sender.ToString();
                    EventMng.MenuName = menuname;
                    this.CallChildForm(InstanceForm);
                    MDIMain.ChildForm = ActiveMdiChild;
                    this.DefaultEventMng();
                    this.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Text = "Edit";
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Enabled = false;
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["Print"].Enabled = true;

                }
                else if (menuname.ToString().Equals("mnuStudent_Card"))
                {
                    // StudentCard is the other guarded form. Besides disabling EditRevert and
                    // Print, this branch resets AddSave to a disabled "Add".
                    InstanceForm = new StudentCard();
                   
                    InstanceForm.Text = sender.ToString();
                    EventMng.MenuName = menuname;
                    this.CallChildForm(InstanceForm);
                    MDIMain.ChildForm = ActiveMdiChild;
                    this.DefaultEventMng();
                    this.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["AddSave"].Text = "Add";
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["AddSave"].Enabled = false;
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Text = "Edit";
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Enabled = false;
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["Print"].Enabled = false;
                }
                else if (menuname.ToString().Equals("mnuStudent_VerifyGrEntry"))
                {

                    // EnableToolbarButtons runs after UpdateToolbarStatus, so its list of AddSave,
                    // Exit, Print and Help applies last. AddSave is then relabelled "Save".
                    InstanceForm = new VerifyGREntry();

                    InstanceForm.Text = sender.ToString();
                    EventMng.MenuName = menuname;
                    this.CallChildForm(InstanceForm);
                    MDIMain.ChildForm = ActiveMdiChild;
                    this.DefaultEventMng();
                    this.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                    this.EnableToolbarButtons("AddSave,Exit,Print,Help");
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["AddSave"].Text = "Save";
                   
                }
                else if (menuname.ToString().Equals("mnuStudent_StudentEntryPeltanex"))
                {
                    // Same Save-labelled toolbar setup as the verification branch above.
                    InstanceForm = new StudentDetailsPeltanex();
                 
                    InstanceForm.Text = sender.ToString();
                    EventMng.MenuName = menuname;
                    this.CallChildForm(InstanceForm);
                    MDIMain.ChildForm = ActiveMdiChild;
                    this.DefaultEventMng();
                    this.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                    this.EnableToolbarButtons("AddSave,Exit,Print,Help");
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["AddSave"].Text = "Save";
                   
                }
                else if (menuname.ToString().Equals("mnuStudent_UpdateStudentData"))
                {
                    // Same sequence as the other editing screens: EditRevert is a disabled "Edit"
                    // and Print is enabled.
                    InstanceForm = new UpdateStudentData();                   
                    InstanceForm.Text = sender.ToString();
                    EventMng.MenuName = menuname;
                    this.CallChildForm(InstanceForm);
                    MDIMain.ChildForm = ActiveMdiChild;
                    this.DefaultEventMng();
                    this.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Text = "Edit";
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Enabled = false;
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["Print"].Enabled = true;
                }
                else if (menuname.ToString().Equals("mnuStudent_ScholarshipSetting"))
                {
                    // Same toolbar settings as the update-data branch.
                    InstanceForm = new ScholarshipSettings();
                   
                    InstanceForm.Text = sender.ToString();
                    EventMng.MenuName = menuname;
                    this.CallChildForm(InstanceForm);
                    MDIMain.ChildForm = ActiveMdiChild;
                    this.DefaultEventMng();
                    this.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Text = "Edit";
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Enabled = false;
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["Print"].Enabled = true;
                }

                else if (menuname.ToString().Equals("mnuStudent_GrReportNew"))
                {
                    // Modal report path. It calls CloseallChildForm a second time, then ShowDialog
                    // blocks this handler until the dialog closes, and only then do the following
                    // lines run.
                    this.CloseallChildForm();
                    InstanceForm = new StudentGrReport();                   
                    InstanceForm.ShowDialog();
                    InstanceForm.StartPosition = FormStartPosition.CenterScreen;
                    // After the dialog closes, ApplySchema runs and the background is shown again,
                    // since no MDI child is left to cover it. ChildForm is not reassigned on this
                    // path.
                    this.ApplySchema();
                    MdiMainPictureBox.Visible = true;
                    treeView1.Visible = true;
                    return;
                }
                else if (menuname.ToString().Equals("mnuStudent_Search"))
                {
                    // Opens as an MDI child like the editing screens, but enables View and
                    // disables Print and AddSave, which suits a query screen.
                    InstanceForm = new StudentUserReport();                
                    InstanceForm.Text = sender.ToString();
                    EventMng.MenuName = menuname;
                    this.CallChildForm(InstanceForm);
                    MDIMain.ChildForm = ActiveMdiChild;
                    this.DefaultEventMng();
                    this.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["AddSave"].Enabled = false;
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Text = "Edit";
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Enabled = false;
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["View"].Enabled = true;
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["Print"].Enabled = false;
                    // Returning here has the same effect as falling to the end of the try, because
                    // nothing follows the if-chain.
                    return;
                }
                else if (menuname.ToString().Equals("mnuStudent_ScholarshipReport"))
                {
                    // Gets no UpdateToolbarStatus call and no direct toolbar writes, so the
                    // toolbar stays as DefaultEventMng left it.
                    InstanceForm = new StudentScholarshipReport();
                    InstanceForm.Text = sender.ToString();
                    EventMng.MenuName = menuname;
                    this.CallChildForm(InstanceForm);
                    MDIMain.ChildForm = ActiveMdiChild;
                    this.DefaultEventMng();
                    return;
                }
                else if (menuname.ToString().Equals("mnuStudent_StudentReports"))
                {
                    // Same modal pattern as the GR report, but with a fixed window title instead
                    // of the menu caption.
                    this.CloseallChildForm();
                    InstanceForm = new StudentReport();
                    InstanceForm.Text = "Other Student Reports";
                    InstanceForm.ShowDialog();
                    InstanceForm.StartPosition = FormStartPosition.CenterScreen;
                    this.ApplySchema();
                    MdiMainPictureBox.Visible = true;
                    treeView1.Visible = true;
                    return;
                }
                else if (menuname.ToString().Equals("mnuStudent_MeritReports"))
                {
                    // Modal merit report, with its own fixed title. The background returns once
                    // the dialog closes.
                    this.CloseallChildForm();
                    InstanceForm = new StudentMeritReport();
                    InstanceForm.Text = "New Admission Merit Reports";
                    InstanceForm.ShowDialog();
                    InstanceForm.StartPosition = FormStartPosition.CenterScreen;
                    this.ApplySchema();
                    MdiMainPictureBox.Visible = true;
                    treeView1.Visible = true;
                    return;
                }
                else if (menuname.ToString().Equals("mnuStudent_OldGrReport"))
                {
                    // Modal report covering all years, following the same close, show, ApplySchema
                    // and restore steps.
                    this.CloseallChildForm();
                    InstanceForm = new StudentoldGrReport();
                    InstanceForm.Text = "GR Reports For All Year";
                    InstanceForm.ShowDialog();
                    InstanceForm.StartPosition = FormStartPosition.CenterScreen;
                    this.ApplySchema();
                    MdiMainPictureBox.Visible = true;
                    treeView1.Visible = true;
                    return;
                }
                else if (menuname.ToString().Equals("mnuStudent_StrengthReport"))
                {
                    // Modal strength report, following the same steps as the reports above.
                    this.CloseallChildForm();
                    InstanceForm = new StudentStrengthReport();
                    InstanceForm.Text = "Student Strength Reports";
                    InstanceForm.ShowDialog();
                    InstanceForm.StartPosition = FormStartPosition.CenterScreen;
                    this.ApplySchema();
                    MdiMainPictureBox.Visible = true;
                    treeView1.Visible = true;
                    return;
                }
                else if (menuname.ToString().Equals("mnuStudent_CategarySexwiseReport"))
                {
                    // Modal category and gender summary, following the same steps.
                    this.CloseallChildForm();
                    InstanceForm = new CategoryGenderWiseSummaryReport();
                    InstanceForm.Text = "Category SexWise Summary Reports";
                    InstanceForm.ShowDialog();
                    InstanceForm.StartPosition = FormStartPosition.CenterScreen;
                    this.ApplySchema();
                    MdiMainPictureBox.Visible = true;
                    treeView1.Visible = true;
                    return;
                }
                else if (menuname.ToString().Equals("mnuStudent_ScholarshipPaidReports"))
                {
                    // Like the scholarship report, it skips UpdateToolbarStatus. It then disables
                    // AddSave, EditRevert, View and Print by name.
                    InstanceForm = new ScholarShipPaidReports();
                    InstanceForm.Text = sender.ToString();
                    EventMng.MenuName = menuname;
                    this.CallChildForm(InstanceForm);
                    MDIMain.ChildForm = ActiveMdiChild;
                    this.DefaultEventMng();
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["AddSave"].Enabled = false;
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Text = "Edit";
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Enabled = false;
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["View"].Enabled = false;
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["Print"].Enabled = false;
                    return;
                }
                else if (menuname.ToString().Equals("mnuStudent_AdmissionAgeCriteria"))
                {
                    // Opens as an MDI child without UpdateToolbarStatus.
                    InstanceForm = new AdmissionAgeCriteria();
                    InstanceForm.Text = sender.ToString();
                    EventMng.MenuName = menuname;
                    this.CallChildForm(InstanceForm);
                    MDIMain.ChildForm = ActiveMdiChild;
                    this.DefaultEventMng();
                   

                    // Only the Exit and Help names are passed to EnableToolbarButtons for this
                    // settings screen.
                    this.EnableToolbarButtons("Exit,Help");
                    return;
                }
                else if (menuname.ToString().Equals("mnuStudent_StudentActivityDetail"))
                {
                    // The object initializer assigns mvarMainTable after the constructor finishes
                    // but before CallChildForm shows the form. Code in the constructor therefore
                    // does not see "StudentActivity", while code that runs once the form is shown
                    // does.
                    InstanceForm = new StudentActivityDetail { mvarMainTable = "StudentActivity" };
                    InstanceForm.Text = sender.ToString();
                    EventMng.MenuName = menuname;
                    this.CallChildForm(InstanceForm);
                    MDIMain.ChildForm = ActiveMdiChild;
                    this.DefaultEventMng();
                    return;
                }
                else if (menuname.ToString().Equals("mnuStudent_SSCSubjectChoice"))
                {
                    // Same Save-labelled setup as the verification screen, but without
                    // UpdateToolbarStatus, so EnableToolbarButtons applies directly after
                    // DefaultEventMng.
                    InstanceForm = new SSCSubjectChoice();
                    InstanceForm.Text = sender.ToString();
                    EventMng.MenuName = menuname;
                    this.CallChildForm(InstanceForm);
                    MDIMain.ChildForm = ActiveMdiChild;
                    this.DefaultEventMng();
                    this.EnableToolbarButtons("AddSave,Exit,Print,Help");
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["AddSave"].Text = "Save";
                    return;
                }        
                else if (menuname.ToString().Equals("mnuStudent_StudentActivityDetailMass"))
                {
                    // Bulk version of the activity screen, with the same toolbar setup as the
                    // subject choice branch.
                    InstanceForm = new StudentActivityDetailMass();
                    InstanceForm.Text = sender.ToString();
                    EventMng.MenuName = menuname;
                    this.CallChildForm(InstanceForm);
                    MDIMain.ChildForm = ActiveMdiChild;
                    this.DefaultEventMng();
                    this.EnableToolbarButtons("AddSave,Exit,Print,Help");
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["AddSave"].Text = "Save";
                    return;
                }               
                else if (menuname.ToString().Equals("MnuStudent_Dias"))
                {
                    // Matched only by the exact name "MnuStudent_Dias". EditRevert is captioned
                    // "Save" but disabled, View is disabled and Print is enabled.
                    InstanceForm = new StudentDIAS();
                    InstanceForm.Text = sender.ToString();
                    EventMng.MenuName = menuname;
                    this.CallChildForm(InstanceForm);
                    MDIMain.ChildForm = ActiveMdiChild;
                    this.DefaultEventMng();
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Text = "Save";
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Enabled = false;
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["View"].Enabled = false;
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["Print"].Enabled = true;
                    return;
                }
                #endregion
            }
            catch (Exception ex)
            {
                // Logs the form's Name and the current method's signature from
                // MethodBase.GetCurrentMethod. The exception is not rethrown, so the handler ends
                // quietly and any visibility or toolbar changes made before the failure stay in
                // place.
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }
    }
}
