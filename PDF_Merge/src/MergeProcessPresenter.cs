/*
 * Watermarks or prints a list of files on a BackgroundWorker and shows each file's status in a
 * grid. SetDataTableToGrid stores the input table and output folder, builds a separate two-column
 * status table with every row set to Waiting, and starts the worker. DoWork walks the input rows,
 * ProgressChanged writes each reported result into the status table, and RunWorkerCompleted turns
 * rows still Waiting into Stopped and shows a summary. Stop and Back both use the shared
 * Common.stop flag. It ends the loop before the next file, and Back hands it to the scan presenter
 * to decide whether the file list is kept.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using log4net;
using SysFramework.Tools.SysButton;

namespace PDF_Merge
{
    /// <summary>
    /// The Generate tab's view: watermarks the listed files one by one on a background worker and
    /// shows each file's result. Stop ends the run after the current file; Back returns to the
    /// file list.
    /// </summary>
    public class MergeProcessPresenter : UserControl
    {
        private const string m_strclassName = "MergeProcessPresenter";
        private static ILog m_objLogFile = LogManager.GetLogger(m_strclassName);
        private Scan_Presenter m_objScanPresenter = null;
        /// <summary>
        /// One worker is reused for every run, and its handlers are wired once in the constructor.
        /// </summary>
        private BackgroundWorker m_objWorker = new BackgroundWorker();
        /// <summary>
        /// DoWork reads column 0 as the file path and passes column 2 through; column 1 is the
        /// display name. The status table gets one row per input row in the same order, so one
        /// index addresses both tables.
        /// </summary>
        private DataTable m_objFilesTable = null;
        private DataTable m_objStatusTable = null;
        private string m_strOutputFolder = null;
        private string m_strFolderPath = null;
        private Label lbl_status;
        private DataGridView gv_Status;
        private SysButton btn_stop;
        public SysButton btn_back;

        public MergeProcessPresenter(Scan_Presenter p_objScanPresenter)
        {
            m_objScanPresenter = p_objScanPresenter;
            lbl_status = new Label { Name = "lbl_status", Dock = DockStyle.Top, Height = 30, TextAlign = ContentAlignment.MiddleLeft };
            gv_Status = new DataGridView
            {
                Name = "gv_Status",
                Dock = DockStyle.Fill,
                ReadOnly = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                RowHeadersVisible = false,
                BackgroundColor = Color.White,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
            };
            btn_stop = new SysButton { Name = "btn_stop", Text = "&Stop", Size = new Size(114, 26), Location = new Point(20, 6), Enabled = false };
            btn_back = new SysButton { Name = "btn_back", Text = "<  &Back", Size = new Size(114, 26), Location = new Point(150, 6), Enabled = false };
            Panel pnl_buttons = new Panel { Dock = DockStyle.Bottom, Height = 38 };
            pnl_buttons.Controls.Add(btn_stop);
            pnl_buttons.Controls.Add(btn_back);
            // The Fill grid is added first so that docking lays out the Top label and the Bottom
            // button panel before it, and the grid takes only the space left between them.
            Controls.Add(gv_Status);
            Controls.Add(lbl_status);
            Controls.Add(pnl_buttons);
            btn_stop.Click += btn_stop_Click;
            btn_back.Click += btn_back_Click;
            // Each file's result arrives through ProgressChanged, and ReportProgress throws unless
            // this flag is set.
            m_objWorker.WorkerReportsProgress = true;
            m_objWorker.DoWork += m_objWorker_DoWork;
            m_objWorker.ProgressChanged += m_objWorker_ProgressChanged;
            m_objWorker.RunWorkerCompleted += m_objWorker_RunWorkerCompleted;
        }

        /// <summary>
        /// Lists the files with their status and starts watermarking them into p_strOutputFolder.
        /// p_strFolderPath is the folder they were added from, or empty.
        /// </summary>
        public void SetDataTableToGrid(DataTable p_objDataTable, string p_strOutputFolder, string p_strFolderPath)
        {
            m_objFilesTable = p_objDataTable;
            m_strOutputFolder = p_strOutputFolder;
            m_strFolderPath = p_strFolderPath;
            // The flag is cleared before starting so that a Stop from an earlier run does not end
            // this run before its first file.
            Common.stop = false;
            m_objStatusTable = new DataTable();
            m_objStatusTable.Columns.Add("File Name", typeof(string));
            m_objStatusTable.Columns.Add("Status", typeof(string));
            foreach (DataRow row in m_objFilesTable.Rows)
                m_objStatusTable.Rows.Add(row[1], "Waiting");
            gv_Status.DataSource = m_objStatusTable;
            // The file count shown comes from Common.FileCountInGrid, not from the table's row
            // count.
            lbl_status.Text = Common.isprint ? "Printing " + Common.FileCountInGrid + " file(s)..." : "Watermarking " + Common.FileCountInGrid + " file(s) into " + m_strOutputFolder + " ...";
            btn_stop.Enabled = true;
            // RunWorkerAsync throws if the worker is still busy, so this method must not be called
            // again until RunWorkerCompleted has run.
            m_objWorker.RunWorkerAsync();
        }

        private void m_objWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            MergeProcess objMergeProcess = new MergeProcess(m_objWorker, m_strFolderPath);
            // Common.stop is checked only between files, so a Stop lets the current file finish.
            for (int i = 0; i < m_objFilesTable.Rows.Count && !Common.stop; i++)
            {
                DataRow row = m_objFilesTable.Rows[i];
                iTextSharp.text.Document pdfDoc = null;
                // The worker and the row index i are handed over together, so a result reported
                // with i as ProgressPercentage updates this file's row.
                objMergeProcess.WatermarkApplyerAspose(row[0].ToString(), m_strOutputFolder, i, row[2].ToString(), ref pdfDoc, null, false);
            }
        }

        /// <summary>
        /// Shows the result of the file at index ProgressPercentage.
        /// </summary>
        private void m_objWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // This runs on the UI thread, so it can change the table bound to the grid. A report
            // without a string state counts as success: Done, or Done: printed in print mode.
            m_objStatusTable.Rows[e.ProgressPercentage][1] = (e.UserState as string) ?? (Common.isprint ? "Done: printed" : "Done");
        }

        private void m_objWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
                m_objLogFile.Error(string.Concat("Class Name: ", m_strclassName, "Function Name: m_objWorker_RunWorkerCompleted", e.Error));
            // Files the loop never reached still read Waiting and are relabelled Stopped.
            foreach (DataRow row in m_objStatusTable.Rows)
            {
                if (row[1].ToString() == "Waiting")
                    row[1] = "Stopped";
            }
            // The summary counts every status that starts with Done. For example, with 5 files and
            // Stop pressed after 2 succeed, it shows "Stopped. 2 of 5 file(s) done, saved in"
            // followed by the output folder.
            lbl_status.Text = (Common.stop ? "Stopped. " : "Finished. ") + m_objStatusTable.Select("Status LIKE 'Done%'").Length + " of " + Common.FileCountInGrid + " file(s) done" + (Common.isprint ? "." : ", saved in " + m_strOutputFolder + ".");
            btn_stop.Enabled = false;
            btn_back.Enabled = true;
        }

        private void btn_stop_Click(object sender, EventArgs e)
        {
            // This only sets the flag. The worker keeps running until its current file ends, and
            // Back stays disabled until RunWorkerCompleted enables it.
            Common.stop = true;
            btn_stop.Enabled = false;
        }

        /// <summary>
        /// After a stop the file list is kept; after a finished run it is cleared.
        /// </summary>
        private void btn_back_Click(object sender, EventArgs e)
        {
            m_objScanPresenter.ClearDataTable(Common.stop);
        }
    }
}
