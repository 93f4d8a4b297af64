/*
 * Configures log4net from the app config, enables visual styles and runs MainForm on an STA thread
 * until it closes.
 */
using System;
using System.Windows.Forms;

namespace PDF_Merge
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            log4net.Config.XmlConfigurator.Configure();
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }
}
