using System;
using System.IO;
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
            string data = Path.GetTempFileName();
            File.WriteAllText(data, "key=BLRRLZIM\nLABTEST=Running~Running~Running~Running~Running~Running\n"
                                  + "LABPROD=Running~Stopped~Running~Running~Running~Running\n");
            Environment.SetEnvironmentVariable("BMXNET_STANDIN", data);

            using (NewMain main = new NewMain())
            {
                Assert.False(main.Exit);
                Assert.Equal("Interface Monitor - LABPROD", main.Text);

                ComboBoxTool namespaces = (ComboBoxTool)main.Ultm.Tools["changenamespace"];
                Assert.Equal(2, namespaces.ValueList.ValueListItems.Count);
                Assert.Equal("LABTEST", namespaces.ValueList.ValueListItems[0].DataValue);
                Assert.Equal("LABPROD", namespaces.Value);

                Control statusbox = main.Controls.Find("statusbox", true)[0];
                Assert.Equal(string.Join(Environment.NewLine, "Production Running", "LA7VQT Stopped", "LA7VQR Running",
                                         "TCP Link Manager Running", "Inbound Filer Running", "Outbound Filer Running"),
                             statusbox.Text);
            }
        }
    }
}
