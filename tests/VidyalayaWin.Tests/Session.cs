using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace VidyalayaWin.Tests
{
    // What the login window does once the seed's administrator is accepted (LoginModel.LoginButton_Click):
    // the database of the year, the cache keys the screens read, organization and system parameters.
    public static class Session
    {
        // Mono: the first web-service client made in the tests' AppDomain swaps ConfigurationManager's
        // configuration system for System.Web's, which doesn't know the tests' appSettings (a program
        // run in its own first AppDomain keeps them). The swap is made once, before any test, and undone.
        static Session()
        {
            FieldInfo system = Type.GetType("System.Configuration.ConfigurationManager, System.Configuration, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")
                .GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static);
            object saved = system?.GetValue(null);
            try
            {
                Activator.CreateInstance(Type.GetType("VidyalayaWin.BiometricSyncWebService, VidyalayaWin"));
            }
            catch (Exception)
            {
            }
            if (saved != null)
                system.SetValue(null, saved);
            // As Program.Main does first.
            MonoGrid.Mend();
        }

        // Each test starts a fresh session: the windows an earlier test left open are closed first
        // (Mono keeps repainting them, and a screen's Application.DoEvents would wait on them).
        public static void Login()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                form.Dispose();
            // A program starts out of the toolbar's view mode.
            ModMain.ViewMode = false;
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
