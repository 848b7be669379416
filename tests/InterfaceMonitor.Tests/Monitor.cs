using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using Xunit;

// One display and one message loop: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GalvoZa.InterfaceMonitor.Tests
{
    /// <summary>
    /// Starts NewMain as Program does, against a stand-in data file written for the test, shows it,
    /// and reads what the user sees.
    /// </summary>
    internal sealed class Monitor : IDisposable
    {
        /// <summary>
        /// Both arrays follow the order of the six ~ pieces of a status, so index i names the same
        /// component in each array and in the state string.
        /// </summary>
        public static readonly string[] Components = { "Production", "LA7VQT", "LA7VQR", "TCP Link Manager", "Inbound Filer", "Outbound Filer" };
        public static readonly string[] ComboKeys = { "ensembleproduction", "la7vqt", "la7vqr", "tcplinkmanager", "inboundfiler", "outboundfiler" };

        private NewMain _Main = null;

        /// <summary>
        /// Each line is "NAMESPACE=S1~...~S6"; the user holds the BLRRLZIM key.
        /// </summary>
        public Monitor(params string[] namespaces)
        {
            string data = Path.GetTempFileName();
            File.WriteAllText(data, "key=BLRRLZIM\n" + string.Join("\n", namespaces) + "\n");
            Environment.SetEnvironmentVariable("BMXNET_STANDIN", data);

            _Main = new NewMain();
            _Main.Show();
            // DoEvents lets the shown form handle its pending messages before the test reads from
            // it.
            Application.DoEvents();
        }

        public NewMain Main
        {
            get { return _Main; }
        }

        public Control StatusBox
        {
            // Searches all nested controls by name and takes the first match; with no control
            // named statusbox, indexing the empty result throws.
            get { return _Main.Controls.Find("statusbox", true)[0]; }
        }

        public NotifyIcon TrayIcon
        {
            // taskbaricon and RefreshStatusTimer are non-public fields of NewMain, read by
            // reflection through Field.
            get { return (NotifyIcon)Field("taskbaricon"); }
        }

        public Timer RefreshTimer
        {
            get { return (Timer)Field("RefreshStatusTimer"); }
        }

        public ComboBoxTool Combo(string key)
        {
            return (ComboBoxTool)_Main.Ultm.Tools[key];
        }

        /// <summary>
        /// The status box text for states "S1~...~S6".
        /// </summary>
        public static string Expected(string states)
        {
            // For "Running~Stopped~Running~Running~Running~Running" the first two lines are
            // "Production Running" and "LA7VQT Stopped"; a state string with fewer than six pieces
            // throws.
            string[] pieces = states.Split('~');
            string[] lines = new string[6];
            for (int i = 0; i < 6; i++)
            {
                lines[i] = Components[i] + " " + pieces[i];
            }
            return string.Join(Environment.NewLine, lines);
        }

        /// <summary>
        /// Asserts the status box and the six combos' colours for states "S1~...~S6".
        /// </summary>
        public void AssertStatus(string states)
        {
            Assert.Equal(Expected(states), StatusBox.Text);
            string[] pieces = states.Split('~');
            for (int i = 0; i < 6; i++)
            {
                // Only a piece that is exactly "Running" expects lime; any other text, empty
                // included, expects red.
                Assert.Equal(pieces[i] == "Running" ? Color.Lime : Color.Red, Combo(ComboKeys[i]).EditAppearance.BackColor);
            }
        }

        /// <summary>
        /// Clicks the first strip or menu item with this caption.
        /// </summary>
        public void Click(string caption)
        {
            ToolStripItem item = Find(_Main.Controls, caption);
            Assert.NotNull(item);
            item.PerformClick();
        }

        private static ToolStripItem Find(Control.ControlCollection controls, string caption)
        {
            foreach (Control control in controls)
            {
                // A ToolStrip is searched through its items and any other control through its
                // children, depth first, so the first caption in control order wins.
                ToolStripItem found = control is ToolStrip ? Find(((ToolStrip)control).Items, caption) : Find(control.Controls, caption);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        private static ToolStripItem Find(ToolStripItemCollection items, string caption)
        {
            foreach (ToolStripItem item in items)
            {
                if (item.Text == caption)
                {
                    return item;
                }
                // The items of a drop-down, such as menu entries, are searched before the next
                // sibling.
                ToolStripItem found = item is ToolStripDropDownItem ? Find(((ToolStripDropDownItem)item).DropDownItems, caption) : null;
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        private object Field(string name)
        {
            // GetField gives null for an unknown name, so a misspelt field throws here.
            return typeof(NewMain).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(_Main);
        }

        public void Dispose()
        {
            _Main.Dispose();
        }
    }

    /// <summary>
    /// Answers every message box shown while it lives, and keeps their captions.
    /// </summary>
    internal sealed class MessageBoxAnswers : IDisposable
    {
        private Timer _Timer = new Timer();
        private List<string> _Captions = new List<string>();

        public MessageBoxAnswers(DialogResult answer)
        {
            // The timer polls every 100 ms. Its ticks run on the UI thread, even inside a modal
            // dialog's loop, so a box shown by a click is answered while that click is still
            // running.
            _Timer.Interval = 100;
            _Timer.Tick += delegate
            {
                // The open forms are copied first, so forms that close as they are answered do not
                // change the collection being walked.
                foreach (Form form in new List<Form>(Application.OpenForms.Cast<Form>()))
                {
                    if (form.Modal)
                    {
                        _Captions.Add(form.Text);
                        // Setting DialogResult on a modal form ends its ShowDialog with this
                        // answer.
                        form.DialogResult = answer;
                    }
                }
            };
            _Timer.Start();
        }

        public List<string> Captions
        {
            get { return _Captions; }
        }

        public void Dispose()
        {
            // Disposing stops the timer, so boxes shown after this point are no longer answered.
            _Timer.Dispose();
        }
    }
}
