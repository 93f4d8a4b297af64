/*
 * Stamps the watermark set in Common onto copies of PDF files. WatermarkApplyerAspose handles one
 * file: it applies the trial limit, picks where the copy goes and calls Stamp. When printing, it
 * prints the copy with Aspose's PdfViewer and removes it, then reports the outcome to the worker.
 * Stamp opens the file with iTextSharp, picks pages with GetPages, and loads the image or font
 * once. On each page, DrawText or DrawImage places copies at the points GetCentres gives, turned
 * by Rotate. Settings are read from Common at call time, so changing them between files changes
 * the later files.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using Aspose.Pdf.Facades;
using iTextSharp.text.pdf;
using log4net;
using Rectangle = iTextSharp.text.Rectangle;

namespace PDF_Merge
{
    /// <summary>
    /// Stamps the watermark stored in Common onto PDF files.
    /// </summary>
    public class MergeProcess
    {
        private const string m_strclassName = "MergeProcess";
        /// <summary>
        /// 72 points per inch over 25.4 millimetres per inch, about 2.835 points per millimetre, so
        /// 10 mm is 28.35 points.
        /// </summary>
        private const float MillimetreInPoints = 72f / 25.4f;
        private static ILog m_objLogFile = LogManager.GetLogger(m_strclassName);
        /// <summary>
        /// Registering fonts scans whole folders, so it happens once per process, with the lock
        /// keeping two workers from doing it together.
        /// </summary>
        private static readonly object m_objFontsLock = new object();
        private static bool m_isFontsRegistered = false;
        private BackgroundWorker m_objWorker = null;
        private string m_strFolderPath = null;

        static MergeProcess()
        {
            // A file opened with its user password may still be changed.
            PdfReader.AllowOpenWithFullPermissions = true;
        }

        /// <summary>
        /// p_objWorker, when given, gets each file's result through ReportProgress (the file's
        /// index, and the reason it failed or null). p_strFolderPath is the folder the files were
        /// added from: with Maintain Folder Hierarchy the copies keep their subfolders below it.
        /// </summary>
        public MergeProcess(BackgroundWorker p_objWorker, string p_strFolderPath)
        {
            m_objWorker = p_objWorker;
            m_strFolderPath = p_strFolderPath;
        }

        /// <summary>
        /// Writes the watermarked copy of p_strFilePath into p_strOutputFolder under its own name
        /// (Preview.pdf for a preview), or prints it when Print is chosen. Returns null when done,
        /// else the reason it was not. p_objDocument and p_objBookMarks are not used: the copy
        /// keeps the file's own pages and bookmarks.
        /// </summary>
        public string WatermarkApplyerAspose(string p_strFilePath, string p_strOutputFolder, int p_index, string p_strPassword, ref iTextSharp.text.Document p_objDocument, object p_objBookMarks, bool p_isPreview)
        {
            string reason = null;
            try
            {
                // p_index counts from 0, so indexes 0 to 4 are stamped and the sixth file onward
                // is refused.
                if (Common.IsDemo && p_index >= 5)
                {
                    reason = "Not done: the demo version watermarks the first 5 PDF files only.";
                }
                else
                {
                    // A preview is always written to disk, never printed.
                    bool isPrint = Common.isprint && !p_isPreview;
                    // Printed copies go to a shared temp folder and are deleted once printing is
                    // done.
                    string outputFolder = isPrint ? Path.Combine(Path.GetTempPath(), "PDF_Merge_Print") : GetOutputFolder(p_strFilePath, p_strOutputFolder);
                    Directory.CreateDirectory(outputFolder);
                    // Every preview has the same name, so each one overwrites the last.
                    string outputFile = Path.Combine(outputFolder, p_isPreview ? "Preview.pdf" : Path.GetFileName(p_strFilePath));
                    // Only a saved copy with Remove Encryption unticked keeps the password;
                    // previews, print copies and the rest are written without encryption.
                    Stamp(p_strFilePath, outputFile, p_strPassword, !p_isPreview && !isPrint && !Common.isRemoveEncryption);
                    if (isPrint)
                    {
                        PdfViewer viewer = new PdfViewer();
                        viewer.BindPdf(outputFile);
                        viewer.PrintDocument();
                        viewer.Close();
                        File.Delete(outputFile);
                    }
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error(string.Concat("Class Name: ", m_strclassName, "Function Name: WatermarkApplyerAspose", ex));
                // iTextSharp raises BadPasswordException when an encrypted file is opened without
                // the right password; other errors pass on their own message.
                reason = "Failed: " + (ex is BadPasswordException ? "the password is missing or not correct." : ex.Message);
            }
            // Called for failures too, so the progress handler hears about every file; a null
            // reason means success.
            if (m_objWorker != null)
                m_objWorker.ReportProgress(p_index, reason);
            return reason;
        }

        /// <summary>
        /// The pages the filter chooses, in order: all, even, odd, ranges ("1-3, 7") or numbers
        /// ("2, 5, 9"). Pages the file does not have are left out.
        /// </summary>
        private static List<int> GetPages(string p_strFilter, string p_strValues, int p_pageCount)
        {
            List<int> pages = new List<int>();
            bool isRanges = p_strFilter == "Page Ranges";
            if (!isRanges && p_strFilter != "Page Numbers")
            {
                for (int page = 1; page <= p_pageCount; page++)
                {
                    // Even Pages keeps pages where page % 2 is 0 and Odd Pages where it is 1; any
                    // other filter falls through to every page.
                    if (p_strFilter == "Even Pages" ? page % 2 == 0 : p_strFilter != "Odd Pages" || page % 2 == 1)
                        pages.Add(page);
                }
                return pages;
            }
            // Ranges split only on commas, so "1 - 3" stays one part; numbers also split on
            // whitespace, so "2 5, 9" gives three parts.
            char[] separators = isRanges ? new[] { ',' } : new[] { ',', ' ', '\t', '\r', '\n' };
            foreach (string part in (p_strValues ?? string.Empty).Split(separators, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] bounds = part.Split('-');
                int first, last;
                // A single number has one bound, used as both first and last. "1-2-3" and "-3"
                // (whose first bound is empty) are skipped.
                if (bounds.Length > 2 || !int.TryParse(bounds[0].Trim(), out first) || !int.TryParse(bounds[bounds.Length - 1].Trim(), out last))
                    continue;
                // Bounds are clipped to the file, and a reversed range such as "5-3" adds nothing.
                // With 10 pages, "1-3, 7, 9-20" gives 1, 2, 3, 7, 9 and 10.
                for (int page = Math.Max(first, 1); page <= Math.Min(last, p_pageCount); page++)
                {
                    if (!pages.Contains(page))
                        pages.Add(page);
                }
            }
            // Duplicates were dropped above and sorting restores page order however the parts were
            // typed.
            pages.Sort();
            return pages;
        }

        /// <summary>
        /// Centre points of the watermark, a box of p_width by p_height points, on the page: one
        /// placed by the position and distances, or a grid over the whole page for mosaic.
        /// </summary>
        private static List<PointF> GetCentres(Rectangle p_page, float p_width, float p_height)
        {
            List<PointF> centres = new List<PointF>();
            if (Common.isMosaic)
            {
                // The gap is twice the font size, even for an image. Rows and columns continue
                // while a box's lower or left edge is still on the page, so the last ones may run
                // off. With width 100, gap 16 and a 612-wide page, centres fall at 58, 174, 290,
                // 406, 522 and 638.
                float gap = Common.FontSize * 2;
                for (float y = p_page.Bottom + (p_height + gap) / 2; y - p_height / 2 < p_page.Top; y += p_height + gap)
                {
                    for (float x = p_page.Left + (p_width + gap) / 2; x - p_width / 2 < p_page.Right; x += p_width + gap)
                        centres.Add(new PointF(x, y));
                }
                return centres;
            }
            float horizontal = (float)Common.dec_horizontalDis * MillimetreInPoints;
            float vertical = (float)Common.dec_verticalDis * MillimetreInPoints;
            // For Left, the distance is from the page's left edge to the box's left edge: 10 mm
            // and width 100 on a page starting at 0 give 28.35 + 50 = 78.35.
            float centreX = Common.str_HorizontalDis == "Left" ? p_page.Left + horizontal + p_width / 2
                : Common.str_HorizontalDis == "Right" ? p_page.Right - horizontal - p_width / 2
                : (p_page.Left + p_page.Right) / 2 + horizontal;
            // Centring subtracts the vertical distance because PDF y grows upward, so a positive
            // distance moves the watermark down.
            float centreY = Common.str_VericalDis == "Top" ? p_page.Top - vertical - p_height / 2
                : Common.str_VericalDis == "Bottom" ? p_page.Bottom + vertical + p_height / 2
                : (p_page.Bottom + p_page.Top) / 2 - vertical;
            centres.Add(new PointF(centreX, centreY));
            return centres;
        }

        /// <summary>
        /// The output folder, below which a file added from a folder keeps its subfolders when
        /// Maintain Folder Hierarchy is ticked.
        /// </summary>
        private string GetOutputFolder(string p_strFilePath, string p_strOutputFolder)
        {
            // Without the option, or for files not added from a folder, every copy goes straight
            // into the output folder.
            if (!Common.isMaintainFolderHierarchy || string.IsNullOrEmpty(m_strFolderPath))
                return p_strOutputFolder;
            // Both paths end in a separator, so a root of C:\In does not match C:\Inbox\.
            // C:\In\A\B\x.pdf maps to the subfolder A\B\ of the output folder. The ordinal
            // comparison is case-sensitive, so a different case falls back to the output folder.
            string root = m_strFolderPath.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            string folder = Path.GetDirectoryName(p_strFilePath) + Path.DirectorySeparatorChar;
            return folder.StartsWith(root, StringComparison.Ordinal) ? Path.Combine(p_strOutputFolder, folder.Substring(root.Length)) : p_strOutputFolder;
        }

        private void Stamp(string p_strFilePath, string p_strOutputFile, string p_strPassword, bool p_isKeepPassword)
        {
            // An empty password becomes null so that unencrypted files open without one.
            byte[] password = string.IsNullOrEmpty(p_strPassword) ? null : Encoding.UTF8.GetBytes(p_strPassword);
            PdfReader reader = new PdfReader(p_strFilePath, password);
            try
            {
                List<int> pages = GetPages(Common.str_Filter, Common.ExtractValue, reader.NumberOfPages);
                if (pages.Count == 0)
                    throw new InvalidOperationException("The file has none of the chosen pages.");
                // The image is loaded once per file and reused on every page; a font is only
                // needed when there is no image.
                iTextSharp.text.Image image = Common.isImageWatermark ? LoadImage(Common.str_ImagePath) : null;
                BaseFont font = image == null ? GetFont() : null;
                string text = Common.isDateWatermark ? Common.str_DateWatermark : Common.str_TextWatermark;
                FileStream output = new FileStream(p_strOutputFile, FileMode.Create);
                try
                {
                    PdfStamper stamper = new PdfStamper(reader, output);
                    // Re-encrypts only a file that was encrypted, using the given password for
                    // both user and owner, the original permission bits, and AES-128.
                    if (p_isKeepPassword && password != null && reader.IsEncrypted())
                        stamper.SetEncryption(password, password, reader.Permissions, PdfWriter.ENCRYPTION_AES_128);
                    PdfGState state = new PdfGState();
                    state.FillOpacity = Common.int_opacity / 100f;
                    state.StrokeOpacity = Common.int_opacity / 100f;
                    foreach (int page in pages)
                    {
                        // The rotated size is used, so placement follows the page's shown width
                        // and height.
                        Rectangle box = reader.GetPageSizeWithRotation(page);
                        PdfContentByte content = Common.str_layer == "Below The PDF Text" ? stamper.GetUnderContent(page) : stamper.GetOverContent(page);
                        // The saved state keeps this opacity, colour and matrix from reaching the
                        // demo word or the page's own drawing; under content is drawn before the
                        // page, which would otherwise turn transparent too.
                        content.SaveState();
                        content.SetGState(state);
                        if (image != null)
                            DrawImage(content, image, box);
                        else
                            DrawText(content, font, text, box);
                        content.RestoreState();
                        // Drawn after the state is restored and on the over layer, so the demo
                        // word is opaque, level and on top even when the watermark is below.
                        if (Common.IsDemo)
                            DrawDemoWord(stamper.GetOverContent(page), box);
                    }
                    // Closing the stamper writes the finished PDF; closing the stream again in
                    // finally has no further effect.
                    stamper.Close();
                }
                catch (Exception)
                {
                    // A copy that could not be written whole is not left behind.
                    output.Close();
                    // Deleted after closing, because the open stream holds the file.
                    File.Delete(p_strOutputFile);
                    throw;
                }
                finally
                {
                    output.Close();
                }
            }
            finally
            {
                // Closed in finally so the source file is released on every path.
                reader.Close();
            }
        }

        private static void DrawText(PdfContentByte p_content, BaseFont p_font, string p_strText, Rectangle p_page)
        {
            float size = Common.FontSize;
            float leading = size * 1.2f;
            // Carriage returns are dropped so Windows line ends split cleanly into lines.
            string[] lines = (p_strText ?? string.Empty).Replace("\r", string.Empty).Split('\n');
            float width = 0;
            foreach (string line in lines)
                width = Math.Max(width, p_font.GetWidthPoint(line, size));
            // With size 8 the leading is 9.6, so three lines make a box 28.8 points high, as wide
            // as the widest line.
            float height = leading * lines.Length;
            iTextSharp.text.BaseColor color = new iTextSharp.text.BaseColor(Common.FontColor.R, Common.FontColor.G, Common.FontColor.B);
            p_content.SetColorFill(color);
            p_content.SetColorStroke(color);
            p_content.SetLineWidth(size / 15);
            foreach (PointF centre in GetCentres(p_page, width, height))
            {
                p_content.SaveState();
                Rotate(p_content, centre);
                for (int i = 0; i < lines.Length; i++)
                {
                    float lineWidth = p_font.GetWidthPoint(lines[i], size);
                    float x = -lineWidth / 2;
                    // The block is centred on the origin, with each baseline a quarter leading
                    // above its line's bottom for descenders. With size 8 and two lines, the
                    // baselines are at 2.4 and -7.2 inside a block from -9.6 to 9.6.
                    float y = height / 2 - leading * (i + 1) + leading * 0.25f;
                    p_content.BeginText();
                    p_content.SetFontAndSize(p_font, size);
                    p_content.SetTextMatrix(x, y);
                    p_content.ShowText(lines[i]);
                    p_content.EndText();
                    if (Common.fontstyle == "Underline")
                    {
                        // The underline runs 0.12 of the size below the baseline, drawn with the
                        // width set above.
                        p_content.MoveTo(x, y - size * 0.12f);
                        p_content.LineTo(x + lineWidth, y - size * 0.12f);
                        p_content.Stroke();
                    }
                }
                p_content.RestoreState();
            }
        }

        private static void DrawImage(PdfContentByte p_content, iTextSharp.text.Image p_image, Rectangle p_page)
        {
            float width = p_image.ScaledWidth;
            float height = p_image.ScaledHeight;
            if (Common.isImageScale)
            {
                // Scales to fit the page keeping the aspect ratio, and this can enlarge too: 200
                // by 100 on a 612 by 792 page scales by min(3.06, 7.92) and gives 612 by 306.
                float scale = Math.Min(p_page.Width / width, p_page.Height / height);
                width *= scale;
                height *= scale;
            }
            foreach (PointF centre in GetCentres(p_page, width, height))
            {
                p_content.SaveState();
                Rotate(p_content, centre);
                // The matrix sizes the image to width by height with its lower-left corner at
                // minus half of each, so its centre sits on the rotated origin.
                p_content.AddImage(p_image, width, 0, 0, height, -width / 2, -height / 2);
                p_content.RestoreState();
            }
        }

        /// <summary>
        /// Moves the origin to the watermark's centre, turned by the Custom rotation.
        /// </summary>
        private static void Rotate(PdfContentByte p_content, PointF p_centre)
        {
            // Degrees become radians; in PDF space, where y grows upward, a positive angle turns
            // anticlockwise.
            double angle = Common.str_Rotation == "Custom" ? (double)Common.dec_Rotation * Math.PI / 180 : 0;
            float cos = (float)Math.Cos(angle);
            float sin = (float)Math.Sin(angle);
            // One matrix both turns the axes and moves the origin to the centre, so anything drawn
            // around (0, 0) ends up centred there.
            p_content.ConcatCtm(cos, sin, -sin, cos, p_centre.X, p_centre.Y);
        }

        /// <summary>
        /// The demo version marks each watermarked page with the company's word.
        /// </summary>
        private static void DrawDemoWord(PdfContentByte p_content, Rectangle p_page)
        {
            p_content.BeginText();
            // A standard font that needs no embedding is created for each page.
            p_content.SetFontAndSize(BaseFont.CreateFont(BaseFont.HELVETICA_BOLD, BaseFont.WINANSI, BaseFont.NOT_EMBEDDED), 10);
            p_content.SetColorFill(iTextSharp.text.BaseColor.Red);
            // Centred across the page, with its baseline 12 points above the bottom edge.
            p_content.ShowTextAligned(iTextSharp.text.Element.ALIGN_CENTER, Common.COMPANY, (p_page.Left + p_page.Right) / 2, p_page.Bottom + 12, 0);
            p_content.EndText();
        }

        /// <summary>
        /// The chosen font family when this machine has it, else the standard PDF font closest to it.
        /// </summary>
        private static BaseFont GetFont()
        {
            // Only "Bold" and "Italic" change the face; "Underline" uses the normal face, and
            // DrawText draws the line itself.
            bool isBold = Common.fontstyle == "Bold";
            bool isItalic = Common.fontstyle == "Italic";
            lock (m_objFontsLock)
            {
                if (!m_isFontsRegistered)
                {
                    iTextSharp.text.FontFactory.RegisterDirectories();
                    // RegisterDirectories does not look into the subfolders where Linux keeps its
                    // fonts.
                    if (Directory.Exists("/usr/share/fonts"))
                    {
                        foreach (string folder in Directory.GetDirectories("/usr/share/fonts", "*", SearchOption.AllDirectories))
                            iTextSharp.text.FontFactory.RegisterDirectory(folder);
                    }
                    m_isFontsRegistered = true;
                }
            }
            if (iTextSharp.text.FontFactory.IsRegistered(Common.FontFamily))
            {
                int style = isBold ? iTextSharp.text.Font.BOLD : isItalic ? iTextSharp.text.Font.ITALIC : iTextSharp.text.Font.NORMAL;
                // Identity-H encoding with embedding lets any glyph in the chosen font be written;
                // a null BaseFont falls back to the standard fonts below.
                BaseFont font = iTextSharp.text.FontFactory.GetFont(Common.FontFamily, BaseFont.IDENTITY_H, BaseFont.EMBEDDED, Common.FontSize, style).BaseFont;
                if (font != null)
                    return font;
            }
            // Families starting with "Times" map to Times and all others to Helvetica, in WinAnsi
            // encoding without embedding, so only that character set is available.
            string standard = (Common.FontFamily ?? string.Empty).StartsWith("Times")
                ? (isBold ? BaseFont.TIMES_BOLD : isItalic ? BaseFont.TIMES_ITALIC : BaseFont.TIMES_ROMAN)
                : (isBold ? BaseFont.HELVETICA_BOLD : isItalic ? BaseFont.HELVETICA_OBLIQUE : BaseFont.HELVETICA);
            return BaseFont.CreateFont(standard, BaseFont.WINANSI, BaseFont.NOT_EMBEDDED);
        }

        /// <summary>
        /// Reads the image with iTextSharp, or through System.Drawing for the formats iTextSharp
        /// does not read.
        /// </summary>
        private static iTextSharp.text.Image LoadImage(string p_strImagePath)
        {
            try
            {
                // On any exception, the file is decoded through System.Drawing instead.
                return iTextSharp.text.Image.GetInstance(p_strImagePath);
            }
            catch (Exception)
            {
                using (Bitmap bitmap = new Bitmap(p_strImagePath))
                using (MemoryStream png = new MemoryStream())
                {
                    // The file is encoded again as PNG in memory, a format iTextSharp reads; if
                    // System.Drawing cannot read it either, the exception reaches the caller as
                    // the failure reason.
                    bitmap.Save(png, System.Drawing.Imaging.ImageFormat.Png);
                    return iTextSharp.text.Image.GetInstance(png.ToArray());
                }
            }
        }
    }
}
