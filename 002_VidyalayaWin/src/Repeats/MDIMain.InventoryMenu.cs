/*
 * Handles clicks on the Utility menu items and picks what to do from the clicked item's control
 * name. Each click first turns that name into a menu key such as mnuUtility_Form(10), caches the
 * key and checks the user's rights for it. A failed check shows the main picture box and tree view
 * again and stops. After that, some items open a modal dialog and call ApplySchema, some host an
 * MDI child and then adjust the shared toolbar, and some start an external program. The
 * portal-upload item first checks license and group data from the local SysPara table and then
 * from the web service. Items that pick a form without returning share the hosting steps at the
 * end, and any exception goes to the audit error log.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Diagnostics;
using System.Configuration;
using VidyalayaNetWin;
using System.Net.NetworkInformation;
using VidyalayaNetWin.VeWebService;
using System.Data.SqlClient;
using Newtonsoft.Json;

namespace VidyalayaWin
{
	public partial class MDIMain
    {
		/// <summary>
		/// Runs for the Utility menu items. The sender must be a ToolStripMenuItem, otherwise the
		/// cast throws and the catch at the end logs it.
		/// </summary>
		private void UtilityToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
            try
            {
                // Stored in the _sender field before any check, so it holds the latest clicked
                // item even when the click is rejected later.
                _sender = sender;
                string mnuName = ((System.Windows.Forms.ToolStripMenuItem)sender).Name;
                // Replaces the character at index 15 with "(" and appends ")", so
                // mnuUtility_Form_10 becomes mnuUtility_Form(10). A name shorter than 16
                // characters makes Remove throw, which lands in the catch block.
                this.EventMng.MenuName = (mnuName.Remove(15, 1)).Insert(15, "(") + ")";
                // Puts the same key into the shared cache under MenuName as well as on the event
                // manager.
                AppGlobel.Cache.Insert("MenuName", EventMng.MenuName);
                // Items 16, 17 and 20 only start external programs, so the main picture box and
                // tree view stay visible for them. Every other item hides them before the rights
                // check.
                if ((mnuName.ToString().Equals("mnuUtility_Form_16") || mnuName.ToString().Equals("mnuUtility_Form_17") || mnuName.ToString().Equals("mnuUtility_Form_20")) == false)
                {
                    this.MdiMainPictureBox.Visible = false;
                    this.treeView1.Visible = false;
                }
                // Placeholder form. Items 18, 9 and 27 replace it and fall through to the hosting
                // steps at the end. A name that matches no branch reaches those steps with this
                // blank form.
                Form frm = new Form();
                if (mnuName.ToString().Equals("mnuUtility_Form_10"))
                {
                    // Item 10 skips the rights check when the cached user name is SUPERUSER in any
                    // letter case.
                    if (CommonObj.checknullstring(AppGlobel.Cache["UserName"].ToString().ToUpper()) == "SUPERUSER")
                    {
                    }
                    else
                    {
                        if (this.IsValidRightsonShortcutMenu(EventMng.MenuName) == false)
                        {
                            // A rejected click undoes the hiding done above, so the main view
                            // shows again before returning.
                            this.MdiMainPictureBox.Visible = true;
                            this.treeView1.Visible = true;
                            return;
                        }
                    }
                }
                else
                {
                    // For every item except 10, the rights check applies to all users, SUPERUSER
                    // included.
                    if (this.IsValidRightsonShortcutMenu(EventMng.MenuName) == false)
                    {
                        this.MdiMainPictureBox.Visible = true;
                        this.treeView1.Visible = true;
                        return;
                    }
                }
                #region "Main"
                // Items 1, 3 and 2 close all MDI children and clear ChildForm. Their modal dialog
                // opens only if no child is left active, and ApplySchema runs once the dialog has
                // closed.
                if (mnuName.ToString().Equals("mnuUtility_Form_1"))
                {
                    this.CloseallChildForm();
                    MDIMain.ChildForm = null;
                    // If a child is still active after the close attempt, only this message is
                    // shown. The main view stays hidden in this case.
                    if (this.ActiveMdiChild != null)
                    {
                        MessageBox.Show("Unload All The Forms !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    frm = (Form)new ChangeOrganizationForm();
                    frm.Text = "Change Organization";
                    // ShowDialog blocks until the dialog closes, so ApplySchema and the restored
                    // view come only after the user leaves it.
                    frm.ShowDialog();
                    frm.StartPosition = FormStartPosition.CenterScreen;
                    this.ApplySchema();
                    this.MdiMainPictureBox.Visible = true;
                    this.treeView1.Visible = true;
                    return;
                }
                if (mnuName.ToString().Equals("mnuUtility_Form_3"))
                {
                    this.CloseallChildForm();
                    MDIMain.ChildForm = null;
                    if (this.ActiveMdiChild != null)
                    {
                        MessageBox.Show("Unload All The Forms !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    frm = (Form)new Accountingyearsetting();
                    frm.Text = "Accounting Year Setting";
                    frm.ShowDialog();
                    frm.StartPosition = FormStartPosition.CenterScreen;
                    this.ApplySchema();
                    this.MdiMainPictureBox.Visible = true;
                    this.treeView1.Visible = true;
                    return;
                }
                if (mnuName.ToString().Equals("mnuUtility_Form_2"))
                {
                    this.CloseallChildForm();
                    MDIMain.ChildForm = null;
                    if (this.ActiveMdiChild != null)
                    {
                        MessageBox.Show("Unload All The Forms !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    frm = (Form)new ChangeYearForm();
                    frm.Text = "Change Year";
                    frm.ShowDialog();
                    frm.StartPosition = FormStartPosition.CenterScreen;
                    this.ApplySchema();
                    this.MdiMainPictureBox.Visible = true;
                    this.treeView1.Visible = true;
                    return;
                }
                // ColorScheme and UserMaster leave this chain and are hosted by the shared steps
                // at the end.
                if (mnuName.ToString().Equals("mnuUtility_Form_18"))
                {
                    frm = new ColorScheme();
                }
                else if (mnuName.ToString().Equals("mnuUtility_Form_9"))
                {
                    frm = new UserMaster();
                }
                else
                {
                    if (mnuName.ToString().Equals("mnuUtility_Form_10"))
                    {
                        // Item 10 closes the children and shows its form modally. Unlike items 1
                        // to 3, it doesn't clear ChildForm or check for a child left open.
                        this.CloseallChildForm();
                        frm = (Form)new Rights();
                        frm.Text = "Roll and Rights Management";
                        frm.ShowDialog();
                        frm.StartPosition = FormStartPosition.CenterScreen;
                        this.ApplySchema();
                        this.MdiMainPictureBox.Visible = true;
                        this.treeView1.Visible = true;
                        return;
                    }
                    else if (mnuName.ToString().Equals("mnuUtility_Form_6"))
                    {
                        // Items 6, 5, 4, 8, 26, 28, 33, 13, 11, 23, 25 and 22 share one pattern.
                        // Each hosts its form, records the active MDI child in ChildForm and
                        // resets the event manager. It then refreshes the toolbar, disables
                        // AddSave, EditRevert, View and Print, and relabels EditRevert as Edit.
                        frm = (Form)new ImportEmployee();
                        // For a ToolStripMenuItem, ToString returns the item's text, so the
                        // child's caption matches the menu entry.
                        frm.Text = sender.ToString();
                        this.CallChildForm(frm);
                        MDIMain.ChildForm = this.ActiveMdiChild;
                        this.DefaultEventMng();
                        // The toolbar changes below come after UpdateToolbarStatus, so its
                        // settings can't overwrite them. The lookup by the name MDIMain throws if
                        // no open form has that name, which ends in the catch block.
                        this.UpdateToolbarStatus(mvarActiveFormMode, false);
                        ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["AddSave"].Enabled = false;
                        ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Text = "Edit";
                        ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Enabled = false;
                        ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["View"].Enabled = false;
                        ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["Print"].Enabled = false;
                        return;
                    }
                    else if (mnuName.ToString().Equals("mnuUtility_Form_5"))
                    {
                        frm = (Form)new ImportStudent();
                        frm.Text = sender.ToString();
                        this.CallChildForm(frm);
                        MDIMain.ChildForm = this.ActiveMdiChild;
                        this.DefaultEventMng();
                        this.UpdateToolbarStatus(mvarActiveFormMode, false);
                        ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["AddSave"].Enabled = false;
                        ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Text = "Edit";
                        ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Enabled = false;
                        ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["View"].Enabled = false;
                        ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["Print"].Enabled = false;
                        return;
                    }
                    else if (mnuName.ToString().Equals("mnuUtility_Form_24"))
                    {
                        // Item 24 shows its search form modally instead of hosting it. ApplySchema
                        // runs before the dialog opens, not after it.
                        frm = (Form)new UStudentSearch();
                        frm.Text = sender.ToString();
                        frm.StartPosition = FormStartPosition.CenterScreen;
                        this.ApplySchema();
                        // When no MDI child is open, this step runs before the dialog appears. It
                        // shows the main view again, enables only Exit and Help, and clears the
                        // event manager's Handled and Cancel flags.
                        if (this.ActiveMdiChild == null)
                        {
                            this.MdiMainPictureBox.Visible = true;
                            this.treeView1.Visible = true;
                            this.EnableToolbarButtons("Exit,Help");
                            clsEventManager.Handled = false;
                            clsEventManager.Cancel = false;
                        }
                        this.DefaultEventMng();
                        // ModMain.ViewMode is saved here and put back after the dialog, so any
                        // change the search form makes to it ends when the dialog closes.
                        bool tmpViewMode = ModMain.ViewMode;
                        frm.ShowDialog();
                        ModMain.ViewMode = tmpViewMode;
                        // Checked again after the dialog. The idle state is applied again only
                        // when no MDI child is active.
                        if (this.ActiveMdiChild == null)
                        {
                            this.MdiMainPictureBox.Visible = true;
                            this.EnableToolbarButtons("Exit,Help");
                            clsEventManager.Handled = false;
                            clsEventManager.Cancel = false;
                        }
                        return;
                    }
                    else if (mnuName.ToString().Equals("mnuUtility_Form_16"))
                    {
                        // Starts the system calculator. The main view is still visible because
                        // item 16 is excluded from the hiding above.
                        System.Diagnostics.Process.Start("calc.exe");
                        return;
                    }
                    else if (mnuName.ToString().Equals("mnuUtility_Form_4"))
                    {
                        // Item 4 follows the hosted-child pattern without closing other children
                        // first.
                        frm = (Form)new DeleteOrganization();
                        frm.Text = sender.ToString();
                        this.CallChildForm(frm);
                        MDIMain.ChildForm = this.ActiveMdiChild;
                        this.DefaultEventMng();
                        this.UpdateToolbarStatus(mvarActiveFormMode, false);
                        ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["AddSave"].Enabled = false;
                        ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Text = "Edit";
                        ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Enabled = false;
                        ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["View"].Enabled = false;
                        ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["Print"].Enabled = false;
                        return;
                    }
                    else if (mnuName.ToString().Equals("mnuUtility_Form_7"))
                    {
                        // Like item 10, item 7 closes the children and shows its form modally,
                        // without checking for a child left open.
                        this.CloseallChildForm();
                        frm = (Form)new DocumentManagement();
                        frm.Text = "Document Management";
                        frm.ShowDialog();
                        frm.StartPosition = FormStartPosition.CenterScreen;
                        this.ApplySchema();
                        this.MdiMainPictureBox.Visible = true;
                        this.treeView1.Visible = true;
                        return;
                    }
                    else if (mnuName.ToString().Equals("mnuUtility_Form_8"))
                    {
                        frm = (Form)new SystemParameter();
                        frm.Text = sender.ToString();
                        this.CallChildForm(frm);
                        MDIMain.ChildForm = this.ActiveMdiChild;
                        this.DefaultEventMng();
                        this.UpdateToolbarStatus(mvarActiveFormMode, false);
                        ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["AddSave"].Enabled = false;
                        ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Text = "Edit";
                        ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Enabled = false;
                        ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["View"].Enabled = false;
                        ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["Print"].Enabled = false;
                        return;
                    }
                    else if (mnuName.ToString().Equals("mnuUtility_Form_26"))
                    {
                        frm = (Form)new UserMapping();
                        frm.Text = sender.ToString();
                        this.CallChildForm(frm);
                        MDIMain.ChildForm = this.ActiveMdiChild;
                        this.DefaultEventMng();
                        this.UpdateToolbarStatus(mvarActiveFormMode, false);
                        ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["AddSave"].Enabled = false;
                        ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Text = "Edit";
                        ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Enabled = false;
                        ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["View"].Enabled = false;
                        ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["Print"].Enabled = false;
                        return;
                    }
                    else if (mnuName.ToString().Equals("mnuUtility_Form_28"))
                    {
                        frm = (Form)new VersionConfiguration();
                        frm.Text = sender.ToString();
                        this.CallChildForm(frm);
                        MDIMain.ChildForm = this.ActiveMdiChild;
                        this.DefaultEventMng();
                        this.UpdateToolbarStatus(mvarActiveFormMode, false);
                        ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["AddSave"].Enabled = false;
                        ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Text = "Edit";
                        ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Enabled = false;
                        ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["View"].Enabled = false;
                        ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["Print"].Enabled = false;
                        return;
                    }
                    else if (mnuName.ToString().Equals("mnuUtility_Form_33"))
                    {
                        frm = (Form)new SystemConfiguration();
                        frm.Text = sender.ToString();
                        this.CallChildForm(frm);
                        MDIMain.ChildForm = this.ActiveMdiChild;
                        this.DefaultEventMng();
                        this.UpdateToolbarStatus(mvarActiveFormMode, false);
                        ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["AddSave"].Enabled = false;
                        ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Text = "Edit";
                        ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Enabled = false;
                        ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["View"].Enabled = false;
                        ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["Print"].Enabled = false;
                        return;
                    }
                    else if (mnuName.ToString().Equals("mnuUtility_Form_17"))
                    {
                        // The path is built from the application base folder plus an EXE Files
                        // subfolder. If the file is missing, Process.Start throws and the catch
                        // block logs it.
                        System.Diagnostics.Process.Start(AppDomain.CurrentDomain.BaseDirectory + "\\EXE Files\\jkbSulekh.exe");
                        return;
                    }
                    else if (mnuName.ToString().Equals("mnuUtility_Form_20"))
                    {
                        // Launched the same way as item 17, from the same EXE Files folder.
                        System.Diagnostics.Process.Start(AppDomain.CurrentDomain.BaseDirectory + "\\EXE Files\\SulekhTextPad.exe");
                        return;
                    }
                    else if (mnuName.ToString().Equals("mnuUtility_Form_14"))
                    {
                        // Compacting opens no screen: after the message the main view shows again.
                        modBackup.CompactDB();
                        MessageBox.Show("Dabase Compacted !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.MdiMainPictureBox.Visible = true;
                        this.treeView1.Visible = true;
                        return;
                    }
                    else if (mnuName.ToString().Equals("mnuUtility_Form_21"))
                    {
                        // Item 21 hosts its form without recording ChildForm. It enables only
                        // AddSave, Exit, Print and Help, and relabels AddSave as Save.
                        frm = (Form)new PrepareStudentDatabase();
                        frm.Text = sender.ToString();
                        this.CallChildForm(frm);
                        this.DefaultEventMng();
                        // The argument names toolbar items separated by commas, the same names
                        // used as keys in toolStrip1.Items.
                        this.EnableToolbarButtons("AddSave,Exit,Print,Help");
                        ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["AddSave"].Text = "Save";
                        return;
                    }
                    else if (mnuName.ToString().Equals("mnuUtility_Form_13"))
                    {
                        frm = (Form)new MergeOrganization();
                        frm.Text = sender.ToString();
                        this.CallChildForm(frm);
                        MDIMain.ChildForm = this.ActiveMdiChild;
                        this.DefaultEventMng();
                        this.UpdateToolbarStatus(mvarActiveFormMode, false);
                        ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["AddSave"].Enabled = false;
                        ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Text = "Edit";
                        ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Enabled = false;
                        ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["View"].Enabled = false;
                        ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["Print"].Enabled = false;
                        return;
                    }
                    else if (mnuName.ToString().Equals("mnuUtility_Form_11"))
                    {
                        frm = (Form)new ReportMaster();
                        frm.Text = sender.ToString();
                        this.CallChildForm(frm);
                        MDIMain.ChildForm = this.ActiveMdiChild;
                        this.DefaultEventMng();
                        this.UpdateToolbarStatus(mvarActiveFormMode, false);
                        ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["AddSave"].Enabled = false;
                        ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Text = "Edit";
                        ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Enabled = false;
                        ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["View"].Enabled = false;
                        ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["Print"].Enabled = false;
                        return;
                    }
                    else if (mnuName.ToString().Equals("mnuUtility_Form_27"))
                    {
                        // Item 27 only sets its caption here and is hosted by the shared steps at
                        // the end.
                        frm = (Form)new NodeRegistration();
                        frm.Text = sender.ToString();
                    }
                    else if (mnuName.ToString().Equals("mnuUtility_Form_23"))
                    {
                        frm = (Form)new UdpateDatabase();
                        frm.Text = sender.ToString();
                        this.CallChildForm(frm);
                        MDIMain.ChildForm = this.ActiveMdiChild;
                        this.DefaultEventMng();
                        this.UpdateToolbarStatus(mvarActiveFormMode, false);
                        ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["AddSave"].Enabled = false;
                        ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Text = "Edit";
                        ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Enabled = false;
                        ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["View"].Enabled = false;
                        ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["Print"].Enabled = false;
                        return;
                    }
                    else if (mnuName.ToString().Equals("mnuUtility_Form_25"))
                    {
                        frm = (Form)new OtherUtility();
                        frm.Text = sender.ToString();
                        this.CallChildForm(frm);
                        MDIMain.ChildForm = this.ActiveMdiChild;
                        this.DefaultEventMng();
                        this.UpdateToolbarStatus(mvarActiveFormMode, false);
                        ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["AddSave"].Enabled = false;
                        ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Text = "Edit";
                        ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Enabled = false;
                        ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["View"].Enabled = false;
                        ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["Print"].Enabled = false;
                        return;
                    }
                    else if (mnuName.ToString().Equals("mnuUtility_Form_22"))
                    {
                        frm = (Form)new VersionUtility();
                        frm.Text = sender.ToString();
                        this.CallChildForm(frm);
                        MDIMain.ChildForm = this.ActiveMdiChild;
                        this.DefaultEventMng();
                        this.UpdateToolbarStatus(mvarActiveFormMode, false);
                        ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["AddSave"].Enabled = false;
                        ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Text = "Edit";
                        ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Enabled = false;
                        ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["View"].Enabled = false;
                        ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["Print"].Enabled = false;
                        return;
                    }
                    else if (mnuName.ToString().Equals("mnuUtility_Form_31"))
                    {
                        // Item 31 uses the same toolbar setup as item 21.
                        frm = (Form)new ClassSetup();
                        frm.Text = sender.ToString();
                        this.CallChildForm(frm);
                        this.DefaultEventMng();
                        this.EnableToolbarButtons("AddSave,Exit,Print,Help");
                        ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["AddSave"].Text = "Save";
                        return;
                    }
                    else if (mnuName.ToString().Equals("mnuUtility_Form_32"))
                    {
                        // Item 32 enables only Exit and Help and relabels AddSave as Save.
                        frm = (Form)new ImportStudentSetup();
                        frm.Text = sender.ToString();
                        this.CallChildForm(frm);
                        this.DefaultEventMng();
                        this.EnableToolbarButtons("Exit,Help");
                        ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["AddSave"].Text = "Save";
                        return;
                    }
                    else if (mnuName.ToString().Equals("mnuUtility_Form_34"))
                    {
                        // Item 34 closes all children and clears ChildForm, then checks license
                        // and group data before opening the upload form. Each failed check shows a
                        // message, shows the main view again and returns.
                        this.CloseallChildForm();
                        MDIMain.ChildForm = null;

                        VidyalayaNetWin.SMS SMSlst = new VidyalayaNetWin.SMS();
                        int OrgGrpId = 0;
                        // Loads the configuration into the shared ds field, replacing what it
                        // held. Only the first row is read below.
                        ds = DbConnectObj.GetDataSet("select  LicenseNo,EncryptLicenseNo,OrgGrpId from SysPara");
                        if (CommonObj.Checknullds(ds) == true)
                        {
                            // The stored license number must equal the decrypted EncryptLicenseNo
                            // text. Any difference stops the upload.
                            if (ds.Tables[0].Rows[0]["LicenseNo"].ToString() != SMSlst.Decrypt(ds.Tables[0].Rows[0]["EncryptLicenseNo"].ToString()))
                            {
                                MessageBox.Show("Please Contact Vidyalaya Support." + Environment.NewLine + "License Not Match in Vidyalaya.", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                this.MdiMainPictureBox.Visible = true;
                                this.treeView1.Visible = true;
                                return;
                            }

                            // A group id that reads as 0 or as an empty string is rejected.
                            if (CommonObj.checknullint(ds.Tables[0].Rows[0]["OrgGrpId"]) == 0 || CommonObj.checknullstring(ds.Tables[0].Rows[0]["OrgGrpId"]) == "")
                            {
                                MessageBox.Show("Please Contact Vidyalaya Support." + Environment.NewLine + "OrgGrpId Is 0 or null in Vidyalaya.", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                this.MdiMainPictureBox.Visible = true;
                                this.treeView1.Visible = true;
                                return;
                            }
                            else
                            {
                                // OrgGrpId is taken only when LicenseNo has the same text. For
                                // example, LicenseNo 105 with OrgGrpId 105 gives 105. LicenseNo
                                // 200 with OrgGrpId 105 leaves 0, and that 0 is stored in
                                // Utils.OrgGroupId and sent in the portal query.
                                if (ds.Tables[0].Rows[0]["LicenseNo"].ToString() == ds.Tables[0].Rows[0]["OrgGrpId"].ToString())
                                {
                                    OrgGrpId = CommonObj.checknullint(ds.Tables[0].Rows[0]["OrgGrpId"]);
                                }
                            }
                        }
                        else
                        {
                            // Reached when Checknullds returns false for the SysPara data set.
                            MessageBox.Show("No Configuration done in Vidyalaya.", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            this.MdiMainPictureBox.Visible = true;
                            this.treeView1.Visible = true;
                            return;
                        }
                        // Utils.OrgGroupId is set before the portal check, so it keeps this value
                        // even when the check below fails.
                        Utils.OrgGroupId = OrgGrpId;
                        DataSet dsOrgGroupId = new DataSet();
                        // A missing SyncServiceUrl setting makes ToString throw here. The outer
                        // catch then logs it, instead of the message boxes the other checks use.
                        string url = ConfigurationManager.AppSettings["SyncServiceUrl"].ToString();

                        try
                        {
                            // ServiceObj is called through dynamic, so the method is bound at run
                            // time. A binding failure or a service error lands in the inner catch,
                            // which shows the message and shows the main view again. The integer
                            // id is appended to the query text.
                            dsOrgGroupId = ((dynamic)ServiceObj).WindowPortalGetQueryData("select OrgGroupId from sSetup.tOrganizationMaster Where OrgGroupId=" + OrgGrpId);
                            // An empty result means the portal returned no organization row for
                            // this group id. A result with no tables makes Tables[0] throw, which
                            // the inner catch also handles.
                            if (dsOrgGroupId == null || dsOrgGroupId.Tables[0] == null || dsOrgGroupId.Tables[0].Rows.Count == 0)
                            {
                                MessageBox.Show("Please Contact Vidyalaya Support." + Environment.NewLine + "OrgGrpId Is Not Valid in Portal.", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                this.MdiMainPictureBox.Visible = true;
                                this.treeView1.Visible = true;
                                return;
                            }
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message, "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            this.MdiMainPictureBox.Visible = true;
                            this.treeView1.Visible = true;
                            return;
                        }

                        // Reached only after every check passes. The form is hosted without
                        // recording ChildForm, with only Exit and Help enabled.
                        frm = (Form)new WebPortaldataUpload();
                        frm.Text = sender.ToString();
                        this.CallChildForm(frm);
                        this.DefaultEventMng();
                        this.EnableToolbarButtons("Exit,Help");
                        ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["AddSave"].Text = "Save";

                        return;
                    }
                }
                #endregion
                // Shared hosting steps for items 18, 9 and 27 and for any unmatched name. They
                // host the form, reset the event manager and keep the main view hidden.
                this.CallChildForm(frm);
                this.DefaultEventMng();
                this.MdiMainPictureBox.Visible = false;
                this.treeView1.Visible = false;
            }
            catch (Exception ex)
            {
                // Any exception in the handler is written to the audit error log with this form's
                // name and the method signature. The picture box and tree view keep whatever
                // visibility they had when the error happened.
                this.AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
		}

    }
}
