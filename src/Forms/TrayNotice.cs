using System.Windows.Forms;

namespace App.Forms
{
    /// <summary>
    /// A notice shown as a balloon tip on the tray icon for the given time.
    /// </summary>
    public class TrayNotice
    {
        /// <summary>a is an information notice, A an error.</summary>
        public enum NoticeKind
        {
            a,
            A
        }

        public void Show(NotifyIcon icon, string title, string text, NoticeKind kind, uint timeout)
        {
            icon.ShowBalloonTip((int)timeout, title, text, kind == NoticeKind.A ? ToolTipIcon.Error : ToolTipIcon.Info);
        }
    }
}
