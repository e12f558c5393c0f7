// Stand-in for the program's client window (an embedded browser that shows the client pages).
// No browser engine is rebuilt here: Open(url) hands the address to the system's browser.
using System;
using System.Diagnostics;

namespace App.Forms
{
    public class ClientWindow
    {
        private Process browser;

        public void Open(string url)
        {
            try
            {
                browser = Process.Start(url);
            }
            catch (Exception exc)
            {
                Trace.WriteLine(DateTime.Now.ToString() + " " + url + " " + exc.Message);
            }
        }

        public void Close()
        {
            try
            {
                if (browser != null && !browser.HasExited)
                {
                    browser.CloseMainWindow();
                }
            }
            catch (InvalidOperationException)
            {
            }
        }
    }
}
