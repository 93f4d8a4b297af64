/*
 * Shows a PDF as stacked page images beside a bookmark list. Setting FileName first runs
 * LoadPages, which renders the file through PDFConvert into a fresh temp folder, loads each PNG
 * into memory and places it in the scroll panel. It then runs LoadBookmarks, which reads the
 * outline with iTextSharp into m_lstOutlines and the list box in the same order. The bookmark
 * handler relies on that shared order to map a selected row to its outline, page and position, and
 * then scrolls the panel there.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using iTextSharp.text.pdf;
using PDFView.ConvertPDF;

namespace PDFView
{
    /// <summary>
    /// Shows a PDF file's pages one under another, rendered by Ghostscript at 72 dots per inch
    /// (one pixel per point), with the document's bookmarks listed beside them. Setting FileName
    /// loads the file and throws when it cannot be loaded.
    /// </summary>
    public class PDFViewer : UserControl
    {
        private ListBox lstBookmarks;
        private Panel pnlPages;
        /// <summary>
        /// Kept parallel to lstBookmarks.Items: entry i in both is the same bookmark, which the
        /// selection handler depends on.
        /// </summary>
        private List<iTextOutline> m_lstOutlines = new List<iTextOutline>();
        private List<PictureBox> m_lstPages = new List<PictureBox>();
        private string m_strFileName;

        public PDFViewer()
        {
            pnlPages = new Panel { Name = "pnlPages", Dock = DockStyle.Fill, AutoScroll = true, BackColor = Color.Gray };
            lstBookmarks = new ListBox { Name = "lstBookmarks", Dock = DockStyle.Left, Width = 200, IntegralHeight = false, Visible = false };
            lstBookmarks.SelectedIndexChanged += lstBookmarks_SelectedIndexChanged;
            Controls.Add(pnlPages);
            // pnlPages is added first so that the left-docked list is laid out before it, and the
            // Fill panel takes only the space that is left.
            Controls.Add(lstBookmarks);
        }

        public string FileName
        {
            get { return m_strFileName; }
            set
            {
                // m_strFileName is set only after both loads return, so an exception leaves the
                // getter at the previous name.
                LoadPages(value);
                LoadBookmarks(value);
                m_strFileName = value;
            }
        }

        private void LoadPages(string p_strFileName)
        {
            // A new folder for each load means Convert's p*.png scan sees only this file's pages.
            string folder = Path.Combine(Path.GetTempPath(), "PDFView_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            try
            {
                // At 72 dots per inch one pixel equals one PDF point, which lets the scroll
                // handler use bookmark positions in points as pixel offsets.
                string[] files = new PDFConvert().Convert(p_strFileName, folder, 72);
                // The old pages are removed only after conversion succeeds, so a failed load keeps
                // the previous pages on screen.
                foreach (PictureBox page in m_lstPages)
                    page.Dispose();
                m_lstPages.Clear();
                // Reset first, because with AutoScroll a Location is measured from the scrolled
                // view; the positions set below assume an unscrolled panel.
                pnlPages.AutoScrollPosition = Point.Empty;
                int top = 10;
                foreach (string file in files)
                {
                    Bitmap bitmap;
                    // Image.FromFile keeps its file locked, so the picture is copied into a new
                    // Bitmap and the file image is disposed; otherwise the folder delete below
                    // would fail.
                    using (Image image = Image.FromFile(file))
                        bitmap = new Bitmap(image);
                    PictureBox page = new PictureBox { Image = bitmap, Size = bitmap.Size, Location = new Point(10, top) };
                    pnlPages.Controls.Add(page);
                    m_lstPages.Add(page);
                    // Pages are 10 pixels apart: 792-pixel pages get tops of 10, 812 and 1614.
                    top += bitmap.Height + 10;
                }
            }
            finally
            {
                // Runs even when conversion throws, so no temp folder is left behind.
                Directory.Delete(folder, true);
            }
        }

        /// <summary>
        /// Lists the bookmarks, indented by level; the list is hidden when there are none.
        /// </summary>
        private void LoadBookmarks(string p_strFileName)
        {
            m_lstOutlines.Clear();
            lstBookmarks.Items.Clear();
            PdfReader reader = new PdfReader(p_strFileName);
            try
            {
                // Named destinations are resolved into explicit ones, so each bookmark's Page
                // entry can start with a page number.
                reader.ConsolidateNamedDestinations();
                AddBookmarks(SimpleBookmark.GetBookmark(reader), 0);
            }
            finally
            {
                reader.Close();
            }
            lstBookmarks.Visible = m_lstOutlines.Count > 0;
        }

        private void AddBookmarks(IList<System.util.INullValueDictionary<string, object>> p_bookmarks, int p_level)
        {
            if (p_bookmarks == null)
                return;
            foreach (System.util.INullValueDictionary<string, object> bookmark in p_bookmarks)
            {
                iTextOutline outline = new iTextOutline();
                outline.Title = bookmark["Title"] as string;
                outline.Action = bookmark["Action"] as string;
                outline.Page = bookmark["Page"] as string;
                outline.Named = bookmark["Named"] as string;
                // A destination reads "3 XYZ 0 792 0" or "1 FitH 806": page, kind, then left and
                // top in points where the kind gives them.
                string[] destination = (outline.Page ?? string.Empty).Split(' ');
                int left = 0, top = 0;
                if (destination.Length > 3 && destination[1] == "XYZ")
                {
                    int.TryParse(destination[2], out left);
                    int.TryParse(destination[3], out top);
                }
                else if (destination.Length > 2 && destination[1] == "FitH")
                {
                    int.TryParse(destination[2], out top);
                }
                outline.Position = new Point(left, top);
                m_lstOutlines.Add(outline);
                // Three spaces per level, so a second-level child is indented six spaces.
                lstBookmarks.Items.Add(new string(' ', p_level * 3) + outline.Title);
                // Children are added right after their parent, depth first, so both lists follow
                // the outline's tree order.
                AddBookmarks(bookmark["Kids"] as IList<System.util.INullValueDictionary<string, object>>, p_level + 1);
            }
        }

        /// <summary>
        /// Scrolls to the chosen bookmark's page, at its top position when it has one.
        /// </summary>
        private void lstBookmarks_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lstBookmarks.SelectedIndex < 0)
                return;
            iTextOutline outline = m_lstOutlines[lstBookmarks.SelectedIndex];
            int pageNumber;
            // The page number is the first token of the destination; a bookmark without one, or
            // pointing past the rendered pages, does nothing.
            if (!int.TryParse((outline.Page ?? string.Empty).Split(' ')[0], out pageNumber) || pageNumber < 1 || pageNumber > m_lstPages.Count)
                return;
            PictureBox page = m_lstPages[pageNumber - 1];
            // PDF y counts up from the page bottom while pixels count down from the top; at one
            // pixel per point, a 792-high page with top 700 gives an offset of 92. A Y of 0 means
            // no position, so the page top is shown.
            int offset = outline.Position.Y > 0 ? Math.Max(0, page.Height - outline.Position.Y) : 0;
            // AutoScrollPosition.Y is zero or negative, so this turns the shown top into the top
            // within the whole content: shown at 512 while scrolled by 300 gives 812.
            int pageTop = page.Top - pnlPages.AutoScrollPosition.Y;
            // The 10 subtracted keeps the gap above the page in view; the setter takes the
            // positive distance to scroll.
            pnlPages.AutoScrollPosition = new Point(0, pageTop - 10 + offset);
        }
    }
}
