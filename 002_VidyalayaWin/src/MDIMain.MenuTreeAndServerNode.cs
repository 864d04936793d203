/*
 * Builds the main window's navigation from database tables: drop-down menu items and a tree view
 * of module categories and their objects, each object item getting a click handler chosen by its
 * category and, for some objects, a fixed shortcut key. SetMenu_TreeView adds one top-level node
 * per enabled category and then calls SubDetailMenu_TreeView with that node's index, so child
 * nodes land under the category just added. These methods share the form's Ssql and ds fields and
 * read the cached "LngId", "RoleCode" and "UserName" entries. The rest of the file colours the
 * licence label by comparing registered nodes with the licensed count, exposes the report path
 * through the server-node label, and converts typed characters for the active child form by
 * language.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Web;
using System.Reflection;
using Brimeria.VidyalayaWinFramework;
using Sapphire.Ohu.BaseFramework;
using Sapphire.Ohu.BusinessEntity.Framework.BaseFrameworkBE;
using VidyalayaNetWin;
namespace VidyalayaWin
{
  public partial class MDIMain : Form
  {
    /// <summary>
    /// Appends one ToolStripMenuItem per Object row of the given category to MnuItems, in
    /// OrderIndex order; ObjectName and nodecnt are not read in this body, and each item's key is
    /// derived from the raw ObjectName column.
    /// </summary>
    public void SubDetailMenu(ToolStripMenuItem MnuItems, int CategoryCode, string ObjectName, int nodecnt = 0)
    {
      try
      {
        DataSet ds = new DataSet();
        // CategoryCode is an int and is joined straight into the SQL text; column 0 is the
        // object's name and column 1 its caption.
        Ssql = "select ObjectName,ObjectDescription from Object Where CategoryCode = " + CategoryCode + " Order by OrderIndex asc";
        menuStrip.Tag = 0;
        ds = DbConnectObj.GetDataSet(Ssql);
        // A null result gets one retry without the ORDER BY clause; if that is also null, reading
        // ds.Tables below throws and the catch logs it, so no items are added.
        if (ds == null)
        {
          Ssql = "select ObjectName,ObjectDescription from Object Where CategoryCode = " + CategoryCode + " ";
          ds = DbConnectObj.GetDataSet(Ssql);
        }

        // Rows are read by position, so the SELECT column order (name, then description) must stay
        // as written.
        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
        {
          ToolStripMenuItem item = new ToolStripMenuItem();

          // The category code alone picks the click handler, so every item in one category shares
          // a handler and differs only by its text and the Name set after this chain; codes not
          // listed (such as 1, 3 or 4) fall through to TimeTimer_Tick.
          if (CategoryCode == 0)
          {
            item = new ToolStripMenuItem(ds.Tables[0].Rows[i][1].ToString(), null, new EventHandler(PresenceToolStripMenuItem_Click));
            // Shortcut checks use exact, case-sensitive Equals on the untrimmed name column, so a
            // stored value with different case or extra spaces gets no shortcut.
            if (ds.Tables[0].Rows[i][0].ToString().Equals("mnuPresence_form(5)"))
            {
              item.ShortcutKeys = Keys.F6;
              item.ShowShortcutKeys = true;
            }
          }
          else if (CategoryCode == 2)
            item = new ToolStripMenuItem(ds.Tables[0].Rows[i][1].ToString(), null, new EventHandler(MasterToolStripMenuItem_Click));
          else if (CategoryCode == 5)
          {
            item = new ToolStripMenuItem(ds.Tables[0].Rows[i][1].ToString(), null, new EventHandler(UtilityToolStripMenuItem_Click));
            if (ds.Tables[0].Rows[i][0].ToString().Equals("mnuUtility_Form(1)"))
            {
              item.ShortcutKeys = Keys.F11;
              item.ShowShortcutKeys = true;
            }
            if (ds.Tables[0].Rows[i][0].ToString().Equals("mnuUtility_Form(2)"))
            {
              item.ShortcutKeys = Keys.F11 | Keys.Shift;
              item.ShowShortcutKeys = true;
            }
            if (ds.Tables[0].Rows[i][0].ToString().Equals("mnuUtility_Form(24)"))
            {
              item.ShortcutKeys = Keys.F4;
              item.ShowShortcutKeys = true;
            }
          }
          else if (CategoryCode == 6)
          {
            item = new ToolStripMenuItem(ds.Tables[0].Rows[i][1].ToString(), null, new EventHandler(mnuStudent_GrnoRollnoDivisionAllotment_Click));
            if (ds.Tables[0].Rows[i][0].ToString().Equals("mnuStudent_Card"))
            {
              item.ShortcutKeys = Keys.F2 | Keys.Shift | Keys.Control;
              item.ShowShortcutKeys = true;
            }
            if (ds.Tables[0].Rows[i][0].ToString().Equals("mnuStudent_GeneralRegister"))
            {
              item.ShortcutKeys = Keys.F1 | Keys.Shift | Keys.Control;
              item.ShowShortcutKeys = true;
            }
          }
          else if (CategoryCode == 7)
          {
            item = new ToolStripMenuItem(ds.Tables[0].Rows[i][1].ToString(), null, new EventHandler(mnuFee_Click));
            // This comparison string ends with a space, so only a stored name with that same
            // trailing space matches and receives F7.
            if (ds.Tables[0].Rows[i][0].ToString().Equals("MnuFee_Form(14) "))
            {
              item.ShortcutKeys = Keys.F7;
              item.ShowShortcutKeys = true;
            }
          }
          else if (CategoryCode == 8)
          {
            item = new ToolStripMenuItem(ds.Tables[0].Rows[i][1].ToString(), null, new EventHandler(ExamToolStripMenuItem_Click));
            if (ds.Tables[0].Rows[i][0].ToString().Equals("mnuExam_ExamwiseMarkEntry"))
            {
              item.ShortcutKeys = Keys.F8 | Keys.Control;
              item.ShowShortcutKeys = true;
            }
            if (ds.Tables[0].Rows[i][0].ToString().Equals("mnuExam_ExamwiseMultiMarkEntry"))
            {
              item.ShortcutKeys = Keys.F8;
              item.ShowShortcutKeys = true;
            }
          }
          else if (CategoryCode == 10)
            item = new ToolStripMenuItem(ds.Tables[0].Rows[i][1].ToString(), null, new EventHandler(CertificateToolStripMenuItem_Click));
          else if (CategoryCode == 11)
            item = new ToolStripMenuItem(ds.Tables[0].Rows[i][1].ToString(), null, new EventHandler(TimeTableToolStripMenuItem_Click));
          else if (CategoryCode == 12)
            item = new ToolStripMenuItem(ds.Tables[0].Rows[i][1].ToString(), null, new EventHandler(LibraryToolStripMenuItem_Click));
          else if (CategoryCode == 13)
            item = new ToolStripMenuItem(ds.Tables[0].Rows[i][1].ToString(), null, new EventHandler(ComputerPayRollToolStripMenuItem_Click));
          else if (CategoryCode == 15)
            item = new ToolStripMenuItem(ds.Tables[0].Rows[i][1].ToString(), null, new EventHandler(InventoryToolStripMenuItem_Click));
          else if (CategoryCode == 16)
          {
            item = new ToolStripMenuItem(ds.Tables[0].Rows[i][1].ToString(), null, new EventHandler(AccountToolStripMenuItem_Click));
            if (ds.Tables[0].Rows[i][0].ToString().Equals("mnuAccount_Form(2)"))
            {
              item.ShortcutKeys = Keys.F12;
              item.ShowShortcutKeys = true;
            }
            if (ds.Tables[0].Rows[i][0].ToString().Equals("mnuAccount_Form(4)"))
            {
              item.ShortcutKeys = Keys.F1 | Keys.Shift;
              item.ShowShortcutKeys = true;
            }
            if (ds.Tables[0].Rows[i][0].ToString().Equals("mnuAccount_Form(5)"))
            {
              item.ShortcutKeys = Keys.F2 | Keys.Shift;
              item.ShowShortcutKeys = true;
            }
            if (ds.Tables[0].Rows[i][0].ToString().Equals("mnuAccount_Form(6)"))
            {
              item.ShortcutKeys = Keys.F3 | Keys.Shift;
              item.ShowShortcutKeys = true;
            }
            if (ds.Tables[0].Rows[i][0].ToString().Equals("mnuAccount_Form(7)"))
            {
              item.ShortcutKeys = Keys.F4 | Keys.Shift;
              item.ShowShortcutKeys = true;
            }
          }
          else if (CategoryCode == 17)
          {
            item = new ToolStripMenuItem(ds.Tables[0].Rows[i][1].ToString(), null, new EventHandler(EmployeeToolStripMenuItem_Click));
            if (ds.Tables[0].Rows[i][0].ToString().Equals("mnuEmployee_EmployeeEntry"))
            {
              item.ShortcutKeys = Keys.F9;
              item.ShowShortcutKeys = true;
            }
            if (ds.Tables[0].Rows[i][0].ToString().Equals("mnuEmployee_Paybill"))
            {
              item.ShortcutKeys = Keys.Y | Keys.Control;
              item.ShowShortcutKeys = true;
            }
          }
          else if (CategoryCode == 18)
            item = new ToolStripMenuItem(ds.Tables[0].Rows[i][1].ToString(), null, new EventHandler(IncomeTaxToolStripMenuItem_Click));
          else if (CategoryCode == 20)
          {
            item = new ToolStripMenuItem(ds.Tables[0].Rows[i][1].ToString(), null, new EventHandler(AdminToolStripMenuItem_Click));
            if (ds.Tables[0].Rows[i][0].ToString().Equals("mnuAdmin_Form(10)"))
            {
              item.ShortcutKeys = Keys.I | Keys.Control;
              item.ShowShortcutKeys = true;
            }
            if (ds.Tables[0].Rows[i][0].ToString().Equals("mnuAdmin_Form(11)"))
            {
              item.ShortcutKeys = Keys.O | Keys.Control;
              item.ShowShortcutKeys = true;
            }
          }
          else if (CategoryCode == 21)
            item = new ToolStripMenuItem(ds.Tables[0].Rows[i][1].ToString(), null, new EventHandler(ExampatternToolStripMenuItem_Click));
          else if (CategoryCode == 26)
            item = new ToolStripMenuItem(ds.Tables[0].Rows[i][1].ToString(), null, new EventHandler(SMSToolStripMenuItem_Click));
          else if (CategoryCode == 27)
            item = new ToolStripMenuItem(ds.Tables[0].Rows[i][1].ToString(), null, new EventHandler(ICardToolStripMenuItem_Click));
          else

            item = new ToolStripMenuItem(ds.Tables[0].Rows[i][1].ToString(), null, new EventHandler(TimeTimer_Tick));

          // Normalizes the stored name into a control name: "mnuUtility_Form(24)" is trimmed,
          // loses ")" to give "mnuUtility_Form(24", then "(" becomes "_", yielding
          // "mnuUtility_Form_24".
          item.Name = ds.Tables[0].Rows[i][0].ToString().Trim().Replace(")", string.Empty).Replace('(', '_');

          // Items are appended after any existing drop-down entries, so calling this twice for one
          // parent lists the category twice.
          MnuItems.DropDownItems.Add(item);


        }
      }
      catch (Exception ex)
      {

        // Any failure stops the loop; items added before the failing row stay in the menu, and the
        // error is logged with the form name and method signature.
        AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
      }

    }
    /// <summary>
    /// Rebuilds treeView1 from scratch: one root node per category enabled in VersionConfiguration,
    /// each filled with the objects the current role may open, then rights and fonts are applied.
    /// Any exception, including a missing cache key, is swallowed silently and leaves the tree
    /// partly built.
    /// </summary>
    public void SetMenu_TreeView()
    {
      try
      {
        // Deletes duplicate ObjectCategory rows through the CTE, keeping row number 1 of each
        // CategoryCode; because the partition is ordered by CategoryCode itself, which duplicate
        // survives is not set by any other column. The returned DataSet is ignored.
        Ssql = @"WITH TempEmp (Name,duplicateRecCount) AS ( SELECT CategoryCode,ROW_NUMBER() OVER(PARTITION by CategoryCode ORDER BY CategoryCode)  AS duplicateRecCount FROM ObjectCategory )  delete FROM TempEmp WHERE duplicateRecCount > 1 ";
        DbConnectObj.GetDataSet(Ssql);
        // Only categories whose VersionConfiguration row has Choice = 1 appear; columns are code,
        // English caption and the ObjectCategory_guj caption, read by position below.
        Ssql = "select O.CategoryCode,O.ObjectCategory,O.ObjectCategory_guj from ObjectCategory O inner join VersionConfiguration V on O.ObjectCategory = V.ObjectCategory where V.Choice=1 order by V.CategoryCode asc";
        // This fills the form-level ds field, which the loop keeps reading while
        // SubDetailMenu_TreeView runs its own queries.
        ds = DbConnectObj.GetDataSet(Ssql);
       
        // Clearing first keeps node indexes equal to the row index i, which SubDetailMenu_TreeView
        // uses to find the parent node.
        treeView1.Nodes.Clear();
        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
        {
          // LngId "2" takes the caption from column 2, any other value from column 1; the same
          // text is used as both node key and display text.
          if (AppGlobel.Cache["LngId"].ToString() == "2")
          {
            
                treeView1.Nodes.Add(ds.Tables[0].Rows[i][2].ToString(), ds.Tables[0].Rows[i][2].ToString());
            
          }
          else
          {
            
                treeView1.Nodes.Add(ds.Tables[0].Rows[i][1].ToString(), ds.Tables[0].Rows[i][1].ToString());
            
          }
          // Passes the loop index as nodecnt, so children go under the root node added just above;
          // for example the third category row (i = 2) fills treeView1.Nodes[2].
          SubDetailMenu_TreeView(CommonObj.checknullint(ds.Tables[0].Rows[i][0].ToString()), ds.Tables[0].Rows[i][1].ToString(), i);
        }
        // Runs only after every category and child node exists, so the rights pass can see the
        // whole tree.
        EnableMenu_TreeView(AppGlobel.Cache["UserName"].ToString());
        setfont(treeView1);
      }
      catch { }
    }

    /// <summary>
    /// Adds child nodes under treeView1.Nodes[nodecnt] for the category's objects that the cached
    /// role has rights to, ordered by OrderIndex; nodecnt defaults to 0, the first root node.
    /// </summary>
    public void SubDetailMenu_TreeView(int CategoryCode, string ObjectName, int nodecnt = 0)
    {
      try
      {
        // Declaring a local ds keeps this query from replacing the form-level ds that
        // SetMenu_TreeView is still looping over.
        DataSet ds = new DataSet();
        // The inner join on Rights restricts rows to objects granted to the role code from the
        // cache; a role with no grants yields no child nodes.
        Ssql = "select O.ObjectName,O.ObjectDescription,O.ObjectDescription_Guj from Object O inner join Rights R on R.ObjectCode = O.ObjectCode Where R.Rolecode=" + CommonObj.checknullint(AppGlobel.Cache["RoleCode"].ToString()) +" AND CategoryCode = " + CategoryCode + " Order by OrderIndex asc";
        ds = DbConnectObj.GetDataSet(Ssql);

        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
        {
          // The item is built exactly as in SubDetailMenu, with the same category-to-handler rules
          // and shortcuts, but only its computed Name is passed to the tree.
          ToolStripMenuItem item = new ToolStripMenuItem();

          if (CategoryCode == 0)
          {
            item = new ToolStripMenuItem(ds.Tables[0].Rows[i][1].ToString(), null, new EventHandler(PresenceToolStripMenuItem_Click));
            if (ds.Tables[0].Rows[i][0].ToString().Equals("mnuPresence_form(5)"))
            {
              item.ShortcutKeys = Keys.F6;
              item.ShowShortcutKeys = true;
            }
          }
          else if (CategoryCode == 2)
            item = new ToolStripMenuItem(ds.Tables[0].Rows[i][1].ToString(), null, new EventHandler(MasterToolStripMenuItem_Click));
          else if (CategoryCode == 5)
          {
            item = new ToolStripMenuItem(ds.Tables[0].Rows[i][1].ToString(), null, new EventHandler(UtilityToolStripMenuItem_Click));
            if (ds.Tables[0].Rows[i][0].ToString().Equals("mnuUtility_Form(1)"))
            {
              item.ShortcutKeys = Keys.F11;
              item.ShowShortcutKeys = true;
            }
            if (ds.Tables[0].Rows[i][0].ToString().Equals("mnuUtility_Form(2)"))
            {
              item.ShortcutKeys = Keys.F11 | Keys.Shift;
              item.ShowShortcutKeys = true;
            }
            if (ds.Tables[0].Rows[i][0].ToString().Equals("mnuUtility_Form(24)"))
            {
              item.ShortcutKeys = Keys.F4;
              item.ShowShortcutKeys = true;
            }
          }
          else if (CategoryCode == 6)
          {
            item = new ToolStripMenuItem(ds.Tables[0].Rows[i][1].ToString(), null, new EventHandler(mnuStudent_GrnoRollnoDivisionAllotment_Click));
            if (ds.Tables[0].Rows[i][0].ToString().Equals("mnuStudent_Card"))
            {
              item.ShortcutKeys = Keys.F2 | Keys.Shift | Keys.Control;
              item.ShowShortcutKeys = true;
            }
            if (ds.Tables[0].Rows[i][0].ToString().Equals("mnuStudent_GeneralRegister"))
            {
              item.ShortcutKeys = Keys.F1 | Keys.Shift | Keys.Control;
              item.ShowShortcutKeys = true;
            }
          }
          else if (CategoryCode == 7)
          {
            item = new ToolStripMenuItem(ds.Tables[0].Rows[i][1].ToString(), null, new EventHandler(mnuFee_Click));
            if (ds.Tables[0].Rows[i][0].ToString().Equals("MnuFee_Form(14) "))
            {
              item.ShortcutKeys = Keys.F7;
              item.ShowShortcutKeys = true;
            }
          }
          else if (CategoryCode == 8)
          {
            item = new ToolStripMenuItem(ds.Tables[0].Rows[i][1].ToString(), null, new EventHandler(ExamToolStripMenuItem_Click));
            if (ds.Tables[0].Rows[i][0].ToString().Equals("mnuExam_ExamwiseMarkEntry"))
            {
              item.ShortcutKeys = Keys.F8 | Keys.Control;
              item.ShowShortcutKeys = true;
            }
            if (ds.Tables[0].Rows[i][0].ToString().Equals("mnuExam_ExamwiseMultiMarkEntry"))
            {
              item.ShortcutKeys = Keys.F8;
              item.ShowShortcutKeys = true;
            }
          }
          else if (CategoryCode == 10)
            item = new ToolStripMenuItem(ds.Tables[0].Rows[i][1].ToString(), null, new EventHandler(CertificateToolStripMenuItem_Click));
          else if (CategoryCode == 11)
            item = new ToolStripMenuItem(ds.Tables[0].Rows[i][1].ToString(), null, new EventHandler(TimeTableToolStripMenuItem_Click));
          else if (CategoryCode == 12)
            item = new ToolStripMenuItem(ds.Tables[0].Rows[i][1].ToString(), null, new EventHandler(LibraryToolStripMenuItem_Click));
          else if (CategoryCode == 13)
            item = new ToolStripMenuItem(ds.Tables[0].Rows[i][1].ToString(), null, new EventHandler(ComputerPayRollToolStripMenuItem_Click));
          else if (CategoryCode == 15)
            item = new ToolStripMenuItem(ds.Tables[0].Rows[i][1].ToString(), null, new EventHandler(InventoryToolStripMenuItem_Click));
          else if (CategoryCode == 16)
          {
            item = new ToolStripMenuItem(ds.Tables[0].Rows[i][1].ToString(), null, new EventHandler(AccountToolStripMenuItem_Click));
            if (ds.Tables[0].Rows[i][0].ToString().Equals("mnuAccount_Form(2)"))
            {
              item.ShortcutKeys = Keys.F12;
              item.ShowShortcutKeys = true;
            }
            if (ds.Tables[0].Rows[i][0].ToString().Equals("mnuAccount_Form(4)"))
            {
              item.ShortcutKeys = Keys.F1 | Keys.Shift;
              item.ShowShortcutKeys = true;
            }
            if (ds.Tables[0].Rows[i][0].ToString().Equals("mnuAccount_Form(5)"))
            {
              item.ShortcutKeys = Keys.F2 | Keys.Shift;
              item.ShowShortcutKeys = true;
            }
            if (ds.Tables[0].Rows[i][0].ToString().Equals("mnuAccount_Form(6)"))
            {
              item.ShortcutKeys = Keys.F3 | Keys.Shift;
              item.ShowShortcutKeys = true;
            }
            if (ds.Tables[0].Rows[i][0].ToString().Equals("mnuAccount_Form(7)"))
            {
              item.ShortcutKeys = Keys.F4 | Keys.Shift;
              item.ShowShortcutKeys = true;
            }

          }
          else if (CategoryCode == 17)
          {
            item = new ToolStripMenuItem(ds.Tables[0].Rows[i][1].ToString(), null, new EventHandler(EmployeeToolStripMenuItem_Click));
            if (ds.Tables[0].Rows[i][0].ToString().Equals("mnuEmployee_EmployeeEntry"))
            {
              item.ShortcutKeys = Keys.F9;
              item.ShowShortcutKeys = true;
            }
            if (ds.Tables[0].Rows[i][0].ToString().Equals("mnuEmployee_Paybill"))
            {
              item.ShortcutKeys = Keys.Y | Keys.Control;
              item.ShowShortcutKeys = true;
            }
          }
          else if (CategoryCode == 18)
            item = new ToolStripMenuItem(ds.Tables[0].Rows[i][1].ToString(), null, new EventHandler(IncomeTaxToolStripMenuItem_Click));
          else if (CategoryCode == 20)
          {
            item = new ToolStripMenuItem(ds.Tables[0].Rows[i][1].ToString(), null, new EventHandler(AdminToolStripMenuItem_Click));
            if (ds.Tables[0].Rows[i][0].ToString().Equals("mnuAdmin_Form(10)"))
            {
              item.ShortcutKeys = Keys.I | Keys.Control;
              item.ShowShortcutKeys = true;
            }
            if (ds.Tables[0].Rows[i][0].ToString().Equals("mnuAdmin_Form(11)"))
            {
              item.ShortcutKeys = Keys.O | Keys.Control;
              item.ShowShortcutKeys = true;
            }
          }
          else if (CategoryCode == 21)
            item = new ToolStripMenuItem(ds.Tables[0].Rows[i][1].ToString(), null, new EventHandler(ExampatternToolStripMenuItem_Click));
          else if (CategoryCode == 26)
            item = new ToolStripMenuItem(ds.Tables[0].Rows[i][1].ToString(), null, new EventHandler(SMSToolStripMenuItem_Click));
          else if (CategoryCode == 27)
            item = new ToolStripMenuItem(ds.Tables[0].Rows[i][1].ToString(), null, new EventHandler(ICardToolStripMenuItem_Click));
          else

            item = new ToolStripMenuItem(ds.Tables[0].Rows[i][1].ToString(), null, new EventHandler(TimeTimer_Tick));
          
          // Uses the same normalization as the menu version, so a tree node's key equals the Name
          // of the matching menu item, e.g. "mnuAccount_Form_2".
          item.Name = ds.Tables[0].Rows[i][0].ToString().Trim().Replace(")", string.Empty).Replace('(', '_');
          if (AppGlobel.Cache["LngId"].ToString() == "2")
          {
                        // An index beyond the existing root nodes throws
                        // ArgumentOutOfRangeException, which the catch below logs, ending this
                        // category's loop.
                        treeView1.Nodes[nodecnt].Nodes.Add(item.Name, ds.Tables[0].Rows[i][2].ToString());
             
          }
          else
          {
             
                        treeView1.Nodes[nodecnt].Nodes.Add(item.Name, ds.Tables[0].Rows[i][1].ToString());
             
          }



        }
      }
      catch (Exception ex)
      {

        // Errors are logged and not rethrown, so SetMenu_TreeView goes on to the next category.
        AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
      }

    }



    /// <summary>
    /// Shows the licence number with the registered node count and colours it by comparing that
    /// count with the licensed node count from SysPara.
    /// </summary>
    private void SetLicenceNoAndNode()
    {
      try
      {
        string ssql = "";
        DataSet ds_node = new DataSet();
        int Node = 0;
        int licenceNode = 0;
        // Node stays 0 unless Checknullds accepts the result.
        ssql = "Select Count(Id) From mstnoderegistration";
        ds_node = DbConnectObj.GetDataSet(ssql);
        if (CommonObj.Checknullds(ds_node))
        {
          Node = CommonObj.checknullint(ds_node.Tables[0].Rows[0][0]);
        }
        // ISNULL turns a missing NoofNode into 0, so an unset value yields a licensed count of 0.
        ssql = "Select ISNULL(NoofNode,0) AS NoOfNode  from SysPara";
        ds_node = DbConnectObj.GetDataSet(ssql);
        if (CommonObj.Checknullds(ds_node))
        {
          int no = CommonObj.checknullint(ds_node.Tables[0].Rows[0]["NoOfNode"]);
          // Stored values above 1000 are converted by subtracting 10 and dividing by 1234 with
          // integer division: 12350 gives 12340 / 1234 = 10, while 12000 gives 11990 / 1234 = 9;
          // values of 1000 or less are used directly.
          if (no > 1000)
          {
            licenceNode = (no - 10) / 1234;
          }
          else
          {
            licenceNode = no;
          }

        }

        // Example: licence number "ABC" with 4 registered nodes displays "ABC(4)".
        LicenceNoValueLabel.Text = AppGlobel.gVarSchoolLicenceNo + "(" + Node + ")";
        // Red when more nodes are registered than licensed, yellow when fewer, green when equal;
        // with 4 registered and 5 licensed the label turns yellow.
        if (Node > licenceNode)
        {
          LicenceNoValueLabel.ForeColor = Color.Red;
        }
        else if (Node < licenceNode)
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
        AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
      }
    }

    /// <summary>
    /// A new ToolTip is created and bound to the label on every hover, showing the report path;
    /// errors are ignored.
    /// </summary>
    private void lblServerNode_MouseHover(object sender, EventArgs e)
    {
      try
      {
        ToolTip _ToolTip = new ToolTip();
        _ToolTip.SetToolTip(lblServerNode, ModMain.gStrReportPath);
      }
      catch (Exception) { }
    }


    /// <summary>
    /// Clipboard.SetText throws on null or empty text, and the exception is swallowed here, so an
    /// empty report path copies nothing.
    /// </summary>
    private void lblServerNode_Click(object sender, EventArgs e)
    {
      try
      {
        Clipboard.SetText(ModMain.gStrReportPath);
      }
      catch (Exception)
      {

      }
    }

    /// <summary>
    /// Converts typed characters for the active child form's focused control according to the
    /// cached language id; any exception, including a null ChildForm, leaves the key unchanged.
    /// </summary>
    private void MDIMain_KeyPress(object sender, KeyPressEventArgs e)
    {
      try
      {
        // While the ModMain shortcut flag is set, the character is marked handled so it is not
        // typed into the control.
        if (ModMain.IsShortcutPressed)
        {
          e.Handled = true;
          return;
        }

        // The outer if has no braces, so both branches below run only when the active child form
        // is not named "MasterForm"; both also skip controls whose Tag is "3", controls without a
        // value, and forms where IsGridViewControl returns true.
        if (CommonObj.checknullstring(ChildForm.Name) != "MasterForm")
          if (AppGlobel.Cache["LngId"].ToString() == "2" && CommonObj.checknullstring(ChildForm.ActiveControl) != "" && CommonObj.checknullstring(ChildForm.ActiveControl.Tag) != "3" && !CommonObj.IsGridViewControl(ChildForm))
          {

            // With LngId "2" every eligible key is mapped through sulekhKeyBoard before the
            // control receives it.
            e.KeyChar = CommonFunctionWin.sulekhKeyBoard(e.KeyChar);

          }
          else if (AppGlobel.Cache["LngId"].ToString() == "1" && CommonObj.checknullstring(ChildForm.ActiveControl) != "" && CommonObj.checknullstring(ChildForm.ActiveControl.Tag) != "3" && !CommonObj.IsGridViewControl(ChildForm) && CommonObj.checknullstring(ChildForm.Name) == "LcEngGuj")
          {
            // With LngId "1" the same mapping applies only when the active child form is named
            // "LcEngGuj".
            e.KeyChar = CommonFunctionWin.sulekhKeyBoard(e.KeyChar);
          }
      }
      catch
      {

      }
    }
  }
}
