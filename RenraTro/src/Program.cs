/*
 * Runs frmMain as the main window on an STA thread; the informational version set here, 1.0, is
 * what the About box shows.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

[assembly: AssemblyInformationalVersion("1.0")]

namespace RenraTro
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmMain());
        }
    }
}
