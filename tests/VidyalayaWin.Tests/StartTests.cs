using System;
using System.Linq;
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
