using System.Windows.Forms;

namespace VidyalayaWin.Tests
{
    // What the login window does once the seed's administrator is accepted (LoginModel.LoginButton_Click):
    // the database of the year, the cache keys the screens read, organization and system parameters.
    public static class Session
    {
        public static void Login()
        {
            new DbConnect().MakeDSN();
            AppGlobel.Cache.Insert("UserCode", "1");
            AppGlobel.Cache.Insert("UserName", "admin");
            AppGlobel.Cache.Insert("RoleCode", "1");
            new Common().ChangeAcc_AcdYear();
            MDIMain.GETORGNAME(1);
            new ModMain().GetSystemPara();
        }

        // Shows a screen as MDIMain's handlers do (Show, not ShowDialog) and lets its Load run.
        public static T Open<T>(T form) where T : Form
        {
            form.Show();
            Application.DoEvents();
            return form;
        }
    }
}
