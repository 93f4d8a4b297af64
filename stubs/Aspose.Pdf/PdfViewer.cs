// Stand-in for Aspose.Pdf.Facades' PdfViewer, a paid library that is not to be had: prints the
// bound PDF file by handing it to the default CUPS queue through lp.
using System;
using System.Diagnostics;

namespace Aspose.Pdf.Facades
{
    public class PdfViewer
    {
        private string m_filePath;

        public void BindPdf(string p_filePath)
        {
            m_filePath = p_filePath;
        }

        public void PrintDocument()
        {
            ProcessStartInfo startInfo = new ProcessStartInfo("lp", "\"" + m_filePath + "\"")
            {
                UseShellExecute = false,
                RedirectStandardError = true
            };
            using (Process lp = Process.Start(startInfo))
            {
                string error = lp.StandardError.ReadToEnd();
                lp.WaitForExit();
                if (lp.ExitCode != 0)
                    throw new InvalidOperationException("Printing failed: " + error);
            }
        }

        public void Close()
        {
            m_filePath = null;
        }
    }
}
