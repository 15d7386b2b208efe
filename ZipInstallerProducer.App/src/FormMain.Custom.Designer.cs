namespace ZipInstallerProducer.App {
    
    
    /// <summary>
    ///   ローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder と呼ばれるツールによって
    // ResGen または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class FormMain_Custom {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal FormMain_Custom() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("ZipInstallerProducer.App.FormMain.Custom", typeof(FormMain_Custom).Assembly);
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
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string ConfirmMessageFileChanged {
            get {
                return ResourceManager.GetString("ConfirmMessageFileChanged", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ファイル名に使用できない文字 {0} がファイル名 {1} に含まれています。 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorMessageContainsInvalidChar {
            get {
                return ResourceManager.GetString("ErrorMessageContainsInvalidChar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ファイルの追加に失敗しました。 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorMessageFailedAddFile {
            get {
                return ResourceManager.GetString("ErrorMessageFailedAddFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   フォルダーの追加に失敗しました。 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorMessageFailedAddFolder {
            get {
                return ResourceManager.GetString("ErrorMessageFailedAddFolder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zip ファイルの作成に失敗しました。 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorMessageFailedCreateZip {
            get {
                return ResourceManager.GetString("ErrorMessageFailedCreateZip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ファイルを開くのに失敗しました。 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorMessageFailedOpenFile {
            get {
                return ResourceManager.GetString("ErrorMessageFailedOpenFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   フォルダーを開くのに失敗しました。 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorMessageFailedOpenFolder {
            get {
                return ResourceManager.GetString("ErrorMessageFailedOpenFolder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ウェブページを開くのに失敗しました。 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorMessageFailedOpenUrl {
            get {
                return ResourceManager.GetString("ErrorMessageFailedOpenUrl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ファイルを保存するのに失敗しました。 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorMessageFailedSaveFile {
            get {
                return ResourceManager.GetString("ErrorMessageFailedSaveFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ファイルが選択されていません に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorMessageFileNotSelected {
            get {
                return ResourceManager.GetString("ErrorMessageFileNotSelected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   フォルダーが選択されていません に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorMessageFolderNotSelected {
            get {
                return ResourceManager.GetString("ErrorMessageFolderNotSelected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   フォルダーまたはファイルが選択されていません に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorMessageFolderOrFileNotSelected {
            get {
                return ResourceManager.GetString("ErrorMessageFolderOrFileNotSelected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   名前がありません に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorMessageNameNull {
            get {
                return ResourceManager.GetString("ErrorMessageNameNull", resourceCulture);
            }
        }
        
        /// <summary>
        ///   同じ名前のファイルまたはフォルダー {0} が存在します に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorMessageNodeNameExists {
            get {
                return ResourceManager.GetString("ErrorMessageNodeNameExists", resourceCulture);
            }
        }
        
        /// <summary>
        ///   フォルダーの子孫に移動することはできません に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorMessageUnableToMoveToDescendant {
            get {
                return ResourceManager.GetString("ErrorMessageUnableToMoveToDescendant", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ファイルにフォルダーやファイルを移動することはできません に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorMessageUnableToMoveToFile {
            get {
                return ResourceManager.GetString("ErrorMessageUnableToMoveToFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (なし) に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string FileNameNone {
            get {
                return ResourceManager.GetString("FileNameNone", resourceCulture);
            }
        }

        /// <summary>
        ///   ファイルを追加しました に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string MessageFileAdded {
            get {
                return ResourceManager.GetString("MessageFileAdded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ファイルを開きました に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string MessageFileOpened {
            get {
                return ResourceManager.GetString("MessageFileOpened", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ファイルを保存しました に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string MessageFileSaved {
            get {
                return ResourceManager.GetString("MessageFileSaved", resourceCulture);
            }
        }
        
        /// <summary>
        ///   フォルダーを追加しました に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string MessageFolderAdded {
            get {
                return ResourceManager.GetString("MessageFolderAdded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   フォルダーを作成しました に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string MessageFolderCreated {
            get {
                return ResourceManager.GetString("MessageFolderCreated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   フォルダーとファイルを削除しました に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string MessageFolderOrFileDeleted {
            get {
                return ResourceManager.GetString("MessageFolderOrFileDeleted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   新規ファイルを作成しました に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string MessageNewFile {
            get {
                return ResourceManager.GetString("MessageNewFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zip ファイルを出力しました に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string MessageZipCreated {
            get {
                return ResourceManager.GetString("MessageZipCreated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   NewFile{0} に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string NewFileNameFormat {
            get {
                return ResourceManager.GetString("NewFileNameFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   NewFolder{0} に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string NewFolderNameFormat {
            get {
                return ResourceManager.GetString("NewFolderNameFormat", resourceCulture);
            }
        }
    }
}
