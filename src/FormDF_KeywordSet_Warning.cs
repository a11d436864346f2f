/*
 * Reusable two-button confirmation dialog whose texts and button setup are chosen by an operation
 * code passed to the constructor. The constructor overwrites the designer's defaults for the
 * matching code and returns at once, so exactly one branch applies per instance. The caller shows
 * the form modally and then reads check, which is true only when the OK button was clicked. Some
 * codes hide the OK button, turning the dialog into a notice that can only report false.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
namespace DF_FileSearch
{
    public class FormDF_KeywordSet_Warning : Form
    {
        private IContainer components = null;
        /// <summary>
        /// Defaults to false; only the OK branch of DF_Button_Clicked sets it to true, so closing
        /// through the window frame counts as a refusal.
        /// </summary>
        public bool check;
        private Button buttonOK;
        private Button buttonBack;
        private Label labelTitle;
        private PictureBox pictureBox1;
        private Label labelName;
        /// <summary>
        /// Codes are compared with ordinal, case-sensitive equality, so "Owner-Delete" must keep
        /// its mixed case, and a null or unknown code falls through to the fallback at the end.
        /// </summary>
        public FormDF_KeywordSet_Warning(string operation)
        {
            this.InitializeComponent();
            if (operation == "EXIT")
            {
                this.labelTitle.Text = "・キーワード項目が編集・変更中です。";
                this.labelName.Text = "編集・変更を中断して終了しますか？";
                this.buttonOK.Text = "終了";
                return;
            }
            if (operation == "RULE-SELECT")
            {
                this.labelTitle.Text = "・　新しいキーワードセットの選択をします。";
                this.labelName.Text = "このキーワードセットを選択しますか？";
                this.buttonOK.Text = "選択";
                return;
            }
            // EDIT replaces only the question and the OK caption; the title keeps the designer
            // default set in InitializeComponent.
            if (operation == "EDIT")
            {
                this.labelName.Text = "更新を続けますか？";
                this.buttonOK.Text = "続ける";
                return;
            }
            if (operation == "FILESTORE")
            {
                this.labelTitle.Text = "・　写真を「バインダー」に保存中です。";
                this.labelName.Text = "保存を中断して終了しますか？";
                this.buttonOK.Text = "終了";
                return;
            }
            // With OK hidden, check can only end as false; the CRLF pairs split the title into
            // lines, and the label's MaximumSize width of 425 wraps any longer line.
            if (operation == "INVALID-FILENAME")
            {
                this.labelTitle.Text = "・　フォルダ・写真名に下記の文字は使用できません。　　\r\n\r\n             \\ / : , ; ＊ ? \" < > ｌ および制御コード";
                this.labelName.Text = "";
                this.buttonOK.Visible = false;
                this.buttonBack.Text = "閉じる";
                return;
            }
            if (operation == "RULE-ORDER")
            {
                this.labelTitle.Text = "・　「バインダー」の表示順序の変更を保存します。";
                this.labelName.Text = "変更を続けますか？";
                this.buttonOK.Text = "変更を続ける";
                this.buttonBack.Text = "キャンセル";
                return;
            }
            if (operation == "FOLDER-MANAGE")
            {
                this.labelTitle.Text = "・　フォルダ編集は「バインダー」階層に対して可能です。";
                this.labelName.Text = "";
                this.buttonOK.Visible = false;
                this.buttonBack.Text = "戻る";
                return;
            }
            if (operation == "COPY-OVERWRITE")
            {
                this.labelTitle.Text = "・　すでに同じ名前の写真が存在します。";
                this.labelName.Text = "・　上書きをしますか？";
                // Setting Visible to true matches the designer state, since a fresh instance runs
                // only this one branch.
                this.buttonOK.Visible = true;
                this.buttonOK.Text = "上書き保存";
                this.buttonBack.Text = "キャンセル";
                return;
            }
            if (operation == "THUMBNAIL")
            {
                this.labelTitle.Text = "・　このフォルダ内の全てのサムネールを削除します。";
                this.labelName.Text = "・　サムネールの削除を続行しますか？";
                this.buttonOK.Visible = true;
                this.buttonOK.Text = "削除";
                this.buttonBack.Text = "キャンセル";
                return;
            }
            // V2-NEW-WARNING and V2-CHANGE-WARNING set identical texts, so callers get the same
            // dialog for either code.
            if (operation == "V2-NEW-WARNING")
            {
                this.labelTitle.Text = "・　選択されたフォルダは既に「バインダー」が設定されています。";
                this.labelName.Text = "・　別のフォルダを選択しますか？";
                this.buttonOK.Visible = true;
                this.buttonOK.Text = "フォルダを選択";
                this.buttonBack.Text = "終了";
                return;
            }
            if (operation == "V2-CHANGE-WARNING")
            {
                this.labelTitle.Text = "・　選択されたフォルダは既に「バインダー」が設定されています。";
                this.labelName.Text = "・　別のフォルダを選択しますか？";
                this.buttonOK.Visible = true;
                this.buttonOK.Text = "フォルダを選択";
                this.buttonBack.Text = "終了";
                return;
            }
            if (operation == "V2-RULE-TYPE")
            {
                this.labelTitle.Text = "・　「バインダー」のタイプの変更です。";
                this.labelName.Text = "・　「バインダー」のタイプを変更しますか？";
                this.buttonOK.Visible = true;
                this.buttonOK.Text = "変更";
                this.buttonBack.Text = "キャンセル";
                return;
            }
            if (operation == "V2-RULE-SETUPSELECT")
            {
                this.labelTitle.Text = "・　キーワードセット選択の更新をします。";
                this.labelName.Text = "・　キーワードセット選択の更新をしますか？";
                this.buttonOK.Visible = true;
                this.buttonOK.Text = "更新";
                this.buttonBack.Text = "キャンセル";
                return;
            }
            if (operation == "V2-KW-GROUP")
            {
                this.labelTitle.Text = "・　キーワードセットの更新をします。";
                this.labelName.Text = "・　キーワードセットの更新をしますか？";
                this.buttonOK.Visible = true;
                this.buttonOK.Text = "更新";
                this.buttonBack.Text = "キャンセル";
                return;
            }
            if (operation == "V2-KW-SET")
            {
                this.labelTitle.Text = "・　キーワード・セットグループの更新をします。";
                this.labelName.Text = "・　キーワード・セットグループの更新をしますか？";
                this.buttonOK.Visible = true;
                this.buttonOK.Text = "更新";
                this.buttonBack.Text = "キャンセル";
                return;
            }
            if (operation == "DELETE-DFFOLDER")
            {
                this.labelTitle.Text = "・　選択されたフォルダには「バインダー」情報が含まれています。";
                this.labelName.Text = "・　「バインダー」情報を削除しますか？";
                this.buttonOK.Visible = true;
                this.buttonOK.Text = "「バインダー」情報を削除";
                this.buttonBack.Text = "キャンセル";
                return;
            }
            if (operation == "Owner-Delete")
            {
                this.labelTitle.Text = "・　「バインダー」のオーナーを削除しようとしています。";
                this.labelName.Text = "・　「バインダー」のオーナーを削除しますか？";
                this.buttonOK.Visible = true;
                this.buttonOK.Text = "「バインダー」のオーナーを削除";
                this.buttonBack.Text = "キャンセル";
                return;
            }
            // Fallback for any unmatched code, including null, repeats the EXIT texts.
            this.labelTitle.Text = "・キーワード項目が編集・変更中です。";
            this.labelName.Text = "編集・変更を中断して終了しますか？";
            this.buttonOK.Text = "終了";
        }
        private void DF_Button_Clicked(object sender, System.EventArgs e)
        {
            Button button = (Button)sender;
            // Buttons are told apart by reference; a hidden OK button cannot be clicked, so in
            // notice mode only the back branch runs.
            if (button == this.buttonOK)
            {
                this.check = true;
                this.Close();
            }
            else if (button == this.buttonBack)
            {
                this.check = false;
                this.Close();
            }
        }
        /// <summary>
        /// Disposes the designer container only on an explicit Dispose and only if it exists, then
        /// lets Form release its window and child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the defaults the constructor partly overrides: OK is 176 wide at x 273, so long
        /// captions such as the owner-delete one end at 449, six pixels before the back button at x
        /// 455.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormDF_KeywordSet_Warning));
            this.buttonOK = new Button();
            this.buttonBack = new Button();
            this.labelTitle = new Label();
            this.pictureBox1 = new PictureBox();
            this.labelName = new Label();
            ((ISupportInitialize)this.pictureBox1).BeginInit();
            this.SuspendLayout();
            // buttonOK
            this.buttonOK.BackColor = Color.FromArgb(235, 255, 255);
            this.buttonOK.FlatStyle = FlatStyle.Popup;
            this.buttonOK.Font = new Font("Meiryo UI", 8f, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.buttonOK.ForeColor = Color.Black;
            this.buttonOK.Location = new Point(273, 84);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new Size(176, 30);
            this.buttonOK.TabIndex = 140;
            this.buttonOK.Text = "更新 / 選択を続ける";
            this.buttonOK.UseVisualStyleBackColor = false;
            this.buttonOK.Click += new EventHandler(this.DF_Button_Clicked);
            // buttonBack
            this.buttonBack.BackColor = Color.FromArgb(234, 234, 234);
            this.buttonBack.FlatStyle = FlatStyle.Popup;
            this.buttonBack.Font = new Font("Meiryo UI", 8f, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.buttonBack.ForeColor = Color.Black;
            this.buttonBack.Location = new Point(455, 84);
            this.buttonBack.Name = "buttonBack";
            this.buttonBack.Size = new Size(75, 30);
            this.buttonBack.TabIndex = 139;
            this.buttonBack.Text = "戻る";
            this.buttonBack.UseVisualStyleBackColor = false;
            this.buttonBack.Click += new EventHandler(this.DF_Button_Clicked);
            // labelTitle
            this.labelTitle.AutoSize = true;
            this.labelTitle.Font = new Font("Meiryo UI", 8f, FontStyle.Bold, GraphicsUnit.Point, (byte)128);
            this.labelTitle.ForeColor = Color.Navy;
            this.labelTitle.Location = new Point(12, 22);
            this.labelTitle.MaximumSize = new Size(425, 0);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new Size(320, 14);
            this.labelTitle.TabIndex = 138;
            this.labelTitle.Text = "・ キーワード項目の更新をします。今までのデーターは上書きされます。";
            // pictureBox1
            this.pictureBox1.BorderStyle = BorderStyle.FixedSingle;
            this.pictureBox1.Image = (Image)resources.GetObject("pictureBox1.Image");
            this.pictureBox1.Location = new Point(15, 85);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(26, 26);
            this.pictureBox1.TabIndex = 137;
            this.pictureBox1.TabStop = false;
            // labelName
            this.labelName.AutoSize = true;
            this.labelName.Font = new Font("Meiryo UI", 8f, FontStyle.Bold, GraphicsUnit.Point, (byte)128);
            this.labelName.ForeColor = Color.Green;
            this.labelName.Location = new Point(87, 57);
            this.labelName.Name = "labelName";
            this.labelName.Size = new Size(134, 14);
            this.labelName.TabIndex = 141;
            this.labelName.Text = "更新 / 選択を続けますか？";
            // FormDF_KeywordSet_Warning
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.ClientSize = new Size(542, 123);
            this.Controls.Add(this.labelName);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonBack);
            this.Controls.Add(this.labelTitle);
            this.Controls.Add(this.pictureBox1);
            this.Font = new Font("Meiryo UI", 8f, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.Name = "FormDF_KeywordSet_Warning";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "インテリジェント・バインダー";
            ((ISupportInitialize)this.pictureBox1).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
