// Stand-in for the WebView2 control and runtime (NuGet package Microsoft.Web.WebView2), used where
// the OS is not Windows. It renders and plays nothing: it keeps the address that it is sent to and
// prints each one to standard output.
using System;
using System.IO;
using System.Windows.Forms;

namespace Microsoft.Web.WebView2.Core
{
    public class WebView2RuntimeNotFoundException : Exception
    {
    }

    public class CoreWebView2Environment
    {
        /// <summary>
        /// Reports the runtime missing when WEBVIEW2_BROWSER_EXECUTABLE_FOLDER names a folder that
        /// does not exist.
        /// </summary>
        public static string GetAvailableBrowserVersionString()
        {
            string folder = Environment.GetEnvironmentVariable("WEBVIEW2_BROWSER_EXECUTABLE_FOLDER");
            if (folder != null && !Directory.Exists(folder))
            {
                throw new WebView2RuntimeNotFoundException();
            }
            return "0.0.0.0 stand-in";
        }
    }
}

namespace Microsoft.Web.WebView2.WinForms
{
    public class WebView2 : Control
    {
        private Uri source;

        public Uri Source
        {
            get { return source; }
            set
            {
                source = value;
                Console.WriteLine(value);
            }
        }
    }
}
