using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using iTextSharp.text.pdf;
using log4net;
using SysFramework.Tools;

namespace PDF_Merge
{
    /// <summary>
    /// Fills and edits the file list of Scan_Presenter. Column 0 holds the file's full path,
    /// column 1 its name and column 2 its password.
    /// </summary>
    public class ScanPresenter
    {
        private const string m_strclassName = "ScanPresenter";
        private static ILog m_objLogFile = LogManager.GetLogger(m_strclassName);
        private Scan_Presenter m_objView = null;
        private DataTable m_objDataTable = new DataTable();

        public ScanPresenter(Scan_Presenter p_objView)
        {
            m_objView = p_objView;
        }

        /// <summary>
        /// Gives the file table its columns, hands it to the view and binds it to the grid.
        /// </summary>
        public void AddColumsInGridView()
        {
            m_objDataTable.Columns.Add("File Path", typeof(string));
            m_objDataTable.Columns.Add("File Name", typeof(string));
            m_objDataTable.Columns.Add("Password", typeof(string));
            m_objView.setDatatable(m_objDataTable);
            m_objView.gv_Files.DataSource = m_objDataTable;
        }

        public void SetColumnsWidth()
        {
            DataGridViewColumnCollection columns = m_objView.gv_Files.Columns;
            if (columns.Count < 3)
                return;
            columns[0].Width = 420;
            columns[1].Width = 200;
            columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        }

        /// <summary>
        /// Lets the user choose PDF files and lists each one that is not listed yet.
        /// </summary>
        public void LoadNewFilePath()
        {
            OpenFileDialog objFileDialog = new OpenFileDialog();
            objFileDialog.Filter = "PDF Files (*.pdf)|*.pdf";
            objFileDialog.Multiselect = true;
            objFileDialog.Title = "Select PDF File(s)";
            if (objFileDialog.ShowDialog() != DialogResult.OK)
                return;
            bool isDuplicate;
            AddFiles(objFileDialog.FileNames, out isDuplicate);
            if (isDuplicate)
                SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName, "The following list of files are already added in the list.", Choice.OKOnly, IconType.Information);
            m_objView.gv_Files.Visible = true;
            SetPasswordCells();
            bool hasFiles = m_objDataTable.Rows.Count > 0;
            m_objView.btn_merge.Enabled = true;
            m_objView.btn_Remove.Enabled = hasFiles;
            m_objView.btn_removeall.Enabled = hasFiles;
            m_objView.sysButton_moveup.Enabled = hasFiles;
            m_objView.sysButton_movedown.Enabled = hasFiles;
        }

        /// <summary>
        /// Lists every PDF in the folder and its subfolders. Runs on the view's worker thread, so
        /// the grid gets a new table through DOChange.
        /// </summary>
        public void DisplayFoldersGridView(string p_folderPath)
        {
            string[] files = Directory.GetFiles(p_folderPath, "*.pdf", SearchOption.AllDirectories);
            Array.Sort(files, StringComparer.Ordinal);
            m_objDataTable = m_objDataTable.Copy();
            bool isDuplicate;
            AddFiles(files, out isDuplicate);
            // A folder whose PDFs are all listed already is not empty: it gets the duplicate alert.
            Common.IsEmpty = files.Length > 0;
            Common.IsDublicate = isDuplicate;
            m_objView.DOChange(m_objDataTable);
            m_objView.Invoke((MethodInvoker)delegate
            {
                SetColumnsWidth();
                SetPasswordCells();
            });
        }

        /// <summary>
        /// Removes the row at p_index and forgets its file.
        /// </summary>
        public void Remove_Selected_Files(int p_index)
        {
            string filePath = m_objDataTable.Rows[p_index][0].ToString();
            m_objDataTable.Rows.RemoveAt(p_index);
            Common.f_lstFileName.Remove(filePath);
            m_objView.ProtectedFiles.Remove(filePath);
        }

        /// <summary>
        /// Adds a row for each file not listed yet; a protected file's password cell asks for the
        /// password. p_isDuplicate tells whether a file was listed already.
        /// </summary>
        private void AddFiles(IEnumerable<string> p_files, out bool p_isDuplicate)
        {
            p_isDuplicate = false;
            foreach (string filePath in p_files)
            {
                if (Common.f_lstFileName.Contains(filePath))
                {
                    p_isDuplicate = true;
                    continue;
                }
                string password = string.Empty;
                if (IsProtected(filePath))
                {
                    m_objView.ProtectedFiles.Add(filePath);
                    password = "Enter Password";
                }
                Common.f_lstFileName.Add(filePath);
                m_objDataTable.Rows.Add(filePath, Path.GetFileName(filePath), password);
            }
        }

        private static bool IsProtected(string p_filePath)
        {
            try
            {
                new PdfReader(p_filePath).Close();
                return false;
            }
            catch (BadPasswordException)
            {
                return true;
            }
            catch (Exception ex)
            {
                // A file that cannot be read is listed as it is; its watermarking fails with the
                // reason.
                m_objLogFile.Error(string.Concat("Class Name: ", m_strclassName, "Function Name: IsProtected", ex));
                return false;
            }
        }

        /// <summary>
        /// Only a protected file's password cell can be edited; the path and name never. The move
        /// buttons call it too: a moved row's data comes into another grid row, which keeps its rule.
        /// </summary>
        public void SetPasswordCells()
        {
            DataGridView grid = m_objView.gv_Files;
            if (grid.Columns.Count < 3)
                return;
            grid.Columns[0].ReadOnly = true;
            grid.Columns[1].ReadOnly = true;
            foreach (DataGridViewRow row in grid.Rows)
                row.Cells[2].ReadOnly = !m_objView.ProtectedFiles.Contains(row.Cells[0].Value.ToString());
        }
    }
}
