/*
 * Keeps copies of chosen files in one folder per document kind and reference number, under a
 * "Documents" folder beside the program. Folder() builds that path from the current kind and the
 * trimmed GR No / Code, and every add, open, delete and listing goes through it. The list is
 * rebuilt by FillList after each change and on every edit of the reference box, so it always shows
 * the folder of the number now typed.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace VidyalayaWin
{
    /// <summary>
    /// Keeps documents (certificates, photos, letters) of a student, an employee or the school
    /// as files under the program's "Documents" folder, one folder per kind and GR number or
    /// code: adds a copy of a chosen file, lists, opens and deletes them.
    /// </summary>
    public partial class DocumentManagement : Form
    {
        Common CommonObj = new Common();
        AuditHelper AuditHelperObj = new AuditHelper();

        public DocumentManagement()
        {
            InitializeComponent();
        }

        #region Form_Events
        private void DocumentManagement_Load(object sender, EventArgs e)
        {
            try
            {
                CommonObj.ApplyColorScheme(this);
                // Selects the first kind, so Folder() has a type segment before any list is
                // filled.
                cmbType.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Runs on every keystroke; a blank reference or a folder not yet created leaves the list
        /// empty.
        /// </summary>
        private void txtRefNo_TextChanged(object sender, EventArgs e)
        {
            FillList();
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog fDialog = new OpenFileDialog();
            fDialog.Title = "Select File";
            if (fDialog.ShowDialog() == DialogResult.OK)
                txtFile.Text = fDialog.FileName;
        }

        /// <summary>
        /// Copies the chosen file into the folder; a name already kept there is refused.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // File.Exists is false for an empty or missing path, so this one test covers both
                // "no file chosen" and "file gone since browsing".
                if (txtRefNo.Text.Trim() == "" || !File.Exists(txtFile.Text))
                {
                    MessageBox.Show("Please enter GR No / Code and select file.", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtRefNo.Focus();
                    return;
                }
                // Only the file name is kept, so two files named alike from different places map
                // to the same target; the second one is refused below instead of being copied over
                // the first.
                string target = Path.Combine(Folder(), Path.GetFileName(txtFile.Text));
                if (File.Exists(target))
                {
                    MessageBox.Show("Document already exists.", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // The folder is made only when its first document is added; CreateDirectory does
                // nothing when it already exists.
                Directory.CreateDirectory(Folder());
                File.Copy(txtFile.Text, target);
                txtFile.Text = "";
                FillList();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the kept copy with the shell's program for that file type.
                if (lstDocument.SelectedItem != null)
                    System.Diagnostics.Process.Start(Path.Combine(Folder(), lstDocument.SelectedItem.ToString()));
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (lstDocument.SelectedItem == null)
                    return;
                if (MessageBox.Show("Are you sure to delete this document?", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // The path is rebuilt from the current kind and reference plus the listed
                    // name, and the list is then reloaded from the folder.
                    File.Delete(Path.Combine(Folder(), lstDocument.SelectedItem.ToString()));
                    FillList();
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region Functions
        /// <summary>
        /// Invalid file-name characters in the reference are replaced by underscores, e.g. " 12/A "
        /// trims to "12/A" and becomes "...\Documents\&lt;kind&gt;\12_A". The kind text is used as
        /// it stands.
        /// </summary>
        private string Folder()
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Documents", cmbType.Text, string.Join("_", txtRefNo.Text.Trim().Split(Path.GetInvalidFileNameChars())));
        }

        private void FillList()
        {
            // Cleared first, so an early return leaves an empty list rather than the previous
            // reference's files.
            lstDocument.Items.Clear();
            if (txtRefNo.Text.Trim() == "" || !Directory.Exists(Folder()))
                return;
            // Files only, not subfolders, and shown by name alone; Folder() adds the path back
            // when opening or deleting.
            foreach (string file in Directory.GetFiles(Folder()))
                lstDocument.Items.Add(Path.GetFileName(file));
        }
        #endregion
    }
}
