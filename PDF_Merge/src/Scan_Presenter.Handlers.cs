/*
 * Handles the events of the PDF list screen. It fills and reorders a grid of files bound to a
 * DataTable, masks the password column, switches between text and image watermark options, and
 * controls which tab of the step control may be selected. A background worker fills the grid from
 * the scanned folder and posts its UI work through BeginInvoke; its completion handler reports
 * duplicates or an empty folder and enables the list buttons. unlockPDF reaches the status tab by
 * raising Common.isExtract around the tab change, so the Selecting handler lets the move through,
 * then hands the table, output folder and source folder to the merge process view. State is shared
 * through static Common flags, and most handlers log failures instead of letting them escape.
 */
using log4net;
using System;
using System.Configuration;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using SysFramework.Tools;
namespace PDF_Merge
{
    public partial class Scan_Presenter : UserControl
    {
        /// <summary>
        /// Starts processing by handing the current file table to the main form's merge process
        /// view and moving to the status tab. In demo mode the same hand-off runs only after the
        /// demo notice returns OK. Otherwise both branches do the same steps.
        /// </summary>
        private void unlockPDF()
        {
            // Set before any check and not cleared here, so the flag stays true even when the demo
            // notice is dismissed or a step below fails and is logged.
            PDF_Merge.Common.merge = true;
            try
            {
                string strFunctionName = "btn_unlockPDF_Click";
                try
                {
                    if (Common.IsDemo == true)
                    {
                        string strMailcontent = string.Empty;
                        strMailcontent = "Demo version will add watermark on first 5 PDF files and watermark with PrinoVex word.";
                        if (SysUtil.ShowAlert(Common.COMPANY + ' ' + Common.ProductName, strMailcontent, Choice.OKOnly, IconType.Information) == DialogResult.OK)
                        {
                            // isExtract is raised only for the SelectedIndex change. While it is
                            // false, the Selecting handler cancels any move to the status tab.
                            // While it is true, it cancels only a move to the add tab. Lowering it
                            // right after means later clicks on the status tab are blocked again.
                            Common.isExtract = true;
                            this.tabControl_split_merge.SelectedIndex = 2;
                            Common.isExtract = false;
                            // The merge process view is one instance held by the main form, and it
                            // is placed into the status tab here each time processing starts.
                            this.tab_status.Controls.Add(_mainForm.MergeProcessPresenterObj);
                            _mainForm.MergeProcessPresenterObj.Visible = true;
                            // Output goes to a fixed subfolder under the chosen saving path. With
                            // the default path this is that subfolder of the Desktop folder.
                            _mainForm.MergeProcessPresenterObj.SetDataTableToGrid(m_objDataTable, System.IO.Path.Combine(txt_savingpath.Text, "PrinoVex PDF Watermark"), m_folderPath);
                            _mainForm.MergeProcessPresenterObj.btn_back.Enabled = false;
                        }
                    }
                    else
                    {
                        // Same hand-off as the demo branch, without the notice and its OK check.
                        Common.isExtract = true;
                        this.tabControl_split_merge.SelectedIndex = 2;
                        Common.isExtract = false;
                        this.tab_status.Controls.Add(_mainForm.MergeProcessPresenterObj);
                        _mainForm.MergeProcessPresenterObj.Visible = true;
                        _mainForm.MergeProcessPresenterObj.SetDataTableToGrid(m_objDataTable, System.IO.Path.Combine(txt_savingpath.Text, "PrinoVex PDF Watermark"),m_folderPath);
                        _mainForm.MergeProcessPresenterObj.btn_back.Enabled = false;
                    }
                }
                catch (Exception ex)
                {
                    m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name: " + strFunctionName + ex);
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name: unlockPDF()" + ex);
            }
        }
        /// <summary>
        /// Runs on the worker thread. The two UI actions are posted with BeginInvoke, so they run
        /// on the UI thread later and may still be queued while DisplayFoldersGridView scans
        /// m_folderPath here on the worker thread.
        /// </summary>
        private void backgroundWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            string strFunctionName = "Scan_Presenter_backgroundWorker_DoWork";
            try
            {
                this.BeginInvoke(new Action(() => HideScanningWindow()));
                this.BeginInvoke(new Action(() => GetGridViewActionsEvent()));
                m_objPresenter.DisplayFoldersGridView(m_folderPath);
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name: " + strFunctionName + ex);
                // This catch also runs on the worker thread, so re-enabling the merge button is
                // posted to the UI thread instead of being set directly.
                this.BeginInvoke(new Action(() => this.btn_merge.Enabled = true));
            }
        }
        private void backgroundWorker_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
        }
        /// <summary>
        /// When the worker is started from the UI thread, BackgroundWorker raises this event back
        /// on that thread, which is why the buttons below are set directly.
        /// </summary>
        private void backgroundWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // The duplicate flag is consumed and reset before the alert, so the notice appears
            // once and a later scan reports only duplicates it flags itself.
            if (Common.IsDublicate == true)
            {
                Common.IsDublicate = false;
                string strMailcontent = "The following list of files are already added in the list.";
                SysUtil.ShowAlert(Common.COMPANY + ' ' + Common.ProductName, strMailcontent, Choice.OKOnly, IconType.Information);
            }
            // When IsEmpty is false, the empty-folder message is shown and the grid is hidden if it
            // lists no file. Only when IsEmpty is true are the grid and list buttons enabled and
            // ScanningStop reset.
            if (Common.IsEmpty == false)
            {
                // Visibility follows the current row count. If the grid still holds 3 rows from an
                // earlier scan, it stays visible; with 0 rows it is hidden.
                this.BeginInvoke(new Action(() => gv_Files.Visible = gv_Files.Rows.Count > 0));
                SysUtil.ShowAlert(Common.COMPANY + ' ' + Common.ProductName, Common.EmptyFolder, Choice.OKOnly, IconType.Information);
            }
            else
            {
                this.BeginInvoke(new Action(() => gv_Files.Visible = true));
                this.btn_merge.Enabled = true;
                this.btn_removeall.Enabled = true;
                this.btn_Remove.Enabled = true;
                Common.ScanningStop = false;
            }
        }
        private void gv_Files_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            string strFunctionName = "gv_Files_CellContentClick";
            try
            {
                // Keeps the clicked row for other handlers. DataGridView reports -1 here for a
                // header cell.
                m_rowIndex = e.RowIndex;
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name: " + strFunctionName + ex);
            }
        }
        private void addfiles_toolStripMenuItem_Click(object sender, EventArgs e)
        {
            string strFunctionName = "addfiles_toolStripMenuItem_Click";
            try
            {
                // The presenter adds the chosen files first and the column widths are applied
                // afterwards. Remove is enabled whether or not any file was actually added.
                this.m_objPresenter.LoadNewFilePath();
                this.m_objPresenter.SetColumnsWidth();
                this.btn_Remove.Enabled = true;
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name: " + strFunctionName + ex);
            }
        }
        private void Addfolder_toolStripMenuItem_Click(object sender, EventArgs e)
        {
            string strFunctionName = "Addfolder_toolStripMenuItem_Click";
            try
            {
                LoadNewFolderPath();
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name: " + strFunctionName + ex);
            }
        }
        private void exit_toolStripMenuItem_Click(object sender, EventArgs e)
        {
            string strFunctionName = "exit_toolStripMenuItem_Click";
            try
            {
                _mainForm.Close();
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name: " + strFunctionName + ex);
            }
        }
        private void aboutus_Click(object sender, EventArgs e)
        {
            string strFunctionName = "aboutus_Click";
            try
            {
                // Passes the current year, so the year shown in the about box follows the system
                // clock.
                SysUtil.ShowAboutUs(Common.AppName, Common.APPVERSION, Common.website, DateTime.Now.Year);
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name: " + strFunctionName + ex);
            }
            
        }
        private void buy_Click(object sender, EventArgs e)
        {
            string strFunctionName = "buy_Click";
            try
            {
                // The purchase address is read from the BuyWebsite key in appSettings. A missing
                // key passes null to OpenAddress.
                OpenAddress(ConfigurationManager.AppSettings.Get("BuyWebsite"));
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name: " + strFunctionName + ex);
            }
        }
        private void website_Click(object sender, EventArgs e)
        {
            string strFunctionName = "website_Click";
            try
            {
                // Unlike the purchase link, this address is fixed in code rather than read from
                // configuration.
                OpenAddress("http://docs.vendor.example/pdf-watermark/");
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name: " + strFunctionName + ex);
            }
        }
        private void support_Click(object sender, EventArgs e)
        {
            string strFunctionName = "support_Click";
            try
            {
                OpenAddress("http://www.vendor.example/live-support/");

            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name: " + strFunctionName + ex);
            }
        }
        /// <summary>
        /// Clears the whole list only after the user answers Yes. It then rebuilds the empty
        /// table's columns and disables every list-editing button, since there is nothing left to
        /// remove or reorder.
        /// </summary>
        private void btn_removeall_Click(object sender, EventArgs e)
        {
            string strFunctionName = "btn_removeall_Click";
            try
            {
                if (SysUtil.ShowAlert(Common.COMPANY + ' ' + Common.ProductName, Common.RemoveAllFiles, Choice.YesNo, IconType.Warning) == DialogResult.Yes)
                {
                    // RemoveAllbtnClicked is true only while the columns, rows and the shared
                    // file-name list are cleared, and it is lowered before the constraints go.
                    // IsRemove is raised and left set.
                    Common.RemoveAllbtnClicked = true;
                    Common.IsRemove = true;
                    m_objDataTable.Columns.Clear();
                    m_objDataTable.Rows.Clear();
                    Common.f_lstFileName.Clear();
                    Common.RemoveAllbtnClicked = false;
                    m_objDataTable.Constraints.Clear();
                    // Columns are rebuilt by the presenter so the grid has its schema again before
                    // the widths are reapplied at the end.
                    this.m_objPresenter.AddColumsInGridView();
                    btn_removeall.Enabled = false;
                    btn_Remove.Enabled = false;
                    sysButton_moveup.Enabled = false;
                    sysButton_movedown.Enabled = false;
                    m_objPresenter.SetColumnsWidth();
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name: " + strFunctionName + ex);
            }
        }
        private void btn_next_Click(object sender, EventArgs e)
        {
            try
            {
                // Checks run in order, so with no rows the saving path is not checked. When both
                // checks pass, the handler ends without further action.
                if (m_objDataTable.Rows.Count == 0)
                {
                    SysUtil.ShowAlert(Common.COMPANY + ' ' + Common.ProductName, "Please select atleast 1 pdf file to proceed.", Choice.OKOnly, IconType.Information);
                    return;
                }
                // IsNullOrEmpty lets a path made only of spaces pass.
                if (string.IsNullOrEmpty(txt_savingpath.Text))
                {
                    SysUtil.ShowAlert(Common.COMPANY + ' ' + Common.ProductName, "Please provide destinatin saving path to proceed.", Choice.OKOnly, IconType.Information);
                    return;
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name: btn_next_Click" + ex);
            }
        }
        private void Scan_Presenter_Load(object sender, EventArgs e)
        {
            try
            {
                txt_savingpath.Text = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);  //default saving folder is the desktop

                gv_Files.EnableHeadersVisualStyles = false;
                // Raised on every load of the control.
                Common.isGenerateBates = true;
                // A new table replaces any earlier one, so each load starts the grid from an empty
                // table.
                m_objDataTable = new DataTable();
                this.m_objPresenter.AddColumsInGridView();
                this.m_objPresenter.SetColumnsWidth();
                // setDatatable receives the fresh table created just above, after its columns
                // exist.
                setDatatable(m_objDataTable);
                Type colorType = typeof(Color);
                // Public static properties declared on Color are its named colors, such as Red or
                // Transparent. Their names fill the color list and are turned back into colors by
                // Color.FromName in the draw handler.
                PropertyInfo[] propInfoList = colorType.GetProperties(BindingFlags.Static | BindingFlags.DeclaredOnly | BindingFlags.Public);
                foreach (System.Reflection.PropertyInfo c in propInfoList)
                {
                    cmb_colorchooser.Items.Add(c.Name);
                }
                // The font list is fixed, so names of fonts not installed on the machine still
                // appear.
                cmb_fontfamily.Items.Add("Arial");
                cmb_fontfamily.Items.Add("Verdana");
                cmb_fontfamily.Items.Add("Times New Roman");
                cmb_fontfamily.Items.Add("Tahoma");
                cmb_fontfamily.Items.Add("Calibri");
                cmb_fontfamily.Items.Add("Trebuchet MS");
                cmb_fontfamily.Items.Add("Segoe UI");
                cmb_fontfamily.Items.Add("MS Reference Sans Serif");
                cmb_fontfamily.Items.Add("Algerian");
                cmb_fontfamily.Items.Add("Comic Sans MS");
                cmb_fontfamily.Items.Add("Helvetica");
                // The image watermark handler places its group at this same point, so whichever
                // group is visible sits in the same spot.
                grptextwatermark.Location = new Point(25, 60);
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName + "Scan_Presenter_Load Scan_Presenter_Load" + ex);
            }
        }

        /// <summary>
        /// For the Password column, stores the real value in the row Tag and shows asterisks of the
        /// same length. Only the displayed value changes; the cell keeps what was typed. An empty
        /// value in an editable column is shown as is. Any exception is ignored, leaving the cell
        /// unformatted.
        /// </summary>
        private void gv_Files_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {

                if (gv_Files.Columns[e.ColumnIndex].Name == "Password")
                {
                    if (e.Value != null && e.Value != (object)"Enter Password")
                    {
                       
                        if (e.Value.ToString() == string.Empty && !gv_Files.Columns[e.ColumnIndex].ReadOnly)
                        {

                        }
                        else
                        {
                            
                            // The edit handler reads this Tag to restore the real password when an
                            // editor opens.
                            gv_Files.Rows[e.RowIndex].Tag = e.Value;
                            // Example: a value of "abc12" has length 5, so "*****" is displayed.
                            e.Value = new string('*', e.Value.ToString().Length);
                        }
                    }
                }
            }
            catch
            {
               
            }
        }

        /// <summary>
        /// Column index 2 is treated as the password column here, while the formatting handler
        /// matches it by the name Password, so both must refer to the same column.
        /// </summary>
        private void gv_Files_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                if (gv_Files.CurrentCell.ColumnIndex == 2)
                {
                    TextBox PassBox = e.Control as TextBox;
                    // An editor opens on the masked text; it starts from the real password that
                    // the formatting handler keeps in the row Tag.
                    object password = gv_Files.CurrentRow.Tag;
                    // The editor text is replaced only when it matches the mask length. Example:
                    // Tag "abc12" with editor text "*****" gives "abc12" in the editor.
                    if (password != null && PassBox.Text == new string('*', password.ToString().Length))
                        PassBox.Text = password.ToString();
                    // The placeholder or an empty value is cleared from the editor, and the editor
                    // background is set to black.
                    if (PassBox.Text == "Enter Password" || PassBox.Text == string.Empty)
                    {
                        e.Control.Text = string.Empty;
                        e.Control.BackColor = Color.Black;
                        e.Control.Update();
                    }
                    if (PassBox != null)
                    {

                        // Masks typed characters with the system password character.
                        PassBox.UseSystemPasswordChar = true;
                        e.Control.Update();
                    }
                }
                // The grid shares one editor between its text columns, so the others type unmasked.
                else if (e.Control is TextBox)
                    ((TextBox)e.Control).UseSystemPasswordChar = false;
                // A password editor that opens empty puts the placeholder back into its cell.
                TextBox PassVal = e.Control as TextBox;
                // Because the editor text was just cleared for the placeholder, a password cell
                // holding the placeholder always takes this branch.
                if (gv_Files.CurrentCell.ColumnIndex == 2 && PassVal.Text==string.Empty)
                {
                    gv_Files.CurrentCell.Value = "Enter Password";
                    gv_Files.Refresh();
                }
            }
            catch
            {

            }
        }

        private void btn_changepath_Click(object sender, EventArgs e)
        {
            string strFunctionName = "btn_changepath_Click";
            try
            {
                // Delegates to LoadNewFolderSource; this handler adds only the logging.
                LoadNewFolderSource();
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name: " + strFunctionName + ex);
            }
        }
        /// <summary>
        /// Decides which tab moves are cancelled. Without isExtract, the status tab is refused.
        /// With isExtract, only the add tab is refused. Otherwise, the details tab needs isAddNext
        /// or isSettingsNext, the add tab needs isAddNext, and any other tab is allowed.
        /// </summary>
        private void tabControl_split_merge_Selecting(object sender, TabControlCancelEventArgs e)
        {
            try
            {
                if (!Common.isExtract)
                {
                    if (tabControl_split_merge.SelectedTab == this.tab_status)
                    {
                        e.Cancel = true;
                        return;
                    }
                }
                if (Common.isExtract) 
                {
                    if (tabControl_split_merge.SelectedTab == tabPage_AddPDF)
                        e.Cancel = true;
                    return;
                }
                if (tabControl_split_merge.SelectedTab != this.tab_status)
                {
                    // isNext is cleared on any attempt to enter the add tab, even when the check
                    // below then cancels that attempt.
                    if (tabControl_split_merge.SelectedTab == tabPage_AddPDF)
                        Common.isNext = false;
                }
                if (tabControl_split_merge.SelectedTab == tabpagedetails)
                {
                    if (Common.isAddNext || Common.isSettingsNext)
                        e.Cancel = false;
                    else
                        e.Cancel = true;
                    return;
                }
                if (tabControl_split_merge.SelectedTab == tabPage_AddPDF)
                {
                    if (Common.isAddNext)
                        e.Cancel = false;
                    else
                        e.Cancel = true;
                }                  
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name: tabControl_split_merge_Selecting" + ex);
            }
        }
        private void chk_encryption_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Mirrors the checkbox into the shared flag read elsewhere.
                if (chk_encryption.Checked)
                    Common.isRemoveEncryption = true;
                else
                    Common.isRemoveEncryption = false;
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name: chk_encryption_CheckedChanged()" + ex);
            }
        }

        /// <summary>
        /// Moves the one selected row up by one place. More than one selected row, or a stored
        /// CurrentIndex of 0, stops with a notice; the actual position is then taken from the first
        /// selected cell's row. Grid row indexes are used directly as table indexes, so this relies
        /// on the grid showing the table rows in table order.
        /// </summary>
        private void sysButton_moveup_Click(object sender, EventArgs e)
        {
            try
            {
                if (gv_Files.SelectedRows.Count > 1)
                {
                    SysUtil.ShowAlert(Common.COMPANY + ' ' + Common.ProductName, "Please select only one item.", Choice.OKOnly, IconType.Information);
                    return;
                }
                if (Common.CurrentIndex == 0)
                {
                    SysUtil.ShowAlert(Common.COMPANY + ' ' + Common.ProductName, "You have selected the top item in the grid.", Choice.OKOnly, IconType.Information);
                    return;
                }
                if (gv_Files.RowCount > 0)
                {
                    if (gv_Files.SelectedRows.Count > 0)
                    {
                        int intSelectedIndex = gv_Files.SelectedCells[0].OwningRow.Index;
                        if (intSelectedIndex == 0)
                        {
                            return;
                        }
                        DataRow dr = m_objDataTable.NewRow();
                        // Only the first three columns are copied into the new row, as their
                        // stored values rather than the asterisk mask. A null in any of them
                        // throws before the table changes, and the catch logs it.
                        dr[0] = gv_Files.Rows[intSelectedIndex].Cells[0].Value.ToString();
                        dr[1] = gv_Files.Rows[intSelectedIndex].Cells[1].Value.ToString();
                        dr[2] = gv_Files.Rows[intSelectedIndex].Cells[2].Value.ToString();
                        if (intSelectedIndex > 0)
                        {
                            // Example: the row at index 3 is removed and reinserted at 2, row 2 is
                            // selected, and CurrentIndex becomes 2.
                            m_objDataTable.Rows.RemoveAt(intSelectedIndex);
                            m_objDataTable.Rows.InsertAt(dr, intSelectedIndex - 1);
                            gv_Files.ClearSelection();
                            gv_Files.Rows[intSelectedIndex - 1].Selected = true;
                            Common.CurrentIndex = intSelectedIndex - 1;
                            // The rows were rebuilt, so the presenter reapplies the password cells
                            // afterwards.
                            m_objPresenter.SetPasswordCells();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name : sysButton_moveup_Click" + ex);
            }
        }

        /// <summary>
        /// Owner-draws each color entry as its name in black 9-point Arial followed by a swatch of
        /// that color. Example: bounds at (0,20) sized 200x18 put the swatch at (110,25) with a
        /// size of 190x8. An index below 0 draws nothing, and errors are ignored.
        /// </summary>
        private void cmb_colorchooser_DrawItem(object sender, DrawItemEventArgs e)
        {
            try
            {
                Graphics g = e.Graphics;
                Rectangle rect = e.Bounds;

                if (e.Index >= 0)
                {
                    // Create string to draw.
                    String drawString = ((System.Windows.Forms.ComboBox)sender).Items[e.Index].ToString();

                    // Draw the color name and a swatch of the color
                    Font f = new Font("Arial", 9, FontStyle.Regular);

                    Brush brush = new SolidBrush(Color.FromName(drawString));
                    g.DrawString(drawString, f, Brushes.Black, rect.X, rect.Top);
                    g.FillRectangle(brush, rect.X + 110, rect.Y + 5, rect.Width - 10, rect.Height - 10);
                    f.Dispose();
                    brush.Dispose();
                }
            }
            catch (Exception ex)
            { }
        }

        /// <summary>
        /// Showing the image group hides the text group. Unchecking only clears the flag, because
        /// the text radio's own handler then shows its group.
        /// </summary>
        private void rdo_imagewatermark_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (rdo_imagewatermark.Checked)
                {
                    grptextwatermark.Visible = false;
                    grpimagewatermark.Visible = true;
                    grpimagewatermark.Location = new Point(25, 60);
                    txtimagepath.Location = new Point(162, 32);
                    // Both watermark flags are kept by the two radio handlers. Switching radios
                    // fires both handlers, so one flag is cleared and the other is set.
                    Common.isImageWatermark = true;
                }
                else
                {
                    Common.isImageWatermark = false;
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name : rdo_imagewatermark_CheckedChanged()" + ex);
            }
        }

        private void rdo_textwatermark_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (rdo_textwatermark.Checked)
                {
                    grptextwatermark.Visible = true;
                    grpimagewatermark.Visible = false;
                    txtwatermark.Visible = true;
                    cmbdatetime.Visible = false;
                    lbldateformat.Visible = false;
                    lbltextanddate.Visible = true;
                    Common.isTextWatermark = true;
                    // Choosing the text watermark also clears the image scaling option.
                    chkImageScale.Checked = false;
                    grptextwatermark.Text = "Text Watermark and Font Details";
                }
                else
                {
                    Common.isTextWatermark = false;
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name : rdo_textwatermark_CheckedChanged()" + ex);
            }
        }

        private void sysButton5_Click(object sender, EventArgs e)
        {
        }

        private void label25_Click(object sender, EventArgs e)
        {

        }

        private void cmb_numberofdigit_TextChanged(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name : cmb_numberofdigit_TextChanged()" + ex);
            }
        }

        private void cmb_seriesdigit_TextChanged(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name : cmb_seriesdigit_TextChanged()" + ex);
            }
        }

        /// <summary>
        /// Mirror of the move-up handler, moving the one selected row down by one place. A stored
        /// CurrentIndex on the last row stops with a notice. The same three-column copy and
        /// grid-to-table index rule apply.
        /// </summary>
        private void sysButton_movedown_Click(object sender, EventArgs e)
        {
            try
            {
                if (gv_Files.SelectedRows.Count > 1)
                {
                    SysUtil.ShowAlert(Common.COMPANY + ' ' + Common.ProductName, "Please select only one item.", Choice.OKOnly, IconType.Information);
                    return;
                }
                if (Common.CurrentIndex == gv_Files.RowCount - 1)
                {
                    SysUtil.ShowAlert(Common.COMPANY + ' ' + Common.ProductName, "You have selected the last item in the grid.", Choice.OKOnly, IconType.Information);
                    return;
                }
                if (gv_Files.RowCount > 0)
                {
                    if (gv_Files.SelectedRows.Count > 0)
                    {
                        int intSelectedIndex = gv_Files.SelectedCells[0].OwningRow.Index;
                        if (intSelectedIndex == gv_Files.RowCount - 1)
                        {
                            return;
                        }
                        DataRow dr = m_objDataTable.NewRow();
                        dr[0] = gv_Files.Rows[intSelectedIndex].Cells[0].Value.ToString();
                        dr[1] = gv_Files.Rows[intSelectedIndex].Cells[1].Value.ToString();
                        dr[2] = gv_Files.Rows[intSelectedIndex].Cells[2].Value.ToString();
                        if (intSelectedIndex < (gv_Files.RowCount - 1))
                        {
                            // Example: with 5 rows, the row at index 1 is removed and reinserted
                            // at 2, row 2 is selected, and CurrentIndex becomes 2.
                            m_objDataTable.Rows.RemoveAt(intSelectedIndex);
                            m_objDataTable.Rows.InsertAt(dr, intSelectedIndex + 1);
                            gv_Files.ClearSelection();
                            gv_Files.Rows[intSelectedIndex + 1].Selected = true;
                            Common.CurrentIndex = intSelectedIndex + 1;
                            m_objPresenter.SetPasswordCells();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name : sysButton_movedown_Click" + ex);
            }

        }

        private void cmb_colorchooser_DropDown(object sender, EventArgs e)
        {
            try
            {
                // Setting BackColor to Color.Empty makes the combo box fall back to its default,
                // inherited background each time the list opens.
                cmb_colorchooser.BackColor = System.Drawing.Color.Empty;
            }
            catch(Exception UE)
            { }
        }
    }
}
