using System;
using System.Windows.Forms;

namespace GalvoZa.InterfaceMonitor
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application. NewMain signs in from its constructor; a
        /// failed or cancelled sign-in closes it there and sets Exit, so it is not run.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            using (NewMain main = new NewMain())
            {
                if (!main.Exit)
                {
                    Application.Run(main);
                }
            }
        }
    }
}
