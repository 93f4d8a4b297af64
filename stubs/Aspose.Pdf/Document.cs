// Stand-in for Aspose.Pdf's Document, a paid library that is not to be had: opens the PDF with
// iTextSharp (iTextSharp.LGPLv2.Core), so it throws when the file needs a password or is no PDF.
using iTextSharp.text.pdf;

namespace Aspose.Pdf
{
    public class Document
    {
        public Document(string p_filePath)
        {
            new PdfReader(p_filePath).Close();
        }
    }
}
