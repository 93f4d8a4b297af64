/*
 * Callback signature that takes a handle, a text pointer and a count, and returns an int.
 */
using System;

namespace PDFView.ConvertPDF
{
    public delegate int StdioCallBack(IntPtr handle, IntPtr strptr, int count);
}
