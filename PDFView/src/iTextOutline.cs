/*
 * Holds one outline entry: title, action, page and name as strings, plus a point position.
 */
using System.Drawing;

namespace PDFView
{
    public struct iTextOutline
    {
        public string Title;
        public string Action;
        public string Page;
        public string Named;
        public Point Position;
    }
}
