/*
 * Drives the monitor's toolbar combos and buttons against one namespace whose six component states
 * are given as a tilde-separated string, then checks the status it reports. Each test builds a
 * Monitor, acts by setting a combo value or clicking a button caption, answers any message box
 * through MessageBoxAnswers, and compares the six states afterwards. The expected strings show
 * which field each combo controls: la7vqt is the second and tcplinkmanager the fourth.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace GalvoZa.InterfaceMonitor.Tests
{
    public class ActionTests
    {
        private const string AllRunning = "Running~Running~Running~Running~Running~Running";

        [Fact]
        public void OneComponentStopsAndRestartsThroughItsCombo()
        {
            using (Monitor monitor = new Monitor("LABPROD=" + AllRunning))
            {
                monitor.Combo("la7vqt").Value = "la7vqtstop";
                monitor.AssertStatus("Running~Stopped~Running~Running~Running~Running");
                // With one component stopped and five running, the status box is expected to be
                // yellow.
                Assert.Equal(Color.Yellow, monitor.StatusBox.BackColor);
                // After an action, every combo named in Monitor.ComboKeys is expected to be
                // cleared back to null.
                foreach (string key in Monitor.ComboKeys)
                {
                    Assert.Null(monitor.Combo(key).Value);
                }

                monitor.Combo("la7vqt").Value = "la7vqtrestart";
                monitor.AssertStatus(AllRunning);
            }
        }

        [Fact]
        public void TcpLinkManagerStopShowsTheNoticeThenStops()
        {
            using (Monitor monitor = new Monitor("LABPROD=" + AllRunning))
            {
                // This stop is expected to show exactly one Information box before it acts, and
                // answering OK lets it go on.
                using (MessageBoxAnswers answers = new MessageBoxAnswers(DialogResult.OK))
                {
                    monitor.Combo("tcplinkmanager").Value = "tcplinkmanagerstop";
                    Assert.Equal(new[] { "Information" }, answers.Captions);
                }
                monitor.AssertStatus("Running~Running~Running~Stopped~Running~Running");
            }
        }

        [Theory]
        [InlineData("Start All", DialogResult.Yes, "Running~Running~Running~Running~Running~Running")]
        [InlineData("Stop All", DialogResult.Yes, "Stopped~Stopped~Stopped~Stopped~Stopped~Stopped")]
        [InlineData("Restart All", DialogResult.Yes, "Running~Running~Running~Running~Running~Running")]
        [InlineData("Start All", DialogResult.No, "Running~Stopped~Running~Stopped~Running~Stopped")]
        [InlineData("Stop All", DialogResult.No, "Running~Stopped~Running~Stopped~Running~Stopped")]
        [InlineData("Restart All", DialogResult.No, "Running~Stopped~Running~Stopped~Running~Stopped")]
        public void AllActionsAskFirstAndActOnAllSix(string caption, DialogResult answer, string states)
        {
            // Alternating states make any change visible. Yes should move all six to the action's
            // target state, and No should leave the alternating string as it was.
            using (Monitor monitor = new Monitor("LABPROD=Running~Stopped~Running~Stopped~Running~Stopped"))
            {
                using (MessageBoxAnswers answers = new MessageBoxAnswers(answer))
                {
                    monitor.Click(caption);
                    Assert.Equal(new[] { "Are You Sure" }, answers.Captions);
                }
                monitor.Click("Refresh");
                monitor.AssertStatus(states);
            }
        }
    }
}
