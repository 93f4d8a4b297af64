using System.Windows.Forms;
namespace PDF_Merge {
    public partial class Scan_Presenter : UserControl {
        /// <summary>
        /// function to be used to set grid data source
        /// </summary>
        private void SetGV() {
            // Binding regenerates the grid columns from the table, so set column widths after this
            // call, not before.
            gv_Files.DataSource = m_objDataTable;
        }

        /// <summary>
        /// function to be used to Set columns width
        /// </summary>
        private void SetGridWidth() {
            // Column widths apply to the columns that exist now and must follow the data source
            // binding.
            m_objPresenter.SetColumnsWidth();
        }

        /// <summary>
        /// ShowDialog blocks the calling thread until the scanning window is hidden or closed, so
        /// code after this call runs only once one of the hide methods has run.
        /// </summary>
        private void InvokeScanningWindow() => scanning.ShowDialog();

        /// <summary>
        /// Hiding a form shown with ShowDialog ends its modal loop and returns control to the
        /// caller that showed it.
        /// </summary>
        private void HideScanningWindow() => scanning.Hide();

        /// <summary>
        /// Commits a password being typed before the folder scan rebinds the grid.
        /// </summary>
        private void GetGridViewActionsEvent() => gv_Files.EndEdit();

        /// <summary>
        /// Hands an address to the browser. Mono's shell execute fails for an address even when
        /// xdg-open is there, so on Linux xdg-open is started with it.
        /// </summary>
        private static void OpenAddress(string p_address) => System.Diagnostics.Process.Start(System.Environment.OSVersion.Platform == System.PlatformID.Unix
            ? new System.Diagnostics.ProcessStartInfo("xdg-open", "\"" + p_address + "\"") { UseShellExecute = false }
            : new System.Diagnostics.ProcessStartInfo(p_address));

        private void RefreshGrid() {
            // Update paints only regions already invalidated, while Refresh invalidates the whole
            // grid and its children and then repaints them at once.
            gv_Files.Update();
            gv_Files.Refresh();
        }
    }
}
