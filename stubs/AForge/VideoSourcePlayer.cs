// Stand-in for AForge.NET's VideoSourcePlayer control: it starts and stops an IVideoSource, hands
// each frame to its NewFrame handlers (which may replace it) and paints the last frame scaled to
// the control.
using System;
using System.Drawing;
using System.Windows.Forms;
using AForge.Video;

namespace AForge.Controls
{
    public class VideoSourcePlayer : Control
    {
        public delegate void NewFrameHandler(object sender, ref Bitmap image);

        private IVideoSource videoSource;
        private Bitmap currentFrame;
        private readonly object sync = new object();

        public VideoSourcePlayer()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
        }

        public event NewFrameHandler NewFrame;

        public IVideoSource VideoSource
        {
            get { return videoSource; }
            set
            {
                if (videoSource != null)
                    videoSource.NewFrame -= OnSourceFrame;
                lock (sync)
                {
                    currentFrame?.Dispose();
                    currentFrame = null;
                }
                videoSource = value;
                if (videoSource != null)
                    videoSource.NewFrame += OnSourceFrame;
                Invalidate();
            }
        }

        public bool IsRunning
        {
            get { return videoSource != null && videoSource.IsRunning; }
        }

        public void Start()
        {
            videoSource?.Start();
        }

        public void SignalToStop()
        {
            videoSource?.SignalToStop();
        }

        public void Stop()
        {
            videoSource?.Stop();
            Invalidate();
        }

        private void OnSourceFrame(object sender, NewFrameEventArgs e)
        {
            Bitmap frame = (Bitmap)e.Frame.Clone();
            NewFrame?.Invoke(this, ref frame);
            lock (sync)
            {
                currentFrame?.Dispose();
                currentFrame = frame;
            }
            if (IsHandleCreated)
                BeginInvoke((Action)Invalidate);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(BackColor);
            lock (sync)
            {
                if (currentFrame != null)
                    e.Graphics.DrawImage(currentFrame, ClientRectangle);
            }
            base.OnPaint(e);
        }
    }
}
