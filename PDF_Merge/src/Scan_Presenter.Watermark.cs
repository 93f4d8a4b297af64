/*
 * Event handlers for the scan presenter's watermark settings, each copying a control's choice into
 * the shared static Common settings that a later watermarking run reads. The font, size, colour,
 * date, placement, rotation and layer combo boxes are pick-only because their handlers swallow key
 * presses and Delete. Their SelectedIndexChanged handlers either store the picked item or put back
 * a default text when nothing is selected. The mosaic check box and the date and print radio
 * buttons enable, disable and reset related controls. setCommonSettings checks the whole form and
 * copies it into Common. The Generate button calls it, switches to the third tab and then calls
 * unlockPDF, so nothing runs when a check fails.
 */
using System;
using log4net;
using System.Drawing;
using System.Windows.Forms;
using SysFramework.Tools;
using PDFView;
using System.Security.Principal;
using System.Runtime.Versioning;
using System.IO;
using SysStartUpHelper;
using Aspose.Pdf.Facades;
namespace PDF_Merge
{
    partial class Scan_Presenter
    {
        #region text stamp
        /// <summary>
        /// The item text is turned into a colour by name. That colour tints the combo's background
        /// as a preview and becomes Common.FontColor. With nothing selected, the background turns
        /// black and Common.FontColor is left as it was.
        /// </summary>
        private void cmb_colorchooser_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmb_colorchooser.SelectedItem == null)
                {
                    cmb_colorchooser.BackColor = System.Drawing.Color.Black;
                }
                else
                {
                    string str = cmb_colorchooser.Items[cmb_colorchooser.SelectedIndex].ToString();
                    Color objcolor = Color.FromName(str);
                    cmb_colorchooser.BackColor = objcolor;
                    Common.FontColor = objcolor;
                }

            }
            catch (Exception ex)
            {

            }

        }

        private void cmb_colorchooser_DropDownClosed(object sender, EventArgs e)
        {

            try
            {
                // Closing the list puts back the stored colour, so the combo shows
                // Common.FontColor even when the list is closed without a new choice.
                cmb_colorchooser.BackColor = Common.FontColor;
            }
            catch (Exception ex)
            {

            }
        }

        private void cmb_cmbfontsize_SelectedIndexChanged(object sender, EventArgs e)
        {

            try
            {
                // Mosaic caps the size at 28. Picking 36 with mosaic on shows the alert, sets the
                // text to 28 and returns before Common.FontSize is written. Setting the text can
                // select the 28 item and run this handler again, and that second pass stores the
                // size.
                if (Common.isMosaic)
                {
                    if (Convert.ToInt16(cmb_cmbfontsize.SelectedItem) > 28)
                    {
                        SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName, "Font size is too maximum for Mosiac Watermark.", Choice.Ok, IconType.WARN);
                        cmb_cmbfontsize.Text = "28";
                        return;
                    }
                }

                // Convert.ToInt16 turns a null SelectedItem into 0.
                Common.FontSize = Convert.ToInt16(cmb_cmbfontsize.SelectedItem);
            }
            catch (Exception ex)
            {

            }
        }


        private void cmb_fontfamily_DropDown(object sender, EventArgs e)
        {
            try
            {
                // The combo's Font previews the picked family, so it is reset to a plain font
                // while the list is open and the entries are not drawn in that family.
                cmb_fontfamily.Font = new System.Drawing.Font("Segoe UI", 9.75f);
            }
            catch (Exception ex)
            {

            }
        }

        private void cmb_fontfamily_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmb_fontfamily.SelectedItem == null)
                {
                    cmb_fontfamily.Font = new System.Drawing.Font("Segoe UI", 9.75f);
                }
                else
                {
                    string str = cmb_fontfamily.Items[cmb_fontfamily.SelectedIndex].ToString();
                    // The picked family is shown in the combo itself at 9.75 points and saved as
                    // the name stored in Common.FontFamily.
                    cmb_fontfamily.Font = new System.Drawing.Font(str, 9.75f);
                    Common.FontFamily = str;
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void cmb_fontfamily_DropDownClosed(object sender, EventArgs e)
        {
            try
            {
                // After the list closes, the preview goes back to the stored family whether or not
                // the choice changed.
                cmb_fontfamily.Font = new System.Drawing.Font(Common.FontFamily, 9.75f);
            }
            catch (Exception ex)
            {

            }
        }

        private void sysButton_back_Click(object sender, EventArgs e)
        {
            try
            {
                // isAddNext is true only while the tab switch runs, so any handler that the switch
                // raises can tell it came from this button. The scan flag is then cleared.
                Common.isAddNext = true;
                tabControl_split_merge.SelectedIndex = 0;
                Common.isAddNext = false;
                Common.SucessfullyScanned = false;
            }
            catch (Exception ex)
            {

            }
        }

        #endregion text stamp



        private void rdo_print_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Print mode writes no output file, so the save path controls are disabled and
                // encryption is hidden. Encryption is unchecked in both branches, so it is always
                // off after switching mode.
                if (rdo_print.Checked)
                {
                    chk_encryption.Visible = false;
                    chk_encryption.Checked = false;
                    Common.isprint = true;
                    btn_changepath.Enabled = false;
                    txt_savingpath.Enabled = false;
                }
                else
                {
                    chk_encryption.Visible = true;
                    chk_encryption.Checked = false;
                    Common.isprint = false;
                    btn_changepath.Enabled = true;
                    txt_savingpath.Enabled = true;
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Formats the current time with a .NET date format, for example dd-MM-yyyy for day, month
        /// and four-digit year separated by dashes. An invalid format is logged, and null is
        /// returned.
        /// </summary>
        private string getCurrentDate(string p_format)
        {
            string str_date = null;
            try
            {
                
                str_date = DateTime.Now.ToString(p_format);
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name : getCurrentDate()" + ex);
            }
            return str_date;
        }
        private void sysButtongenerate_Click(object sender, EventArgs e)
        {
            try
            {
                
                // A failed check returns before the tab changes, so the user stays on the settings
                // with the alert shown.
                if (setCommonSettings() == false)
                    return;
                tabControl_split_merge.SelectedIndex = 2;
                // unlockPDF runs only after the settings are in Common and the third tab is
                // selected.
                unlockPDF();
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name : sysButtongenerate_Click()" + ex);
            }
        }
        /// <summary>
        /// Checks the form in order and copies it into the static Common settings. The first failed
        /// check shows an alert, moves focus and returns false, and values already copied to Common
        /// before that point stay there. p_isPreview skips only the page filter check. Any
        /// exception, such as non-numeric opacity text, is logged and also gives false.
        /// </summary>
        private bool setCommonSettings(bool p_isPreview=false)
        {
            bool isCommonSettingSaved = false;
            try
            {
                if (rdo_textwatermark.Checked)
                {
                    if (string.IsNullOrEmpty(txtwatermark.Text))
                    {
                        SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName, "Please enter text for Watermark.", Choice.Ok, IconType.WARN);
                        txtwatermark.Focus();
                        return false;
                    }
                    // Words are counted by single spaces, so empty pieces count too. "A B" gives
                    // 2, but "A  B" with two spaces gives 3.
                    Common.noofwords = txtwatermark.Text.Split(' ').Length;

                    if (Common.isMosaic)
                    {
                        // With mosaic on, 18 words pass and 19 fail.
                        if (Common.noofwords > 18)
                        {
                            SysUtil.ShowAlert(Common.COMPANY+" " +Common.ProductName, "Text is too long for Mosiac Watermark.", Choice.Ok, IconType.WARN);
                            txtwatermark.Focus();
                            return false ;
                        }
                        // Common.FontSize was stored by the size combo. This catches a size above
                        // 28 that was picked before mosaic was turned on, because the size handler
                        // checks the cap only while mosaic is on.
                        if (Common.FontSize >28 )
                        {
                            SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName, "Font size is too maximum for Mosiac Watermark.", Choice.Ok, IconType.WARN);
                            return false;
                        }
                    }

                    Common.str_TextWatermark = txtwatermark.Text;
                }

                if (rdo_imagewatermark.Checked)
                {
                    if (string.IsNullOrEmpty(txtimagepath.Text))
                    {
                        SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName, "Please select image for Watermark.", Choice.Ok, IconType.WARN);
                        sysButtonbrowse.Focus();
                        return false;
                    }
                    // A path that does not exist is rejected and the text box is cleared, so the
                    // user has to browse again.
                    if (!File.Exists(txtimagepath.Text))
                    {
                        SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName, "Please select valid image path for Watermark.", Choice.Ok, IconType.WARN);
                        sysButtonbrowse.Focus();
                        txtimagepath.Text = null;
                        return false;
                    }
                    Common.str_ImagePath = txtimagepath.Text;
                }

                if (rdodateandtime.Checked)
                {
                    // The date text is fixed when Generate or preview is pressed. It is null if
                    // the typed format cannot be used.
                    Common.str_DateWatermark = getCurrentDate(cmbdatetime.Text);
                }

                
                if (!p_isPreview)
                {
                    // A range or number filter needs a value for a real run, while a preview may
                    // leave it empty.
                    if (cmbfilter.Text.Equals("Page Ranges") || cmbfilter.Text.Equals("Page Numbers"))
                    {
                        if (string.IsNullOrEmpty(txtfiltervalue.Text))
                        {
                            SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName, "Please enter valid values for " + cmbfilter.Text + ".", Choice.Ok, IconType.WARN);
                            txtfiltervalue.Focus();
                            return false;
                        }
                    }
                }

                Common.str_VericalDis = cmbverticaldis.Text;
                Common.str_HorizontalDis = cmbhorizontaldis.Text;
                Common.dec_verticalDis = numericVericalDis.Value;
                Common.dec_horizontalDis = numericHorizontalDis.Value;
                // The opacity is read from the label that shows the current value, so that label
                // must always hold a whole number.
                Common.int_opacity = Convert.ToInt16(lblOpacityValue.Text);

                // Only "+" keeps the sign. Any other text makes the angle negative, so 45 becomes
                // -45, and -45 also stays -45.
                if(cmbPluseMinus.Text.Equals("+"))
                    Common.dec_Rotation = numericRotationDigree.Value;
                else
                    Common.dec_Rotation = Math.Abs(numericRotationDigree.Value) * -1;
                Common.str_Rotation = cmbRotation.Text;
                Common.str_layer = cmbLayer.Text;
                // The filter text and type are stored even when the filter needs no value.
                Common.ExtractValue = txtfiltervalue.Text;
                Common.str_Filter = cmbfilter.Text;
                isCommonSettingSaved = true;
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name : setCommonSettings()" + ex);
                isCommonSettingSaved = false;
            }
            return isCommonSettingSaved;
        }

        
        private void sysButtonback_Click(object sender, EventArgs e)
        {
            try
            {
                // isDetailsNext is set only for the duration of the switch to tab 1, like
                // isAddNext in sysButton_back_Click.
                Common.isDetailsNext = true;
                tabControl_split_merge.SelectedIndex = 1;
                Common.isDetailsNext = false;
            }
            catch (Exception ex)
            {

            }
        }

        private void sysButtonpreviewback_Click(object sender, EventArgs e)
        {
            try
            {
                // Goes to the same tab as sysButtonback_Click but sets isSettingsNext, so a
                // handler raised by the switch can tell which button was used.
                Common.isSettingsNext = true;
                tabControl_split_merge.SelectedIndex = 1;
                Common.isSettingsNext = false;
            }
            catch (Exception ex)
            {

            }
        }

        private void txt_toprightXposition_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Allows control keys such as Backspace, digits and '.', so "12.5" can be typed
                // but letters are dropped.
                if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
                {
                    e.Handled = true;
                }

                // only allow one decimal point
                if (e.KeyChar == '.' && (sender as TextBox).Text.IndexOf('.') > -1)
                {
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Same rule as txt_toprightXposition_KeyPress.
        /// </summary>
        private void txt_topHposition_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
                {
                    e.Handled = true;
                }

                // only allow one decimal point
                if (e.KeyChar == '.' && (sender as TextBox).Text.IndexOf('.') > -1)
                {
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {

            }
           
        }

        /// <summary>
        /// Same rule as txt_toprightXposition_KeyPress.
        /// </summary>
        private void txt_bottomrightXposition_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
                {
                    e.Handled = true;
                }

                // only allow one decimal point
                if (e.KeyChar == '.' && (sender as TextBox).Text.IndexOf('.') > -1)
                {
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Same rule as txt_toprightXposition_KeyPress.
        /// </summary>
        private void txt_bottomHposition_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
                {
                    e.Handled = true;
                }

                // only allow one decimal point
                if (e.KeyChar == '.' && (sender as TextBox).Text.IndexOf('.') > -1)
                {
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {

            }
        }

        private void rdo_landscape_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Swallowing every key press keeps typed text out of the combo, so its value can only come
        /// from the list.
        /// </summary>
        private void cmb_fontfamily_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }
        private void cmb_cmbfontsize_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }
        private void cmb_stampdate_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }
        private void cmb_confidentailplacement_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }
        private void cmb_stampdateplacement_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }
        private void chk_pagesize_KeyPress(object sender, KeyPressEventArgs e)
        {
                e.Handled = true;
        }

        /// <summary>
        /// The clicked row index is kept in Common.CurrentIndex for other code that acts on the
        /// selected file.
        /// </summary>
        private void gv_Files_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (gv_Files.CurrentCell != null)
            {
                Common.CurrentIndex = gv_Files.CurrentCell.RowIndex;
            }
        }
        /// <summary>
        /// Delete raises KeyDown but no KeyPress, so each pick-only combo needs this second handler
        /// as well to stop the key.
        /// </summary>
        private void cmb_fontfamily_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
                e.Handled = true;
        }
        private void cmb_cmbfontsize_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
                e.Handled = true;
        }
        private void cmb_stampdate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
                e.Handled = true;
        }
        private void cmb_confidentailplacement_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
                e.Handled = true;
        }
        private void cmb_stampdateplacement_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
                e.Handled = true;
        }
        private void chk_pagesize_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
                e.Handled = true;
        }
        private void cmb_colorchooser_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
                e.Handled = true;
        }
        #region Watermark methods
        /// <summary>
        /// Date mode reuses the text watermark group. It hides and clears the text box, shows the
        /// format combo set to dd-MM-yyyy and turns image scaling off. Unchecking only clears
        /// Common.isDateWatermark.
        /// </summary>
        private void rdodateandtime_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (rdodateandtime.Checked)
                {
                    grpimagewatermark.Visible = false;
                    grptextwatermark.Visible = true;
                    txtwatermark.Visible = false;
                    txtwatermark.Text = null;
                    cmbdatetime.Visible = true;
                    cmbdatetime.Text = "dd-MM-yyyy";
                    lbldateformat.Visible = true;
                    lbltextanddate.Visible = false;
                    Common.isDateWatermark = true;
                    chkImageScale.Checked = false;
                    grptextwatermark.Text = "Date && Time Watermark and Font Details";
                 
                }
                else
                {
                    Common.isDateWatermark = false;
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name : rdodateandtime_CheckedChanged()" + ex);
            }
        }

        private void cmbdatetime_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // With nothing selected, the format falls back to MM-dd-yyyy; otherwise the picked
                // format is stored.
                if (cmbdatetime.SelectedItem == null)
                {
                    cmbdatetime.Text = "MM-dd-yyyy";
                }
                else
                {
                    Common.CurrentDate = cmbdatetime.SelectedItem.ToString();
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name : cmbdatetime_SelectedIndexChanged()" + ex);
            }
        }
        private void cmbdatetime_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
                e.Handled = true;
        }
        private void cmbdatetime_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }
        private void cmbfontstyle_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
                e.Handled = true;
        }
        private void cmbfontstyle_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }
        private void cmbfontstyle_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                
                // With nothing selected, the text falls back to Regular, and the picked style name
                // is stored as plain text.
                if (cmbfontstyle.SelectedItem == null)
                {
                    cmbfontstyle.Text = "Regular";
                }
                else
                {
                    Common.fontstyle = cmbfontstyle.SelectedItem.ToString();
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name : cmbfontstyle_SelectedIndexChanged()" + ex);
            }
        }
        private void chkmosaic_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Mosaic turns off placement: both offsets become 0, both positions become None,
                // image scaling is switched off and disabled, and the watermark text is limited to
                // 100 characters.
                if (chkmosaic.Checked)
                {
                    Common.isMosaic = true;
                    numericVericalDis.Enabled = false;
                    numericHorizontalDis.Enabled = false;
                    cmbverticaldis.Enabled = false;
                    cmbhorizontaldis.Enabled = false;
                    numericVericalDis.Value = 0;
                    numericHorizontalDis.Value = 0;
                    cmbverticaldis.Text = "None";
                    cmbhorizontaldis.Text = "None";
                    chkImageScale.Checked = false;
                    chkImageScale.Enabled = false;
                    Common.isImageScale = false;
                    txtwatermark.MaxLength = 100;
                }
                else
                {
                    // Unchecking re-enables placement, sets both positions to Center and restores
                    // the TextBox default length. The offsets stay at 0 and image scaling stays
                    // unchecked.
                    Common.isMosaic = false;
                    numericVericalDis.Enabled = true;
                    numericHorizontalDis.Enabled = true;
                    cmbverticaldis.Enabled = true;
                    cmbhorizontaldis.Enabled = true;
                    cmbverticaldis.Text = "Center";
                    cmbhorizontaldis.Text = "Center";
                    chkImageScale.Enabled = true;
                    txtwatermark.MaxLength = 32767;
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name : chkmosaic_CheckedChanged()" + ex);
            }
        }

        private void cmbverticaldis_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // With nothing selected, the text falls back to Top. setCommonSettings reads the
                // position from this combo's Text, not from the value stored below.
                if (cmbverticaldis.SelectedItem == null)
                {
                    cmbverticaldis.Text = "Top";
                }
                else
                {
                    Common.CurrentDate = cmbverticaldis.SelectedItem.ToString();
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name : cmbverticaldis_SelectedIndexChanged()" + ex);
            }
        }
        private void cmbverticaldis_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
                e.Handled = true;
        }
        private void cmbverticaldis_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void cmbhorizontaldis_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
                e.Handled = true;
        }
        private void cmbhorizontaldis_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }
        private void cmbhorizontaldis_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Like the vertical combo, this falls back to Top, and the position is read later
                // from Text.
                if (cmbhorizontaldis.SelectedItem == null)
                {
                    cmbhorizontaldis.Text = "Top";
                }
                else
                {
                    Common.CurrentDate = cmbhorizontaldis.SelectedItem.ToString();
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name : cmbhorizontaldis_SelectedIndexChanged()" + ex);
            }
        }

        private void cmbRotation_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
                e.Handled = true;
        }
        private void cmbRotation_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }
        private void cmbRotation_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The check on Text runs after the fallback, so a cleared selection also counts as
                // None and disables the sign and degree controls.
                if (cmbRotation.SelectedItem == null)
                {
                    cmbRotation.Text = "None";
                }
                else
                {
                    Common.CurrentDate = cmbRotation.SelectedItem.ToString();
                }
                if (cmbRotation.Text == "None")
                {
                    cmbPluseMinus.Enabled = false;
                    numericRotationDigree.Enabled = false;
                }
                else
                {
                    cmbPluseMinus.Enabled = true;
                    numericRotationDigree.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name : cmbRotation_SelectedIndexChanged()" + ex);
            }
        }

        private void cmbPluseMinus_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
                e.Handled = true;
        }
        private void cmbPluseMinus_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }
        private void cmbPluseMinus_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // With nothing selected, the sign falls back to +. setCommonSettings makes the
                // angle negative for any other text.
                if (cmbPluseMinus.SelectedItem == null)
                {
                    cmbPluseMinus.Text = "+";
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name : cmbPluseMinus_SelectedIndexChanged()" + ex);
            }
        }


        private void cmbLayer_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
                e.Handled = true;
        }
        private void cmbLayer_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }
        private void cmbLayer_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // With nothing selected, the layer falls back to None. setCommonSettings stores
                // the layer from this combo's Text.
                if (cmbLayer.SelectedItem == null)
                {
                    cmbLayer.Text = "None";
                }
                else
                {
                    Common.CurrentDate = cmbLayer.SelectedItem.ToString();
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name : cmbLayer_SelectedIndexChanged()" + ex);
            }
        }
        #endregion
    }
}
