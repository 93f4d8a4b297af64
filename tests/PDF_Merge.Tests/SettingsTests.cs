/*
 * Checks that the watermark settings tab fills Common and that Generate validates before running.
 * Set changes a named control on the GUI thread, Choose selects combo items by their text, and
 * GenerateAlert clicks Generate and returns the alert it raises. Each test reaches the tab through
 * GoToSettings and answers every alert, so no dialog is left open.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PDF_Merge.Tests
{
    /// <summary>
    /// The watermark settings tab: its controls fill Common, and Generate checks them first.
    /// </summary>
    public class SettingsTests : MainFormTest
    {
        private void Set<T>(string p_name, System.Action<T> p_change) where T : Control => Gui.Run(() => p_change(Gui.Find<T>(Main, p_name)));

        /// <summary>
        /// Selects by item text. An item missing from the list gives index -1, which clears the
        /// selection rather than throwing.
        /// </summary>
        private static void Choose(ComboBox p_combo, string p_item) => p_combo.SelectedIndex = p_combo.Items.IndexOf(p_item);

        private string GenerateAlert()
        {
            Click("sysButtongenerate");
            return Gui.Answer("OK");
        }

        [Fact]
        public void TheControlsStoreTheWatermarkInCommon()
        {
            GoToSettings(MakePdf("a.pdf", 3));
            Set<TextBox>("txtwatermark", c => c.Text = "DRAFT");
            Set<ComboBox>("cmb_fontfamily", c => Choose(c, "Verdana"));
            Set<ComboBox>("cmbfontstyle", c => Choose(c, "Italic"));
            Set<ComboBox>("cmb_colorchooser", c => Choose(c, "Red"));
            Set<ComboBox>("cmb_cmbfontsize", c => Choose(c, "24"));
            Set<ComboBox>("cmbverticaldis", c => Choose(c, "Top"));
            Set<NumericUpDown>("numericVericalDis", c => c.Value = 15);
            Set<ComboBox>("cmbRotation", c => Choose(c, "Custom"));
            Set<ComboBox>("cmbPluseMinus", c => Choose(c, "-"));
            Set<NumericUpDown>("numericRotationDigree", c => c.Value = 30);
            // Setting Value raises ValueChanged but not Scroll, so OnScroll is invoked so that the
            // form's scroll handler stores the opacity.
            Set<TrackBar>("track_Opacity", c => { c.Value = 7; typeof(TrackBar).GetMethod("OnScroll", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(c, new object[] { System.EventArgs.Empty }); });
            Set<ComboBox>("cmbLayer", c => Choose(c, "Below The PDF Text"));
            Set<ComboBox>("cmbfilter", c => Choose(c, "Page Ranges"));
            Set<TextBox>("txtfiltervalue", c => c.Text = "2-3");
            // Common is read after Generate, whose demo alert is answered, so the assertions see
            // what the run uses.
            Click("sysButtongenerate");
            Gui.Answer("OK");
            Assert.Equal("DRAFT", Common.str_TextWatermark);
            Assert.Equal("Verdana", Common.FontFamily);
            Assert.Equal("Italic", Common.fontstyle);
            // Compared as ARGB because Color equality also compares names, so Color.Red would not
            // equal the same colour built from its components.
            Assert.Equal(System.Drawing.Color.Red.ToArgb(), Common.FontColor.ToArgb());
            Assert.Equal(24, Common.FontSize);
            Assert.Equal("Top", Common.str_VericalDis);
            Assert.Equal(15, Common.dec_verticalDis);
            Assert.Equal("Custom", Common.str_Rotation);
            // The "-" sign combined with 30 degrees is stored as -30.
            Assert.Equal(-30, Common.dec_Rotation);
            Assert.Equal(7, Common.int_opacity);
            Assert.Equal("Below The PDF Text", Common.str_layer);
            Assert.Equal("Page Ranges", Common.str_Filter);
            Assert.Equal("2-3", Common.ExtractValue);
        }

        [Fact]
        public void GenerateChecksTheTextAndItsMosaicLimits()
        {
            GoToSettings(MakePdf("a.pdf"));
            Assert.Equal("Please enter text for Watermark.", GenerateAlert());
            Set<TextBox>("txtwatermark", c => c.Text = string.Join(" ", Enumerable.Repeat("word", 19)));
            Set<CheckBox>("chkmosaic", c => c.Checked = true);
            // Nineteen words are too many for mosaic, while the same check passes once the short
            // "DRAFT" is used.
            Assert.Equal("Text is too long for Mosiac Watermark.", GenerateAlert());
            Set<CheckBox>("chkmosaic", c => c.Checked = false);
            Set<TextBox>("txtwatermark", c => c.Text = "DRAFT");
            Set<ComboBox>("cmb_cmbfontsize", c => Choose(c, "36"));
            Set<CheckBox>("chkmosaic", c => c.Checked = true);
            // A 36-point font is refused for mosaic even with short text.
            Assert.Equal("Font size is too maximum for Mosiac Watermark.", GenerateAlert());
        }

        [Fact]
        public void GenerateChecksTheImageAndThePageValues()
        {
            GoToSettings(MakePdf("a.pdf"));
            Set<RadioButton>("rdo_imagewatermark", c => c.Checked = true);
            Assert.Equal("Please select image for Watermark.", GenerateAlert());
            Set<TextBox>("txtimagepath", c => c.Text = Path.Combine(Dir, "missing.png"));
            // An image path that does not exist gets its own alert, separate from the one for no
            // path.
            Assert.Equal("Please select valid image path for Watermark.", GenerateAlert());
            Set<RadioButton>("rdo_textwatermark", c => c.Checked = true);
            Set<TextBox>("txtwatermark", c => c.Text = "DRAFT");
            Set<ComboBox>("cmbfilter", c => Choose(c, "Page Numbers"));
            // Page Numbers with no values is refused.
            Assert.Equal("Please enter valid values for Page Numbers.", GenerateAlert());
            // Every failed check leaves the settings tab open.
            Assert.Equal("tabpagedetails", SelectedTab);
        }
    }
}
