/*
 * Checks Form1 by building it and acting on its menu items, check box and web view directly. The
 * tests find tray items by position: 1 is the track line, 2 Radio Select, 3 Play, 4 Pause, 5
 * Dialog and 6 Exit. A start goes through Show, which closes each message box on a timer and
 * records whether Application.Exit closed the form. StartIsRefused runs that start on its own
 * thread. The last test first points the runtime check at a missing folder, then clears it before
 * the second-copy check.
 */
using ElvaDex;
using ElvaDex.Properties;
using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    public class Form1Tests
    {
        [Fact]
        public void StartShowsTheChannelsAndTheTrayMenuInOrder()
        {
            using (var form = new Form1())
            {
                Assert.Equal(Resources.DialogTitle, form.Text);
                // Counts only pictures that have an image, so a box without its resource would
                // fail here.
                Assert.Equal(5, form.Controls.OfType<PictureBox>().Count(p => p.Image != null));
                var items = form.contextMenuStrip1.Items.Cast<ToolStripMenuItem>().ToArray();
                Assert.Equal(new[] { Resources.MenuAppTitle, Resources.ContextMenuMetaData,
                    Resources.ContextMenuRadioSelect, Resources.ContextMenuPlay, Resources.ContextMenuPause,
                    Resources.ContextMenuDialog, Resources.ContextMenuExit }, items.Select(i => i.Text));
                Assert.False(items[0].Enabled);
                Assert.Equal(5, items[2].DropDownItems.Cast<ToolStripItem>().Count(i => i.Image != null));
            }
        }

        [Fact]
        public void RadioSelectPlaysTheChannelAndPauseStops()
        {
            using (var form = new Form1())
            {
                var items = form.contextMenuStrip1.Items.Cast<ToolStripMenuItem>().ToArray();
                // This drop-down item has Tag "3", so channel_Click picks channel 3 and plays
                // streamURLArray[3].
                items[2].DropDownItems[3].PerformClick();
                Assert.Equal(Form1.streamURLArray[3], form.webView21.Source.OriginalString);
                items[4].PerformClick();
                Assert.Equal("about:blank", form.webView21.Source.OriginalString);
                // Play takes the current channel, so after Pause it reloads channel 3 rather than
                // channel 0.
                items[3].PerformClick();
                Assert.Equal(Form1.streamURLArray[3], form.webView21.Source.OriginalString);
            }
        }

        [Fact]
        public void StartWithWindowsBoxSetsAndRemovesTheRunValue()
        {
            var registry = new MyRegistry();
            using (var form = new Form1())
            {
                // Setting the box back at the end fires CheckedChanged when the value differs, so
                // the Run value is left as it was found.
                bool was = form.checkBox1.Checked;
                form.checkBox1.Checked = true;
                Assert.Equal(Assembly.GetEntryAssembly().Location, registry.GetStartupPathName());
                form.checkBox1.Checked = false;
                Assert.Equal(MyRegistry.strNoKey, registry.GetStartupPathName());
                form.checkBox1.Checked = was;
            }
        }

        /// <summary>
        /// Shows the form, closing each message box that its start raises; gives how many there were
        /// and whether the program was told to end. The only test that shows a Form1: Mono keeps the
        /// one-copy mutex with the thread that took it.
        /// </summary>
        private static int Show(Form1 form, out bool ended)
        {
            bool exit = false;
            // The flag is ORed so that a later closing for another reason cannot clear it.
            form.FormClosing += (s, e) => exit |= e.CloseReason == CloseReason.ApplicationExitCall;
            int count = 0;
            using (var timer = new System.Windows.Forms.Timer { Interval = 200, Enabled = true })
            {
                timer.Tick += (s, e) =>
                {
                    // The open forms are copied with ToList first, because closing a form changes
                    // Application.OpenForms.
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => !(f is Form1)).ToList())
                    {
                        count++;
                        box.Close();
                    }
                };
                // Form1_Load runs here; a message box it shows is modal, and this timer still
                // ticks in its loop and closes it.
                form.Show();
            }
            ended = exit;
            return count;
        }

        /// <summary>
        /// Starts a Form1 on a thread of its own, so that the end a refused start asks for reaches
        /// none of the later steps: true when it showed one message and asked to end.
        /// </summary>
        private static bool StartIsRefused()
        {
            int messages = 0;
            bool ended = false;
            var thread = new Thread(() =>
            {
                using (var form = new Form1())
                {
                    messages = Show(form, out ended);
                }
            });
            thread.Start();
            thread.Join();
            return messages == 1 && ended;
        }

        [Fact]
        public void StartRefusesWithoutRuntimeOrAsSecondCopy_CloseHidesAndExitEnds()
        {
            Environment.SetEnvironmentVariable("WEBVIEW2_BROWSER_EXECUTABLE_FOLDER", "/nonexistent");
            Assert.True(StartIsRefused());
            Environment.SetEnvironmentVariable("WEBVIEW2_BROWSER_EXECUTABLE_FOLDER", null);

            using (var first = new Form1())
            {
                Assert.Equal(0, Show(first, out bool ended));
                Assert.False(ended);
                // Close gives UserClosing, which Form1_FormClosing cancels, so the form is only
                // hidden.
                first.Close();
                Assert.False(first.Visible);
                first.contextMenuStrip1.Items[5].PerformClick();
                Assert.True(first.Visible);
                first.FormClosing += (s, e) => ended = e.CloseReason == CloseReason.ApplicationExitCall;
                first.contextMenuStrip1.Items[6].PerformClick();
                Assert.True(ended);

                // The first form is still open and holds the mutex it took on this thread, so this
                // start must be refused as a second copy.
                Assert.True(StartIsRefused());
            }
        }
    }
}
