using System.Windows.Forms;

namespace App.Forms
{
    /// <summary>
    /// A notice shown as a balloon tip on the tray icon for the given time.
    /// </summary>
    public class ProgressDialog
    {
        /// <summary>a is an information notice, A an error.</summary>
        public enum G
        {
            a,
            A
        }

        public void A(NotifyIcon icon, string title, string text, G kind, uint timeout)
        {
            icon.ShowBalloonTip((int)timeout, title, text, kind == G.A ? ToolTipIcon.Error : ToolTipIcon.Info);
        }
    }
}
