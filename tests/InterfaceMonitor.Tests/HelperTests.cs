/*
 * Calls the server helpers directly rather than through the form. It covers CheckTable without
 * override on a table that is already loaded, GenericError on a call that failed with a socket
 * error, and the old time converter.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace GalvoZa.InterfaceMonitor.Tests
{
    /// <summary>
    /// RPMSData and RPMSUtil, which every server call goes through.
    /// </summary>
    public class HelperTests
    {
        [Fact]
        public void CheckTableWithoutOverrideKeepsTheLoadedTableAndSendsNothing()
        {
            using (Monitor monitor = new Monitor("LABPROD=Running~Running~Running~Running~Running~Running"))
            {
                NewMain main = monitor.Main;
                DataTable loaded = main.Ds.Tables["InterfaceStatus"];
                // The override flag is false and InterfaceStatus is already in the dataset, so the
                // very same table object must remain afterwards.
                main.Rd.CheckTable("BLRRL INTERFACE START/STOP^LABPROD|2", "InterfaceStatus", false, main.Ds, main.RemoteSession, main.RemoteSession.AppContext);
                Assert.Same(loaded, main.Ds.Tables["InterfaceStatus"]);

                monitor.Click("Refresh");
                // A later Refresh must still show all six components running.
                monitor.AssertStatus("Running~Running~Running~Running~Running~Running");
            }
        }

        [Fact]
        public void ErrorWithTheClientLocationTellsOfALostConnection()
        {
            // The inner IOException carries the non-connected socket message, and the test expects
            // it to be reported as a lost connection.
            Exception lost = new Exception("Call failed", new IOException("The operation is not allowed on non-connected sockets."));
            using (MessageBoxAnswers answers = new MessageBoxAnswers(DialogResult.OK))
            {
                new RPMSUtil().GenericError(lost, "BLRRL GET STATUS^LABPROD|9", "GetInterfaceStatus");
                Assert.Contains("Connection Lost", answers.Captions);
            }
            // Application.Exit leaves a quit message that would end the next message box shown on
            // this thread; DoEvents takes it.
            Application.DoEvents();
        }

        [Fact]
        public void OldTimeConverterAddsTwelveHoursInTheAfternoon()
        {
            // 3 PM becomes hour 3 + 12 = 15, followed by minutes 05 and seconds 00, joined with no
            // separators.
            Assert.Equal("150500", RPMSUtil.VBtoIFMTimeOld("3:05:00 PM"));
        }
    }
}
