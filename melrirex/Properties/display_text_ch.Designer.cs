namespace melrirex.Properties {
    /// <summary>
    ///   一個強型別的資源類別，用以尋找當地語系化的字串等等。
    /// </summary>
    // 這個類別是由 StronglyTypedResourceBuilder 自動產生的，
    // 類別透過類似 ResGen 或 Visual Studio 的工具，從 .resx 檔產生。
    // 若要加入或移除成員，請編輯您的 .ResX 檔，然後
    // 重新執行 ResGen (使用 /str 選項)，或重建您的 VS 專案。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class display_text_ch {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal display_text_ch() {
        }
        
        /// <summary>
        ///   傳回這個類別使用的快取的 ResourceManager 執行個體。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("melrirex.Properties.display_text_ch", typeof(display_text_ch).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   覆寫目前執行緒的 CurrentUICulture 屬性，對象是所有
        ///   使用這個強型別資源類別的資源查閱。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string ERROR_0001_MESSAGE {
            get {
                return ResourceManager.GetString("ERROR_0001_MESSAGE", resourceCulture);
            }
        }
        
        internal static string ERROR_0001_WORKAROUND {
            get {
                return ResourceManager.GetString("ERROR_0001_WORKAROUND", resourceCulture);
            }
        }
        
        internal static string ERROR_0002_MESSAGE {
            get {
                return ResourceManager.GetString("ERROR_0002_MESSAGE", resourceCulture);
            }
        }
        
        internal static string ERROR_0002_WORKAROUND {
            get {
                return ResourceManager.GetString("ERROR_0002_WORKAROUND", resourceCulture);
            }
        }
        
        internal static string ERROR_0004_MESSAGE {
            get {
                return ResourceManager.GetString("ERROR_0004_MESSAGE", resourceCulture);
            }
        }
        
        internal static string ERROR_0004_WORKAROUND {
            get {
                return ResourceManager.GetString("ERROR_0004_WORKAROUND", resourceCulture);
            }
        }
        
        internal static string ERROR_0008_MESSAGE {
            get {
                return ResourceManager.GetString("ERROR_0008_MESSAGE", resourceCulture);
            }
        }
        
        internal static string ERROR_0008_WORKAROUND {
            get {
                return ResourceManager.GetString("ERROR_0008_WORKAROUND", resourceCulture);
            }
        }
        
        internal static string ERROR_0010_MESSAGE {
            get {
                return ResourceManager.GetString("ERROR_0010_MESSAGE", resourceCulture);
            }
        }
        
        internal static string ERROR_0010_WORKAROUND {
            get {
                return ResourceManager.GetString("ERROR_0010_WORKAROUND", resourceCulture);
            }
        }
        
        internal static string ERROR_0020_MESSAGE {
            get {
                return ResourceManager.GetString("ERROR_0020_MESSAGE", resourceCulture);
            }
        }
        
        internal static string ERROR_0020_WORKAROUND {
            get {
                return ResourceManager.GetString("ERROR_0020_WORKAROUND", resourceCulture);
            }
        }
        
        internal static string ERROR_0021_MESSAGE {
            get {
                return ResourceManager.GetString("ERROR_0021_MESSAGE", resourceCulture);
            }
        }
        
        internal static string ERROR_0021_WORKAROUND {
            get {
                return ResourceManager.GetString("ERROR_0021_WORKAROUND", resourceCulture);
            }
        }
        
        internal static string ERROR_0022_MESSAGE {
            get {
                return ResourceManager.GetString("ERROR_0022_MESSAGE", resourceCulture);
            }
        }
        
        internal static string ERROR_0022_WORKAROUND {
            get {
                return ResourceManager.GetString("ERROR_0022_WORKAROUND", resourceCulture);
            }
        }
        
        internal static string ERROR_0023_MESSAGE {
            get {
                return ResourceManager.GetString("ERROR_0023_MESSAGE", resourceCulture);
            }
        }
        
        internal static string ERROR_0023_WORKAROUND {
            get {
                return ResourceManager.GetString("ERROR_0023_WORKAROUND", resourceCulture);
            }
        }
        
        internal static string ERROR_0024_MESSAGE {
            get {
                return ResourceManager.GetString("ERROR_0024_MESSAGE", resourceCulture);
            }
        }
        
        internal static string ERROR_0024_WORKAROUND {
            get {
                return ResourceManager.GetString("ERROR_0024_WORKAROUND", resourceCulture);
            }
        }
        
        internal static string ERROR_0025_MESSAGE {
            get {
                return ResourceManager.GetString("ERROR_0025_MESSAGE", resourceCulture);
            }
        }
        
        internal static string ERROR_0025_WORKAROUND {
            get {
                return ResourceManager.GetString("ERROR_0025_WORKAROUND", resourceCulture);
            }
        }
        
        internal static string ERROR_0026_MESSAGE {
            get {
                return ResourceManager.GetString("ERROR_0026_MESSAGE", resourceCulture);
            }
        }
        
        internal static string ERROR_0026_WORKAROUND {
            get {
                return ResourceManager.GetString("ERROR_0026_WORKAROUND", resourceCulture);
            }
        }
        
        internal static string ERROR_0027_MESSAGE {
            get {
                return ResourceManager.GetString("ERROR_0027_MESSAGE", resourceCulture);
            }
        }
        
        internal static string ERROR_0027_WORKAROUND {
            get {
                return ResourceManager.GetString("ERROR_0027_WORKAROUND", resourceCulture);
            }
        }
        
        internal static string ERROR_0028_MESSAGE {
            get {
                return ResourceManager.GetString("ERROR_0028_MESSAGE", resourceCulture);
            }
        }
        
        internal static string ERROR_0028_WORKAROUND {
            get {
                return ResourceManager.GetString("ERROR_0028_WORKAROUND", resourceCulture);
            }
        }
        
        internal static string ERROR_0029_MESSAGE {
            get {
                return ResourceManager.GetString("ERROR_0029_MESSAGE", resourceCulture);
            }
        }
        
        internal static string ERROR_0029_WORKAROUND {
            get {
                return ResourceManager.GetString("ERROR_0029_WORKAROUND", resourceCulture);
            }
        }
        
        internal static string ERROR_0030_MESSAGE {
            get {
                return ResourceManager.GetString("ERROR_0030_MESSAGE", resourceCulture);
            }
        }
        
        internal static string ERROR_0030_WORKAROUND {
            get {
                return ResourceManager.GetString("ERROR_0030_WORKAROUND", resourceCulture);
            }
        }
        
        internal static string ERROR_0032_MESSAGE {
            get {
                return ResourceManager.GetString("ERROR_0032_MESSAGE", resourceCulture);
            }
        }
        
        internal static string ERROR_0032_WORKAROUND {
            get {
                return ResourceManager.GetString("ERROR_0032_WORKAROUND", resourceCulture);
            }
        }
        
        internal static string ERROR_0041_MESSAGE {
            get {
                return ResourceManager.GetString("ERROR_0041_MESSAGE", resourceCulture);
            }
        }
        
        internal static string ERROR_0041_WORKAROUND {
            get {
                return ResourceManager.GetString("ERROR_0041_WORKAROUND", resourceCulture);
            }
        }
        
        internal static string ERROR_0042_MESSAGE {
            get {
                return ResourceManager.GetString("ERROR_0042_MESSAGE", resourceCulture);
            }
        }
        
        internal static string ERROR_0042_WORKAROUND {
            get {
                return ResourceManager.GetString("ERROR_0042_WORKAROUND", resourceCulture);
            }
        }
        
        internal static string ERROR_0049_MESSAGE {
            get {
                return ResourceManager.GetString("ERROR_0049_MESSAGE", resourceCulture);
            }
        }
        
        internal static string ERROR_0049_WORKAROUND {
            get {
                return ResourceManager.GetString("ERROR_0049_WORKAROUND", resourceCulture);
            }
        }
        
        internal static string ERROR_0052_MESSAGE {
            get {
                return ResourceManager.GetString("ERROR_0052_MESSAGE", resourceCulture);
            }
        }
        
        internal static string ERROR_0052_WORKAROUND {
            get {
                return ResourceManager.GetString("ERROR_0052_WORKAROUND", resourceCulture);
            }
        }
        
        internal static string ERROR_0055_MESSAGE {
            get {
                return ResourceManager.GetString("ERROR_0055_MESSAGE", resourceCulture);
            }
        }
        
        internal static string ERROR_0055_WORKAROUND {
            get {
                return ResourceManager.GetString("ERROR_0055_WORKAROUND", resourceCulture);
            }
        }
        
        internal static string ERROR_0064_MESSAGE {
            get {
                return ResourceManager.GetString("ERROR_0064_MESSAGE", resourceCulture);
            }
        }
        
        internal static string ERROR_0064_WORKAROUND {
            get {
                return ResourceManager.GetString("ERROR_0064_WORKAROUND", resourceCulture);
            }
        }
        
        internal static string ERROR_0066_MESSAGE {
            get {
                return ResourceManager.GetString("ERROR_0066_MESSAGE", resourceCulture);
            }
        }
        
        internal static string ERROR_0066_WORKAROUND {
            get {
                return ResourceManager.GetString("ERROR_0066_WORKAROUND", resourceCulture);
            }
        }
        
        internal static string ERROR_0081_MESSAGE {
            get {
                return ResourceManager.GetString("ERROR_0081_MESSAGE", resourceCulture);
            }
        }
        
        internal static string ERROR_0081_WORKAROUND {
            get {
                return ResourceManager.GetString("ERROR_0081_WORKAROUND", resourceCulture);
            }
        }
        
        internal static string ERROR_0082_MESSAGE {
            get {
                return ResourceManager.GetString("ERROR_0082_MESSAGE", resourceCulture);
            }
        }
        
        internal static string ERROR_0082_WORKAROUND {
            get {
                return ResourceManager.GetString("ERROR_0082_WORKAROUND", resourceCulture);
            }
        }
        
        internal static string ERROR_0083_MESSAGE {
            get {
                return ResourceManager.GetString("ERROR_0083_MESSAGE", resourceCulture);
            }
        }
        
        internal static string ERROR_0083_WORKAROUND {
            get {
                return ResourceManager.GetString("ERROR_0083_WORKAROUND", resourceCulture);
            }
        }
        
        internal static string ERROR_0084_MESSAGE {
            get {
                return ResourceManager.GetString("ERROR_0084_MESSAGE", resourceCulture);
            }
        }
        
        internal static string ERROR_0084_WORKAROUND {
            get {
                return ResourceManager.GetString("ERROR_0084_WORKAROUND", resourceCulture);
            }
        }
        
        internal static string ERROR_0085_MESSAGE {
            get {
                return ResourceManager.GetString("ERROR_0085_MESSAGE", resourceCulture);
            }
        }
        
        internal static string ERROR_0085_WORKAROUND {
            get {
                return ResourceManager.GetString("ERROR_0085_WORKAROUND", resourceCulture);
            }
        }
        
        internal static string ERROR_0086_MESSAGE {
            get {
                return ResourceManager.GetString("ERROR_0086_MESSAGE", resourceCulture);
            }
        }
        
        internal static string ERROR_0086_WORKAROUND {
            get {
                return ResourceManager.GetString("ERROR_0086_WORKAROUND", resourceCulture);
            }
        }
        
        internal static string ERROR_0087_MESSAGE {
            get {
                return ResourceManager.GetString("ERROR_0087_MESSAGE", resourceCulture);
            }
        }
        
        internal static string ERROR_0087_WORKAROUND {
            get {
                return ResourceManager.GetString("ERROR_0087_WORKAROUND", resourceCulture);
            }
        }
        
        internal static string ERROR_0088_MESSAGE {
            get {
                return ResourceManager.GetString("ERROR_0088_MESSAGE", resourceCulture);
            }
        }
        
        internal static string ERROR_0088_WORKAROUND {
            get {
                return ResourceManager.GetString("ERROR_0088_WORKAROUND", resourceCulture);
            }
        }
        
        internal static string ERROR_0089_MESSAGE {
            get {
                return ResourceManager.GetString("ERROR_0089_MESSAGE", resourceCulture);
            }
        }
        
        internal static string ERROR_0089_WORKAROUND {
            get {
                return ResourceManager.GetString("ERROR_0089_WORKAROUND", resourceCulture);
            }
        }
        
        internal static string ERROR_0090_MESSAGE {
            get {
                return ResourceManager.GetString("ERROR_0090_MESSAGE", resourceCulture);
            }
        }
        
        internal static string ERROR_0090_WORKAROUND {
            get {
                return ResourceManager.GetString("ERROR_0090_WORKAROUND", resourceCulture);
            }
        }
        
        internal static string ERROR_0091_MESSAGE {
            get {
                return ResourceManager.GetString("ERROR_0091_MESSAGE", resourceCulture);
            }
        }
        
        internal static string ERROR_0091_WORKAROUND {
            get {
                return ResourceManager.GetString("ERROR_0091_WORKAROUND", resourceCulture);
            }
        }
        
        internal static string ERROR_0901_MESSAGE {
            get {
                return ResourceManager.GetString("ERROR_0901_MESSAGE", resourceCulture);
            }
        }
        
        internal static string ERROR_0901_WORKAROUND {
            get {
                return ResourceManager.GetString("ERROR_0901_WORKAROUND", resourceCulture);
            }
        }
        
        internal static string ERROR_0902_MESSAGE {
            get {
                return ResourceManager.GetString("ERROR_0902_MESSAGE", resourceCulture);
            }
        }
        
        internal static string ERROR_0902_WORKAROUND {
            get {
                return ResourceManager.GetString("ERROR_0902_WORKAROUND", resourceCulture);
            }
        }
        
        internal static string ERROR_0903_MESSAGE {
            get {
                return ResourceManager.GetString("ERROR_0903_MESSAGE", resourceCulture);
            }
        }
        
        internal static string ERROR_0903_WORKAROUND {
            get {
                return ResourceManager.GetString("ERROR_0903_WORKAROUND", resourceCulture);
            }
        }
        
        internal static string ERROR_0904_MESSAGE {
            get {
                return ResourceManager.GetString("ERROR_0904_MESSAGE", resourceCulture);
            }
        }
        
        internal static string ERROR_0904_WORKAROUND {
            get {
                return ResourceManager.GetString("ERROR_0904_WORKAROUND", resourceCulture);
            }
        }
        
        internal static string ERROR_0905_MESSAGE {
            get {
                return ResourceManager.GetString("ERROR_0905_MESSAGE", resourceCulture);
            }
        }
        
        internal static string ERROR_0905_WORKAROUND {
            get {
                return ResourceManager.GetString("ERROR_0905_WORKAROUND", resourceCulture);
            }
        }
        
        internal static string ERROR_0906_MESSAGE {
            get {
                return ResourceManager.GetString("ERROR_0906_MESSAGE", resourceCulture);
            }
        }
        
        internal static string ERROR_0906_WORKAROUND {
            get {
                return ResourceManager.GetString("ERROR_0906_WORKAROUND", resourceCulture);
            }
        }
        
        internal static string ERROR_0907_MESSAGE {
            get {
                return ResourceManager.GetString("ERROR_0907_MESSAGE", resourceCulture);
            }
        }
        
        internal static string ERROR_0907_WORKAROUND {
            get {
                return ResourceManager.GetString("ERROR_0907_WORKAROUND", resourceCulture);
            }
        }
        
        internal static string ERROR_0908_MESSAGE {
            get {
                return ResourceManager.GetString("ERROR_0908_MESSAGE", resourceCulture);
            }
        }
        
        internal static string ERROR_0908_WORKAROUND {
            get {
                return ResourceManager.GetString("ERROR_0908_WORKAROUND", resourceCulture);
            }
        }
        
        internal static string ERROR_0909_MESSAGE {
            get {
                return ResourceManager.GetString("ERROR_0909_MESSAGE", resourceCulture);
            }
        }
        
        internal static string ERROR_0909_WORKAROUND {
            get {
                return ResourceManager.GetString("ERROR_0909_WORKAROUND", resourceCulture);
            }
        }
        
        internal static string ERROR_0910_MESSAGE {
            get {
                return ResourceManager.GetString("ERROR_0910_MESSAGE", resourceCulture);
            }
        }
        
        internal static string ERROR_0910_WORKAROUND {
            get {
                return ResourceManager.GetString("ERROR_0910_WORKAROUND", resourceCulture);
            }
        }
        
        internal static string ERROR_0911_MESSAGE {
            get {
                return ResourceManager.GetString("ERROR_0911_MESSAGE", resourceCulture);
            }
        }
        
        internal static string ERROR_0911_WORKAROUND {
            get {
                return ResourceManager.GetString("ERROR_0911_WORKAROUND", resourceCulture);
            }
        }
        
        internal static string ERROR_0912_MESSAGE {
            get {
                return ResourceManager.GetString("ERROR_0912_MESSAGE", resourceCulture);
            }
        }
        
        internal static string ERROR_0912_WORKAROUND {
            get {
                return ResourceManager.GetString("ERROR_0912_WORKAROUND", resourceCulture);
            }
        }
        
        internal static string ERROR_0914_MESSAGE {
            get {
                return ResourceManager.GetString("ERROR_0914_MESSAGE", resourceCulture);
            }
        }
        
        internal static string ERROR_0914_WORKAROUND {
            get {
                return ResourceManager.GetString("ERROR_0914_WORKAROUND", resourceCulture);
            }
        }
        
        internal static string ERROR_0915_MESSAGE {
            get {
                return ResourceManager.GetString("ERROR_0915_MESSAGE", resourceCulture);
            }
        }
        
        internal static string ERROR_0915_WORKAROUND {
            get {
                return ResourceManager.GetString("ERROR_0915_WORKAROUND", resourceCulture);
            }
        }
        
        internal static string ERROR_0916_MESSAGE {
            get {
                return ResourceManager.GetString("ERROR_0916_MESSAGE", resourceCulture);
            }
        }
        
        internal static string ERROR_0916_WORKAROUND {
            get {
                return ResourceManager.GetString("ERROR_0916_WORKAROUND", resourceCulture);
            }
        }
        
        internal static string ERROR_0918_MESSAGE {
            get {
                return ResourceManager.GetString("ERROR_0918_MESSAGE", resourceCulture);
            }
        }
        
        internal static string ERROR_0918_WORKAROUND {
            get {
                return ResourceManager.GetString("ERROR_0918_WORKAROUND", resourceCulture);
            }
        }
        
        internal static string ERROR_0949_MESSAGE {
            get {
                return ResourceManager.GetString("ERROR_0949_MESSAGE", resourceCulture);
            }
        }
        
        internal static string ERROR_0949_WORKAROUND {
            get {
                return ResourceManager.GetString("ERROR_0949_WORKAROUND", resourceCulture);
            }
        }
        
        internal static string ERROR_0951_MESSAGE {
            get {
                return ResourceManager.GetString("ERROR_0951_MESSAGE", resourceCulture);
            }
        }
        
        internal static string ERROR_0951_WORKAROUND {
            get {
                return ResourceManager.GetString("ERROR_0951_WORKAROUND", resourceCulture);
            }
        }
        
        internal static string ERROR_0952_MESSAGE {
            get {
                return ResourceManager.GetString("ERROR_0952_MESSAGE", resourceCulture);
            }
        }
        
        internal static string ERROR_0952_WORKAROUND {
            get {
                return ResourceManager.GetString("ERROR_0952_WORKAROUND", resourceCulture);
            }
        }
        
        internal static string ERROR_0953_MESSAGE {
            get {
                return ResourceManager.GetString("ERROR_0953_MESSAGE", resourceCulture);
            }
        }
        
        internal static string ERROR_0953_WORKAROUND {
            get {
                return ResourceManager.GetString("ERROR_0953_WORKAROUND", resourceCulture);
            }
        }
        
        internal static string ERROR_0954_MESSAGE {
            get {
                return ResourceManager.GetString("ERROR_0954_MESSAGE", resourceCulture);
            }
        }
        
        internal static string ERROR_0954_WORKAROUND {
            get {
                return ResourceManager.GetString("ERROR_0954_WORKAROUND", resourceCulture);
            }
        }
        
        internal static string ERROR_0955_MESSAGE {
            get {
                return ResourceManager.GetString("ERROR_0955_MESSAGE", resourceCulture);
            }
        }
        
        internal static string ERROR_0955_WORKAROUND {
            get {
                return ResourceManager.GetString("ERROR_0955_WORKAROUND", resourceCulture);
            }
        }
        
        internal static string ERROR_0956_MESSAGE {
            get {
                return ResourceManager.GetString("ERROR_0956_MESSAGE", resourceCulture);
            }
        }
        
        internal static string ERROR_0956_WORKAROUND {
            get {
                return ResourceManager.GetString("ERROR_0956_WORKAROUND", resourceCulture);
            }
        }
        
        internal static string ERROR_0957_MESSAGE {
            get {
                return ResourceManager.GetString("ERROR_0957_MESSAGE", resourceCulture);
            }
        }
        
        internal static string ERROR_0957_WORKAROUND {
            get {
                return ResourceManager.GetString("ERROR_0957_WORKAROUND", resourceCulture);
            }
        }
        
        internal static string ERROR_0958_MESSAGE {
            get {
                return ResourceManager.GetString("ERROR_0958_MESSAGE", resourceCulture);
            }
        }
        
        internal static string ERROR_0958_WORKAROUND {
            get {
                return ResourceManager.GetString("ERROR_0958_WORKAROUND", resourceCulture);
            }
        }
        
        internal static string ERROR_0959_MESSAGE {
            get {
                return ResourceManager.GetString("ERROR_0959_MESSAGE", resourceCulture);
            }
        }
        
        internal static string ERROR_0959_WORKAROUND {
            get {
                return ResourceManager.GetString("ERROR_0959_WORKAROUND", resourceCulture);
            }
        }
        
        internal static string ERROR_0961_MESSAGE {
            get {
                return ResourceManager.GetString("ERROR_0961_MESSAGE", resourceCulture);
            }
        }
        
        internal static string ERROR_0961_WORKAROUND {
            get {
                return ResourceManager.GetString("ERROR_0961_WORKAROUND", resourceCulture);
            }
        }
        
        internal static string ERROR_0962_MESSAGE {
            get {
                return ResourceManager.GetString("ERROR_0962_MESSAGE", resourceCulture);
            }
        }
        
        internal static string ERROR_0962_WORKAROUND {
            get {
                return ResourceManager.GetString("ERROR_0962_WORKAROUND", resourceCulture);
            }
        }
        
        internal static string ERROR_0963_MESSAGE {
            get {
                return ResourceManager.GetString("ERROR_0963_MESSAGE", resourceCulture);
            }
        }
        
        internal static string ERROR_0963_WORKAROUND {
            get {
                return ResourceManager.GetString("ERROR_0963_WORKAROUND", resourceCulture);
            }
        }
        
        internal static string ERROR_0964_MESSAGE {
            get {
                return ResourceManager.GetString("ERROR_0964_MESSAGE", resourceCulture);
            }
        }
        
        internal static string ERROR_0964_WORKAROUND {
            get {
                return ResourceManager.GetString("ERROR_0964_WORKAROUND", resourceCulture);
            }
        }
        
        internal static string ERROR_0965_MESSAGE {
            get {
                return ResourceManager.GetString("ERROR_0965_MESSAGE", resourceCulture);
            }
        }
        
        internal static string ERROR_0965_WORKAROUND {
            get {
                return ResourceManager.GetString("ERROR_0965_WORKAROUND", resourceCulture);
            }
        }
        
        internal static string ERROR_0966_MESSAGE {
            get {
                return ResourceManager.GetString("ERROR_0966_MESSAGE", resourceCulture);
            }
        }
        
        internal static string ERROR_0966_WORKAROUND {
            get {
                return ResourceManager.GetString("ERROR_0966_WORKAROUND", resourceCulture);
            }
        }
        
        internal static string ERROR_0967_MESSAGE {
            get {
                return ResourceManager.GetString("ERROR_0967_MESSAGE", resourceCulture);
            }
        }
        
        internal static string ERROR_0967_WORKAROUND {
            get {
                return ResourceManager.GetString("ERROR_0967_WORKAROUND", resourceCulture);
            }
        }
        
        internal static string ERROR_0968_MESSAGE {
            get {
                return ResourceManager.GetString("ERROR_0968_MESSAGE", resourceCulture);
            }
        }
        
        internal static string ERROR_0968_WORKAROUND {
            get {
                return ResourceManager.GetString("ERROR_0968_WORKAROUND", resourceCulture);
            }
        }
        
        internal static string ERROR_0969_MESSAGE {
            get {
                return ResourceManager.GetString("ERROR_0969_MESSAGE", resourceCulture);
            }
        }
        
        internal static string ERROR_0969_WORKAROUND {
            get {
                return ResourceManager.GetString("ERROR_0969_WORKAROUND", resourceCulture);
            }
        }
        
        internal static string ERROR_8001_MESSAGE {
            get {
                return ResourceManager.GetString("ERROR_8001_MESSAGE", resourceCulture);
            }
        }
        
        internal static string ERROR_8001_WORKAROUND {
            get {
                return ResourceManager.GetString("ERROR_8001_WORKAROUND", resourceCulture);
            }
        }
        
        internal static string ERROR_8002_MESSAGE {
            get {
                return ResourceManager.GetString("ERROR_8002_MESSAGE", resourceCulture);
            }
        }
        
        internal static string ERROR_8002_WORKAROUND {
            get {
                return ResourceManager.GetString("ERROR_8002_WORKAROUND", resourceCulture);
            }
        }
        
        internal static string ERROR_8003_MESSAGE {
            get {
                return ResourceManager.GetString("ERROR_8003_MESSAGE", resourceCulture);
            }
        }
        
        internal static string ERROR_8003_WORKAROUND {
            get {
                return ResourceManager.GetString("ERROR_8003_WORKAROUND", resourceCulture);
            }
        }
        
        internal static string ERROR_8004_MESSAGE {
            get {
                return ResourceManager.GetString("ERROR_8004_MESSAGE", resourceCulture);
            }
        }
        
        internal static string ERROR_8004_WORKAROUND {
            get {
                return ResourceManager.GetString("ERROR_8004_WORKAROUND", resourceCulture);
            }
        }
        
        internal static string ERROR_8051_MESSAGE {
            get {
                return ResourceManager.GetString("ERROR_8051_MESSAGE", resourceCulture);
            }
        }
        
        internal static string ERROR_8051_WORKAROUND {
            get {
                return ResourceManager.GetString("ERROR_8051_WORKAROUND", resourceCulture);
            }
        }
        
        internal static string ERROR_8052_MESSAGE {
            get {
                return ResourceManager.GetString("ERROR_8052_MESSAGE", resourceCulture);
            }
        }
        
        internal static string ERROR_8052_WORKAROUND {
            get {
                return ResourceManager.GetString("ERROR_8052_WORKAROUND", resourceCulture);
            }
        }
        
        internal static string ERROR_8053_MESSAGE {
            get {
                return ResourceManager.GetString("ERROR_8053_MESSAGE", resourceCulture);
            }
        }
        
        internal static string ERROR_8053_WORKAROUND {
            get {
                return ResourceManager.GetString("ERROR_8053_WORKAROUND", resourceCulture);
            }
        }
        
        internal static string ERROR_8054_MESSAGE {
            get {
                return ResourceManager.GetString("ERROR_8054_MESSAGE", resourceCulture);
            }
        }
        
        internal static string ERROR_8054_WORKAROUND {
            get {
                return ResourceManager.GetString("ERROR_8054_WORKAROUND", resourceCulture);
            }
        }
        
        internal static string STEP_01_MESSAGE {
            get {
                return ResourceManager.GetString("STEP_01_MESSAGE", resourceCulture);
            }
        }
        
        internal static string STEP_04_MESSAGE {
            get {
                return ResourceManager.GetString("STEP_04_MESSAGE", resourceCulture);
            }
        }
        
        internal static string STEP_10_MESSAGE {
            get {
                return ResourceManager.GetString("STEP_10_MESSAGE", resourceCulture);
            }
        }
        
        internal static string STEP_11_MESSAGE {
            get {
                return ResourceManager.GetString("STEP_11_MESSAGE", resourceCulture);
            }
        }
        
        internal static string STEP_12_MESSAGE {
            get {
                return ResourceManager.GetString("STEP_12_MESSAGE", resourceCulture);
            }
        }
        
        internal static string STEP_13_MESSAGE {
            get {
                return ResourceManager.GetString("STEP_13_MESSAGE", resourceCulture);
            }
        }
        
        internal static string STEP_21_MESSAGE {
            get {
                return ResourceManager.GetString("STEP_21_MESSAGE", resourceCulture);
            }
        }
        
        internal static string STEP_30_MESSAGE {
            get {
                return ResourceManager.GetString("STEP_30_MESSAGE", resourceCulture);
            }
        }
        
        internal static string STEP_31_MESSAGE {
            get {
                return ResourceManager.GetString("STEP_31_MESSAGE", resourceCulture);
            }
        }
        
        internal static string STEP_32_MESSAGE {
            get {
                return ResourceManager.GetString("STEP_32_MESSAGE", resourceCulture);
            }
        }
        
        internal static string TEST_CLOCK_CONFIRM {
            get {
                return ResourceManager.GetString("TEST_CLOCK_CONFIRM", resourceCulture);
            }
        }
        
        internal static string TEST_CLOCK_DAY_OF_WEEK_FRI {
            get {
                return ResourceManager.GetString("TEST_CLOCK_DAY_OF_WEEK_FRI", resourceCulture);
            }
        }
        
        internal static string TEST_CLOCK_DAY_OF_WEEK_MON {
            get {
                return ResourceManager.GetString("TEST_CLOCK_DAY_OF_WEEK_MON", resourceCulture);
            }
        }
        
        internal static string TEST_CLOCK_DAY_OF_WEEK_SAT {
            get {
                return ResourceManager.GetString("TEST_CLOCK_DAY_OF_WEEK_SAT", resourceCulture);
            }
        }
        
        internal static string TEST_CLOCK_DAY_OF_WEEK_SUN {
            get {
                return ResourceManager.GetString("TEST_CLOCK_DAY_OF_WEEK_SUN", resourceCulture);
            }
        }
        
        internal static string TEST_CLOCK_DAY_OF_WEEK_THU {
            get {
                return ResourceManager.GetString("TEST_CLOCK_DAY_OF_WEEK_THU", resourceCulture);
            }
        }
        
        internal static string TEST_CLOCK_DAY_OF_WEEK_TUE {
            get {
                return ResourceManager.GetString("TEST_CLOCK_DAY_OF_WEEK_TUE", resourceCulture);
            }
        }
        
        internal static string TEST_CLOCK_DAY_OF_WEEK_WED {
            get {
                return ResourceManager.GetString("TEST_CLOCK_DAY_OF_WEEK_WED", resourceCulture);
            }
        }
        
        internal static string TEST_CLOCK_SETTING {
            get {
                return ResourceManager.GetString("TEST_CLOCK_SETTING", resourceCulture);
            }
        }
        
        internal static string TEST_CLOCK_SETTING_COMMENTARY {
            get {
                return ResourceManager.GetString("TEST_CLOCK_SETTING_COMMENTARY", resourceCulture);
            }
        }
        
        internal static string TEST_COIN_COIN_CHUTE_TYPE {
            get {
                return ResourceManager.GetString("TEST_COIN_COIN_CHUTE_TYPE", resourceCulture);
            }
        }
        
        internal static string TEST_COIN_COIN_CHUTE_TYPE_COMMENTARY {
            get {
                return ResourceManager.GetString("TEST_COIN_COIN_CHUTE_TYPE_COMMENTARY", resourceCulture);
            }
        }
        
        internal static string TEST_COIN_COINRATE_DETAIL {
            get {
                return ResourceManager.GetString("TEST_COIN_COINRATE_DETAIL", resourceCulture);
            }
        }
        
        internal static string TEST_COIN_COINRATE_FREEPLAY {
            get {
                return ResourceManager.GetString("TEST_COIN_COINRATE_FREEPLAY", resourceCulture);
            }
        }
        
        internal static string TEST_COIN_COINRATE_N_COINS_COUNT_AS {
            get {
                return ResourceManager.GetString("TEST_COIN_COINRATE_N_COINS_COUNT_AS", resourceCulture);
            }
        }
        
        internal static string TEST_COIN_COINRATE_N_CREDITS {
            get {
                return ResourceManager.GetString("TEST_COIN_COINRATE_N_CREDITS", resourceCulture);
            }
        }
        
        internal static string TEST_COIN_COINRATE1 {
            get {
                return ResourceManager.GetString("TEST_COIN_COINRATE1", resourceCulture);
            }
        }
        
        internal static string TEST_COIN_COINRATE1_COMMENTARY {
            get {
                return ResourceManager.GetString("TEST_COIN_COINRATE1_COMMENTARY", resourceCulture);
            }
        }
        
        internal static string TEST_COIN_COINRATE2 {
            get {
                return ResourceManager.GetString("TEST_COIN_COINRATE2", resourceCulture);
            }
        }
        
        internal static string TEST_COIN_COINRATE2_COMMENTARY {
            get {
                return ResourceManager.GetString("TEST_COIN_COINRATE2_COMMENTARY", resourceCulture);
            }
        }
        
        internal static string TEST_COIN_COMMON {
            get {
                return ResourceManager.GetString("TEST_COIN_COMMON", resourceCulture);
            }
        }
        
        internal static string TEST_COIN_COST_DEFAULT_MESSAGE1 {
            get {
                return ResourceManager.GetString("TEST_COIN_COST_DEFAULT_MESSAGE1", resourceCulture);
            }
        }
        
        internal static string TEST_COIN_COST_DEFAULT_MESSAGE2 {
            get {
                return ResourceManager.GetString("TEST_COIN_COST_DEFAULT_MESSAGE2", resourceCulture);
            }
        }
        
        internal static string TEST_COIN_DETAIL_BONUS {
            get {
                return ResourceManager.GetString("TEST_COIN_DETAIL_BONUS", resourceCulture);
            }
        }
        
        internal static string TEST_COIN_DETAIL_BONUS_COMMENTARY {
            get {
                return ResourceManager.GetString("TEST_COIN_DETAIL_BONUS_COMMENTARY", resourceCulture);
            }
        }
        
        internal static string TEST_COIN_DETAIL_BONUS_MESSAGE1 {
            get {
                return ResourceManager.GetString("TEST_COIN_DETAIL_BONUS_MESSAGE1", resourceCulture);
            }
        }
        
        internal static string TEST_COIN_DETAIL_BONUS_MESSAGE2 {
            get {
                return ResourceManager.GetString("TEST_COIN_DETAIL_BONUS_MESSAGE2", resourceCulture);
            }
        }
        
        internal static string TEST_COIN_DETAIL_BONUS_NO_BONUSADDER {
            get {
                return ResourceManager.GetString("TEST_COIN_DETAIL_BONUS_NO_BONUSADDER", resourceCulture);
            }
        }
        
        internal static string TEST_COIN_DETAIL_COIN_TO_CREDIT {
            get {
                return ResourceManager.GetString("TEST_COIN_DETAIL_COIN_TO_CREDIT", resourceCulture);
            }
        }
        
        internal static string TEST_COIN_DETAIL_COIN_TO_CREDIT_COMMENTARY {
            get {
                return ResourceManager.GetString("TEST_COIN_DETAIL_COIN_TO_CREDIT_COMMENTARY", resourceCulture);
            }
        }
        
        internal static string TEST_COIN_DETAIL_CREDIT_MESSAGE1 {
            get {
                return ResourceManager.GetString("TEST_COIN_DETAIL_CREDIT_MESSAGE1", resourceCulture);
            }
        }
        
        internal static string TEST_COIN_DETAIL_MULTI_MESSAGE1 {
            get {
                return ResourceManager.GetString("TEST_COIN_DETAIL_MULTI_MESSAGE1", resourceCulture);
            }
        }
        
        internal static string TEST_COIN_DETAIL_MULTI_MESSAGE2 {
            get {
                return ResourceManager.GetString("TEST_COIN_DETAIL_MULTI_MESSAGE2", resourceCulture);
            }
        }
        
        internal static string TEST_COIN_DETAIL_MULTI1 {
            get {
                return ResourceManager.GetString("TEST_COIN_DETAIL_MULTI1", resourceCulture);
            }
        }
        
        internal static string TEST_COIN_DETAIL_MULTI1_COMMENTARY {
            get {
                return ResourceManager.GetString("TEST_COIN_DETAIL_MULTI1_COMMENTARY", resourceCulture);
            }
        }
        
        internal static string TEST_COIN_DETAIL_MULTI2 {
            get {
                return ResourceManager.GetString("TEST_COIN_DETAIL_MULTI2", resourceCulture);
            }
        }
        
        internal static string TEST_COIN_DETAIL_MULTI2_COMMENTARY {
            get {
                return ResourceManager.GetString("TEST_COIN_DETAIL_MULTI2_COMMENTARY", resourceCulture);
            }
        }
        
        internal static string TEST_COIN_DETAIL_SHOWRATE_COIN_NAME {
            get {
                return ResourceManager.GetString("TEST_COIN_DETAIL_SHOWRATE_COIN_NAME", resourceCulture);
            }
        }
        
        internal static string TEST_COIN_DETAIL_SHOWRATE_CREDIT_NAME {
            get {
                return ResourceManager.GetString("TEST_COIN_DETAIL_SHOWRATE_CREDIT_NAME", resourceCulture);
            }
        }
        
        internal static string TEST_COIN_DETAIL_SHOWRATE1 {
            get {
                return ResourceManager.GetString("TEST_COIN_DETAIL_SHOWRATE1", resourceCulture);
            }
        }
        
        internal static string TEST_COIN_DETAIL_SHOWRATE2 {
            get {
                return ResourceManager.GetString("TEST_COIN_DETAIL_SHOWRATE2", resourceCulture);
            }
        }
        
        internal static string TEST_COIN_EMONEY_COIN_AMOUNT {
            get {
                return ResourceManager.GetString("TEST_COIN_EMONEY_COIN_AMOUNT", resourceCulture);
            }
        }
        
        internal static string TEST_COIN_EMONEY_COIN_AMOUNT_COMMENTARY {
            get {
                return ResourceManager.GetString("TEST_COIN_EMONEY_COIN_AMOUNT_COMMENTARY", resourceCulture);
            }
        }
        
        internal static string TEST_COIN_EMONEY_JPY {
            get {
                return ResourceManager.GetString("TEST_COIN_EMONEY_JPY", resourceCulture);
            }
        }
        
        internal static string TEST_COIN_INDIVIDUAL {
            get {
                return ResourceManager.GetString("TEST_COIN_INDIVIDUAL", resourceCulture);
            }
        }
        
        internal static string TEST_COIN_SERVICE_TYPE {
            get {
                return ResourceManager.GetString("TEST_COIN_SERVICE_TYPE", resourceCulture);
            }
        }
        
        internal static string TEST_COIN_SERVICE_TYPE_COMMENTARY {
            get {
                return ResourceManager.GetString("TEST_COIN_SERVICE_TYPE_COMMENTARY", resourceCulture);
            }
        }
        
        internal static string TEST_CREDIT_CLEAR_COMPLETE {
            get {
                return ResourceManager.GetString("TEST_CREDIT_CLEAR_COMPLETE", resourceCulture);
            }
        }
        
        internal static string TEST_CREDIT_CLEAR_EMPTY {
            get {
                return ResourceManager.GetString("TEST_CREDIT_CLEAR_EMPTY", resourceCulture);
            }
        }
        
        internal static string TEST_CREDIT_CLEAR_HISTORY {
            get {
                return ResourceManager.GetString("TEST_CREDIT_CLEAR_HISTORY", resourceCulture);
            }
        }
        
        internal static string TEST_CREDIT_CLEAR_NO {
            get {
                return ResourceManager.GetString("TEST_CREDIT_CLEAR_NO", resourceCulture);
            }
        }
        
        internal static string TEST_CREDIT_CLEAR_NO_EMPTY {
            get {
                return ResourceManager.GetString("TEST_CREDIT_CLEAR_NO_EMPTY", resourceCulture);
            }
        }
        
        internal static string TEST_CREDIT_CLEAR_REMAINING {
            get {
                return ResourceManager.GetString("TEST_CREDIT_CLEAR_REMAINING", resourceCulture);
            }
        }
        
        internal static string TEST_CREDIT_CLEAR_YES {
            get {
                return ResourceManager.GetString("TEST_CREDIT_CLEAR_YES", resourceCulture);
            }
        }
        
        internal static string TEST_DIPSW_SETTING_DIPSW1 {
            get {
                return ResourceManager.GetString("TEST_DIPSW_SETTING_DIPSW1", resourceCulture);
            }
        }
        
        internal static string TEST_DIPSW_SETTING_DIPSW2 {
            get {
                return ResourceManager.GetString("TEST_DIPSW_SETTING_DIPSW2", resourceCulture);
            }
        }
        
        internal static string TEST_DIPSW_SETTING_DIPSW3 {
            get {
                return ResourceManager.GetString("TEST_DIPSW_SETTING_DIPSW3", resourceCulture);
            }
        }
        
        internal static string TEST_DIPSW_SETTING_DIPSW4 {
            get {
                return ResourceManager.GetString("TEST_DIPSW_SETTING_DIPSW4", resourceCulture);
            }
        }
        
        internal static string TEST_DIPSW_SETTING_DIPSW5 {
            get {
                return ResourceManager.GetString("TEST_DIPSW_SETTING_DIPSW5", resourceCulture);
            }
        }
        
        internal static string TEST_DIPSW_SETTING_DIPSW6 {
            get {
                return ResourceManager.GetString("TEST_DIPSW_SETTING_DIPSW6", resourceCulture);
            }
        }
        
        internal static string TEST_DIPSW_SETTING_DIPSW7 {
            get {
                return ResourceManager.GetString("TEST_DIPSW_SETTING_DIPSW7", resourceCulture);
            }
        }
        
        internal static string TEST_DIPSW_SETTING_DIPSW8 {
            get {
                return ResourceManager.GetString("TEST_DIPSW_SETTING_DIPSW8", resourceCulture);
            }
        }
        
        internal static string TEST_DIPSW_SETTING_OFF {
            get {
                return ResourceManager.GetString("TEST_DIPSW_SETTING_OFF", resourceCulture);
            }
        }
        
        internal static string TEST_DIPSW_SETTING_ON {
            get {
                return ResourceManager.GetString("TEST_DIPSW_SETTING_ON", resourceCulture);
            }
        }
        
        internal static string TEST_EXIT {
            get {
                return ResourceManager.GetString("TEST_EXIT", resourceCulture);
            }
        }
        
        internal static string TEST_GUIDE_AND_PRESS_TEST_BUTTON {
            get {
                return ResourceManager.GetString("TEST_GUIDE_AND_PRESS_TEST_BUTTON", resourceCulture);
            }
        }
        
        internal static string TEST_GUIDE_PRESS_SERVICE_BUTTON_TO_NEXT {
            get {
                return ResourceManager.GetString("TEST_GUIDE_PRESS_SERVICE_BUTTON_TO_NEXT", resourceCulture);
            }
        }
        
        internal static string TEST_GUIDE_PRESS_TEST_BUTTON_AND {
            get {
                return ResourceManager.GetString("TEST_GUIDE_PRESS_TEST_BUTTON_AND", resourceCulture);
            }
        }
        
        internal static string TEST_GUIDE_PRESS_TEST_BUTTON_TO_EXIT {
            get {
                return ResourceManager.GetString("TEST_GUIDE_PRESS_TEST_BUTTON_TO_EXIT", resourceCulture);
            }
        }
        
        internal static string TEST_GUIDE_PRESS_TEST_BUTTON_TO_NEXT {
            get {
                return ResourceManager.GetString("TEST_GUIDE_PRESS_TEST_BUTTON_TO_NEXT", resourceCulture);
            }
        }
        
        internal static string TEST_GUIDE_PRESS_TEST_BUTTON_TO_START {
            get {
                return ResourceManager.GetString("TEST_GUIDE_PRESS_TEST_BUTTON_TO_START", resourceCulture);
            }
        }
        
        internal static string TEST_GUIDE_SELECT_WITH_SERVICE_BUTTON {
            get {
                return ResourceManager.GetString("TEST_GUIDE_SELECT_WITH_SERVICE_BUTTON", resourceCulture);
            }
        }
        
        internal static string TEST_GUIDE_SERVICE_BUTTON_TO_EXIT {
            get {
                return ResourceManager.GetString("TEST_GUIDE_SERVICE_BUTTON_TO_EXIT", resourceCulture);
            }
        }
        
        internal static string TEST_MONITOR_PAGE1 {
            get {
                return ResourceManager.GetString("TEST_MONITOR_PAGE1", resourceCulture);
            }
        }
        
        internal static string TEST_MONITOR_PAGE2 {
            get {
                return ResourceManager.GetString("TEST_MONITOR_PAGE2", resourceCulture);
            }
        }
        
        internal static string TEST_NETWORK_DHCP {
            get {
                return ResourceManager.GetString("TEST_NETWORK_DHCP", resourceCulture);
            }
        }
        
        internal static string TEST_NETWORK_DHCP_COMMENTARY {
            get {
                return ResourceManager.GetString("TEST_NETWORK_DHCP_COMMENTARY", resourceCulture);
            }
        }
        
        internal static string TEST_NETWORK_GATEWAY {
            get {
                return ResourceManager.GetString("TEST_NETWORK_GATEWAY", resourceCulture);
            }
        }
        
        internal static string TEST_NETWORK_GATEWAY_COMMENTARY {
            get {
                return ResourceManager.GetString("TEST_NETWORK_GATEWAY_COMMENTARY", resourceCulture);
            }
        }
        
        internal static string TEST_NETWORK_IP_ADDRESS {
            get {
                return ResourceManager.GetString("TEST_NETWORK_IP_ADDRESS", resourceCulture);
            }
        }
        
        internal static string TEST_NETWORK_IP_ADDRESS_COMMENTARY {
            get {
                return ResourceManager.GetString("TEST_NETWORK_IP_ADDRESS_COMMENTARY", resourceCulture);
            }
        }
        
        internal static string TEST_NETWORK_MAC_ADDRESS {
            get {
                return ResourceManager.GetString("TEST_NETWORK_MAC_ADDRESS", resourceCulture);
            }
        }
        
        internal static string TEST_NETWORK_PRIMARY_DNS {
            get {
                return ResourceManager.GetString("TEST_NETWORK_PRIMARY_DNS", resourceCulture);
            }
        }
        
        internal static string TEST_NETWORK_PRIMARY_DNS_COMMENTARY {
            get {
                return ResourceManager.GetString("TEST_NETWORK_PRIMARY_DNS_COMMENTARY", resourceCulture);
            }
        }
        
        internal static string TEST_NETWORK_SECONDARY_DNS {
            get {
                return ResourceManager.GetString("TEST_NETWORK_SECONDARY_DNS", resourceCulture);
            }
        }
        
        internal static string TEST_NETWORK_SECONDARY_DNS_COMMENTARY {
            get {
                return ResourceManager.GetString("TEST_NETWORK_SECONDARY_DNS_COMMENTARY", resourceCulture);
            }
        }
        
        internal static string TEST_NETWORK_SUBNET_MASK {
            get {
                return ResourceManager.GetString("TEST_NETWORK_SUBNET_MASK", resourceCulture);
            }
        }
        
        internal static string TEST_NETWORK_SUBNET_MASK_COMMENTARY {
            get {
                return ResourceManager.GetString("TEST_NETWORK_SUBNET_MASK_COMMENTARY", resourceCulture);
            }
        }
        
        internal static string TEST_NETWORK_TEST_DHCP {
            get {
                return ResourceManager.GetString("TEST_NETWORK_TEST_DHCP", resourceCulture);
            }
        }
        
        internal static string TEST_NETWORK_TEST_GATEWAY {
            get {
                return ResourceManager.GetString("TEST_NETWORK_TEST_GATEWAY", resourceCulture);
            }
        }
        
        internal static string TEST_NETWORK_TEST_LINKUP {
            get {
                return ResourceManager.GetString("TEST_NETWORK_TEST_LINKUP", resourceCulture);
            }
        }
        
        internal static string TEST_NETWORK_TEST_LOOPBACK {
            get {
                return ResourceManager.GetString("TEST_NETWORK_TEST_LOOPBACK", resourceCulture);
            }
        }
        
        internal static string TEST_NETWORK_TEST_STATE_BAD {
            get {
                return ResourceManager.GetString("TEST_NETWORK_TEST_STATE_BAD", resourceCulture);
            }
        }
        
        internal static string TEST_NETWORK_TEST_STATE_CHECK {
            get {
                return ResourceManager.GetString("TEST_NETWORK_TEST_STATE_CHECK", resourceCulture);
            }
        }
        
        internal static string TEST_NETWORK_TEST_STATE_GOOD {
            get {
                return ResourceManager.GetString("TEST_NETWORK_TEST_STATE_GOOD", resourceCulture);
            }
        }
        
        internal static string TEST_NETWORK_TEST_STATE_NA {
            get {
                return ResourceManager.GetString("TEST_NETWORK_TEST_STATE_NA", resourceCulture);
            }
        }
        
        internal static string TEST_NETWORK_WAIT {
            get {
                return ResourceManager.GetString("TEST_NETWORK_WAIT", resourceCulture);
            }
        }
        
        internal static string TEST_SELECTER_CONFIRM_NO {
            get {
                return ResourceManager.GetString("TEST_SELECTER_CONFIRM_NO", resourceCulture);
            }
        }
        
        internal static string TEST_SELECTER_CONFIRM_YES {
            get {
                return ResourceManager.GetString("TEST_SELECTER_CONFIRM_YES", resourceCulture);
            }
        }
        
        internal static string TEST_SELECTOR_CANCEL {
            get {
                return ResourceManager.GetString("TEST_SELECTOR_CANCEL", resourceCulture);
            }
        }
        
        internal static string TEST_SELECTOR_DECIDE {
            get {
                return ResourceManager.GetString("TEST_SELECTOR_DECIDE", resourceCulture);
            }
        }
        
        internal static string TEST_SELECTOR_DISABLE {
            get {
                return ResourceManager.GetString("TEST_SELECTOR_DISABLE", resourceCulture);
            }
        }
        
        internal static string TEST_SELECTOR_ENABLE {
            get {
                return ResourceManager.GetString("TEST_SELECTOR_ENABLE", resourceCulture);
            }
        }
        
        internal static string TEST_SELECTOR_NO {
            get {
                return ResourceManager.GetString("TEST_SELECTOR_NO", resourceCulture);
            }
        }
        
        internal static string TEST_SELECTOR_YES {
            get {
                return ResourceManager.GetString("TEST_SELECTOR_YES", resourceCulture);
            }
        }
        
        internal static string TEST_SPEAKER_CENTER {
            get {
                return ResourceManager.GetString("TEST_SPEAKER_CENTER", resourceCulture);
            }
        }
        
        internal static string TEST_SPEAKER_FRONT_LEFT {
            get {
                return ResourceManager.GetString("TEST_SPEAKER_FRONT_LEFT", resourceCulture);
            }
        }
        
        internal static string TEST_SPEAKER_FRONT_RIGHT {
            get {
                return ResourceManager.GetString("TEST_SPEAKER_FRONT_RIGHT", resourceCulture);
            }
        }
        
        internal static string TEST_SPEAKER_OFF {
            get {
                return ResourceManager.GetString("TEST_SPEAKER_OFF", resourceCulture);
            }
        }
        
        internal static string TEST_SPEAKER_ON {
            get {
                return ResourceManager.GetString("TEST_SPEAKER_ON", resourceCulture);
            }
        }
        
        internal static string TEST_SPEAKER_REAR_LEFT {
            get {
                return ResourceManager.GetString("TEST_SPEAKER_REAR_LEFT", resourceCulture);
            }
        }
        
        internal static string TEST_SPEAKER_REAR_RIGHT {
            get {
                return ResourceManager.GetString("TEST_SPEAKER_REAR_RIGHT", resourceCulture);
            }
        }
        
        internal static string TEST_SPEAKER_SIDE_LEFT {
            get {
                return ResourceManager.GetString("TEST_SPEAKER_SIDE_LEFT", resourceCulture);
            }
        }
        
        internal static string TEST_SPEAKER_SIDE_RIGHT {
            get {
                return ResourceManager.GetString("TEST_SPEAKER_SIDE_RIGHT", resourceCulture);
            }
        }
        
        internal static string TEST_SPEAKER_WOOFER {
            get {
                return ResourceManager.GetString("TEST_SPEAKER_WOOFER", resourceCulture);
            }
        }
        
        internal static string TEST_STORAGE_MAINSTORAGE_INITIALIZE {
            get {
                return ResourceManager.GetString("TEST_STORAGE_MAINSTORAGE_INITIALIZE", resourceCulture);
            }
        }
        
        internal static string TEST_STORAGE_MAINSTORAGE_INITIALIZE_COMMENTARY {
            get {
                return ResourceManager.GetString("TEST_STORAGE_MAINSTORAGE_INITIALIZE_COMMENTARY", resourceCulture);
            }
        }
        
        internal static string TEST_STORAGE_NEXT_PAGE {
            get {
                return ResourceManager.GetString("TEST_STORAGE_NEXT_PAGE", resourceCulture);
            }
        }
        
        internal static string TEST_STORAGE_NEXT_PAGE_COMMENTARY {
            get {
                return ResourceManager.GetString("TEST_STORAGE_NEXT_PAGE_COMMENTARY", resourceCulture);
            }
        }
        
        internal static string TEST_STORAGE_PREV_PAGE {
            get {
                return ResourceManager.GetString("TEST_STORAGE_PREV_PAGE", resourceCulture);
            }
        }
        
        internal static string TEST_STORAGE_PREV_PAGE_COMMENTARY {
            get {
                return ResourceManager.GetString("TEST_STORAGE_PREV_PAGE_COMMENTARY", resourceCulture);
            }
        }
        
        internal static string TEST_STORAGE_REBOOT {
            get {
                return ResourceManager.GetString("TEST_STORAGE_REBOOT", resourceCulture);
            }
        }
        
        internal static string TEST_STORAGE_STATE_APP_NOT_FOUND {
            get {
                return ResourceManager.GetString("TEST_STORAGE_STATE_APP_NOT_FOUND", resourceCulture);
            }
        }
        
        internal static string TEST_STORAGE_STATE_LOAD {
            get {
                return ResourceManager.GetString("TEST_STORAGE_STATE_LOAD", resourceCulture);
            }
        }
        
        internal static string TEST_STORAGE_SUBSTORAGE_INITIALIZE {
            get {
                return ResourceManager.GetString("TEST_STORAGE_SUBSTORAGE_INITIALIZE", resourceCulture);
            }
        }
        
        internal static string TEST_STORAGE_SUBSTORAGE_INITIALIZE_COMMENTARY {
            get {
                return ResourceManager.GetString("TEST_STORAGE_SUBSTORAGE_INITIALIZE_COMMENTARY", resourceCulture);
            }
        }
        
        internal static string TEST_STORAGE_UNINSTALL {
            get {
                return ResourceManager.GetString("TEST_STORAGE_UNINSTALL", resourceCulture);
            }
        }
        
        internal static string TEST_STORAGE_UNINSTALL_COMMENTARY {
            get {
                return ResourceManager.GetString("TEST_STORAGE_UNINSTALL_COMMENTARY", resourceCulture);
            }
        }
        
        internal static string TEST_STORAGE_UNINSTALLING {
            get {
                return ResourceManager.GetString("TEST_STORAGE_UNINSTALLING", resourceCulture);
            }
        }
        
        internal static string TEST_SYSTEM_INFORMATION_ERROR_LOADING {
            get {
                return ResourceManager.GetString("TEST_SYSTEM_INFORMATION_ERROR_LOADING", resourceCulture);
            }
        }
        
        internal static string TEST_SYSTEM_INFORMATION_ERROR_LOG {
            get {
                return ResourceManager.GetString("TEST_SYSTEM_INFORMATION_ERROR_LOG", resourceCulture);
            }
        }
        
        internal static string TEST_SYSTEM_INFORMATION_ERROR_LOG_ERROR {
            get {
                return ResourceManager.GetString("TEST_SYSTEM_INFORMATION_ERROR_LOG_ERROR", resourceCulture);
            }
        }
        
        internal static string TEST_SYSTEM_INFORMATION_GRAPHICS {
            get {
                return ResourceManager.GetString("TEST_SYSTEM_INFORMATION_GRAPHICS", resourceCulture);
            }
        }
        
        internal static string TEST_SYSTEM_INFORMATION_GRAPHICS_BIOS_VERSION {
            get {
                return ResourceManager.GetString("TEST_SYSTEM_INFORMATION_GRAPHICS_BIOS_VERSION", resourceCulture);
            }
        }
        
        internal static string TEST_SYSTEM_INFORMATION_GRAPHICS_DEVICE_ID {
            get {
                return ResourceManager.GetString("TEST_SYSTEM_INFORMATION_GRAPHICS_DEVICE_ID", resourceCulture);
            }
        }
        
        internal static string TEST_SYSTEM_INFORMATION_KEYCHIP {
            get {
                return ResourceManager.GetString("TEST_SYSTEM_INFORMATION_KEYCHIP", resourceCulture);
            }
        }
        
        internal static string TEST_SYSTEM_INFORMATION_KEYCHIP_ALL_NET_SLIM {
            get {
                return ResourceManager.GetString("TEST_SYSTEM_INFORMATION_KEYCHIP_ALL_NET_SLIM", resourceCulture);
            }
        }
        
        internal static string TEST_SYSTEM_INFORMATION_KEYCHIP_ALL_NET_SLIM_OFF {
            get {
                return ResourceManager.GetString("TEST_SYSTEM_INFORMATION_KEYCHIP_ALL_NET_SLIM_OFF", resourceCulture);
            }
        }
        
        internal static string TEST_SYSTEM_INFORMATION_KEYCHIP_ALL_NET_SLIM_ON {
            get {
                return ResourceManager.GetString("TEST_SYSTEM_INFORMATION_KEYCHIP_ALL_NET_SLIM_ON", resourceCulture);
            }
        }
        
        internal static string TEST_SYSTEM_INFORMATION_KEYCHIP_GAME_ID {
            get {
                return ResourceManager.GetString("TEST_SYSTEM_INFORMATION_KEYCHIP_GAME_ID", resourceCulture);
            }
        }
        
        internal static string TEST_SYSTEM_INFORMATION_KEYCHIP_ID {
            get {
                return ResourceManager.GetString("TEST_SYSTEM_INFORMATION_KEYCHIP_ID", resourceCulture);
            }
        }
        
        internal static string TEST_SYSTEM_INFORMATION_KEYCHIP_MODEL_TYPE {
            get {
                return ResourceManager.GetString("TEST_SYSTEM_INFORMATION_KEYCHIP_MODEL_TYPE", resourceCulture);
            }
        }
        
        internal static string TEST_SYSTEM_INFORMATION_KEYCHIP_REGION {
            get {
                return ResourceManager.GetString("TEST_SYSTEM_INFORMATION_KEYCHIP_REGION", resourceCulture);
            }
        }
        
        internal static string TEST_SYSTEM_INFORMATION_MOTHERBOARD {
            get {
                return ResourceManager.GetString("TEST_SYSTEM_INFORMATION_MOTHERBOARD", resourceCulture);
            }
        }
        
        internal static string TEST_SYSTEM_INFORMATION_MOTHERBOARD_CPU_TEMP {
            get {
                return ResourceManager.GetString("TEST_SYSTEM_INFORMATION_MOTHERBOARD_CPU_TEMP", resourceCulture);
            }
        }
        
        internal static string TEST_SYSTEM_INFORMATION_MOTHERBOARD_ID {
            get {
                return ResourceManager.GetString("TEST_SYSTEM_INFORMATION_MOTHERBOARD_ID", resourceCulture);
            }
        }
        
        internal static string TEST_SYSTEM_INFORMATION_MOTHERBOARD_MEMORY_SIZE {
            get {
                return ResourceManager.GetString("TEST_SYSTEM_INFORMATION_MOTHERBOARD_MEMORY_SIZE", resourceCulture);
            }
        }
        
        internal static string TEST_SYSTEM_INFORMATION_MOTHERBOARD_OS_VERSION {
            get {
                return ResourceManager.GetString("TEST_SYSTEM_INFORMATION_MOTHERBOARD_OS_VERSION", resourceCulture);
            }
        }
        
        internal static string TEST_SYSTEM_INFORMATION_PAGE1 {
            get {
                return ResourceManager.GetString("TEST_SYSTEM_INFORMATION_PAGE1", resourceCulture);
            }
        }
        
        internal static string TEST_SYSTEM_INFORMATION_PAGE2 {
            get {
                return ResourceManager.GetString("TEST_SYSTEM_INFORMATION_PAGE2", resourceCulture);
            }
        }
        
        internal static string TEST_SYSTEM_INFORMATION_STORAGE {
            get {
                return ResourceManager.GetString("TEST_SYSTEM_INFORMATION_STORAGE", resourceCulture);
            }
        }
        
        internal static string TEST_SYSTEM_INFORMATION_STORAGE_MAIN_STORAGE_SIZE {
            get {
                return ResourceManager.GetString("TEST_SYSTEM_INFORMATION_STORAGE_MAIN_STORAGE_SIZE", resourceCulture);
            }
        }
        
        internal static string TEST_SYSTEM_INFORMATION_STORAGE_SUB_STORAGE_SIZE {
            get {
                return ResourceManager.GetString("TEST_SYSTEM_INFORMATION_STORAGE_SUB_STORAGE_SIZE", resourceCulture);
            }
        }
        
        internal static string TEST_TITLE_CLOCK_SETTING {
            get {
                return ResourceManager.GetString("TEST_TITLE_CLOCK_SETTING", resourceCulture);
            }
        }
        
        internal static string TEST_TITLE_COIN_ASSIGNMENTS {
            get {
                return ResourceManager.GetString("TEST_TITLE_COIN_ASSIGNMENTS", resourceCulture);
            }
        }
        
        internal static string TEST_TITLE_COIN_DETAIL {
            get {
                return ResourceManager.GetString("TEST_TITLE_COIN_DETAIL", resourceCulture);
            }
        }
        
        internal static string TEST_TITLE_COIN_DETAIL_COMMENTARY {
            get {
                return ResourceManager.GetString("TEST_TITLE_COIN_DETAIL_COMMENTARY", resourceCulture);
            }
        }
        
        internal static string TEST_TITLE_CREDIT_CLEAR {
            get {
                return ResourceManager.GetString("TEST_TITLE_CREDIT_CLEAR", resourceCulture);
            }
        }
        
        internal static string TEST_TITLE_EMONEY {
            get {
                return ResourceManager.GetString("TEST_TITLE_EMONEY", resourceCulture);
            }
        }
        
        internal static string TEST_TITLE_EMONEY_COMMENTARY {
            get {
                return ResourceManager.GetString("TEST_TITLE_EMONEY_COMMENTARY", resourceCulture);
            }
        }
        
        internal static string TEST_TITLE_EXTEND_NETWORK {
            get {
                return ResourceManager.GetString("TEST_TITLE_EXTEND_NETWORK", resourceCulture);
            }
        }
        
        internal static string TEST_TITLE_GAME_COST {
            get {
                return ResourceManager.GetString("TEST_TITLE_GAME_COST", resourceCulture);
            }
        }
        
        internal static string TEST_TITLE_GAME_COST_COMMENTARY {
            get {
                return ResourceManager.GetString("TEST_TITLE_GAME_COST_COMMENTARY", resourceCulture);
            }
        }
        
        internal static string TEST_TITLE_MAIN {
            get {
                return ResourceManager.GetString("TEST_TITLE_MAIN", resourceCulture);
            }
        }
        
        internal static string TEST_TITLE_MAIN_NETWORK {
            get {
                return ResourceManager.GetString("TEST_TITLE_MAIN_NETWORK", resourceCulture);
            }
        }
        
        internal static string TEST_TITLE_MAIN_NETWORK_COMMENTARY {
            get {
                return ResourceManager.GetString("TEST_TITLE_MAIN_NETWORK_COMMENTARY", resourceCulture);
            }
        }
        
        internal static string TEST_TITLE_MONITOR_TEST {
            get {
                return ResourceManager.GetString("TEST_TITLE_MONITOR_TEST", resourceCulture);
            }
        }
        
        internal static string TEST_TITLE_NETWORK_SETTING {
            get {
                return ResourceManager.GetString("TEST_TITLE_NETWORK_SETTING", resourceCulture);
            }
        }
        
        internal static string TEST_TITLE_NETWORK_TEST {
            get {
                return ResourceManager.GetString("TEST_TITLE_NETWORK_TEST", resourceCulture);
            }
        }
        
        internal static string TEST_TITLE_NETWORK_TEST_COMMENTARY {
            get {
                return ResourceManager.GetString("TEST_TITLE_NETWORK_TEST_COMMENTARY", resourceCulture);
            }
        }
        
        internal static string TEST_TITLE_SPEAKER_TEST {
            get {
                return ResourceManager.GetString("TEST_TITLE_SPEAKER_TEST", resourceCulture);
            }
        }
        
        internal static string TEST_TITLE_STORAGE_INFORMATION {
            get {
                return ResourceManager.GetString("TEST_TITLE_STORAGE_INFORMATION", resourceCulture);
            }
        }
        
        internal static string TEST_TITLE_SYSTEM_CONFIGURATION {
            get {
                return ResourceManager.GetString("TEST_TITLE_SYSTEM_CONFIGURATION", resourceCulture);
            }
        }
        
        internal static string TEST_TITLE_SYSTEM_INFORMATION {
            get {
                return ResourceManager.GetString("TEST_TITLE_SYSTEM_INFORMATION", resourceCulture);
            }
        }
        
        internal static string TEST_TITLE_THIRD_PARTY_LICENSE {
            get {
                return ResourceManager.GetString("TEST_TITLE_THIRD_PARTY_LICENSE", resourceCulture);
            }
        }
        
        internal static string TEST_TITLE_TOUCH_PANEL_CALIBRATION {
            get {
                return ResourceManager.GetString("TEST_TITLE_TOUCH_PANEL_CALIBRATION", resourceCulture);
            }
        }
        
        internal static string TEST_TITLE_TOUCH_PANEL_CALIBRATION_START {
            get {
                return ResourceManager.GetString("TEST_TITLE_TOUCH_PANEL_CALIBRATION_START", resourceCulture);
            }
        }
        
        internal static string TEST_TITLE_USBIO_INPUT_TEST {
            get {
                return ResourceManager.GetString("TEST_TITLE_USBIO_INPUT_TEST", resourceCulture);
            }
        }
        
        internal static string TEST_TITLE_USBIO_TEST {
            get {
                return ResourceManager.GetString("TEST_TITLE_USBIO_TEST", resourceCulture);
            }
        }
        
        internal static string TEST_TOUCH_PANEL_CALIBRATION_RESTORE_INITIAL_STATE {
            get {
                return ResourceManager.GetString("TEST_TOUCH_PANEL_CALIBRATION_RESTORE_INITIAL_STATE", resourceCulture);
            }
        }
        
        internal static string TEST_TOUCH_PANEL_CALIBRATION_TEST_MESSAGE1 {
            get {
                return ResourceManager.GetString("TEST_TOUCH_PANEL_CALIBRATION_TEST_MESSAGE1", resourceCulture);
            }
        }
        
        internal static string TEST_TOUCH_PANEL_CALIBRATION_TEST_MESSAGE2 {
            get {
                return ResourceManager.GetString("TEST_TOUCH_PANEL_CALIBRATION_TEST_MESSAGE2", resourceCulture);
            }
        }
        
        internal static string TEST_TOUCH_PANEL_CALIBRATION_TEST_RESTART_MESSAGE1 {
            get {
                return ResourceManager.GetString("TEST_TOUCH_PANEL_CALIBRATION_TEST_RESTART_MESSAGE1", resourceCulture);
            }
        }
        
        internal static string TEST_TOUCH_PANEL_CALIBRATION_TEST_RESTART_MESSAGE2 {
            get {
                return ResourceManager.GetString("TEST_TOUCH_PANEL_CALIBRATION_TEST_RESTART_MESSAGE2", resourceCulture);
            }
        }
        
        internal static string TEST_USBIO_INPUT_ANALOG {
            get {
                return ResourceManager.GetString("TEST_USBIO_INPUT_ANALOG", resourceCulture);
            }
        }
        
        internal static string TEST_USBIO_INPUT_COIN {
            get {
                return ResourceManager.GetString("TEST_USBIO_INPUT_COIN", resourceCulture);
            }
        }
        
        internal static string TEST_USBIO_INPUT_PLAYER {
            get {
                return ResourceManager.GetString("TEST_USBIO_INPUT_PLAYER", resourceCulture);
            }
        }
        
        internal static string TEST_USBIO_INPUT_SYSTEM {
            get {
                return ResourceManager.GetString("TEST_USBIO_INPUT_SYSTEM", resourceCulture);
            }
        }
        
        internal static string TEST_USBIO_INPUT_TEST_COMMENTARY {
            get {
                return ResourceManager.GetString("TEST_USBIO_INPUT_TEST_COMMENTARY", resourceCulture);
            }
        }
        
        internal static string TEST_USBIO_NODE {
            get {
                return ResourceManager.GetString("TEST_USBIO_NODE", resourceCulture);
            }
        }
        
        internal static string TEST_USBIO_NODE_COMMENTARY {
            get {
                return ResourceManager.GetString("TEST_USBIO_NODE_COMMENTARY", resourceCulture);
            }
        }
        
        internal static string TEST_USBIO_NODE_INFO_ANALOG {
            get {
                return ResourceManager.GetString("TEST_USBIO_NODE_INFO_ANALOG", resourceCulture);
            }
        }
        
        internal static string TEST_USBIO_NODE_INFO_BITS {
            get {
                return ResourceManager.GetString("TEST_USBIO_NODE_INFO_BITS", resourceCulture);
            }
        }
        
        internal static string TEST_USBIO_NODE_INFO_CHANNEL {
            get {
                return ResourceManager.GetString("TEST_USBIO_NODE_INFO_CHANNEL", resourceCulture);
            }
        }
        
        internal static string TEST_USBIO_NODE_INFO_COIN {
            get {
                return ResourceManager.GetString("TEST_USBIO_NODE_INFO_COIN", resourceCulture);
            }
        }
        
        internal static string TEST_USBIO_NODE_INFO_CONFIG {
            get {
                return ResourceManager.GetString("TEST_USBIO_NODE_INFO_CONFIG", resourceCulture);
            }
        }
        
        internal static string TEST_USBIO_NODE_INFO_DRIVER_OUT {
            get {
                return ResourceManager.GetString("TEST_USBIO_NODE_INFO_DRIVER_OUT", resourceCulture);
            }
        }
        
        internal static string TEST_USBIO_NODE_INFO_NAME {
            get {
                return ResourceManager.GetString("TEST_USBIO_NODE_INFO_NAME", resourceCulture);
            }
        }
        
        internal static string TEST_USBIO_NODE_INFO_PLAYERS {
            get {
                return ResourceManager.GetString("TEST_USBIO_NODE_INFO_PLAYERS", resourceCulture);
            }
        }
        
        internal static string TEST_USBIO_NODE_INFO_PWM {
            get {
                return ResourceManager.GetString("TEST_USBIO_NODE_INFO_PWM", resourceCulture);
            }
        }
        
        internal static string TEST_USBIO_NODE_INFO_ROTARY {
            get {
                return ResourceManager.GetString("TEST_USBIO_NODE_INFO_ROTARY", resourceCulture);
            }
        }
        
        internal static string TEST_USBIO_NODE_INFO_SLOTS {
            get {
                return ResourceManager.GetString("TEST_USBIO_NODE_INFO_SLOTS", resourceCulture);
            }
        }
        
        internal static string TEST_USBIO_NODE_INFO_SWITCH {
            get {
                return ResourceManager.GetString("TEST_USBIO_NODE_INFO_SWITCH", resourceCulture);
            }
        }
        
        internal static string TEST_USBIO_NODE_INFO_UNIQUE_COMMAND {
            get {
                return ResourceManager.GetString("TEST_USBIO_NODE_INFO_UNIQUE_COMMAND", resourceCulture);
            }
        }
        
        internal static string TEST_USBIO_STATE_DETECTING {
            get {
                return ResourceManager.GetString("TEST_USBIO_STATE_DETECTING", resourceCulture);
            }
        }
        
        internal static string TEST_USBIO_STATE_NO_DETECT {
            get {
                return ResourceManager.GetString("TEST_USBIO_STATE_NO_DETECT", resourceCulture);
            }
        }
    }
}
