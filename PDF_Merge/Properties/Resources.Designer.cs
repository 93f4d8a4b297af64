namespace PDF_Merge.Properties {
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Resources() {
        }
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("PDF_Merge.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        internal static System.Drawing.Bitmap file_add {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("file_add", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap folder {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("folder", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap closeimg {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("closeimg", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap index {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("index", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap help_icon {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("help_icon", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap buy1 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("buy1", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap support {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("support", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap header_pdf_watermark {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("header_pdf_watermark", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap back {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("back", resourceCulture)));
            }
        }
    }
}
