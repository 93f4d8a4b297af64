using System;
using System.Runtime.InteropServices;

namespace PDFView.ConvertPDF
{
    /// <summary>
    /// Sequential layout keeps field order matching the native revision struct; reordering breaks
    /// marshalling.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct GS_Revision
    {
        public IntPtr strProduct;
        public IntPtr strCopyright;
        public int intRevision;
        public int intRevisionDate;
    }
}
