/*
 * Holds the program's settings as static fields that the screens fill in and the processing code
 * reads. Apart from IsDemo there is no logic here. Everything lives for the whole process, so a
 * value set for one run stays until a screen changes it. MergeProcess reads the watermark fields
 * each time it stamps a file, and it compares many of the string fields literally with text such
 * as "Page Ranges" or "Below The PDF Text", so those values must be spelled exactly.
 */
using System.Collections.Generic;
using System.Drawing;

namespace PDF_Merge
{
    /// <summary>
    /// Settings and flags shared by the screens of the program.
    /// </summary>
    public static class Common
    {
        #region Product
        public static string COMPANY = "PrinoVex";
        public static string ProductName = "PDF Watermark";
        public static string AppName = "PrinoVex PDF Watermark";
        public static string APPVERSION = "1.0";
        public static string website = "http://www.vendor.example/";
        /// <summary>
        /// The trial stays in force: nothing can set this false.
        /// </summary>
        public static bool IsDemo
        {
            get { return true; }
        }
        public static string EmptyFolder = "The selected folder does not contain any PDF file.";
        public static string RemoveAllFiles = "Are you sure you want to remove all the files from the list?";
        #endregion

        #region File list
        public static List<string> f_lstFileName = new List<string>();
        public static string FileCountInGrid;
        public static int CurrentIndex;
        public static bool IsDublicate;
        public static bool IsEmpty;
        public static bool IsFoldersBrowsing;
        public static bool IsRemove;
        public static bool IsRemovebtnClicked;
        public static bool RemoveAllbtnClicked;
        public static bool ScanningStop;
        public static bool SucessfullyScanned;
        #endregion

        #region Steps
        public static bool isAddNext;
        public static bool isDetailsNext;
        public static bool isExtract;
        public static bool isGenerateBates;
        public static bool isNext;
        public static bool isSettingsNext;
        public static bool merge;
        public static bool stop;
        #endregion

        #region Output
        public static bool isprint;
        public static bool isRemoveEncryption;
        public static bool isMaintainFolderHierarchy;
        #endregion

        #region Watermark
        /// <summary>
        /// Stamp uses an image when isImageWatermark is set, else the date text when
        /// isDateWatermark is set, else str_TextWatermark.
        /// </summary>
        public static bool isTextWatermark = true;
        public static bool isDateWatermark;
        public static bool isImageWatermark;
        public static bool isImageScale;
        public static bool isMosaic;
        public static string str_TextWatermark;
        public static string str_DateWatermark;
        public static string str_ImagePath;
        public static string CurrentDate;
        public static int noofwords;
        public static string FontFamily = "Arial";
        /// <summary>
        /// Size in points; it also sets the mosaic gap (twice this) and the underline thickness (a
        /// fifteenth of it).
        /// </summary>
        public static int FontSize = 8;
        public static Color FontColor = Color.Black;
        public static string fontstyle = "Regular";
        /// <summary>
        /// "Top" or "Bottom" measure dec_verticalDis in millimetres from that edge; any other value
        /// centres, and a positive distance then moves the watermark down.
        /// </summary>
        public static string str_VericalDis = "Center";
        /// <summary>
        /// "Left" or "Right" measure dec_horizontalDis in millimetres from that edge; any other
        /// value centres, and a positive distance then moves the watermark right.
        /// </summary>
        public static string str_HorizontalDis = "Center";
        public static decimal dec_verticalDis;
        public static decimal dec_horizontalDis;
        /// <summary>
        /// Only "Custom" rotates, by dec_Rotation degrees anticlockwise; every other value draws
        /// level.
        /// </summary>
        public static string str_Rotation = "None";
        public static decimal dec_Rotation;
        /// <summary>
        /// Only this exact text draws under the page content; any other value draws over it.
        /// </summary>
        public static string str_layer = "Over The PDF Text";
        /// <summary>
        /// A percentage divided by 100 for fill and stroke opacity, so 45 gives 0.45.
        /// </summary>
        public static int int_opacity = 45;
        /// <summary>
        /// "Even Pages", "Odd Pages", "Page Ranges" and "Page Numbers" are recognised; any other
        /// value selects every page.
        /// </summary>
        public static string str_Filter = "All Pages";
        /// <summary>
        /// The text of ranges or numbers that GetPages reads for the last two filters.
        /// </summary>
        public static string ExtractValue;
        #endregion
    }
}
