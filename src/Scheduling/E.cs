namespace App.Scheduling
{
    /// <summary>
    /// The tray notice as WndProc names it; it is the same balloon tip as ProgressDialog.
    /// </summary>
    public class E : App.Forms.ProgressDialog
    {
    }
}
