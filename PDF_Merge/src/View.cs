namespace PDF_Merge {
    /// <summary>
    /// class with base functionality available for Views
    /// </summary>
    internal class View {
        /// <summary>
        /// constructor
        /// </summary>
        public View() {
        }
    }
}
