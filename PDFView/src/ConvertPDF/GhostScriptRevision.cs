/*
 * Holds revision details as strings and ints, where GS_Revision uses pointers and longs.
 */
namespace PDFView.ConvertPDF
{
    public struct GhostScriptRevision
    {
        public string ProductInformation;
        public string CopyrightInformations;
        public int intRevision;
        public int intRevisionDate;
    }
}
