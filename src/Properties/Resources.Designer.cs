namespace DF_FileSearch.Properties {
    /// <summary>
    ///   適切に型指定されたリソース検索用の指定クラスなど
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションを指定して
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
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("DF_FileSearch.Properties.Resources", typeof(Resources).Assembly);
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
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Arrow4_2010_08_31 {
            get {
                object obj = ResourceManager.GetObject("Arrow4-2010-08-31", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Arrow5_2010_08_31 {
            get {
                object obj = ResourceManager.GetObject("Arrow5-2010-08-31", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap ArrowSmall_Wakaba {
            get {
                object obj = ResourceManager.GetObject("ArrowSmall-Wakaba", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap DF_Arrow_50x48 {
            get {
                object obj = ResourceManager.GetObject("DF-Arrow-50x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap DF_Arrow_50x48_2 {
            get {
                object obj = ResourceManager.GetObject("DF-Arrow-50x48-2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap DF_Arrow_Down {
            get {
                object obj = ResourceManager.GetObject("DF-Arrow-Down", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap DF_Arrow_Down_50 {
            get {
                object obj = ResourceManager.GetObject("DF-Arrow-Down-50", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap DF_Arrow_Up {
            get {
                object obj = ResourceManager.GetObject("DF-Arrow-Up", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap DF_Arrow_Up_50 {
            get {
                object obj = ResourceManager.GetObject("DF-Arrow-Up-50", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap DF_Arrow_Up1 {
            get {
                object obj = ResourceManager.GetObject("DF-Arrow-Up1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap DF_Logo_2 {
            get {
                object obj = ResourceManager.GetObject("DF-Logo-2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap DF_V16_Image_Grea_125x90 {
            get {
                object obj = ResourceManager.GetObject("DF-V16-Image-Grea-125x90", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap DF_V16_Image_KWConnect {
            get {
                object obj = ResourceManager.GetObject("DF-V16-Image-KWConnect", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap DF_V16_Image_KWEdit {
            get {
                object obj = ResourceManager.GetObject("DF-V16-Image-KWEdit", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap DF_V16_Image_KWSelect {
            get {
                object obj = ResourceManager.GetObject("DF-V16-Image-KWSelect", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap DF_V16_Image_RuleCopy_310_40 {
            get {
                object obj = ResourceManager.GetObject("DF-V16-Image-RuleCopy-310-40", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap DF_V16_Image_RuleDelete_310_40 {
            get {
                object obj = ResourceManager.GetObject("DF-V16-Image-RuleDelete-310-40", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap DF_V16_Image_RuleDelete_310_401 {
            get {
                object obj = ResourceManager.GetObject("DF-V16-Image-RuleDelete-310-401", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap DF_V16_Image_RuleDisplayOrder_310_40 {
            get {
                object obj = ResourceManager.GetObject("DF-V16-Image-RuleDisplayOrder-310-40", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap DF_V16_Image_RuleDisplayOrder_310_401 {
            get {
                object obj = ResourceManager.GetObject("DF-V16-Image-RuleDisplayOrder-310-401", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap DF_V16_Image_RuleDisplayOrder_310_402 {
            get {
                object obj = ResourceManager.GetObject("DF-V16-Image-RuleDisplayOrder-310-402", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap DF_V16_Image_RuleEdit_125x90 {
            get {
                object obj = ResourceManager.GetObject("DF-V16-Image-RuleEdit-125x90", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap DF_V16_Image_RuleEdit_310_40 {
            get {
                object obj = ResourceManager.GetObject("DF-V16-Image-RuleEdit-310-40", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap DF_V16_Image_RuleEdit_310_40_2 {
            get {
                object obj = ResourceManager.GetObject("DF-V16-Image-RuleEdit-310-40-2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap DF_V16_Image_RuleModify_310_40 {
            get {
                object obj = ResourceManager.GetObject("DF-V16-Image-RuleModify-310-40", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap DF_V16_Image_RuleRegister_310_40 {
            get {
                object obj = ResourceManager.GetObject("DF-V16-Image-RuleRegister-310-40", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap DF_V16_ImageButton_File_310x40_2 {
            get {
                object obj = ResourceManager.GetObject("DF-V16-ImageButton-File-310x40-2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap DF_V16_ImageButton_File_310x40_3 {
            get {
                object obj = ResourceManager.GetObject("DF-V16-ImageButton-File-310x40-3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap DF_V16_ImageButton_File_310x40_3_copy {
            get {
                object obj = ResourceManager.GetObject("DF-V16-ImageButton-File-310x40-3 copy", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap DF_V16_ImageButton_Image_310x40_2 {
            get {
                object obj = ResourceManager.GetObject("DF-V16-ImageButton-Image-310x40-2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap DF_V16_ImageButton_Migration_250x40_2 {
            get {
                object obj = ResourceManager.GetObject("DF-V16-ImageButton-Migration-250x40-2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap DF_V16_ImageButton_Migration_310x40 {
            get {
                object obj = ResourceManager.GetObject("DF-V16-ImageButton-Migration-310x40", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap DF_V16_ImageButton_MigrationAgain_310x40 {
            get {
                object obj = ResourceManager.GetObject("DF-V16-ImageButton-MigrationAgain-310x40", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap DF_V16_ImageButton_MigrationFile_310x40 {
            get {
                object obj = ResourceManager.GetObject("DF-V16-ImageButton-MigrationFile-310x40", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap DF_V16_ImageButton_Scan_310x40 {
            get {
                object obj = ResourceManager.GetObject("DF-V16-ImageButton-Scan-310x40", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap DF_V16_ImageButton_Scan_310x40_2 {
            get {
                object obj = ResourceManager.GetObject("DF-V16-ImageButton-Scan-310x40-2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap DF_V16_ImageButton_ShioriFile_250x40 {
            get {
                object obj = ResourceManager.GetObject("DF-V16-ImageButton-ShioriFile-250x40", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap DF_V16_ImageButton_ShioriImage_250x40 {
            get {
                object obj = ResourceManager.GetObject("DF-V16-ImageButton-ShioriImage-250x40", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap DF_V16_ImageButton_Tool_250x40 {
            get {
                object obj = ResourceManager.GetObject("DF-V16-ImageButton-Tool-250x40", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap DF_V16_ImageButton_Tool_250x40_2 {
            get {
                object obj = ResourceManager.GetObject("DF-V16-ImageButton-Tool-250x40-2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap DF_V16_ImageMigration_125x90 {
            get {
                object obj = ResourceManager.GetObject("DF-V16-ImageMigration-125x90", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap DF_V22_Image_RuleUnregister_310_40 {
            get {
                object obj = ResourceManager.GetObject("DF-V22-Image-RuleUnregister-310-40", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap DF_V22_MigrationFile_310_40 {
            get {
                object obj = ResourceManager.GetObject("DF-V22-MigrationFile-310-40", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap DF_V22_MigrationImage_310_40 {
            get {
                object obj = ResourceManager.GetObject("DF-V22-MigrationImage-310-40", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap DF_V23_ImageButton_Fax_310x40 {
            get {
                object obj = ResourceManager.GetObject("DF-V23-ImageButton-Fax-310x40", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap DF_V23_ImageButton_File_310x40 {
            get {
                object obj = ResourceManager.GetObject("DF-V23-ImageButton-File-310x40", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap DF_V23_ImageButton_File_310x401 {
            get {
                object obj = ResourceManager.GetObject("DF-V23-ImageButton-File-310x401", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap DF_V23_ImageButton_Folder_250x40 {
            get {
                object obj = ResourceManager.GetObject("DF-V23-ImageButton-Folder-250x40", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap DF_V23_ImageButton_Mail_310_40 {
            get {
                object obj = ResourceManager.GetObject("DF-V23-ImageButton-Mail-310-40", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap DF_V23_ImageButton_Picture_310_40 {
            get {
                object obj = ResourceManager.GetObject("DF-V23-ImageButton-Picture-310-40", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap DF_V23_ImageButton_Picture_310x40 {
            get {
                object obj = ResourceManager.GetObject("DF-V23-ImageButton-Picture-310x40", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap DF_V25_InstructionCreate_310_40 {
            get {
                object obj = ResourceManager.GetObject("DF-V25-InstructionCreate-310-40", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap DF_V25_InstructionEdit_310_40 {
            get {
                object obj = ResourceManager.GetObject("DF-V25-InstructionEdit-310-40", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap DF_V25_InstructionEdit_310_401 {
            get {
                object obj = ResourceManager.GetObject("DF-V25-InstructionEdit-310-401", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap DF_V25_InstructionOrder_350_40 {
            get {
                object obj = ResourceManager.GetObject("DF-V25-InstructionOrder-350-40", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap DF_V25_InstructionUnregister_310_40 {
            get {
                object obj = ResourceManager.GetObject("DF-V25-InstructionUnregister-310-40", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap DF_V25_KWGroup_310_40 {
            get {
                object obj = ResourceManager.GetObject("DF-V25-KWGroup-310-40", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap DF_V25_RuleCreate_310_40 {
            get {
                object obj = ResourceManager.GetObject("DF-V25-RuleCreate-310-40", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap DF_V25_RuleCreate_310_401 {
            get {
                object obj = ResourceManager.GetObject("DF-V25-RuleCreate-310-401", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap DF_V25_RuleEdit_310_40 {
            get {
                object obj = ResourceManager.GetObject("DF-V25-RuleEdit-310-40", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap DF_V26_FixTextEdit_310_40 {
            get {
                object obj = ResourceManager.GetObject("DF-V26-FixTextEdit-310-40", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap DF_V27_RuleFolderList_310_40 {
            get {
                object obj = ResourceManager.GetObject("DF-V27-RuleFolderList-310-40", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap DFColor135_22 {
            get {
                object obj = ResourceManager.GetObject("DFColor135-22", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap DFColor136_22 {
            get {
                object obj = ResourceManager.GetObject("DFColor136-22", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap DFColor188_22 {
            get {
                object obj = ResourceManager.GetObject("DFColor188-22", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap FileWhite16x16 {
            get {
                object obj = ResourceManager.GetObject("FileWhite16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Folder16x16 {
            get {
                object obj = ResourceManager.GetObject("Folder16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Folder16x16x2 {
            get {
                object obj = ResourceManager.GetObject("Folder16x16x2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap ImageStop_30x23 {
            get {
                object obj = ResourceManager.GetObject("ImageStop-30x23", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap ImageStop2_30x23 {
            get {
                object obj = ResourceManager.GetObject("ImageStop2-30x23", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap ImageStop3_30x23 {
            get {
                object obj = ResourceManager.GetObject("ImageStop3-30x23", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap ImageWhite_230_170x170 {
            get {
                object obj = ResourceManager.GetObject("ImageWhite-230-170x170", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap ImageWhite180x180 {
            get {
                object obj = ResourceManager.GetObject("ImageWhite180x180", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PlazaLogo_6 {
            get {
                object obj = ResourceManager.GetObject("PlazaLogo-6", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Wakaba {
            get {
                object obj = ResourceManager.GetObject("Wakaba", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Wakaba2 {
            get {
                object obj = ResourceManager.GetObject("Wakaba2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
