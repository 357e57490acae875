namespace ElvaDex.Properties {
    /// <summary>
    ///   指定した型付け、ローカライズなどを行うためのリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("ElvaDex.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   厳密に型指定されたこのリソース クラスを使用して、すべてのリソース検索に対し
        ///   現在のスレッドの CurrentUICulture プロパティをオーバーライドします。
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

        /// <summary>
        ///   型 System.Drawing.Bitmap のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap box_anime {
            get {
                object obj = ResourceManager.GetObject("box_anime", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   型 System.Drawing.Bitmap のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap box_city_pop {
            get {
                object obj = ResourceManager.GetObject("box_city_pop", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   型 System.Drawing.Bitmap のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap box_classical {
            get {
                object obj = ResourceManager.GetObject("box_classical", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   型 System.Drawing.Bitmap のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap box_jazz {
            get {
                object obj = ResourceManager.GetObject("box_jazz", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   型 System.Drawing.Bitmap のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap box_jpop {
            get {
                object obj = ResourceManager.GetObject("box_jpop", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Channel Changer などのローカライズされた文字列を検索します。
        /// </summary>
        internal static string ContextMenuDialog {
            get {
                return ResourceManager.GetString("ContextMenuDialog", resourceCulture);
            }
        }

        /// <summary>
        ///   Exit などのローカライズされた文字列を検索します。
        /// </summary>
        internal static string ContextMenuExit {
            get {
                return ResourceManager.GetString("ContextMenuExit", resourceCulture);
            }
        }

        /// <summary>
        ///   No MetaData などのローカライズされた文字列を検索します。
        /// </summary>
        internal static string ContextMenuMetaData {
            get {
                return ResourceManager.GetString("ContextMenuMetaData", resourceCulture);
            }
        }

        /// <summary>
        ///   Pause などのローカライズされた文字列を検索します。
        /// </summary>
        internal static string ContextMenuPause {
            get {
                return ResourceManager.GetString("ContextMenuPause", resourceCulture);
            }
        }

        /// <summary>
        ///   Play などのローカライズされた文字列を検索します。
        /// </summary>
        internal static string ContextMenuPlay {
            get {
                return ResourceManager.GetString("ContextMenuPlay", resourceCulture);
            }
        }

        /// <summary>
        ///   Radio Select などのローカライズされた文字列を検索します。
        /// </summary>
        internal static string ContextMenuRadioSelect {
            get {
                return ResourceManager.GetString("ContextMenuRadioSelect", resourceCulture);
            }
        }

        /// <summary>
        ///   Channel Changer などのローカライズされた文字列を検索します。
        /// </summary>
        internal static string DialogTitle {
            get {
                return ResourceManager.GetString("DialogTitle", resourceCulture);
            }
        }

        /// <summary>
        ///   ON AIR などのローカライズされた文字列を検索します。
        /// </summary>
        internal static string MenuAppTitle {
            get {
                return ResourceManager.GetString("MenuAppTitle", resourceCulture);
            }
        }

        /// <summary>
        ///   No MetaData などのローカライズされた文字列を検索します。
        /// </summary>
        internal static string NoMetaData {
            get {
                return ResourceManager.GetString("NoMetaData", resourceCulture);
            }
        }

        /// <summary>
        ///   The WebView2 Runtime is Unavailable. Please install WebView2 Runtime or Edge(Microsoft Edge). https://developer.microsoft.com/en-us/microsoft-edge/webview2/などのローカライズされた文字列を検索します。
        /// </summary>
        internal static string NoWebView2Err {
            get {
                return ResourceManager.GetString("NoWebView2Err", resourceCulture);
            }
        }

        /// <summary>
        ///   APP is already running. It is prohibited to make multiples processes. などのローカライズされた文字列を検索します。
        /// </summary>
        internal static string ProhibitMultiRunning {
            get {
                return ResourceManager.GetString("ProhibitMultiRunning", resourceCulture);
            }
        }
    }
}
