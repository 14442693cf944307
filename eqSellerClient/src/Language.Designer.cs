namespace eqSellerClient {
    
    
    /// <summary>
    ///   ローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Language {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Language() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("eqSellerClient.Language", typeof(Language).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   すべてについて、現在のスレッドの CurrentUICulture プロパティをオーバーライドします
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
        ///   「このアップデートは今後問い合わせない」 に類似した型指定済み文字列を検索します。
        /// </summary>
        internal static string DontAskAgainThisUpdate {
            get {
                return ResourceManager.GetString("DontAskAgainThisUpdate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「ダウンロードしたファイルをクリックするか、このOSを再起動してください。またはここをクリックすることでアップデートが完了します。」 に類似した型指定済み文字列を検索します。
        /// </summary>
        internal static string MustRestartProgramCompleteUpdate {
            get {
                return ResourceManager.GetString("MustRestartProgramCompleteUpdate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「あとでアップデートする」 に類似した型指定済み文字列を検索します。
        /// </summary>
        internal static string RestartLater {
            get {
                return ResourceManager.GetString("RestartLater", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「いまからアップデートする」 に類似した型指定済み文字列を検索します。
        /// </summary>
        internal static string RestartNow {
            get {
                return ResourceManager.GetString("RestartNow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「リリースノートを表示する」 に類似した型指定済み文字列を検索します。
        /// </summary>
        internal static string ShowReleaseNote {
            get {
                return ResourceManager.GetString("ShowReleaseNote", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「あとで思い出させる」 に類似した型指定済み文字列を検索します。
        /// </summary>
        internal static string ThenRemember {
            get {
                return ResourceManager.GetString("ThenRemember", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「{0}
        ///がダウンロードできます。」 に類似した型指定済み文字列を検索します。
        /// </summary>
        internal static string ThereIsNewUpdate {
            get {
                return ResourceManager.GetString("ThereIsNewUpdate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「アップデートファイルのダウンロードは完了しました！」 に類似した型指定済み文字列を検索します。
        /// </summary>
        internal static string UpdateFileReady {
            get {
                return ResourceManager.GetString("UpdateFileReady", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「いますぐアップデートする」 に類似した型指定済み文字列を検索します。
        /// </summary>
        internal static string UpdateNow {
            get {
                return ResourceManager.GetString("UpdateNow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「アップデート案内」 に類似した型指定済み文字列を検索します。
        /// </summary>
        internal static string UpdateWarning {
            get {
                return ResourceManager.GetString("UpdateWarning", resourceCulture);
            }
        }
    }
}
