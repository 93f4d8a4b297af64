/*
 * Event handlers for a scan/merge options panel. They keep its controls consistent with each other
 * and copy the user's choices into static fields on Common (isImageScale, isMosaic, str_Filter,
 * isMaintainFolderHierarchy) for other code to read. The page filter combo box decides which
 * characters the filter text box accepts and which help text the link shows. The grid handlers put
 * an "Enter Password" placeholder in the password cell of rows whose file path is in
 * ProtectedFiles. The flags Common.IsRemovebtnClicked and Common.RemoveAllbtnClicked, set
 * elsewhere, stop the row handlers from doing this during removals.
 */
using SysFramework.Tools;
using SysStartUpHelper;
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace PDF_Merge
{
    public partial class Scan_Presenter : UserControl
    {
        /// <summary>
        /// Checking image scale disables the offset and alignment controls, sets both offsets to 0
        /// and both alignments to "None", and unchecks and disables mosaic. So this path never
        /// leaves isImageScale and isMosaic both true.
        /// </summary>
        private void chkImageScale_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkImageScale.Checked)
                {
                    Common.isImageScale = true;
                    this.numericVericalDis.Enabled = false;
                    this.numericHorizontalDis.Enabled = false;
                    this.cmbverticaldis.Enabled = false;
                    this.cmbhorizontaldis.Enabled = false;

                    // Offsets are zeroed as well as disabled, so anything reading them while
                    // scaling is on sees 0 rather than the last value typed.
                    this.numericVericalDis.Value = 0;
                    this.numericHorizontalDis.Value = 0;
                    this.cmbverticaldis.Text = "None";
                    this.cmbhorizontaldis.Text = "None";
                    chkmosaic.Checked = false;
                    chkmosaic.Enabled = false;
                    Common.isMosaic = false;
                }
                else
                {
                    Common.isImageScale = false;
                    numericVericalDis.Enabled = true;
                    numericHorizontalDis.Enabled = true;
                    cmbverticaldis.Enabled = true;
                    cmbhorizontaldis.Enabled = true;
                    chkmosaic.Enabled = true;
                    // Unchecking does not restore the earlier offsets or mosaic state. The offsets
                    // stay 0, alignment goes back to "Center", and mosaic stays unchecked until
                    // the user checks it again.
                    cmbverticaldis.Text = "Center";
                    cmbhorizontaldis.Text = "Center";
                }
            }
            catch (Exception ex)
            {
                // The exception is logged and swallowed, so the controls stay in whatever partial
                // state was reached before the failure.
                m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name : chkImageScale_CheckedChanged()" + ex);
            }
        }

        private void sysButtonbrowse_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog dialog = new OpenFileDialog();
                dialog.AddExtension = true;
                dialog.CheckFileExists = true;
                dialog.CheckPathExists = true;
                dialog.DefaultExt = "*.png";
                // The filter string is a series of description|pattern pairs separated by '|'. The
                // first pair lists every pattern at once; each later pair covers one format group.
                dialog.Filter = "Image files (*.jpe, *.jpg, *.jpeg, *.gif, *.jfif, *.png, *.bmp, *.ico, *.icon, *.tiff, *.tif, *.emf, *.exif, *.wmf, *.memorybmp, *.ccitt, *.tga, *.pcx, *.webp, *.heic) | *.jpe; *.jpg; *.jpeg; *.gif; *.jfif; *.png; *.bmp; *.ico; *.icon; *.tiff; *.tif; *.emf; *.exif; *.wmf; *.memorybmp; *.ccitt; *.tga; *.pcx; *.webp; *.heic; | (*.jpg, *.jpeg, *.jpe) | *.jpg; *.jpeg; *.jpe; | (*.gif, *.jfif) | *.gif; *.jfif;| (*.png)|*.png; | (*.bmp)|*.bmp; | (*.ico)|*.ico; | (*.icon)|*.icon; | (*.tiff)|*.tiff; | (*.tif)|*.tif; | (*.emf)|*.emf; | (*.exif)|*.exif; | (*.wmf)|*.wmf; | (*.memorybmp)|*.memorybmp; | (*.ccitt)|*.ccitt; | (*.tga)|*.tga; | (*.pcx)|*.pcx; | (*.webp)|*.webp; | (*.heic)|*.heic;";

                // On Cancel the method returns and the previous path in txtimagepath is kept.
                if (dialog.ShowDialog() == DialogResult.Cancel) return;

                txtimagepath.Text = dialog.FileName;

                // The file's existence is checked again after the dialog closes. If it fails, the
                // user is alerted and the text box is cleared, so no invalid path is left in it.
                if (!File.Exists(txtimagepath.Text))
                {
                    SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName, "Selected image path is not valid.", Choice.Ok, IconType.Error);
                    txtimagepath.Text = null;
                    return;
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name : sysButtonbrowse_Click()" + ex);
            }
        }

        private void track_Opacity_Scroll(object sender, EventArgs e)
        {
            try
            {
                // Pads the label to two digits: 5 shows "05" and 12 shows "12". A value of 0 shows
                // "01", so the label never reads zero.
                lblOpacityValue.Text = track_Opacity.Value.ToString();
                if (track_Opacity.Value > 0 && track_Opacity.Value <= 9)
                    lblOpacityValue.Text = "0" + track_Opacity.Value.ToString();
                if (track_Opacity.Value == 0)
                    lblOpacityValue.Text = "01";
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name : track_Opacity_Scroll()" + ex);
            }
        }

        private void sysbtnPreview_Click(object sender, EventArgs e)
        {
            try
            {
                // The preview is built from the first grid row; an empty grid makes Rows[0] throw,
                // and the exception is logged. The row is assigned before setCommonSettings(true)
                // runs. If that call returns false, the method returns, the using block disposes
                // the form, and the form is never shown.
                using (frmPreview Obj = new frmPreview())
                {
                    Obj.Text = Common.AppName + " " + Common.APPVERSION;
                    Obj.row = gv_Files.Rows[0];
                    if (!setCommonSettings(true))
                        return;
                    Obj.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name : sysbtnPreview_Click()" + ex);
            }
        }

        /// <summary>
        /// Together with the KeyPress handler, this lets the filter only be changed by picking from
        /// the list, not by typing or deleting.
        /// </summary>
        private void cmbfilter_KeyDown(object sender, KeyEventArgs e)
        {
            // disable delete key
            if (e.KeyCode == Keys.Delete) e.Handled = true;
        }

        private void cmbfilter_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Every typed character is discarded.
            e.Handled = true;
        }

        private void cmbfilter_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbfilter.SelectedItem == null)
                {
                    cmbfilter.Text = "All Pages";
                }
                else
                {
                    // Stores the chosen filter name in Common for other code to use.
                    Common.str_Filter = cmbfilter.SelectedItem.ToString();
                }

                // "Page Ranges" and "Page Numbers" both enable the value box and help link and
                // clear any earlier value. Any other choice disables both and clears the box.
                if (cmbfilter.SelectedItem.ToString().Equals("Page Ranges"))
                {
                    txtfiltervalue.Enabled = true;
                    linkLabel1.Enabled = true;
                    txtfiltervalue.Text = null;
                }
                else if (cmbfilter.SelectedItem.ToString().Equals("Page Numbers"))
                {
                    txtfiltervalue.Enabled = true;
                    linkLabel1.Enabled = true;
                    txtfiltervalue.Text = null;
                }
                else
                {
                    txtfiltervalue.Enabled = false;
                    txtfiltervalue.Text = null;
                    linkLabel1.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name : cmbfilter_SelectedIndexChanged()" + ex);
            }
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Shows the text of the label that matches the current filter as an alert. Any other
            // filter shows nothing.
            if (cmbfilter.Text.Equals("Page Ranges"))
                SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName, lblpagerange.Text, Choice.Ok, IconType.Error);
            else if (cmbfilter.Text.Equals("Page Numbers"))
                SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName, lblpagenumber.Text, Choice.Ok, IconType.Error);
        }

        private void numericRotationDigree_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Prevent negative rotation angle
                if (e.KeyChar == '-')
                {
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name : numericRotationDigree_KeyPress()" + ex);
            }
        }

        private void numericRotationDigree_Leave(object sender, EventArgs e)
        {
            try
            {
                // If the user clears the field and leaves it, the value is set to 0 so the control
                // does not stay blank.
                if (numericRotationDigree.Text == "")
                {
                    numericRotationDigree.Value = 0;
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name : numericRotationDigree_Leave()" + ex);
            }
        }

        private void txtfiltervalue_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                char ch = e.KeyChar;
                // Character 8 is backspace and is allowed in both modes so corrections work. "Page
                // Ranges" accepts digits, '-', ',' and space, as in "1-3, 7".
                if (cmbfilter.Text.Equals("Page Ranges"))
                {
                    if (!Char.IsDigit(ch) && ch != 8 && ch != '-' && ch != ',' && ch != ' ')
                    {
                        e.Handled = true;
                    }
                }
                // "Page Numbers" accepts digits, commas and any whitespace but not '-', as in "2,
                // 5 9".
                if (cmbfilter.Text.Equals("Page Numbers"))
                {
                    if (!Char.IsDigit(ch) && ch != 8 && !Char.IsWhiteSpace(ch) && ch != ',')
                    {
                        e.Handled = true;
                    }
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name : txtfiltervalue_KeyPress()" + ex);
            }
        }

        private void gv_Files_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Column 0 holds the file path checked against ProtectedFiles, and column 2 holds its
            // password. An empty or placeholder password cell in a protected row is set to "Enter
            // Password". Invoke then runs ClearSelection on the control's UI thread.
            if (ProtectedFiles.Contains(gv_Files.Rows[e.RowIndex].Cells[0].Value.ToString()))
            {
                if (gv_Files.Rows[e.RowIndex].Cells[2].Value.ToString() == string.Empty || gv_Files.Rows[e.RowIndex].Cells[2].Value.ToString() == "Enter Password")
                {
                    gv_Files.Rows[e.RowIndex].Cells[2].Value = "Enter Password";
                    this.Invoke((MethodInvoker)delegate
                    {
                        gv_Files.ClearSelection();
                    });
                }
            }
        }

        private void gv_Files_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // When the remove flag is set, the placeholder step is skipped for this row entry.
                if (!Common.IsRemovebtnClicked)
                {
                    if (ProtectedFiles.Contains(gv_Files.Rows[e.RowIndex].Cells[0].Value.ToString()))
                    {
                        if (string.IsNullOrEmpty(gv_Files.Rows[e.RowIndex].Cells[2].Value.ToString()) || gv_Files.Rows[e.RowIndex].Cells[2].Value.ToString() == "Enter Password")
                        {
                            gv_Files.Rows[e.RowIndex].Cells[2].Value = "Enter Password";
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            // Reset after each RowEnter, whether or not the body ran or threw. So the remove flag
            // suppresses only the next row entry.
            Common.IsRemovebtnClicked = false;
        }

        private void gv_Files_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Skips the last grid row: with 4 rows, only indexes 0 to 2 are handled. Unlike
            // IsRemovebtnClicked, RemoveAllbtnClicked is not reset here.
            if (e.RowIndex < gv_Files.Rows.Count - 1)
            {
                if (!Common.RemoveAllbtnClicked)
                {
                    if (ProtectedFiles.Contains(gv_Files.Rows[e.RowIndex].Cells[0].Value.ToString()))
                    {
                        // Update repaints any invalidated part of the grid before the password
                        // cell is read, and again after the placeholder is written.
                        gv_Files.Update();
                        if (gv_Files.Rows[e.RowIndex].Cells[2].Value.ToString() == string.Empty)
                        {
                            gv_Files.Rows[e.RowIndex].Cells[2].Value = "Enter Password";
                            gv_Files.Update();
                        }
                    }
                }
            }
        }

        private void CBMaintainFolderHierarchy_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Copies the checkbox state into Common.isMaintainFolderHierarchy.
                if (CBMaintainFolderHierarchy.Checked)
                {
                    Common.isMaintainFolderHierarchy = true;
                }
                else
                {
                    Common.isMaintainFolderHierarchy = false;
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Class Name:" + m_strclassName + "Function Name:CBMaintainFolderHierarchy_CheckedChanged()" + ex);
            }
        }

        private void reActivateLicenseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // On Yes, the file "pad.pcf" in the executing assembly's folder is removed through
                // ValidateParameters.DeletePCFFile. On No, the method returns without changes.
                DialogResult dr1 = SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName, "Do you want to activate the product using new activation key?", Choice.YesNo,IconType.Question);
                if (dr1 == DialogResult.Yes)
                {
                    ValidateParameters.DeletePCFFile(Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "pad.pcf"));
                }
                else
                {
                    return;
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name: reactivateLicenceToolStripMenuItem()" + ex);
            }
        }

        private void gv_Files_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only when disposing is true; the base Dispose is
            // called in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
