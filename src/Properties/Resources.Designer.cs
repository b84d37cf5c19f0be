namespace NetworkTrayTool.Properties {
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up the images and icons of Resources.resx.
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
                    resourceMan = new global::System.Resources.ResourceManager("NetworkTrayTool.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static System.Drawing.Icon ethernet_card_Vista {
            get {
                return ((System.Drawing.Icon)(ResourceManager.GetObject("ethernet_card_Vista", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap ethernet_card_Vista4 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("ethernet_card_Vista4", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap ethernet_card_Vista5 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("ethernet_card_Vista5", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap remove_16x16 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("remove_16x16", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap shield {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("shield", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap on {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("on", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap off {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("off", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap EditInformationHS {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("EditInformationHS", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap CheckBox {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("CheckBox", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap CheckBoxHS {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("CheckBoxHS", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap Settings {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Settings", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap RefreshDocViewHS {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("RefreshDocViewHS", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap PrintHS {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("PrintHS", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap WindowsHS {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("WindowsHS", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap ArrowBlackUp {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("ArrowBlackUp", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap ArrowBlackDown {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("ArrowBlackDown", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap USA {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("USA", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap Deutschland {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Deutschland", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap italy {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("italy", resourceCulture)));
            }
        }
    }
}
