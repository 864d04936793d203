/*
 * Handles clicks on the inventory menu items by opening the matching child window. The clicked
 * item's name is turned into a menu key, which is stored in the cache and in EventMng and checked
 * for rights before anything opens. Forms 4, 10 and 3 open their own forms. Forms 1, 2 and 9 share
 * MasterForm, set up with a master kind and table. Form 8 shows the report modally, and any other
 * name opens ItemInward. Every child opened through CallChildForm is followed by DefaultEventMng.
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
using System.Data.SqlClient;
using Newtonsoft.Json;

namespace VidyalayaWin
{
	public partial class MDIMain : System.Windows.Forms.Form
	{
        #region "ClickEvents"
        private void InventoryToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
            try
            {
                // The sender is kept in a field that is shared with the rest of this partial
                // class.
                _sender = sender;
                this.MdiMainPictureBox.Visible = false;
                this.treeView1.Visible = false;
                string mnuName = ((System.Windows.Forms.ToolStripMenuItem)sender).Name;
                this.MdiMainPictureBox.Visible = false;
                this.treeView1.Visible = false;
                // Swaps the underscore at index 17 for "(" and closes the key with ")". For
                // example, "mnuInventory_Form_4" becomes "mnuInventory_Form(4)" and
                // "mnuInventory_Form_10" becomes "mnuInventory_Form(10)". A name shorter than 18
                // characters throws here, and the catch below logs it.
                this.EventMng.MenuName = (mnuName.Remove(17, 1)).Insert(17, "(") + ")";
                AppGlobel.Cache.Insert("MenuName", EventMng.MenuName);
                // Without rights, the picture and tree are shown again and no form opens.
                if (this.IsValidRightsonShortcutMenu(EventMng.MenuName) == false)
                {
                    this.MdiMainPictureBox.Visible = true;
                    this.treeView1.Visible = true;
                    return;
                }
                // This placeholder is only used for forms 4, 10 and 3. Every other branch returns
                // before the shared CallChildForm call at the end.
                Form frm = new Form();

                if (mnuName.ToString().Equals("mnuInventory_Form_4"))
                {
                    frm = new ItemIssue();
                }
                else if (mnuName.ToString().Equals("mnuInventory_Form_10"))
                {
                    frm = new ItemIssueStudent();
                }
                else if (mnuName.ToString().Equals("mnuInventory_Form_3"))
                {
                    frm = new ItemMaster();
                }
                else
                {
                    // The three simple masters share one form. Each one differs only in its master
                    // kind and the table it edits.
                    if (mnuName.ToString().Equals("mnuInventory_Form_1") || mnuName.ToString().Equals("mnuInventory_Form_9") || mnuName.ToString().Equals("mnuInventory_Form_2"))
                    {
                        var FrmMaster = new MasterForm();
                        FrmMaster = new MasterForm();
                        FrmMaster.Text=sender.ToString();
                        FrmMaster.mvarMenuName = (mnuName.Remove(17, 1)).Insert(17, "(") + ")";
                        // Keeps EventMng in step with the key handed to the child form.
                        this.EventMng.MenuName = FrmMaster.mvarMenuName;
                        if (mnuName.ToString().Equals("mnuInventory_Form_1"))
                        {
                            FrmMaster.mvarMasterName = MasterForm.enuMasterName.enuUnit;
                            FrmMaster.mvarMainTable = "mstItemUnit";
                        }
                        else if (mnuName.ToString().Equals("mnuInventory_Form_2"))
                        {
                            FrmMaster.mvarMasterName = MasterForm.enuMasterName.enuItemGroup;
                            FrmMaster.mvarMainTable = "mstItemGroup";
                        }
                        else if (mnuName.ToString().Equals("mnuInventory_Form_9"))
                        {
                            FrmMaster.mvarMasterName = MasterForm.enuMasterName.enuItemLocation;
                            FrmMaster.mvarMainTable = "mstItemLocation";
                        }
                        // The early return stops the shared CallChildForm call below from opening
                        // the placeholder form as well.
                        this.CallChildForm(FrmMaster);
                        this.DefaultEventMng();
                        return;
                    }
                    else if (mnuName.ToString().Equals("mnuInventory_Form_8"))
                    {
                        // The report runs as a modal dialog after all other child windows are
                        // closed.
                        this.CloseallChildForm();
                        frm = new InventoryReport();
                        frm.Text = "Inventory Reports";
                        frm.ShowDialog();
                        frm.StartPosition = FormStartPosition.CenterScreen;
                        // After the dialog closes, no child window is left, so the schema is
                        // applied again and the picture and tree are restored.
                        this.ApplySchema();
                        this.MdiMainPictureBox.Visible = true;
                        this.treeView1.Visible = true;
                        return;
                    }
                    else
                    {
                        // Every unmatched name lands here. Only forms 5 and 6 set a mode and
                        // table, so any other name keeps ItemInward's own defaults.
                        ItemInward frmItem = new ItemInward();
                        frmItem.mvarMenuName = (mnuName.Remove(17, 1)).Insert(17, "(") + ")";
                        frmItem.Text = sender.ToString();
                        this.EventMng.MenuName = frmItem.mvarMenuName;
                        if (mnuName.ToString().Equals("mnuInventory_Form_5"))
                        {
                            frmItem.mvarInOutName = ItemInward.enuInOut.enuInward;
                            frmItem.mvarMainTable = "ItemInward";
                        }
                        else if (mnuName.ToString().Equals("mnuInventory_Form_6"))
                        {
                            frmItem.mvarInOutName = ItemInward.enuInOut.enuOutward;
                            frmItem.mvarMainTable = "itemOutward";
                        }
                        this.CallChildForm(frmItem);
                        this.DefaultEventMng();
                        return;
                    }
                }
                this.CallChildForm(frm);
                this.DefaultEventMng();
            }
            catch (Exception ex)
            {
                // The error is logged against this form's name and the current method's signature.
                this.AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
		}
        #endregion
	  
	}
}
