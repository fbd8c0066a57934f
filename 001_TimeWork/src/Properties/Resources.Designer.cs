namespace TimeWork.Properties
{
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "18.0.0.0")]
    internal partial class Resources
    {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("TimeWork.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static byte[] jetton {
            get {
                object obj = ResourceManager.GetObject("jetton", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] report_daily {
            get {
                object obj = ResourceManager.GetObject("report_daily", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] report_dgv {
            get {
                object obj = ResourceManager.GetObject("report_dgv", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] report_dgv_cardex {
            get {
                object obj = ResourceManager.GetObject("report_dgv_cardex", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] report_dgv_group {
            get {
                object obj = ResourceManager.GetObject("report_dgv_group", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] report_fish {
            get {
                object obj = ResourceManager.GetObject("report_fish", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] report_gharardad {
            get {
                object obj = ResourceManager.GetObject("report_gharardad", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] report_leave_status {
            get {
                object obj = ResourceManager.GetObject("report_leave_status", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] report_null {
            get {
                object obj = ResourceManager.GetObject("report_null", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] report_persone_info {
            get {
                object obj = ResourceManager.GetObject("report_persone_info", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        // The image resources are missing from the code: each is a blank 16x16 placeholder.
        internal static global::System.Drawing.Bitmap help {
            get {
                return new global::System.Drawing.Bitmap(16, 16);
            }
        }
        
        internal static global::System.Drawing.Bitmap west_32 {
            get {
                return new global::System.Drawing.Bitmap(16, 16);
            }
        }
        
        internal static global::System.Drawing.Bitmap west1 {
            get {
                return new global::System.Drawing.Bitmap(16, 16);
            }
        }
        
        internal static global::System.Drawing.Bitmap check {
            get {
                return new global::System.Drawing.Bitmap(16, 16);
            }
        }
        
        internal static global::System.Drawing.Bitmap uncheck {
            get {
                return new global::System.Drawing.Bitmap(16, 16);
            }
        }
    }
}
