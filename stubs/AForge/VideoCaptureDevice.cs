// Stand-in for AForge.NET's video capture (a camera is a device reached through DirectShow, which
// exists only on Windows). The one capture device it offers is a picture source named by the
// environment variable CAMERA_FRAMES: a picture file, or a folder whose pictures are played in name
// order, over and over. Started, it raises NewFrame on its own thread about ten times a second,
// as a camera would, so the program's frame handlers (QR code decoding) see real pictures.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace AForge.Video
{
    public class NewFrameEventArgs : EventArgs
    {
        public NewFrameEventArgs(Bitmap frame)
        {
            Frame = frame;
        }

        public Bitmap Frame { get; }
    }

    public delegate void NewFrameEventHandler(object sender, NewFrameEventArgs eventArgs);

    public interface IVideoSource
    {
        event NewFrameEventHandler NewFrame;
        bool IsRunning { get; }
        void Start();
        void SignalToStop();
        void WaitForStop();
        void Stop();
    }
}

namespace AForge.Video.DirectShow
{
    public class VideoCaptureDevice : IVideoSource
    {
        /// <summary>The environment variable naming the picture file or folder that stands for the camera.</summary>
        public const string FramesVariable = "CAMERA_FRAMES";

        private static readonly string[] PictureExtensions = { ".png", ".jpg", ".jpeg", ".bmp", ".gif" };
        private const int FrameInterval = 100;

        private Thread thread;
        private ManualResetEvent stopEvent;

        public VideoCaptureDevice(string deviceMoniker)
        {
            Source = deviceMoniker;
        }

        public string Source { get; }

        public event NewFrameEventHandler NewFrame;

        public bool IsRunning
        {
            get { return thread != null && thread.IsAlive; }
        }

        public void Start()
        {
            if (IsRunning)
                return;
            stopEvent = new ManualResetEvent(false);
            thread = new Thread(WorkerThread) { IsBackground = true, Name = Source };
            thread.Start();
        }

        public void SignalToStop()
        {
            if (stopEvent != null)
                stopEvent.Set();
        }

        public void WaitForStop()
        {
            if (thread != null)
                thread.Join();
        }

        /// <summary>The hard stop: ends the frame thread at once, even while a frame handler waits on the UI thread.</summary>
        public void Stop()
        {
            if (IsRunning)
            {
                thread.Abort();
                WaitForStop();
            }
        }

        /// <summary>The pictures of the source: the file itself, or the pictures of the folder in name order.</summary>
        internal static List<string> Pictures(string source)
        {
            var pictures = new List<string>();
            if (File.Exists(source))
                pictures.Add(source);
            else if (Directory.Exists(source))
            {
                foreach (string file in Directory.GetFiles(source))
                    if (Array.IndexOf(PictureExtensions, Path.GetExtension(file).ToLowerInvariant()) >= 0)
                        pictures.Add(file);
                pictures.Sort(StringComparer.Ordinal);
            }
            return pictures;
        }

        private void WorkerThread()
        {
            List<string> pictures = Pictures(Source);
            // A source with no picture, or one that cannot be read, ends the stream like a lost camera.
            try
            {
                for (int i = 0; pictures.Count > 0 && !stopEvent.WaitOne(FrameInterval); i = (i + 1) % pictures.Count)
                {
                    using (Image picture = Image.FromFile(pictures[i]))
                    using (var frame = new Bitmap(picture))
                    {
                        NewFrame?.Invoke(this, new NewFrameEventArgs(frame));
                    }
                }
            }
            catch (Exception ex) when (ex is IOException || ex is OutOfMemoryException || ex is ArgumentException)
            {
            }
        }
    }

    /// <summary>The device picker: lists the capture devices and hands back the chosen one.</summary>
    public class VideoCaptureDeviceForm : Form
    {
        private readonly ComboBox devices = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(12, 12), Width = 300 };
        private readonly Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(156, 45) };
        private readonly Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(237, 45) };

        public VideoCaptureDeviceForm()
        {
            Text = "Open local video capture device";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(324, 80);
            Controls.AddRange(new Control[] { devices, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;

            string source = Environment.GetEnvironmentVariable(VideoCaptureDevice.FramesVariable);
            if (!string.IsNullOrEmpty(source) && VideoCaptureDevice.Pictures(source).Count > 0)
                devices.Items.Add(source);
            if (devices.Items.Count > 0)
                devices.SelectedIndex = 0;
            else
            {
                devices.Items.Add("No local capture devices");
                devices.SelectedIndex = 0;
                devices.Enabled = false;
                ok.Enabled = false;
            }
            ok.Click += (sender, e) => VideoDevice = new VideoCaptureDevice((string)devices.SelectedItem);
        }

        public VideoCaptureDevice VideoDevice { get; private set; }
    }
}
