/*
 * Handles three menu clicks in the MDI main window, each of which opens an exam-related child
 * form. Each handler hides the picture box and tree view and records the clicked item's name as
 * the current menu name, both on EventMng and in the global cache. It then checks rights for that
 * name, and on refusal restores the two controls and returns. When access is allowed, it builds
 * the child form and passes it to CallChildForm, stores ActiveMdiChild as ChildForm, and calls
 * DefaultEventMng. Any exception is logged through AuditHelperObj and not rethrown.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Reflection;

namespace VidyalayaWin
{
    public partial class MDIMain : System.Windows.Forms.Form
    {
        private void cBSEExamReportA3SizeToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                _sender = sender;
                MdiMainPictureBox.Visible = false;
                treeView1.Visible = false;
                // The cast assumes the sender is a ToolStripMenuItem; any other sender throws
                // here, and the catch block logs it.
                this.EventMng.MenuName = ((System.Windows.Forms.ToolStripMenuItem)sender).Name;
                // The name is cached before the rights check, so the cache holds this name even
                // when access is refused.
                AppGlobel.Cache.Insert("MenuName", EventMng.MenuName);
                if (IsValidRightsonShortcutMenu(EventMng.MenuName) == false)
                {
                    MdiMainPictureBox.Visible = true;
                    treeView1.Visible = true;
                    return;

                }

                Form FormObj = new ExamReportForm();
                CallChildForm(FormObj);
                // ChildForm is read back from ActiveMdiChild after CallChildForm, so it refers to
                // whichever child is active once that call returns.
                ChildForm = this.ActiveMdiChild;
                DefaultEventMng();

            }
            catch (Exception ex)
            {
                // The log entry records the form's name and the signature of the failing method.
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }


        /// <summary>
        /// Follows the same sequence as the A3 handler above, but opens ActivityIndicatorReport.
        /// </summary>
        private void cBSEExamReportToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                _sender = sender;
                MdiMainPictureBox.Visible = false;
                treeView1.Visible = false;
                this.EventMng.MenuName = ((System.Windows.Forms.ToolStripMenuItem)sender).Name;
                AppGlobel.Cache.Insert("MenuName", EventMng.MenuName);
                if (IsValidRightsonShortcutMenu(EventMng.MenuName) == false)
                {
                    MdiMainPictureBox.Visible = true;
                    treeView1.Visible = true;
                    return;

                }

                Form FormObj = new ActivityIndicatorReport();
                CallChildForm(FormObj);
                ChildForm = this.ActiveMdiChild;
                DefaultEventMng();

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void ExampatternToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                this._sender = sender;
                MdiMainPictureBox.Visible = false;
                treeView1.Visible = false;
                string _mnu = ((System.Windows.Forms.ToolStripMenuItem)sender).Name;

                // A name longer than 20 characters gets its character at index 19 replaced by "("
                // and a ")" appended. For example, "mnuExamPrimary_Form_1" (21 characters) becomes
                // "mnuExamPrimary_Form(1)". Names of 20 characters or fewer are used unchanged.
                if (_mnu.Length > 20)
                {
                    this.EventMng.MenuName = _mnu.Remove(19, 1).Insert(19, "(") + ")";
                }
                else
                {
                    this.EventMng.MenuName = _mnu;
                }
                AppGlobel.Cache.Insert("MenuName", EventMng.MenuName);
                if (IsValidRightsonShortcutMenu(EventMng.MenuName) == false)
                {
                    MdiMainPictureBox.Visible = true;
                    treeView1.Visible = true;
                    return;

                }
                // These checks compare _mnu, the raw item name, not the rewritten menu name used
                // for rights.
                if (_mnu.ToString().Equals("mnuExamPrimary_Form_1"))
                {
                    Form FormObj = new Exampattern();
                    CallChildForm(FormObj);
                    ChildForm = this.ActiveMdiChild;
                    DefaultEventMng();
                    // After the toolbar is refreshed, the EditRevert, Print and AddSave buttons
                    // are disabled on the open MDIMain form.
                    UpdateToolbarStatus(mvarActiveFormMode, true);
                    ((MDIMain)(System.Windows.Forms.Application.OpenForms["MDIMain"])).toolStrip1.Items["EditRevert"].Enabled = false;
                    ((MDIMain)(System.Windows.Forms.Application.OpenForms["MDIMain"])).toolStrip1.Items["Print"].Enabled = false;
                    ((MDIMain)(System.Windows.Forms.Application.OpenForms["MDIMain"])).toolStrip1.Items["AddSave"].Enabled = false;
                }
                else if (_mnu.ToString().Equals("mnuExamPrimary_Form_2"))
                {
                    // The cached user name is upper-cased first, so the SUPERUSER match ignores
                    // case.
                    if (CommonObj.checknullstring(AppGlobel.Cache["UserName"].ToString().ToUpper()).ToString() == "SUPERUSER")
                    {
                        Form FormObj = new Exam_Administration();
                        CallChildForm(FormObj);
                        ChildForm = this.ActiveMdiChild;
                        DefaultEventMng();
                        UpdateToolbarStatus(mvarActiveFormMode, true);
                        ((MDIMain)(System.Windows.Forms.Application.OpenForms["MDIMain"])).toolStrip1.Items["EditRevert"].Enabled = false;
                        ((MDIMain)(System.Windows.Forms.Application.OpenForms["MDIMain"])).toolStrip1.Items["Print"].Enabled = false;
                        ((MDIMain)(System.Windows.Forms.Application.OpenForms["MDIMain"])).toolStrip1.Items["AddSave"].Enabled = false;
                    }
                    else
                    {
                        // A refused user gets the hidden controls back before the message is
                        // shown.
                        MdiMainPictureBox.Visible = true;
                        treeView1.Visible = true;
                        MessageBox.Show("Only Superuser Can Access This Form !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                // A name matching neither branch opens no form and leaves the picture box and tree
                // view hidden.
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
    }
}
