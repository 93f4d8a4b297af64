/*
 * Builds a preview window that stamps the current watermark settings onto one listed file and
 * displays the result. When the form loads, it passes the row's path and password to
 * MergeProcess.WatermarkApplyerAspose in preview mode. That call writes Preview.pdf into a Preview
 * folder beside the assembly, and the viewer then opens that file. A failure reason, whether
 * returned or thrown, is shown in an alert and the window closes itself, so the preview never
 * shows a stale or partial file.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using log4net;
using SysFramework.Tools;

namespace PDF_Merge
{
    /// <summary>
    /// Shows the file of row, watermarked as set, from Preview\Preview.pdf beside the program.
    /// A file that cannot be previewed gives an alert and the window closes.
    /// </summary>
    public class frmPreview : Form
    {
        /// <summary>
        /// Used both as the logger name and inside every logged error message, so both name the
        /// same class.
        /// </summary>
        private const string m_strclassName = "frmPreview";
        private static ILog m_objLogFile = LogManager.GetLogger(m_strclassName);
        private PDFView.PDFViewer pdfViewer1;
        /// <summary>
        /// Must be set before the form loads: OnLoad reads the path from the first cell and the
        /// password from the third. If it is null, the resulting exception is caught and its
        /// message becomes the alert's reason.
        /// </summary>
        public DataGridViewRow row;

        public frmPreview()
        {
            ClientSize = new Size(900, 680);
            StartPosition = FormStartPosition.CenterParent;
            pdfViewer1 = new PDFView.PDFViewer();
            pdfViewer1.Dock = DockStyle.Fill;
            Controls.Add(pdfViewer1);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            string reason = null;
            try
            {
                string outputfile = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "Preview");
                iTextSharp.text.Document pdfDoc = null;
                // Index 0 treats the file as the first of a run, and the final true selects
                // preview mode, which names the output Preview.pdf. A null return means success.
                reason = new MergeProcess(null, null).WatermarkApplyerAspose(row.Cells[0].Value.ToString(), outputfile, 0, row.Cells[2].Value.ToString(), ref pdfDoc, null, true);
                if (reason == null)
                    pdfViewer1.FileName = Path.Combine(outputfile, "Preview.pdf");
            }
            catch (Exception ex)
            {
                m_objLogFile.Error(string.Concat("Class Name: ", m_strclassName, "Function Name: OnLoad", ex));
                // The exception message takes the same route as a returned reason, so both kinds
                // of failure end in the alert and Close below.
                reason = ex.Message;
            }
            if (reason != null)
            {
                SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName, "The preview cannot be shown. " + reason, Choice.OKOnly, IconType.Warning);
                Close();
            }
        }
    }
}
