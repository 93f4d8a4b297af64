/*
 * Tests the viewer and the Ghostscript converter on their own, without the main window. A
 * PDFViewer hosted in a plain form must show one picture per page and a bookmark per page, and
 * scroll to a chosen bookmark. PDFConvert must report Ghostscript's revision and refuse missing or
 * protected files with distinct exceptions.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PDFView;
using PDFView.ConvertPDF;
using Xunit;

namespace PDF_Merge.Tests
{
    public class ViewerTests : TestBase
    {
        [Fact]
        public void ViewerShowsThePagesAndBookmarksAndMovesToTheChosenPage()
        {
            string file = MakePdf("book.pdf", 3);
            Gui.Run(() =>
            {
                using (Form form = new Form { ClientSize = new System.Drawing.Size(800, 600) })
                {
                    PDFViewer viewer = new PDFViewer { Dock = DockStyle.Fill };
                    form.Controls.Add(viewer);
                    form.Show();
                    viewer.FileName = file;
                    Panel pages = Gui.Find<Panel>(viewer, "pnlPages");
                    ListBox bookmarks = Gui.Find<ListBox>(viewer, "lstBookmarks");
                    // One PictureBox per page, so the 3-page file gives 3.
                    Assert.Equal(3, pages.Controls.OfType<PictureBox>().Count());
                    // Bookmarks are numbered page labels, one per page.
                    Assert.Equal(new[] { "1. Page 1", "2. Page 2", "3. Page 3" }, bookmarks.Items.Cast<string>());
                    bookmarks.SelectedIndex = 2;
                    PictureBox third = pages.Controls.OfType<PictureBox>().OrderBy(p => p.Top).Last();
                    // Choosing the third bookmark scrolls until the third page's top is within 60
                    // pixels of the panel's top.
                    Assert.InRange(third.Top, -60, 60);
                }
            });
        }

        [Fact]
        public void RevisionGivesGhostscriptsProductCopyrightRevisionAndDate()
        {
            GhostScriptRevision revision = PDFConvert.GetRevision();
            Assert.Contains("Ghostscript", revision.ProductInformation);
            Assert.Contains("Copyright", revision.CopyrightInformations);
            Assert.True(revision.intRevision >= 9000);
            // The revision date is checked as a yyyymmdd number within this century.
            Assert.InRange(revision.intRevisionDate, 20000101, 21000101);
        }

        [Fact]
        public void AMissingFileOrAPasswordStopsTheConverter()
        {
            Assert.Throws<FileNotFoundException>(() => new PDFConvert().Convert(Path.Combine(Dir, "none.pdf"), Dir, 72));
            // A missing file and a password-protected file are told apart by exception type.
            Assert.Throws<UnauthorizedAccessException>(() => new PDFConvert().Convert(MakePdf("c.pdf", 1, "secret"), Dir, 72));
        }
    }
}
