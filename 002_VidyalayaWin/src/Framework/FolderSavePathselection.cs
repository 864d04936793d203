using System.Windows.Forms;

namespace VidyalayaWin
{
    /// <summary>
    /// Lets the user choose the folder reports are saved to.
    /// </summary>
    public static class FolderSavePathselection
    {
        public static string FolderName = string.Empty;

        /// <summary>
        /// Shows the folder dialog over the form; true (and FolderName set) when a folder was chosen.
        /// </summary>
        public static bool FolderSelect(Form owner)
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                dialog.SelectedPath = FolderName;
                if (dialog.ShowDialog(owner) != DialogResult.OK) return false;
                FolderName = dialog.SelectedPath;
                return true;
            }
        }
    }
}
