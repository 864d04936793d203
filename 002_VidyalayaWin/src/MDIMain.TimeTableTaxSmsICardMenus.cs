/*
 * Partial-class menu handlers for the main MDI window cover the Time Table, Income Tax, SMS and
 * ICard menus, plus the navigation tree's double-click and Enter key. Each menu handler follows
 * the same sequence: it hides the picture box and the tree, takes the clicked item's Name as the
 * menu key, checks rights with IsValidRightsonShortcutMenu, opens the form picked by that key
 * through CallChildForm, and then calls DefaultEventMng. Every early exit puts the picture box and
 * tree back. The tree handlers wrap the selected node in a new ToolStripMenuItem and pass it to
 * the handler for its parent group, so tree and menu reach the same code. The SMS handler also
 * runs DataType_Change first, which may alter the SmsHistory table.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Reflection;
using System.Data.SqlClient;
using System.Web;
using Brimeria.VidyalayaWinFramework;
using VidyalayaWin.Forms;

namespace VidyalayaWin
{
    public partial class MDIMain : Form
    {
        /// <summary>
        /// Opens the Time Table form picked by the clicked item's Name; the tree handlers also call
        /// it with a ToolStripMenuItem built from a tree node.
        /// </summary>
        private void TimeTableToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Keeps the triggering item in the shared _sender field before anything else runs.
                _sender = sender;

                // Hides the background picture and the navigation tree while a form is opened;
                // each return taken before a child form is shown makes them visible again.
                MdiMainPictureBox.Visible = false;
                treeView1.Visible = false;

                string menuname = ((ToolStripMenuItem)sender).Name;

                // Turns the character at index 18 into "(" and appends ")", so
                // "mnuTimeTable_Setup_1" becomes "mnuTimeTable_Setup(1)" and
                // "mnuTimeTable_Setup_10" becomes "mnuTimeTable_Setup(10)"; a name shorter than 19
                // characters makes Remove throw, and the catch block logs it.
                EventMng.MenuName = menuname.Remove(18, 1).Insert(18, "(") + ")";

                // Stores the bracketed menu key in the application cache under "MenuName", next to
                // EventMng.MenuName.
                AppGlobel.Cache.Insert("MenuName", EventMng.MenuName);

                // The rights check runs on the bracketed key, so the rights data must use that
                // form; on refusal the hidden controls are restored and nothing opens.
                if (IsValidRightsonShortcutMenu(EventMng.MenuName) == false)
                {
                    MdiMainPictureBox.Visible = true;
                    treeView1.Visible = true;
                    return;
                }

                // A name that matches no branch below leaves this plain Form in place, and that
                // Form is what CallChildForm receives at the end.
                Form childform = new Form();

                if (menuname.ToString().Equals("mnuTimeTable_Setup_1"))
                    childform = new DivisionWiseWorkLoad();

                else if (menuname.ToString().Equals("mnuTimeTable_Setup_2"))
                    childform = new TeacherWiseWorkLoad();

                else if (menuname.ToString().Equals("mnuTimeTable_Setup_7"))
                    childform = new DivisionWiseTimeTable();

                else if (menuname.ToString().Equals("mnuTimeTable_Setup_8"))
                    childform = new TeacherWiseTimeTable();

                else if (menuname.ToString().Equals("mnuTimeTable_Setup_5")) //mnuTimeTable_Setup_5
                {
                    childform = new TimeTableSchemaNameForm();
                }

                else if (menuname.ToString().Equals("mnuTimeTable_Setup_4")) //mnuTimeTable_Setup_4
                {
                    // Setup_4 opens the shared MasterForm with the time-table-code master and its
                    // main table mstTimeTableCode, and returns after doing its own CallChildForm
                    // and DefaultEventMng.
                    MasterForm TimeTableMaster = new MasterForm();
                    TimeTableMaster = new MasterForm();
                    TimeTableMaster.Text = sender.ToString();
                    TimeTableMaster.mvarMasterName = MasterForm.enuMasterName.enuTimeTableCode;
                    TimeTableMaster.mvarMainTable = "mstTimeTableCode";
                    CallChildForm(TimeTableMaster);
                    DefaultEventMng();
                    return;
                }

                else if (menuname.ToString().Equals("mnuTimeTable_Setup_10")) // mnuTimeTable_Setup_10
                {
                        // Setup_10 closes every child form and then shows the report modally;
                        // ShowDialog blocks, so the steps after it run only once the report window
                        // closes.
                        CloseallChildForm();
                        childform = new TimeTableReport();
                        childform.Text = "Time Table Reports";
                        childform.ShowDialog();
                        childform.StartPosition = FormStartPosition.CenterScreen;
                     // After the modal report closes, ApplySchema runs and the picture box and
                     // tree are shown again, because no MDI child is left open.
                     ApplySchema();

                        MdiMainPictureBox.Visible = true;
                        treeView1.Visible = true;
                        return;
                    }

                // Shared tail for the workload, time table and schema-name forms: the chosen form
                // is opened as an MDI child and default event handling is applied.
                CallChildForm(childform);
                DefaultEventMng();
            }
            catch (Exception Ex)
            {
                //Error
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), Ex, true);
            }
        }

        

        /// <summary>
        /// Opens the Income Tax screen picked by the clicked item's Name; entries 3, 4 and 5 have
        /// their own branches and the rest go through IncomeTaxMaster.
        /// </summary>
        private void IncomeTaxToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                _sender = sender;

                MdiMainPictureBox.Visible = false;
                treeView1.Visible = false;


                string menuname = ((ToolStripMenuItem)sender).Name;

                // Same bracketing as the Time Table handler: "mnuIncomeTax_Entry_3" becomes
                // "mnuIncomeTax_Entry(3)", because index 18 is the second underscore.
                EventMng.MenuName = menuname.Remove(18, 1).Insert(18, "(") + ")";

                AppGlobel.Cache.Insert("MenuName", EventMng.MenuName);

                if (IsValidRightsonShortcutMenu(EventMng.MenuName) == false)
                {
                    MdiMainPictureBox.Visible = true;
                    treeView1.Visible = true;
                    return;
                }

                // Starts as a plain Form and is replaced in the branches below; only Entry_3,
                // Entry_4 and Entry_5 use it.
                Form frm = new Form();

              

                // Entry_3 opens the employee detail form, records ActiveMdiChild as ChildForm, and
                // then sets the toolbar on the MDIMain found in Application.OpenForms; these
                // settings come after DefaultEventMng and UpdateToolbarStatus, so they are the
                // last change made to the EditRevert and Print buttons.
                if (menuname.ToString().Equals("mnuIncomeTax_Entry_3"))
                {
                    frm = new EmployeeDetailEntry();
                    frm.Text = sender.ToString();
                    CallChildForm(frm);
                    ChildForm = ActiveMdiChild;
                    DefaultEventMng();
                    UpdateToolbarStatus(mvarActiveFormMode, true);
                     ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Text = "Edit";
                    ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Enabled = false;
                     ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["Print"].Enabled =true;
                    return;

                }
                else if (menuname.ToString().Equals("mnuIncomeTax_Entry_5"))
                {
                    // Entry_5 follows the same steps as Entry_3 for the challan form: EditRevert
                    // reads "Edit" and is disabled, and Print is enabled.
                    frm = new IncomeTaxChallanEntry();
                    frm.Text = sender.ToString();
                    CallChildForm(frm);
                    ChildForm = ActiveMdiChild;
                    DefaultEventMng();
                    UpdateToolbarStatus(mvarActiveFormMode, true);
                    ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Text = "Edit";
                    ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Enabled = false;
                    ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["Print"].Enabled = true;

                    
                    
                    return;
                }
                else if (menuname.ToString().Equals("mnuIncomeTax_Entry_4"))
                {
                    // Entry_4 runs the report like Time Table Setup_10: it closes the child forms,
                    // shows the report modally, applies the schema after it closes, and restores
                    // the background controls.
                    CloseallChildForm();
                    frm = new IncomeTaxReport();
                    frm.Text = "Income Tax Report";
                    frm.ShowDialog();
                    frm.StartPosition = FormStartPosition.CenterScreen;
                    ApplySchema();
                    MdiMainPictureBox.Visible = true;
                    treeView1.Visible = true;
                    return;
                }

                // Any other Income Tax name reaches here and opens IncomeTaxMaster; only Entry_1
                // and Entry_2 set its master type and table below.
                IncomeTaxMaster IToolsMaster = new IncomeTaxMaster();
                
                IToolsMaster = new IncomeTaxMaster();
                // The master form gets the same bracketed key as EventMng.MenuName, for example
                // "mnuIncomeTax_Entry(2)".
                IToolsMaster.mvarMenuName = menuname.Remove(18, 1).Insert(18, "(") + ")";
                IToolsMaster.Text = sender.ToString();

                // Entry_2 selects the IncomeTaxMaster table and Entry_1 selects the IncomeTaxGroup
                // table; other names leave both fields at whatever the form sets by default.
                if (menuname.ToString().Equals("mnuIncomeTax_Entry_2"))
                {
                    IToolsMaster.mvarMasterName = IncomeTaxMaster.enuMasterName.enuitmaster;
                    IToolsMaster.mvarMainTable = "IncomeTaxMaster";
                }
                else if (menuname.ToString().Equals("mnuIncomeTax_Entry_1"))
                {
                    IToolsMaster.mvarMasterName = IncomeTaxMaster.enuMasterName.enuitgroup;
                    IToolsMaster.mvarMainTable = "IncomeTaxGroup";
                }

                // The master form is opened and default event handling applied, as in the other
                // handlers.
                CallChildForm(IToolsMaster);
                DefaultEventMng();
            }
            catch (Exception Ex)
            {
                //Error
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), Ex, true);
            }
        }

        /// <summary>
        /// Converts the Status column of SmsHistory from int to varchar(255) when it is still int;
        /// SMSToolStripMenuItem_Click calls it on every SMS menu click.
        /// </summary>
        public void DataType_Change()
        {
            try 
            {
                DataSet dsdef = new DataSet();
                string strdef = "";

            // Reads the column's current DATA_TYPE from INFORMATION_SCHEMA.COLUMNS, giving at most
            // one row for this table and column pair.
            strdef = "SELECT TABLE_CATALOG,TABLE_SCHEMA,TABLE_NAME, COLUMN_NAME, DATA_TYPE FROM INFORMATION_SCHEMA.COLUMNS where TABLE_NAME = 'SmsHistory' and COLUMN_NAME = 'Status'";
            dsdef = DbConnectObj.GetDataSet(strdef);

            // Work happens only when CommonObj.Checknullds accepts the result; otherwise the
            // method does nothing.
            if (CommonObj.Checknullds(dsdef))
            {
                // The type test ignores case, so "int" and "INT" both lead to the conversion; once
                // the column is varchar the test fails, so later calls change nothing.
                if (CommonObj.checknullstring(dsdef.Tables[0].Rows[0]["DATA_TYPE"]).ToUpper() == "INT")
                {
                     // SQL Server will not alter a column that has a default constraint bound to
                     // it, so the script first looks for a default-type object ('D') named like
                     // DF_SmsHistory_Status_% and drops the first one found.
                     strdef = " IF EXISTS( Select * From sys.objects where name like 'DF_SmsHistory_Status_%'  AND type = 'D') ";
                     strdef += " BEGIN "; 
                    // The constraint name is only known at run time, so the DROP statement is
                    // built as a string and run with exec.
                    strdef += " declare @query nvarchar(max) = 'ALTER TABLE SmsHistory DROP CONSTRAINT ' + (select top 1 name from sys.objects where name like 'DF_SmsHistory_Status_%' AND type = 'D') ";
                    strdef += " exec (@query) ";
                    strdef += " End ";                                              
                    // Runs after the constraint block in the same batch, so the column is altered
                    // whether or not a default existed.
                    strdef += " ALTER TABLE SmsHistory ";
                    strdef += " ALTER COLUMN Status varchar(255) ";
                    // GetDataSet is used here only to execute the DDL batch; its return value is
                    // ignored.
                    DbConnectObj.GetDataSet(strdef);
                }              
            }
        }
       
            catch (Exception Ex)
            {
                // A failure in the check or the conversion is logged, and the caller carries on
                // opening the SMS form.
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), Ex, true);
            }
        }

        /// <summary>
        /// Opens the SMS screen picked by the clicked item's Name, after making sure the SmsHistory
        /// column type is current.
        /// </summary>
        private void SMSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                _sender = sender;
                MdiMainPictureBox.Visible = false;
                treeView1.Visible = false;
                string menuname = ((ToolStripMenuItem)sender).Name;
                // Unlike the Time Table and Income Tax handlers, the raw item name is the menu key
                // here: no bracketing and no cache entry.
                EventMng.MenuName = menuname;

                Form frm = new Form();

                // The schema check runs before the rights check, so it also runs for users who are
                // then refused.
                DataType_Change();

                if (IsValidRightsonShortcutMenu(EventMng.MenuName) == false)
                {
                    MdiMainPictureBox.Visible = true;
                    treeView1.Visible = true;
                    return;
                }

                
                // Form_5 (manual SMS), Form_2 (templates) and Form_4 (history) each open their
                // form, record ActiveMdiChild as ChildForm, apply default events and return.
                if (menuname.ToString().Equals("FrmSMS_Form_5"))
                {
                    frm = new ManualSMS();
                    CallChildForm(frm);
                    ChildForm = ActiveMdiChild;
                    DefaultEventMng();
                    return;
                }
                else if (menuname.ToString().Equals("FrmSMS_Form_1"))
                {
                    // Form_1 opens no child form; it starts the system's default handler for a web
                    // page and restores the background controls first.
                    MdiMainPictureBox.Visible = true;
                    treeView1.Visible = true;
                        System.Diagnostics.ProcessStartInfo sInfo = new System.Diagnostics.ProcessStartInfo("http://sms.example/sms/Login.aspx?referer=default.aspx");
                        System.Diagnostics.Process.Start(sInfo);
                        return;
                }
                else if (menuname.ToString().Equals("FrmSMS_Form_2"))
                {
                       frm = new SMSTemplate();
                    CallChildForm(frm);
                    ChildForm = ActiveMdiChild;
                    DefaultEventMng();
                    return;
                }
                else if (menuname.ToString().Equals("FrmSMS_Form_3"))
                {
                    // Form_3 runs Common.UpdateHistory in place with a wait cursor, and puts the
                    // normal cursor back afterward; if it throws, the catch runs without resetting
                    // the cursor.
                    MdiMainPictureBox.Visible = true;
                    treeView1.Visible = true;
                    System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                    Common.UpdateHistory();
                    System.Windows.Forms.Cursor.Current = Cursors.Default;
                    return;
                }
            
                else if (menuname.ToString().Equals("FrmSMS_Form_4"))
                {
                    // The history form also enables Print on the MDIMain toolbar after default
                    // events are applied.
                    frm = new SMSHistory();
                    CallChildForm(frm);
                    ChildForm = ActiveMdiChild;
                    DefaultEventMng();
                    ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["Print"].Enabled = true;
                    return;
                }
                
             

                else if (menuname.ToString().Equals("FrmSMS_Form_6"))
                {
                    // Form_6 opens only for a user whose cached UserName is SUPERUSER in any
                    // letter case; other users see a message and the background controls come
                    // back.
                    if (CommonObj.checknullstring((AppGlobel.Cache["UserName"].ToString()).ToUpper()) == "SUPERUSER")
                    {
                        frm = new SMSCredential();
                        CallChildForm(frm);
                        ChildForm = ActiveMdiChild;
                        DefaultEventMng();
                        return;
                    }
                    else
                    {
                        MdiMainPictureBox.Visible = true;
                        treeView1.Visible = true;

                        MessageBox.Show("You Can Not Access This Form !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                        return;
                    }
                }


                 // A name that matches no branch reaches this line with the plain Form created
                 // earlier.
                 CallChildForm(frm);
                DefaultEventMng();
            }
            catch (Exception Ex)
            {
                //Error
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), Ex, true);
            }
        }
 

        #region ICARD


      

        /// <summary>
        /// Opens one of the ICard and activity forms picked by the clicked item's Name, using the
        /// raw name as the rights key.
        /// </summary>
        private void ICardToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                _sender = sender;
                MdiMainPictureBox.Visible = false;
                treeView1.Visible = false;

                string menuname = ((ToolStripMenuItem)sender).Name;
                EventMng.MenuName = menuname;

                if (IsValidRightsonShortcutMenu(EventMng.MenuName) == false)
                {
                    MdiMainPictureBox.Visible = true;
                    treeView1.Visible = true;
                    return;
                }

                // Left unassigned on purpose: a name that matches no branch opens nothing, and
                // there is no shared CallChildForm call at the end.
                Form frm;

                if (menuname.ToString().Equals("mnuicard_form_1"))
                {
                    // Every branch follows the same steps: open the form as an MDI child, record
                    // it as ChildForm, apply default events, and then limit the toolbar.
                    frm = new ReportForm();
                    CallChildForm(frm);
                    ChildForm = ActiveMdiChild;
                    DefaultEventMng();

                    // Runs after DefaultEventMng so that only the Exit and Help buttons are left
                    // enabled for ICard forms.
                    EnableToolbarButtons("Exit,Help");

                }
                else if (menuname.ToString().Equals("mnuicard_form_12"))
                {
                    frm = new EmployeeICard();
                    CallChildForm(frm);
                    ChildForm = ActiveMdiChild;

                    DefaultEventMng();

                    EnableToolbarButtons("Exit,Help");

                }
                else if (menuname.ToString().Equals("mnuicard_form_13"))
                {
                    frm = new ParentsICardForm();
                    CallChildForm(frm);
                    ChildForm = ActiveMdiChild;
                    DefaultEventMng();

                    EnableToolbarButtons("Exit,Help");

                }
                else if (menuname.ToString().Equals("mnuicard_form_2"))
                {
                    frm = new ImageResize();
                    CallChildForm(frm);
                    ChildForm = ActiveMdiChild;
                    DefaultEventMng();

                    EnableToolbarButtons("Exit,Help");

                }
                else if (menuname.ToString().Equals("mnuicard_form_3"))
                {
                    frm = new Activity();
                    CallChildForm(frm);
                    ChildForm = ActiveMdiChild;

                    DefaultEventMng();

                    EnableToolbarButtons("Exit,Help");

                }
                else if (menuname.ToString().Equals("mnuicard_form_4"))
                {
                    frm = new SubActivity();
                    CallChildForm(frm);
                    ChildForm = ActiveMdiChild;

                    DefaultEventMng();

                    EnableToolbarButtons("Exit,Help");

                }
                else if (menuname.ToString().Equals("mnuicard_form_5"))
                {
                    frm = new ActivityIndicator();
                    CallChildForm(frm);
                    ChildForm = ActiveMdiChild;

                    DefaultEventMng();

                    EnableToolbarButtons("Exit,Help");

                }
                else if (menuname.ToString().Equals("mnuicard_form_6"))
                {
                    frm = new GradeSet();
                    CallChildForm(frm);
                    ChildForm = ActiveMdiChild;

                    DefaultEventMng();

                    EnableToolbarButtons("Exit,Help");

                }
                else if (menuname.ToString().Equals("mnuicard_form_7"))
                {
                    frm = new ScholasticMarkEntry();
                    CallChildForm(frm);
                    ChildForm = ActiveMdiChild;

                    DefaultEventMng();

                    EnableToolbarButtons("Exit,Help");

                }
                else if (menuname.ToString().Equals("mnuicard_form_8"))
                {
                    frm = new ScholasticEvaluation();
                    CallChildForm(frm);
                    ChildForm = ActiveMdiChild;

                    DefaultEventMng();

                    EnableToolbarButtons("Exit,Help");


                }
                else if (menuname.ToString().Equals("mnuicard_form_9"))
                {
                    frm = new ExamReportForm();
                    CallChildForm(frm);
                    ChildForm = ActiveMdiChild;

                    DefaultEventMng();

                    EnableToolbarButtons("Exit,Help");

                }
                else if (menuname.ToString().Equals("mnuicard_form_10"))
                {
                    frm = new ActivityIndicatorReport();
                    CallChildForm(frm);
                    ChildForm = ActiveMdiChild;

                    DefaultEventMng();

                    EnableToolbarButtons("Exit,Help");

                }
                else if (menuname.ToString().Equals("mnuicard_form_11"))
                {
                    // mnuicard_form_11 opens the DBSetting form through the same steps as the
                    // other ICard branches.
                    frm = new DBSetting();
                    CallChildForm(frm);
                    ChildForm = ActiveMdiChild;
                    DefaultEventMng();

                    EnableToolbarButtons("Exit,Help");

                }
                
            }
            catch (Exception Ex)
            {
                //Error
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), Ex,false);
            }
        }


        /// <summary>
        /// Opens ReportForm directly with the item's Name as the menu key; unlike
        /// ICardToolStripMenuItem_Click, no rights check runs and the toolbar is not limited to
        /// Exit and Help.
        /// </summary>
        private void studentIdenitityCardToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                _sender = sender;
                MdiMainPictureBox.Visible = false;
                treeView1.Visible = false;

                EventMng.MenuName = ((ToolStripMenuItem)sender).Name;
                Form frm = new VidyalayaWin.Forms.ReportForm();
                CallChildForm(frm);
                ChildForm = ActiveMdiChild;
                DefaultEventMng();
            }
            catch (Exception Ex)
            {
                //Error
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), Ex, false);
            }
        }

        /// <summary>
        /// Same direct-open pattern as the student card handler, for EmployeeICard.
        /// </summary>
        private void employeeIdentityCardToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                _sender = sender;
                MdiMainPictureBox.Visible = false;
                treeView1.Visible = false;

                EventMng.MenuName = ((ToolStripMenuItem)sender).Name;
                Form frm = new VidyalayaWin.Forms.EmployeeICard();
                CallChildForm(frm);
                ChildForm = ActiveMdiChild;
                DefaultEventMng();
            }
            catch (Exception Ex)
            {
                //Error
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), Ex, false);
            }
        }

        /// <summary>
        /// Same direct-open pattern, for ParentsICardForm.
        /// </summary>
        private void parentsIdentityCardToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                _sender = sender;
                MdiMainPictureBox.Visible = false;
                treeView1.Visible = false;

                EventMng.MenuName = ((ToolStripMenuItem)sender).Name;
                Form frm = new VidyalayaWin.Forms.ParentsICardForm();
                CallChildForm(frm);
                ChildForm = ActiveMdiChild;
                DefaultEventMng();
            }
            catch (Exception Ex)
            {
                //Error
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), Ex, false);
            }
        }

        /// <summary>
        /// Same direct-open pattern, for ImageResize.
        /// </summary>
        private void imageResizeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                _sender = sender;
                MdiMainPictureBox.Visible = false;
                treeView1.Visible = false;

                EventMng.MenuName = ((ToolStripMenuItem)sender).Name;
                Form frm = new VidyalayaWin.Forms.ImageResize();
                CallChildForm(frm);
                ChildForm = ActiveMdiChild;
                DefaultEventMng();
            }
            catch (Exception Ex)
            {
                //Error
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), Ex, false);
            }
        }

        /// <summary>
        /// Same direct-open pattern, for DBSetting.
        /// </summary>
        private void dBSettingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                _sender = sender;
                MdiMainPictureBox.Visible = false;
                treeView1.Visible = false;
                EventMng.MenuName = ((ToolStripMenuItem)sender).Name;
                Form frm = new VidyalayaWin.Forms.DBSetting();
                CallChildForm(frm);
                ChildForm = ActiveMdiChild;
                DefaultEventMng();
            }
            catch (Exception Ex)
            {
                //Error
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), Ex, false);
            }
        }

        #endregion

        /// <summary>
        /// Runs the menu action of the double-clicked tree node by sending it to the handler of its
        /// parent group.
        /// </summary>
        private void treeView1_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // Each menu handler casts sender to ToolStripMenuItem and reads Name, so the
                // node's Name and Text are copied into a new item that is passed as the sender.
                ToolStripMenuItem freeItem = new ToolStripMenuItem();
                freeItem.Name = treeView1.SelectedNode.Name;
                freeItem.Text = treeView1.SelectedNode.Text;

                // Only child nodes act; a top-level group node has no Parent and does nothing.
                if (treeView1.SelectedNode.Parent != null && treeView1.SelectedNode.Parent.Name != null)
                {
                    // Each group is matched by its English parent name or by a second name string
                    // for the same group; the first match in this order wins, and a parent
                    // matching none does nothing.
                    if (treeView1.SelectedNode.Parent.Name == "Admin" || treeView1.SelectedNode.Parent.Name == "Öï¿âÔ»")
                        AdminToolStripMenuItem_Click(freeItem, e);

                    else if (treeView1.SelectedNode.Parent.Name == "Masters" || treeView1.SelectedNode.Parent.Name == "ÑâsÃÓ")
                        MasterToolStripMenuItem_Click(freeItem, e);

                    else if (treeView1.SelectedNode.Parent.Name == "Student" || treeView1.SelectedNode.Parent.Name == "ãÕYâÉäô")
                        mnuStudent_GrnoRollnoDivisionAllotment_Click(freeItem, e);

                    else if (treeView1.SelectedNode.Parent.Name == "Presence" || treeView1.SelectedNode.Parent.Name == "ÚâÁÓä")
                        PresenceToolStripMenuItem_Click(freeItem, e);

                    else if (treeView1.SelectedNode.Parent.Name == "Fee" || treeView1.SelectedNode.Parent.Name == "Îä")
                        mnuFee_Click(freeItem, e);

                    else if (treeView1.SelectedNode.Parent.Name == "Exam" || treeView1.SelectedNode.Parent.Name == "ÍÓäÜâ")
                        ExamToolStripMenuItem_Click(freeItem, e);

                    else if (treeView1.SelectedNode.Parent.Name == "Exam Pattern" || treeView1.SelectedNode.Parent.Name == "ÍÓäÜâ ÍDËãÈ")
                        ExampatternToolStripMenuItem_Click(freeItem, e);


                    else if (treeView1.SelectedNode.Parent.Name == "Certificate" || treeView1.SelectedNode.Parent.Name == "ÍýÑâÇÍÝí")
                        CertificateToolStripMenuItem_Click(freeItem, e);


                    else if (treeView1.SelectedNode.Parent.Name == "TimeTable" || treeView1.SelectedNode.Parent.Name == "ÃâåÑ ÃëÏÔ")
                        TimeTableToolStripMenuItem_Click(freeItem, e);

                    else if (treeView1.SelectedNode.Parent.Name == "Library" || treeView1.SelectedNode.Parent.Name == "ÔâåÏýëÓä")
                        LibraryToolStripMenuItem_Click(freeItem, e);

                    else if (treeView1.SelectedNode.Parent.Name == "Employee" || treeView1.SelectedNode.Parent.Name == "»Ñô¿âÓä")
                        EmployeeToolStripMenuItem_Click(freeItem, e);

                    else if (treeView1.SelectedNode.Parent.Name == "Computer Paybill" || treeView1.SelectedNode.Parent.Name == "»âëmpÒçÃÓ Íë-ãÏÔ")
                        ComputerPayRollToolStripMenuItem_Click(freeItem, e);

                    else if (treeView1.SelectedNode.Parent.Name == "Inventory" || treeView1.SelectedNode.Parent.Name == "ånÕëÌÃÓä")
                        InventoryToolStripMenuItem_Click(freeItem, e);

                    else if (treeView1.SelectedNode.Parent.Name == "Account" || treeView1.SelectedNode.Parent.Name == "ÌâÑç")
                        AccountToolStripMenuItem_Click(freeItem, e);

                    else if (treeView1.SelectedNode.Parent.Name == "Income Tax" || treeView1.SelectedNode.Parent.Name == "ån»Ñ ÃëÜ")
                        IncomeTaxToolStripMenuItem_Click(freeItem, e);

                    else if (treeView1.SelectedNode.Parent.Name == "Utilities" || treeView1.SelectedNode.Parent.Name == "éÍÒí½äÈâ")
                        UtilityToolStripMenuItem_Click(freeItem, e);

                    else if (treeView1.SelectedNode.Parent.Name == "SMS" || treeView1.SelectedNode.Parent.Name == "áëÖáëÑáëÖ")
                        SMSToolStripMenuItem_Click(freeItem, e);

                    else if (treeView1.SelectedNode.Parent.Name == "ICard" || treeView1.SelectedNode.Parent.Name == "áâæ»âÅû")
                        ICardToolStripMenuItem_Click(freeItem, e);

                    

                }
            }
            catch (Exception Ex)
            {
                //Error
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), Ex, false);
            }
        }

        /// <summary>
        /// Enter on a selected tree node does the same as a double-click, using the same
        /// parent-to-handler table.
        /// </summary>
        private void treeView1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Keys other than Enter are ignored.
                if (e.KeyCode == Keys.Enter)
                {
                    // The parent check comes before the item is built here, so a top-level node
                    // does nothing at all.
                    if (treeView1.SelectedNode.Parent != null && treeView1.SelectedNode.Parent.Name != null)
                    {
                        ToolStripMenuItem freeItem = new ToolStripMenuItem();
                        freeItem.Name = treeView1.SelectedNode.Name;
                        freeItem.Text = treeView1.SelectedNode.Text;

                        // Here the KeyEventArgs goes in as the EventArgs argument; the handlers
                        // receive e but never read it.
                        if (treeView1.SelectedNode.Parent.Name == "Admin" || treeView1.SelectedNode.Parent.Name == "Öï¿âÔ»")
                            AdminToolStripMenuItem_Click(freeItem, e);

                        else if (treeView1.SelectedNode.Parent.Name == "Masters" || treeView1.SelectedNode.Parent.Name == "ÑâsÃÓ")
                            MasterToolStripMenuItem_Click(freeItem, e);

                        else if (treeView1.SelectedNode.Parent.Name == "Student" || treeView1.SelectedNode.Parent.Name == "ãÕYâÉäô")
                            mnuStudent_GrnoRollnoDivisionAllotment_Click(freeItem, e);

                        else if (treeView1.SelectedNode.Parent.Name == "Presence" || treeView1.SelectedNode.Parent.Name == "ÚâÁÓä")
                            PresenceToolStripMenuItem_Click(freeItem, e);

                        else if (treeView1.SelectedNode.Parent.Name == "Fee" || treeView1.SelectedNode.Parent.Name == "Îä")
                            mnuFee_Click(freeItem, e);

                        else if (treeView1.SelectedNode.Parent.Name == "Exam" || treeView1.SelectedNode.Parent.Name == "ÍÓäÜâ")
                            ExamToolStripMenuItem_Click(freeItem, e);

                        else if (treeView1.SelectedNode.Parent.Name == "Exam Pattern" || treeView1.SelectedNode.Parent.Name == "ÍÓäÜâ ÍDËãÈ")
                            ExampatternToolStripMenuItem_Click(freeItem, e);


                        else if (treeView1.SelectedNode.Parent.Name == "Certificate" || treeView1.SelectedNode.Parent.Name == "ÍýÑâÇÍÝí")
                            CertificateToolStripMenuItem_Click(freeItem, e);


                        else if (treeView1.SelectedNode.Parent.Name == "TimeTable" || treeView1.SelectedNode.Parent.Name == "ÃâåÑ ÃëÏÔ")
                            TimeTableToolStripMenuItem_Click(freeItem, e);

                        else if (treeView1.SelectedNode.Parent.Name == "Library" || treeView1.SelectedNode.Parent.Name == "ÔâåÏýëÓä")
                            LibraryToolStripMenuItem_Click(freeItem, e);

                        else if (treeView1.SelectedNode.Parent.Name == "Employee" || treeView1.SelectedNode.Parent.Name == "»Ñô¿âÓä")
                            EmployeeToolStripMenuItem_Click(freeItem, e);

                        else if (treeView1.SelectedNode.Parent.Name == "Computer Paybill" || treeView1.SelectedNode.Parent.Name == "»âëmpÒçÃÓ Íë-ãÏÔ")
                            ComputerPayRollToolStripMenuItem_Click(freeItem, e);

                        else if (treeView1.SelectedNode.Parent.Name == "Inventory" || treeView1.SelectedNode.Parent.Name == "ånÕëÌÃÓä")
                            InventoryToolStripMenuItem_Click(freeItem, e);

                        else if (treeView1.SelectedNode.Parent.Name == "Account" || treeView1.SelectedNode.Parent.Name == "ÌâÑç")
                            AccountToolStripMenuItem_Click(freeItem, e);

                        else if (treeView1.SelectedNode.Parent.Name == "Income Tax" || treeView1.SelectedNode.Parent.Name == "ån»Ñ ÃëÜ")
                            IncomeTaxToolStripMenuItem_Click(freeItem, e);

                        else if (treeView1.SelectedNode.Parent.Name == "Utilities" || treeView1.SelectedNode.Parent.Name == "éÍÒí½äÈâ")
                            UtilityToolStripMenuItem_Click(freeItem, e);

                        else if (treeView1.SelectedNode.Parent.Name == "SMS" || treeView1.SelectedNode.Parent.Name == "áëÖáëÑáëÖ")
                            SMSToolStripMenuItem_Click(freeItem, e);

                        else if (treeView1.SelectedNode.Parent.Name == "ICard" || treeView1.SelectedNode.Parent.Name == "áâæ»âÅû")
                            ICardToolStripMenuItem_Click(freeItem, e);

                        
                    }
                }
            }
            catch (Exception Ex)
            {
                //Error
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), Ex, false);
            }
        }
    }
}
