/*
 * Turns keystrokes on the MDI shell into toolbar actions, keeps toolbar buttons enabled to match
 * the current screen and the user's role, and hosts a single child form at a time. Each shortcut
 * builds a throwaway ToolStripButton named after a toolbar item and passes it to
 * toolStrip1_ItemClicked, so keys follow the same path as mouse clicks and obey each button's
 * Enabled state and caption. Enabling works in layers: EnableToolbarButtons disables everything,
 * re-enables a named list plus a fixed set, and SetAllToolPermission then switches off actions the
 * role lacks for the menu stored under the cache key "MenuName". CallChildForm and
 * ShowOrActivateForm first close every MDI child, then show one borderless maximized form.
 * ChildForm, mvarActiveFormMode, EventMng and the AppGlobel cache are shared by these methods.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Reflection;
using System.Diagnostics;
using System.Timers;
using VidyalayaNetWin;

namespace VidyalayaWin
{
    public partial class MDIMain : Form
    {

        #region "MDIMain_KeyDown"

        // To check the Key Status i.e. Is there any changed added
        // to the Form and Event for CLicking the Exit button
        private void MDIMain_KeyDown(object sender, KeyEventArgs e)
        {
            // Every exception in the handler is swallowed, so a failing step ends key handling
            // without any message or log.
            try
            {
                clsEventManager CachedEventMng = (clsEventManager)AppGlobel.Cache["EventMng"];
                // IsDirty flag is used at the time of exit to check
                // whether there is any Pending Changes to save
                ToolStripButton ClickButton = new ToolStripButton();
                // Cleared on every key press, so it is true only after an AddSave or EditRevert
                // shortcut in this same event; the Delete, Print, Exit, View and navigation
                // shortcuts leave it false.
                ModMain.IsShortcutPressed = false;
                // Any key sets the flag, including F1 and keys that match no case below.
                EventMng.IsDirty = true;
                // KeyData includes the modifiers, so Ctrl+Shift+A matches no case; only the exact
                // combinations listed here act.
                switch (e.KeyData)
                {
                    case Keys.F1:
                        // Opens the help PDF for the menu currently held in EventMng.MenuName.
                        ShowMenuHelp(EventMng.MenuName);
                        break;
                    case Keys.Enter:
                        // Returning here also skips the numeric-keypad check after the switch.
                        if (ChildForm == null) return;


                        try
                        {
                            // Enter acts like Tab unless CommonObj.IsGridViewControl reports the
                            // child as a grid, in which case Enter is left to the grid.
                            if (!CommonObj.IsGridViewControl(ChildForm))
                            {

                                Control NextCntrl;

                                NextCntrl = (Control)sender;

                                // Arguments are forward, tab stops only, nested containers, and
                                // wrap to the first control after the last, starting from the
                                // child's active control.
                                NextCntrl.SelectNextControl(ChildForm.ActiveControl, true, true, true, true);

                                // A masked box that gains focus gets its whole text selected, so
                                // typing replaces the mask contents.
                                if (ChildForm.ActiveControl is MaskedTextBox)
                                {

                                    ((MaskedTextBox)ChildForm.ActiveControl).SelectAll();

                                }
                            }
                        }
                        catch { }

                        break;
                    case Keys.Control | Keys.A:
                        // Ctrl+A acts only while AddSave is enabled and captioned "Add"; Ctrl+S
                        // below needs the caption "Save", so the caption decides which shortcut
                        // the button answers.
                        if (toolStrip1.Items["AddSave"].Enabled == true && ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["AddSave"].Text == "Add")
                        {
                            ModMain.IsShortcutPressed = true;
                            ClickButton.Name = "AddSave";
                            toolStrip1_ItemClicked(ClickButton, null);
                        }
                        break;
                    case Keys.Control | Keys.S:
                        if (toolStrip1.Items["AddSave"].Enabled == true && ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["AddSave"].Text == "Save")
                        {
                            ModMain.IsShortcutPressed = true;
                            ClickButton.Name = "AddSave";
                            toolStrip1_ItemClicked(ClickButton, null);
                        }
                        break;
                    // Insert fires AddSave under either caption, as long as the button is enabled.
                    case Keys.Insert:
                        if (toolStrip1.Items["AddSave"].Enabled == true && ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["AddSave"].Text == "Add")
                        {
                            ModMain.IsShortcutPressed = true;
                            ClickButton.Name = "AddSave";
                            toolStrip1_ItemClicked(ClickButton, null);
                        }
                        else if (toolStrip1.Items["AddSave"].Enabled == true && ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["AddSave"].Text == "Save")
                        {
                            ModMain.IsShortcutPressed = true;
                            ClickButton.Name = "AddSave";
                            toolStrip1_ItemClicked(ClickButton, null);
                        }
                        break;
                    case Keys.PageUp:
                        // PageUp fires EditRevert whichever caption it has, as long as the button
                        // is enabled.
                        if (toolStrip1.Items["EditRevert"].Enabled == true)
                        {
                            ModMain.IsShortcutPressed = true;
                            ClickButton.Name = "EditRevert";
                            toolStrip1_ItemClicked(ClickButton, null);
                        }
                        break;
                    // Ctrl+E needs the caption "Edit" and Ctrl+U below needs "Revert", the two
                    // roles of the same EditRevert button.
                    case Keys.Control | Keys.E:
                        if (toolStrip1.Items["EditRevert"].Enabled == true && ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Text == "Edit")
                        {
                            ModMain.IsShortcutPressed = true;
                            ClickButton.Name = "EditRevert";
                            toolStrip1_ItemClicked(ClickButton, null);
                        }
                        break;
                    case Keys.Control | Keys.U:
                        if (toolStrip1.Items["EditRevert"].Enabled == true && ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Text == "Revert")
                        {
                            ModMain.IsShortcutPressed = true;
                            ClickButton.Name = "EditRevert";
                            toolStrip1_ItemClicked(ClickButton, null);
                        }
                        break;
                    // Delete, Print, Exit and View shortcuts check only that the button is enabled
                    // and do not set IsShortcutPressed.
                    case Keys.Control | Keys.D:
                        if (toolStrip1.Items["Delete1"].Enabled == true)
                        {
                            ClickButton.Name = "Delete1";
                            toolStrip1_ItemClicked(ClickButton, null);
                        }
                        break;
                    case Keys.Control | Keys.P:
                        if (toolStrip1.Items["Print"].Enabled == true)
                        {
                            ClickButton.Name = "Print";
                            toolStrip1_ItemClicked(ClickButton, null);
                        }
                        break;
                    case Keys.Control | Keys.X:
                        if (toolStrip1.Items["Exit"].Enabled == true)
                        {
                            ClickButton.Name = "Exit";
                            toolStrip1_ItemClicked(ClickButton, null);
                        }
                        break;
                    case Keys.Control | Keys.W:
                        if (toolStrip1.Items["View"].Enabled == true)
                        {
                            ClickButton.Name = "View";
                            toolStrip1_ItemClicked(ClickButton, null);
                        }
                        break;
                    case Keys.Control | Keys.F:
                        // Record navigation (Ctrl+F first, Ctrl+V previous, Ctrl+N next, Ctrl+L
                        // last) is refused in add, edit and view modes, and the return skips the
                        // keypad check below.
                        if (mvarActiveFormMode == enuFormMode.fmAddMode || mvarActiveFormMode == enuFormMode.fmEditMode ||
                            mvarActiveFormMode == enuFormMode.fmViewMode || mvarActiveFormMode == enuFormMode.fmViewPrintMode ||
                            mvarActiveFormMode == enuFormMode.fmViewExitMode)
                            return;
                        if (toolStrip1.Items["First"].Enabled == true)
                        {
                            ClickButton.Name = "First";
                            toolStrip1_ItemClicked(ClickButton, null);
                        }
                        break;
                    case Keys.Control | Keys.V:
                        if (mvarActiveFormMode == enuFormMode.fmAddMode || mvarActiveFormMode == enuFormMode.fmEditMode ||
                            mvarActiveFormMode == enuFormMode.fmViewMode || mvarActiveFormMode == enuFormMode.fmViewPrintMode ||
                            mvarActiveFormMode == enuFormMode.fmViewExitMode)
                            return;
                        if (toolStrip1.Items["Previous"].Enabled == true)
                        {
                            ClickButton.Name = "Previous";
                            toolStrip1_ItemClicked(ClickButton, null);
                        }
                        break;
                    case Keys.Control | Keys.N:
                        if (mvarActiveFormMode == enuFormMode.fmAddMode || mvarActiveFormMode == enuFormMode.fmEditMode ||
                            mvarActiveFormMode == enuFormMode.fmViewMode || mvarActiveFormMode == enuFormMode.fmViewPrintMode ||
                            mvarActiveFormMode == enuFormMode.fmViewExitMode)
                            return;
                        if (toolStrip1.Items["Next"].Enabled == true)
                        {
                            ClickButton.Name = "Next";
                            toolStrip1_ItemClicked(ClickButton, null);
                        }
                        break;
                    case Keys.Control | Keys.L:
                        if (mvarActiveFormMode == enuFormMode.fmAddMode || mvarActiveFormMode == enuFormMode.fmEditMode ||
                            mvarActiveFormMode == enuFormMode.fmViewMode || mvarActiveFormMode == enuFormMode.fmViewPrintMode ||
                            mvarActiveFormMode == enuFormMode.fmViewExitMode)
                            return;
                        if (toolStrip1.Items["Last"].Enabled == true)
                        {
                            ClickButton.Name = "Last";
                            toolStrip1_ItemClicked(ClickButton, null);
                        }
                        break;

                }
                // For Gujarati Font Applying Purpose
                if (CommonObj.checknullstring(ChildForm.Name) != "MasterForm")
                    if (AppGlobel.Cache["LngId"].ToString() == "2")
                    {
                        // Controls tagged "3", the tag setfont maps to the English font, and grid
                        // screens are left out of the keypad tracking.
                        if (CommonObj.checknullstring(ChildForm.ActiveControl) != ""
                            && CommonObj.checknullstring(ChildForm.ActiveControl.Tag) != "3" && !CommonObj.IsGridViewControl(ChildForm))
                        {
                            // Keys 96 to 105 are NumPad0 to NumPad9; for example NumPad5 (101) or
                            // the keypad + sets NumPadBool true, while the top-row 5 (53) sets it
                            // false.
                            if ((((int)e.KeyCode >= 96 && (int)e.KeyCode <= 105) || (e.KeyCode == Keys.Add || e.KeyCode == Keys.Divide || e.KeyCode == Keys.Subtract) || e.KeyCode == Keys.Multiply))
                                CommonFunctionWin.NumPadBool = true;
                            else
                                CommonFunctionWin.NumPadBool = false;
                        }

                    }
            }
            catch
            {
            }
        }

        #endregion


        #region "MDIMain_KeyUp"

        /// <summary>
        /// Handles Tab, Escape and the arrow keys on release; with no form mode active nothing
        /// happens.
        /// </summary>
        private void MDIMain_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                clsEventManager CachedEventMng = (clsEventManager)AppGlobel.Cache["EventMng"];
                ToolStripButton ClickButton = new ToolStripButton();
                if (mvarActiveFormMode == enuFormMode.fmNoForm) return;
                switch (e.KeyData)
                {
                    // Tab has already moved focus by key-up time, so the newly focused masked box
                    // gets its text selected, as Enter does in KeyDown.
                    case Keys.Tab:
                        if (ChildForm == null) return;

                        try
                        {
                            if (!CommonObj.IsGridViewControl(ChildForm))
                            {
                                if (ChildForm.ActiveControl is MaskedTextBox)
                                {
                                    ((MaskedTextBox)ChildForm.ActiveControl).SelectAll();
                                }
                            }
                        }
                        catch { }

                        break;
                    case Keys.Escape:
                        // While isModel is set, one Escape is consumed only to clear the flag; the
                        // next Escape acts normally.
                        if (isModel == true)
                        {
                            isModel = false;
                            return;
                        }
                        // In modes that hold no pending edit (blank, view, data shown, preview, no
                        // action) Escape exits the screen.
                        if (mvarActiveFormMode == enuFormMode.fmBlankForm || mvarActiveFormMode == enuFormMode.fmViewPrintMode
                            || mvarActiveFormMode == enuFormMode.fmViewMode
                            || mvarActiveFormMode == enuFormMode.fmNoForm
                            || mvarActiveFormMode == enuFormMode.fmDataDisplayed
                            || mvarActiveFormMode == enuFormMode.fmDataDisplayedPrint
                            || mvarActiveFormMode == enuFormMode.fmDataDisplayedNoPrint
                            || mvarActiveFormMode == enuFormMode.fmNoAction
                            || mvarActiveFormMode == enuFormMode.fmPreviewMode)
                        {
                            ClickButton.Name = "Exit";
                            toolStrip1_ItemClicked(ClickButton, null);
                        }
                        else if (toolStrip1.Items["EditRevert"].Enabled == true && ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Text == "Revert")
                        {
                            EventMng.IsDirty = true;
                            ClickButton.Name = "EditRevert";
                            toolStrip1_ItemClicked(ClickButton, null);
                        }
                        else
                        {
                            // Any other mode, for example add mode, where EditRevert does not read
                            // "Revert", falls back to Exit.
                            ClickButton.Name = "Exit";
                            toolStrip1_ItemClicked(ClickButton, null);
                        }
                        break;
                    // Plain arrows navigate records: Left first, Down previous, Up next, Right
                    // last, with the same mode block as the Ctrl shortcuts, so arrows are not
                    // turned into navigation in add, edit or view modes.
                    case Keys.Left:
                        if (mvarActiveFormMode == enuFormMode.fmAddMode || mvarActiveFormMode == enuFormMode.fmEditMode ||
                            mvarActiveFormMode == enuFormMode.fmViewMode || mvarActiveFormMode == enuFormMode.fmViewPrintMode ||
                            mvarActiveFormMode == enuFormMode.fmViewExitMode)
                            return;
                        if (toolStrip1.Items["First"].Enabled == true)
                        {
                            ClickButton.Name = "First";
                            toolStrip1_ItemClicked(ClickButton, null);
                        }
                        break;
                    case Keys.Down:
                        if (mvarActiveFormMode == enuFormMode.fmAddMode || mvarActiveFormMode == enuFormMode.fmEditMode ||
                            mvarActiveFormMode == enuFormMode.fmViewMode || mvarActiveFormMode == enuFormMode.fmViewPrintMode ||
                            mvarActiveFormMode == enuFormMode.fmViewExitMode)
                            return;
                        if (toolStrip1.Items["Previous"].Enabled == true)
                        {
                            ClickButton.Name = "Previous";
                            toolStrip1_ItemClicked(ClickButton, null);
                        }
                        break;
                    case Keys.Up:
                        if (mvarActiveFormMode == enuFormMode.fmAddMode || mvarActiveFormMode == enuFormMode.fmEditMode ||
                            mvarActiveFormMode == enuFormMode.fmViewMode || mvarActiveFormMode == enuFormMode.fmViewPrintMode ||
                            mvarActiveFormMode == enuFormMode.fmViewExitMode)
                            return;
                        if (toolStrip1.Items["Next"].Enabled == true)
                        {
                            ClickButton.Name = "Next";
                            toolStrip1_ItemClicked(ClickButton, null);
                        }
                        break;
                    case Keys.Right:
                        if (mvarActiveFormMode == enuFormMode.fmAddMode || mvarActiveFormMode == enuFormMode.fmEditMode ||
                            mvarActiveFormMode == enuFormMode.fmViewMode || mvarActiveFormMode == enuFormMode.fmViewPrintMode ||
                            mvarActiveFormMode == enuFormMode.fmViewExitMode)
                            return;
                        if (toolStrip1.Items["Last"].Enabled == true)
                        {
                            ClickButton.Name = "Last";
                            toolStrip1_ItemClicked(ClickButton, null);
                        }
                        break;
                }
            }
            catch { }
        }

        #endregion


        #region "ShowMenuHelp"

        /// <summary>
        /// Opens a PDF from the "Template Files\Help" folder under the application base directory,
        /// named after a subject taken from the menu name, or GENERAL.pdf when no subject is found.
        /// </summary>
        private void ShowMenuHelp(string sMenu)
        {
            try
            {
                string sMenu_Subject = "";

                // The subject is cut with CommonObj.Mid using start 4 and a length ending just
                // before the first underscore of the menu name.
                if (CommonObj.checknullstring(sMenu) != "")
                    sMenu_Subject = CommonObj.Mid(sMenu, 4, sMenu.IndexOf("_") - 3);

                if (CommonObj.checknullstring(sMenu_Subject) != "")
                {
                    // Process.Start hands the PDF path to the system's file association; any
                    // failure, such as a missing file, is swallowed.
                    System.Diagnostics.Process.Start(System.AppDomain.CurrentDomain.BaseDirectory + "\\Template Files\\Help\\" + sMenu_Subject + ".pdf");
                }
                else
                {
                    System.Diagnostics.Process.Start(System.AppDomain.CurrentDomain.BaseDirectory + "\\Template Files\\Help\\GENERAL.pdf");
                }
            }
            catch { }
        }

        #endregion


        #region "Apply Schema"

        //MDIMain Form
        public void MDIMainText(string Str)
        {
            this.Text = Str;
        }
        /// <summary>
        /// Prepares the shell with no screen open: title with the academic year, account year,
        /// department and organization, white background, hidden picture box and tree view, empty
        /// screen caption, and only the base toolbar buttons enabled.
        /// </summary>
        public void ApplySchema()
        {

            try
            {
                CommonObj = new Common();

                // The department and organization names come from the cache, so a missing key
                // throws and the catch leaves the remaining setup undone.
                MDIMainText("VIDYALAYA       Acd : " + ModMain.gVarAcademicYear_ + "     Acc : " + ModMain.gVarAccountYear_
                    + "  /  " + AppGlobel.Cache["DepartmentName"].ToString() + "  /  " + AppGlobel.Cache["OrganizationName"].ToString());

                MdiMainPictureBox.BackColor = Color.White;
                // The form background copies the picture box colour, so both read white.
                this.BackColor = MdiMainPictureBox.BackColor;

                MdiMainPictureBox.Visible = false;
                treeView1.Visible = false;


                CurrentUILabel.Text = "";
                CurrentUILabel.Font = new Font("Calibri (Body)", 10, FontStyle.Bold);


                // EnableToolbarButtons also re-enables its fixed set (org and department
                // selectors, change, support ticket) besides Exit and Help.
                EnableToolbarButtons("Exit,Help");
            }
            catch
            {

            }
        }


        private void TimeTimer_Tick(object sender, EventArgs e)
        {
            // Shows a 12-hour clock without seconds, for example "3:07 PM".
            TimeValueLabel.Text = DateTime.Now.ToString("h:mm tt");

        }


        /// <summary>
        /// Sets up the shell for the newly active child: records it, stores the menu key, refreshes
        /// the toolbar for the current mode, shows the screen's caption, and applies role
        /// permissions last.
        /// </summary>
        private void DefaultEventMng()
        {
            try{ 
            // ChildForm is read again from ActiveMdiChild so later key handlers act on the form
            // now in front.
            ChildForm = ActiveMdiChild;
            EventMng.FormLoaded = true;
            // SetAllToolPermission reads the rights key from the cache; the menu handlers keep it
            // in EventMng.MenuName.
            AppGlobel.Cache.Insert("MenuName", EventMng.MenuName ?? "");
            // Toolbar state for the mode is set before the permission pass, so
            // SetAllToolPermission at the end can only narrow what this enables.
            UpdateToolbarStatus(mvarActiveFormMode, false);

            if (ChildForm != null)
            {
                int CurIndex = 0;
                // Loads the rights table for the cached role code into cUserObj;
                // GetObjectDescFromName below reads from that object.
                cUserObj.GetAllDataForUser(CommonObj.checknullint(AppGlobel.Cache["RoleCode"].ToString()),ref CurIndex);
                if (EventMng.MenuName == null) EventMng.MenuName = "";
                // Language id "2" shows the menu's Gujarati description, any other id the English
                // one.
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    CurrentUILabel.Text = cUserObj.GetObjectDescFromName(EventMng.MenuName.ToString(), "Guj");
                }
                else
                {
                    CurrentUILabel.Text = cUserObj.GetObjectDescFromName(EventMng.MenuName.ToString(), "Eng");
                }

                // A screen opened in view mode runs the View toolbar event at once.
                if (mvarActiveFormMode == enuFormMode.fmViewMode)
                    FormEvent(enuToolbarButtons.btnView, clsEventManager.Cancel, clsEventManager.Handled);
                
            }
            // The label normally has no Tag, so setfont sets it to 1 and applies the default font
            // in bold.
            setfont(CurrentUILabel);
            SetAllToolPermission(ChildForm);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex);
            }
        }
        /// <summary>
        /// Disables Add/Save, Edit/Revert, View, Print and Delete when the role's rights row for
        /// the cached menu key marks them false; it never enables anything, so callers enable
        /// buttons first.
        /// </summary>
        public void SetAllToolPermission(System.Windows.Forms.Form obj)
        {
            try
            {
                string MenuH = string.Empty;

                MenuH = AppGlobel.Cache["MenuName"].ToString();

                // No check is made for an empty menu key or for "Support Ticket"; the toolbar is
                // left as it stands.
                if (CommonObj.checknullstring(MenuH) != "" && MenuH.Length > 0 && CommonObj.checknullstring(MenuH) != "Support Ticket")
                {
                    int CurIndex = 0;
                    cUserObj.GetAllDataForUser(CommonObj.checknullint(AppGlobel.Cache["RoleCode"].ToString()), ref CurIndex);
                    // The rights row is the object code of the menu; columns used are 0 add, 1
                    // edit, 4 view, 5 print and 3 delete, and column 2 is not read. For example, a
                    // row whose column 1 holds "False" disables EditRevert.
                    if (bool.Parse(cUserObj.AvailableObjects[CommonObj.checknullint(cUserObj.GetObjectCodeFromName(MenuH).ToString()), 0].ToString()) == false) SetToolPermission(false, "AddSave");
                    if (bool.Parse(cUserObj.AvailableObjects[CommonObj.checknullint(cUserObj.GetObjectCodeFromName(MenuH).ToString()), 1].ToString()) == false) SetToolPermission(false, "EditRevert");
                    if (bool.Parse(cUserObj.AvailableObjects[CommonObj.checknullint(cUserObj.GetObjectCodeFromName(MenuH).ToString()), 4].ToString()) == false) SetToolPermission(false, "View");
                    if (bool.Parse(cUserObj.AvailableObjects[CommonObj.checknullint(cUserObj.GetObjectCodeFromName(MenuH).ToString()), 5].ToString()) == false) SetToolPermission(false, "Print");
                    // bool.Parse throws on anything but "True" or "False" text, and the catch then
                    // skips the checks not yet made.
                    if (bool.Parse(cUserObj.AvailableObjects[CommonObj.checknullint(cUserObj.GetObjectCodeFromName(MenuH).ToString()), 3].ToString()) == false) SetToolPermission(false, "Delete1");
                
                }
            }
            catch { }
        }

        /// <summary>
        /// Sets one toolbar item's Enabled on the open MDIMain; an unknown key or a missing form
        /// throws and the change is silently dropped.
        /// </summary>
        public void SetToolPermission(bool Value, string sKey)
        {
            try
            {
                ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items[sKey].Enabled = Value;
            }
            catch
            {
            }
            
        }

        

        /// <summary>
        /// Assigns image-list pictures to toolbar positions by index, and then sets 16x16 image
        /// scaling; positions not listed keep their designer images.
        /// </summary>
        private void ToolbarSetting()
        {
            try
            {
                // The inner try means an index beyond the toolbar or image list stops the
                // remaining assignments, but the scaling size is still set.
                try
                {
                    toolStrip1.ImageList = ImageListToolbar;

                    toolStrip1.Items[0].Image = ImageListToolbar.Images[9];
                    toolStrip1.Items[1].Image = ImageListToolbar.Images[10];
                    toolStrip1.Items[2].Image = ImageListToolbar.Images[11];
                    toolStrip1.Items[3].Image = ImageListToolbar.Images[12];
                    toolStrip1.Items[5].Image = ImageListToolbar.Images[0];
                    toolStrip1.Items[6].Image = ImageListToolbar.Images[1];
                    toolStrip1.Items[7].Image = ImageListToolbar.Images[2];
                    toolStrip1.Items[8].Image = ImageListToolbar.Images[3];
                    toolStrip1.Items[10].Image = ImageListToolbar.Images[4];
                    toolStrip1.Items[12].Image = ImageListToolbar.Images[5];
                    toolStrip1.Items[14].Image = ImageListToolbar.Images[8];

                    toolStrip1.Items[23].Image = ImageListToolbar.Images[13];
                }
                catch (Exception ex)
                {
                    AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex);
                }



                toolStrip1.ImageScalingSize = new Size(16, 16);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex);
            }



        }

        /// <summary>
        /// Hides every non-separator drop-down item under each top-level menu except
        /// iCardToolStripMenuItem, then disables the toolbar apart from the same fixed set
        /// EnableToolbarButtons keeps.
        /// </summary>
        public void DisableAllMenu()
        {
            try
            {
                // The foreach casts each top-level item to ToolStripMenuItem, so any other item
                // type throws and the error is logged with the toolbar untouched; only the first
                // drop-down level is hidden.
                foreach (ToolStripMenuItem MenuStripItem in menuStrip.Items)
                {
                    if (MenuStripItem.Name != "iCardToolStripMenuItem")
                    {
                        foreach (ToolStripItem MenuItems in MenuStripItem.DropDownItems)
                        {
                            if (MenuItems is ToolStripSeparator)
                            { }
                            else
                                MenuItems.Visible = false;
                        }

                    }
                }

                for (int i = 0; i <= toolStrip1.Items.Count - 1; i++)
                {
                    ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items[i].Enabled = false;
                }
                ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["Exit"].Enabled = true;
                ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["Help"].Enabled = true;
                ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["lblOrg"].Enabled = true;
                ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["lblDept"].Enabled = true;
                ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["cmbOrg"].Enabled = true;
                ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["cmbDept"].Enabled = true;
                ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["cmdChange"].Enabled = true;
                ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["cmdSupportTicket"].Enabled = true;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex);
            }
        }



        /// <summary>
        /// sKey is a comma-separated list of toolbar item names; every item is disabled, then items
        /// whose Name exactly matches an entry are enabled, case-sensitive and with no trimming of
        /// spaces.
        /// </summary>
        public void EnableToolbarButtons(string sKey)
        {
            try
            {
                if ((MDIMain)Application.OpenForms["MDIMain"] != null)
                {
                    string[] Arr = sKey.Split(',');
                    for (int i = 0; i <= toolStrip1.Items.Count - 1; i++)
                    {
                        ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items[i].Enabled = false;
                    }
                    // For example "AddSave,Exit,Print,Help" enables those four, and the fixed set
                    // below is enabled whatever the list holds.
                    for (int i = 0; i <= toolStrip1.Items.Count - 1; i++)
                    {
                        for (int j = 0; j < Arr.Length; j++)
                        {
                            if (toolStrip1.Items[i].Name == Arr[j])
                            {
                                ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items[i].Enabled = true;
                            }
                        }
                    }
                    ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["Exit"].Enabled = true;
                    ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["Help"].Enabled = true;
                    ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["lblOrg"].Enabled = true;
                    ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["lblDept"].Enabled = true;
                    ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["cmbOrg"].Enabled = true;
                    ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["cmbDept"].Enabled = true;
                    ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["cmdChange"].Enabled = true;
                    ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["cmdSupportTicket"].Enabled = true;

                }
                // With a child form present, role permissions are applied afterwards, so a listed
                // button can still end disabled.
                if (ChildForm != null)
                    SetAllToolPermission(ChildForm);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex);
            }
        }
        #endregion

        /// <summary>
        /// Closes every child, then shows the given form inside the shell as a borderless,
        /// captionless child without icon or control box, maximized together with the shell.
        /// </summary>
        public void CallChildForm(Form mp_Form)
        {
            try
            {
                CloseallChildForm();
                if (mp_Form != null)
                {
                    mp_Form.MdiParent = this;
                    mp_Form.ShowIcon = false;
                    mp_Form.ControlBox = false; 
                    // Mono lays a docked child that is also maximized out twice (docked, then one
                    // border wider as maximized) without end; there the maximized child fills the window alone.
                    if (Type.GetType("Mono.Runtime") == null)
                        mp_Form.Dock = DockStyle.Fill;
                    mp_Form.FormBorderStyle = FormBorderStyle.None;
                    mp_Form.Text = string.Empty;
                    // The shell is maximized too, so the child fills the whole working area.
                    this.WindowState = FormWindowState.Maximized;
                    mp_Form.WindowState = FormWindowState.Maximized;
                    mp_Form.Show();
                }
                else
                {
                    mp_Form.Activate();
                }
            }
            catch(Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }
        
        /// <summary>
        /// Like CallChildForm, but creates the form itself from the type and reuses an open child
        /// of exactly that type; unlike CallChildForm it leaves the form's border style as
        /// designed.
        /// </summary>
        public void ShowOrActivateForm<T>() where T : Form
        {
            try
            {

                CloseallChildForm();
                // The match is on the exact type, so a subclass of T is not reused.
                var fx = MdiChildren.Where(c => c.GetType() == typeof(T)).FirstOrDefault();
                if (fx == null)
                {
                    // Activator.CreateInstance needs a public parameterless constructor on T;
                    // otherwise the exception is logged and nothing is shown.
                    var frm = (Form)Activator.CreateInstance(typeof(T));
                    frm.MdiParent = this;
                    frm.ShowIcon = false;
                    frm.ControlBox = false;
                    if (Type.GetType("Mono.Runtime") == null)
                        frm.Dock = DockStyle.Fill;
                    frm.Text = string.Empty;
                    this.WindowState = FormWindowState.Maximized;
                    frm.WindowState = FormWindowState.Maximized;
                    frm.Show();
                }
                else
                {
                    fx.Activate();
                }

            }
            catch(Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Closes each MDI child from a snapshot array, so closing does not disturb the loop; a
        /// child that cancels its closing stays open, and an exception from one close stops the
        /// rest silently.
        /// </summary>
        private void CloseallChildForm()
        {
            try
            {
                Form[] childrens = this.MdiChildren;
                foreach (Form children in childrens)
                {
                    children.Close();
                }
            }
            catch { }

        }
        /// <summary>
        /// For the screens listed, the toolbar is cut to AddSave, Exit, Print and Help, with
        /// AddSave captioned "Save"; any other menu name changes nothing.
        /// </summary>
        private void SetToolbarMenu()
        {
            try
            {
                // _sender must hold the clicked menu item; any other type throws and the error is
                // logged.
                string MenuName = ((ToolStripMenuItem)_sender).Name;

                switch (MenuName)
                {
                    case "mnuStudent_GrnoAllotment":
                    case "mnuStudent_RollnoGeneration":
                    case "mnuStudent_ScholarshipSetting":
                    case "mnuStudent_VerifyGrEntry":
                    case "mnuStudent_UpdateStudentData":
                    case "mnuStudent_SSCSubjectChoice":
                    case "mnuStudent_GrnoRollnoDivisionAllotment":
                    case "mnuStudent_StudentActivityDetailMass":
                    case "mnuStudent_StudentHouseAllotment":
                    case "mnuStudent_ChangeDivision":
   
                    case "MnuStudent_Dias":
                    case "MnuFee_Form_5":
                    case "MnuFee_Form_39":
                    case "mnuExam_CoScholasticEvaluationCBSE":
                    case "mnuExam_AnusuchiD":
                    case "mnuExam_StudentSelfAwareness":
                    case "mnuUtility_Form_31":
                    case "mnuPresence_form_9":
                    case "mnuPresence_form_5":
                    case "mnuPresence_form_13":

                        EnableToolbarButtons("AddSave,Exit,Print,Help");
                        ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["AddSave"].Text = "Save";
                        break;
                }

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Chooses a bold font from the control's Tag: a missing or empty Tag becomes 1; "0" and
        /// "1" use the default font and size, "2" Calibri 10, "3" the English default font; any
        /// other Tag leaves the font unchanged.
        /// </summary>
        public void setfont(Control oControl1)
        {
            try
            {
                // The Tag is stored as the integer 1, and its ToString "1" matches the second
                // branch below.
                if (oControl1.Tag == null || oControl1.Tag.ToString() == "")
                    oControl1.Tag = 1;
                if (oControl1.Tag.ToString().Equals("0"))
                {

                    oControl1.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize, FontStyle.Bold);
                }
                else if (oControl1.Tag.ToString().Equals("1"))
                {

                    oControl1.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize, FontStyle.Bold);
                }
                else if (oControl1.Tag.ToString().Equals("2"))
                {

                    oControl1.Font = new Font("Calibri (Body)", 10, FontStyle.Bold);
                }
                else if (oControl1.Tag.ToString().Equals("3"))
                {
                    oControl1.Font = new Font(ModMain.gVarDefaultFontName_English, ModMain.gVarDefaultFontSize_English, FontStyle.Bold);
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }//end method
    }
}
