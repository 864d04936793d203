/*
 * Routes each click on a Utility menu item to the screen or action it stands for, inside the MDI
 * main window. The handler builds a rights key from the item's name and checks it with
 * IsValidRightsonShortcutMenu. It hides the background picture and tree view while a screen is in
 * use, and shows them again when a modal dialog closes or the handler exits early. Items open in
 * one of three ways: as a modal dialog followed by ApplySchema, as an MDI child through
 * CallChildForm with the shared toolbar reset, or as an external process. The portal upload item
 * first checks the license and organization group stored in SysPara, and then checks the group
 * against the portal, before its form opens. Any exception that escapes a branch is written to the
 * audit error log.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Services;
using System.Windows.Forms;
using System.Diagnostics;
using System.Configuration;
using System.Security.Cryptography;
using Sapphire.Ohu.BaseFramework;
using VidyalayaWin.Properties;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using AForge.Video.DirectShow;
using AForge.Video;
using System.Reflection;
using VidyalayaNetWin;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;


namespace VidyalayaWin
{
    public partial class MDIMain : Form
    {
        #region "--> Menu Click <--"
        /// <summary>
        /// One handler serves every Utility menu item, and the item's Name, not its caption, picks
        /// the branch. An item whose name matches no branch but passes the rights check ends up
        /// opening the plain Form created further down.
        /// </summary>
        private void UtilityToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Stores the clicked item in the shared _sender field first, so it is set even
                // when a later step returns early or throws.
                _sender = sender;
                // The cast assumes the event comes from a ToolStripMenuItem; any other sender
                // throws here, and the catch at the end logs it.
                var menuname = ((ToolStripMenuItem)sender).Name;
                // Builds the rights key by replacing the character at index 15 with "(" and
                // appending ")". For example, "mnuUtility_Form_10" becomes "mnuUtility_Form(10)".
                // A name shorter than 16 characters makes Remove throw. The key is kept in
                // EventMng.MenuName and, on the next line, in the application cache under
                // "MenuName".
                EventMng.MenuName = menuname.Remove(15, 1).Insert(15, "(") + ")";

                AppGlobel.Cache.Insert("MenuName", EventMng.MenuName);
                // Items 16, 17 and 20 only start an external program, so the background picture
                // and tree view stay visible for them. Every other item hides both before the
                // rights check.
                if (menuname.ToString().Equals("mnuUtility_Form_16") || menuname.ToString().Equals("mnuUtility_Form_17")
                    || (menuname.ToString().Equals("mnuUtility_Form_20")))
                {
                }
                else
                {
                    MdiMainPictureBox.Visible = false;
                    treeView1.Visible = false;
                }
                // This placeholder is replaced by the matching branch below. If no branch matches,
                // this empty Form is what the final CallChildForm opens.
                Form mbChildForm = new Form();
                if (menuname.ToString().Equals("mnuUtility_Form_10"))
                {
                    // For the rights screen (item 10), the user named SUPERUSER skips the rights
                    // check, compared after ToUpper so letter case does not matter. Every other
                    // user goes through IsValidRightsonShortcutMenu like all other items.
                    if (CommonObj.checknullstring(AppGlobel.Cache["UserName"].ToString().ToUpper()) == "SUPERUSER")
                    {
                    }
                    else
                    {
                        // A refused rights check undoes the hiding done above and leaves without
                        // opening anything.
                        if (!IsValidRightsonShortcutMenu(EventMng.MenuName))
                        {
                            MdiMainPictureBox.Visible = true;
                            treeView1.Visible = true;
                            return;
                        }
                    }
                }
                else
                {
                    // Same refusal path as above for every item other than 10: restore the
                    // background controls and stop.
                    if (!IsValidRightsonShortcutMenu(EventMng.MenuName))
                    {
                        MdiMainPictureBox.Visible = true;
                        treeView1.Visible = true;
                        return;
                    }
                }

                #region "--> Set the Child Forms <--"

                if (menuname.ToString().Equals("mnuUtility_Form_1"))
                {
                    // Changing the organization needs every MDI child closed. If a child is still
                    // active after CloseallChildForm, the user is told to close the forms and
                    // nothing opens.
                    CloseallChildForm();
                    ChildForm = null;
                    if (ActiveMdiChild != null)
                    {
                        MessageBox.Show("Unload All The Forms !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    mbChildForm = new ChangeOrganizationForm();
                    mbChildForm.Text = "Change Organization";
                    // ShowDialog blocks until the dialog closes, so ApplySchema and restoring the
                    // background run only after the user has finished with the new organization.
                    mbChildForm.ShowDialog();
                    mbChildForm.StartPosition = FormStartPosition.CenterScreen;
                    ApplySchema();
                    MdiMainPictureBox.Visible = true;
                    treeView1.Visible = true;
                    return;
                }
                else if (menuname.ToString().Equals("mnuUtility_Form_3"))
                {

                    // Accounting year setting (item 3) follows the same close-all check and modal
                    // pattern as the organization change.
                    CloseallChildForm();
                    ChildForm = null;
                    if (ActiveMdiChild != null)
                    {
                        MessageBox.Show("Unload All The Forms !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    mbChildForm = new Accountingyearsetting();
                    mbChildForm.Text = "Accounting Year Setting";
                    // Once this modal dialog returns, ApplySchema runs and the background controls
                    // come back.
                    mbChildForm.ShowDialog();
                    mbChildForm.StartPosition = FormStartPosition.CenterScreen;
                    ApplySchema();
                    MdiMainPictureBox.Visible = true;
                    treeView1.Visible = true;
                    return;
                }
                else if (menuname.ToString().Equals("mnuUtility_Form_2"))
                {
                    // Change Year (item 2) also refuses to open while any MDI child is still
                    // active after the close attempt.
                    CloseallChildForm();
                    ChildForm = null;
                    if (ActiveMdiChild != null)
                    {
                        MessageBox.Show("Unload All The Forms !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    mbChildForm = new ChangeYearForm();
                    mbChildForm.Text = "Change Year";
                    // As with the other modal utilities, the code after ShowDialog runs only once
                    // the year dialog has been closed.
                    mbChildForm.ShowDialog();
                    mbChildForm.StartPosition = FormStartPosition.CenterScreen;
                    ApplySchema();
                    MdiMainPictureBox.Visible = true;
                    treeView1.Visible = true;
                    return;
                }
                else if (menuname.ToString().Equals("mnuUtility_Form_18"))
                {
                    // Colour scheme (item 18) and user master (item 9) only choose the form here.
                    // They fall through to the shared CallChildForm call at the end of the try
                    // block.
                    mbChildForm = new ColorScheme();
                }
                else if (menuname.ToString().Equals("mnuUtility_Form_9"))
                {
                    mbChildForm = new UserMaster();
                }
                else if (menuname.ToString().Equals("mnuUtility_Form_10"))
                {
                    // The rights screen closes child forms first but, unlike items 1 to 3, does
                    // not check for a remaining active child before its modal dialog opens.
                    CloseallChildForm();
                    mbChildForm = new Rights();
                    mbChildForm.Text = "Roll and Rights Management";
                    mbChildForm.ShowDialog();
                    mbChildForm.StartPosition = FormStartPosition.CenterScreen;
                    ApplySchema();
                    MdiMainPictureBox.Visible = true;
                    treeView1.Visible = true;
                    return;
                }
                else if (menuname.ToString().Equals("mnuUtility_Form_6"))
                {
                    // Import and maintenance screens like this one open as MDI children. The
                    // caption comes from sender.ToString(), which for a ToolStripMenuItem is its
                    // display text.
                    mbChildForm = new ImportEmployee();
                    mbChildForm.Text = sender.ToString();
                    CallChildForm(mbChildForm);
                    // Whichever form is the active MDI child after CallChildForm is recorded in
                    // the shared ChildForm field.
                    ChildForm = ActiveMdiChild;
                    DefaultEventMng();

                    // UpdateToolbarStatus sets the toolbar for the current mode first. The lines
                    // that follow then disable Save, Edit, View and Print and put back the Edit
                    // caption. Those changes go to the open form named MDIMain, found through
                    // Application.OpenForms.
                    UpdateToolbarStatus(mvarActiveFormMode, false);

                    (Application.OpenForms["MDIMain"] as MDIMain).toolStrip1.Items["AddSave"].Enabled = false;
                    (Application.OpenForms["MDIMain"] as MDIMain).toolStrip1.Items["EditRevert"].Text = "Edit";
                    (Application.OpenForms["MDIMain"] as MDIMain).toolStrip1.Items["EditRevert"].Enabled = false;
                    (Application.OpenForms["MDIMain"] as MDIMain).toolStrip1.Items["View"].Enabled = false;
                    (Application.OpenForms["MDIMain"] as MDIMain).toolStrip1.Items["Print"].Enabled = false;
                    return;
                }
                else if (menuname.ToString().Equals("mnuUtility_Form_5"))
                {
                    // Student import opens as an MDI child with the same toolbar reset as employee
                    // import.
                    mbChildForm = new ImportStudent();
                    mbChildForm.Text = sender.ToString();
                    CallChildForm(mbChildForm);
                    ChildForm = ActiveMdiChild;
                    DefaultEventMng();

                    UpdateToolbarStatus(mvarActiveFormMode, false);

                    (Application.OpenForms["MDIMain"] as MDIMain).toolStrip1.Items["AddSave"].Enabled = false;
                    (Application.OpenForms["MDIMain"] as MDIMain).toolStrip1.Items["EditRevert"].Text = "Edit";
                    (Application.OpenForms["MDIMain"] as MDIMain).toolStrip1.Items["EditRevert"].Enabled = false;
                    (Application.OpenForms["MDIMain"] as MDIMain).toolStrip1.Items["View"].Enabled = false;
                    (Application.OpenForms["MDIMain"] as MDIMain).toolStrip1.Items["Print"].Enabled = false;
                    return;
                }
                else if (menuname.ToString().Equals("mnuUtility_Form_24"))
                {
                    // Student search (item 24) is modal but leaves existing MDI children open. It
                    // runs ApplySchema before showing the dialog, not after.
                    mbChildForm = new UStudentSearch();
                    mbChildForm.Text = sender.ToString();
                    mbChildForm.StartPosition = FormStartPosition.CenterScreen;
                    ApplySchema();
                    // Only when no child form is active are the background and an Exit/Help-only
                    // toolbar restored, and the event manager's Handled and Cancel flags cleared.
                    if (ActiveMdiChild == null)
                    {
                        MdiMainPictureBox.Visible = true;
                        treeView1.Visible = true;
                        EnableToolbarButtons("Exit,Help");
                        clsEventManager.Handled = false;
                        clsEventManager.Cancel = false;
                    }
                    DefaultEventMng();

                    // ViewMode is saved before the dialog and restored after it, so whatever the
                    // search dialog sets does not carry over to the screen underneath.
                    var v = ModMain.ViewMode;
                    mbChildForm.ShowDialog();
                    ModMain.ViewMode = v;
                    // After the dialog closes, the empty-workspace toolbar and flags are reset
                    // again if no child is active. This time only the picture box is made visible;
                    // the tree view is left as it was.
                    if (ActiveMdiChild == null)
                    {
                        MdiMainPictureBox.Visible = true;
                        EnableToolbarButtons("Exit,Help");
                        clsEventManager.Handled = false;
                        clsEventManager.Cancel = false;
                    }
                    return;
                }
                else if (menuname.ToString().Equals("mnuUtility_Form_16"))
                {
                    // Starts calc.exe as a separate process and returns at once; nothing waits for
                    // it or checks its exit.
                    System.Diagnostics.Process.Start("calc.exe");
                    return;
                }
                else if (menuname.ToString().Equals("mnuUtility_Form_4"))
                {
                    // Deleting an organization uses the MDI-child pattern with Save, Edit, View
                    // and Print disabled, and does not close other children first.
                    mbChildForm = new DeleteOrganization();
                    mbChildForm.Text = sender.ToString();
                    CallChildForm(mbChildForm);
                    ChildForm = ActiveMdiChild;
                    DefaultEventMng();

                    UpdateToolbarStatus(mvarActiveFormMode, false);

                    (Application.OpenForms["MDIMain"] as MDIMain).toolStrip1.Items["AddSave"].Enabled = false;
                    (Application.OpenForms["MDIMain"] as MDIMain).toolStrip1.Items["EditRevert"].Text = "Edit";
                    (Application.OpenForms["MDIMain"] as MDIMain).toolStrip1.Items["EditRevert"].Enabled = false;
                    (Application.OpenForms["MDIMain"] as MDIMain).toolStrip1.Items["View"].Enabled = false;
                    (Application.OpenForms["MDIMain"] as MDIMain).toolStrip1.Items["Print"].Enabled = false;
                    return;
                }
                else if (menuname.ToString().Equals("mnuUtility_Form_7"))
                {
                    // Document management closes child forms, opens as a modal dialog, then runs
                    // ApplySchema and restores the background once the dialog closes.
                    CloseallChildForm();
                    mbChildForm = new DocumentManagement();
                    mbChildForm.Text = "Document Management";
                    mbChildForm.ShowDialog();
                    mbChildForm.StartPosition = FormStartPosition.CenterScreen;
                    ApplySchema();
                    MdiMainPictureBox.Visible = true;
                    treeView1.Visible = true;
                    return;
                }
                else if (menuname.ToString().Equals("mnuUtility_Form_8"))
                {
                    // System parameters open as an MDI child with the same toolbar reset as the
                    // import screens.
                    mbChildForm = new SystemParameter();
                    mbChildForm.Text = sender.ToString();
                    CallChildForm(mbChildForm);
                    ChildForm = ActiveMdiChild;
                    DefaultEventMng();

                    UpdateToolbarStatus(mvarActiveFormMode, false);

                    (Application.OpenForms["MDIMain"] as MDIMain).toolStrip1.Items["AddSave"].Enabled = false;
                    (Application.OpenForms["MDIMain"] as MDIMain).toolStrip1.Items["EditRevert"].Text = "Edit";
                    (Application.OpenForms["MDIMain"] as MDIMain).toolStrip1.Items["EditRevert"].Enabled = false;
                    (Application.OpenForms["MDIMain"] as MDIMain).toolStrip1.Items["View"].Enabled = false;
                    (Application.OpenForms["MDIMain"] as MDIMain).toolStrip1.Items["Print"].Enabled = false;
                    return;
                }
                else if (menuname.ToString().Equals("mnuUtility_Form_26"))
                {
                    // User mapping opens the same way, with ChildForm set to the new active child.
                    mbChildForm = new UserMapping();
                    mbChildForm.Text = sender.ToString();
                    CallChildForm(mbChildForm);
                    ChildForm = ActiveMdiChild;
                    DefaultEventMng();

                    UpdateToolbarStatus(mvarActiveFormMode, false);

                    (Application.OpenForms["MDIMain"] as MDIMain).toolStrip1.Items["AddSave"].Enabled = false;
                    (Application.OpenForms["MDIMain"] as MDIMain).toolStrip1.Items["EditRevert"].Text = "Edit";
                    (Application.OpenForms["MDIMain"] as MDIMain).toolStrip1.Items["EditRevert"].Enabled = false;
                    (Application.OpenForms["MDIMain"] as MDIMain).toolStrip1.Items["View"].Enabled = false;
                    (Application.OpenForms["MDIMain"] as MDIMain).toolStrip1.Items["Print"].Enabled = false;
                    return;
                }
                else if (menuname.ToString().Equals("mnuUtility_Form_28"))
                {
                    // Version configuration uses the same MDI-child pattern and toolbar reset.
                    mbChildForm = new VersionConfiguration();
                    mbChildForm.Text = sender.ToString();
                    CallChildForm(mbChildForm);
                    ChildForm = ActiveMdiChild;
                    DefaultEventMng();

                    UpdateToolbarStatus(mvarActiveFormMode, false);

                    (Application.OpenForms["MDIMain"] as MDIMain).toolStrip1.Items["AddSave"].Enabled = false;
                    (Application.OpenForms["MDIMain"] as MDIMain).toolStrip1.Items["EditRevert"].Text = "Edit";
                    (Application.OpenForms["MDIMain"] as MDIMain).toolStrip1.Items["EditRevert"].Enabled = false;
                    (Application.OpenForms["MDIMain"] as MDIMain).toolStrip1.Items["View"].Enabled = false;
                    (Application.OpenForms["MDIMain"] as MDIMain).toolStrip1.Items["Print"].Enabled = false;
                    return;

                }
                else if (menuname.ToString().Equals("mnuUtility_Form_33"))
                {
                    // System configuration also opens as an MDI child with Save, Edit, View and
                    // Print disabled.
                    mbChildForm = new SystemConfiguration();
                    mbChildForm.Text = sender.ToString();
                    CallChildForm(mbChildForm);
                    ChildForm = ActiveMdiChild;
                    DefaultEventMng();

                    UpdateToolbarStatus(mvarActiveFormMode, false);

                    (Application.OpenForms["MDIMain"] as MDIMain).toolStrip1.Items["AddSave"].Enabled = false;
                    (Application.OpenForms["MDIMain"] as MDIMain).toolStrip1.Items["EditRevert"].Text = "Edit";
                    (Application.OpenForms["MDIMain"] as MDIMain).toolStrip1.Items["EditRevert"].Enabled = false;
                    (Application.OpenForms["MDIMain"] as MDIMain).toolStrip1.Items["View"].Enabled = false;
                    (Application.OpenForms["MDIMain"] as MDIMain).toolStrip1.Items["Print"].Enabled = false;
                    return;

                }
                else if (menuname.ToString().Equals("mnuUtility_Form_17"))
                {
                    // Items 17 and 20 start programs from the "EXE Files" folder under the
                    // application base directory. If the file cannot be started, Process.Start
                    // throws and the outer catch logs it.
                    System.Diagnostics.Process.Start(AppDomain.CurrentDomain.BaseDirectory + @"\EXE Files\jkbSulekh.exe");
                    return;
                }
                else if (menuname.ToString().Equals("mnuUtility_Form_20"))
                {
                    System.Diagnostics.Process.Start(AppDomain.CurrentDomain.BaseDirectory + @"\EXE Files\SulekhTextPad.exe");
                    return;
                }
                else if (menuname.ToString().Equals("mnuUtility_Form_14"))
                {
                    // Compacts the database through modBackup and confirms with a message. No form
                    // opens, so the background controls hidden earlier are shown again.
                    modBackup.CompactDB();
                    MessageBox.Show("Dabase Compacted !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    MdiMainPictureBox.Visible = true;
                    treeView1.Visible = true;
                    return;
                }
                else if (menuname.ToString().Equals("mnuUtility_Form_21"))
                {
                    // Preparing the student database opens as an MDI child without setting
                    // ChildForm. Only Save, Exit, Print and Help are enabled, and the AddSave
                    // button is relabelled "Save".
                    mbChildForm = new PrepareStudentDatabase();
                    mbChildForm.Text = sender.ToString();
                    CallChildForm(mbChildForm);
                    DefaultEventMng();
                    EnableToolbarButtons("AddSave,Exit,Print,Help");

                    (Application.OpenForms["MDIMain"] as MDIMain).toolStrip1.Items["AddSave"].Text = "Save";
                    return;
                }
                else if (menuname.ToString().Equals("mnuUtility_Form_13"))
                {
                    // Merging organizations opens as an MDI child with the standard toolbar reset.
                    mbChildForm = new MergeOrganization();
                    mbChildForm.Text = sender.ToString();
                    CallChildForm(mbChildForm);
                    ChildForm = ActiveMdiChild;
                    DefaultEventMng();

                    UpdateToolbarStatus(mvarActiveFormMode, false);

                    (Application.OpenForms["MDIMain"] as MDIMain).toolStrip1.Items["AddSave"].Enabled = false;
                    (Application.OpenForms["MDIMain"] as MDIMain).toolStrip1.Items["EditRevert"].Text = "Edit";
                    (Application.OpenForms["MDIMain"] as MDIMain).toolStrip1.Items["EditRevert"].Enabled = false;
                    (Application.OpenForms["MDIMain"] as MDIMain).toolStrip1.Items["View"].Enabled = false;
                    (Application.OpenForms["MDIMain"] as MDIMain).toolStrip1.Items["Print"].Enabled = false;
                    return;
                }

                else if (menuname.ToString().Equals("mnuUtility_Form_11"))
                {
                    // The report master uses the same MDI-child pattern; ChildForm is taken from
                    // ActiveMdiChild after the form opens.
                    mbChildForm = new ReportMaster();
                    mbChildForm.Text = sender.ToString();
                    CallChildForm(mbChildForm);
                    ChildForm = ActiveMdiChild;
                    DefaultEventMng();

                    UpdateToolbarStatus(mvarActiveFormMode, false);
                    (Application.OpenForms["MDIMain"] as MDIMain).toolStrip1.Items["AddSave"].Enabled = false;
                    (Application.OpenForms["MDIMain"] as MDIMain).toolStrip1.Items["EditRevert"].Text = "Edit";
                    (Application.OpenForms["MDIMain"] as MDIMain).toolStrip1.Items["EditRevert"].Enabled = false;
                    (Application.OpenForms["MDIMain"] as MDIMain).toolStrip1.Items["View"].Enabled = false;
                    (Application.OpenForms["MDIMain"] as MDIMain).toolStrip1.Items["Print"].Enabled = false;
                    return;
                }
                else if (menuname.ToString().Equals("mnuUtility_Form_27"))
                {

                    // Node registration sets its caption and falls through to the shared
                    // CallChildForm at the end, so the toolbar is not reset for it.
                    mbChildForm = new NodeRegistration();
                    mbChildForm.Text = sender.ToString();
                }
                else if (menuname.ToString().Equals("mnuUtility_Form_23"))
                {
                    // The database update screen opens as an MDI child with Save, Edit, View and
                    // Print disabled.
                    mbChildForm = new UdpateDatabase();
                    mbChildForm.Text = sender.ToString();
                    CallChildForm(mbChildForm);
                    ChildForm = ActiveMdiChild;
                    DefaultEventMng();

                    UpdateToolbarStatus(mvarActiveFormMode, false);
                    (Application.OpenForms["MDIMain"] as MDIMain).toolStrip1.Items["AddSave"].Enabled = false;
                    (Application.OpenForms["MDIMain"] as MDIMain).toolStrip1.Items["EditRevert"].Text = "Edit";
                    (Application.OpenForms["MDIMain"] as MDIMain).toolStrip1.Items["EditRevert"].Enabled = false;
                    (Application.OpenForms["MDIMain"] as MDIMain).toolStrip1.Items["View"].Enabled = false;
                    (Application.OpenForms["MDIMain"] as MDIMain).toolStrip1.Items["Print"].Enabled = false;
                    return;
                }
                else if (menuname.ToString().Equals("mnuUtility_Form_25"))
                {
                    // Other utilities follow the same MDI-child pattern and toolbar reset.
                    mbChildForm = new OtherUtility();
                    mbChildForm.Text = sender.ToString();
                    CallChildForm(mbChildForm);
                    ChildForm = ActiveMdiChild;
                    DefaultEventMng();

                    UpdateToolbarStatus(mvarActiveFormMode, false);
                    (Application.OpenForms["MDIMain"] as MDIMain).toolStrip1.Items["AddSave"].Enabled = false;
                    (Application.OpenForms["MDIMain"] as MDIMain).toolStrip1.Items["EditRevert"].Text = "Edit";
                    (Application.OpenForms["MDIMain"] as MDIMain).toolStrip1.Items["EditRevert"].Enabled = false;
                    (Application.OpenForms["MDIMain"] as MDIMain).toolStrip1.Items["View"].Enabled = false;
                    (Application.OpenForms["MDIMain"] as MDIMain).toolStrip1.Items["Print"].Enabled = false;
                    return;
                }
                else if (menuname.ToString().Equals("mnuUtility_Form_22"))
                {
                    // The version utility opens the same way and records the active child in
                    // ChildForm.
                    mbChildForm = new VersionUtility();
                    mbChildForm.Text = sender.ToString();
                    CallChildForm(mbChildForm);
                    ChildForm = ActiveMdiChild;
                    DefaultEventMng();

                    UpdateToolbarStatus(mvarActiveFormMode, false);

                    (Application.OpenForms["MDIMain"] as MDIMain).toolStrip1.Items["AddSave"].Enabled = false;
                    (Application.OpenForms["MDIMain"] as MDIMain).toolStrip1.Items["EditRevert"].Text = "Edit";
                    (Application.OpenForms["MDIMain"] as MDIMain).toolStrip1.Items["EditRevert"].Enabled = false;
                    (Application.OpenForms["MDIMain"] as MDIMain).toolStrip1.Items["View"].Enabled = false;
                    (Application.OpenForms["MDIMain"] as MDIMain).toolStrip1.Items["Print"].Enabled = false;
                    return;
                }
                else if (menuname.ToString().Equals("mnuUtility_Form_31"))
                {
                    // Class setup mirrors item 21: it opens without setting ChildForm, enables
                    // Save, Exit, Print and Help, and labels AddSave "Save".
                    mbChildForm = new ClassSetup();
                    mbChildForm.Text = sender.ToString();
                    CallChildForm(mbChildForm);
                    DefaultEventMng();
                    EnableToolbarButtons("AddSave,Exit,Print,Help");
                    (Application.OpenForms["MDIMain"] as MDIMain).toolStrip1.Items["AddSave"].Text = "Save";
                    return;
                }
                else if (menuname.ToString().Equals("mnuUtility_Form_32"))
                {
                    // Import student setup enables only Exit and Help. The AddSave caption is
                    // still set to "Save", but the button stays in whatever state
                    // EnableToolbarButtons left it.
                    mbChildForm = new ImportStudentSetup();
                    mbChildForm.Text = sender.ToString();
                    CallChildForm(mbChildForm);
                    DefaultEventMng();
                    EnableToolbarButtons("Exit,Help");
                    (Application.OpenForms["MDIMain"] as MDIMain).toolStrip1.Items["AddSave"].Text = "Save";
                    return;
                }
                else if (menuname.ToString().Equals("mnuUtility_Form_34"))
                {
                    // The web portal upload (item 34) closes all child forms and passes several
                    // license and group checks before its form opens. Each failed check shows a
                    // message, restores the background controls and returns.
                    CloseallChildForm();
                    ChildForm = null;
                    SMS Encrypt = new SMS();

                    int OrgId = 0;
                    // Reads SysPara into the shared ds field; only the first row is used below.
                    ds = DbConnectObj.GetDataSet(@"select  LicenseNo,EncryptLicenseNo,OrgGrpId from SysPara");
                    // When Checknullds fails, the "No Configuration" warning in the else branch is
                    // shown instead.
                    if (CommonObj.Checknullds(ds))
                    {
                        // The stored LicenseNo must equal EncryptLicenseNo after it is decrypted
                        // with the SMS helper. Any difference blocks the upload.
                        if (ds.Tables[0].Rows[0]["LicenseNo"].ToString() != Encrypt.Decrypt(ds.Tables[0].Rows[0]["EncryptLicenseNo"].ToString()))
                        {
                            MessageBox.Show("Please Contact Vidyalaya Support." + Environment.NewLine + "License Not Match in Vidyalaya.", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            MdiMainPictureBox.Visible = true;
                            treeView1.Visible = true;
                            return;
                        }
                        // A group id that reads as 0 or as an empty string stops the upload here.
                        if (CommonObj.checknullint(ds.Tables[0].Rows[0]["OrgGrpId"]) == 0 || CommonObj.checknullstring(ds.Tables[0].Rows[0]["OrgGrpId"]) == "")
                        {
                            MessageBox.Show("Please Contact Vidyalaya Support." + Environment.NewLine + "OrgGrpId Is 0 or null in Vidyalaya.", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            MdiMainPictureBox.Visible = true;
                            treeView1.Visible = true;
                            return;
                        }
                        // OrgId takes OrgGrpId only when LicenseNo and OrgGrpId have the same
                        // text. For LicenseNo "42" and OrgGrpId 42, OrgId becomes 42. For OrgGrpId
                        // 7 it stays 0, and 0 is what gets published and queried below.
                        if (ds.Tables[0].Rows[0]["LicenseNo"].ToString() == ds.Tables[0].Rows[0]["OrgGrpId"].ToString())
                        {
                            OrgId = CommonObj.checknullint(ds.Tables[0].Rows[0]["OrgGrpId"]);
                        }
                    }
                    else
                    {
                        MessageBox.Show("No Configuration done in Vidyalaya.", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        MdiMainPictureBox.Visible = true;
                        treeView1.Visible = true;
                        return;
                    }
                    // The chosen group id is published in VidyalayaNetWin.Utils.OrgGroupId before
                    // the portal check runs, so it stays set even if that check fails.
                    VidyalayaNetWin.Utils.OrgGroupId = OrgId;

                    DataSet OrgGrp = new DataSet();
                    WindowPortalDataSynchService ServiceObj = new WindowPortalDataSynchService();
                    string wsUrl = System.Configuration.ConfigurationManager.AppSettings["SyncServiceUrl"].ToString();

                    try
                    {
                        // Asks the portal service for organizations with this group id. A null
                        // data set, a missing first table or zero rows all mean the id is unknown
                        // there.
                        OrgGrp = ServiceObj.WindowPortalGetQueryData("select OrgGroupId from sSetup.tOrganizationMaster Where OrgGroupId=" + OrgId + "");
                        if (OrgGrp == null || OrgGrp.Tables[0] == null || OrgGrp.Tables[0].Rows.Count == 0)
                        {
                            MessageBox.Show("Please Contact Vidyalaya Support." + Environment.NewLine + "OrgGrpId Is Not Valid in Portal.", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            MdiMainPictureBox.Visible = true;
                            treeView1.Visible = true;
                            return;
                        }
                    }
                    catch (Exception ex)
                    {
                        // Service errors are shown to the user with the exception message rather
                        // than reaching the outer catch, and the upload form is not opened.
                        MessageBox.Show(ex.Message, "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        MdiMainPictureBox.Visible = true;
                        treeView1.Visible = true;
                        return;
                    }

                    // With all checks passed, the upload screen opens as an MDI child with only
                    // Exit and Help enabled and AddSave captioned "Save".
                    mbChildForm = new WebPortaldataUpload();
                    mbChildForm.Text = sender.ToString();
                    CallChildForm(mbChildForm);
                    DefaultEventMng();
                    EnableToolbarButtons("Exit,Help");
                    (Application.OpenForms["MDIMain"] as MDIMain).toolStrip1.Items["AddSave"].Text = "Save";
                    return;
                }

                #endregion "--> Set the Child Forms <--"

                // Only items 9, 18 and 27, or a name that matches no branch, reach this point. The
                // chosen form opens as an MDI child with default event handling, and the
                // background stays hidden.
                CallChildForm(mbChildForm);
                DefaultEventMng();
                MdiMainPictureBox.Visible = false;
                treeView1.Visible = false;
            }
            catch (Exception ex)
            {
                // Errors from any branch, including the name parsing, the sender cast and process
                // starts, are logged with this form's Name and the current method's signature.
                AuditHelperObj.ErrorLog(Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }
        #endregion "--> Menu Click <--"
    }
}
