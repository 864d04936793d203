/*
 * Controls what the MDI main window offers the logged-in user and how its toolbar drives the
 * active child form. EnableMenu and EnableMenu_TreeView read the role's objects through cUserObj
 * and apply matching name rules to menu items and tree nodes. They use the RoleCode, UserName and
 * LngId values held in AppGlobel.Cache, and GETORGNAME is the method here that writes LngId along
 * with the other organization and department keys. UpdateToolbarStatus picks the toolbar buttons
 * and the Add/Save captions for a form mode. FormEvent runs a toolbar command by calling the child
 * form's optional hooks and the global handlers in a fixed order, and these steps share
 * MDIMain.ChildForm and the static Handled, Cancel and Skip flags on clsEventManager. Every method
 * except passList logs exceptions through AuditHelper instead of throwing them.
 */
#region
using System;
using System.Data;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Sapphire.Ohu.BusinessEntity.Framework;
using VidyalayaWin;
using System.Collections.Generic;
using Sapphire.Ohu.BaseFramework;
#endregion

namespace VidyalayaWin
{
    public partial class MDIMain : System.Windows.Forms.Form
    {
        #region Functions

        #region EnableMenu
        /// <summary>
        /// Makes menu items visible for the current role's objects, then applies fixed overrides.
        /// The rules run in a set order and later rules win: role match, then the language rule,
        /// then the fixed hidden list, then the SUPERUSER exception for mnuUtility_Form_10. Items
        /// that no role row matches keep the visibility they already had. If there are zero rows,
        /// or RoleCode is not above 0, only the Help/Favourite pass runs.
        /// </summary>
        public void EnableMenu(string user)
        {
            // Everything below, including the Help/Favourite pass, sits in one try block. An
            // exception in the role pass therefore also stops the Help and Favourite items from
            // being forced visible.
            try
            {
                // records starts at 0 and is filled through ref by GetAllDataForUser. It bounds
                // the row index i used on AvailableObjects below, so if the call leaves it at 0
                // the role loop body never runs.
                String sForms = String.Empty; string sObjectName = String.Empty; int records = default(int);
                if (CommonObj.checknullint(AppGlobel.Cache["RoleCode"]) > 0)
                {
                    // The rows are read afterwards from cUserObj.AvailableObjects rather than
                    // returned. Column 7 of each row holds the object name that is matched against
                    // menu item Names below, and rows 0 to records minus 1 must exist there.
                    cUserObj.GetAllDataForUser(CommonObj.checknullint(AppGlobel.Cache["RoleCode"].ToString()), ref records);
                    // Every menu item is visited once per role row. The language rule and the
                    // hidden-list rule do not depend on i, so they are applied again on each row
                    // with the same result.
                    for (Int32 i = 0; i < records; i++)
                    {
                        // The final state does not depend on row order. Each rule either fires on
                        // an item's Name alone or on whether some row names it, and it sets the
                        // same value every time it fires. An item's final visibility therefore
                        // depends only on whether any row matches it, not on which row or how
                        // many.
                        foreach (object cMenu in menuStrip.Items)
                        {
                            // Every top-level item in menuStrip must be a ToolStripMenuItem. Any
                            // other item type throws here, and the catch below ends the whole pass
                            // with the menus only partly updated.
                            ToolStripMenuItem Menu = (ToolStripMenuItem)cMenu;
                            // Only the direct drop-down items of each top-level menu are checked.
                            // Items nested inside a submenu's own submenu are never matched by
                            // this method, nor by the Help pass below.
                            foreach (Object dItem in Menu.DropDownItems)
                            {
                                // Every entry in DropDownItems is a ToolStripItem, so this cast
                                // does not fail. Separators are skipped next, so none of the rules
                                // below ever change their visibility.
                                ToolStripItem SubMenu = (ToolStripItem)dItem;
                                // The branch test that follows searches for '(' starting at index
                                // 1, so a bracket at position 0 is not counted. An empty object
                                // name makes IndexOf throw, because start index 1 is past its
                                // length, and the catch then ends the pass. Both branches apply
                                // the same rules, so a change made to one must be copied to the
                                // other.
                                if (SubMenu is ToolStripSeparator)
                                    continue;
                                else if (this.cUserObj.AvailableObjects[i, 7].ToString().IndexOf('(', 1) > 0)
                                {
                                    // A role object name with a bracket is matched after turning
                                    // it into a control name: for example "mnuUtility(Form_27)"
                                    // becomes "mnuUtility_Form_27". The item's Name must equal
                                    // that exact result.
                                    if (SubMenu.Name == this.cUserObj.AvailableObjects[i, 7].ToString().Replace('(', '_').Replace(")", "").Trim())
                                        if (CommonObj.checknullstring(AppGlobel.Cache["UserName"].ToString().ToUpper()) != "SUPERUSER")
                                        {
                                            //To Hide Development
                                            if (SubMenu.Name != "mnuUtility_Form_27" && SubMenu.Name != "mnuUtility_Form_28" && SubMenu.Name != "mnuUtility_Form_31")
                                            {
                                                SubMenu.Visible = true;
                                            }
                                            else
                                            {
                                                // mnuUtility_Form_27, 28 and 31 stay hidden for a
                                                // user other than SUPERUSER even when the role
                                                // grants them. Nothing later in this loop turns them
                                                // back on. Only the Help/Favourite pass can, if they
                                                // sit under one of those menus.
                                                SubMenu.Visible = false;
                                            }
                                        }
                                        else
                                        {
                                            // This else pairs with the inner if, not with the name
                                            // match. It runs only for a matched item when the user
                                            // is SUPERUSER. ToUpper makes the name check ignore
                                            // case, so "superuser" and "SuperUser" both land here.
                                            SubMenu.Visible = true;
                                        }

                                    // LngId is compared as the string "2", as GETORGNAME stores
                                    // it. For that language mnuUtility_Form_17 and 20 are always
                                    // shown, even without a role match. For every other value they
                                    // are always hidden, even with one.
                                    if (AppGlobel.Cache["LngId"].ToString() == "2")
                                    {
                                        if (SubMenu.Name == "mnuUtility_Form_17" || SubMenu.Name == "mnuUtility_Form_20")
                                        {
                                            SubMenu.Visible = true;
                                        }
                                    }
                                    else
                                    {
                                        if (SubMenu.Name == "mnuUtility_Form_17" || SubMenu.Name == "mnuUtility_Form_20")
                                        {
                                            SubMenu.Visible = false;
                                        }
                                    }

                                    // Items in this list are hidden for every user and role,
                                    // because this check runs after the role and language rules.
                                    // To bring one back, remove it from this list and from the
                                    // matching lists in this method and in EnableMenu_TreeView.
                                    if (SubMenu.Name == "mnuUtility_Form_12" ||
                                    SubMenu.Name == "mnuUtility_Form_14" ||
                                    SubMenu.Name == "mnuUtility_Form_15" ||
                                    SubMenu.Name == "mnuUtility_Form_19" ||
                                    SubMenu.Name == "mnuUtility_Form_22" ||
                                    SubMenu.Name == "mnuUtility_Form_29" ||
                                    SubMenu.Name == "mnuUtility_Form_30" ||
                                    SubMenu.Name == "mnuUtility_Form_13" ||
                                    SubMenu.Name == "MnuFee_Form_40" ||
                                    SubMenu.Name == "mnuIncomeTax_Report" ||
                                    SubMenu.Name == "mnuIncomeTax_EmployeeDetailEntry" ||
                                    SubMenu.Name == "mnuExam_StandardWiseReport" || SubMenu.Name == "mnuAdmin_Form_6" ||
                                    SubMenu.Name == "mnuAdmin_Form_16" ||
                                    SubMenu.Name == "mnuStudent_OtherDetails" ||
                                    SubMenu.Name == "mnuStudent_BioMatricsSetting" ||
                                    SubMenu.Name == "mnuStudent_ShiftAllocation" ||
                                    SubMenu.Name == "MnuFee_Form_37" ||
                                    SubMenu.Name == "MnuFee_Form_38" ||
                                    SubMenu.Name == "mnuExam_OMRHistoryEntry" ||
                                    SubMenu.Name == "mnuExam_OMRPaperSetting" ||
                                    SubMenu.Name == "mnuExam_OMRScanning" ||
                                    SubMenu.Name == "mnuExam_OMRParameterSetting" ||
                                    SubMenu.Name == "mnuExam_OMRSheetCallibration" ||
                                    SubMenu.Name == "MnuExam_CAIEvaluation" ||
                                    SubMenu.Name == "mnuCertificate_Rpt_29" ||
                                    SubMenu.Name == "mnuEmployee_BioMatricsSetting" ||
                                    SubMenu.Name == "mnuEmployee_ShiftAllocation" ||
                                    SubMenu.Name == "mnuAccount_Form_36" ||
                                    SubMenu.Name == "MnuFee_Form_36" ||
                                    SubMenu.Name == "mnuComputerPaybill_Code_1" ||
                                    SubMenu.Name == "mnuMaster_Entry_51" ||
                                    SubMenu.Name == "MnuFee_Form_12" ||
                                    SubMenu.Name == "MnuFee_Form_28" ||
                                    SubMenu.Name == "MnuFee_Form_29" ||
                                    SubMenu.Name == "mnuStudent_OldGrReport" ||
                                    SubMenu.Name == "MnuExam_ExamPrimaryreport" ||
                                    SubMenu.Name == "mnuicard_form_11" ||
                                    SubMenu.Name == "mnuicard_form_2" ||
                                    SubMenu.Name == "mnuicard_form_3" ||
                                    SubMenu.Name == "mnuicard_form_4" ||
                                    SubMenu.Name == "mnuicard_form_5" ||
                                    SubMenu.Name == "mnuicard_form_6" ||
                                    SubMenu.Name == "mnuicard_form_7" ||
                                    SubMenu.Name == "mnuicard_form_8" ||
                                    SubMenu.Name == "mnuicard_form_9" ||
                                    SubMenu.Name == "mnuicard_form_10")
                                    {
                                        // This assignment wins over the role and language rules.
                                        // Only the mnuUtility_Form_10 rule and the Help/Favourite
                                        // pass run later. The Help/Favourite pass can show any of
                                        // these names again if the item sits under a menu
                                        // captioned Help or Favourite.
                                        SubMenu.Visible = false;
                                    }


                                    // This rule runs last, so SUPERUSER sees mnuUtility_Form_10
                                    // even though it was hidden by no earlier rule.
                                    if (SubMenu.Name == "mnuUtility_Form_10" && CommonObj.checknullstring(AppGlobel.Cache["UserName"].ToString().ToUpper()) == "SUPERUSER")
                                    {
                                        // For any user other than SUPERUSER, mnuUtility_Form_10
                                        // follows the plain role match. It is shown if a row names
                                        // it and is otherwise left as it was.
                                        SubMenu.Visible = true;
                                    }
                                }
                                else
                                {
                                    // Names without a bracket go through the same clean-up.
                                    // Replace(")", "") drops any stray closing bracket and Trim
                                    // strips outer spaces. For example, a stored name
                                    // "mnuUtility_Form_10 " with a trailing space still matches
                                    // the item mnuUtility_Form_10.
                                    if (SubMenu.Name == this.cUserObj.AvailableObjects[i, 7].ToString().Replace('(', '_').Replace(")", "").Trim())
                                        if (CommonObj.checknullstring(AppGlobel.Cache["UserName"].ToString().ToUpper()) != "SUPERUSER")
                                        {
                                            //To Hide Development
                                            if (SubMenu.Name != "mnuUtility_Form_27" && SubMenu.Name != "mnuUtility_Form_28" && SubMenu.Name != "mnuUtility_Form_31")
                                            {
                                                SubMenu.Visible = true;
                                            }
                                            else
                                            {
                                                SubMenu.Visible = false;
                                            }
                                        }
                                        else
                                        {
                                            // Same SUPERUSER branch as in the bracketed case: a
                                            // matched item is always shown, the development forms
                                            // included.
                                            SubMenu.Visible = true;
                                        }

                                    // The language rule repeats the bracketed branch unchanged.
                                    // Keep both copies in step with each other and with the tree
                                    // version.
                                    if (AppGlobel.Cache["LngId"].ToString() == "2")
                                    {
                                        if (SubMenu.Name == "mnuUtility_Form_17" || SubMenu.Name == "mnuUtility_Form_20")
                                        {
                                            SubMenu.Visible = true;
                                        }
                                    }
                                    else
                                    {
                                        if (SubMenu.Name == "mnuUtility_Form_17" || SubMenu.Name == "mnuUtility_Form_20")
                                        {
                                            SubMenu.Visible = false;
                                        }
                                    }


                                    // Matching is an exact, case-sensitive string comparison. Each
                                    // entry must equal the item's Name character for character,
                                    // including the mixed "mnu"/"Mnu" prefixes and the lower-case
                                    // "mnuicard_form" names. An entry with different casing never
                                    // hides anything.
                                    if (SubMenu.Name == "mnuUtility_Form_12" ||
                                    SubMenu.Name == "mnuUtility_Form_14" ||
                                    SubMenu.Name == "mnuUtility_Form_15" ||
                                    SubMenu.Name == "mnuUtility_Form_19" ||
                                    SubMenu.Name == "mnuUtility_Form_22" ||
                                    SubMenu.Name == "mnuUtility_Form_29" ||
                                    SubMenu.Name == "mnuUtility_Form_30" ||
                                    SubMenu.Name == "mnuUtility_Form_13" ||
                                    SubMenu.Name == "MnuFee_Form_40" ||
                                    SubMenu.Name == "mnuIncomeTax_Report" ||
                                    SubMenu.Name == "mnuIncomeTax_EmployeeDetailEntry" ||
                                    SubMenu.Name == "mnuExam_StandardWiseReport" || SubMenu.Name == "mnuAdmin_Form_6" ||
                                    SubMenu.Name == "mnuAdmin_Form_16" ||
                                    SubMenu.Name == "mnuStudent_OtherDetails" ||
                                    SubMenu.Name == "mnuStudent_BioMatricsSetting" ||
                                    SubMenu.Name == "mnuStudent_ShiftAllocation" ||
                                    SubMenu.Name == "MnuFee_Form_37" ||
                                    SubMenu.Name == "MnuFee_Form_38" ||
                                    SubMenu.Name == "mnuExam_OMRHistoryEntry" ||
                                    SubMenu.Name == "mnuExam_OMRPaperSetting" ||
                                    SubMenu.Name == "mnuExam_OMRScanning" ||
                                    SubMenu.Name == "mnuExam_OMRParameterSetting" ||
                                    SubMenu.Name == "mnuExam_OMRSheetCallibration" ||
                                    SubMenu.Name == "MnuExam_CAIEvaluation" ||
                                    SubMenu.Name == "mnuCertificate_Rpt_29" ||
                                    SubMenu.Name == "mnuEmployee_BioMatricsSetting" ||
                                    SubMenu.Name == "mnuEmployee_ShiftAllocation" ||
                                    SubMenu.Name == "mnuAccount_Form_36" ||
                                    SubMenu.Name == "MnuFee_Form_36" ||
                                    SubMenu.Name == "mnuComputerPaybill_Code_1" ||
                                    SubMenu.Name == "mnuMaster_Entry_51" ||
                                    SubMenu.Name == "MnuFee_Form_12" ||
                                    SubMenu.Name == "MnuFee_Form_28" ||
                                    SubMenu.Name == "MnuFee_Form_29" ||
                                    SubMenu.Name == "mnuStudent_OldGrReport" ||
                                    SubMenu.Name == "MnuExam_ExamPrimaryreport" ||
                                    SubMenu.Name == "mnuicard_form_11" ||
                                    SubMenu.Name == "mnuicard_form_2" ||
                                    SubMenu.Name == "mnuicard_form_3" ||
                                    SubMenu.Name == "mnuicard_form_4" ||
                                    SubMenu.Name == "mnuicard_form_5" ||
                                    SubMenu.Name == "mnuicard_form_6" ||
                                    SubMenu.Name == "mnuicard_form_7" ||
                                    SubMenu.Name == "mnuicard_form_8" ||
                                    SubMenu.Name == "mnuicard_form_9" ||
                                    SubMenu.Name == "mnuicard_form_10")
                                    {
                                        SubMenu.Visible = false;
                                    }


                                    // This check is not tied to a role match, so it fires on every
                                    // row. SUPERUSER therefore sees mnuUtility_Form_10 whenever
                                    // the role has at least one row, even if no row names that
                                    // form.
                                    if (SubMenu.Name == "mnuUtility_Form_10" && CommonObj.checknullstring(AppGlobel.Cache["UserName"].ToString().ToUpper()) == "SUPERUSER")
                                    {
                                        SubMenu.Visible = true;
                                    }
                                }
                            }
                        }
                    }
                }

                //Help is always visible

                foreach (object cMenu in menuStrip.Items)
                {
                    // This second walk runs once, after all role rows, and also runs when the role
                    // query was skipped. It repeats the cast, so a top-level item that is not a
                    // menu item stops it here as well.
                    ToolStripMenuItem Menu = (ToolStripMenuItem)cMenu;
                    // Every drop-down item under a Help or Favourite menu is shown, separators
                    // included, regardless of role, language or the hidden list.
                    foreach (Object dItem in Menu.DropDownItems)
                    {
                        ToolStripItem SubMenu = (ToolStripItem)dItem;

                        // ToString on a menu item returns its Text, so this matches the shown
                        // caption and not the Name. Renaming the caption "Help" or "Favourite"
                        // stops this rule from working. It runs after the role pass, so it
                        // overrides anything hidden there.
                        if (Menu.ToString() == "Help" || Menu.ToString() == "Favourite")
                        {
                            SubMenu.Visible = true;
                        }
                    }
                }
            }


            catch (Exception Ex)
            {
                // Errors are logged and not rethrown, so the caller cannot tell that menu
                // visibility was only partly applied.
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Ex, false);
            }
        }
        /// <summary>
        /// Applies the same rules as EnableMenu to the second level of treeView1. Here nodes are
        /// removed instead of hidden, so this cannot be undone without rebuilding the tree.
        /// Branches that would show a node are empty and leave the node as it is.
        /// </summary>
        public void EnableMenu_TreeView(string user)
        {
            // As in EnableMenu, one try block covers the whole walk. The first exception stops all
            // further removals, and the nodes already removed stay removed.
            try
            {
                // records is filled by the call below and bounds the row loop. Zero rows means no
                // node is removed at all.
                String sForms = String.Empty; string sObjectName = String.Empty; int records = default(int);
                if (CommonObj.checknullint(AppGlobel.Cache["RoleCode"]) > 0)
                {
                    // The role objects are requested again here instead of being reused from
                    // EnableMenu. This method therefore does not depend on EnableMenu having run
                    // first, at the cost of a second call.
                    cUserObj.GetAllDataForUser(CommonObj.checknullint(AppGlobel.Cache["RoleCode"].ToString()), ref records);
                    for (Int32 i = 0; i < records; i++)
                    {
                        // Each row walks the whole tree again. Removals are permanent, so a node
                        // removed on an earlier row is simply absent on later rows.
                        foreach (TreeNode subnode in treeView1.Nodes)
                        {
                            foreach (TreeNode subnode1 in subnode.Nodes)
                            {
                                if (subnode1 != null)
                                {
                                    // Only the second level of the tree is checked. Top-level
                                    // nodes and deeper nodes are never removed here.
                                    if (this.cUserObj.AvailableObjects[i, 7].ToString().IndexOf('(', 1) > 0)
                                    {
                                        // Nodes are matched on TreeNode.Name, the node key, not on
                                        // Text. Each second-level node must carry the same Name as
                                        // its menu item for the role and list rules to reach it.
                                        if (subnode1.Name == this.cUserObj.AvailableObjects[i, 7].ToString().Replace('(', '_').Replace(")", "").Trim())
                                            if (CommonObj.checknullstring(AppGlobel.Cache["UserName"].ToString().ToUpper()) != "SUPERUSER")
                                            {
                                                //To Hide Development
                                                if (subnode1.Name != "mnuUtility_Form_27" && subnode1.Name != "mnuUtility_Form_28" && subnode1.Name != "mnuUtility_Form_31")
                                                {
                                                }
                                                else
                                                {
                                                    // A role match cannot show anything here, because
                                                    // nodes are already present. A node the role does
                                                    // not name stays in the tree. The role match in the
                                                    // tree therefore only decides whether the three
                                                    // development forms are removed for users other than
                                                    // SUPERUSER.
                                                    subnode1.Remove();
                                                }
                                            }
                                            else
                                            {
                                            }

                                        // For LngId "2" nothing is removed by this rule. For other
                                        // values mnuUtility_Form_17 and 20 are removed.
                                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                                        {
                                            if (subnode1.Name == "mnuUtility_Form_17" || subnode1.Name == "mnuUtility_Form_20")
                                            {
                                            }
                                        }
                                        else
                                        {
                                            if (subnode1.Name == "mnuUtility_Form_17" || subnode1.Name == "mnuUtility_Form_20")
                                            {
                                                // When LngId is anything but "2", these two nodes
                                                // are removed for every user, SUPERUSER included,
                                                // whatever the role says.
                                                subnode1.Remove();
                                            }
                                        }


                                        // This list must stay the same as the hidden list in
                                        // EnableMenu, so that the menu and the tree offer the same
                                        // forms.
                                        if (subnode1.Name == "mnuUtility_Form_12" ||
                                    subnode1.Name == "mnuUtility_Form_14" ||
                                    subnode1.Name == "mnuUtility_Form_15" ||
                                    subnode1.Name == "mnuUtility_Form_19" ||
                                    subnode1.Name == "mnuUtility_Form_22" ||
                                    subnode1.Name == "mnuUtility_Form_29" ||
                                    subnode1.Name == "mnuUtility_Form_30" ||
                                    subnode1.Name == "mnuUtility_Form_13" ||
                                    subnode1.Name == "MnuFee_Form_40" ||
                                    subnode1.Name == "mnuExam_StandardWiseReport" ||
                                    subnode1.Name == "mnuIncomeTax_Report" ||
                                    subnode1.Name == "mnuIncomeTax_EmployeeDetailEntry" ||
                                    subnode1.Name == "mnuAdmin_Form_6" ||
                                    subnode1.Name == "mnuAdmin_Form_16" ||
                                    subnode1.Name == "mnuStudent_OtherDetails" ||
                                    subnode1.Name == "mnuStudent_BioMatricsSetting" ||
                                    subnode1.Name == "mnuStudent_ShiftAllocation" ||
                                    subnode1.Name == "MnuFee_Form_37" ||
                                    subnode1.Name == "MnuFee_Form_38" ||
                                    subnode1.Name == "mnuExam_OMRHistoryEntry" ||
                                    subnode1.Name == "mnuExam_OMRPaperSetting" ||
                                    subnode1.Name == "mnuExam_OMRScanning" ||
                                    subnode1.Name == "mnuExam_OMRParameterSetting" ||
                                    subnode1.Name == "mnuExam_OMRSheetCallibration" ||
                                    subnode1.Name == "MnuExam_CAIEvaluation" ||
                                    subnode1.Name == "mnuCertificate_Rpt_29" ||
                                    subnode1.Name == "mnuEmployee_BioMatricsSetting" ||
                                    subnode1.Name == "mnuEmployee_ShiftAllocation" ||
                                    subnode1.Name == "mnuAccount_Form_36" ||
                                    subnode1.Name == "MnuFee_Form_36" ||
                                    subnode1.Name == "mnuComputerPaybill_Code_1" ||
                                    subnode1.Name == "mnuMaster_Entry_51" ||
                                    subnode1.Name == "MnuFee_Form_12" ||
                                    subnode1.Name == "MnuFee_Form_28" ||
                                    subnode1.Name == "MnuFee_Form_29" ||
                                    subnode1.Name == "mnuStudent_OldGrReport" ||
                                    subnode1.Name == "MnuExam_ExamPrimaryreport" ||
                                    subnode1.Name == "mnuicard_form_11" ||
                                    subnode1.Name == "mnuicard_form_2" ||
                                    subnode1.Name == "mnuicard_form_3" ||
                                    subnode1.Name == "mnuicard_form_4" ||
                                    subnode1.Name == "mnuicard_form_5" ||
                                    subnode1.Name == "mnuicard_form_6" ||
                                    subnode1.Name == "mnuicard_form_7" ||
                                    subnode1.Name == "mnuicard_form_8" ||
                                    subnode1.Name == "mnuicard_form_9" ||
                                    subnode1.Name == "mnuicard_form_10")
                                        {
                                            // Removed for every user, SUPERUSER included. The
                                            // menu's SUPERUSER rule for mnuUtility_Form_10 has no
                                            // counterpart here, and a node that no rule removes
                                            // simply stays.
                                            subnode1.Remove();
                                        }

                                    }
                                    else
                                    {
                                        // Same steps as the bracketed branch above. A change made
                                        // there must be made here too.
                                        if (subnode1.Name == this.cUserObj.AvailableObjects[i, 7].ToString().Replace('(', '_').Replace(")", "").Trim())
                                            if (CommonObj.checknullstring(AppGlobel.Cache["UserName"].ToString().ToUpper()) != "SUPERUSER")
                                            {
                                                //To Hide Development
                                                if (subnode1.Name != "mnuUtility_Form_27" && subnode1.Name != "mnuUtility_Form_28" && subnode1.Name != "mnuUtility_Form_31")
                                                {
                                                }
                                                else
                                                {
                                                    subnode1.Remove();
                                                }
                                            }
                                            else
                                            {
                                            }

                                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                                        {
                                            if (subnode1.Name == "mnuUtility_Form_17" || subnode1.Name == "mnuUtility_Form_20")
                                            {
                                            }
                                        }
                                        else
                                        {
                                            if (subnode1.Name == "mnuUtility_Form_17" || subnode1.Name == "mnuUtility_Form_20")
                                            {
                                                subnode1.Remove();
                                            }
                                        }


                                        // Same names as the list in the bracketed branch, with
                                        // mnuExam_StandardWiseReport in a different place. Order
                                        // has no effect, because each name is a separate equality
                                        // test.
                                        if (subnode1.Name == "mnuUtility_Form_12" ||
                                    subnode1.Name == "mnuUtility_Form_14" ||
                                    subnode1.Name == "mnuUtility_Form_15" ||
                                    subnode1.Name == "mnuUtility_Form_19" ||
                                    subnode1.Name == "mnuUtility_Form_22" ||
                                    subnode1.Name == "mnuUtility_Form_29" ||
                                    subnode1.Name == "mnuUtility_Form_30" ||
                                    subnode1.Name == "mnuUtility_Form_13" ||
                                    subnode1.Name == "MnuFee_Form_40" ||
                                    subnode1.Name == "mnuExam_StandardWiseReport" ||
                                    subnode1.Name == "mnuIncomeTax_Report" ||
                                    subnode1.Name == "mnuIncomeTax_EmployeeDetailEntry" ||
                                    subnode1.Name == "mnuAdmin_Form_6" ||
                                    subnode1.Name == "mnuAdmin_Form_16" ||
                                    subnode1.Name == "mnuStudent_OtherDetails" ||
                                    subnode1.Name == "mnuStudent_BioMatricsSetting" ||
                                    subnode1.Name == "mnuStudent_ShiftAllocation" ||
                                    subnode1.Name == "MnuFee_Form_37" ||
                                    subnode1.Name == "MnuFee_Form_38" ||
                                    subnode1.Name == "mnuExam_OMRHistoryEntry" ||
                                    subnode1.Name == "mnuExam_OMRPaperSetting" ||
                                    subnode1.Name == "mnuExam_OMRScanning" ||
                                    subnode1.Name == "mnuExam_OMRParameterSetting" ||
                                    subnode1.Name == "mnuExam_OMRSheetCallibration" ||
                                    subnode1.Name == "MnuExam_CAIEvaluation" ||
                                    subnode1.Name == "mnuCertificate_Rpt_29" ||
                                    subnode1.Name == "mnuEmployee_BioMatricsSetting" ||
                                    subnode1.Name == "mnuEmployee_ShiftAllocation" ||
                                    subnode1.Name == "mnuAccount_Form_36" ||
                                    subnode1.Name == "MnuFee_Form_36" ||
                                    subnode1.Name == "mnuComputerPaybill_Code_1" ||
                                    subnode1.Name == "mnuMaster_Entry_51" ||
                                    subnode1.Name == "MnuFee_Form_12" ||
                                    subnode1.Name == "MnuFee_Form_28" ||
                                    subnode1.Name == "MnuFee_Form_29" ||
                                    subnode1.Name == "mnuStudent_OldGrReport" ||
                                    subnode1.Name == "MnuExam_ExamPrimaryreport" || 
                                    subnode1.Name == "mnuicard_form_11" ||
                                    subnode1.Name == "mnuicard_form_2" ||
                                    subnode1.Name == "mnuicard_form_3" ||
                                    subnode1.Name == "mnuicard_form_4" ||
                                    subnode1.Name == "mnuicard_form_5" ||
                                    subnode1.Name == "mnuicard_form_6" ||
                                    subnode1.Name == "mnuicard_form_7" ||
                                    subnode1.Name == "mnuicard_form_8" ||
                                    subnode1.Name == "mnuicard_form_9" ||
                                    subnode1.Name == "mnuicard_form_10")
                                        {
                                            subnode1.Remove();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                // Errors are logged and not rethrown. Nodes that were already removed stay
                // removed.
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Ex, false);
            }
        }

        #endregion

        #region GETORGNAME
        /// <summary>
        /// Get OrganizationName & Department
        /// </summary>
        /// <returns>OrganizationName</returns>
        public static void GETORGNAME(Int64 USERID)
        {
            // The method is static, so it cannot use the form's AuditHelperObj. It creates its own
            // and logs under the fixed name "MDIMain" instead of this.Name.
            AuditHelper AuditHelperObj = new AuditHelper();
            try
            {
                // This empty DataSet is replaced by the result of GetDataSet. The null checks
                // below cover a null result.
                System.Data.DataSet rs = new System.Data.DataSet();
                string strName = "";
                // DbConnect and Common are created on each call. Both queries go through this one
                // DbConnect instance.
                DbConnect DbConnectionObj = new DbConnect();
                Common CommonObj = new Common();

                // USERID is appended to the SQL text as a number. The query joins organization and
                // USERS on orgId, filters by usercode, and only the first row of the result is
                // read.
                strName = "Select organization.orgId,orgName,orgNameEng,organization.SchoolBoard,LngId from organization,USERS  where Organization.orgId = users.orgid  and usercode = " + USERID;
                rs = DbConnectionObj.GetDataSet(strName);
                // When no row matches, none of OrgId, OrgName, OrganizationName, SchoolBoard,
                // LngId or Lng is inserted and gBoard is not set. The department query still runs
                // afterwards.
                if (rs != null && rs.Tables[0].Rows.Count > 0)
                {
                    // The query selects organization.orgId, but the row is read with the name
                    // "OrgId". DataRow lookup by column name falls back to a case-insensitive
                    // match, so the column is still found.
                    AppGlobel.Cache.Insert("OrgId", rs.Tables[0].Rows[0]["OrgId"].ToString());
                    AppGlobel.Cache.Insert("OrgName", rs.Tables[0].Rows[0]["orgName"].ToString());
                    // OrgName holds orgName and OrganizationName holds orgNameEng. Readers must
                    // pick the key for the column they need.
                    AppGlobel.Cache.Insert("OrganizationName", rs.Tables[0].Rows[0]["orgNameEng"].ToString());
                    AppGlobel.Cache.Insert("SchoolBoard", rs.Tables[0].Rows[0]["SchoolBoard"].ToString());
                    // LngId is cached as text, and both menu methods compare it to "2" as text. A
                    // value such as "02" or " 2" counts there as another language and hides
                    // mnuUtility_Form_17 and 20. Here it also gives Lng "Eng".
                    AppGlobel.Cache.Insert("LngId", rs.Tables[0].Rows[0]["LngId"].ToString());

                    // Lng is derived from LngId: "2" gives "Guj", and every other value, including
                    // an empty one, gives "Eng".
                    if (rs.Tables[0].Rows[0]["LngId"].ToString() == "2")
                    {
                        AppGlobel.Cache.Insert("Lng", "Guj");
                    }
                    else
                    {
                        AppGlobel.Cache.Insert("Lng", "Eng");
                    }

                    // gBoard comes from SchoolBoard through checknullint, so callers read it as a
                    // number and not as the cached string.
                    ModMain.gBoard = CommonObj.checknullint(rs.Tables[0].Rows[0]["SchoolBoard"].ToString());
                }

                // The department row is looked up by the same user code. As with the organization
                // query, only the first row is read.
                strName = "Select DEPARTMENT.deptId,deptName,deptNameEng,accYear from DEPARTMENT,users  where Department.deptId = users.deptId  and userCode = " + USERID;
                rs = DbConnectionObj.GetDataSet(strName);
                if (rs != null && rs.Tables[0].Rows.Count > 0)
                {
                    // DeptName holds deptName and DepartmentName holds deptNameEng, following the
                    // same naming as the organization keys.
                    AppGlobel.Cache.Insert("DeptId", rs.Tables[0].Rows[0]["deptId"].ToString());
                    AppGlobel.Cache.Insert("DeptName", rs.Tables[0].Rows[0]["deptName"].ToString());
                    AppGlobel.Cache.Insert("DepartmentName", rs.Tables[0].Rows[0]["deptNameEng"].ToString());

                    // The accounting period comes from ModMain.gVarAccountYear_, not from the
                    // accYear column selected above. The value must have a four-digit year at
                    // position 0 and another at position 5. For example, the shape "AAAA-BBBB"
                    // gives a period from 1 April AAAA to 31 March BBBB. The strings are read as
                    // dd/MM/yyyy whatever the culture. A shorter value throws, and the catch below
                    // ends the method before SetFont runs.
                    ModMain.gDatAccSDate = System.DateTime.ParseExact("01/04/" + ((ModMain.gVarAccountYear_.Substring(0, 4))).ToString(), "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                    // Substring(5, 4) needs at least nine characters. The start year is taken from
                    // characters 0 to 3 and the end year from 5 to 8, so the character at index 4
                    // is never read and can be any separator.
                    ModMain.gDatAccEDate = System.DateTime.ParseExact("31/03/" + ((ModMain.gVarAccountYear_.Substring(5, 4))).ToString(), "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                }
                // SetFont runs whether or not either query returned a row.
                ModMain obj = new ModMain();
                // SetFont is called on a new ModMain instance after the cache inserts. It is
                // skipped whenever an earlier step throws.
                obj.SetFont();
            }
            catch (Exception e1)
            {
                // Any failure is logged and swallowed, including a failed query or an account-year
                // string that is too short. Cache keys written before the failure stay written.
                AuditHelperObj.ErrorLog("MDIMain", System.Reflection.MethodBase.GetCurrentMethod().ToString(), e1, false);
            }
        }
        #endregion

        #region UpdateToolbarStatus
        /// <summary>
        /// Update the toolbar based on the operation mode selected
        /// </summary>
        /// <param name="ActiveFormMode">Mode of the operation</param>
        public void UpdateToolbarStatus(enuFormMode ActiveFormMode, bool addmode = false)
        {
            // One try block covers both the button update and the caption update, so an error in
            // either one skips the rest.
            try
            {
                // Each case passes a comma-separated list of toolbar button names. Cases that do
                // not assign addmode keep the caller's value. For example, fmEditMode with the
                // default false shows the captions Add and Edit, while the same call with addmode
                // true shows Save and Revert. A mode not listed here changes no buttons but still
                // updates the captions.
                switch (ActiveFormMode)
                {
                    case enuFormMode.fmDataDisplayedPrint:
                        // Same button list as fmDataDisplayed. The only difference from
                        // fmDataDisplayedPrint_add below is the addmode value.
                        EnableToolbarButtons("AddSave,EditRevert,View,Exit,Help,Delete1,First,Previous,Next,Last,Print");
                        addmode = false;
                        break;

                    case enuFormMode.fmDataDisplayedPrint_add:
                        // Shows the full displayed-record button set, but with addmode true, so
                        // the captions read Save and Revert.
                        EnableToolbarButtons("AddSave,EditRevert,View,Exit,Help,Delete1,First,Previous,Next,Last,Print");
                        addmode = true;
                        break;

                    case enuFormMode.fmNoForm:
                    case enuFormMode.fmNoAction:
                        // fmNoForm and fmNoAction share this case, and both leave addmode to the
                        // caller.
                        EnableToolbarButtons("Exit,Help");
                        break;

                    case enuFormMode.fmBlankForm:
                        // A blank form gets navigation and View, but not EditRevert, Delete1 or
                        // Print.
                        EnableToolbarButtons("AddSave,View,Exit,Help,First,Previous,Next,Last");
                        // Clearing is skipped when there is no child form, or when its Text is
                        // empty.
                        if (MDIMain.ChildForm != null && MDIMain.ChildForm.Text != "")
                            CommonObj.ClearFormContent(MDIMain.ChildForm);
                        addmode = false;
                        break;

                    case enuFormMode.fmAddMode:
                        // Add mode lists only AddSave and EditRevert. Because addmode is set here,
                        // they carry the Save and Revert captions.
                        EnableToolbarButtons("AddSave,EditRevert");
                        addmode = true;
                        break;

                    case enuFormMode.fmEditMode:
                        // Edit mode lists the same two buttons as add mode but does not set
                        // addmode.
                        EnableToolbarButtons("AddSave,EditRevert");
                        break;

                    case enuFormMode.fmViewMode:
                        EnableToolbarButtons("Exit,Help,Print,View");
                        break;

                    case enuFormMode.fmDataDisplayed:
                        EnableToolbarButtons("AddSave,EditRevert,View,Exit,Help,Delete1,First,Previous,Next,Last,Print");
                        addmode = false;
                        break;

                    case enuFormMode.fmDataDisplayedNoPrint:
                        // Same as fmDataDisplayed without Print.
                        EnableToolbarButtons("AddSave,EditRevert,View,Exit,Help,Delete1,First,Previous,Next,Last");
                        addmode = false;
                        break;

                    case enuFormMode.fmPreviewMode:
                        // fmPreviewMode and fmOnlyPrint pass the same list.
                        EnableToolbarButtons("Print");
                        break;

                    case enuFormMode.fmViewPrintMode:
                        EnableToolbarButtons("Print,View");
                        break;

                    case enuFormMode.fmOnlyPrint:
                        EnableToolbarButtons("Print");
                        break;

                    case enuFormMode.fmViewExitMode:
                        EnableToolbarButtons("View,Exit,Help");
                        break;
                    case enuFormMode.fmedit_Mahekam:
                        EnableToolbarButtons("EditRevert,Print,View,Exit,Help");
                        break;
                    case enuFormMode.fmedit_ExamSetup:
                        EnableToolbarButtons("EditRevert,View,Exit,Help,First,Previous,Next,Last");
                        break;
                    case enuFormMode.fmedit_FeeRefund:
                        // Fee refund shows the full displayed set without AddSave, and forces the
                        // Add/Edit captions.
                        EnableToolbarButtons("EditRevert,View,Exit,Help,Delete1,First,Previous,Next,Last,Print");
                        addmode = false;
                        break;
                }

                // The captions are looked up through Application.OpenForms["MDIMain"], so a form
                // with that Name must be open. If it is not, a null reference is thrown, and the
                // catch below leaves the captions and icons unchanged.
                if (addmode == true)
                {
                    ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["AddSave"].Text = "Save";
                    ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Text = "Revert";

                    // Toolbar positions 5 and 6 must be the AddSave and EditRevert buttons. Images
                    // 6 and 7 are the Save/Revert icons, and images 0 and 1 are the Add/Edit
                    // icons. Reordering the toolbar or the image list breaks this.
                    this.toolStrip1.Items[5].Image = this.ImageListToolbar.Images[6];
                    this.toolStrip1.Items[6].Image = this.ImageListToolbar.Images[7];
                }
                else
                {
                    ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["AddSave"].Text = "Add";
                    ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Text = "Edit";

                    // The captions are written to the form found in OpenForms, while the icons are
                    // written to this instance. The two updates reach the same toolbar only when
                    // this is that open form.
                    this.toolStrip1.Items[5].Image = this.ImageListToolbar.Images[0];
                    this.toolStrip1.Items[6].Image = this.ImageListToolbar.Images[1];
                }
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Ex, false);
            }
        }
        #endregion

        #region FormEvent
        /// <summary>
        /// Initiate the event raise as per the event triggered
        /// </summary>
        /// <param name="Button">Enum of the button that triggered the event</param>
        /// <param name="Cancel">Cancel flag</param>
        public void FormEvent(enuToolbarButtons Button, bool Cancel = false, bool Handled = true)
        {
            // Global handlers are called without their own try, so an exception from one of them
            // ends the command in the outer catch. Hook calls on ChildForm each have their own
            // empty catch.
            try
            {
                // Each hook casts the shared ChildForm to a per-hook interface. A form that does
                // not implement it throws InvalidCastException, which the empty catch swallows, so
                // that hook is skipped. A null ChildForm and any exception thrown inside a hook
                // are swallowed the same way.
                switch (Button)
                {
                    case enuToolbarButtons.btnAdd:
                        // The form's add hook runs first and can stop the global add by setting
                        // clsEventManager.Handled or Cancel.
                        try
                        {
                            ((EventAddNew)ChildForm).EventMng_AddNew();
                        }
                        catch
                        {
                        }

                        // The global add runs only when the form's hook left both Handled and
                        // Cancel false. The max-value and after-add hooks run only in that case.
                        if (clsEventManager.Handled == false && clsEventManager.Cancel == false)
                        {
                            AddNewGlobal Obj = new AddNewGlobal(EventMng_AddNewGlobal);
                            // After the global add, the max-value and after-add hooks run without
                            // Cancel being checked again. They therefore run even if the global
                            // add sets it.
                            Obj(clsEventManager.Cancel);
                            try
                            {
                                ((EventMng_GetAllMaxValue)ChildForm).EventMng_GetAllMaxValue();
                            }
                            catch
                            {
                            }
                            try
                            {
                                ((EventMng_AfterAddNew)ChildForm).EventMng_AfterAddNew();
                            }
                            catch
                            {
                            }
                        }
                        break;

                    case enuToolbarButtons.btnEdit:
                        try
                        {
                            ((EventMng_Edit)ChildForm).EventMng_Edit();
                        }
                        catch
                        {
                        }

                        // Unlike Add, this checks only Handled before the global edit. The
                        // after-edit hook then depends on the Cancel value left by the global
                        // edit.
                        if (clsEventManager.Handled == false)
                        {
                            EditGlobal Obj = new EditGlobal(EventMng_EditGlobal);
                            // The after-edit check reads clsEventManager.Cancel again, so only the
                            // value the global edit leaves in that shared flag decides whether
                            // EventMng_AfterEdit runs.
                            Obj(clsEventManager.Cancel);
                            if (clsEventManager.Cancel == false)
                            {
                                try
                                {
                                    ((EventMng_AfterEdit)ChildForm).EventMng_AfterEdit();
                                }
                                catch
                                {
                                }
                            }
                        }
                        break;

                    case enuToolbarButtons.btnSave:
                        try
                        {
                            //Check if event is handled on the form.
                            clsEventManager.Skip = false;
                            ((EventMng_Validate)ChildForm).EventMng_Validate();
                        }
                        catch
                        {
                        }

                        // Skip is reset before validation, so only the form's validate hook can
                        // set it. When Skip is true, Save does nothing more, including no
                        // clearing.
                        if (clsEventManager.Skip == false)
                        {
                            // Example: the validate hook sets Handled true and leaves Cancel
                            // false. This test then fails, the else branch sees Cancel false, and
                            // only EventMng_AfterSaveClear runs. Global validation, the form's
                            // save hook and the global save are all skipped.
                            if ((clsEventManager.Handled == false && clsEventManager.Cancel == false))
                            {
                                ValidateGlobal Obj = new ValidateGlobal(EventMng_ValidateGlobal);
                                // Global validation stops the save by setting
                                // clsEventManager.Cancel, which the next test reads again.
                                Obj(clsEventManager.Cancel);

                                if (clsEventManager.Cancel == false)
                                {
                                    try
                                    {
                                        ((EventMng_Save)ChildForm).EventMng_Save();
                                    }
                                    catch
                                    {
                                    }
                                    // The global save runs only if the form's save hook neither
                                    // handled nor cancelled it.
                                    if ((clsEventManager.Handled == false && clsEventManager.Cancel == false))
                                    {
                                        SaveGlobal Obj7 = new SaveGlobal(EventMng_SaveGlobal);
                                        Obj7(clsEventManager.Cancel);
                                    }
                                    // The after-save hook runs even when the save was cancelled.
                                    // The form clear that follows runs only when it was not.
                                    try
                                    {
                                        ((EventMng_AfterSave)ChildForm).EventMng_AfterSave();
                                    }
                                    catch
                                    {
                                    }
                                    if (clsEventManager.Cancel == false)
                                    {
                                        AfterSaveClear aftersave = new AfterSaveClear(EventMng_AfterSaveClear);
                                        aftersave();
                                    }
                                }
                            }
                            else if (clsEventManager.Cancel == false)
                            {
                                // When validation handled the save itself, the form is cleared
                                // through EventMng_AfterSaveClear; a cancelled save keeps it.
                                AfterSaveClear aftersave = new AfterSaveClear(EventMng_AfterSaveClear);
                                aftersave();
                            }
                        }

                        break;

                    case enuToolbarButtons.btnDelete:
                        try
                        {
                            ((EventMng_Delete)ChildForm).EventMng_Delete();
                        }
                        catch
                        {
                        }

                        // As with Add, the form's delete hook can take over or stop the delete
                        // through Handled and Cancel.
                        if (clsEventManager.Handled == false && clsEventManager.Cancel == false)
                        {
                            Delete Obj = new Delete(EventMng_DeleteGlobal);
                            // The global delete receives both flags. Whatever it leaves in them is
                            // overwritten by the reset below.
                            Obj(clsEventManager.Handled, clsEventManager.Cancel);
                        }
                        // Delete resets both flags so that they do not carry over into the next
                        // command. Other commands leave the flags as their handlers set them.
                        clsEventManager.Cancel = false;
                        clsEventManager.Handled = false;
                        break;

                    case enuToolbarButtons.btnView:
                        try
                        {
                            ((EventMng_Find)ChildForm).EventMng_Find();
                        }
                        catch
                        {
                        }

                        // EventMng_Find on MDIMain always runs, after the form hook. The global
                        // find runs only if neither step set Handled or Cancel.
                        Find Obj1 = new Find(this.EventMng_Find);
                        Obj1(clsEventManager.Handled, clsEventManager.Cancel);
                        if (clsEventManager.Handled == false && clsEventManager.Cancel == false)
                        {
                            FindGlobal Obj = new FindGlobal(EventMng_FindGlobal);
                            Obj(clsEventManager.Cancel);
                        }
                        break;

                    case enuToolbarButtons.btnPrint:
                        // Print and Exit have no global handler. If the form does not implement
                        // the hook, the button does nothing and the flags are left untouched.
                        try
                        {
                            ((EventMng_PrintReport)ChildForm).EventMng_PrintReport();
                        }
                        catch
                        {
                        }
                        break;

                    case enuToolbarButtons.btnExit:
                        try
                        {
                            ((EventMng_ExitForm)ChildForm).EventMng_ExitForm();
                        }
                        catch
                        {
                        }
                        break;

                    case enuToolbarButtons.btnViewOk:

                        // ViewMode is cleared before the handlers run, so it is false even if the
                        // view is cancelled.
                        ModMain.ViewMode = false;
                        //Check if event is handled on the form.
                        if (clsEventManager.Handled == false)
                        {
                            // ViewOk checks only Handled, and this command does not reset it. A
                            // Handled value left true by an earlier command other than Delete
                            // therefore skips the global view step.
                            ViewOkGlobal Obj = new ViewOkGlobal(EventMng_ViewOkGlobal);
                            Obj(clsEventManager.Cancel);
                        }
                        if (clsEventManager.Cancel == false)
                        {
                            try
                            {
                                ((EventMng_AfterViewOk)ChildForm).EventMng_AfterViewOk();
                            }
                            catch
                            {
                            }
                        }
                        break;

                    case enuToolbarButtons.btnViewCancel:
                        // ViewCancel ignores both flags and always runs. ViewMode is cleared after
                        // the handler here, whereas ViewOk clears it before.
                        ViewCancel Obj2 = new ViewCancel(EventMng_ViewCancel);
                        Obj2();
                        ModMain.ViewMode = false;
                        break;

                    case enuToolbarButtons.btnRevert:
                        // Cancel is reset so that only the global revert decides it. The form's
                        // own revert hook runs only when the global revert sets Cancel to true.
                        // The after-view hook runs only when it does not.
                        clsEventManager.Cancel = false;
                        Revert revert = new Revert(this.EventMng_Revert);
                        revert(clsEventManager.Cancel);
                        if (clsEventManager.Cancel == true)
                        {
                            try
                            {
                                ((EventMng_Revert)ChildForm).EventMng_Revert();
                            }
                            catch
                            { }
                        }

                        if (clsEventManager.Cancel == false)
                        {
                            try
                            {
                                ((EventMng_AfterViewOk)ChildForm).EventMng_AfterViewOk();
                            }
                            catch
                            {
                            }
                        }
                        break;

                    case enuToolbarButtons.btnMoveFirst:
                        // All four move commands use the MoveFirst delegate type, each with its
                        // own target method. After a move that is not cancelled, the form is
                        // refreshed through its after-view hook.
                        MoveFirst Obj3 = new MoveFirst(EventMng_MoveFirst);
                        // Cancel is not reset before a move. A Cancel left true by an earlier
                        // command also stops the after-view refresh, unless the move handler
                        // stores false.
                        Obj3(clsEventManager.Cancel);
                        if (clsEventManager.Cancel == false)
                        {
                            try
                            {
                                ((EventMng_AfterViewOk)ChildForm).EventMng_AfterViewOk();
                            }
                            catch
                            {
                            }
                        }
                        break;

                    case enuToolbarButtons.btnMovePrevious:
                        MoveFirst Obj4 = new MoveFirst(EventMng_MovePrevious);
                        Obj4(clsEventManager.Cancel);
                        if (clsEventManager.Cancel == false)
                        {
                            try
                            {
                                ((EventMng_AfterViewOk)ChildForm).EventMng_AfterViewOk();
                            }
                            catch
                            {
                            }
                        }
                        break;

                    case enuToolbarButtons.btnMoveNext:
                        MoveFirst Obj5 = new MoveFirst(EventMng_MoveNext);
                        Obj5(clsEventManager.Cancel);
                        if (clsEventManager.Cancel == false)
                        {
                            try
                            {
                                ((EventMng_AfterViewOk)ChildForm).EventMng_AfterViewOk();
                            }
                            catch
                            {
                            }
                        }
                        break;

                    case enuToolbarButtons.btnMoveLast:
                        MoveFirst Obj6 = new MoveFirst(EventMng_MoveLast);
                        Obj6(clsEventManager.Cancel);
                        if (clsEventManager.Cancel == false)
                        {
                            try
                            {
                                ((EventMng_AfterViewOk)ChildForm).EventMng_AfterViewOk();
                            }
                            catch
                            {
                            }
                        }
                        break;
                }
            }
            catch (Exception Ex)
            {
                // Only exceptions outside the per-hook try blocks, such as one thrown by a global
                // handler, reach this log.
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Ex, false);
            }
        }
        #endregion

        /// <summary>
        /// Stores the caller's list reference as it is. Later changes the caller makes to that list
        /// are seen through DataControlList.
        /// </summary>
        public void passList(List<clsDataManager> DataControl)
        {
            // A second call replaces the stored list, and passing null stores null.
            DataControlList = DataControl;
        }
        #endregion
    }
}
