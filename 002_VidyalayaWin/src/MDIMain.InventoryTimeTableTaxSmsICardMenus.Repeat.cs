/*
 * Opens child forms in the MDI shell for the Inventory, Time Table, Income Tax, SMS and ICard
 * menus, and routes double-click and Enter in the navigation tree to the matching menu handler.
 * Each menu handler follows the same path: it hides MdiMainPictureBox and treeView1, turns the
 * clicked item's Name into EventMng.MenuName, and checks rights with IsValidRightsonShortcutMenu.
 * It then picks a form from the item name and opens it with CallChildForm followed by
 * DefaultEventMng. Report entries close every child and show a modal dialog instead. The tree
 * handlers build a ToolStripMenuItem from the selected node, so node names must match the menu
 * item names that the handlers compare against.
 */
#region Using

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Resources;
using System.Reflection;

using System.Web;
using System.Web.SessionState;
using System.Web.Configuration;
using System.Web.Caching;
using System.Diagnostics;
using System.Web.Security;
using System.Security.Principal; 
using System.Data.SqlClient;

using Sapphire.Beltavan.DataAccess;
using Sapphire.Beltavan.DataAccess.BaseFramework.BaseDA;

using Sapphire.Beltavan.BusinessEntity.BaseFramework.BaseFrameworkBE;
using Sapphire.Beltavan.BusinessEntity.Framework.BaseFrameworkBE.EventManager;
using Sapphire.Beltavan.BusinessEntity.Framework.BaseFrameworkBE.AuditHelper;

using VidyalayaWin;


#endregion

namespace VidyalayaWin
{
    /// <summary>
    /// Description: <para> This is main form or parent mdi form of all forms.</para>
    /// <para> This is the main form of this application,which holds all other forms.
    /// This class provides all menus and submenus for this application.When user
    /// clicks on any menu or submenu ,that corresponding form is called upon 
    /// as a child.</para>
    /// </summary>
    public partial class MDIMain : Form
    {
        #region Events

        #region Inventory
        /// <summary>
        /// Handles every Inventory submenu item by comparing its Name, such as
        /// "mnuInventory_Form_4", against fixed names, and is also called from the tree handlers
        /// with a synthetic item.
        /// </summary>
        private void InventoryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Any exception here, including a bad cast of sender or a Name too short for the
            // Remove at index 17, is passed to AuditHelperObj.ErrorLog, and the handler ends
            // without rethrowing.
            try
            {
                //To assign Gklobally GKey control
                _sender = sender;
                MdiMainPictureBox.Visible = false;
                treeView1.Visible = false;
                // The cast needs sender to be a ToolStripMenuItem; the tree handlers build one so
                // that this path also works for them.
                string mnuName = ((ToolStripMenuItem)sender).Name;

                MdiMainPictureBox.Visible = false;
                treeView1.Visible = false;

                // Replaces the character at index 17 with "(" and appends ")"; for
                // "mnuInventory_Form_4", index 17 is the second underscore, so the result is
                // "mnuInventory_Form(4)". This rights key format is used by the rights check and
                // by the child forms. A name of 17 characters or fewer throws here.
                EventMng.MenuName = mnuName.Remove(17, 1).Insert(17, "(") + ")";
                // The menu name is cached before the rights check, so it is updated even when
                // access is then refused.
                AppGlobel.Cache.Insert("MenuName", EventMng.MenuName);
                //			For shortcut keys used for entering Menu's Rights
                if (!IsValidRightsonShortcutMenu(EventMng.MenuName))
                {
                    // On a refused right no form opens, so the background picture and tree are
                    // shown again before leaving.
                    MdiMainPictureBox.Visible = true;
                    treeView1.Visible = true;
                    return;
                }
                // The plain Form gives objfrmRef a value on every path; only the names in the
                // first three branches replace it before the shared CallChildForm at the end.
                Form objfrmRef = new Form();


                // Items 4, 10 and 3 only pick the form type and fall through to the common
                // CallChildForm below; every other branch opens its own form and returns.
                if (mnuName.ToString().Equals("mnuInventory_Form_4"))
                    objfrmRef = new ItemIssue();
                else if (mnuName.ToString().Equals("mnuInventory_Form_10"))
                    objfrmRef = new ItemIssueStudent();
                else if (mnuName.ToString().Equals("mnuInventory_Form_3"))
                    objfrmRef = new ItemMaster();
                else if (mnuName.ToString().Equals("mnuInventory_Form_1") || mnuName.ToString().Equals("mnuInventory_Form_9") || mnuName.ToString().Equals("mnuInventory_Form_2"))
                {
                    // Items 1, 2 and 9 share the generic MasterForm, told which master to edit
                    // through mvarMasterName and which table to use through mvarMainTable.
                    MasterForm objfrmMaster = new MasterForm();
                    objfrmMaster = new MasterForm();

                    // The window caption is the menu item's text, because ToolStripItem.ToString
                    // returns Text.
                    objfrmMaster.Text = sender.ToString();
                    // The menu name is set on the form and copied back into EventMng.MenuName in
                    // the same bracketed format as above, so both hold the same rights key.
                    objfrmMaster.mvarMenuName = mnuName.Remove(17, 1).Insert(17, "(") + ")";
                    EventMng.MenuName = objfrmMaster.mvarMenuName;

                    // For example, item 1 maps to enuUnit and table mstItemUnit, item 2 to
                    // enuItemGroup and mstItemGroup, and item 9 to enuItemLocation and
                    // mstItemLocation.
                    if (mnuName.ToString().Equals("mnuInventory_Form_1"))
                    {
                        objfrmMaster.mvarMasterName = MasterForm.enuMasterName.enuUnit;
                        objfrmMaster.mvarMainTable = "mstItemUnit";
                    }
                    else if (mnuName.ToString().Equals("mnuInventory_Form_2"))
                    {
                        objfrmMaster.mvarMasterName = MasterForm.enuMasterName.enuItemGroup;
                        objfrmMaster.mvarMainTable = "mstItemGroup";
                    }
                    else if (mnuName.ToString().Equals("mnuInventory_Form_9"))
                    {
                        objfrmMaster.mvarMasterName = MasterForm.enuMasterName.enuItemLocation;
                        objfrmMaster.mvarMainTable = "mstItemLocation";
                    }
                    // CallChildForm comes before DefaultEventMng, and the return keeps control
                    // from reaching the common CallChildForm at the end of the try block, which
                    // would open a second form.
                    CallChildForm(objfrmMaster);
                    DefaultEventMng();
                    return;
                }
                else if (mnuName.ToString().Equals("mnuInventory_Form_8"))
                {
                    //'This is use to close all childs if file ,save or print called
                    CloseallChildForm();

                    // The report entry closes every open child first, then shows InventoryReport
                    // modally instead of as an MDI child.
                    objfrmRef = new InventoryReport();
                    objfrmRef.Text = "Inventory Reports";
                    // ShowDialog blocks until the report window closes, so the lines after it run
                    // only once the user has left the reports.
                    objfrmRef.ShowDialog();
                    objfrmRef.StartPosition = FormStartPosition.CenterScreen;
                    // After the modal report closes, ApplySchema runs and the background picture
                    // and tree are made visible again, because no child form remains open.
                    ApplySchema();
                    MdiMainPictureBox.Visible = true;
                    treeView1.Visible = true;

                    return;
                }
                else
                {
                    // Any name not matched above, including items 5 and 6, opens ItemInward; only
                    // 5 and 6 set an inward or outward mode and a table, so other names open it
                    // without either.
                    ItemInward objfrmInOut = new ItemInward();
                    objfrmInOut.mvarMenuName = mnuName.Remove(17, 1).Insert(17, "(") + ")";
                    objfrmInOut.Text = sender.ToString();
                    EventMng.MenuName = objfrmInOut.mvarMenuName;

                    // Item 5 selects the inward mode on table ItemInward, and item 6 selects the
                    // outward mode on table itemOutward.
                    if (mnuName.ToString().Equals("mnuInventory_Form_5"))
                    {
                        objfrmInOut.mvarInOutName = ItemInward.enuInOut.enuInward;
                        objfrmInOut.mvarMainTable = "ItemInward";
                    }
                    else if (mnuName.ToString().Equals("mnuInventory_Form_6"))
                    {
                        objfrmInOut.mvarInOutName = ItemInward.enuInOut.enuOutward;
                        objfrmInOut.mvarMainTable = "itemOutward";
                    }
                    CallChildForm(objfrmInOut);
                    DefaultEventMng();
                    return;
                }
                // Reached only for items 4, 10 and 3, whose branches above just created the form.
                CallChildForm(objfrmRef);
                DefaultEventMng();
            }
            catch (Exception Ex)
            {
                // The handler name comes from reflection on the current method, so each log entry
                // names the menu handler that failed.
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Ex, true);
            }

        }
        #endregion //

        #region Time Table
        /// <summary>
        /// Handles Time Table submenu items the same way as the Inventory handler, but the menu
        /// names here are one character longer, so the bracket goes at index 18.
        /// </summary>
        private void TimeTableToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                //To assign Gklobally GKey control
                _sender = sender;

                MdiMainPictureBox.Visible = false;
                treeView1.Visible = false;
                // A Name of 18 characters or fewer makes the Remove call below throw, and the
                // catch at the end logs it.
                string mnuName = ((ToolStripMenuItem)sender).Name;

                // For "mnuTimeTable_Setup_1", index 18 is the second underscore, giving
                // "mnuTimeTable_Setup(1)" as the rights key.
                EventMng.MenuName = mnuName.Remove(18, 1).Insert(18, "(") + ")";
                AppGlobel.Cache.Insert("MenuName", EventMng.MenuName);
                //			For shortcut keys used for entering Menu's Rights
                if (!IsValidRightsonShortcutMenu(EventMng.MenuName))
                {
                    MdiMainPictureBox.Visible = true;
                    treeView1.Visible = true;
                    return;
                }
                // Names matching none of the branches below reach CallChildForm with this plain
                // Form.
                Form objfrmRef = new Form();

                // Items 1, 2, 7, 8 and 5 only choose the form type and then share the
                // CallChildForm call at the end of the try block.
                if (mnuName.ToString().Equals("mnuTimeTable_Setup_1"))
                    objfrmRef = new DivisionWiseWorkLoad();
                else if (mnuName.ToString().Equals("mnuTimeTable_Setup_2"))
                    objfrmRef = new TeacherWiseWorkLoad();
                else if (mnuName.ToString().Equals("mnuTimeTable_Setup_7"))
                    objfrmRef = new DivisionWiseTimeTable();
                else if (mnuName.ToString().Equals("mnuTimeTable_Setup_8"))
                    objfrmRef = new TeacherWiseTimeTable();
                else if (mnuName.ToString().Equals("mnuTimeTable_Setup_5"))
                    objfrmRef = new TimeTableSchemaNameForm();
                else if (mnuName.ToString().Equals("mnuTimeTable_Setup_4"))
                {
                    // Item 4 reuses the generic MasterForm for the timetable code master on table
                    // mstTimeTableCode, opens it at once and returns.
                    MasterForm objfrmMaster = new MasterForm();
                    objfrmMaster = new MasterForm();

                    objfrmMaster.Text = sender.ToString();
                    // Unlike the Inventory masters, this branch sets no mvarMenuName on the
                    // MasterForm; EventMng.MenuName still holds the bracketed key set earlier.
                    objfrmMaster.mvarMasterName = MasterForm.enuMasterName.enuTimeTableCode;
                    objfrmMaster.mvarMainTable = "mstTimeTableCode";
                    CallChildForm(objfrmMaster);
                    DefaultEventMng();
                    return;
                }
                else if (mnuName.ToString().Equals("mnuTimeTable_Setup_10"))
                {
                    //'This is use to close all childs if file ,save or print called
                    CloseallChildForm();
                    // The timetable report follows the same modal pattern as the inventory report:
                    // close children, show the dialog, and after it closes apply the schema and
                    // restore the background.
                    objfrmRef = new TimeTableReport();
                    objfrmRef.Text = "Time Table Reports";
                    objfrmRef.ShowDialog();
                    objfrmRef.StartPosition = FormStartPosition.CenterScreen;
                    ApplySchema();
                    MdiMainPictureBox.Visible = true;
                    treeView1.Visible = true;

                    return;
                }


                // Only non-returning branches reach this shared call, which opens the chosen form
                // as an MDI child before DefaultEventMng runs.
                CallChildForm(objfrmRef);
                DefaultEventMng();
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Ex, true);
            }

        }

        #endregion //


        #region Income Tax
        /// <summary>
        /// Handles Income Tax submenu items; names such as "mnuIncomeTax_Entry_3" have their second
        /// underscore at index 18, like the Time Table names.
        /// </summary>
        private void IncomeTaxToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                //To assign Gklobally GKey control
                _sender = sender;

                MdiMainPictureBox.Visible = false;
                treeView1.Visible = false;
                string mnuName = ((ToolStripMenuItem)sender).Name;

                // "mnuIncomeTax_Entry_3" becomes "mnuIncomeTax_Entry(3)".
                EventMng.MenuName = mnuName.Remove(18, 1).Insert(18, "(") + ")";
                AppGlobel.Cache.Insert("MenuName", EventMng.MenuName);
                //			For shortcut keys used for entering Menu's Rights
                if (!IsValidRightsonShortcutMenu(EventMng.MenuName))
                {
                    MdiMainPictureBox.Visible = true;
                    treeView1.Visible = true;
                    return;
                }

                // Every branch below assigns its own form or returns, so this initial Form is
                // never opened.
                Form objfrmRef = new Form();
              

                // Items 3 and 5 open their entry forms, record the active MDI child in ChildForm,
                // and then adjust the toolbar.
                if (mnuName.ToString().Equals("mnuIncomeTax_Entry_3"))
                {
                    objfrmRef = new EmployeeDetailEntry();
                    objfrmRef.Text = sender.ToString();

                    CallChildForm(objfrmRef);
                    // ChildForm is read from ActiveMdiChild after CallChildForm, so it refers to
                    // the form that call just activated.
                    ChildForm = ActiveMdiChild;
                    DefaultEventMng();
                    // The EditRevert and Print settings come after UpdateToolbarStatus, so these
                    // values are what remain even if that call changed the same items. EditRevert
                    // reads "Edit" and is disabled, while Print is enabled.
                    UpdateToolbarStatus(mvarActiveFormMode, true);
                    ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Text = "Edit";
                    ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Enabled = false;
                    ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["Print"].Enabled = true;
                    return;
                }
                else if (mnuName.ToString().Equals("mnuIncomeTax_Entry_5"))
                {
                    objfrmRef = new IncomeTaxChallanEntry();
                    objfrmRef.Text = sender.ToString();

                    CallChildForm(objfrmRef);
                    ChildForm = ActiveMdiChild;
                    DefaultEventMng();
                    UpdateToolbarStatus(mvarActiveFormMode, true);
                    ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Text = "Edit";
                    ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Enabled = false;
                    ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["Print"].Enabled = true;
                    return;
                }
                else if (mnuName.ToString().Equals("mnuIncomeTax_Entry_4"))
                {
                    //'This is use to close all childs if file ,save or print called
                    CloseallChildForm();
                    // The tax report is modal and shown only after all children are closed; the
                    // background comes back once it is dismissed.
                    objfrmRef = new IncomeTaxReport();
                    objfrmRef.Text = "Income Tax Report";
                    objfrmRef.ShowDialog();
                    objfrmRef.StartPosition = FormStartPosition.CenterScreen;

                    ApplySchema();
                    MdiMainPictureBox.Visible = true;
                    treeView1.Visible = true;
                    return;
                }
                else
                {
                    // Any other name, including items 1 and 2, opens IncomeTaxMaster; item 2
                    // selects the master on table IncomeTaxMaster and item 1 the group on
                    // IncomeTaxGroup.
                    IncomeTaxMaster objfrmMaster = new IncomeTaxMaster();
                    objfrmMaster = new IncomeTaxMaster();
                    objfrmMaster.mvarMenuName = mnuName.Remove(18, 1).Insert(18, "(") + ")";

                    objfrmMaster.Text = sender.ToString();

                    // A name other than 1 or 2 reaching this branch opens IncomeTaxMaster with no
                    // master name or table set.
                    if (mnuName.ToString().Equals("mnuIncomeTax_Entry_2"))
                    {
                        objfrmMaster.mvarMasterName = IncomeTaxMaster.enuMasterName.enuitmaster;
                        objfrmMaster.mvarMainTable = "IncomeTaxMaster";
                    }
                    else if (mnuName.ToString().Equals("mnuIncomeTax_Entry_1"))
                    {
                        objfrmMaster.mvarMasterName = IncomeTaxMaster.enuMasterName.enuitgroup;
                        objfrmMaster.mvarMainTable = "IncomeTaxGroup";
                    }


                    // This branch does not return but is the last statement in the try block, so
                    // nothing else runs after DefaultEventMng.
                    CallChildForm(objfrmMaster);
                    DefaultEventMng();
                }
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Ex, true);
                return;
            }
        }

        /// <summary>
        /// Converts SmsHistory.Status from int to varchar(255) when the database still has it as
        /// int; the SMS menu handler calls this on every click.
        /// </summary>
        public void DataType_Change()
        {
            try
            { 
            DataSet ds = new DataSet();
            string sql = "";
            // Reads the current data type of SmsHistory.Status from INFORMATION_SCHEMA.COLUMNS;
            // only the first row is used below.
            sql = "SELECT TABLE_CATALOG,TABLE_SCHEMA,TABLE_NAME, COLUMN_NAME, DATA_TYPE FROM INFORMATION_SCHEMA.COLUMNS where TABLE_NAME = 'SmsHistory' and COLUMN_NAME = 'Status'";
            ds = DbConnectObj.GetDataSet(sql);
            // The type is read from the first row only after CommonObj.Checknullds accepts the
            // result set.
            if (CommonObj.Checknullds(ds))
            {
                // The comparison is upper-case, so any casing of "int" triggers the change; once
                // the column is varchar, later calls only run the SELECT.
                if (CommonObj.checknullstring(ds.Tables[0].Rows[0]["DATA_TYPE"]).ToUpper() == "INT")
                {
                    // In SQL Server, a column cannot be altered while a default constraint depends
                    // on it. The batch therefore first looks up a default constraint whose name
                    // starts with DF_SmsHistory_Status_, drops it with dynamic SQL, then alters
                    // the column.
                    sql = " IF EXISTS( Select * From sys.objects where name like 'DF_SmsHistory_Status_%'  AND type = 'D')  BEGIN  declare @query nvarchar(max) = 'ALTER TABLE SmsHistory DROP CONSTRAINT ' + (select top 1 name from sys.objects where name like 'DF_SmsHistory_Status_%' AND type = 'D')  exec (@query)  End  ALTER TABLE SmsHistory  ALTER COLUMN Status varchar(255) ";
                    DbConnectObj.GetDataSet(sql);
                }
            }
        }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Ex, true);
            }
        }


        #endregion 


        #region SMS
        /// <summary>
        /// Handles SMS submenu items. Unlike the other menus, the raw item name such as
        /// "FrmSMS_Form_5" is used as the rights key without adding brackets.
        /// </summary>
        private void SMSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                //To assign Gklobally GKey control
                _sender = sender;

                MdiMainPictureBox.Visible = false;
                treeView1.Visible = false;
                string mnuName = ((ToolStripMenuItem)sender).Name;

                // EventMng.MenuName is set, but unlike the handlers above, it is not written to
                // AppGlobel.Cache here.
                EventMng.MenuName = mnuName;
                Form objfrmRef = new Form();
                // The schema check on SmsHistory runs before the rights check, so it runs even
                // when access is then refused.
                DataType_Change();
                //			For shortcut keys used for entering Menu's Rights
                if (!IsValidRightsonShortcutMenu(EventMng.MenuName))
                {
                    MdiMainPictureBox.Visible = true;
                    treeView1.Visible = true;
                    return;
                }
                // Items 5, 2 and 4 open child forms; items 1 and 3 open no form, so they restore
                // the background picture and tree themselves.
                if (mnuName.ToString().Equals("FrmSMS_Form_5"))
                {
                    objfrmRef = new ManualSMS();

                    CallChildForm(objfrmRef);
                    ChildForm = ActiveMdiChild;
                    DefaultEventMng();
                }
                else if (mnuName.ToString().Equals("FrmSMS_Form_1"))
                {
                    // Item 1 opens an external web page through Process.Start, which passes the
                    // address to the system's default handler, normally the browser.
                    MdiMainPictureBox.Visible = true;
                    treeView1.Visible = true;
                    
                    ProcessStartInfo h2 = new ProcessStartInfo("http://sms-portal.example/sms/Login.aspx?referer=default.aspx");
                    Process.Start(h2);                   
                }
                else if (mnuName.ToString().Equals("FrmSMS_Form_2"))
                {
                    objfrmRef = new SMSTemplate();

                    CallChildForm(objfrmRef);
                    ChildForm = ActiveMdiChild;
                    DefaultEventMng();
                }
                else if (mnuName.ToString().Equals("FrmSMS_Form_3"))
                {
                    MdiMainPictureBox.Visible = true;
                    treeView1.Visible = true;                    

                    // Item 3 calls Common.UpdateHistory synchronously, with a wait cursor until it
                    // returns.
                    Cursor.Current = Cursors.WaitCursor;
                    Common.UpdateHistory();
                    Cursor.Current = Cursors.Default;
                }
                else if (mnuName.ToString().Equals("FrmSMS_Form_4"))
                {
                    // The SMS history form also enables Print on the main toolbar after the
                    // default event setup.
                    objfrmRef = new SMSHistory();

                    CallChildForm(objfrmRef);
                    ChildForm = ActiveMdiChild;
                    DefaultEventMng();
                    ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["Print"].Enabled = true;
                }
                else if (mnuName.ToString().Equals("FrmSMS_Form_6"))
                {
                    // Item 6 opens SMSCredential only when the cached UserName, upper-cased,
                    // equals "SUPERUSER"; any other user gets a warning and the background is
                    // restored.
                    if (CommonObj.checknullstring(AppGlobel.Cache["UserName"].ToString().ToUpper()) == "SUPERUSER")
                    {
                        objfrmRef = new SMSCredential();

                        CallChildForm(objfrmRef);
                        ChildForm = ActiveMdiChild;
                        DefaultEventMng();
                    }
                    else
                    {
                        MdiMainPictureBox.Visible = true;
                        treeView1.Visible = true;

                        MessageBox.Show("You Can Not Access This Form !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    // Names not matched above open the plain Form created earlier as a child.
                    CallChildForm(objfrmRef);
                    DefaultEventMng();
                }                
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Ex, true);
            }

        }

        #endregion SMS


        #region ICard
        /// <summary>
        /// Handles ICard submenu items without setting _sender or bracketing the name; the raw item
        /// name is the rights key.
        /// </summary>
        private void ICardToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                MdiMainPictureBox.Visible = false;
                treeView1.Visible = false;
                string mnuName = ((ToolStripMenuItem)sender).Name;
                // The raw item name, such as "mnuicard_form_1", is stored as the menu name.
                EventMng.MenuName = mnuName;
                //for shortcut keys used for entering Menu's Rights
                if (!IsValidRightsonShortcutMenu(EventMng.MenuName))
                {
                    MdiMainPictureBox.Visible = true;
                    treeView1.Visible = true;
                    return;
                }

                

                // Each branch opens one form, records it in ChildForm, runs DefaultEventMng, and
                // then enables only the Exit and Help toolbar buttons. A name matching no branch
                // opens nothing and leaves the picture and tree hidden.
                if (mnuName.ToString().Equals("mnuicard_form_1"))//Student Identity Card
                {
                    Form objfrmRef = new Forms.ReportForm();
                    CallChildForm(objfrmRef);
                    ChildForm = ActiveMdiChild;
                    DefaultEventMng();
                    // EnableToolbarButtons runs after DefaultEventMng, so its limited Exit and
                    // Help set applies after the default setup.
                    EnableToolbarButtons("Exit,Help");
                }
                else if (mnuName.ToString().Equals("mnuicard_form_12"))//Employee Identity Card
                {
                    Form objfrmRef = new Forms.EmployeeICard();
                    CallChildForm(objfrmRef);
                    ChildForm = ActiveMdiChild;
                    DefaultEventMng();
                    EnableToolbarButtons("Exit,Help");
                }
                else if (mnuName.ToString().Equals("mnuicard_form_13"))//Parents Identity Card
                {
                    Form objfrmRef = new Forms.ParentsICardForm();
                    CallChildForm(objfrmRef);
                    ChildForm = ActiveMdiChild;
                    DefaultEventMng();
                    EnableToolbarButtons("Exit,Help");
                }
                else if (mnuName.ToString().Equals("mnuicard_form_2"))
                {
                    Form objfrmRef = new Forms.ImageResize();
                    CallChildForm(objfrmRef);
                    ChildForm = ActiveMdiChild;
                    DefaultEventMng();
                    EnableToolbarButtons("Exit,Help");
                }
                else if (mnuName.ToString().Equals("mnuicard_form_3"))
                {
                    Form objfrmRef = new Forms.Activity();
                    CallChildForm(objfrmRef);
                    ChildForm = ActiveMdiChild;
                    DefaultEventMng();
                    EnableToolbarButtons("Exit,Help");
                }
                else if (mnuName.ToString().Equals("mnuicard_form_4"))
                {
                    Form objfrmRef = new Forms.SubActivity();
                    CallChildForm(objfrmRef);
                    ChildForm = ActiveMdiChild;
                    DefaultEventMng();
                    EnableToolbarButtons("Exit,Help");
                }
                else if (mnuName.ToString().Equals("mnuicard_form_5"))
                {
                    Form objfrmRef = new Forms.ActivityIndicator();
                    CallChildForm(objfrmRef);
                    ChildForm = ActiveMdiChild;
                    DefaultEventMng();
                    EnableToolbarButtons("Exit,Help");
                }
                else if (mnuName.ToString().Equals("mnuicard_form_6"))
                {
                    Form objfrmRef = new Forms.GradeSet();
                    CallChildForm(objfrmRef);
                    ChildForm = ActiveMdiChild;
                    DefaultEventMng();
                    EnableToolbarButtons("Exit,Help");
                }
                else if (mnuName.ToString().Equals("mnuicard_form_7"))
                {
                    Form objfrmRef = new Forms.ScholasticMarkEntry();
                    CallChildForm(objfrmRef);
                    ChildForm = ActiveMdiChild;
                    DefaultEventMng();
                    EnableToolbarButtons("Exit,Help");
                }
                else if (mnuName.ToString().Equals("mnuicard_form_8"))
                {
                    Form objfrmRef = new Forms.ScholasticEvaluation();
                    CallChildForm(objfrmRef);
                    ChildForm = ActiveMdiChild;
                    DefaultEventMng();
                    EnableToolbarButtons("Exit,Help");
                }
                else if (mnuName.ToString().Equals("mnuicard_form_9"))
                {
                    Form objfrmRef = new ExamReportForm();
                    CallChildForm(objfrmRef);
                    ChildForm = ActiveMdiChild;
                    DefaultEventMng();
                    EnableToolbarButtons("Exit,Help");
                }
                else if (mnuName.ToString().Equals("mnuicard_form_10"))
                {
                    Form objfrmRef = new ActivityIndicatorReport();
                    CallChildForm(objfrmRef);
                    ChildForm = ActiveMdiChild;
                    DefaultEventMng();
                    EnableToolbarButtons("Exit,Help");
                }
                else if (mnuName.ToString().Equals("mnuicard_form_11"))//DBSetting
                {
                    Form objfrmRef = new Forms.DBSetting();
                    CallChildForm(objfrmRef);
                    ChildForm = ActiveMdiChild;
                    DefaultEventMng();
                    EnableToolbarButtons("Exit,Help");
                }
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Ex, false);
            }
        }

        /// <summary>
        /// The direct ICard menu handlers open their forms without calling
        /// IsValidRightsonShortcutMenu or EnableToolbarButtons, and store the raw item name as the
        /// menu name.
        /// </summary>
        private void studentIdenitityCardToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                MdiMainPictureBox.Visible = false;
                treeView1.Visible = false;
                // The cast throws if sender is not a ToolStripMenuItem; the catch logs it and
                // returns.
                EventMng.MenuName = ((ToolStripMenuItem)sender).Name;
                Form objfrmRef = new Forms.ReportForm();
                CallChildForm(objfrmRef);
                ChildForm = ActiveMdiChild;
                DefaultEventMng();
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Ex, false);
                return;
            }
        }

        private void employeeIdentityCardToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                MdiMainPictureBox.Visible = false;
                treeView1.Visible = false;
                EventMng.MenuName = ((ToolStripMenuItem)sender).Name;
                Form objfrmRef = new Forms.EmployeeICard();
                CallChildForm(objfrmRef);
                ChildForm = ActiveMdiChild;
                DefaultEventMng();
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Ex, false);
                return;
            }
        }

        private void parentsIdentityCardToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                MdiMainPictureBox.Visible = false;
                treeView1.Visible = false;
                EventMng.MenuName = ((ToolStripMenuItem)sender).Name;
                Form objfrmRef = new Forms.ParentsICardForm();
                CallChildForm(objfrmRef);
                ChildForm = ActiveMdiChild;
                DefaultEventMng();
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Ex, false);
                return;
            }
        }

        private void imageResizeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                MdiMainPictureBox.Visible = false;
                treeView1.Visible = false;
                EventMng.MenuName = ((ToolStripMenuItem)sender).Name;
                Form objfrmRef = new Forms.ImageResize();
                CallChildForm(objfrmRef);
                ChildForm = ActiveMdiChild;
                DefaultEventMng();
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Ex, false);
                return;
            }
        }

        private void dBSettingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                MdiMainPictureBox.Visible = false;
                treeView1.Visible = false;
                EventMng.MenuName = ((ToolStripMenuItem)sender).Name;
                Form objfrmRef = new Forms.DBSetting();
                CallChildForm(objfrmRef);
                ChildForm = ActiveMdiChild;
                DefaultEventMng();
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Ex, false);
                return;
            }
        }
        #endregion ICard

        #region ToolStripMenu Events
        /// <summary>
        /// Double-clicking a tree node runs the menu handler of its parent category, as if the
        /// matching menu item had been clicked.
        /// </summary>
        private void treeView1_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // A new ToolStripMenuItem carries the node's Name and Text, so the handlers' casts
                // and Name comparisons work unchanged. For example, a node named
                // "mnuInventory_Form_4" under "Inventory" opens ItemIssue.
                ToolStripMenuItem sender1 = new ToolStripMenuItem();
                sender1.Name = treeView1.SelectedNode.Name;
                sender1.Text = treeView1.SelectedNode.Text;
                // Top-level category nodes have no parent and do nothing. With no node selected,
                // reading SelectedNode.Name above throws, and the catch logs it.
                if (treeView1.SelectedNode.Parent != null)
                {
                    if (treeView1.SelectedNode.Parent.Name != null)
                    {
                        // Each category matches either its English parent name or a second fixed
                        // parent name, and both go to the same handler. A parent matching neither
                        // does nothing.
                        if (treeView1.SelectedNode.Parent.Name == "Admin" || treeView1.SelectedNode.Parent.Name == "Öï¿âÔ»")
                            AdminToolStripMenuItem_Click(sender1, e);
                        else if (treeView1.SelectedNode.Parent.Name == "Masters" || treeView1.SelectedNode.Parent.Name == "ÑâsÃÓ")
                            MasterToolStripMenuItem_Click(sender1, e);
                        else if (treeView1.SelectedNode.Parent.Name == "Student" || treeView1.SelectedNode.Parent.Name == "ãÕYâÉäô")
                            mnuStudent_GrnoRollnoDivisionAllotment_Click(sender1, e);
                        else if (treeView1.SelectedNode.Parent.Name == "Presence" || treeView1.SelectedNode.Parent.Name == "ÚâÁÓä")
                            PresenceToolStripMenuItem_Click(sender1, e);
                        else if (treeView1.SelectedNode.Parent.Name == "Fee" || treeView1.SelectedNode.Parent.Name == "Îä")
                            mnuFee_Click(sender1, e);
                        else if (treeView1.SelectedNode.Parent.Name == "Exam" || treeView1.SelectedNode.Parent.Name == "ÍÓäÜâ")
                            ExamToolStripMenuItem_Click(sender1, e);
                        else if (treeView1.SelectedNode.Parent.Name == "Exam Pattern" || treeView1.SelectedNode.Parent.Name == "ÍÓäÜâ ÍDËãÈ")
                            ExampatternToolStripMenuItem_Click(sender1, e);
                        else if (treeView1.SelectedNode.Parent.Name == "Certificate" || treeView1.SelectedNode.Parent.Name == "ÍýÑâÇÍÝí")
                            CertificateToolStripMenuItem_Click(sender1, e);
                        else if (treeView1.SelectedNode.Parent.Name == "TimeTable" || treeView1.SelectedNode.Parent.Name == "ÃâåÑ ÃëÏÔ")
                            TimeTableToolStripMenuItem_Click(sender1, e);
                        else if (treeView1.SelectedNode.Parent.Name == "Library" || treeView1.SelectedNode.Parent.Name == "ÔâåÏýëÓä")
                            LibraryToolStripMenuItem_Click(sender1, e);
                        else if (treeView1.SelectedNode.Parent.Name == "Employee" || treeView1.SelectedNode.Parent.Name == "»Ñô¿âÓä")
                            EmployeeToolStripMenuItem_Click(sender1, e);
                        else if (treeView1.SelectedNode.Parent.Name == "Computer Paybill" || treeView1.SelectedNode.Parent.Name == "»âëmpÒçÃÓ Íë-ãÏÔ")
                            ComputerPayRollToolStripMenuItem_Click(sender1, e);
                        else if (treeView1.SelectedNode.Parent.Name == "Inventory" || treeView1.SelectedNode.Parent.Name == "ånÕëÌÃÓä")
                            InventoryToolStripMenuItem_Click(sender1, e);
                        else if (treeView1.SelectedNode.Parent.Name == "Account" || treeView1.SelectedNode.Parent.Name == "ÌâÑç")
                            AccountToolStripMenuItem_Click(sender1, e);
                        else if (treeView1.SelectedNode.Parent.Name == "Income Tax" || treeView1.SelectedNode.Parent.Name == "ån»Ñ ÃëÜ")
                            IncomeTaxToolStripMenuItem_Click(sender1, e);
                        else if (treeView1.SelectedNode.Parent.Name == "Utilities" || treeView1.SelectedNode.Parent.Name == "éÍÒí½äÈâ")
                            UtilityToolStripMenuItem_Click(sender1, e);
                        else if (treeView1.SelectedNode.Parent.Name == "SMS" || treeView1.SelectedNode.Parent.Name == "áëÖáëÑáëÖ")
                            SMSToolStripMenuItem_Click(sender1, e);
                        else if (treeView1.SelectedNode.Parent.Name == "ICard" || treeView1.SelectedNode.Parent.Name == "áâæ»âÅû")
                            ICardToolStripMenuItem_Click(sender1, e);
                    }
                }
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Ex, false);
            }
        }

        /// <summary>
        /// Pressing Enter on a tree node performs the same dispatch as a double-click.
        /// </summary>
        private void treeView1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Only the Return key is handled; other keys pass through unchanged.
                if (e.KeyCode == Keys.Return)
                {
                    if (treeView1.SelectedNode.Parent != null)
                    {
                        if (treeView1.SelectedNode.Parent.Name != null)
                        {
                            // The synthetic item is built only after the parent checks, unlike the
                            // double-click handler, but reading SelectedNode still throws when no
                            // node is selected.
                            System.Windows.Forms.ToolStripMenuItem sender1 = new System.Windows.Forms.ToolStripMenuItem();
                            sender1.Name = treeView1.SelectedNode.Name;
                            sender1.Text = treeView1.SelectedNode.Text;
                            // The category table matches the double-click handler exactly, so a
                            // category added in one must also be added in the other.
                            if (treeView1.SelectedNode.Parent.Name == "Admin" || treeView1.SelectedNode.Parent.Name == "Öï¿âÔ»")
                                AdminToolStripMenuItem_Click(sender1, e);
                            else if (treeView1.SelectedNode.Parent.Name == "Masters" || treeView1.SelectedNode.Parent.Name == "ÑâsÃÓ")
                                MasterToolStripMenuItem_Click(sender1, e);
                            else if (treeView1.SelectedNode.Parent.Name == "Student" || treeView1.SelectedNode.Parent.Name == "ãÕYâÉäô")
                                mnuStudent_GrnoRollnoDivisionAllotment_Click(sender1, e);
                            else if (treeView1.SelectedNode.Parent.Name == "Presence" || treeView1.SelectedNode.Parent.Name == "ÚâÁÓä")
                                PresenceToolStripMenuItem_Click(sender1, e);
                            else if (treeView1.SelectedNode.Parent.Name == "Fee" || treeView1.SelectedNode.Parent.Name == "Îä")
                                mnuFee_Click(sender1, e);
                            else if (treeView1.SelectedNode.Parent.Name == "Exam" || treeView1.SelectedNode.Parent.Name == "ÍÓäÜâ")
                                ExamToolStripMenuItem_Click(sender1, e);
                            else if (treeView1.SelectedNode.Parent.Name == "Exam Pattern" || treeView1.SelectedNode.Parent.Name == "ÍÓäÜâ ÍDËãÈ")
                                ExampatternToolStripMenuItem_Click(sender1, e);
                            else if (treeView1.SelectedNode.Parent.Name == "Certificate" || treeView1.SelectedNode.Parent.Name == "ÍýÑâÇÍÝí")
                                CertificateToolStripMenuItem_Click(sender1, e);
                            else if (treeView1.SelectedNode.Parent.Name == "TimeTable" || treeView1.SelectedNode.Parent.Name == "ÃâåÑ ÃëÏÔ")
                                TimeTableToolStripMenuItem_Click(sender1, e);
                            else if (treeView1.SelectedNode.Parent.Name == "Library" || treeView1.SelectedNode.Parent.Name == "ÔâåÏýëÓä")
                                LibraryToolStripMenuItem_Click(sender1, e);
                            else if (treeView1.SelectedNode.Parent.Name == "Employee" || treeView1.SelectedNode.Parent.Name == "»Ñô¿âÓä")
                                EmployeeToolStripMenuItem_Click(sender1, e);
                            else if (treeView1.SelectedNode.Parent.Name == "Computer Paybill" || treeView1.SelectedNode.Parent.Name == "»âëmpÒçÃÓ Íë-ãÏÔ")
                                ComputerPayRollToolStripMenuItem_Click(sender1, e);
                            else if (treeView1.SelectedNode.Parent.Name == "Inventory" || treeView1.SelectedNode.Parent.Name == "ånÕëÌÃÓä")
                                InventoryToolStripMenuItem_Click(sender1, e);
                            else if (treeView1.SelectedNode.Parent.Name == "Account" || treeView1.SelectedNode.Parent.Name == "ÌâÑç")
                                AccountToolStripMenuItem_Click(sender1, e);
                            else if (treeView1.SelectedNode.Parent.Name == "Income Tax" || treeView1.SelectedNode.Parent.Name == "ån»Ñ ÃëÜ")
                                IncomeTaxToolStripMenuItem_Click(sender1, e);
                            else if (treeView1.SelectedNode.Parent.Name == "Utilities" || treeView1.SelectedNode.Parent.Name == "éÍÒí½äÈâ")
                                UtilityToolStripMenuItem_Click(sender1, e);
                            else if (treeView1.SelectedNode.Parent.Name == "SMS" || treeView1.SelectedNode.Parent.Name == "áëÖáëÑáëÖ")
                                SMSToolStripMenuItem_Click(sender1, e);
                            else if (treeView1.SelectedNode.Parent.Name == "ICard" || treeView1.SelectedNode.Parent.Name == "áâæ»âÅû")
                                ICardToolStripMenuItem_Click(sender1, e);
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Ex, false);
            
            }

        }
        #endregion
        #endregion
    }
}
