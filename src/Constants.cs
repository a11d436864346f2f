/*
 * Holds only compile-time constants, with no state or code: path separators, hierarchy level
 * names, the READ and WRITE operation words with their INI key numbers, and bitmap paths. Callers
 * compare or combine these strings directly, so their exact spelling and case matter.
 */
namespace DF_FileSearch
{
    /// <summary>
    /// Shared values of the colour dialog (V2_FormDF_Color_Editor): levels, INI keys of
    /// ReadIni_TopFolder.ReadWriteInitFile (131-135 = Color1-Color5 of .dfconf\FileStore.ini),
    /// its READ/WRITE operations and the image files under the program's Resources folder.
    /// </summary>
    internal static class Constants
    {
        public const string BS = "\\";
        public const string S_EMPTY = "";
        public const string FILE_EMPTY = "";
        public const string FOR_IMAGE = "IMAGE";
        public const string MULTI_SELECTION = "複数選択";

        //***** 階層 **************
        public const string DF_CABINET = "Cabinet";
        public const string DF_BINDER = "Binder";
        public const string DF_FOLDER = "Folder";
        public const string DF_DISPLAY = "DISPLAY";

        //***** ReadIni_TopFolder.ReadWriteInitFile **************
        public const string DATA_READ = "READ";
        public const string DATA_WRITE = "WRITE";
        /// <summary>
        /// The five keys are consecutive, so Color n uses 130 + n; Color3, for example, is 133.
        /// </summary>
        public const int RULE_COLOR1_POINT = 131;
        public const int RULE_COLOR2_POINT = 132;
        public const int RULE_COLOR3_POINT = 133;
        public const int RULE_COLOR4_POINT = 134;
        public const int RULE_COLOR5_POINT = 135;

        //***** 画像ファイル（実行フォルダからの相対） **************
        public const string RES_IMAGE_WHITE_163X159 = "\\Resources\\ImageWhite-163x159.bmp";
        /// <summary>
        /// Each path begins with a backslash so it can be appended straight to the program folder
        /// path, which puts it in that folder's Resources subfolder.
        /// </summary>
        public const string RES_COLOR_NONE30X30 = "\\Resources\\Color-None-30x30.bmp";
        public const string RES_COLOR_RED30X30 = "\\Resources\\Color-Red-30x30.bmp";
        public const string RES_COLOR_PINK30X30 = "\\Resources\\Color-Pink-30x30.bmp";
        public const string RES_COLOR_BLUE30X30 = "\\Resources\\Color-Blue-30x30.bmp";
        public const string RES_COLOR_GREEN30X30 = "\\Resources\\Color-Green-30x30.bmp";
        public const string RES_COLOR_PURPLE30X30 = "\\Resources\\Color-Purple-30x30.bmp";
    }
}
