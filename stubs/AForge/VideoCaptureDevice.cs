// Stands in for AForge.Video(.DirectShow) (webcam capture): there is no camera here, so the list
// of video input devices is empty unless the setting WebcamImageFolder (appSettings) names a
// folder; that folder is then one device, which plays its images (.jpg, .png, .bmp) in name order
// as frames, ten a second, over and over, until it is told to stop.
using System;
using System.Collections.ObjectModel;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;

namespace AForge.Video
{
    public delegate void NewFrameEventHandler(object sender, NewFrameEventArgs eventArgs);

    public class NewFrameEventArgs : EventArgs
    {
        public NewFrameEventArgs(Bitmap frame)
        {
            Frame = frame;
        }

        // The frame is disposed after the event: a handler keeps a clone.
        public Bitmap Frame { get; private set; }
    }
}

namespace AForge.Video.DirectShow
{
    public static class FilterCategory
    {
        public static readonly Guid VideoInputDevice = new Guid("860BB310-5D01-11D0-BD3B-00A0C911CE86");
    }

    public class FilterInfo
    {
        public FilterInfo(string monikerString)
        {
            MonikerString = monikerString;
        }

        public string MonikerString { get; private set; }
    }

    public class FilterInfoCollection : ReadOnlyCollection<FilterInfo>
    {
        public FilterInfoCollection(Guid category)
            : base(Devices(category))
        {
        }

        private static FilterInfo[] Devices(Guid category)
        {
            string folder = ConfigurationManager.AppSettings["WebcamImageFolder"];
            return category == FilterCategory.VideoInputDevice && !string.IsNullOrEmpty(folder) && Directory.Exists(folder)
                ? new[] { new FilterInfo(folder) } : new FilterInfo[0];
        }
    }

    public class VideoCapabilities
    {
        internal VideoCapabilities(Size frameSize)
        {
            FrameSize = frameSize;
        }

        public Size FrameSize { get; private set; }
    }

    public class VideoCaptureDevice
    {
        private readonly string[] images;
        private volatile bool stop;
        private Thread thread;

        public VideoCaptureDevice(string deviceMoniker)
        {
            images = Directory.GetFiles(deviceMoniker).Where(f => new[] { ".jpg", ".jpeg", ".png", ".bmp" }
                .Contains(Path.GetExtension(f).ToLowerInvariant())).OrderBy(f => f, StringComparer.Ordinal).ToArray();
            VideoCapabilities = images.Select(f => { using (Image image = Image.FromFile(f)) return image.Size; })
                .Distinct().Select(s => new VideoCapabilities(s)).ToArray();
        }

        public event NewFrameEventHandler NewFrame;

        public VideoCapabilities[] VideoCapabilities { get; private set; }

        // Frames keep their own size: the chosen resolution is only kept.
        public VideoCapabilities VideoResolution { get; set; }

        public bool IsRunning
        {
            get { return thread != null && thread.IsAlive; }
        }

        public void Start()
        {
            if (IsRunning || images.Length == 0)
                return;
            stop = false;
            thread = new Thread(Play) { IsBackground = true };
            thread.Start();
        }

        public void SignalToStop()
        {
            stop = true;
        }

        private void Play()
        {
            for (int i = 0; !stop; i = (i + 1) % images.Length)
            {
                using (Bitmap frame = new Bitmap(images[i]))
                {
                    NewFrameEventHandler handler = NewFrame;
                    if (handler != null)
                        handler(this, new NewFrameEventArgs(frame));
                }
                Thread.Sleep(100);
            }
        }
    }
}
