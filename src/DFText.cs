/*
 * Holds the Japanese text shown on the start screen: a title, button captions, labels and
 * tooltips, each a public string field. The code only stores these strings, so screens read them
 * directly from an instance.
 */
namespace DF_FileSearch
{
    internal class DFText
    {
        public string Start_TitleDescription = "・\u3000「intelligent-Binder」広場にようこそ！";
        public string Start_ButtonText_OrganizerFile = "ファイルを「バインダー」で整理\u3000";
        public string Start_ButtonText_OrganizerImage = "写真を「バインダー」で整理\u3000";
        public string Start_ButtonText_OrganizerScan = "スキャンを「バインダー」で整理\u3000";
        public string Start_ButtonText_OrganizerFax = "受信ファックスの整理\u3000";
        public string Start_ButtonText_OrganizerMailAttachement = "添付ファイルの送信\u3000";
        public string Start_ButtonText_ConvertFolderToRule = "既存のフォルダを「バインダー」に移行\u3000";
        public string Start_ButtonText_SearchFile = "ファイルの表示・検索";
        public string Start_ButtonText_SearchImage = "写真の表示・検索";
        public string Start_ButtonText_Tools = "設定・編集ツール\u3000";
        public string Start_ButtonText_Close = "終了";

        /// <summary>
        /// Label texts begin with a middle dot and an ideographic space, which is their list-item
        /// style.
        /// </summary>
        public string Start_Lable_Tools = "・\u3000「バインダー」、「手順書」の設定・編集をします。";
        public string Start_Lable_Image = "・\u3000ファイル・画像";
        public string Start_Lable_Scan = "・\u3000スキャンした紙文書";
        public string Start_Lable_Fax = "・\u3000受信ファックス";

        /// <summary>
        /// Tooltip texts start and end with line breaks and use ideographic spaces to indent their
        /// lines, which leaves blank space around the text in the tooltip box.
        /// </summary>
        public string Start_ToolTipText_OrganizerFile = "\r\n・\u3000既存の複数のファイルを「バインダー」で整理します。\r\n\r\n\u3000ファイルの振り分け整理ができます。\u3000\r\n\r\n";
        public string Start_ToolTipText_OrganizerPicture = "\r\n・\u3000既存の複数の写真を「バインダー」で整理します。\r\n\r\n\u3000写真の振り分け整理をし、バーチャルアルバムを作ることができます。\u3000\r\n\r\n";
        public string Start_ToolTipText_OrganizerScan = "\r\n・\u3000紙文書を接続されているスキャナーから取り込み、「バインダー」で整理します。\r\n\r\n\u3000指示に従って進んでください。\u3000\r\n\u3000電子化された紙文書をPDFファイルにし、新しい保存場所、\u3000\r\n\u3000ファイル名、付加情報が決められ整理が完了します。\u3000\r\n\r\n";
        public string Start_ToolTipText_OrganizerFax = "\r\n・\u3000保存されている受信ファックスを「バインダー」で整理します。\r\n\r\n\u3000受信ファックスの振り分け整理ができます。\u3000\r\n\r\n";
        public string Start_ToolTipText_OrganizerMail = "\r\n・\u3000保存されているメール添付ファイルを「バインダー」で整理します。\r\n\r\n\u3000メール添付ファイルの振り分け整理ができます。\u3000\r\n\r\n";
        public string Start_ToolTipText_OrganizerFolder = "\r\n・\u3000既存のフォルダ階層をそのまま「バインダー」の移行します。\r\n\r\n\u3000今まで使っているフォルダ階層に「バインダー」データを付け加えます。\u3000\r\n\u3000保存されているファイルには何も変化はありません。\u3000\r\n\u3000その後保存されているファイルを新しい「バインダー」で整理してください。\u3000\r\n\r\n";
        public string Start_ToolTipText_Tools = "\r\n・\u3000「バインダー」の設定・変更するツールが集まっています。\r\n\r\n";
        public string Start_ToolTipText_FileSearch = "\r\n・\u3000ファイルの検索をします。\r\n\r\n\u3000「バインダー」が付加したキーワード・タグ・説明文が表示できます。\u3000\r\n\r\n";
        public string Start_ToolTipText_ImageSearch = "\r\n・\u3000写真の表示・検索をします。\r\n\r\n\u3000「バインダー」が付加したキーワード・タグ・説明文が表示できます。\u3000\r\n\r\n";
        public string Start_ToolTipText_Wakaba = "\r\n・\u3000初めてのユーザのために、「バインダー」で整理するための必要なステップをまとめています。\r\n";
        public string Start_ButtonText_OldFile = "\r\n・\u3000指定された日時より古いファイルを保管庫に移します。\u3000\r\n";

    }
}
