using System.Windows.Forms;

namespace DeepClean
{
    /// <summary>
    /// A small borderless "please wait" window with a running bar, shown in the middle of the
    /// screen while a long operation works.
    /// </summary>
    public class ImageSplashForm : Form
    {
        public ImageSplashForm()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            TopMost = true;
            ClientSize = new System.Drawing.Size(240, 24);
            ProgressBar bar = new ProgressBar();
            bar.Style = ProgressBarStyle.Marquee;
            bar.Dock = DockStyle.Fill;
            Controls.Add(bar);
        }

        /// <summary>
        /// Shows the window and paints it at once, as the caller goes on working on this thread.
        /// </summary>
        public void ShowForm()
        {
            Show();
            Refresh();
        }

        public void CloseForm()
        {
            Close();
        }
    }
}
