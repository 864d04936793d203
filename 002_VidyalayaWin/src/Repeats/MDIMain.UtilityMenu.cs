/*
 * Menu handlers that open exam and report child forms inside the MDI main window. Each one hides
 * MdiMainPictureBox and treeView1, stores the clicked item's name as EventMng.MenuName and in
 * AppGlobel.Cache under "MenuName", and asks IsValidRightsonShortcutMenu whether that name may
 * open. If access is refused, it shows both controls again and returns. If access is granted, the
 * new form goes to CallChildForm, ChildForm is read back from ActiveMdiChild, and DefaultEventMng
 * runs. Exceptions go to AuditHelperObj.ErrorLog with the form name and current method and are not
 * rethrown.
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
using VidyalayaWin.Utils;
using VidyalayaWin.Properties;
using VidyalayaWin.VidyalayaRDLC;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using AForge.Video.DirectShow;
using AForge.Video;
using System.Reflection;
using MessageBoxManager;
using VidyalayaNetWin;
using WCFService;
using Brimeria.VidyalayaWinFramework.BaseServices;
using Brimeria.VidyalayaWinFramework.Util;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Brimeria.VidyalayaWinFramework.ViewModel;

namespace VidyalayaWin
{
    public partial class MDIMain
    {
        /// <summary>
        /// Opens ExamReportForm. The sender is cast to ToolStripMenuItem, so a sender of any other
        /// type throws, and the error is only logged.
        /// </summary>
        private void cBSEExamReportA3SizeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                MdiMainPictureBox.Visible = false;
                treeView1.Visible = false;
                EventMng.MenuName = ((ToolStripMenuItem)sender).Name;
                // The name is cached before the rights check, so the cache holds it even when
                // access is refused.
                AppGlobel.Cache.Insert("MenuName", EventMng.MenuName);
                if (!IsValidRightsonShortcutMenu(EventMng.MenuName))
                {
                    MdiMainPictureBox.Visible = true;
                    treeView1.Visible = true;
                    return;
                }

                Form Report = new ExamReportForm();
                CallChildForm(Report);
                // ChildForm takes the active MDI child after CallChildForm rather than Report
                // itself.
                ChildForm = ActiveMdiChild;
                DefaultEventMng();
 
            
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Follows the same sequence as the A3 handler, but creates ActivityIndicatorReport.
        /// </summary>
        private void cBSEExamReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                MdiMainPictureBox.Visible = false;
                treeView1.Visible = false;
                EventMng.MenuName = ((ToolStripMenuItem)sender).Name;
                AppGlobel.Cache.Insert("MenuName", EventMng.MenuName);
                if (!IsValidRightsonShortcutMenu(EventMng.MenuName))
                {
                    MdiMainPictureBox.Visible = true;
                    treeView1.Visible = true;
                    return;
                }

                Form Report = new ActivityIndicatorReport();
                CallChildForm(Report);
                ChildForm = ActiveMdiChild;
                DefaultEventMng();

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        

        /// <summary>
        /// Handles two exam menu items. The name used for the rights check can differ from the item
        /// name, while the choice of form uses the raw item name.
        /// </summary>
        private void ExampatternToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                _sender = sender;
                MdiMainPictureBox.Visible = false;
                treeView1.Visible = false;
                var menuname = ((ToolStripMenuItem)sender).Name;

                // Names longer than 20 characters have the character at index 19 replaced by "("
                // and get a ")" appended. For example, "mnuExamPrimary_Form_1" has 21 characters
                // and its index 19 is the second underscore, so it becomes
                // "mnuExamPrimary_Form(1)". Names of 20 characters or fewer pass unchanged.
                if (menuname.Length > 20)
                {
                    EventMng.MenuName = menuname.Remove(19, 1).Insert(19, "(") + ")";
                }
                else
                {
                    EventMng.MenuName = menuname;
                }

                AppGlobel.Cache.Insert("MenuName", EventMng.MenuName);
                if (!IsValidRightsonShortcutMenu(EventMng.MenuName))
                {
                    MdiMainPictureBox.Visible = true;
                    treeView1.Visible = true;
                    return;
                }

                Form mbChildForm;

                // The comparison uses menuname, the untransformed item name, so it matches
                // "mnuExamPrimary_Form_1" even though rights were checked on
                // "mnuExamPrimary_Form(1)".
                if (menuname.ToString().Equals("mnuExamPrimary_Form_1"))
                {
                    mbChildForm = new Exampattern();
                    CallChildForm(mbChildForm);
                    ChildForm = ActiveMdiChild;
                    DefaultEventMng();
                    // After the toolbar update, the EditRevert, Print and AddSave buttons of the
                    // MDIMain found in Application.OpenForms are disabled, so they stay off for
                    // this form whatever UpdateToolbarStatus set.
                    UpdateToolbarStatus(mvarActiveFormMode, true);

                    (Application.OpenForms["MDIMain"] as MDIMain).toolStrip1.Items["EditRevert"].Enabled = false;
                    (Application.OpenForms["MDIMain"] as MDIMain).toolStrip1.Items["Print"].Enabled = false;
                    (Application.OpenForms["MDIMain"] as MDIMain).toolStrip1.Items["AddSave"].Enabled = false;
                }
                
                else if (menuname.ToString().Equals("mnuExamPrimary_Form_2"))
                {
                    // The second form needs a passed rights check and a cached UserName that
                    // equals SUPERUSER once upper-cased, so "superuser" also qualifies.
                    if (CommonObj.checknullstring(AppGlobel.Cache["UserName"].ToString().ToUpper()) == "SUPERUSER")
                    {
                        mbChildForm = new Exam_Administration();
                        CallChildForm(mbChildForm);
                        ChildForm = ActiveMdiChild;
                        DefaultEventMng();
                        UpdateToolbarStatus(mvarActiveFormMode, true);
                        (Application.OpenForms["MDIMain"] as MDIMain).toolStrip1.Items["EditRevert"].Enabled = false;
                        (Application.OpenForms["MDIMain"] as MDIMain).toolStrip1.Items["Print"].Enabled = false;
                        (Application.OpenForms["MDIMain"] as MDIMain).toolStrip1.Items["AddSave"].Enabled = false;
                    }
                    else
                    {
                        // The rights check passed but no form opens, so the hidden controls are
                        // shown again before the warning.
                        MdiMainPictureBox.Visible = true;
                        treeView1.Visible = true;
                        MessageBox.Show("Only Superuser Can Access This Form !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }

                }
                   
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

    }
}
