using ElvaDex.Properties;
using Microsoft.Web.WebView2.Core;
using System;
using System.Threading;
using System.Windows.Forms;

namespace ElvaDex
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// The channels' streams, indexed in step with Metadata.metaURLArray.
        /// </summary>
        public static string[] streamURLArray = {
            "https://boxradio-edge-00.streamafrica.net/jpopchill",
            "https://boxradio-edge-01.streamafrica.net/jpop",
            "https://boxradio-edge-01.streamafrica.net/anime",
            "https://boxradio-edge-01.streamafrica.net/jazz",
            "https://boxradio-edge-01.streamafrica.net/classical",
        };

        private int channel = 0;
        private Metadata metadata = new Metadata();
        private MyRegistry myRegistry = new MyRegistry();
        // Held while the program runs, so that a second copy finds the name taken.
        private Mutex mutex;

        public Form1()
        {
            InitializeComponent();
            Text = Resources.DialogTitle;
            toolStripMenuItemTitle.Text = Resources.MenuAppTitle;
            toolStripMenuItemMetaData.Text = Resources.ContextMenuMetaData;
            toolStripMenuItemRadioSelect.Text = Resources.ContextMenuRadioSelect;
            toolStripMenuItemPlay.Text = Resources.ContextMenuPlay;
            toolStripMenuItemPause.Text = Resources.ContextMenuPause;
            toolStripMenuItemDialog.Text = Resources.ContextMenuDialog;
            toolStripMenuItemExit.Text = Resources.ContextMenuExit;
            String path = myRegistry.GetStartupPathName();
            checkBox1.Checked = path != myRegistry.GetNoKeyString() && path != null;
        }

        /// <summary>
        /// Runs before the window opens: ends the program when there is no WebView2 runtime or when
        /// another copy runs.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            String err = null;
            try
            {
                CoreWebView2Environment.GetAvailableBrowserVersionString();
                mutex = new Mutex(true, "ElvaDex", out bool createdNew);
                if (!createdNew)
                {
                    err = Resources.ProhibitMultiRunning;
                }
            }
            catch (WebView2RuntimeNotFoundException)
            {
                err = Resources.NoWebView2Err;
            }
            if (err != null)
            {
                MessageBox.Show(err, Resources.DialogTitle);
                toolStripMenuItemExit_Click(sender, e);
            }
        }

        /// <summary>
        /// The close box only hides the window; the program goes on in the tray.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
        }

        /// <summary>
        /// A channel's picture or Radio Select item, whose Tag is the channel's index: plays it.
        /// Another channel shows NoMetaData until the timer shows the answer to the request made here.
        /// </summary>
        private void channel_Click(object sender, EventArgs e)
        {
            object tag = sender is Control control ? control.Tag : ((ToolStripItem)sender).Tag;
            int chosen = int.Parse((String)tag);
            if (chosen != channel)
            {
                channel = chosen;
                toolStripMenuItemMetaData.Text = Resources.NoMetaData;
                metadata.setMetaDataByIndex(channel);
            }
            toolStripMenuItemPlay_Click(sender, e);
        }

        /// <summary>
        /// Asks for the current channel's track and shows what the calls before have stored:
        /// BogusData (the same title again) leaves the shown text, "" shows NoMetaData.
        /// </summary>
        internal void timer1_Tick(object sender, EventArgs e)
        {
            metadata.setMetaDataByIndex(channel);
            String metaString = metadata.getMetaString(channel);
            if (metaString == "")
            {
                toolStripMenuItemMetaData.Text = Resources.NoMetaData;
            }
            else if (metaString != Metadata.BogusData)
            {
                toolStripMenuItemMetaData.Text = metaString;
            }
        }

        private void toolStripMenuItemPlay_Click(object sender, EventArgs e)
        {
            webView21.Source = new Uri(streamURLArray[channel]);
        }

        private void toolStripMenuItemPause_Click(object sender, EventArgs e)
        {
            webView21.Source = new Uri("about:blank");
        }

        /// <summary>
        /// Start with Windows: the Run key holds this program's path while the box is checked.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox1.Checked)
            {
                myRegistry.SetStartupPathName();
            }
            else
            {
                myRegistry.RemoveStartupPathName();
            }
        }

        private void toolStripMenuItemDialog_Click(object sender, EventArgs e)
        {
            Show();
            Activate();
        }

        private void toolStripMenuItemExit_Click(object sender, EventArgs e)
        {
            notifyIcon1.Visible = false;
            Application.Exit();
        }
    }
}
