/*
 * Builds the main window's navigation from database tables and handles a few status-bar and
 * keyboard behaviours of the MDI form. SetMenu_TreeView clears treeView1 and adds one top node per
 * enabled object category. For each one it calls SubDetailMenu_TreeView with the loop index, so
 * that category's role-permitted objects land under the node just added. SubDetailMenu fills a
 * ToolStripMenuItem drop-down the same way but without the role filter; both builders map a
 * category code to a click handler, give certain object names fixed shortcut keys, and share the
 * Ssql field and the LngId cache entry. SetLicenceNoAndNode colours the licence label by comparing
 * registered nodes with the licensed count, setfont picks a font from a control's Tag, and the
 * key-press handler remaps typed characters when LngId is "2".
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Net.Sockets;
using Brimeria.VidyalayaWinFramework;
using System.Data.SqlTypes;
using System.Runtime.InteropServices;
using MessageBoxManagers;
using System.Resources;
using System.Reflection;
using System.Data.SqlClient;
using VidyalayaNetWin;

namespace VidyalayaWin
{
    public partial class MDIMain : Form
    {
        /// <summary>
        /// Appends one drop-down item to MnuItems for each row of the Object table with the given
        /// CategoryCode, in OrderIndex order. Each item's text is ObjectDescription, its click
        /// handler is chosen by CategoryCode, and its Name is derived from ObjectName. Any
        /// exception, including one from a failed query, is logged through AuditHelperObj, and
        /// MnuItems keeps whatever items were added before the failure.
        /// </summary>
        public void SubDetailMenu(ToolStripMenuItem MnuItems, int CategoryCode, string ObjectName, Int32 nodecnt = 0)
        {
            try
            {
                DataSet dsObject = new DataSet();
                // Ssql is a field shared with SetMenu_TreeView and SubDetailMenu_TreeView, so it
                // holds this query only until the next builder writes it.
                Ssql = "select ObjectName,ObjectDescription from Object Where CategoryCode = " + CategoryCode + " Order by OrderIndex asc";
                // A Tag of 0 is one of the values setfont recognises; it gives the same bold
                // default font as Tag 1.
                this.menuStrip.Tag = 0;
                dsObject = DbConnectObj.GetDataSet(Ssql);
                // When the ordered query yields null, the query is retried without ORDER BY. If
                // that also yields null, reading Tables below throws and the catch logs it,
                // leaving MnuItems unchanged.
                if (dsObject == null)
                {
                    Ssql = "select ObjectName,ObjectDescription from Object Where CategoryCode = " + CategoryCode + " ";
                    dsObject = DbConnectObj.GetDataSet(Ssql);
                }
                // Columns are read by position: 0 is ObjectName, used for shortcut matching and
                // for Name, and 1 is ObjectDescription, the visible text.
                for (int i = 0; i < dsObject.Tables[0].Rows.Count; i++)
                {

                    // This placeholder is always replaced by one of the branches below, including
                    // the final else.
                    ToolStripMenuItem NewSubMenu = new ToolStripMenuItem();

                    // Each listed code picks that module's click handler. Codes not listed, for
                    // example 1, 3 or 25, fall to the last else and get TimeTimer_Tick as their
                    // click handler.
                    if (CategoryCode == 0)
                    {
                        NewSubMenu = new ToolStripMenuItem(dsObject.Tables[0].Rows[i][1].ToString(), null, new EventHandler(this.PresenceToolStripMenuItem_Click));
                        // Shortcuts are matched on the exact, case-sensitive ObjectName as stored,
                        // before the trimming done for Name, so a value with different case or
                        // extra spaces gets no shortcut.
                        if (dsObject.Tables[0].Rows[i][0].ToString().Equals("mnuPresence_form(5)"))
                        {
                            NewSubMenu.ShortcutKeys = Keys.F6;
                            NewSubMenu.ShowShortcutKeys = true;
                        }

                    }
                    else if (CategoryCode == 2)
                        NewSubMenu = new ToolStripMenuItem(dsObject.Tables[0].Rows[i][1].ToString(), null, new EventHandler(this.MasterToolStripMenuItem_Click));
                    else if (CategoryCode == 5)
                    {
                        NewSubMenu = new ToolStripMenuItem(dsObject.Tables[0].Rows[i][1].ToString(), null, new EventHandler(this.UtilityToolStripMenuItem_Click));
                        // Each row has a single ObjectName, so at most one of these three checks
                        // matches and the shortcuts never overwrite each other.
                        if (dsObject.Tables[0].Rows[i][0].ToString().Equals("mnuUtility_Form(1)"))
                        {
                            NewSubMenu.ShortcutKeys = Keys.F11;
                            NewSubMenu.ShowShortcutKeys = true;
                        }
                        if (dsObject.Tables[0].Rows[i][0].ToString().Equals("mnuUtility_Form(2)"))
                        {
                            // Keys values combine with bitwise OR, so Keys.F11 | Keys.Shift is
                            // Shift+F11, a different key from plain F11 above.
                            NewSubMenu.ShortcutKeys = Keys.F11 | Keys.Shift;
                            NewSubMenu.ShowShortcutKeys = true;
                        }
                        if (dsObject.Tables[0].Rows[i][0].ToString().Equals("mnuUtility_Form(24)"))
                        {
                            NewSubMenu.ShortcutKeys = Keys.F4;
                            NewSubMenu.ShowShortcutKeys = true;
                        }

                    }
                    else if (CategoryCode == 6)
                    {
                        // Every category 6 item uses the same handler whatever its ObjectName.
                        // Only the two names below get shortcuts: Ctrl+Shift+F2 and Ctrl+Shift+F1.
                        NewSubMenu = new ToolStripMenuItem(dsObject.Tables[0].Rows[i][1].ToString(), null, new EventHandler(this.mnuStudent_GrnoRollnoDivisionAllotment_Click));
                        if (dsObject.Tables[0].Rows[i][0].ToString().Equals("mnuStudent_Card"))
                        {
                            NewSubMenu.ShortcutKeys = Keys.F2 | Keys.Shift | Keys.Control;

                            NewSubMenu.ShowShortcutKeys = true;
                        }
                        if (dsObject.Tables[0].Rows[i][0].ToString().Equals("mnuStudent_GeneralRegister"))
                        {
                            NewSubMenu.ShortcutKeys = Keys.F1 | Keys.Shift | Keys.Control;

                            NewSubMenu.ShowShortcutKeys = true;
                        }
                    }
                    else if (CategoryCode == 7)
                    {
                        NewSubMenu = new ToolStripMenuItem(dsObject.Tables[0].Rows[i][1].ToString(), null, new EventHandler(this.mnuFee_Click));
                        // The literal includes a trailing space, and Equals compares it exactly,
                        // so it matches only an ObjectName stored with that space.
                        if (dsObject.Tables[0].Rows[i][0].ToString().Equals("MnuFee_Form(14) "))
                        {
                            NewSubMenu.ShortcutKeys = Keys.F7;
                            NewSubMenu.ShowShortcutKeys = true;
                        }

                    }
                    else if (CategoryCode == 8)
                    {
                        NewSubMenu = new ToolStripMenuItem(dsObject.Tables[0].Rows[i][1].ToString(), null, new EventHandler(this.ExamToolStripMenuItem_Click));
                        // Ctrl+F8 and plain F8 are distinct shortcuts, one for each of these two
                        // ObjectNames.
                        if (dsObject.Tables[0].Rows[i][0].ToString().Equals("mnuExam_ExamwiseMarkEntry"))
                        {
                            NewSubMenu.ShortcutKeys = Keys.F8 | Keys.Control;
                            NewSubMenu.ShowShortcutKeys = true;
                        }
                        if (dsObject.Tables[0].Rows[i][0].ToString().Equals("mnuExam_ExamwiseMultiMarkEntry"))
                        {
                            NewSubMenu.ShortcutKeys = Keys.F8;
                            NewSubMenu.ShowShortcutKeys = true;
                        }

                    }
                    else if (CategoryCode == 10)
                        NewSubMenu = new ToolStripMenuItem(dsObject.Tables[0].Rows[i][1].ToString(), null, new EventHandler(this.CertificateToolStripMenuItem_Click));
                    else if (CategoryCode == 11)
                        NewSubMenu = new ToolStripMenuItem(dsObject.Tables[0].Rows[i][1].ToString(), null, new EventHandler(this.TimeTableToolStripMenuItem_Click));
                    else if (CategoryCode == 12)
                        NewSubMenu = new ToolStripMenuItem(dsObject.Tables[0].Rows[i][1].ToString(), null, new EventHandler(this.LibraryToolStripMenuItem_Click));
                    else if (CategoryCode == 13)
                        NewSubMenu = new ToolStripMenuItem(dsObject.Tables[0].Rows[i][1].ToString(), null, new EventHandler(this.ComputerPayRollToolStripMenuItem_Click));
                    else if (CategoryCode == 15)
                        NewSubMenu = new ToolStripMenuItem(dsObject.Tables[0].Rows[i][1].ToString(), null, new EventHandler(this.InventoryToolStripMenuItem_Click));

                    else if (CategoryCode == 16)
                    {
                        NewSubMenu = new ToolStripMenuItem(dsObject.Tables[0].Rows[i][1].ToString(), null, new EventHandler(this.AccountToolStripMenuItem_Click));
                        // The five account entries get F12 or Shift+F1 through Shift+F4. Shift+F4
                        // differs from the plain F4 given to mnuUtility_Form(24).
                        if (dsObject.Tables[0].Rows[i][0].ToString().Equals("mnuAccount_Form(2)"))
                        {
                            NewSubMenu.ShortcutKeys = Keys.F12;
                            NewSubMenu.ShowShortcutKeys = true;
                        }
                        if (dsObject.Tables[0].Rows[i][0].ToString().Equals("mnuAccount_Form(4)"))
                        {
                            NewSubMenu.ShortcutKeys = Keys.F1 | Keys.Shift;
                            NewSubMenu.ShowShortcutKeys = true;
                        }
                        if (dsObject.Tables[0].Rows[i][0].ToString().Equals("mnuAccount_Form(5)"))
                        {
                            NewSubMenu.ShortcutKeys = Keys.F2 | Keys.Shift;
                            NewSubMenu.ShowShortcutKeys = true;
                        }
                        if (dsObject.Tables[0].Rows[i][0].ToString().Equals("mnuAccount_Form(6)"))
                        {
                            NewSubMenu.ShortcutKeys = Keys.F3 | Keys.Shift;
                            NewSubMenu.ShowShortcutKeys = true;
                        }
                        if (dsObject.Tables[0].Rows[i][0].ToString().Equals("mnuAccount_Form(7)"))
                        {
                            NewSubMenu.ShortcutKeys = Keys.F4 | Keys.Shift;
                            NewSubMenu.ShowShortcutKeys = true;
                        }

                    }
                    else if (CategoryCode == 17)
                    {
                        NewSubMenu = new ToolStripMenuItem(dsObject.Tables[0].Rows[i][1].ToString(), null, new EventHandler(this.EmployeeToolStripMenuItem_Click));
                        if (dsObject.Tables[0].Rows[i][0].ToString().Equals("mnuEmployee_EmployeeEntry"))
                        {
                            NewSubMenu.ShortcutKeys = Keys.F9;
                            NewSubMenu.ShowShortcutKeys = true;
                        }

                        if (dsObject.Tables[0].Rows[i][0].ToString().Equals("mnuEmployee_Paybill"))
                        {
                            NewSubMenu.ShortcutKeys = Keys.Y | Keys.Control;
                            NewSubMenu.ShowShortcutKeys = true;
                        }

                    }

                    else if (CategoryCode == 18)
                        NewSubMenu = new ToolStripMenuItem(dsObject.Tables[0].Rows[i][1].ToString(), null, new EventHandler(this.IncomeTaxToolStripMenuItem_Click));
                    else if (CategoryCode == 20)
                    {
                        NewSubMenu = new ToolStripMenuItem(dsObject.Tables[0].Rows[i][1].ToString(), null, new EventHandler(this.AdminToolStripMenuItem_Click));
                        if (dsObject.Tables[0].Rows[i][0].ToString().Equals("mnuAdmin_Form(10)"))
                        {
                            NewSubMenu.ShortcutKeys = Keys.I | Keys.Control;
                            NewSubMenu.ShowShortcutKeys = true;
                        }
                        if (dsObject.Tables[0].Rows[i][0].ToString().Equals("mnuAdmin_Form(11)"))
                        {
                            NewSubMenu.ShortcutKeys = Keys.O | Keys.Control;
                            NewSubMenu.ShowShortcutKeys = true;
                        }
                    }
                    else if (CategoryCode == 21)
                        NewSubMenu = new ToolStripMenuItem(dsObject.Tables[0].Rows[i][1].ToString(), null, new EventHandler(this.ExampatternToolStripMenuItem_Click));
                    else if (CategoryCode == 26)
                        NewSubMenu = new ToolStripMenuItem(dsObject.Tables[0].Rows[i][1].ToString(), null, new EventHandler(this.SMSToolStripMenuItem_Click));
                    else if (CategoryCode == 27)
                        NewSubMenu = new ToolStripMenuItem(dsObject.Tables[0].Rows[i][1].ToString(), null, new EventHandler(this.ICardToolStripMenuItem_Click));
                    else
                        NewSubMenu = new ToolStripMenuItem(dsObject.Tables[0].Rows[i][1].ToString(), null, new EventHandler(this.TimeTimer_Tick));
                    // Name is derived from ObjectName: it is trimmed, ")" is removed and "("
                    // becomes "_". For example, "mnuUtility_Form(24)" becomes
                    // "mnuUtility_Form_24", while "mnuStudent_Card" is unchanged.
                    NewSubMenu.Name = dsObject.Tables[0].Rows[i][0].ToString().Trim().Replace(")", string.Empty).Replace('(', '_');
                    // Items are appended after any existing drop-down items, so calling this twice
                    // for the same MnuItems adds every row twice.
                    MnuItems.DropDownItems.Add(NewSubMenu);

                }

            }
            catch (Exception ex)
            {
                // The error is logged with the form name and the current method's signature from
                // reflection, and it is not rethrown.
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Rebuilds treeView1 from the database. It adds one top node per category enabled in
        /// VersionConfiguration, fills each through SubDetailMenu_TreeView, then applies
        /// EnableMenu_TreeView for the cached user and sets the tree's font. Any exception is
        /// swallowed without logging, so a failure part-way leaves the tree partly built.
        /// </summary>
        public void SetMenu_TreeView()
        {
            try
            {
                String strobjectcodes = String.Empty;
                // The CTE numbers ObjectCategory rows within each CategoryCode and deletes every
                // row numbered above 1, leaving one row per code. For example, three rows with
                // CategoryCode 7 are numbered 1, 2 and 3, and two of them are deleted. Rows are
                // ordered only by the partition key, so which duplicate survives is not fixed.
                Ssql = "WITH TempEmp (Name,duplicateRecCount) ";
                Ssql = Ssql + "AS ( ";
                Ssql = Ssql + "SELECT CategoryCode,";
                Ssql = Ssql + "ROW_NUMBER() OVER(PARTITION by CategoryCode ORDER BY CategoryCode)  AS duplicateRecCount ";
                Ssql = Ssql + "FROM ObjectCategory ";
                Ssql = Ssql + ")  ";
                Ssql = Ssql + "delete FROM TempEmp WHERE duplicateRecCount > 1 ";
                // GetDataSet is used here only to run the delete; its result is discarded.
                DbConnectObj.GetDataSet(Ssql);
                // Only categories whose ObjectCategory text has a VersionConfiguration row with
                // Choice=1 appear, ordered by V.CategoryCode. The columns are 0 CategoryCode, 1
                // ObjectCategory and 2 ObjectCategory_guj, and the result goes into the form's ds
                // field.
                Ssql = "select O.CategoryCode,O.ObjectCategory,O.ObjectCategory_guj from ObjectCategory O inner join VersionConfiguration V on O.ObjectCategory = V.ObjectCategory where V.Choice=1 order by V.CategoryCode asc";
                ds = DbConnectObj.GetDataSet(Ssql);
               
                // Clearing first makes each node's index equal the row index i.
                // SubDetailMenu_TreeView relies on this when it adds children at
                // treeView1.Nodes[nodecnt].
                treeView1.Nodes.Clear();
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    // When LngId is "2", the ObjectCategory_guj column supplies both the node key
                    // and its text; any other value uses ObjectCategory.
                    if (AppGlobel.Cache["LngId"].ToString() == "2")
                    {
                        treeView1.Nodes.Add(ds.Tables[0].Rows[i][2].ToString(), ds.Tables[0].Rows[i][2].ToString());
                    }
                    else
                    {
                        treeView1.Nodes.Add(ds.Tables[0].Rows[i][1].ToString(), ds.Tables[0].Rows[i][1].ToString());
                    }
                    // The code is converted by CommonObj.checknullint. Column 1 is passed as the
                    // category name even in language 2, and i is passed as nodecnt so children go
                    // under the node just added.
                    SubDetailMenu_TreeView(CommonObj.checknullint(ds.Tables[0].Rows[i][0].ToString()), ds.Tables[0].Rows[i][1].ToString(), i);
                }
                // This runs after every node exists, so it sees the complete tree for the cached
                // UserName.
                EnableMenu_TreeView(AppGlobel.Cache["UserName"].ToString());
                // If treeView1's Tag is empty, setfont sets it to 1, which gives the default bold
                // font.
                setfont(treeView1);

            }
            catch
            {

            }
        }

        /// <summary>
        /// Adds one child node under treeView1.Nodes[nodecnt] for each object in CategoryCode that
        /// the cached RoleCode has a Rights row for, in OrderIndex order. It builds a
        /// ToolStripMenuItem per row with SubDetailMenu's handler and shortcut choices and uses
        /// that item's Name as the node key. If nodecnt is not a valid index, the first Add throws,
        /// the catch logs it, and that category gets no children.
        /// </summary>
        public void SubDetailMenu_TreeView(int CategoryCode, string ObjectName, Int32 nodecnt = 0)
        {
            try
            {
                DataSet dsObject = new DataSet();
                // The inner join with Rights leaves out objects that have no Rights row for this
                // RoleCode. Unlike SubDetailMenu there is no retry here, so a null result throws
                // at Tables and is logged. The columns are 0 ObjectName, 1 ObjectDescription and 2
                // ObjectDescription_Guj.
                Ssql = "select O.ObjectName,O.ObjectDescription,O.ObjectDescription_Guj from Object O inner join Rights R on R.ObjectCode = O.ObjectCode Where R.Rolecode=" + CommonObj.checknullint(AppGlobel.Cache["RoleCode"].ToString()) + " AND CategoryCode = " + CategoryCode + " Order by OrderIndex asc";

                dsObject = DbConnectObj.GetDataSet(Ssql);
               
                for (int i = 0; i < dsObject.Tables[0].Rows.Count; i++)
                {

                    ToolStripMenuItem NewSubMenu = new ToolStripMenuItem();

                    // This chain mirrors SubDetailMenu case for case. A handler or shortcut change
                    // made in only one of the two leaves the menu and the tree inconsistent.
                    if (CategoryCode == 0)
                    {
                        NewSubMenu = new ToolStripMenuItem(dsObject.Tables[0].Rows[i][1].ToString(), null, new EventHandler(this.PresenceToolStripMenuItem_Click));
                        if (dsObject.Tables[0].Rows[i][0].ToString().Equals("mnuPresence_form(5)"))
                        {
                            NewSubMenu.ShortcutKeys = Keys.F6;
                            NewSubMenu.ShowShortcutKeys = true;
                        }

                    }
                    else if (CategoryCode == 2)
                        NewSubMenu = new ToolStripMenuItem(dsObject.Tables[0].Rows[i][1].ToString(), null, new EventHandler(this.MasterToolStripMenuItem_Click));
                    else if (CategoryCode == 5)
                    {
                        NewSubMenu = new ToolStripMenuItem(dsObject.Tables[0].Rows[i][1].ToString(), null, new EventHandler(this.UtilityToolStripMenuItem_Click));
                        if (dsObject.Tables[0].Rows[i][0].ToString().Equals("mnuUtility_Form(1)"))
                        {
                            NewSubMenu.ShortcutKeys = Keys.F11;
                            NewSubMenu.ShowShortcutKeys = true;
                        }
                        if (dsObject.Tables[0].Rows[i][0].ToString().Equals("mnuUtility_Form(2)"))
                        {
                            NewSubMenu.ShortcutKeys = Keys.F11 | Keys.Shift;
                            NewSubMenu.ShowShortcutKeys = true;
                        }
                        if (dsObject.Tables[0].Rows[i][0].ToString().Equals("mnuUtility_Form(24)"))
                        {
                            NewSubMenu.ShortcutKeys = Keys.F4;
                            NewSubMenu.ShowShortcutKeys = true;
                        }

                    }
                    else if (CategoryCode == 6)
                    {
                        NewSubMenu = new ToolStripMenuItem(dsObject.Tables[0].Rows[i][1].ToString(), null, new EventHandler(this.mnuStudent_GrnoRollnoDivisionAllotment_Click));
                        if (dsObject.Tables[0].Rows[i][0].ToString().Equals("mnuStudent_Card"))
                        {
                            NewSubMenu.ShortcutKeys = Keys.F2 | Keys.Shift | Keys.Control;

                            NewSubMenu.ShowShortcutKeys = true;
                        }
                        if (dsObject.Tables[0].Rows[i][0].ToString().Equals("mnuStudent_GeneralRegister"))
                        {
                            NewSubMenu.ShortcutKeys = Keys.F1 | Keys.Shift | Keys.Control;

                            NewSubMenu.ShowShortcutKeys = true;
                        }
                    }
                    else if (CategoryCode == 7)
                    {
                        NewSubMenu = new ToolStripMenuItem(dsObject.Tables[0].Rows[i][1].ToString(), null, new EventHandler(this.mnuFee_Click));
                        if (dsObject.Tables[0].Rows[i][0].ToString().Equals("MnuFee_Form(14) "))
                        {
                            NewSubMenu.ShortcutKeys = Keys.F7;
                            NewSubMenu.ShowShortcutKeys = true;
                        }

                    }
                    else if (CategoryCode == 8)
                    {
                        NewSubMenu = new ToolStripMenuItem(dsObject.Tables[0].Rows[i][1].ToString(), null, new EventHandler(this.ExamToolStripMenuItem_Click));
                        if (dsObject.Tables[0].Rows[i][0].ToString().Equals("mnuExam_ExamwiseMarkEntry"))
                        {
                            NewSubMenu.ShortcutKeys = Keys.F8 | Keys.Control;
                            NewSubMenu.ShowShortcutKeys = true;
                        }
                        if (dsObject.Tables[0].Rows[i][0].ToString().Equals("mnuExam_ExamwiseMultiMarkEntry"))
                        {
                            NewSubMenu.ShortcutKeys = Keys.F8;
                            NewSubMenu.ShowShortcutKeys = true;
                        }

                    }
                    else if (CategoryCode == 10)
                        NewSubMenu = new ToolStripMenuItem(dsObject.Tables[0].Rows[i][1].ToString(), null, new EventHandler(this.CertificateToolStripMenuItem_Click));
                    else if (CategoryCode == 11)
                        NewSubMenu = new ToolStripMenuItem(dsObject.Tables[0].Rows[i][1].ToString(), null, new EventHandler(this.TimeTableToolStripMenuItem_Click));
                    else if (CategoryCode == 12)
                        NewSubMenu = new ToolStripMenuItem(dsObject.Tables[0].Rows[i][1].ToString(), null, new EventHandler(this.LibraryToolStripMenuItem_Click));
                    else if (CategoryCode == 13)
                        NewSubMenu = new ToolStripMenuItem(dsObject.Tables[0].Rows[i][1].ToString(), null, new EventHandler(this.ComputerPayRollToolStripMenuItem_Click));
                    else if (CategoryCode == 15)
                        NewSubMenu = new ToolStripMenuItem(dsObject.Tables[0].Rows[i][1].ToString(), null, new EventHandler(this.InventoryToolStripMenuItem_Click));

                    else if (CategoryCode == 16)
                    {
                        NewSubMenu = new ToolStripMenuItem(dsObject.Tables[0].Rows[i][1].ToString(), null, new EventHandler(this.AccountToolStripMenuItem_Click));
                        if (dsObject.Tables[0].Rows[i][0].ToString().Equals("mnuAccount_Form(2)"))
                        {
                            NewSubMenu.ShortcutKeys = Keys.F12;
                            NewSubMenu.ShowShortcutKeys = true;
                        }
                        if (dsObject.Tables[0].Rows[i][0].ToString().Equals("mnuAccount_Form(4)"))
                        {
                            NewSubMenu.ShortcutKeys = Keys.F1 | Keys.Shift;
                            NewSubMenu.ShowShortcutKeys = true;
                        }
                        if (dsObject.Tables[0].Rows[i][0].ToString().Equals("mnuAccount_Form(5)"))
                        {
                            NewSubMenu.ShortcutKeys = Keys.F2 | Keys.Shift;
                            NewSubMenu.ShowShortcutKeys = true;
                        }
                        if (dsObject.Tables[0].Rows[i][0].ToString().Equals("mnuAccount_Form(6)"))
                        {
                            NewSubMenu.ShortcutKeys = Keys.F3 | Keys.Shift;
                            NewSubMenu.ShowShortcutKeys = true;
                        }
                        if (dsObject.Tables[0].Rows[i][0].ToString().Equals("mnuAccount_Form(7)"))
                        {
                            NewSubMenu.ShortcutKeys = Keys.F4 | Keys.Shift;
                            NewSubMenu.ShowShortcutKeys = true;
                        }

                    }
                    else if (CategoryCode == 17)
                    {
                        NewSubMenu = new ToolStripMenuItem(dsObject.Tables[0].Rows[i][1].ToString(), null, new EventHandler(this.EmployeeToolStripMenuItem_Click));
                        if (dsObject.Tables[0].Rows[i][0].ToString().Equals("mnuEmployee_EmployeeEntry"))
                        {
                            NewSubMenu.ShortcutKeys = Keys.F9;
                            NewSubMenu.ShowShortcutKeys = true;
                        }

                        if (dsObject.Tables[0].Rows[i][0].ToString().Equals("mnuEmployee_Paybill"))
                        {
                            NewSubMenu.ShortcutKeys = Keys.Y | Keys.Control;
                            NewSubMenu.ShowShortcutKeys = true;
                        }

                    }

                    else if (CategoryCode == 18)
                        NewSubMenu = new ToolStripMenuItem(dsObject.Tables[0].Rows[i][1].ToString(), null, new EventHandler(this.IncomeTaxToolStripMenuItem_Click));
                    else if (CategoryCode == 20)
                    {
                        NewSubMenu = new ToolStripMenuItem(dsObject.Tables[0].Rows[i][1].ToString(), null, new EventHandler(this.AdminToolStripMenuItem_Click));
                        if (dsObject.Tables[0].Rows[i][0].ToString().Equals("mnuAdmin_Form(10)"))
                        {
                            NewSubMenu.ShortcutKeys = Keys.I | Keys.Control;
                            NewSubMenu.ShowShortcutKeys = true;
                        }
                        if (dsObject.Tables[0].Rows[i][0].ToString().Equals("mnuAdmin_Form(11)"))
                        {
                            NewSubMenu.ShortcutKeys = Keys.O | Keys.Control;
                            NewSubMenu.ShowShortcutKeys = true;
                        }
                    }
                    else if (CategoryCode == 21)
                        NewSubMenu = new ToolStripMenuItem(dsObject.Tables[0].Rows[i][1].ToString(), null, new EventHandler(this.ExampatternToolStripMenuItem_Click));
                    else if (CategoryCode == 26)
                        NewSubMenu = new ToolStripMenuItem(dsObject.Tables[0].Rows[i][1].ToString(), null, new EventHandler(this.SMSToolStripMenuItem_Click));
                    else if (CategoryCode == 27)
                        NewSubMenu = new ToolStripMenuItem(dsObject.Tables[0].Rows[i][1].ToString(), null, new EventHandler(this.ICardToolStripMenuItem_Click));
                    else
                        NewSubMenu = new ToolStripMenuItem(dsObject.Tables[0].Rows[i][1].ToString(), null, new EventHandler(this.TimeTimer_Tick));
                    // Name is derived the same way as in the menu: "mnuAccount_Form(5)" becomes
                    // "mnuAccount_Form_5", and that becomes the child node's key.
                    NewSubMenu.Name = dsObject.Tables[0].Rows[i][0].ToString().Trim().Replace(")", string.Empty).Replace('(', '_');
                    
                    // The key is the derived Name in both languages; only the text switches to
                    // ObjectDescription_Guj when LngId is "2".
                    if (AppGlobel.Cache["LngId"].ToString()=="2")
                    {
                        treeView1.Nodes[nodecnt].Nodes.Add(NewSubMenu.Name, dsObject.Tables[0].Rows[i][2].ToString());
                    }
                    else
                    {
                        treeView1.Nodes[nodecnt].Nodes.Add(NewSubMenu.Name, dsObject.Tables[0].Rows[i][1].ToString());
                    }
                }

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

   


        /// <summary>
        /// Shows the school licence number with the registered-node count in brackets on
        /// LicenceNoValueLabel and colours it by comparing that count with the licensed count read
        /// from SysPara. Errors are logged and leave the label's text and colour as they were.
        /// </summary>
        private void SetLicenceNoAndNode()
        {
            try
            {
                string strQuery = "";
                // This local ds hides the form's ds field, so the data set stored by
                // SetMenu_TreeView is left untouched.
                DataSet ds = new DataSet();
                // Both counts start at 0 and stay 0 when a data-set check fails, so two failed
                // queries produce the green "equal" case.
                int noofNode = 0;
                int noofLicence = 0;
                strQuery = "Select Count(Id) From mstnoderegistration";
                ds = DbConnectObj.GetDataSet(strQuery);
                // Row 0, column 0 is read only after CommonObj.Checknullds accepts the data set.
                if (CommonObj.Checknullds(ds))
                {
                    noofNode = CommonObj.checknullint(ds.Tables[0].Rows[0][0]);
                }

                // ISNULL turns a missing NoofNode into 0.
                strQuery = "Select ISNULL(NoofNode,0) AS NoOfNode  from SysPara";
                ds = DbConnectObj.GetDataSet(strQuery);
                if (CommonObj.Checknullds(ds))
                {
                    int noOfNode = CommonObj.checknullint(ds.Tables[0].Rows[0]["NoOfNode"]);
                    // Values above 1000 are converted with integer arithmetic (n - 10) / 1234, and
                    // smaller values are used as they are. For example, 2478 gives 2468 / 1234 =
                    // 2, 13590 gives 13580 / 1234 = 11 because the remainder is dropped, and 8
                    // stays 8.
                    if(noOfNode > 1000)
                    {
                        noofLicence = (noOfNode - 10) / 1234;
                    }
                    else
                    {
                        noofLicence = noOfNode;
                    }
                }

                // For example, a licence number L with 3 registered nodes is shown as L(3).
                LicenceNoValueLabel.Text = AppGlobel.gVarSchoolLicenceNo + "(" + noofNode + ")";

                // The label is red when more nodes are registered than licensed, yellow when
                // fewer, and green when equal. For example, 3 registered against 2 licensed is
                // red, and 2 against 3 is yellow.
                if (noofNode > noofLicence)
                {
                    LicenceNoValueLabel.ForeColor = Color.Red;
                }
                else if (noofNode < noofLicence)
                {
                    LicenceNoValueLabel.ForeColor = Color.Yellow;
                }
                else
                {
                    LicenceNoValueLabel.ForeColor = Color.Green;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }



        }


        /// <summary>
        /// Sets oControl1's font from its Tag, always bold. Tags "0" and "1" use ModMain's default
        /// name and size, "2" uses Calibri (Body) at 10, and "3" uses ModMain's English name and
        /// size. Other Tag values leave the font unchanged. Only the given control is set; its
        /// children are not visited here.
        /// </summary>
        public void setfont(Control oControl1)
        {
            try
            {
                // A null or empty Tag is replaced with the int 1, so the control is treated as "1"
                // on this call and on later ones, and callers see the changed Tag.
                if (oControl1.Tag == null || oControl1.Tag.ToString() == "") oControl1.Tag = 1;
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
                   // Tag "3" is also the value the key-press handler checks to leave typed
                   // characters unconverted.
                   oControl1.Font = new Font(ModMain.gVarDefaultFontName_English,ModMain.gVarDefaultFontSize_English, FontStyle.Bold);
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }

        }

        /// <summary>
        /// Shows ModMain.gStrReportPath as a tooltip on lblServerNode while the mouse hovers over
        /// it; any error is ignored.
        /// </summary>
        private void lblServerNode_MouseHover(object sender, EventArgs e)
        {
            try
            {
                ToolTip tooltip1 = new ToolTip();
                tooltip1.SetToolTip(lblServerNode, ModMain.gStrReportPath);
            }
            catch(Exception ex)
            {

            }
        }

        /// <summary>
        /// Copies ModMain.gStrReportPath to the clipboard on click. Clipboard.SetText throws for a
        /// null or empty string or a busy clipboard; those errors are swallowed here, and nothing
        /// is copied.
        /// </summary>
        private void lblServerNode_Click(object sender, EventArgs e)
        {
            try
            {
                Clipboard.SetText(ModMain.gStrReportPath);
            }
            catch (Exception ex)
            {

            }
            
        }


        /// <summary>
        /// Filters characters typed while the MDI form has focus, either suppressing them or
        /// remapping them for language 2.
        /// </summary>
        private void MDIMain_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Any exception, such as one from ChildForm being null, is swallowed, and the
            // character passes through unchanged.
            try
            {
                // While ModMain.IsShortcutPressed is set, the character is marked handled so it is
                // not delivered as text, and no remapping is tried.
                if (ModMain.IsShortcutPressed)
                {
                    e.Handled = true;
                    return;
                }
                // This unbraced if governs the whole next if. Remapping happens only when the
                // active child is not "MasterForm", LngId is "2", the child has an active control
                // whose Tag is not "3", and CommonObj.IsGridViewControl returns false for the
                // child.
                if (CommonObj.checknullstring(ChildForm.Name) != "MasterForm")
                if (AppGlobel.Cache["LngId"].ToString() == "2" && CommonObj.checknullstring(ChildForm.ActiveControl) != "" && CommonObj.checknullstring(ChildForm.ActiveControl.Tag) != "3" && !CommonObj.IsGridViewControl(ChildForm))
                {
                    // The character is replaced in place through e.KeyChar, so the control
                    // receives the mapped character instead of the typed one.
                    e.KeyChar = VidyalayaNetWin.CommonFunctionWin.sulekhKeyBoard(e.KeyChar);
                }

            }
            catch
            {

            }

        }
    }
}
