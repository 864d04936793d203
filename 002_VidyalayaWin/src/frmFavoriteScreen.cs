/*
 * Lets the signed-in user tick menu objects and keeps the ticked ObjectName values in a per-user
 * text file, one per line. FavoriteFile builds the path from AppGlobel's UserCode and is shared by
 * load and save, so both touch the same file. Load binds the Object rows first, then ticks each
 * row whose ObjectName is a whole line in that file; Save rewrites the file from the ticked rows.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace VidyalayaWin
{
    /// <summary>
    /// The user's favourite screens: the menu objects (Object) ticked here are kept, one menu name
    /// a line, in the program's "Favorite" folder under the user's code, for the Favourite menu.
    /// </summary>
    public partial class frmFavoriteScreen : Form
    {
        DbConnect DbConnectObj = new DbConnect();
        Common CommonObj = new Common();
        AuditHelper AuditHelperObj = new AuditHelper();

        public frmFavoriteScreen()
        {
            InitializeComponent();
        }

        /// <summary>The file that keeps a user's favourite menu names.</summary>
        public static string FavoriteFile(object userCode)
        {
            // For a user code of 12 this gives the base directory's Favorite\12.txt; the Favorite
            // folder is only created when saving.
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Favorite", Convert.ToString(userCode) + ".txt");
        }

        #region Form_Events
        private void frmFavoriteScreen_Load(object sender, EventArgs e)
        {
            try
            {
                CommonObj.ApplyColorScheme(this);
                // Rows whose description is empty or NULL are left out, since neither passes the
                // <> '' test.
                DataTable dt = DbConnectObj.GetDataSet("Select ObjectName, ObjectDescription From Object Where ObjectDescription <> '' Order By CategoryCode, OrderIndex").Tables[0];
                chkListScreen.DataSource = dt;
                chkListScreen.DisplayMember = "ObjectDescription";
                chkListScreen.ValueMember = "ObjectName";
                string file = FavoriteFile(AppGlobel.Cache["UserCode"]);
                string[] favorites = File.Exists(file) ? File.ReadAllLines(file) : new string[0];
                // Row i of dt is item i of the list because the table is the data source; a
                // missing file leaves every box clear, and names are compared exactly, case
                // included.
                for (int i = 0; i < dt.Rows.Count; i++)
                    chkListScreen.SetItemChecked(i, favorites.Contains(dt.Rows[i]["ObjectName"].ToString()));
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                string file = FavoriteFile(AppGlobel.Cache["UserCode"]);
                Directory.CreateDirectory(Path.GetDirectoryName(file));
                // CheckedItems holds DataRowView objects from the bound table; the file is
                // overwritten each time, so ticking nothing saves an empty file.
                File.WriteAllLines(file, chkListScreen.CheckedItems.Cast<DataRowView>().Select(r => r["ObjectName"].ToString()));
                MessageBox.Show("Favorite screens saved successfully.", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // On any failure the error is logged and the success message is not shown.
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
    }
}
