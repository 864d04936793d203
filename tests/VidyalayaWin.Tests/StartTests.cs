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
        private static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        private static void PressKey(Form form, Keys key)
        {
            Message msg = Message.Create(form.Handle, 0x100, (IntPtr)key, IntPtr.Zero);
            typeof(Form).GetMethod("ProcessCmdKey", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { msg, key });
            Application.DoEvents();
        }

        private static MDIMain LogIn(string user, string password)
        {
            // The start-up pop-ups (their own tests open them) stay off here.
            new DbConnect().GetDataSet("Update SysPara Set ShowTask = 0, showBirthdateStudent = 0; Update ClientCommunication Set ViewStatus = 1 Where ViewStatus = 2");
            LoginModel login = Session.Open(new LoginModel());
            Find<TextBox>(login, "UserNameTextBox").Text = user;
            Find<TextBox>(login, "PasswordTextBox").Text = password;
            using (new UiAnswer("OK"))
                Find<Button>(login, "LoginButton").PerformClick();
            Application.DoEvents();
            MDIMain main = (MDIMain)Application.OpenForms["MDIMain"];
            if (main == null)
                login.Dispose();
            return main;
        }

        [Theory]
        [InlineData("", "")]
        [InlineData("admin", "wrong")]
        public void Login_RefusesAnEmptyOrWrongPassword(string user, string password)
        {
            Assert.Null(LogIn(user, password));
        }

        [Fact]
        public void Menu_TreeAndRightsCheck_FollowTheRolesRights()
        {
            // A role holding the right to City Master alone, and its user (the admin's password).
            DbConnect db = new DbConnect();
            long role = db.GetMaxId("RoleCode", "Roles"), user = db.GetMaxId("UserCode", "Users");
            string name = "role" + role + "u" + user;
            db.GetDataSet("Insert Into Roles (RoleCode, RoleDescription) Values (" + role + ", '" + name + "');" +
                "Insert Into Rights (RightsCode, RoleCode, ObjectCode, View_Access) Select " + db.GetMaxId("RightsCode", "Rights") + ", " + role + ", ObjectCode, 1 From Object Where ObjectName = 'mnuMaster_Entry(19)';" +
                "Insert Into Users (UserCode, UserName, Password, RoleCode, ORGID, DEPTID, isActive) Select " + user + ", '" + name + "', Password, " + role + ", 1, 1, 0 From Users Where UserCode = 1");
            MDIMain main = LogIn(name, "admin123");
            try
            {
                Assert.NotNull(main);
                ToolStripMenuItem masters = (ToolStripMenuItem)main.menuStrip.Items["MasterToolStripMenuItem"];
                Assert.True(masters.DropDownItems["mnuMaster_Entry_19"].Available);
                Assert.False(masters.DropDownItems["mnuMaster_Entry_13"].Available);
                TreeView tree = Find<TreeView>(main, "treeView1");
                Assert.Equal(new[] { "City Master" }, tree.Nodes["Masters"].Nodes.Cast<TreeNode>().Select(n => n.Text));
                MethodInfo valid = typeof(MDIMain).GetMethod("IsValidRightsonShortcutMenu", BindingFlags.NonPublic | BindingFlags.Instance);
                Assert.True((bool)valid.Invoke(main, new object[] { "mnuMaster_Entry_19" }));
                Assert.False((bool)valid.Invoke(main, new object[] { "mnuMaster_Entry_13" }));

                masters.DropDownItems["mnuMaster_Entry_19"].PerformClick();
                Assert.Equal("CityMaster", main.MdiChildren.Single().Name);

                // A hidden item's handler (as a shortcut reaches it) refuses: Folio Master isn't opened.
                ToolStripItem folio = ((ToolStripMenuItem)main.menuStrip.Items["FeeToolStripMenuItem"]).DropDownItems["MnuFee_Form_23"];
                Assert.False(folio.Available);
                typeof(MDIMain).GetMethod("mnuFee_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, new object[] { folio, EventArgs.Empty });
                Assert.Equal("CityMaster", main.MdiChildren.Single().Name);
                // Nor does Employee Entry's shortcut F9 (it opens the screen for the administrator).
                PressKey(main, Keys.F9);
                Assert.Equal("CityMaster", main.MdiChildren.Single().Name);
            }
            finally
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                    form.Dispose();
                db.GetDataSet("Delete From Users Where UserCode = " + user + "; Delete From Rights Where RoleCode = " + role + "; Delete From Roles Where RoleCode = " + role);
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
            MDIMain main = LogIn("admin", "admin123");
            try
            {
                Assert.NotNull(main);
                for (int i = 0; i < CategoryScreens.GetLength(0); i++)
                {
                    ToolStripMenuItem category = (ToolStripMenuItem)main.menuStrip.Items[CategoryScreens[i, 0]];
                    using (new UiAnswer("OK"))
                        category.DropDownItems[CategoryScreens[i, 1]].PerformClick();
                    Application.DoEvents();
                    Assert.Equal(CategoryScreens[i, 1] + " " + CategoryScreens[i, 2], CategoryScreens[i, 1] + " " + main.MdiChildren.Single(f => !f.IsDisposed).GetType().Name);
                    foreach (Form child in main.MdiChildren)
                        child.Dispose();
                }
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
                Assert.Equal("admin", AppGlobel.Cache["UserName"].ToString());
                Assert.Equal("1", AppGlobel.Cache["OrgId"].ToString());
                Assert.Equal("admin", main.UserNameLabel.Text);

                // The Masters menu lists its Object rows; City Master opens CityMaster in the window.
                ToolStripMenuItem masters = (ToolStripMenuItem)main.menuStrip.Items["MasterToolStripMenuItem"];
                masters.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "City Master").PerformClick();
                Assert.Equal("CityMaster", main.MdiChildren.Single().Name);
                Assert.True(main.toolStrip1.Items["AddSave"].Enabled);

                // A leaf of the tree opens its screen through the category's handler.
                TreeView tree = Find<TreeView>(main, "treeView1");
                tree.SelectedNode = tree.Nodes["Masters"].Nodes.Cast<TreeNode>().Single(n => n.Text == "Surname Master");
                tree.GetType().GetMethod("OnDoubleClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(tree, new object[] { EventArgs.Empty });
                Assert.Equal("SurnameMaster", main.MdiChildren.Single().Name);

                // Exit on the screen closes it; Exit on the empty window logs out to a new login.
                ToolStripItem exit = main.toolStrip1.Items["Exit"];
                main.toolStrip1_ItemClicked(main.toolStrip1, new ToolStripItemClickedEventArgs(exit));
                Assert.Empty(main.MdiChildren.Where(f => !f.IsDisposed));
                // The log-out asks only in the blank or no-action mode a report dialog leaves behind.
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmNoAction;
                using (new UiAnswer("Yes"))
                    main.toolStrip1_ItemClicked(main.toolStrip1, new ToolStripItemClickedEventArgs(exit));
                Application.DoEvents();
                Assert.Equal("", AppGlobel.Cache["UserName"].ToString());
                Assert.Equal(0, new DbConnect().GetExecuteScalar("Select Count(*) From Users Where UserName = 'admin' And isActive = 1"));
                Assert.NotNull(Application.OpenForms["LoginModel"]);
            }
            finally
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                    form.Dispose();
            }
        }
    }
}
