/*
 * Checks how the monitor shows component states: the six per-component fields, the status box
 * colour, the tray balloon and tooltip, refresh by click and by timer tick, and switching
 * namespace. Some changes are sent through RemoteSession outside the form. The form is then made
 * to reload, by Refresh or by a tick, before its status is read.
 */
using System;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace GalvoZa.InterfaceMonitor.Tests
{
    public class StatusTests
    {
        [Theory]
        [InlineData("Running~Running~Running~Running~Running~Running", "Lime", ToolTipIcon.Info)]
        [InlineData("Stopped~Running~Stopped~Running~Stopped~Running", "Yellow", ToolTipIcon.Warning)]
        [InlineData("Stopped~Stopped~Stopped~Stopped~Stopped~Stopped", "Red", ToolTipIcon.Error)]
        public void StatusShowsEachComponentAndTheOverallState(string states, string box, ToolTipIcon balloon)
        {
            // Six Running gives Lime with an Info balloon. A mix, here three and three, gives
            // Yellow with Warning. Six Stopped gives Red with Error.
            using (Monitor monitor = new Monitor("LABPROD=" + states))
            {
                monitor.AssertStatus(states);
                Assert.Equal(Color.FromName(box), monitor.StatusBox.BackColor);
                Assert.Equal(balloon, monitor.TrayIcon.BalloonTipIcon);
                Assert.Equal(Monitor.Expected(states), monitor.TrayIcon.BalloonTipText);
                Assert.Equal("LABPROD: Ensemble Interface", monitor.TrayIcon.Text);
            }
        }

        [Fact]
        public void RefreshShowsAChangeMadeBehindTheFormOnClickAndOnTheTimer()
        {
            using (Monitor monitor = new Monitor("LABPROD=Running~Running~Running~Running~Running~Running"))
            {
                // The command goes to the session, not through the form, and the Refresh after it
                // is expected to show the second component stopped.
                monitor.Main.RemoteSession.TableFromCommand("BLRRL INTERFACE START/STOP^LABPROD||2", new DataSet(), "Other", "BLRRLRPC");
                monitor.Click("Refresh");
                monitor.AssertStatus("Running~Stopped~Running~Running~Running~Running");

                monitor.Main.RemoteSession.TableFromCommand("BLRRL INTERFACE START/STOP^LABPROD||1", new DataSet(), "Other", "BLRRLRPC");
                // Timer.OnTick is protected, so reflection calls it to raise Tick at once instead
                // of waiting out the 5000 ms interval.
                typeof(Timer).GetMethod("OnTick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(monitor.RefreshTimer, new object[] { EventArgs.Empty });
                monitor.AssertStatus("Running~Running~Running~Running~Running~Running");
                Assert.Equal(Color.Lime, monitor.StatusBox.BackColor);
                Assert.Equal(Monitor.Expected("Running~Running~Running~Running~Running~Running"), monitor.TrayIcon.BalloonTipText);
            }
        }

        [Fact]
        public void ChangeNamespaceMovesStatusAndActionsToIt()
        {
            using (Monitor monitor = new Monitor("LABTEST=Stopped~Stopped~Stopped~Stopped~Stopped~Stopped",
                                                 "LABPROD=Running~Running~Running~Running~Running~Running"))
            {
                monitor.Combo("changenamespace").Value = "LABTEST";
                monitor.Click("Refresh");
                monitor.AssertStatus("Stopped~Stopped~Stopped~Stopped~Stopped~Stopped");

                // The start goes to LABTEST, the selected namespace, and changes only its first
                // field. Switching back afterwards shows LABPROD untouched.
                monitor.Combo("ensembleproduction").Value = "ensembleproductionstart";
                monitor.AssertStatus("Running~Stopped~Stopped~Stopped~Stopped~Stopped");

                monitor.Combo("changenamespace").Value = "LABPROD";
                monitor.Click("Refresh");
                monitor.AssertStatus("Running~Running~Running~Running~Running~Running");
            }
        }
    }
}
