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
    internal class display_text_ch {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal display_text_ch() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("nordaro.Properties.display_text_ch", typeof(display_text_ch).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   厳密に型指定されたこのリソース クラスを使用して、すべての検索リソースの現在のスレッドの CurrentUICulture
        ///   プロパティをオーバーライドします。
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
        
        internal static string CLIENT_NOTE_MESSAGE1 {
            get {
                return ResourceManager.GetString("CLIENT_NOTE_MESSAGE1", resourceCulture);
            }
        }
        
        internal static string CLIENT_NOTE_MESSAGE2 {
            get {
                return ResourceManager.GetString("CLIENT_NOTE_MESSAGE2", resourceCulture);
            }
        }
        
        internal static string CLIENT_NOTE_MESSAGE3 {
            get {
                return ResourceManager.GetString("CLIENT_NOTE_MESSAGE3", resourceCulture);
            }
        }
        
        internal static string CLIENT_NOTE_MESSAGE4 {
            get {
                return ResourceManager.GetString("CLIENT_NOTE_MESSAGE4", resourceCulture);
            }
        }
        
        internal static string CLIENT_SERVER_BUSY_MESSAGE1 {
            get {
                return ResourceManager.GetString("CLIENT_SERVER_BUSY_MESSAGE1", resourceCulture);
            }
        }
        
        internal static string CLIENT_SERVER_BUSY_MESSAGE2 {
            get {
                return ResourceManager.GetString("CLIENT_SERVER_BUSY_MESSAGE2", resourceCulture);
            }
        }
        
        internal static string CLIENT_SERVER_BUSY_MESSAGE3 {
            get {
                return ResourceManager.GetString("CLIENT_SERVER_BUSY_MESSAGE3", resourceCulture);
            }
        }
        
        internal static string CLIENT_SERVER_DOWNLOAD_DONE_MESSAGE1 {
            get {
                return ResourceManager.GetString("CLIENT_SERVER_DOWNLOAD_DONE_MESSAGE1", resourceCulture);
            }
        }
        
        internal static string CLIENT_SERVER_DOWNLOAD_DONE_MESSAGE2 {
            get {
                return ResourceManager.GetString("CLIENT_SERVER_DOWNLOAD_DONE_MESSAGE2", resourceCulture);
            }
        }
        
        internal static string CLIENT_SERVER_DOWNLOAD_DONE_MESSAGE3 {
            get {
                return ResourceManager.GetString("CLIENT_SERVER_DOWNLOAD_DONE_MESSAGE3", resourceCulture);
            }
        }
        
        internal static string CLIENT_SERVER_DOWNLOADING_MESSAGE1 {
            get {
                return ResourceManager.GetString("CLIENT_SERVER_DOWNLOADING_MESSAGE1", resourceCulture);
            }
        }
        
        internal static string CLIENT_SERVER_DOWNLOADING_MESSAGE2 {
            get {
                return ResourceManager.GetString("CLIENT_SERVER_DOWNLOADING_MESSAGE2", resourceCulture);
            }
        }
        
        internal static string CLIENT_SERVER_VESION_UP_MESSAGE1 {
            get {
                return ResourceManager.GetString("CLIENT_SERVER_VESION_UP_MESSAGE1", resourceCulture);
            }
        }
        
        internal static string CLIENT_SERVER_VESION_UP_MESSAGE2 {
            get {
                return ResourceManager.GetString("CLIENT_SERVER_VESION_UP_MESSAGE2", resourceCulture);
            }
        }
        
        internal static string DEFAULT_CLIENT_NAME {
            get {
                return ResourceManager.GetString("DEFAULT_CLIENT_NAME", resourceCulture);
            }
        }
        
        internal static string DEFAULT_SERVER_NAME {
            get {
                return ResourceManager.GetString("DEFAULT_SERVER_NAME", resourceCulture);
            }
        }
        
        internal static string DOWNLOAD_DONE_AND_COUTN_DOWN_MESSAGE {
            get {
                return ResourceManager.GetString("DOWNLOAD_DONE_AND_COUTN_DOWN_MESSAGE", resourceCulture);
            }
        }
        
        internal static string DOWNLOAD_DONE_MESSAGE1 {
            get {
                return ResourceManager.GetString("DOWNLOAD_DONE_MESSAGE1", resourceCulture);
            }
        }
        
        internal static string DOWNLOAD_DONE_MESSAGE2 {
            get {
                return ResourceManager.GetString("DOWNLOAD_DONE_MESSAGE2", resourceCulture);
            }
        }
        
        internal static string DOWNLOAD_DONE_MESSAGE3 {
            get {
                return ResourceManager.GetString("DOWNLOAD_DONE_MESSAGE3", resourceCulture);
            }
        }
        
        internal static string DOWNLOAD_PREPARE_MESSAGE {
            get {
                return ResourceManager.GetString("DOWNLOAD_PREPARE_MESSAGE", resourceCulture);
            }
        }
        
        internal static string DOWNLOAD_PROGRESS {
            get {
                return ResourceManager.GetString("DOWNLOAD_PROGRESS", resourceCulture);
            }
        }
        
        internal static string DOWNLOAD_WARNING_MESSAGE1 {
            get {
                return ResourceManager.GetString("DOWNLOAD_WARNING_MESSAGE1", resourceCulture);
            }
        }
        
        internal static string DOWNLOAD_WARNING_MESSAGE2 {
            get {
                return ResourceManager.GetString("DOWNLOAD_WARNING_MESSAGE2", resourceCulture);
            }
        }
        
        internal static string DOWNLOAD_WARNING_MESSAGE3 {
            get {
                return ResourceManager.GetString("DOWNLOAD_WARNING_MESSAGE3", resourceCulture);
            }
        }
        
        internal static string DOWNLOADING_MESSAGE1 {
            get {
                return ResourceManager.GetString("DOWNLOADING_MESSAGE1", resourceCulture);
            }
        }
        
        internal static string DOWNLOADING_MESSAGE2 {
            get {
                return ResourceManager.GetString("DOWNLOADING_MESSAGE2", resourceCulture);
            }
        }
        
        internal static string DOWNLOADING_REMAINING_TIME {
            get {
                return ResourceManager.GetString("DOWNLOADING_REMAINING_TIME", resourceCulture);
            }
        }
        
        internal static string ERROR {
            get {
                return ResourceManager.GetString("ERROR", resourceCulture);
            }
        }
        
        internal static string ERROR_DOWNLOAD_SERVER_INVALID_MESSAGE1 {
            get {
                return ResourceManager.GetString("ERROR_DOWNLOAD_SERVER_INVALID_MESSAGE1", resourceCulture);
            }
        }
        
        internal static string ERROR_DOWNLOAD_SERVER_INVALID_MESSAGE2 {
            get {
                return ResourceManager.GetString("ERROR_DOWNLOAD_SERVER_INVALID_MESSAGE2", resourceCulture);
            }
        }
        
        internal static string ERROR_DOWNLOAD_SERVER_UPDATED_MESSAGE1 {
            get {
                return ResourceManager.GetString("ERROR_DOWNLOAD_SERVER_UPDATED_MESSAGE1", resourceCulture);
            }
        }
        
        internal static string ERROR_DOWNLOAD_SERVER_UPDATED_MESSAGE2 {
            get {
                return ResourceManager.GetString("ERROR_DOWNLOAD_SERVER_UPDATED_MESSAGE2", resourceCulture);
            }
        }
        
        internal static string ERROR_IO_MESSAGE1 {
            get {
                return ResourceManager.GetString("ERROR_IO_MESSAGE1", resourceCulture);
            }
        }
        
        internal static string ERROR_IO_MESSAGE2 {
            get {
                return ResourceManager.GetString("ERROR_IO_MESSAGE2", resourceCulture);
            }
        }
        
        internal static string ERROR_NETWORK_MESSAGE1 {
            get {
                return ResourceManager.GetString("ERROR_NETWORK_MESSAGE1", resourceCulture);
            }
        }
        
        internal static string ERROR_NETWORK_MESSAGE2 {
            get {
                return ResourceManager.GetString("ERROR_NETWORK_MESSAGE2", resourceCulture);
            }
        }
        
        internal static string ERROR_STORAGE_DEVICE_FULL_MESSAGE1 {
            get {
                return ResourceManager.GetString("ERROR_STORAGE_DEVICE_FULL_MESSAGE1", resourceCulture);
            }
        }
        
        internal static string ERROR_STORAGE_DEVICE_FULL_MESSAGE2 {
            get {
                return ResourceManager.GetString("ERROR_STORAGE_DEVICE_FULL_MESSAGE2", resourceCulture);
            }
        }
        
        internal static string ERROR_STORAGE_DEVICE_MALFUNCTIONING_MESSAGE1 {
            get {
                return ResourceManager.GetString("ERROR_STORAGE_DEVICE_MALFUNCTIONING_MESSAGE1", resourceCulture);
            }
        }
        
        internal static string ERROR_STORAGE_DEVICE_MALFUNCTIONING_MESSAGE2 {
            get {
                return ResourceManager.GetString("ERROR_STORAGE_DEVICE_MALFUNCTIONING_MESSAGE2", resourceCulture);
            }
        }
        
        internal static string ERROR_UNEXPECTED_MESSAGE1 {
            get {
                return ResourceManager.GetString("ERROR_UNEXPECTED_MESSAGE1", resourceCulture);
            }
        }
        
        internal static string ERROR_UNEXPECTED_MESSAGE2 {
            get {
                return ResourceManager.GetString("ERROR_UNEXPECTED_MESSAGE2", resourceCulture);
            }
        }
        
        internal static string GUIDE_AND_PRESS_TEST_BUTTON {
            get {
                return ResourceManager.GetString("GUIDE_AND_PRESS_TEST_BUTTON", resourceCulture);
            }
        }
        
        internal static string GUIDE_CLIENT_CANCEL1 {
            get {
                return ResourceManager.GetString("GUIDE_CLIENT_CANCEL1", resourceCulture);
            }
        }
        
        internal static string GUIDE_CLIENT_CANCEL2 {
            get {
                return ResourceManager.GetString("GUIDE_CLIENT_CANCEL2", resourceCulture);
            }
        }
        
        internal static string GUIDE_DOWNLOAD_CANCEL1 {
            get {
                return ResourceManager.GetString("GUIDE_DOWNLOAD_CANCEL1", resourceCulture);
            }
        }
        
        internal static string GUIDE_DOWNLOAD_CANCEL2 {
            get {
                return ResourceManager.GetString("GUIDE_DOWNLOAD_CANCEL2", resourceCulture);
            }
        }
        
        internal static string GUIDE_DOWNLOAD_DONE_AND_COUNT_DOWN_SKIP1 {
            get {
                return ResourceManager.GetString("GUIDE_DOWNLOAD_DONE_AND_COUNT_DOWN_SKIP1", resourceCulture);
            }
        }
        
        internal static string GUIDE_DOWNLOAD_DONE_AND_COUNT_DOWN_SKIP2 {
            get {
                return ResourceManager.GetString("GUIDE_DOWNLOAD_DONE_AND_COUNT_DOWN_SKIP2", resourceCulture);
            }
        }
        
        internal static string GUIDE_DOWNLOAD_DONE1 {
            get {
                return ResourceManager.GetString("GUIDE_DOWNLOAD_DONE1", resourceCulture);
            }
        }
        
        internal static string GUIDE_DOWNLOAD_DONE2 {
            get {
                return ResourceManager.GetString("GUIDE_DOWNLOAD_DONE2", resourceCulture);
            }
        }
        
        internal static string GUIDE_ERROR_OCCURED1 {
            get {
                return ResourceManager.GetString("GUIDE_ERROR_OCCURED1", resourceCulture);
            }
        }
        
        internal static string GUIDE_ERROR_OCCURED2 {
            get {
                return ResourceManager.GetString("GUIDE_ERROR_OCCURED2", resourceCulture);
            }
        }
        
        internal static string GUIDE_NOT_CANCELABLE1 {
            get {
                return ResourceManager.GetString("GUIDE_NOT_CANCELABLE1", resourceCulture);
            }
        }
        
        internal static string GUIDE_NOT_CANCELABLE2 {
            get {
                return ResourceManager.GetString("GUIDE_NOT_CANCELABLE2", resourceCulture);
            }
        }
        
        internal static string GUIDE_SELECT_WITH_SERVICE_BUTTON {
            get {
                return ResourceManager.GetString("GUIDE_SELECT_WITH_SERVICE_BUTTON", resourceCulture);
            }
        }
        
        internal static string IMAGE_VERIFY_MESSAGE {
            get {
                return ResourceManager.GetString("IMAGE_VERIFY_MESSAGE", resourceCulture);
            }
        }
        
        internal static string NO {
            get {
                return ResourceManager.GetString("NO", resourceCulture);
            }
        }
        
        internal static string START_CONFIRM_MESSAGE {
            get {
                return ResourceManager.GetString("START_CONFIRM_MESSAGE", resourceCulture);
            }
        }
        
        internal static string START_DOWNLOAD {
            get {
                return ResourceManager.GetString("START_DOWNLOAD", resourceCulture);
            }
        }
        
        internal static string START_DOWNLOAD_CONFIRM_MESSAGE {
            get {
                return ResourceManager.GetString("START_DOWNLOAD_CONFIRM_MESSAGE", resourceCulture);
            }
        }
        
        internal static string START_GAME {
            get {
                return ResourceManager.GetString("START_GAME", resourceCulture);
            }
        }
        
        internal static string START_VERSION_UP {
            get {
                return ResourceManager.GetString("START_VERSION_UP", resourceCulture);
            }
        }
        
        internal static string START_VERSIONUP_CONFIRM_MESSAGE1 {
            get {
                return ResourceManager.GetString("START_VERSIONUP_CONFIRM_MESSAGE1", resourceCulture);
            }
        }
        
        internal static string START_VERSIONUP_CONFIRM_MESSAGE2 {
            get {
                return ResourceManager.GetString("START_VERSIONUP_CONFIRM_MESSAGE2", resourceCulture);
            }
        }
        
        internal static string VERSION {
            get {
                return ResourceManager.GetString("VERSION", resourceCulture);
            }
        }
        
        internal static string VERSION_UP_DATA_EXIST_MESSAGE {
            get {
                return ResourceManager.GetString("VERSION_UP_DATA_EXIST_MESSAGE", resourceCulture);
            }
        }
        
        internal static string VERSION_UP_DONE_AND_COUTN_DOWN_MESSAGE {
            get {
                return ResourceManager.GetString("VERSION_UP_DONE_AND_COUTN_DOWN_MESSAGE", resourceCulture);
            }
        }
        
        internal static string VERSION_UP_PREPARE_DONE_MESSAGE {
            get {
                return ResourceManager.GetString("VERSION_UP_PREPARE_DONE_MESSAGE", resourceCulture);
            }
        }
        
        internal static string VERSION_UP_PREPARE_MESSAGE {
            get {
                return ResourceManager.GetString("VERSION_UP_PREPARE_MESSAGE", resourceCulture);
            }
        }
        
        internal static string VERSION_UP_WAIT_MESSAGE1 {
            get {
                return ResourceManager.GetString("VERSION_UP_WAIT_MESSAGE1", resourceCulture);
            }
        }
        
        internal static string VERSION_UP_WAIT_MESSAGE2 {
            get {
                return ResourceManager.GetString("VERSION_UP_WAIT_MESSAGE2", resourceCulture);
            }
        }
        
        internal static string VERSION_UP_WAIT_MESSAGE3 {
            get {
                return ResourceManager.GetString("VERSION_UP_WAIT_MESSAGE3", resourceCulture);
            }
        }
        
        internal static string VERSION_UP_WARNING_MESSAGE1 {
            get {
                return ResourceManager.GetString("VERSION_UP_WARNING_MESSAGE1", resourceCulture);
            }
        }
        
        internal static string VERSION_UP_WARNING_MESSAGE2 {
            get {
                return ResourceManager.GetString("VERSION_UP_WARNING_MESSAGE2", resourceCulture);
            }
        }
        
        internal static string VERSION_UP_WARNING_MESSAGE3 {
            get {
                return ResourceManager.GetString("VERSION_UP_WARNING_MESSAGE3", resourceCulture);
            }
        }
        
        internal static string VERSION_UP_WARNING_MESSAGE4 {
            get {
                return ResourceManager.GetString("VERSION_UP_WARNING_MESSAGE4", resourceCulture);
            }
        }
        
        internal static string WARNING {
            get {
                return ResourceManager.GetString("WARNING", resourceCulture);
            }
        }
        
        internal static string YES {
            get {
                return ResourceManager.GetString("YES", resourceCulture);
            }
        }
    }
}
