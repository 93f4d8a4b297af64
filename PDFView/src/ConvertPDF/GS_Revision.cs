using System;
using System.Runtime.InteropServices;

namespace PDFView.ConvertPDF
{
    /// <summary>
    /// Sequential layout keeps field order matching the native revision struct; reordering breaks
    /// marshalling. The revision fields are C longs: 8 bytes on 64-bit Linux.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct GS_Revision
    {
        public IntPtr strProduct;
        public IntPtr strCopyright;
        public long intRevision;
        public long intRevisionDate;
    }
}
