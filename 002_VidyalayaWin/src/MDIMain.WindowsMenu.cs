/*
 * Handles clicks on the Windows menu of the main MDI window, choosing the screen to open by the
 * text of the clicked item. The release notes, communication, support utility, favourite screen
 * and about screens first close every open child form, then run as modal dialogs. After such a
 * dialog returns, the picture box and tree view are shown again. Support ticket, module manual and
 * admin utility open as MDI children through CallChildForm, then get event handling, toolbar
 * buttons and a caption in the current language. The chosen menu name is shared through EventMng
 * and the application cache, and any exception is sent to the error log.
 */
using System;
using SulekhGujDll;
using System.Windows.Forms;

namespace VidyalayaWin
{
    public partial class MDIMain : System.Windows.Forms.Form
    {
        /// <summary>
        /// The item's text is compared with fixed captions; text that matches none of them opens
        /// nothing and leaves the picture box and tree view hidden.
        /// </summary>
        private void WindowsToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Stores the clicked item in a field so other members of this form can refer to
                // the last menu item used.
                _sender = sender;
                // Hides the background picture and the navigation tree while a screen is open; the
                // dialog branches and the early return make them visible again.
                MdiMainPictureBox.Visible = false;
                treeView1.Visible = false;
                string MenuName = ((ToolStripMenuItem)sender).ToString();
                // The menu name goes both into EventMng and into the cache under the key
                // "MenuName", so other code can read which menu was chosen.
                EventMng.MenuName = MenuName;
                AppGlobel.Cache.Insert("MenuName", EventMng.MenuName);
                // This empty form is only a starting value; each matching branch replaces it with
                // the screen it opens.
                Form OpenForm = new Form();
                if ((MenuName.ToString().Equals(Convert.ToString("Version Release Note"))))
                {
                    // Closes all child forms first, so no MDI child stays open behind the modal
                    // dialog.
                    CloseallChildForm();
                    OpenForm = new frmVersionReleaseNotes();
                    OpenForm.Text = "Version Release Note";
                    // ShowDialog blocks until the user closes the dialog, so the steps after it
                    // run only once the dialog is dismissed.
                    OpenForm.ShowDialog();
                    OpenForm.StartPosition = FormStartPosition.CenterScreen;
                    // ApplySchema runs after the dialog returns and before the main controls are
                    // made visible again.
                    ApplySchema();
                    MdiMainPictureBox.Visible = true;
                    treeView1.Visible = true;

                }
                else if ((MenuName.ToString().Equals(Convert.ToString("Communication"))))
                {
                    CloseallChildForm();
                    OpenForm = new frmClientCommunication();
                    OpenForm.Text = "Communication";

                    OpenForm.ShowDialog();
                    OpenForm.StartPosition = FormStartPosition.CenterScreen;
                    ApplySchema();
                    MdiMainPictureBox.Visible = true;
                    treeView1.Visible = true;
                }
                else if ((MenuName.ToString().Equals(Convert.ToString("Support Ticket"))))
                {
                    // Reads OrgGrpId from the first row of syspara; this step expects that table
                    // to have at least one row.
                    ds = DbConnectObj.GetDataSet("select OrgGrpId from syspara");
                    // The ticket screen opens only when OrgGrpId is neither zero nor null, as
                    // judged by the CommonObj helpers.
                    if (CommonObj.checknullint(ds.Tables[0].Rows[0]["OrgGrpId"]) == 0 || CommonObj.checknullstring(ds.Tables[0].Rows[0]["OrgGrpId"]) == null)
                    {
                        MessageBox.Show("Please Contact Vidyalaya Support. OrgGrpId Is Not Valid.", "Vidyalaya",
                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                        MdiMainPictureBox.Visible = true;
                        treeView1.Visible = true;
                        // Returns early with the main controls restored and no child form opened.
                        return;
                    }

                    OpenForm = new SupportTicket();
                    OpenForm.Text = "Support Ticket";
                    EventMng.MenuName = MenuName;
                    // CallChildForm opens the form as an MDI child; the ActiveMdiChild read on the
                    // next line is then taken to be that new form.
                    CallChildForm(OpenForm);
                    ChildForm = this.ActiveMdiChild;
                    DefaultEventMng();
                    // Takes a comma-separated list of toolbar buttons; the ticket screen gets
                    // AddSave and View in addition to Exit and Help.
                    EnableToolbarButtons("AddSave,View,Exit,Help");
                    // A cached LngId of "2" sets the alternate-language caption; any other value
                    // sets the English one. The label is reached through the MDIMain entry in
                    // Application.OpenForms.
                    if (AppGlobel.Cache["LngId"].ToString() == "2")
                    {
                        ((System.Windows.Forms.Label)((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).CurrentUILabel).Text = "ÖÍîÃ Ãä»äÃ";
                    }
                    else
                    {
                        ((System.Windows.Forms.Label)((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).CurrentUILabel).Text = "Support Ticket";
                    }
                }

                else if ((MenuName.ToString().Equals(Convert.ToString("Support Utility"))))
                {
                    CloseallChildForm();
                    OpenForm = new frmOnlineSupport();
                    OpenForm.Text = "Support Utility";

                    OpenForm.ShowDialog();
                    OpenForm.StartPosition = FormStartPosition.CenterScreen;
                    ApplySchema();
                    MdiMainPictureBox.Visible = true;
                    treeView1.Visible = true;

                }
                else if ((MenuName.ToString().Equals(Convert.ToString("Module Manual"))))
                {

                    OpenForm = new frmModuleManual();
                    OpenForm.Text = "Module Manual";
                    EventMng.MenuName = MenuName;
                    CallChildForm(OpenForm);
                    ChildForm = this.ActiveMdiChild;
                    DefaultEventMng();
                    // Refreshes the toolbar for the current form mode before the next call limits
                    // the buttons to Exit and Help.
                    UpdateToolbarStatus(mvarActiveFormMode, true);
                    EnableToolbarButtons("Exit,Help");

                    if (AppGlobel.Cache["LngId"].ToString() == "2")
                    {
                        ((System.Windows.Forms.Label)((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).CurrentUILabel).Text = "ÑíÅÒçÔ ÑënÒçáÔ";
                    }
                    else
                    {
                        ((System.Windows.Forms.Label)((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).CurrentUILabel).Text = "Module Manual";
                    }
                }

                else if ((MenuName.ToString().Equals(Convert.ToString("Favorite Screen"))))
                {
                    CloseallChildForm();
                    OpenForm = new frmFavoriteScreen();
                    OpenForm.Text = "Favorite Screen";
                    OpenForm.ShowDialog();
                    OpenForm.StartPosition = FormStartPosition.CenterScreen;
                    ApplySchema();
                    MdiMainPictureBox.Visible = true;
                    treeView1.Visible = true;

                }
                else if ((MenuName.ToString().Equals(Convert.ToString("Admin Utility"))))
                {

                    OpenForm = new frmAdminUtility();
                    OpenForm.Text = "Admin Utility";
                    EventMng.MenuName = MenuName;
                    CallChildForm(OpenForm);
                    ChildForm = this.ActiveMdiChild;
                    DefaultEventMng();
                    UpdateToolbarStatus(mvarActiveFormMode, true);
                    EnableToolbarButtons("Exit,Help");

                    if (AppGlobel.Cache["LngId"].ToString() == "2")
                    {
                        ((System.Windows.Forms.Label)((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).CurrentUILabel).Text = "áëÅãÑÌ ÒçÃäÔäÃä";
                    }
                    else
                    {
                        ((System.Windows.Forms.Label)((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).CurrentUILabel).Text = "Admin Utility";
                    }
                }


                else if ((MenuName.ToString().Equals(Convert.ToString("About Us"))))
                {
                    CloseallChildForm();
                    OpenForm = new frmAbout();
                    OpenForm.Text = "About Us";

                    OpenForm.ShowDialog();
                    OpenForm.StartPosition = FormStartPosition.CenterScreen;
                    ApplySchema();
                    MdiMainPictureBox.Visible = true;
                    treeView1.Visible = true;

                }
                
            }
            catch (Exception ex)
            {
                // Logs the form name, the current method's signature and the exception, so a
                // failure in any branch ends here and does not reach the user as an unhandled
                // error.
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }

        }

        /// <summary>
        /// Releases the designer's components container only when called with disposing set to
        /// true, then lets the base Form dispose itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
