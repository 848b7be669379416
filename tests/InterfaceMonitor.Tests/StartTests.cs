/*
 * Follows the monitor from construction to exit: signing in with two namespaces, starting with no
 * namespaces, and the exit prompt. Monitor builds the form over the given namespaces and their
 * states. The no-namespace test builds NewMain itself and runs it only when Exit is false.
 * MessageBoxAnswers supplies each dialog answer and records the captions shown.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using Xunit;

namespace GalvoZa.InterfaceMonitor.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartSignsInListsNamespacesAndShowsTheLastOnesStatus()
        {
            // With two namespaces given, the form is expected to select the last one, LABPROD, for
            // its title, combo value and status, while the combo lists both in the given order.
            using (Monitor monitor = new Monitor("LABTEST=Running~Running~Running~Running~Running~Running",
                                                 "LABPROD=Running~Stopped~Running~Running~Running~Running"))
            {
                Assert.False(monitor.Main.Exit);
                Assert.Equal("Interface Monitor - LABPROD", monitor.Main.Text);

                ComboBoxTool namespaces = monitor.Combo("changenamespace");
                Assert.Equal(2, namespaces.ValueList.ValueListItems.Count);
                Assert.Equal("LABTEST", namespaces.ValueList.ValueListItems[0].DataValue);
                Assert.Equal("LABPROD", namespaces.Value);

                monitor.AssertStatus("Running~Stopped~Running~Running~Running~Running");
                // The refresh timer is expected to be running at 5000 ms once the form is up.
                Assert.True(monitor.RefreshTimer.Enabled);
                Assert.Equal(5000, monitor.RefreshTimer.Interval);
            }
        }

        [Fact]
        public void NoNamespacesEndsAfterTheMessage()
        {
            Environment.SetEnvironmentVariable("BMXNET_STANDIN", System.IO.Path.GetTempFileName());

            using (MessageBoxAnswers answers = new MessageBoxAnswers(DialogResult.OK))
            {
                NewMain main = new NewMain();
                // When the constructor has set Exit, Application.Run is skipped, and the only box
                // expected is Required.
                if (!main.Exit)
                {
                    Application.Run(main);
                }

                Assert.Equal(new[] { "Required" }, answers.Captions);
                main.Dispose();
            }
        }

        [Fact]
        public void ExitAsksFirst()
        {
            using (Monitor monitor = new Monitor("LABPROD=Running~Running~Running~Running~Running~Running"))
            {
                using (MessageBoxAnswers answers = new MessageBoxAnswers(DialogResult.No))
                {
                    monitor.Click("Exit");
                    Assert.Equal(new[] { "Exit" }, answers.Captions);
                }
                Assert.True(monitor.Main.Visible);

                bool trayIconDisposed = false;
                // The handler is attached before the second click, so it can see the tray icon
                // disposed when Yes confirms the exit.
                monitor.TrayIcon.Disposed += delegate { trayIconDisposed = true; };
                using (MessageBoxAnswers answers = new MessageBoxAnswers(DialogResult.Yes))
                {
                    monitor.Click("Exit");
                    Assert.Equal(new[] { "Exit" }, answers.Captions);
                }
                Assert.True(monitor.Main.IsDisposed);
                Assert.True(trayIconDisposed);
            }
        }
    }
}
