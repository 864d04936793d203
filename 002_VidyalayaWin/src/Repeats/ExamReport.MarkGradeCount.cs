/*
 * Drives the PDF output controls of the exam report dialog. The Generate PDF box shows or hides
 * the folder path box and its Browse button together, and Browse fills the path from a folder
 * picker.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Sapphire.Ohu.DataAccess.Framework.BaseDA;
using Brimeria.VidyalayaWinFramework;
using System.IO;

namespace VidyalayaWin
{
    public partial class ExamReport
    {
        #region for the PDF REPORT
        private void chkGeneratepdf_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Both controls start hidden, so they are visible only while the box is checked.
                if (chkGeneratepdf.Checked)
                {
                    btnbrowse.Visible = true;
                    txtpath.Visible = true;
                }
                else
                {
                    btnbrowse.Visible = false;
                    txtpath.Visible = false;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        private void btnbrowse_Click(object sender, EventArgs e)
        {
            try
            {
                using (FolderBrowserDialog fb = new FolderBrowserDialog())
                {
                    DialogResult result = fb.ShowDialog();
                    // Cancelling, or choosing a blank path, leaves the previous path in the box.
                    if (result == DialogResult.OK && !string.IsNullOrWhiteSpace(fb.SelectedPath))
                    {
                        string[] files = Directory.GetFiles(fb.SelectedPath);
                        txtpath.Text = fb.SelectedPath;
                    }
                }

            }
            catch
            {

            }
        }
        #endregion
    }
}
