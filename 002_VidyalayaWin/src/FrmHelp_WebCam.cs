/*
 * Shows live video from the first video input device and returns one captured frame. Load starts
 * the device, and NewFrame runs on the device's own thread for every frame. Each frame is copied
 * and handed to the UI thread to replace the picture box image. Capture copies whatever image is
 * on screen into ReturnImage and closes the form. FormClosing signals the device to stop.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using AForge.Video;
using AForge.Video.DirectShow;

namespace VidyalayaWin
{
    /// <summary>
    /// Webcam help window: shows the first video input device, and Capture hands the frame on
    /// screen back through ReturnImage (null when nothing was captured).
    /// </summary>
    public partial class FrmHelp_WebCam : Form
    {
        #region Variables
        /// <summary>
        /// Stays null when no device was found or Load failed, which is why FormClosing checks it.
        /// </summary>
        private VideoCaptureDevice videoSource;
        AuditHelper AuditHelperObj = new AuditHelper();
        /// <summary>
        /// A separate copy that belongs to the caller, so it stays usable after the form and its
        /// picture box are disposed.
        /// </summary>
        public Image ReturnImage;
        #endregion

        public FrmHelp_WebCam()
        {
            InitializeComponent();
        }

        #region Events
        private void FrmHelp_WebCam_Load(object sender, EventArgs e)
        {
            try
            {
                FilterInfoCollection videoDevices = new FilterInfoCollection(FilterCategory.VideoInputDevice);
                // With no device, Capture is disabled and the device is never started, so
                // ReturnImage can only stay null.
                if (videoDevices.Count == 0)
                {
                    CaptureButton.Enabled = false;
                    MessageBox.Show("No webcam found.", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                videoSource = new VideoCaptureDevice(videoDevices[0].MonikerString);
                videoSource.NewFrame += new NewFrameEventHandler(videoSource_NewFrame);
                videoSource.Start();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// This handler runs on the capture thread, so it must not touch CamPictureBox directly.
        /// </summary>
        private void videoSource_NewFrame(object sender, NewFrameEventArgs eventArgs)
        {
            try
            {
                // The event's bitmap belongs to the video source, so a copy is kept for display.
                Image frame = (Bitmap)eventArgs.Frame.Clone();
                // BeginInvoke posts the swap to the UI thread without blocking the capture thread.
                // The replaced image is disposed after the swap, so only the frame on screen stays
                // alive.
                if (!CamPictureBox.IsDisposed)
                    CamPictureBox.BeginInvoke(new Action(() => { Image old = CamPictureBox.Image; CamPictureBox.Image = frame; if (old != null) old.Dispose(); }));
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void CaptureButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (CamPictureBox.Image != null)
                {
                    // A new Bitmap is made because the displayed image is disposed as soon as the
                    // next frame arrives.
                    ReturnImage = new Bitmap(CamPictureBox.Image);
                }
                // The form closes even when no frame has arrived yet, and ReturnImage is then left
                // null.
                this.Close();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FrmHelp_WebCam_FormClosing(object sender, FormClosingEventArgs e)
        {
            // SignalToStop returns without waiting, so a few more frames may still arrive; the
            // IsDisposed check in the frame handler covers them.
            if (videoSource != null && videoSource.IsRunning)
            {
                videoSource.SignalToStop();
            }
        }
        #endregion
    }
}
