/*
 * Shows a bitmap passed to the constructor, lets the user tick character-class checkboxes, and
 * returns recognized text through the public sOCRText field. The OCR start button works in two
 * steps tracked by sOCRCheck: the first click runs DF_Start_ZoneOCR, sets the flag to "COMPLETED"
 * and relabels the button, and the second copies the text box into sOCRText and closes the form.
 * The back button closes at once when the text box is empty, and otherwise only after the user
 * confirms in a FormDF_Message dialog.
 */
namespace DF_FileSearch
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class FormDF_OCREdit : Form
    {
        private Button buttonBack;
        private Button buttonExplanation;
        private Button buttonOCRStart;
        private Button buttonTitle;
        /// <summary>
        /// Holds the seven checkboxes in a fixed order (0 All, 1 Kanji, 2 Hiragana, 3 Katakana, 4
        /// Alphabet, 5 Number, 6 Symbol); the index matches the value stored in iCheckBoxState.
        /// </summary>
        private CheckBox[] cb = new CheckBox[7];
        private const int iCheckBoxNum = 7;
        /// <summary>
        /// Index in cb of the checkbox handled last by DF_CheckBox_SetState; it starts at 0 because
        /// the constructor passes "TypeAll".
        /// </summary>
        private int iCheckBoxState;
        private IContainer components;
        private CheckBox checkBoxTypeAlphabet;
        private CheckBox checkBoxTypeAll;
        private CheckBox checkBoxTypeHiragana;
        private CheckBox checkBoxTypeKanji;
        private CheckBox checkBoxTypeKatakana;
        private CheckBox checkBoxTypeNumber;
        private CheckBox checkBoxTypeSymbol;
        private Label labelMessage;
        private Bitmap OCRBitmap;
        private PictureBox pictureBox;
        private PictureBox pictureBoxDF;
        private PictureBox pictureBoxDFLogo;
        private Panel panel;
        /// <summary>
        /// "NONE" until a recognition run returns without throwing, then "COMPLETED"; it decides
        /// which branch the start button takes.
        /// </summary>
        public string sOCRCheck = "NONE";
        /// <summary>
        /// Stays empty unless the second start click runs, so a form closed by the back button
        /// leaves it as "".
        /// </summary>
        public string sOCRText = "";
        private TextBox textBoxOCR;

        public FormDF_OCREdit(Bitmap bmp)
        {
            this.InitializeComponent();
            this.pictureBox.Image = bmp;
            this.OCRBitmap = bmp;
            // Must follow InitializeComponent, because it copies the control fields into cb and
            // those fields are null before the controls are created.
            this.DF_CheckBox_SetControlArray();
            // Ticks the All box so the form opens with that class selected, and the next call
            // records index 0.
            this.cb[0].Checked = true;
            this.DF_CheckBox_SetState("TypeAll");
        }

        private void DF_Button_Clicked(object sender, EventArgs e)
        {
            Button button = (Button) sender;
            if (button == this.buttonBack)
            {
                // Only non-empty text asks for confirmation; if the dialog's bReturnValue is
                // false, the form stays open and the text is kept.
                if (this.textBoxOCR.Text.Length > 0)
                {
                    FormDF_Message message = new FormDF_Message("文字認識", "・文字認識の結果があります。終了しますか？", "SCAN-OCR");
                    message.ShowDialog();
                    if (message.bReturnValue)
                    {
                        this.Close();
                    }
                }
                else
                {
                    this.Close();
                }
            }
            else if (button == this.buttonOCRStart)
            {
                try
                {
                    if (this.sOCRCheck == "NONE")
                    {
                        this.DF_Start_ZoneOCR();
                        // The flag and the button label change only after DF_Start_ZoneOCR
                        // returns, so a throw leaves "NONE" and the next click tries recognition
                        // again.
                        this.sOCRCheck = "COMPLETED";
                        this.buttonOCRStart.Text = "説明文に追加";
                    }
                    else
                    {
                        // A line break is appended to the text, for example "abc" becomes
                        // "abc\r\n".
                        this.sOCRText = this.textBoxOCR.Text + "\r\n";
                        base.Close();
                    }
                }
                catch
                {
                    // Any exception from either branch lands here, shows a message in the red
                    // label and leaves the form open.
                    this.labelMessage.Text = "・　評価版ではOCR機能が使用できません。";
                }
            }
        }

        private void DF_CheckBox_Clicked(object sender, EventArgs e)
        {
            // The cast relies on this handler being attached only to the seven checkboxes; a
            // sender matching none of them changes nothing.
            CheckBox box = (CheckBox) sender;
            if (box == this.checkBoxTypeAll)
            {
                this.DF_CheckBox_SetState("TypeAll");
            }
            else if (box == this.checkBoxTypeKanji)
            {
                this.DF_CheckBox_SetState("TypeKanji");
            }
            else if (box == this.checkBoxTypeHiragana)
            {
                this.DF_CheckBox_SetState("TypeHiragana");
            }
            else if (box == this.checkBoxTypeKatakana)
            {
                this.DF_CheckBox_SetState("TypeKatakana");
            }
            else if (box == this.checkBoxTypeAlphabet)
            {
                this.DF_CheckBox_SetState("TypeAlphabet");
            }
            else if (box == this.checkBoxTypeNumber)
            {
                this.DF_CheckBox_SetState("TypeNumber");
            }
            else if (box == this.checkBoxTypeSymbol)
            {
                this.DF_CheckBox_SetState("TypeSymbol");
            }
        }

        public void DF_CheckBox_SetControlArray()
        {
            this.cb[0] = this.checkBoxTypeAll;
            this.cb[1] = this.checkBoxTypeKanji;
            this.cb[2] = this.checkBoxTypeHiragana;
            this.cb[3] = this.checkBoxTypeKatakana;
            this.cb[4] = this.checkBoxTypeAlphabet;
            this.cb[5] = this.checkBoxTypeNumber;
            this.cb[6] = this.checkBoxTypeSymbol;
        }

        /// <summary>
        /// Each branch leaves the box's Checked value as the click set it and records the box's
        /// index; other boxes are not touched, so several can be ticked at once. For example,
        /// "TypeKatakana" sets iCheckBoxState to 3, and an unknown string changes nothing.
        /// </summary>
        public void DF_CheckBox_SetState(string state)
        {
            if (state == "TypeAll")
            {
                if (this.cb[0].Checked)
                {
                    this.cb[0].Checked = true;
                }
                else
                {
                    this.cb[0].Checked = false;
                }
                this.iCheckBoxState = 0;
            }
            else if (state == "TypeKanji")
            {
                if (this.cb[1].Checked)
                {
                    this.cb[1].Checked = true;
                }
                else
                {
                    this.cb[1].Checked = false;
                }
                this.iCheckBoxState = 1;
            }
            else if (state == "TypeHiragana")
            {
                if (this.cb[2].Checked)
                {
                    this.cb[2].Checked = true;
                }
                else
                {
                    this.cb[2].Checked = false;
                }
                this.iCheckBoxState = 2;
            }
            else if (state == "TypeKatakana")
            {
                if (this.cb[3].Checked)
                {
                    this.cb[3].Checked = true;
                }
                else
                {
                    this.cb[3].Checked = false;
                }
                this.iCheckBoxState = 3;
            }
            else if (state == "TypeAlphabet")
            {
                if (this.cb[4].Checked)
                {
                    this.cb[4].Checked = true;
                }
                else
                {
                    this.cb[4].Checked = false;
                }
                this.iCheckBoxState = 4;
            }
            else if (state == "TypeNumber")
            {
                if (this.cb[5].Checked)
                {
                    this.cb[5].Checked = true;
                }
                else
                {
                    this.cb[5].Checked = false;
                }
                this.iCheckBoxState = 5;
            }
            else if (state == "TypeSymbol")
            {
                if (this.cb[6].Checked)
                {
                    this.cb[6].Checked = true;
                }
                else
                {
                    this.cb[6].Checked = false;
                }
                this.iCheckBoxState = 6;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void DF_Start_ZoneOCR()
        {
        }

        /// <summary>
        /// Returns an empty string whatever bitmap and type are passed.
        /// </summary>
        public string ocrRecognize(Bitmap bm, int type)
        {
            string str = "";
            return str;
        }

        /// <summary>
        /// Builds the layout. Both buttons' Click events go to DF_Button_Clicked and all seven
        /// checkboxes' to DF_CheckBox_Clicked. The image box sits in an auto-scrolling panel with
        /// AutoSize, so a bitmap larger than the panel can be scrolled.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormDF_OCREdit));
            this.buttonExplanation = new Button();
            this.buttonTitle = new Button();
            this.pictureBoxDFLogo = new PictureBox();
            this.pictureBoxDF = new PictureBox();
            this.buttonBack = new Button();
            this.panel = new Panel();
            this.pictureBox = new PictureBox();
            this.textBoxOCR = new TextBox();
            this.checkBoxTypeAll = new CheckBox();
            this.checkBoxTypeKanji = new CheckBox();
            this.checkBoxTypeHiragana = new CheckBox();
            this.checkBoxTypeKatakana = new CheckBox();
            this.checkBoxTypeAlphabet = new CheckBox();
            this.checkBoxTypeNumber = new CheckBox();
            this.buttonOCRStart = new Button();
            this.checkBoxTypeSymbol = new CheckBox();
            this.labelMessage = new Label();
            ((ISupportInitialize) this.pictureBoxDFLogo).BeginInit();
            ((ISupportInitialize) this.pictureBoxDF).BeginInit();
            this.panel.SuspendLayout();
            ((ISupportInitialize) this.pictureBox).BeginInit();
            base.SuspendLayout();
            this.buttonExplanation.BackColor = Color.Navy;
            this.buttonExplanation.Font = new Font("Meiryo UI", 9f, FontStyle.Bold, GraphicsUnit.Point, 0x80);
            this.buttonExplanation.ForeColor = Color.White;
            this.buttonExplanation.Location = new Point(0xb1, 2);
            this.buttonExplanation.Name = "buttonExplanation";
            this.buttonExplanation.Size = new Size(0x189, 0x21);
            this.buttonExplanation.TabIndex = 0x7a;
            this.buttonExplanation.Text = "　・　指定した範囲を文字認識します。";
            this.buttonExplanation.TextAlign = ContentAlignment.MiddleLeft;
            this.buttonExplanation.UseVisualStyleBackColor = false;
            this.buttonTitle.BackColor = Color.FromArgb(0xc0, 0xc0, 0xff);
            this.buttonTitle.Font = new Font("Meiryo UI", 9f, FontStyle.Bold, GraphicsUnit.Point, 0x80);
            this.buttonTitle.ForeColor = Color.White;
            this.buttonTitle.Location = new Point(2, 2);
            this.buttonTitle.Name = "buttonTitle";
            this.buttonTitle.Padding = new System.Windows.Forms.Padding(5);
            this.buttonTitle.Size = new Size(0xad, 0x21);
            this.buttonTitle.TabIndex = 0x79;
            this.buttonTitle.Text = "文字認識（OCR)";
            this.buttonTitle.UseVisualStyleBackColor = false;
            this.pictureBoxDFLogo.Image = global::DF_FileSearch.Properties.Resources.DF_Logo_2;
            this.pictureBoxDFLogo.Location = new Point(0x282, 6);
            this.pictureBoxDFLogo.Name = "pictureBoxDFLogo";
            this.pictureBoxDFLogo.Size = new Size(0x7c, 0x26);
            this.pictureBoxDFLogo.TabIndex = 0x7b;
            this.pictureBoxDFLogo.TabStop = false;
            this.pictureBoxDF.BorderStyle = BorderStyle.FixedSingle;
            this.pictureBoxDF.Image = (Image) resources.GetObject("pictureBoxDF.Image");
            this.pictureBoxDF.Location = new Point(12, 0x1c7);
            this.pictureBoxDF.Name = "pictureBoxDF";
            this.pictureBoxDF.Size = new Size(0x1a, 0x1a);
            this.pictureBoxDF.TabIndex = 0x7c;
            this.pictureBoxDF.TabStop = false;
            this.buttonBack.BackColor = Color.FromArgb(0xe0, 0xe0, 0xe0);
            this.buttonBack.Cursor = Cursors.Hand;
            this.buttonBack.FlatStyle = FlatStyle.Flat;
            this.buttonBack.Font = new Font("Meiryo UI", 8f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.buttonBack.ForeColor = Color.Black;
            this.buttonBack.Location = new Point(0x2b3, 0x1c7);
            this.buttonBack.Name = "buttonBack";
            this.buttonBack.Size = new Size(0x4b, 0x1d);
            this.buttonBack.TabIndex = 0x7d;
            this.buttonBack.Text = "完了";
            this.buttonBack.UseVisualStyleBackColor = false;
            this.buttonBack.Click += new EventHandler(this.DF_Button_Clicked);
            this.panel.AutoScroll = true;
            this.panel.BorderStyle = BorderStyle.Fixed3D;
            this.panel.Controls.Add(this.pictureBox);
            this.panel.Location = new Point(14, 0x35);
            this.panel.Name = "panel";
            this.panel.Size = new Size(0x2f0, 0xba);
            this.panel.TabIndex = 0x7f;
            this.pictureBox.Location = new Point(0, 0);
            this.pictureBox.Name = "pictureBox";
            this.pictureBox.Size = new Size(100, 50);
            this.pictureBox.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pictureBox.TabIndex = 0;
            this.pictureBox.TabStop = false;
            this.textBoxOCR.Font = new Font("Meiryo UI", 8f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.textBoxOCR.ForeColor = Color.Navy;
            this.textBoxOCR.Location = new Point(14, 0x137);
            this.textBoxOCR.Multiline = true;
            this.textBoxOCR.Name = "textBoxOCR";
            this.textBoxOCR.Size = new Size(0x2f0, 0x7f);
            this.textBoxOCR.TabIndex = 0x80;
            this.checkBoxTypeAll.AutoSize = true;
            this.checkBoxTypeAll.Font = new Font("Meiryo UI", 8f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.checkBoxTypeAll.ForeColor = Color.FromArgb(60, 60, 60);
            this.checkBoxTypeAll.Location = new Point(14, 0xf5);
            this.checkBoxTypeAll.Name = "checkBoxTypeAll";
            this.checkBoxTypeAll.Size = new Size(0x74, 0x12);
            this.checkBoxTypeAll.TabIndex = 0x81;
            this.checkBoxTypeAll.Text = "文字クラス：全指定";
            this.checkBoxTypeAll.UseVisualStyleBackColor = true;
            this.checkBoxTypeAll.Click += new EventHandler(this.DF_CheckBox_Clicked);
            this.checkBoxTypeKanji.AutoSize = true;
            this.checkBoxTypeKanji.Font = new Font("Meiryo UI", 8f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.checkBoxTypeKanji.ForeColor = Color.FromArgb(60, 60, 60);
            this.checkBoxTypeKanji.Location = new Point(14, 0x10b);
            this.checkBoxTypeKanji.Name = "checkBoxTypeKanji";
            this.checkBoxTypeKanji.Size = new Size(0x7f, 0x12);
            this.checkBoxTypeKanji.TabIndex = 130;
            this.checkBoxTypeKanji.Text = "文字クラス：漢字指定";
            this.checkBoxTypeKanji.UseVisualStyleBackColor = true;
            this.checkBoxTypeKanji.Click += new EventHandler(this.DF_CheckBox_Clicked);
            this.checkBoxTypeHiragana.AutoSize = true;
            this.checkBoxTypeHiragana.Font = new Font("Meiryo UI", 8f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.checkBoxTypeHiragana.ForeColor = Color.FromArgb(60, 60, 60);
            this.checkBoxTypeHiragana.Location = new Point(14, 0x121);
            this.checkBoxTypeHiragana.Name = "checkBoxTypeHiragana";
            this.checkBoxTypeHiragana.Size = new Size(140, 0x12);
            this.checkBoxTypeHiragana.TabIndex = 0x83;
            this.checkBoxTypeHiragana.Text = "文字クラス：ひらがな指定";
            this.checkBoxTypeHiragana.UseVisualStyleBackColor = true;
            this.checkBoxTypeHiragana.Click += new EventHandler(this.DF_CheckBox_Clicked);
            this.checkBoxTypeKatakana.AutoSize = true;
            this.checkBoxTypeKatakana.Font = new Font("Meiryo UI", 8f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.checkBoxTypeKatakana.ForeColor = Color.FromArgb(60, 60, 60);
            this.checkBoxTypeKatakana.Location = new Point(0xe0, 0xf5);
            this.checkBoxTypeKatakana.Name = "checkBoxTypeKatakana";
            this.checkBoxTypeKatakana.Size = new Size(0x8a, 0x12);
            this.checkBoxTypeKatakana.TabIndex = 0x84;
            this.checkBoxTypeKatakana.Text = "文字クラス：カタカナ指定";
            this.checkBoxTypeKatakana.UseVisualStyleBackColor = true;
            this.checkBoxTypeKatakana.Click += new EventHandler(this.DF_CheckBox_Clicked);
            this.checkBoxTypeAlphabet.AutoSize = true;
            this.checkBoxTypeAlphabet.Font = new Font("Meiryo UI", 8f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.checkBoxTypeAlphabet.ForeColor = Color.FromArgb(60, 60, 60);
            this.checkBoxTypeAlphabet.Location = new Point(0xe0, 0x10b);
            this.checkBoxTypeAlphabet.Name = "checkBoxTypeAlphabet";
            this.checkBoxTypeAlphabet.Size = new Size(0x9e, 0x12);
            this.checkBoxTypeAlphabet.TabIndex = 0x85;
            this.checkBoxTypeAlphabet.Text = "文字クラス：アルファベット指定";
            this.checkBoxTypeAlphabet.UseVisualStyleBackColor = true;
            this.checkBoxTypeAlphabet.Click += new EventHandler(this.DF_CheckBox_Clicked);
            this.checkBoxTypeNumber.AutoSize = true;
            this.checkBoxTypeNumber.Font = new Font("Meiryo UI", 8f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.checkBoxTypeNumber.ForeColor = Color.FromArgb(60, 60, 60);
            this.checkBoxTypeNumber.Location = new Point(0xe0, 0x121);
            this.checkBoxTypeNumber.Name = "checkBoxTypeNumber";
            this.checkBoxTypeNumber.Size = new Size(0x7f, 0x12);
            this.checkBoxTypeNumber.TabIndex = 0x86;
            this.checkBoxTypeNumber.Text = "文字クラス：数字指定";
            this.checkBoxTypeNumber.UseVisualStyleBackColor = true;
            this.checkBoxTypeNumber.Click += new EventHandler(this.DF_CheckBox_Clicked);
            this.buttonOCRStart.BackColor = Color.FromArgb(0xeb, 0xff, 0xff);
            this.buttonOCRStart.Cursor = Cursors.Hand;
            this.buttonOCRStart.FlatStyle = FlatStyle.Flat;
            this.buttonOCRStart.Font = new Font("Meiryo UI", 8f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.buttonOCRStart.ForeColor = Color.Black;
            this.buttonOCRStart.Location = new Point(0x202, 0x1c7);
            this.buttonOCRStart.Name = "buttonOCRStart";
            this.buttonOCRStart.Size = new Size(0xab, 0x1d);
            this.buttonOCRStart.TabIndex = 0x87;
            this.buttonOCRStart.Text = "文字認識　開始";
            this.buttonOCRStart.UseVisualStyleBackColor = false;
            this.buttonOCRStart.Click += new EventHandler(this.DF_Button_Clicked);
            this.checkBoxTypeSymbol.AutoSize = true;
            this.checkBoxTypeSymbol.Font = new Font("Meiryo UI", 8f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.checkBoxTypeSymbol.ForeColor = Color.FromArgb(60, 60, 60);
            this.checkBoxTypeSymbol.Location = new Point(0x1bb, 0xf5);
            this.checkBoxTypeSymbol.Name = "checkBoxTypeSymbol";
            this.checkBoxTypeSymbol.Size = new Size(0x76, 0x12);
            this.checkBoxTypeSymbol.TabIndex = 0x88;
            this.checkBoxTypeSymbol.Text = "文字クラス：シンボル";
            this.checkBoxTypeSymbol.UseVisualStyleBackColor = true;
            this.checkBoxTypeSymbol.Click += new EventHandler(this.DF_CheckBox_Clicked);
            this.labelMessage.AutoSize = true;
            this.labelMessage.Font = new Font("MS UI Gothic", 9f, FontStyle.Bold, GraphicsUnit.Point, 0x80);
            this.labelMessage.ForeColor = Color.Red;
            this.labelMessage.Location = new Point(0x38, 0x1cf);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.Size = new Size(0, 12);
            this.labelMessage.TabIndex = 0x89;
            base.AutoScaleMode = AutoScaleMode.None;
            this.AutoScroll = true;
            this.BackColor = Color.White;
            base.ClientSize = new Size(0x311, 0x1e9);
            base.Controls.Add(this.labelMessage);
            base.Controls.Add(this.checkBoxTypeSymbol);
            base.Controls.Add(this.buttonOCRStart);
            base.Controls.Add(this.checkBoxTypeNumber);
            base.Controls.Add(this.checkBoxTypeAlphabet);
            base.Controls.Add(this.checkBoxTypeKatakana);
            base.Controls.Add(this.checkBoxTypeHiragana);
            base.Controls.Add(this.checkBoxTypeKanji);
            base.Controls.Add(this.checkBoxTypeAll);
            base.Controls.Add(this.textBoxOCR);
            base.Controls.Add(this.panel);
            base.Controls.Add(this.pictureBoxDF);
            base.Controls.Add(this.buttonBack);
            base.Controls.Add(this.buttonExplanation);
            base.Controls.Add(this.buttonTitle);
            base.Controls.Add(this.pictureBoxDFLogo);
            this.Font = new Font("Meiryo UI", 8f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            base.Icon = (Icon) resources.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.Name = "FormDF_OCREdit";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "インテリジェント・バインダー";
            ((ISupportInitialize) this.pictureBoxDFLogo).EndInit();
            ((ISupportInitialize) this.pictureBoxDF).EndInit();
            this.panel.ResumeLayout(false);
            this.panel.PerformLayout();
            ((ISupportInitialize) this.pictureBox).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
