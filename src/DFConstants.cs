namespace DF_FileSearch
{
    /// <summary>
    /// Shared values of the colour dialog (V2_FormDF_Color_Editor): the colour codes stored in the
    /// Color column, the operations the callers pass ("SELECTION", "MULTIPLE", ...), the return
    /// values the callers test ("UPDATED", "NONE", "OVERWRITE") and the dialog's texts.
    /// </summary>
    internal static class DFConstants
    {
        //***** カラーコード（Color 列の値） **************
        public const string FolderColor_0 = "DFColor0";
        public const string FolderColor_1 = "DFColor1";
        public const string FolderColor_2 = "DFColor2";
        public const string FolderColor_3 = "DFColor3";
        public const string FolderColor_4 = "DFColor4";
        public const string FolderColor_5 = "DFColor5";
        public const string COLOR_NAME = "Color";
        public const string sCheckBoxColor_NONE = "NONE";

        //***** 操作 **************
        public const string SelectOperation_RULE = "RULE";
        public const string SelectOperation_FILE = "FILE";
        public const string SelectOperation_SELECTION = "SELECTION";
        public const string SelectOperation_MULTIPLE = "MULTIPLE";
        public const string SearchStatement_SEARCH = "SEARCH";

        //***** 戻り値 **************
        public const string sDFInitReturn_NONE = "NONE";
        public const string sDFInitReturn_UPDATED = "UPDATED";
        public const string INIT_OVERWRITE = "OVERWRITE";

        //***** 表示テキスト **************
        public const string Color_Title1 = "カラーコードの編集";
        public const string Color_Message2 = "・\u3000カラーコードの設定を更新しますか？";
        public const string Color_From1 = "V2-RULE-COLOR";
        public const string Color_Message1 = "・\u3000キャビネットにはカラーコードの名前はありません。";
        public const string Color_BinderNameTitle = "「バインダー」：";
        public const string Color_Bracket = "（ ";
        public const string Color_Bracket2 = " ）";

        //***** サムネールのメニュー **************
        public const string ImageMenu_Title1 = "メニューを閉じる";
        public const string ImageMenu_Title2 = "右９０度回転";
        public const string ImageMenu_Title3 = "左９０度回転";
        public const string ImageMenu_Title4 = "-";
    }
}
