namespace nordaro.Properties {
    /// <summary>
    ///   ローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class common_resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal common_resources() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("nordaro.Properties.common_resources", typeof(common_resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   厳密に型指定されたこのリソース クラスを使用して、すべての検索リソースに対し、
        ///   現在のスレッドの CurrentUICulture プロパティをオーバーライドします。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   nordaro.Properties.common_resources.resx に一致したローカライズされた文字列があります。
        /// </summary>
        public static string DOWNLOAD_ICON_PATH {
            get {
                return ResourceManager.GetString("DOWNLOAD_ICON_PATH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   nordaro.Properties.common_resources.resx に一致したローカライズされた文字列があります。
        /// </summary>
        public static string XAML_PATH_CLIENT {
            get {
                return ResourceManager.GetString("XAML_PATH_CLIENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   nordaro.Properties.common_resources.resx に一致したローカライズされた文字列があります。
        /// </summary>
        public static string XAML_PATH_DOWNLOAD_CONFIRM {
            get {
                return ResourceManager.GetString("XAML_PATH_DOWNLOAD_CONFIRM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   nordaro.Properties.common_resources.resx に一致したローカライズされた文字列があります。
        /// </summary>
        public static string XAML_PATH_DOWNLOAD_DONE {
            get {
                return ResourceManager.GetString("XAML_PATH_DOWNLOAD_DONE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   nordaro.Properties.common_resources.resx に一致したローカライズされた文字列があります。
        /// </summary>
        public static string XAML_PATH_DOWNLOAD_WARNING {
            get {
                return ResourceManager.GetString("XAML_PATH_DOWNLOAD_WARNING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   nordaro.Properties.common_resources.resx に一致したローカライズされた文字列があります。
        /// </summary>
        public static string XAML_PATH_DOWNLOADING {
            get {
                return ResourceManager.GetString("XAML_PATH_DOWNLOADING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   nordaro.Properties.common_resources.resx に一致したローカライズされた文字列があります。
        /// </summary>
        public static string XAML_PATH_ERROR {
            get {
                return ResourceManager.GetString("XAML_PATH_ERROR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   nordaro.Properties.common_resources.resx に一致したローカライズされた文字列があります。
        /// </summary>
        public static string XAML_PATH_VERSIONUP {
            get {
                return ResourceManager.GetString("XAML_PATH_VERSIONUP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   nordaro.Properties.common_resources.resx に一致したローカライズされた文字列があります。
        /// </summary>
        public static string XAML_PATH_VERSIONUP_CONFIRM {
            get {
                return ResourceManager.GetString("XAML_PATH_VERSIONUP_CONFIRM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   nordaro.Properties.common_resources.resx に一致したローカライズされた文字列があります。
        /// </summary>
        public static string XAML_PATH_VERSIONUP_WARNING {
            get {
                return ResourceManager.GetString("XAML_PATH_VERSIONUP_WARNING", resourceCulture);
            }
        }
    }
}
