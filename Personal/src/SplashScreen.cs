using System;
using System.Windows.Forms;

namespace Personal
{
    /// <summary>
    /// Start-up splash window. Code that must show a message box while it may be open sets
    /// fl_ChiudiSplash, and the window closes itself on its next timer tick.
    /// </summary>
    public class SplashScreen : Form
    {
        public static bool fl_ChiudiSplash;

        private readonly Timer tmrChiudi = new Timer();

        public SplashScreen()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            tmrChiudi.Interval = 100;
            tmrChiudi.Tick += (s, e) =>
            {
                if (fl_ChiudiSplash)
                {
                    tmrChiudi.Stop();
                    Close();
                }
            };
            tmrChiudi.Start();
        }
    }
}
