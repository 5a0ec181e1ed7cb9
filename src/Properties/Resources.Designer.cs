namespace EasyMit.Properties {
    /// <summary>
    ///   ローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスにより、
    // ResGen または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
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
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("EasyMit.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   厳密に型指定されたこのリソース クラスを使用して、すべての検索リソースの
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
        
        internal static string ApplicationName {
            get {
                return ResourceManager.GetString("ApplicationName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型の walue をルックアップします。
        /// </summary>
        internal static System.Drawing.Bitmap btn_Atena {
            get {
                object obj = ResourceManager.GetObject("btn_Atena", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型の walue をルックアップします。
        /// </summary>
        internal static System.Drawing.Bitmap btn_atena2a {
            get {
                object obj = ResourceManager.GetObject("btn_atena2a", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型の walue をルックアップします。
        /// </summary>
        internal static System.Drawing.Bitmap btn_atena2b {
            get {
                object obj = ResourceManager.GetObject("btn_atena2b", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型の walue をルックアップします。
        /// </summary>
        internal static System.Drawing.Bitmap btn_Cancel {
            get {
                object obj = ResourceManager.GetObject("btn_Cancel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型の walue をルックアップします。
        /// </summary>
        internal static System.Drawing.Bitmap btn_cyumon2a {
            get {
                object obj = ResourceManager.GetObject("btn_cyumon2a", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型の walue をルックアップします。
        /// </summary>
        internal static System.Drawing.Bitmap btn_cyumon2b {
            get {
                object obj = ResourceManager.GetObject("btn_cyumon2b", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型の walue をルックアップします。
        /// </summary>
        internal static System.Drawing.Bitmap btn_exit3a {
            get {
                object obj = ResourceManager.GetObject("btn_exit3a", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型の walue をルックアップします。
        /// </summary>
        internal static System.Drawing.Bitmap btn_exit3b {
            get {
                object obj = ResourceManager.GetObject("btn_exit3b", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型の walue をルックアップします。
        /// </summary>
        internal static System.Drawing.Bitmap btn_Fax {
            get {
                object obj = ResourceManager.GetObject("btn_Fax", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型の walue をルックアップします。
        /// </summary>
        internal static System.Drawing.Bitmap btn_goukei2a {
            get {
                object obj = ResourceManager.GetObject("btn_goukei2a", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型の walue をルックアップします。
        /// </summary>
        internal static System.Drawing.Bitmap btn_goukei2b {
            get {
                object obj = ResourceManager.GetObject("btn_goukei2b", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型の walue をルックアップします。
        /// </summary>
        internal static System.Drawing.Bitmap btn_hacyuu2a {
            get {
                object obj = ResourceManager.GetObject("btn_hacyuu2a", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型の walue をルックアップします。
        /// </summary>
        internal static System.Drawing.Bitmap btn_hacyuu2b {
            get {
                object obj = ResourceManager.GetObject("btn_hacyuu2b", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型の walue をルックアップします。
        /// </summary>
        internal static System.Drawing.Bitmap btn_itirann2a {
            get {
                object obj = ResourceManager.GetObject("btn_itirann2a", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型の walue をルックアップします。
        /// </summary>
        internal static System.Drawing.Bitmap btn_itirann2b {
            get {
                object obj = ResourceManager.GetObject("btn_itirann2b", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型の walue をルックアップします。
        /// </summary>
        internal static System.Drawing.Bitmap btn_jyuryo2a {
            get {
                object obj = ResourceManager.GetObject("btn_jyuryo2a", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型の walue をルックアップします。
        /// </summary>
        internal static System.Drawing.Bitmap btn_jyuryo2b {
            get {
                object obj = ResourceManager.GetObject("btn_jyuryo2b", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型の walue をルックアップします。
        /// </summary>
        internal static System.Drawing.Bitmap btn_mitsumori2a {
            get {
                object obj = ResourceManager.GetObject("btn_mitsumori2a", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型の walue をルックアップします。
        /// </summary>
        internal static System.Drawing.Bitmap btn_mitsumori2b {
            get {
                object obj = ResourceManager.GetObject("btn_mitsumori2b", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型の walue をルックアップします。
        /// </summary>
        internal static System.Drawing.Bitmap btn_nouhin2a {
            get {
                object obj = ResourceManager.GetObject("btn_nouhin2a", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型の walue をルックアップします。
        /// </summary>
        internal static System.Drawing.Bitmap btn_nouhin2b {
            get {
                object obj = ResourceManager.GetObject("btn_nouhin2b", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型の walue をルックアップします。
        /// </summary>
        internal static System.Drawing.Bitmap btn_ryousyuu2a {
            get {
                object obj = ResourceManager.GetObject("btn_ryousyuu2a", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型の walue をルックアップします。
        /// </summary>
        internal static System.Drawing.Bitmap btn_ryousyuu2b {
            get {
                object obj = ResourceManager.GetObject("btn_ryousyuu2b", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型の walue をルックアップします。
        /// </summary>
        internal static System.Drawing.Bitmap btn_seikyuu2a {
            get {
                object obj = ResourceManager.GetObject("btn_seikyuu2a", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型の walueをルックアップします。
        /// </summary>
        internal static System.Drawing.Bitmap btn_seikyuu2b {
            get {
                object obj = ResourceManager.GetObject("btn_seikyuu2b", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string ConnectString_after {
            get {
                return ResourceManager.GetString("ConnectString_after", resourceCulture);
            }
        }
        
        internal static string ConnectString_before {
            get {
                return ResourceManager.GetString("ConnectString_before", resourceCulture);
            }
        }
        
        internal static string ConnectString2_after {
            get {
                return ResourceManager.GetString("ConnectString2_after", resourceCulture);
            }
        }
        
        internal static string CSV_Filter {
            get {
                return ResourceManager.GetString("CSV_Filter", resourceCulture);
            }
        }
        
        internal static string Image_Filter {
            get {
                return ResourceManager.GetString("Image_Filter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型の walue をルックアップします。
        /// </summary>
        internal static System.Drawing.Bitmap KITTE00 {
            get {
                object obj = ResourceManager.GetObject("KITTE00", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型の walue をルックアップします。
        /// </summary>
        internal static System.Drawing.Bitmap KITTE001 {
            get {
                object obj = ResourceManager.GetObject("KITTE001", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型の walue をルックアップします。
        /// </summary>
        internal static System.Drawing.Bitmap KITTE01 {
            get {
                object obj = ResourceManager.GetObject("KITTE01", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型の walue をルックアップします。
        /// </summary>
        internal static System.Drawing.Bitmap KITTE011 {
            get {
                object obj = ResourceManager.GetObject("KITTE011", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型の walue をルックアップします。
        /// </summary>
        internal static System.Drawing.Bitmap KITTE02 {
            get {
                object obj = ResourceManager.GetObject("KITTE02", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型の walue をルックアップします。
        /// </summary>
        internal static System.Drawing.Bitmap KITTE021 {
            get {
                object obj = ResourceManager.GetObject("KITTE021", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型の walue をルックアップします。
        /// </summary>
        internal static System.Drawing.Bitmap KITTE03 {
            get {
                object obj = ResourceManager.GetObject("KITTE03", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型の walue をルックアップします。
        /// </summary>
        internal static System.Drawing.Bitmap KITTE031 {
            get {
                object obj = ResourceManager.GetObject("KITTE031", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型の walue をルックアップします。
        /// </summary>
        internal static System.Drawing.Bitmap KITTE04 {
            get {
                object obj = ResourceManager.GetObject("KITTE04", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型の walue をルックアップします。
        /// </summary>
        internal static System.Drawing.Bitmap KITTE041 {
            get {
                object obj = ResourceManager.GetObject("KITTE041", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型の walue をルックアップします。
        /// </summary>
        internal static System.Drawing.Bitmap KITTE05 {
            get {
                object obj = ResourceManager.GetObject("KITTE05", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型の walue をルックアップします。
        /// </summary>
        internal static System.Drawing.Bitmap KITTE051 {
            get {
                object obj = ResourceManager.GetObject("KITTE051", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型の walue をルックアップします。
        /// </summary>
        internal static System.Drawing.Bitmap KITTE06 {
            get {
                object obj = ResourceManager.GetObject("KITTE06", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型の walue をルックアップします。
        /// </summary>
        internal static System.Drawing.Bitmap KITTE061 {
            get {
                object obj = ResourceManager.GetObject("KITTE061", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型の walue をルックアップします。
        /// </summary>
        internal static System.Drawing.Bitmap KITTE08 {
            get {
                object obj = ResourceManager.GetObject("KITTE08", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型の walue をルックアップします。
        /// </summary>
        internal static System.Drawing.Bitmap KITTE081 {
            get {
                object obj = ResourceManager.GetObject("KITTE081", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型の walue をルックアップします。
        /// </summary>
        internal static System.Drawing.Bitmap KITTE09 {
            get {
                object obj = ResourceManager.GetObject("KITTE09", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型の walue をルックアップします。
        /// </summary>
        internal static System.Drawing.Bitmap KITTE091 {
            get {
                object obj = ResourceManager.GetObject("KITTE091", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型の walue をルックアップします。
        /// </summary>
        internal static System.Drawing.Bitmap KITTE10 {
            get {
                object obj = ResourceManager.GetObject("KITTE10", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Icon 型 (Icon) のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Icon program {
            get {
                object obj = ResourceManager.GetObject("program", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型の walue をルックアップします。
        /// </summary>
        internal static System.Drawing.Bitmap program256 {
            get {
                object obj = ResourceManager.GetObject("program256", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string Save_Image_Filter {
            get {
                return ResourceManager.GetString("Save_Image_Filter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型の walue をルックアップします。
        /// </summary>
        internal static System.Drawing.Bitmap TITLE00 {
            get {
                object obj = ResourceManager.GetObject("TITLE00", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型の walue をルックアップします。
        /// </summary>
        internal static System.Drawing.Bitmap TITLE01 {
            get {
                object obj = ResourceManager.GetObject("TITLE01", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型の walue をルックアップします。
        /// </summary>
        internal static System.Drawing.Bitmap TITLE03 {
            get {
                object obj = ResourceManager.GetObject("TITLE03", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型の walue をルックアップします。
        /// </summary>
        internal static System.Drawing.Bitmap TITLE04 {
            get {
                object obj = ResourceManager.GetObject("TITLE04", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型の walue をルックアップします。
        /// </summary>
        internal static System.Drawing.Bitmap TITLE05 {
            get {
                object obj = ResourceManager.GetObject("TITLE05", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型の walue をルックアップします。
        /// </summary>
        internal static System.Drawing.Bitmap TITLE06 {
            get {
                object obj = ResourceManager.GetObject("TITLE06", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型の walue をルックアップします。
        /// </summary>
        internal static System.Drawing.Bitmap TITLE07 {
            get {
                object obj = ResourceManager.GetObject("TITLE07", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型の walue をルックアップします。
        /// </summary>
        internal static System.Drawing.Bitmap TITLE08 {
            get {
                object obj = ResourceManager.GetObject("TITLE08", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型の walue をルックアップします。
        /// </summary>
        internal static System.Drawing.Bitmap TITLE09 {
            get {
                object obj = ResourceManager.GetObject("TITLE09", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型の walue をルックアップします。
        /// </summary>
        internal static System.Drawing.Bitmap ZIP {
            get {
                object obj = ResourceManager.GetObject("ZIP", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
