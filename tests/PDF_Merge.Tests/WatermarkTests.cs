/*
 * Calls MergeProcess.WatermarkApplyerAspose directly with the settings held in Common, writing
 * into an out folder under Dir. The constructor sets a baseline of blue 48-point CONFIDENTIAL text
 * at full opacity, and each test changes Common before stamping. A null return means the file was
 * written, and any other value is the reason it was not. Results are checked in the page content
 * stream through PageContent and in rendered pixels through InkBounds. InkBounds gives the box
 * around pixels matching a colour test, or Rectangle.Empty when none match.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using iTextSharp.text.pdf;
using Xunit;

namespace PDF_Merge.Tests
{
    /// <summary>
    /// MergeProcess stamps the watermark that setCommonSettings and the settings tab's handlers
    /// leave in Common.
    /// </summary>
    public class WatermarkTests : TestBase
    {
        private string Out => Path.Combine(Dir, "out");

        /// <summary>
        /// xUnit creates a new instance for every test, so these baseline values are set again
        /// before each one.
        /// </summary>
        public WatermarkTests()
        {
            Common.str_TextWatermark = "CONFIDENTIAL";
            Common.FontSize = 48;
            Common.FontColor = Color.Blue;
            Common.int_opacity = 100;
        }

        /// <summary>
        /// p_index is the file's position in a run, where index 5 and up is refused by the demo.
        /// p_password opens a protected file, and p_isPreview writes Preview.pdf instead of the
        /// file's own name.
        /// </summary>
        private string Stamp(string p_file, int p_index = 0, string p_password = "", bool p_isPreview = false)
        {
            iTextSharp.text.Document document = null;
            return new MergeProcess(null, null).WatermarkApplyerAspose(p_file, Out, p_index, p_password, ref document, null, p_isPreview);
        }

        private string Output(string p_name) => Path.Combine(Out, p_name);

        [Fact]
        public void TextWatermarkIsStampedAtTheCentreWithTheDemoWord()
        {
            Assert.Null(Stamp(MakePdf("a.pdf")));
            string content = PageContent(Output("a.pdf"), 1);
            Assert.Contains("(CONFIDENTIAL)Tj", content);
            // The demo also stamps Common.COMPANY as text on the page.
            Assert.Contains("(" + Common.COMPANY + ")Tj", content);
            Rectangle ink = InkBounds(Output("a.pdf"), 1, IsBlue);
            // The box of blue ink must be centred within these ranges in both directions.
            Assert.InRange(ink.Left + ink.Width / 2, 290, 305);
            Assert.InRange(ink.Top + ink.Height / 2, 405, 440);
        }

        [Fact]
        public void DateWatermarkIsStamped()
        {
            Common.isTextWatermark = false;
            Common.isDateWatermark = true;
            // The date string is stamped verbatim as text.
            Common.str_DateWatermark = DateTime.Now.ToString("dd-MM-yyyy");
            Assert.Null(Stamp(MakePdf("a.pdf")));
            Assert.Contains("(" + Common.str_DateWatermark + ")Tj", PageContent(Output("a.pdf"), 1));
        }

        [Fact]
        public void ImageWatermarkIsStampedAtItsSizeOrScaledToThePage()
        {
            string image = Path.Combine(Dir, "mark.png");
            // A solid blue 100 by 50 image, so its stamped ink can be measured with IsBlue.
            using (Bitmap bitmap = new Bitmap(100, 50))
            {
                using (Graphics graphics = Graphics.FromImage(bitmap))
                    graphics.Clear(Color.Blue);
                bitmap.Save(image, ImageFormat.Png);
            }
            Common.isTextWatermark = false;
            Common.isImageWatermark = true;
            Common.str_ImagePath = image;
            Assert.Null(Stamp(MakePdf("a.pdf")));
            Rectangle ink = InkBounds(Output("a.pdf"), 1, IsBlue);
            // Unscaled, the ink keeps roughly the image's own 100 by 50 size.
            Assert.InRange(ink.Width, 98, 102);
            Assert.InRange(ink.Height, 48, 52);

            Common.isImageScale = true;
            Assert.Null(Stamp(MakePdf("a.pdf")));
            // With scaling on, the same image stretches to nearly the full rendered page width.
            Assert.InRange(InkBounds(Output("a.pdf"), 1, IsBlue).Width, 590, 596);
        }

        [Fact]
        public void AFontFamilyThisMachineHasIsUsedAndOneItLacksFallsBackToAStandardPdfFont()
        {
            string file = MakePdf("a.pdf");
            // Each entry gives a family, a style and the expected BaseFont suffix. Families the
            // machine has are used, while Algerian falls back to Helvetica. EndsWith allows for
            // the tag that subset fonts put before the name.
            foreach (var style in new[] { new { Family = "Arial", Style = "Bold", Font = "Helvetica-Bold" }, new { Family = "Times New Roman", Style = "Italic", Font = "Times-Italic" }, new { Family = "DejaVu Sans", Style = "Bold", Font = "DejaVuSans-Bold" }, new { Family = "Algerian", Style = "Underline", Font = "Helvetica" } })
            {
                Common.FontFamily = style.Family;
                Common.fontstyle = style.Style;
                Assert.Null(Stamp(file));
                PdfReader reader = new PdfReader(Output("a.pdf"));
                PdfDictionary fonts = reader.GetPageN(1).GetAsDict(PdfName.Resources).GetAsDict(PdfName.Font);
                Assert.Contains(fonts.Keys, key => fonts.GetAsDict(key).GetAsName(PdfName.Basefont).ToString().EndsWith(style.Font));
                // The reader is closed before the next stamp rewrites the same output file.
                reader.Close();
            }
            // The last stamp used Underline, which draws a line: the PDF "l" line-to and "S"
            // stroke operators appear in the content.
            Assert.Contains(" l\nS", PageContent(Output("a.pdf"), 1).Replace("\r", ""));
        }

        [Fact]
        public void PageFilterChoosesThePages()
        {
            string file = MakePdf("six.pdf", 6);
            // "5-9, 1-2" on six pages yields 1, 2, 5, 6, because ranges are clipped to the last
            // page and applied in page order. "6, 3 9" yields 3 and 6, accepting comma or space
            // separators and dropping 9.
            foreach (var filter in new[] { new { Name = "All Pages", Values = "", Pages = new[] { 1, 2, 3, 4, 5, 6 } }, new { Name = "Even Pages", Values = "", Pages = new[] { 2, 4, 6 } }, new { Name = "Odd Pages", Values = "", Pages = new[] { 1, 3, 5 } }, new { Name = "Page Ranges", Values = "5-9, 1-2", Pages = new[] { 1, 2, 5, 6 } }, new { Name = "Page Numbers", Values = "6, 3 9", Pages = new[] { 3, 6 } } })
            {
                Common.str_Filter = filter.Name;
                Common.ExtractValue = filter.Values;
                Assert.Null(Stamp(file));
                // Pages 1 to 6 are checked for the watermark text, and the list of matching pages
                // must equal the expected set.
                Assert.Equal(filter.Pages, Enumerable.Range(1, 6).Where(page => PageContent(Output("six.pdf"), page).Contains("(CONFIDENTIAL)Tj")));
            }
            Common.ExtractValue = "7, 8";
            // The old output is deleted first, so the missing file proves that this call wrote
            // nothing.
            File.Delete(Output("six.pdf"));
            // Pages 7 and 8 do not exist in a six-page file, so no page is chosen and a reason is
            // returned.
            Assert.Contains("none of the chosen pages", Stamp(file));
            Assert.False(File.Exists(Output("six.pdf")));
        }

        [Fact]
        public void PositionDistancesMosaicAndRotationPlaceTheWatermark()
        {
            string file = MakePdf("a.pdf");
            Common.str_VericalDis = "Top";
            Common.str_HorizontalDis = "Left";
            Common.dec_verticalDis = 10;
            Common.dec_horizontalDis = 10;
            Assert.Null(Stamp(file));
            Rectangle ink = InkBounds(Output("a.pdf"), 1, IsBlue);
            Assert.InRange(ink.Left, 27, 36);
            // Top and Left with distances of 10 put the ink's top-left corner within these ranges.
            Assert.InRange(ink.Top, 28, 50);

            Common.str_VericalDis = "Bottom";
            Common.str_HorizontalDis = "Right";
            Assert.Null(Stamp(file));
            ink = InkBounds(Output("a.pdf"), 1, IsBlue);
            Assert.InRange(ink.Right, 560, 568);
            // The same distances from Bottom and Right put the ink's bottom-right corner within
            // these ranges.
            Assert.InRange(ink.Bottom, 790, 814);

            Common.str_VericalDis = "Center";
            Common.str_HorizontalDis = "Center";
            Common.dec_verticalDis = 0;
            Common.dec_horizontalDis = 0;
            Common.str_Rotation = "Custom";
            Common.dec_Rotation = 90;
            Assert.Null(Stamp(file));
            ink = InkBounds(Output("a.pdf"), 1, IsBlue);
            // A 90-degree rotation turns the wide text upright, so its ink is more than three
            // times taller than it is wide.
            Assert.True(ink.Height > 3 * ink.Width);

            Common.str_Rotation = "None";
            Common.isMosaic = true;
            Common.FontSize = 20;
            Assert.Null(Stamp(file));
            ink = InkBounds(Output("a.pdf"), 1, IsBlue);
            // Mosaic repeats the smaller text across the page, so the ink reaches near all four
            // edges.
            Assert.True(ink.Left < 40 && ink.Top < 40 && ink.Right > 555 && ink.Bottom > 800);
        }

        [Fact]
        public void LayerPutsTheWatermarkOverOrBelowThePageText()
        {
            string file = MakePdf("a.pdf");
            Assert.Null(Stamp(file));
            string content = PageContent(Output("a.pdf"), 1);
            // By default the watermark is drawn after the page's own text, so it appears later in
            // the content stream.
            Assert.True(content.IndexOf("(CONFIDENTIAL)Tj") > content.IndexOf("Page 1"));
            Common.str_layer = "Below The PDF Text";
            Assert.Null(Stamp(file));
            content = PageContent(Output("a.pdf"), 1);
            // Below The PDF Text puts the watermark first, so the page text is drawn over it.
            Assert.True(content.IndexOf("(CONFIDENTIAL)Tj") < content.IndexOf("Page 1"));
        }

        [Fact]
        public void OpacityMakesTheWatermarkSeeThrough()
        {
            Common.int_opacity = 20;
            Assert.Null(Stamp(MakePdf("a.pdf")));
            // At opacity 20 the blue blends with the white page into a pale blue inside these
            // bounds, and no pure blue pixels remain.
            Rectangle ink = InkBounds(Output("a.pdf"), 1, color => color.B > 240 && color.R > 190 && color.R < 215 && color.G > 190 && color.G < 215);
            Assert.InRange(ink.Width, 300, 400);
            Assert.Equal(Rectangle.Empty, InkBounds(Output("a.pdf"), 1, IsBlue));
        }

        [Fact]
        public void AProtectedFileKeepsItsPasswordUnlessRemoveEncryptionOrPreview()
        {
            string file = MakePdf("c.pdf", 1, "secret");
            Assert.Contains("password", Stamp(file, 0, "wrong"));
            // A wrong password returns a reason containing "password" and writes no output.
            Assert.False(File.Exists(Output("c.pdf")));

            Assert.Null(Stamp(file, 0, "secret"));
            // The output keeps the source's encryption, so opening it without the password throws
            // BadPasswordException.
            Assert.Throws<BadPasswordException>(() => new PdfReader(Output("c.pdf")));
            Assert.Contains("(CONFIDENTIAL)Tj", PageContent(Output("c.pdf"), 1, "secret"));

            Common.isRemoveEncryption = true;
            Assert.Null(Stamp(file, 0, "secret"));
            Assert.False(new PdfReader(Output("c.pdf")).IsEncrypted());
            // Removing encryption still needs the right password; the content checked next is from
            // the successful stamp before it.
            Assert.NotNull(Stamp(file, 0, "wrong"));
            Assert.Contains("(CONFIDENTIAL)Tj", PageContent(Output("c.pdf"), 1));

            Common.isRemoveEncryption = false;
            Assert.Null(Stamp(file, 0, "secret", true));
            // Preview output is written without encryption even when remove-encryption is off, so
            // the viewer can open it.
            Assert.False(new PdfReader(Output("Preview.pdf")).IsEncrypted());
        }

        [Fact]
        public void TheDemoWatermarksOnlyTheFirstFiveFilesOfARun()
        {
            string file = MakePdf("a.pdf");
            // Index 5, the sixth file of a run, is refused with a demo reason and nothing is
            // written; index 4 is stamped.
            Assert.Contains("demo", Stamp(file, 5));
            Assert.False(File.Exists(Output("a.pdf")));
            Assert.Null(Stamp(file, 4));
            Assert.True(File.Exists(Output("a.pdf")));
        }

        [Fact]
        public void AFileThatIsNoPdfFailsWithAReason()
        {
            string file = Path.Combine(Dir, "notes.pdf");
            File.WriteAllText(file, "not a PDF");
            // Text that is not a PDF makes the stamp return a reason starting "Failed: " and leave
            // no output.
            Assert.StartsWith("Failed: ", Stamp(file));
            Assert.False(File.Exists(Output("notes.pdf")));
        }
    }
}
