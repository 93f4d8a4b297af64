/*
 * Checks the main window at start-up and its menus: the menu bar, the default tab and grid
 * columns, the Desktop as default destination, Exit, the About box, the browser menu items and the
 * demo's disabled license item.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PDF_Merge.Tests
{
    public class StartTests : MainFormTest
    {
        [Fact]
        public void MainWindowShowsMenusAddTabAndDesktopDestination()
        {
            Gui.Run(() =>
            {
                MenuStrip menu = Gui.Find<MenuStrip>(Main, "sysMenuStrip1");
                Assert.Equal(new[] { "File", "Help" }, menu.Items.Cast<ToolStripItem>().Select(i => i.Text));
                Assert.Equal("tabPage_AddPDF", Gui.Find<TabControl>(Main, "tabControl_split_merge").SelectedTab.Name);
                Assert.Equal(new[] { "File Path", "File Name", "Password" }, View.gv_Files.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText));
                // The destination starts on the current user's Desktop.
                Assert.Equal(Environment.GetFolderPath(Environment.SpecialFolder.Desktop), Gui.Find<TextBox>(Main, "txt_savingpath").Text);
            });
        }

        [Fact]
        public void ExitClosesTheProgram()
        {
            Menu("exit_toolStripMenuItem");
            // Exit disposes the main window rather than only hiding it.
            Gui.WaitUntil(() => Main.IsDisposed);
        }

        [Fact]
        public void AboutUsShowsNameVersionWebsiteAndYear()
        {
            Menu("aboutus");
            string text = Gui.Answer("OK");
            Assert.Contains(Common.AppName, text);
            Assert.Contains(Common.APPVERSION, text);
            Assert.Contains(Common.website, text);
            // The About box text must include the current year as well as the name, version and
            // website from Common.
            Assert.Contains(DateTime.Now.Year.ToString(), text);
        }

        [Fact]
        public void HelpSupportAndBuyHandTheirAddressesToTheBrowser()
        {
            string log = Path.Combine(Dir, "browser.log");
            // Each address handed to the browser is expected as one line in the file named by
            // XDG_OPEN_LOG.
            Environment.SetEnvironmentVariable("XDG_OPEN_LOG", log);
            Menu("website");
            Menu("support");
            Menu("buy");
            Gui.WaitUntil(() => File.Exists(log) && File.ReadAllLines(log).Length == 3);
            // Sorted ordinally because the three menu items may hand their addresses over in any
            // order.
            Assert.Equal(new[] { "http://docs.vendor.example/pdf-watermark/", "http://www.vendor.example/buy/pdf-watermark/", "http://www.vendor.example/live-support/" }, File.ReadAllLines(log).OrderBy(l => l, StringComparer.Ordinal));
        }

        [Fact]
        public void ReActivateLicenseIsDisabledInTheDemo()
        {
            Assert.True(Common.IsDemo);
            // In the demo build the license menu item is disabled.
            Assert.False(Gui.Run(() => MenuItem("reActivateLicenseToolStripMenuItem").Enabled));
        }
    }
}
