/*
 * Turns every photo in a chosen folder into a JPEG of one fixed size. Browse fills the folder box.
 * Resize reads the folder, width and height, creates a Resized subfolder inside that folder and
 * redraws each .jpg, .jpeg, .png or .bmp file there at exactly that size, under the same base name
 * with a .jpg extension. It then reports how many were written.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace VidyalayaWin.Forms
{
    /// <summary>
    /// Image resize for identity cards: every photo (.jpg, .jpeg, .png, .bmp) of a folder is
    /// written as a JPEG of the width and height given into the Resized folder beside them.
    /// </summary>
    public partial class ImageResize : Form
    {
        #region Variable Declaration
        Common CommonObj = new Common();
        AuditHelper AuditHelperObj = new AuditHelper();
        #endregion

        public ImageResize()
        {
            InitializeComponent();
        }

        #region Form Events
        private void ImageResize_Load(object sender, EventArgs e)
        {
            CommonObj.ApplyColorScheme(this);
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            try
            {
                FolderBrowserDialog dialog = new FolderBrowserDialog();
                if (dialog.ShowDialog() == DialogResult.OK)
                    txtFolder.Text = dialog.SelectedPath;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void btnResize_Click(object sender, EventArgs e)
        {
            try
            {
                // Both sizes are read before the folder check, but neither is used until the
                // folder exists and both are above zero; a width or height of 0 or less stops the
                // run here.
                int iWidth = CommonObj.checknullint(txtWidth.Text), iHeight = CommonObj.checknullint(txtHeight.Text);
                if (!Directory.Exists(txtFolder.Text))
                {
                    MessageBox.Show("Select the Folder of the Photos !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (iWidth <= 0 || iHeight <= 0)
                {
                    MessageBox.Show("Enter the Width and Height !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                string target = Path.Combine(txtFolder.Text, "Resized");
                // CreateDirectory does nothing if Resized already exists, and GetFiles without a
                // search option lists only the top folder, so files already in Resized are not
                // read again on a later run.
                Directory.CreateDirectory(target);
                int iCount = 0;
                foreach (string file in Directory.GetFiles(txtFolder.Text))
                {
                    string ext = Path.GetExtension(file).ToLowerInvariant();
                    if (ext != ".jpg" && ext != ".jpeg" && ext != ".png" && ext != ".bmp")
                        continue;
                    // Disposing the source after each file releases the lock GDI+ keeps on a file
                    // opened with FromFile.
                    using (Image source = Image.FromFile(file))
                    using (Bitmap resized = new Bitmap(iWidth, iHeight))
                    {
                        using (Graphics g = Graphics.FromImage(resized))
                        {
                            g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                            // The source is stretched to fill the whole bitmap, so its ratio is
                            // not kept: a 300x400 photo drawn at 150x180 is scaled by 0.5 across
                            // and 0.45 down.
                            g.DrawImage(source, 0, 0, iWidth, iHeight);
                        }
                        resized.Save(Path.Combine(target, Path.GetFileNameWithoutExtension(file) + ".jpg"), ImageFormat.Jpeg);
                    }
                    iCount++;
                }
                // This line runs only if every file succeeds; when one throws, the files written
                // before it stay in Resized and the label keeps its old text.
                lblResult.Text = iCount + " Photos Resized into " + target;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }
        #endregion
    }
}
