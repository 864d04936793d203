/*
 * Logs in through the real LoginModel window and drives MDIMain: menu items, tree leaves, toolbar
 * buttons and shortcut keys. Each test checks which screen opens and how a role's rights allow or
 * refuse it. Every test starts with LogIn, which returns the MDIMain the login opened or null when
 * the login was refused. Rights tests insert a temporary role, its Rights rows and a user with the
 * administrator's password, then dispose every open form and delete those rows in finally.
 * Handlers are often invoked by reflection with a sender built by hand, as a keyboard shortcut
 * reaches them, so hidden items can be tried too.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace VidyalayaWin.Tests
{
    // The start: the login window, MDIMain's menus and tree opening screens, and the log-out.
    public class StartTests
    {
        /// <summary>
        /// Controls.Find with true searches all nested controls; Single throws unless exactly one
        /// control has the name.
        /// </summary>
        private static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        // A toolbar button clicked as the user clicks it; what the message boxes said (answered).
        private static System.Collections.Generic.List<string> Tool(MDIMain main, string item, params string[] answers)
        {
            // Calls the toolbar's ItemClicked handler with the named item rather than clicking.
            // The answers are handed to MastersTests.Said, which returns the message boxes' texts.
            System.Collections.Generic.List<string> said = MastersTests.Said(() => main.toolStrip1_ItemClicked(main.toolStrip1, new ToolStripItemClickedEventArgs(main.toolStrip1.Items[item])), answers);
            Application.DoEvents();
            return said;
        }

        /// <summary>
        /// The OK answer covers any message box the opening raises. Single throws unless exactly
        /// one undisposed MDI child is open, so the caller must close earlier screens first.
        /// </summary>
        private static Form Menu(MDIMain main, string category, string item)
        {
            using (new UiAnswer("OK"))
                ((ToolStripMenuItem)main.menuStrip.Items[category]).DropDownItems[item].PerformClick();
            Application.DoEvents();
            // Disposed children can stay in MdiChildren for a moment, so they are skipped.
            return main.MdiChildren.Single(f => !f.IsDisposed);
        }

        /// <summary>
        /// 0x100 is the Win32 key-down message. ProcessCmdKey is protected, so reflection runs the
        /// form's shortcut handling as a real key press would.
        /// </summary>
        private static void PressKey(Form form, Keys key)
        {
            Message msg = Message.Create(form.Handle, 0x100, (IntPtr)key, IntPtr.Zero);
            typeof(Form).GetMethod("ProcessCmdKey", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { msg, key });
            Application.DoEvents();
        }

        /// <summary>
        /// Returns the main window when the login is accepted, or null when it is refused.
        /// </summary>
        private static MDIMain LogIn(string user, string password)
        {
            // The start-up pop-ups (their own tests open them) stay off here.
            new DbConnect().GetDataSet("Update SysPara Set ShowTask = 0, showBirthdateStudent = 0; Update ClientCommunication Set ViewStatus = 1 Where ViewStatus = 2");
            LoginModel login = Session.Open(new LoginModel());
            Find<TextBox>(login, "UserNameTextBox").Text = user;
            Find<TextBox>(login, "PasswordTextBox").Text = password;
            // OK answers the login's message boxes, such as the refusal.
            using (new UiAnswer("OK"))
                Find<Button>(login, "LoginButton").PerformClick();
            Application.DoEvents();
            // OpenForms is searched by form name; a refused login leaves no MDIMain.
            MDIMain main = (MDIMain)Application.OpenForms["MDIMain"];
            // The refused login window is disposed so it doesn't stay open into the next test.
            if (main == null)
                login.Dispose();
            return main;
        }

        [Theory]
        [InlineData("", "")]
        [InlineData("admin", "wrong")]
        public void Login_RefusesAnEmptyOrWrongPassword(string user, string password)
        {
            // Both an empty user and a wrong password leave no main window.
            Assert.Null(LogIn(user, password));
        }

        [Fact]
        public void Menu_TreeAndRightsCheck_FollowTheRolesRights()
        {
            // A role holding the View right to City Master alone of the masters (and every right to Thought
            // Master), and its user (the admin's password).
            DbConnect db = new DbConnect();
            db.MakeDSN();
            // Each GetMaxId result is used as the code of a new row; the Rights rows take rights
            // and rights + 1.
            long role = db.GetMaxId("RoleCode", "Roles"), user = db.GetMaxId("UserCode", "Users"), rights = db.GetMaxId("RightsCode", "Rights");
            string name = "role" + role + "u" + user;
            // The user copies user 1's password, so the test logs in with admin123; the Rights
            // rows find their ObjectCode by the menu object's name.
            db.GetDataSet("Insert Into Roles (RoleCode, RoleDescription) Values (" + role + ", '" + name + "');" +
                "Insert Into Rights (RightsCode, RoleCode, ObjectCode, View_Access) Select " + rights + ", " + role + ", ObjectCode, 1 From Object Where ObjectName = 'mnuMaster_Entry(19)';" +
                "Insert Into Rights (RightsCode, RoleCode, ObjectCode, Add_Access, Edit_Access, Delete_Access, View_Access, Print_Access) Select " + (rights + 1) + ", " + role + ", ObjectCode, 1, 1, 1, 1, 1 From Object Where ObjectName = 'mnuAdmin_Form(5)';" +
                "Insert Into Users (UserCode, UserName, Password, RoleCode, ORGID, DEPTID, isActive) Select " + user + ", '" + name + "', Password, " + role + ", 1, 1, 0 From Users Where UserCode = 1");
            // Logs in as the new user, not as the administrator.
            MDIMain main = LogIn(name, "admin123");
            try
            {
                Assert.NotNull(main);
                ToolStripMenuItem masters = (ToolStripMenuItem)main.menuStrip.Items["MasterToolStripMenuItem"];
                // Item 19 (City Master) is offered, item 13 is not.
                Assert.True(masters.DropDownItems["mnuMaster_Entry_19"].Available);
                Assert.False(masters.DropDownItems["mnuMaster_Entry_13"].Available);
                TreeView tree = Find<TreeView>(main, "treeView1");
                // Under Masters, the tree lists only City Master.
                Assert.Equal(new[] { "City Master" }, tree.Nodes["Masters"].Nodes.Cast<TreeNode>().Select(n => n.Text));
                // The check shortcuts go through, called directly with an item's name.
                MethodInfo valid = typeof(MDIMain).GetMethod("IsValidRightsonShortcutMenu", BindingFlags.NonPublic | BindingFlags.Instance);
                Assert.True((bool)valid.Invoke(main, new object[] { "mnuMaster_Entry_19" }));
                Assert.False((bool)valid.Invoke(main, new object[] { "mnuMaster_Entry_13" }));

                // The toolbar follows each screen's rights: Add on Thought Master, View but no Add on City Master.
                Menu(main, "AdminToolStripMenuItem", "mnuAdmin_Form_5");
                // Add is on for Thought Master; City Master, opened next, takes its place.
                Assert.True(main.toolStrip1.Items["AddSave"].Enabled);
                masters.DropDownItems["mnuMaster_Entry_19"].PerformClick();
                Assert.Equal("CityMaster", main.MdiChildren.Single().Name);
                // On City Master Add is off while View stays on, following the role's View-only
                // right.
                Assert.False(main.toolStrip1.Items["AddSave"].Enabled);
                Assert.True(main.toolStrip1.Items["View"].Enabled);

                // A hidden item's handler (as a shortcut reaches it) refuses: Folio Master isn't opened.
                ToolStripItem folio = ((ToolStripMenuItem)main.menuStrip.Items["FeeToolStripMenuItem"]).DropDownItems["MnuFee_Form_23"];
                Assert.False(folio.Available);
                // Its handler, reached as a shortcut would reach it, refuses: City Master stays
                // the only screen.
                typeof(MDIMain).GetMethod("mnuFee_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, new object[] { folio, EventArgs.Empty });
                Assert.Equal("CityMaster", main.MdiChildren.Single().Name);
                // Nor does Employee Entry's shortcut F9 (it opens the screen for the administrator).
                PressKey(main, Keys.F9);
                Assert.Equal("CityMaster", main.MdiChildren.Single().Name);
            }
            finally
            {
                // Forms are disposed before the rows are deleted.
                foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                    form.Dispose();
                // Deletes the user, then its rights, then the role.
                db.GetDataSet("Delete From Users Where UserCode = " + user + "; Delete From Rights Where RoleCode = " + role + "; Delete From Roles Where RoleCode = " + role);
            }
        }

        [Fact]
        public void Menu_RightToALongerNamedItem_DoesNotOpenTheItemWhoseNameItBeginsWith()
        {
            // A role holding Paybill Reports alone: its handler, as a shortcut reaches it, doesn't open Paybill.
            DbConnect db = new DbConnect();
            db.MakeDSN();
            long role = db.GetMaxId("RoleCode", "Roles"), user = db.GetMaxId("UserCode", "Users"), rights = db.GetMaxId("RightsCode", "Rights");
            string name = "role" + role + "u" + user;
            // The role's only right is mnuEmployee_PaybillReports, whose name begins with
            // mnuEmployee_Paybill.
            db.GetDataSet("Insert Into Roles (RoleCode, RoleDescription) Values (" + role + ", '" + name + "');" +
                "Insert Into Rights (RightsCode, RoleCode, ObjectCode, View_Access) Select " + rights + ", " + role + ", ObjectCode, 1 From Object Where ObjectName = 'mnuEmployee_PaybillReports';" +
                "Insert Into Users (UserCode, UserName, Password, RoleCode, ORGID, DEPTID, isActive) Select " + user + ", '" + name + "', Password, " + role + ", 1, 1, 0 From Users Where UserCode = 1");
            MDIMain main = LogIn(name, "admin123");
            try
            {
                Assert.NotNull(main);
                using (new UiAnswer("OK"))
                    typeof(MDIMain).GetMethod("EmployeeToolStripMenuItem_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, new object[] { new ToolStripMenuItem("Paybill") { Name = "mnuEmployee_Paybill" }, EventArgs.Empty });
                Application.DoEvents();
                // No screen opened: the longer name's right doesn't count for the shorter one.
                Assert.Empty(main.MdiChildren.Where(f => !f.IsDisposed));
            }
            finally
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                    form.Dispose();
                db.GetDataSet("Delete From Users Where UserCode = " + user + "; Delete From Rights Where RoleCode = " + role + "; Delete From Roles Where RoleCode = " + role);
            }
        }

        [Fact]
        public void Menu_MasterItem_ChecksTheRightOfTheItemClickedNotOfTheOpenScreen()
        {
            // A role holding City Master alone: with City Master open, Surname Master's handler (as a shortcut reaches it) refuses.
            DbConnect db = new DbConnect();
            db.MakeDSN();
            long role = db.GetMaxId("RoleCode", "Roles"), user = db.GetMaxId("UserCode", "Users"), rights = db.GetMaxId("RightsCode", "Rights");
            string name = "role" + role + "u" + user;
            db.GetDataSet("Insert Into Roles (RoleCode, RoleDescription) Values (" + role + ", '" + name + "');" +
                "Insert Into Rights (RightsCode, RoleCode, ObjectCode, View_Access) Select " + rights + ", " + role + ", ObjectCode, 1 From Object Where ObjectName = 'mnuMaster_Entry(19)';" +
                "Insert Into Users (UserCode, UserName, Password, RoleCode, ORGID, DEPTID, isActive) Select " + user + ", '" + name + "', Password, " + role + ", 1, 1, 0 From Users Where UserCode = 1");
            MDIMain main = LogIn(name, "admin123");
            try
            {
                Assert.NotNull(main);
                ToolStripMenuItem masters = (ToolStripMenuItem)main.menuStrip.Items["MasterToolStripMenuItem"];
                // City Master opens under its own right.
                Assert.Equal("CityMaster", Menu(main, "MasterToolStripMenuItem", "mnuMaster_Entry_19").Name);
                using (new UiAnswer("OK"))
                    typeof(MDIMain).GetMethod("MasterToolStripMenuItem_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, new object[] { masters.DropDownItems["mnuMaster_Entry_13"], EventArgs.Empty });
                Application.DoEvents();
                // City Master is still the only open screen.
                Assert.Equal("CityMaster", main.MdiChildren.Single(f => !f.IsDisposed).Name);
            }
            finally
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                    form.Dispose();
                db.GetDataSet("Delete From Users Where UserCode = " + user + "; Delete From Rights Where RoleCode = " + role + "; Delete From Roles Where RoleCode = " + role);
            }
        }

        [Fact]
        public void Menu_CompactDatabase_OpensNoEmptyScreen()
        {
            // Compact Database (hidden from the menu, its handler as a shortcut reaches it) shows its message and opens no screen.
            MDIMain main = LogIn("admin", "admin123");
            try
            {
                Assert.NotNull(main);
                using (new UiAnswer("OK"))
                    typeof(MDIMain).GetMethod("UtilityToolStripMenuItem_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, new object[] { ((ToolStripMenuItem)main.menuStrip.Items["UtilityToolStripMenuItem"]).DropDownItems["mnuUtility_Form_14"], EventArgs.Empty });
                Application.DoEvents();
                // No MDI child was opened.
                Assert.Empty(main.MdiChildren.Where(f => !f.IsDisposed));
                // The empty window's picture is still showing, so no blank screen covers it.
                Assert.True(Find<PictureBox>(main, "MdiMainPictureBox").Visible);
            }
            finally
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                    form.Dispose();
            }
        }

        // One item of each category menu the seed's version switches on, and the screen it opens in the window.
        // ICard: its category row names "ICardToolStripMenuItem", which Mono's case-sensitive Items[key] doesn't find
        // on "iCardToolStripMenuItem", so it gets no Object items; its designer item opens the screen.
        private static readonly string[,] CategoryScreens =
        {
            { "PresenceToolStripMenuItem", "mnuPresence_form_12", "ShiftMaster" },
            { "MasterToolStripMenuItem", "mnuMaster_Entry_19", "CityMaster" },
            { "UtilityToolStripMenuItem", "mnuUtility_Form_18", "ColorScheme" },
            { "StudentToolStripMenuItem", "mnuStudent_GrSearch", "GrSearch" },
            { "FeeToolStripMenuItem", "MnuFee_Form_23", "FolioMaster" },
            { "ExamToolStripMenuItem", "mnuExam_SubjectMaster", "SubjectMaster" },
            { "CertificateToolStripMenuItem", "mnuCertificate_Rpt_4", "CharacterTrialCertificate" },
            { "TimeTableToolStripMenuItem", "mnuTimeTable_Setup_1", "DivisionWiseWorkLoad" },
            { "LibraryToolStripMenuItem", "mnuLibrary_Form_1", "MasterForm" },
            { "ComputerPayRollToolStripMenuItem", "mnuComputerPaybill_Code_2", "MasterForm" },
            { "InventoryToolStripMenuItem", "mnuInventory_Form_3", "ItemMaster" },
            { "AccountToolStripMenuItem", "mnuAccount_Form_1", "AccountGroup" },
            { "EmployeeToolStripMenuItem", "mnuEmployee_EmployeeEntry", "EmployeeMaster" },
            { "IncomeTaxToolStripMenuItem", "mnuIncomeTax_Entry_1", "IncomeTaxMaster" },
            { "AdminToolStripMenuItem", "mnuAdmin_Form_2", "TrusteeMaster" },
            { "ExampatternToolStripMenuItem", "mnuExamPrimary_Form_1", "Exampattern" },
            { "SMSToolStripMenuItem", "FrmSMS_Form_2", "SMSTemplate" },
            { "iCardToolStripMenuItem", "parentsIdentityCardToolStripMenuItem", "ParentsICardForm" },
        };

        [Fact]
        public void Menu_EachCategoryOpensItsScreen()
        {
            // Each row of CategoryScreens holds a category key, an item key and the type name of
            // the form that item must open.
            MDIMain main = LogIn("admin", "admin123");
            try
            {
                Assert.NotNull(main);
                // GetLength(0) is the number of rows, 18.
                for (int i = 0; i < CategoryScreens.GetLength(0); i++)
                {
                    ToolStripMenuItem category = (ToolStripMenuItem)main.menuStrip.Items[CategoryScreens[i, 0]];
                    using (new UiAnswer("OK"))
                        category.DropDownItems[CategoryScreens[i, 1]].PerformClick();
                    Application.DoEvents();
                    // The item key is put on both sides so a failure names the item; Single fails
                    // if the item opened no screen or several.
                    Assert.Equal(CategoryScreens[i, 1] + " " + CategoryScreens[i, 2], CategoryScreens[i, 1] + " " + main.MdiChildren.Single(f => !f.IsDisposed).GetType().Name);
                    // Every child is disposed before the next category, so Single sees only the
                    // new screen.
                    foreach (Form child in main.MdiChildren)
                        child.Dispose();
                }
                // F9 opens Employee Entry for the administrator.
                PressKey(main, Keys.F9);
                Assert.Equal("EmployeeMaster", main.MdiChildren.Single(f => !f.IsDisposed).GetType().Name);
            }
            finally
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                    form.Dispose();
            }
        }

        [Fact]
        public void Login_OpensTheMainWindowWhoseMenuAndTreeOpenTheScreens()
        {
            MDIMain main = LogIn("admin", "admin123");
            try
            {
                Assert.NotNull(main);
                // The login put the user name and organization 1 into the cache, where the screens
                // read them.
                Assert.Equal("admin", AppGlobel.Cache["UserName"].ToString());
                Assert.Equal("1", AppGlobel.Cache["OrgId"].ToString());
                Assert.Equal("admin", main.UserNameLabel.Text);
                // Exit on the empty window asks to log out from the start; No keeps the session.
                Assert.Contains(Tool(main, "Exit", "No"), t => t.Contains("Are you sure to Logout ??"));
                // The answer No left the cache's user name unchanged.
                Assert.Equal("admin", AppGlobel.Cache["UserName"].ToString());

                // The Masters menu lists its Object rows; City Master opens CityMaster in the window.
                ToolStripMenuItem masters = (ToolStripMenuItem)main.menuStrip.Items["MasterToolStripMenuItem"];
                // City Master is found by its text, as the menu built it from its Object row.
                masters.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "City Master").PerformClick();
                Assert.Equal("CityMaster", main.MdiChildren.Single().Name);
                // The administrator gets Add on City Master.
                Assert.True(main.toolStrip1.Items["AddSave"].Enabled);

                // A leaf of the tree opens its screen through the category's handler.
                TreeView tree = Find<TreeView>(main, "treeView1");
                // A tree leaf opens only when it is the selected node at the double click.
                tree.SelectedNode = tree.Nodes["Masters"].Nodes.Cast<TreeNode>().Single(n => n.Text == "Surname Master");
                // OnDoubleClick is protected, so reflection raises the double click the user would
                // make.
                tree.GetType().GetMethod("OnDoubleClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(tree, new object[] { EventArgs.Empty });
                // The leaf opened Surname Master through the category's handler, in place of City
                // Master.
                Assert.Equal("SurnameMaster", main.MdiChildren.Single().Name);

                // Exit on the screen closes it; Exit on the empty window logs out to a new login.
                Tool(main, "Exit");
                Assert.Empty(main.MdiChildren.Where(f => !f.IsDisposed));
                // With no screen open, Exit asks again; answering Yes logs out.
                Tool(main, "Exit", "Yes");
                // The logout empties the cached user name.
                Assert.Equal("", AppGlobel.Cache["UserName"].ToString());
                // After the logout no admin row is marked isActive = 1.
                Assert.Equal(0, new DbConnect().GetExecuteScalar("Select Count(*) From Users Where UserName = 'admin' And isActive = 1"));
                // A new login window is open.
                Assert.NotNull(Application.OpenForms["LoginModel"]);
            }
            finally
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                    form.Dispose();
            }
        }

        // What the day's error log gained while act ran.
        internal static string Logged(Action act)
        {
            // The day's log file sits in the user's ApplicationData under Vidyalaya\Error, named
            // by the day-month-year date.
            string log = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Vidyalaya", "Error", DateTime.Now.ToString("dd-MM-yyyy-") + "Error.log");
            // The log's length before act, 0 when there is no file yet.
            int before = System.IO.File.Exists(log) ? System.IO.File.ReadAllText(log).Length : 0;
            act();
            // Only the text act appended, or empty when there is still no file. If the file had
            // 300 characters before and 340 after, the last 40 are returned.
            return System.IO.File.Exists(log) ? System.IO.File.ReadAllText(log).Substring(before) : "";
        }

        [Fact]
        public void Toolbar_EditsSavesAndAddsOnTheScreensTheMenusOpen()
        {
            // A fresh program: no screen has cached its event manager yet.
            object cache = typeof(AppCache).GetField("values", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(AppGlobel.Cache);
            ((System.Collections.IDictionary)cache).Remove("EventMng");
            MDIMain main = LogIn("admin", "admin123");
            // A city name of this run, so the count below finds only this save.
            string town = "Town" + DateTime.Now.Ticks % 100000;
            try
            {
                Assert.NotNull(main);
                // Everything inside runs while the error log is watched.
                string errors = Logged(() =>
                {
                    // Board Result keeps no event manager of its own: Edit, then Revert.
                    Menu(main, "ExamToolStripMenuItem", "mnuExam_BoardResult");
                    // The first EditRevert is Edit, the second is Revert, on a screen with no
                    // event manager of its own.
                    Tool(main, "EditRevert");
                    Tool(main, "EditRevert");
                    // City Master: Add, a city, Save (the toolbar is set again after the save).
                    Form city = Menu(main, "MasterToolStripMenuItem", "mnuMaster_Entry_19");
                    // The first AddSave is Add; the second, after the fields are filled, is Save.
                    Tool(main, "AddSave");
                    Find<TextBox>(city, "CityCodeTextBox").Text = town;
                    Find<TextBox>(city, "CityNameTextBox").Text = town;
                    Tool(main, "AddSave");
                });
                // None of these steps wrote to the error log.
                Assert.Equal("", errors);
                // The save stored the city exactly once.
                Assert.Equal(1, new DbConnect().GetExecuteScalar("Select Count(*) From mstCity Where cDesc = '" + town + "'"));
                // Holiday Master's Add asks its table for the next id: no failed query.
                Menu(main, "PresenceToolStripMenuItem", "mnuPresence_form_3");
                System.IO.StringWriter output = new System.IO.StringWriter();
                System.IO.TextWriter console = Console.Out;
                // Console output is captured so the test can check that Add printed nothing.
                Console.SetOut(output);
                try
                {
                    Tool(main, "AddSave");
                }
                finally
                {
                    // The console is restored even if Add throws.
                    Console.SetOut(console);
                }
                // Add wrote nothing to the console.
                Assert.Equal("", output.ToString());
                // Add filled the id box with the next id of the Holiday table, max + 1, or 1 when
                // the table is empty.
                Assert.Equal(Convert.ToString(new DbConnect().GetExecuteScalar("Select isnull(max(HolidayId),0)+1 From Holiday")), Find<TextBox>(main.MdiChildren.Single(f => !f.IsDisposed), "IdTextBox").Text);
            }
            finally
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                    form.Dispose();
            }
        }

        // The workbook toolbar Print -> Excel wrote for the screen's grid: its title and the header row.
        private static string Exported(MDIMain main, Form screen, string grid)
        {
            // One second back, so a workbook written in the same second still counts as new when
            // file times are rounded.
            DateTime before = DateTime.Now.AddSeconds(-1);
            // Print exports MDIMain.ChildForm's grid, so that must be the screen.
            MDIMain.ChildForm = screen;
            // "Excel" and "OK" answer the export's choices; the only box whose text is seen must
            // be "Export Data ?".
            string said = string.Join("|", MastersTests.Said(() => main.FormEvent(MDIMain.enuToolbarButtons.btnPrint), "Excel", "OK"));
            Assert.Equal("Export Data ?", said);
            // The newest Book*.xlsx in the temp folder is taken as this export's file.
            string file = System.IO.Directory.GetFiles(System.IO.Path.GetTempPath(), "Book*.xlsx").OrderBy(System.IO.File.GetLastWriteTime).Last();
            // Fails if no workbook was written by this export.
            Assert.True(System.IO.File.GetLastWriteTime(file) >= before);
            // NPOI opens the workbook; the export writes to the first sheet.
            NPOI.SS.UserModel.ISheet sheet = new NPOI.XSSF.UserModel.XSSFWorkbook(file).GetSheetAt(0);
            // Row 2 (third row), first cell, holds the title, and the sheet is named after it.
            Assert.Equal(sheet.GetRow(2).GetCell(0).StringCellValue, sheet.SheetName);
            // Row 3 holds the grid's visible column headers in the grid's column order; hidden
            // columns aren't exported.
            Assert.Equal(string.Join(",", Find<DataGridView>(screen, grid).Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Select(c => c.HeaderText)),
                string.Join(",", sheet.GetRow(3).Cells.Select(c => c.StringCellValue)));
            // Returns the title, which callers compare with the screen's name.
            return sheet.GetRow(2).GetCell(0).StringCellValue;
        }

        [Fact]
        public void Print_ExportsEachScreensGridToAWorkbook()
        {
            MDIMain main = LogIn("admin", "admin123");
            // en-GB reads the typed dates day first.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-GB");
            try
            {
                Assert.NotNull(main);
                // A list on MasterForm (Thought Master): View, Search, Print.
                Form thoughts = Menu(main, "AdminToolStripMenuItem", "mnuAdmin_Form_5");
                // View switches Thought Master to its list.
                main.FormEvent(MDIMain.enuToolbarButtons.btnView);
                using (new UiAnswer("OK"))
                    typeof(Button).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Find<Button>(thoughts, "SearchButton"), new object[] { EventArgs.Empty });
                Assert.Equal("Thought Master", Exported(main, thoughts, "FindGridView"));
                // The student grid of a standard, the month's presence, as they open.
                Assert.Equal("Verify GR Entry Report", Exported(main, Menu(main, "StudentToolStripMenuItem", "mnuStudent_VerifyGrEntry"), "DetailGridView"));
                Assert.Equal("Monthly Average Presence", Exported(main, Menu(main, "PresenceToolStripMenuItem", "mnuPresence_form_6"), "AverageGridView"));
                // The fee collection to post and the account verification of a range.
                Form posting = Menu(main, "FeeToolStripMenuItem", "MnuFee_Form_18");
                // The posting range is typed day first, as the culture above reads it.
                Find<MaskedTextBox>(posting, "txtFromDate").Text = "01/07/2026";
                Find<MaskedTextBox>(posting, "txtToDate").Text = "31/07/2026";
                // Show fills DetailGrid with the fee collection of the range.
                typeof(Button).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Find<Button>(posting, "btnShow"), new object[] { EventArgs.Empty });
                Assert.Equal("Fee Posting In Account", Exported(main, posting, "DetailGrid"));
                Form verification = Menu(main, "AccountToolStripMenuItem", "mnuAccount_Form_38");
                Find<MaskedTextBox>(verification, "txtfromdate").Text = "01/04/2026";
                Find<MaskedTextBox>(verification, "txttodate").Text = "31/03/2027";
                // Apply fills the verification grid for the typed range.
                typeof(Button).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Find<Button>(verification, "btnApply"), new object[] { EventArgs.Empty });
                Assert.Equal("Account Verification", Exported(main, verification, "DetailGridView"));
            }
            finally
            {
                // Every form is disposed, the main window too, so the next test starts without
                // open windows.
                foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                    form.Dispose();
            }
        }
    }
}
