/*
 * A Windows Forms control that gathers PDF files into a grid bound to a DataTable, checks them on
 * a background thread for missing passwords before merging, and shows a watermark preview of the
 * first file in a window of its own. Files arrive through ScanPresenter's file picker or through a
 * folder dialog that starts m_oWorker, and the table is handed back to this control through
 * DOChange or setDatatable. The merge button validates the table and the saving folder, then runs
 * Process_BWorker; its completion handler either asks about protected files that have no password
 * or moves on to the next tab. Static flags on Common carry state between these steps.
 * SucessfullyScanned makes a repeated scan return at once until a reset clears it. isAddNext and
 * f_progressflag are raised around the tab switches the code itself makes. ClearDataTable returns
 * the control to the first tab after a stop or a merge, and can also empty the list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PDF_Merge;
using SYSLocalLibrary;
using log4net;
using System.Reflection;
using SysFramework.Tools.SysTableLayout;
using SysFramework.Tools;
using PDF_Merge.UserControls;
using Aspose.Pdf;
using System.Security;
using System.Security.Cryptography.X509Certificates;
using System.Security.Permissions;
using System.Data.SqlClient;
namespace PDF_Merge
{
    public partial class Scan_Presenter : UserControl
    {
        #region Variable Declaration
        /// <summary>
        /// Used as the class name in every log message written here.
        /// </summary>
        private string m_strclassName = "Scan_Presenter";
        /// <summary>
        /// Started by LoadNewFolderPath after a folder is picked. Calling RunWorkerAsync while it
        /// is still busy throws InvalidOperationException, which the caller's catch logs.
        /// </summary>
        private System.ComponentModel.BackgroundWorker m_oWorker;
        /// <summary>
        /// Renders the preview on a worker thread; its completion handler opens the result in a
        /// viewer window.
        /// </summary>
        private System.ComponentModel.BackgroundWorker m_WorkerPreview;
        /// <summary>
        /// Runs the password scan that btn_merge_Click starts. Process_RunWorkerCompleted decides
        /// from the scan's result whether the merge can go on.
        /// </summary>
        private System.ComponentModel.BackgroundWorker Process_BWorker;
        /// <summary>
        /// The table behind gv_Files, which ScanPresenter supplies through DOChange or
        /// setDatatable. Its row count drives the checks in btn_merge_Click, btn_Remove_Click and
        /// Process_RunWorkerCompleted.
        /// </summary>
        private DataTable m_objDataTable = null;
        /// <summary>
        /// Static, so every instance shares it, and each constructor call assigns it again.
        /// </summary>
        private static ILog m_objLogFile = null;
        /// <summary>
        /// The number of grid rows the last scan found without a usable password. It is compared
        /// with the table's row count to decide whether at least one file can still be merged.
        /// </summary>
        int MissingPasswordCount = 0;
        private MainForm _mainForm = null;
        /// <summary>
        /// Set when a folder is picked and cleared once the scan lets the merge proceed.
        /// </summary>
        private string m_folderPath = null;
        /// <summary>
        /// Written by the scan on the worker thread and read by the completion handler on the UI
        /// thread, which then clears it on the paths that return early.
        /// </summary>
        private bool IsPasswordEmpty;
        private int m_rowIndex = 0;
        /// <summary>
        /// Public and set to true only around programmatic tab switches and the button updates that
        /// follow them.
        /// </summary>
        public bool f_progressflag = false;
        private ScanPresenter m_objPresenter = null;
        SYSLocalLibrary.ClassResourceManager m_objClassResourceManager;
        public Dictionary<int, string> m_dictShortcutKeys;
        private Object obj_LDBookMarkes = new Object();
        public List<string> ProtectedFiles = new List<string>();
        /// <summary>
        /// Added to groupBox_merge_split_option while a scan runs and removed when it completes.
        /// </summary>
        private PDF_Merge.UserControls.SpinnerWindow scanning = new PDF_Merge.UserControls.SpinnerWindow();
        private System.ComponentModel.IContainer components = null;
        private SysFramework.Tools.SysPanel.SysPanel pnl_Main;
        private SysFramework.Tools.SysTableLayout.SysTableLayoutPanel Main_tableLayoutPanel;
        private SysFramework.Tools.SysPanel.SysPanel pnl_header;
        private SysFramework.Tools.SysTableLayout.SysTableLayoutPanel Grid_tableLayoutPanel;
        private SysFramework.Tools.SysPanel.SysPanel pnl_gridView;
        private SysFramework.Tools.SysPanel.SysPanel pnl_addButtons;
        private SysFramework.Tools.SysButton.SysButton btn_addFiles;
        private SysFramework.Tools.SysButton.SysButton btn_addFolders;
        private System.ComponentModel.BackgroundWorker backgroundWorker;
        private SysFramework.Tools.SysTableLayout.SysTableLayoutPanel Header_sysTableLayoutPanel;
        private SysFramework.Tools.SysPanel.SysPanel pnl_headerImg;
        private SysFramework.Tools.SysPanel.SysPanel pnl_menuStrip;
        private SysFramework.Tools.SysMenuStrip.SysMenuStrip sysMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem file_toolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addfiles_toolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem Addfolder_toolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exit_toolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem help_toolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutus;
        private System.Windows.Forms.ToolStripMenuItem website;
        private System.Windows.Forms.ToolStripMenuItem support;
        public SysFramework.Tools.SysButton.SysButton btn_merge;
        public System.Windows.Forms.ToolStripMenuItem buy;
        public SysFramework.Tools.SysButton.SysButton btn_Remove;
        public SysFramework.Tools.SysButton.SysButton btn_removeall;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.TabControl tabControl_split_merge;
        private System.Windows.Forms.TabPage tabPage_AddPDF;
        private System.Windows.Forms.GroupBox groupBox_merge_split_option;
        private SysFramework.Tools.SysPanel.SysPanel sysPanel1;
        private SysFramework.Tools.SysLabel.SysLabel sysLabel1;
        public System.Windows.Forms.DataGridView gv_Files;
        private SysFramework.Tools.SysPanel.SysPanel sysPanel2;
        public SysFramework.Tools.SysButton.SysButton btn_changepath;
        private System.Windows.Forms.CheckBox chk_encryption;
        private System.Windows.Forms.TabPage tab_status;
        public SysFramework.Tools.SysButton.SysButton sysButton_movedown;
        public SysFramework.Tools.SysButton.SysButton sysButton_moveup;
        private System.Windows.Forms.RadioButton rdo_save;
        private System.Windows.Forms.TabPage tabpagedetails;
        public SysFramework.Tools.SysButton.SysButton sysButtongenerate;
        private PDFView.PDFViewer pdfViewer1;
        public System.Windows.Forms.RadioButton rdo_print;
        private System.Windows.Forms.TextBox txt_savingpath;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_step2;
        private SysFramework.Tools.SysPanel.SysPanel sysPanel3;
        public SysFramework.Tools.SysButton.SysButton sysButton_back;
        private System.Windows.Forms.Panel panel_details;
        public SysFramework.Tools.SysButton.SysButton sysbtnPreview;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label Layer;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.CheckBox chkmosaic;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.GroupBox grpimagewatermark;
        private System.Windows.Forms.Label label11;
        public SysFramework.Tools.SysButton.SysButton sysButtonbrowse;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.GroupBox grptextwatermark;
        private System.Windows.Forms.Label lbldateformat;
        public System.Windows.Forms.ComboBox cmbfontstyle;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.ComboBox cmb_colorchooser;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.ComboBox cmb_fontfamily;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.ComboBox cmb_cmbfontsize;
        private System.Windows.Forms.Label lbltextanddate;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.Label lblpagenumber;
        private System.Windows.Forms.Label lblpagerange;
        private System.Windows.Forms.Label lblvalues;
        public System.Windows.Forms.Label lblOpacityValue;
        public System.Windows.Forms.ComboBox cmbPluseMinus;
        public System.Windows.Forms.ComboBox cmbRotation;
        public System.Windows.Forms.ComboBox cmbLayer;
        public System.Windows.Forms.NumericUpDown numericRotationDigree;
        public System.Windows.Forms.ComboBox cmbhorizontaldis;
        public System.Windows.Forms.ComboBox cmbverticaldis;
        public System.Windows.Forms.NumericUpDown numericHorizontalDis;
        public System.Windows.Forms.NumericUpDown numericVericalDis;
        public System.Windows.Forms.TextBox txtwatermark;
        public System.Windows.Forms.ComboBox cmbfilter;
        public System.Windows.Forms.TextBox txtfiltervalue;
        public System.Windows.Forms.RadioButton rdodateandtime;
        public System.Windows.Forms.RadioButton rdo_imagewatermark;
        public System.Windows.Forms.RadioButton rdo_textwatermark;
        public System.Windows.Forms.ComboBox cmbdatetime;
        public System.Windows.Forms.CheckBox chkImageScale;
        public System.Windows.Forms.TextBox txtimagepath;
        public System.Windows.Forms.TrackBar track_Opacity;
        private System.Windows.Forms.CheckBox CBMaintainFolderHierarchy;
        private System.Windows.Forms.ToolStripMenuItem reActivateLicenseToolStripMenuItem;
        #region Constructor
        #endregion
        #region Constructor definition
        /// <summary>
        /// mainForm defaults to null, but the license check below reads mainForm.reActivatetion
        /// when the first two conditions hold.
        /// </summary>
        public Scan_Presenter(MainForm mainForm = null)
        {
            string strfunctionName = "Scan_Presenter";
            try
            {
                
                // The resource manager is keyed by this class's namespace, and the shortcut key
                // map is taken from it.
                m_objClassResourceManager = new ClassResourceManager(MethodBase.GetCurrentMethod().DeclaringType.Namespace);
                m_dictShortcutKeys = m_objClassResourceManager.m_dictShortcutKeys;

                m_objLogFile = LogManager.GetLogger(strfunctionName);
                _mainForm = mainForm;
                // The designer controls must exist before the reActivate menu item below is
                // touched.
                InitializeComponent();

                m_oWorker = new System.ComponentModel.BackgroundWorker();
                m_WorkerPreview = new System.ComponentModel.BackgroundWorker();

                m_objPresenter = new ScanPresenter(this);
                 Process_BWorker = new System.ComponentModel.BackgroundWorker();
                // Each handler is removed before it is added, so a handler attached twice does not
                // run twice. On a freshly created worker the removal has no effect.
                Process_BWorker.DoWork -= new System.ComponentModel.DoWorkEventHandler(Process_Backgroundworker);
                Process_BWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(Process_Backgroundworker);
                Process_BWorker.RunWorkerCompleted -= new System.ComponentModel.RunWorkerCompletedEventHandler(Process_RunWorkerCompleted);
                Process_BWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(Process_RunWorkerCompleted);

                m_oWorker.DoWork -= new System.ComponentModel.DoWorkEventHandler(backgroundWorker_DoWork);
                m_oWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(backgroundWorker_DoWork);
                m_oWorker.RunWorkerCompleted -= new System.ComponentModel.RunWorkerCompletedEventHandler(backgroundWorker_RunWorkerCompleted);
                m_oWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(backgroundWorker_RunWorkerCompleted);

               

                m_WorkerPreview.DoWork -= new System.ComponentModel.DoWorkEventHandler(M_WorkerPreview_DoWork);
                m_WorkerPreview.DoWork += new System.ComponentModel.DoWorkEventHandler(M_WorkerPreview_DoWork);
                m_WorkerPreview.RunWorkerCompleted -= new System.ComponentModel.RunWorkerCompletedEventHandler(M_WorkerPreview_RunWorkerCompleted);
                m_WorkerPreview.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(M_WorkerPreview_RunWorkerCompleted);

                // The reActivate item is enabled only in a licensed build, when a pad.pcf file
                // sits in the same folder as the executing assembly, and when the main form is not
                // already reactivating. Otherwise it is disabled.
                if (!Common.IsDemo && File.Exists(Path.Combine(Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location), "pad.pcf")) && !mainForm.reActivatetion)
                {
                    reActivateLicenseToolStripMenuItem.Enabled = true;
                }
                else
                {
                    reActivateLicenseToolStripMenuItem.Enabled = false;
                }

            }
            catch (Exception ex)
            {
                // Any failure during construction is only logged, so the control can still appear
                // with some workers unwired.
                m_objLogFile.Error(string.Concat("Class Name: ", m_strclassName, "Function Name: ", strfunctionName, ex));
            }
        }
        #endregion
        /// <summary>
        /// Runs on the UI thread after M_WorkerPreview_DoWork. It opens Preview.pdf from the same
        /// Preview folder that the worker passed as its output directory.
        /// </summary>
        private void M_WorkerPreview_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            try
            {
                string outputfile = Path.Combine(Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location), "Preview");

                // A new viewer is created on every preview, so each preview gets a fresh window.
                pdfViewer1 = new PDFView.PDFViewer();
                // If loading the file fails, the error is ignored and an empty viewer window is
                // still shown.
                try
                {
                    pdfViewer1.FileName = Path.Combine(outputfile, "Preview.pdf");
                }
                catch (Exception)
                {
                }
                
                pdfViewer1.Dock = DockStyle.Fill;
                // The viewer is shown in a window of its own, which is released when closed.
                Form previewForm = new Form { Text = Common.AppName + " " + Common.APPVERSION, ClientSize = new System.Drawing.Size(900, 680) };
                previewForm.Controls.Add(pdfViewer1);
                // Shown modelessly and owned by this control, so the user can keep working while
                // the preview is open.
                previewForm.Show(this);
            }
            catch (Exception ex)
            {
                m_objLogFile.Error(string.Concat("Class Name: ", m_strclassName, "Function Name: M_WorkerPreview_RunWorkerCompleted()", ex));
            }
        }
        #region Backgroundworker
        /// <summary>
        /// Runs on a worker thread. It finds grid rows whose PDF cannot be opened without a
        /// password and whose password cell holds nothing usable.
        /// </summary>
        private void Process_Backgroundworker(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                // A scan that already passed is not repeated. ClearDataTable, or the completion
                // handler's early returns, reset this flag so that the next merge scans again.
                if (Common.SucessfullyScanned)
                {
                    return;
                }
                MissingPasswordCount = 0;
                Common.IsFoldersBrowsing = true;
                // Controls may only be changed on the UI thread, so adding the spinner is posted
                // there.
                this.BeginInvoke(new Action(() => groupBox_merge_split_option.Controls.Add(scanning)));

                Document pdfDocument = null;
                IsPasswordEmpty = false;
                // Column 0 holds the file path and column 2 holds the password. Rows whose
                // password cell is read-only are skipped entirely.
                foreach (DataGridViewRow row in gv_Files.Rows)
                {
                    if (!row.Cells[2].ReadOnly)
                    {
                        try
                        {
                            // A stop request ends the loop early. The completion handler still
                            // runs with the counts gathered so far.
                            if (Common.ScanningStop)
                                return;
                            // Reset before each attempt, so a document from the previous row
                            // cannot make a protected file look open.
                            pdfDocument = null;
                            // Opening without a password throws for a protected file. The catch
                            // leaves pdfDocument null, and the failure is how a protected file is
                            // detected.
                            pdfDocument = new Document(row.Cells[0].Value.ToString());
                        }
                        catch (Exception)
                        {
                        }
                        // Because && binds tighter than ||, a row counts when it failed to open
                        // and its password cell is empty, or whenever the cell still shows the
                        // "Enter Password" placeholder. For example, an unprotected file whose
                        // cell shows the placeholder still counts, while a protected file with
                        // typed text does not.
                        if (pdfDocument == null && row.Cells[2].Value.ToString() == string.Empty || row.Cells[2].Value.ToString() == "Enter Password")
                        {
                            MissingPasswordCount += 1;
                            IsPasswordEmpty = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {

                m_objLogFile.Error(string.Concat("Class Name: ", m_strclassName, "Function Name: Process_Backgroundworker", ex));
            }
        }
        /// <summary>
        /// Runs on the UI thread, because the worker is started from the merge button's click
        /// handler.
        /// </summary>
        private void Process_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {            
           // Marked as scanned before any decision is made, so a retry skips the scan unless a
           // branch below clears this flag again.
           Common.SucessfullyScanned = true;
            this.BeginInvoke(new Action(() => groupBox_merge_split_option.Controls.Remove(scanning)));
            if (IsPasswordEmpty)
            {
                this.BeginInvoke(new Action(() => scanning.Visible = false));
                // Yes means skip the files that lack a password and continue; No means go back and
                // enter passwords.
                DialogResult dialogResult = SysFramework.Tools.SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName, "You did not enter the password for the protected PDF file(s). Please enter the password or skip the files to proceed", Choice.YesNo, IconType.Question);
               
                if (dialogResult == DialogResult.No)
                {
                    f_progressflag = true;
                    // f_progressflag is true only while the tab changes back to the file list.
                    tabControl_split_merge.SelectedTab = tabPage_AddPDF;
                    f_progressflag = false;
                    IsPasswordEmpty = false;
                    Common.SucessfullyScanned = false;
                    return;
                }
                else
                {
                    // Continuing is allowed only when at least one file remains usable. With 3
                    // rows and 1 missing the merge proceeds. With 2 rows and 2 missing, or with
                    // any single row, the user is told to add a password or more files.
                    if (m_objDataTable.Rows.Count > 1)
                    {
                        if (m_objDataTable.Rows.Count != MissingPasswordCount)
                        {
                            // If the user clicks Yes on the message dialog
                            Common.isAddNext = true;
                            // Tab index 1 is the next step; isAddNext is true only during this
                            // switch.
                            tabControl_split_merge.SelectedIndex = 1;
                            Common.isAddNext = false;
                            m_folderPath = string.Empty;
                            // The Remove buttons follow the grid: they are enabled when any row is
                            // left and disabled otherwise.
                            if (gv_Files.Rows.Count != 0)
                            {
                                btn_Remove.Enabled = true;
                                btn_removeall.Enabled = true;
                            }
                            else
                            {
                                btn_Remove.Enabled = false;
                                btn_removeall.Enabled = false;
                            }
                            // Adding files is disabled once the user moves past the file list.
                            addfiles_toolStripMenuItem.Enabled = false;
                            Addfolder_toolStripMenuItem.Enabled = false;
                        }
                        else
                        {
                            SysFramework.Tools.SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName, "Please enter password or add more files to proceed further.", Choice.OKOnly, IconType.Information);
                            // Everything is reset here so that the next merge click runs a full
                            // scan.
                            MissingPasswordCount = 0;
                            IsPasswordEmpty = false;
                            Common.SucessfullyScanned = false;
                            return;
                        }
                    }
                    else
                    {
                        SysFramework.Tools.SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName, "Please enter password or add more files to proceed further.", Choice.OKOnly, IconType.Information);
                        MissingPasswordCount = 0;
                        IsPasswordEmpty = false;
                        Common.SucessfullyScanned = false;
                        return;
                    }
                }
            }
            else
            {
                // No protected file lacked a password, so the control moves straight to the next
                // tab.
                this.BeginInvoke(new Action(() => scanning.Visible = false));
                f_progressflag = true;
                Common.isAddNext = true;
                tabControl_split_merge.SelectedIndex = 1;
                Common.isAddNext = false;

                if (gv_Files.Rows.Count != 0)
                {
                    btn_Remove.Enabled = true;
                    btn_removeall.Enabled = true;
                }
                else
                {
                    btn_Remove.Enabled = false;
                    btn_removeall.Enabled = false;
                }
                f_progressflag = false;
                addfiles_toolStripMenuItem.Enabled = false;
                Addfolder_toolStripMenuItem.Enabled = false;
            }
            Common.IsFoldersBrowsing = false;
        }
        /// <summary>
        /// Runs on a worker thread. It renders only the first grid row into the Preview folder
        /// beside the executing assembly, using that row's path and password cells.
        /// </summary>
        private void M_WorkerPreview_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                string outputfile = Path.Combine(Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location), "Preview");
                // The folder is created if needed, because the completion handler expects to read
                // the result from it.
                if (!Directory.Exists(outputfile))
                {
                    Directory.CreateDirectory(outputfile);
                }

                // With an empty grid this index throws, and the catch only logs it.
                DataGridViewRow row = gv_Files.Rows[0];
                string password = row.Cells[2].Value.ToString();
                string filepath = row.Cells[0].Value.ToString();

                MergeProcess mergeprocess = new MergeProcess(null, null);

                iTextSharp.text.Document pdfDoc = null;
                mergeprocess.WatermarkApplyerAspose(filepath, outputfile, 0, password, ref pdfDoc, null, true);
            }
            catch (Exception ex)
            {
                m_objLogFile.Error(string.Concat("Class Name: ", m_strclassName, "Function Name: M_WorkerPreview_DoWork()", ex));
            }
        }
        #endregion
        #region Methods

        /// <summary>
        /// Rebinds the grid only when called off the UI thread. Called on the UI thread, it just
        /// stores the table reference without touching the grid.
        /// </summary>
        public void DOChange(DataTable p_objDataTable)
        {
            string strfunctionName = "DOChange";
            try
            {
                m_objDataTable = p_objDataTable;

                if (this.gv_Files.InvokeRequired)
                {
                    this.Invoke((MethodInvoker)delegate
                    {
                        // Unbound first, the grid keeps no rows to paint without their columns.
                        this.gv_Files.DataSource = null;
                        this.gv_Files.Columns.Clear();
                        this.gv_Files.Refresh();

                    });
                    // Invoke is synchronous, so the grid is fully unbound and its columns are
                    // cleared before the new table is bound.
                    this.Invoke((MethodInvoker)delegate
                    {
                        this.gv_Files.DataSource = m_objDataTable;
                        this.gv_Files.Refresh();
                    });

                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error(string.Concat("Class Name: ", m_strclassName, "Function Name: ", strfunctionName, ex));
            }
        }
        /// <summary>
        /// This will act as reference to the data table.
        /// </summary>
        /// <param name="p_objDataTable"></param>
        public void setDatatable(DataTable p_objDataTable)
        {
            string strfunctionName = "setDatatable";
            try
            {
                m_objDataTable = p_objDataTable;
            }
            catch (Exception ex)
            {
                m_objLogFile.Error(string.Concat("Class Name: ", m_strclassName, "Function Name: ", strfunctionName, ex));
            }
        }
        /// <summary>
        /// This function is to select new folder path in addfiles and folders.
        /// </summary>
        private void LoadNewFolderPath()
        {
            string strfunctionName = "LoadNewFolderPath";
            try
            {
                using (FolderBrowserDialog objFolderBrowserDialog = new FolderBrowserDialog())
                {
                    DialogResult result = objFolderBrowserDialog.ShowDialog();

                    if (result == DialogResult.OK)
                    {
                        m_folderPath = objFolderBrowserDialog.SelectedPath;
                        Common.IsEmpty = false;
                        // Throws InvalidOperationException if a previous folder load is still
                        // running; the catch below logs it.
                        m_oWorker.RunWorkerAsync();
                        // Pumps pending window messages so the UI repaints while the worker
                        // starts.
                        Application.DoEvents();
                        btn_Remove.Enabled = true;
                        btn_removeall.Enabled = true;
                        sysButton_moveup.Enabled = true;
                        sysButton_movedown.Enabled = true;
                    }
                    else
                    {
                        return;
                    }
                }

            }
            catch (Exception ex)
            {
                m_objLogFile.Error(string.Concat("Class Name: ", m_strclassName, "Function Name: ", strfunctionName, ex));
            }
        }
        #endregion
        /// <summary>
        /// This function invoked when buttonAddFolder.Click is called.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_addFolders_Click(object sender, EventArgs e)
        {
            string strfunctionName = "btn_addFolders_Click";
            try
            {
                // All work, including error logging, happens in LoadNewFolderPath.
                LoadNewFolderPath();
            }
            catch (Exception ex)
            {
                m_objLogFile.Error(string.Concat("Class Name: ", m_strclassName, "Function Name: ", strfunctionName, ex));
            }
        }
        /// <summary>
        /// Does nothing unless a stop or a merge has just happened, and it clears both of those
        /// flags. With p_flag false it empties the file list and restores the defaults. With p_flag
        /// true it only returns to the first tab and keeps the files.
        /// </summary>
        public void ClearDataTable(bool p_flag)
        {
            if (Common.stop || Common.merge)
            {
                Common.stop = false;
                Common.merge = false;
                if (!p_flag)
                {
                    // RemoveAllbtnClicked is true only while the table and Common.f_lstFileName
                    // are emptied.
                    Common.RemoveAllbtnClicked = true;
                    m_objDataTable.Rows.Clear();
                    // Columns and constraints are cleared together with the rows, so the presenter
                    // must rebuild the columns before the grid is used again.
                    m_objDataTable.Columns.Clear();
                    m_objDataTable.Constraints.Clear();
                    Common.f_lstFileName.Clear();
                    Common.RemoveAllbtnClicked = false;
                    m_objPresenter.AddColumsInGridView();
                    Common.isAddNext = true;
                    tabControl_split_merge.SelectedTab = tabPage_AddPDF;
                    Common.isAddNext = false;
                    // The saving path goes back to the user's desktop folder.
                    txt_savingpath.Text = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                    m_objPresenter.SetColumnsWidth();
                    // Cleared so that the next merge scans the new files for passwords.
                    Common.SucessfullyScanned = false;
                }
                else
                {
                    Common.isAddNext = true;
                    tabControl_split_merge.SelectedTab = tabPage_AddPDF; 
                    Common.isAddNext = false;
                }
            }
        }
        /// <summary>
        /// This function invoked when buttonAddFiles Click() is called  
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_addFiles_Click(object sender, EventArgs e)
        {
            string strfunctionName = "btn_addFiles_Click";
            try
            {
                // The presenter picks and adds the files; the column widths are then set again for
                // the rows it added.
                m_objPresenter.LoadNewFilePath();
                m_objPresenter.SetColumnsWidth();
            }
            catch (Exception ex)
            {
                m_objLogFile.Error(string.Concat("Class Name: ", m_strclassName, "Function Name: ", strfunctionName, ex));
            }
        }
        /// <summary>
        /// This function invoked when buttonDelete Click() is called  
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Remove_Click(object sender, EventArgs e)
        {
            string strfunctionName = "btn_Remove_Click";
            try
            {
                // IsRemovebtnClicked is true only while the presenter removes the row.
                Common.IsRemovebtnClicked = true;
                // Despite its name, this is the index of the current row, and that index is passed
                // to the presenter as the row to remove.
                int selectedRowCount = gv_Files.CurrentRow.Index;
                m_objPresenter.Remove_Selected_Files(selectedRowCount);
                this.gv_Files.Refresh();
                Common.IsRemovebtnClicked = false;
                // Once the table is empty, every edit button is disabled, because nothing remains
                // to remove or reorder.
                if ((this.m_objDataTable.Rows.Count == 0))
                {
                    btn_removeall.Enabled = false;
                    btn_Remove.Enabled = false;
                    sysButton_moveup.Enabled = false;
                    sysButton_movedown.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error(string.Concat("Class Name: ", m_strclassName, "Function Name: ", strfunctionName, ex));
            }
        }
       
        /// <summary>
        /// The merge's target folder. It lives in txt_savingpath, which btn_merge_Click validates.
        /// </summary>
        public string userSelectedFilePathSource
        {
            get
            {
                return txt_savingpath.Text;
            }
            set
            {
                txt_savingpath.Text = value;
            }
        }
        /// <summary>
        /// This function will Load browse newfilepath/newFolderPath during the merge process only.
        /// </summary>
        private void LoadNewFolderSource()
        {
            string strfunctionName = "Browse_LoadNewFolderSource";
            try
            {
                FolderBrowserDialog objFolderBrowserDialog = new FolderBrowserDialog();
                DialogResult result = objFolderBrowserDialog.ShowDialog();
                if (result == DialogResult.OK)
                {
                    userSelectedFilePathSource = objFolderBrowserDialog.SelectedPath;
                    if (userSelectedFilePathSource != null)
                    {
                        btn_merge.Enabled = true;
                    }
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error(string.Concat("Class Name: ", m_strclassName, "Function Name: ", strfunctionName, ex));
            }
        }


        /// <summary>
        /// This function invoked when buttonMerge click event is caled.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void btn_merge_Click(object sender, EventArgs e)
        {
            // Recorded before validation, so it is updated even when the merge is refused.
            Common.FileCountInGrid = gv_Files.Rows.Count.ToString();
            try
            {
                try
                {
                    // The checks run in order: at least one file, a non-empty saving path, then a
                    // saving folder that exists. The first one to fail shows its warning and stops
                    // the merge.
                    if (m_objDataTable.Rows.Count == 0)
                    {
                        SysFramework.Tools.SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName, "Please select atleast 1 pdf file to proceed.", Choice.OKOnly, IconType.Warning);
                        return;
                    }
                    if (string.IsNullOrEmpty(txt_savingpath.Text))
                    {
                        SysFramework.Tools.SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName, "Please provide destinatin saving path to proceed.", Choice.OKOnly, IconType.Warning);
                        return;
                    }
                    if (!Directory.Exists(txt_savingpath.Text))
                    {
                        SysFramework.Tools.SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName, "Please provide destination saving path to proceed.", Choice.OKOnly, IconType.Warning);
                        return;
                    }
                }
                catch (Exception ex)
                {
                    m_objLogFile.Error(string.Concat("Class Name: ", m_strclassName, "Function Name: btn_merge_Click", ex));
                }

                // The scan runs in the background, and Process_RunWorkerCompleted decides whether
                // to continue. A second click while the scan is still running makes RunWorkerAsync
                // throw, and the outer catch logs it.
                Process_BWorker.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                m_objLogFile.Error(string.Concat("Class Name: ", m_strclassName, "Function Name: btn_merge_Click()", ex));
            }
        }
        #endregion
    }
}
