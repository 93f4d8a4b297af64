/*
 * Checks the Preview button on the settings tab, which opens frmPreview. The tests count the pages
 * its viewer shows and read the Preview.pdf it writes beside the assembly. They also cover the
 * alert path when the password is wrong or no watermark text is given.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PDF_Merge.Tests
{
    public class PreviewTests : MainFormTest
    {
        /// <summary>Waits for the preview window and returns how many pages its viewer shows.</summary>
        private int PreviewPages()
        {
            // Waits for the preview form and counts the viewer's PictureBoxes in pnlPages, one per
            // rendered page. The form is closed so the next Preview opens a fresh one.
            Form preview = Gui.WaitForForm(f => f is frmPreview);
            return Gui.Run(() =>
            {
                int pages = Gui.Find<Panel>(preview, "pnlPages").Controls.OfType<PictureBox>().Count();
                preview.Close();
                return pages;
            });
        }

        /// <summary>
        /// The same Preview folder and file name that frmPreview builds from its own assembly's
        /// location.
        /// </summary>
        private string PreviewFile => Path.Combine(Path.GetDirectoryName(typeof(frmPreview).Assembly.Location), "Preview", "Preview.pdf");

        [Fact]
        public void PreviewShowsTheFirstFileWatermarked()
        {
            GoToSettings(MakePdf("a.pdf", 2), MakePdf("b.pdf"));
            Gui.Run(() => Gui.Find<TextBox>(Main, "txtwatermark").Text = "CONFIDENTIAL");
            Click("sysbtnPreview");
            Assert.Equal(2, PreviewPages());
            // The watermark is found on the second page too, not only the first.
            Assert.Contains("(CONFIDENTIAL)Tj", PageContent(PreviewFile, 2));
        }

        [Fact]
        public void PreviewOfAProtectedFileNeedsItsPassword()
        {
            AddFiles(MakePdf("c.pdf", 1, "secret"));
            // A wrong password makes the stamp fail, so frmPreview shows its alert and closes
            // instead of displaying a page.
            Gui.Run(() => View.gv_Files.Rows[0].Cells[2].Value = "wrong");
            Click("btn_merge");
            Gui.WaitUntil(() => SelectedTab == "tabpagedetails");
            Gui.Run(() => Gui.Find<TextBox>(Main, "txtwatermark").Text = "CONFIDENTIAL");
            Click("sysbtnPreview");
            Assert.Contains("The preview cannot be shown", Gui.Answer("OK"));
            // As for a user, that preview window is gone before Preview is clicked again.
            Gui.WaitUntil(() => !Application.OpenForms.OfType<frmPreview>().Any());
            // With the right password the same file previews as its single page.
            Gui.Run(() => View.gv_Files.Rows[0].Cells[2].Value = "secret");
            Click("sysbtnPreview");
            Assert.Equal(1, PreviewPages());
        }

        [Fact]
        public void PreviewWithoutWatermarkTextGivesTheAlertAndNoWindow()
        {
            GoToSettings(MakePdf("a.pdf"));
            Click("sysbtnPreview");
            Assert.Equal("Please enter text for Watermark.", Gui.Answer("OK"));
            // Missing watermark text is caught before frmPreview is created, so no window opens.
            Assert.False(Gui.Run(() => Application.OpenForms.OfType<frmPreview>().Any()));
        }
    }
}
