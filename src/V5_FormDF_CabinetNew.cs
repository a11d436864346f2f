/*
 * One dialog creates, edits, deletes or displays a cabinet, with the mode held in sOperation. In
 * display mode the constructor looks up the cabinet by name in the cabinet INI data and fills the
 * description and the binder list. The OK button requires a non-empty name and, for a new or
 * renamed cabinet, a name not already registered. It then stores the trimmed values in the public
 * fields and sets bCloseCheck.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace DF_FileSearch
{
    /// <summary>
    /// 「キャビネット」の作成（引数なし）、編集（"Cabinet-Edit"）、取り消し（"Cabinet-Delete"）、
    /// 表示（"Cabinet-Display"）。INIファイルへの書き込みは呼び出し側が行い、閉じた後に
    /// bCloseCheck、sCabinetNameNew、sCabinetDescription を読む。
    /// </summary>
    public class V5_FormDF_CabinetNew : Form
    {
        private IContainer components = null;
        /// <summary>
        /// True only after OK passes validation; the back button or closing the window leaves it
        /// false, so the caller can then ignore the name and description.
        /// </summary>
        public bool bCloseCheck = false;
        public string sCabinetNameNew = "";
        public string sCabinetDescription = "";
        private string sOperation = "";
        /// <summary>
        /// The caller's name, used to recognise an edit that keeps its name.
        /// </summary>
        private string sCabinetNameCurrent = "";
        private DFDataFile dataFile = new DFDataFile();
        private Label labelDescription;
        private Label labelName;
        private TextBox textBoxName;
        private Label labelCabinetDescription;
        private TextBox textBoxDescription;
        private Label labelBinder;
        private ListBox listBoxBinder;
        private Label labelMessage;
        private Button buttonOK;
        private Button buttonBack;

        /// <summary>
        /// "Cabinet-New" gets its texts from the final else branch, but the duplicate-name check
        /// also names it explicitly.
        /// </summary>
        public V5_FormDF_CabinetNew() : this("Cabinet-New", "", "")
        {
        }

        public V5_FormDF_CabinetNew(string operation, string cabinetName, string cabinetDescription)
        {
            this.InitializeComponent();
            this.sOperation = operation;
            this.sCabinetNameCurrent = cabinetName;
            this.labelMessage.Text = "";
            // The binder label and list stay hidden in every mode except display.
            this.labelBinder.Visible = false;
            this.listBoxBinder.Visible = false;

            // 「キャビネット」の表示では、説明文と「バインダー」をINIファイルから読む
            if (operation == "Cabinet-Display")
            {
                dataFile.Read_CabinetIniFile();
                // Scans the rows loaded by Read_CabinetIniFile. Column 1 is compared with the name
                // and column 3 holds the description. Column 0 loads that cabinet's binders, and
                // column 1 of sBinderData gives each binder's name for the list. Only the first
                // match is used; with no match the list stays empty.
                for (int i = 0; i < dataFile.iCabinetNumRead; i++)
                {
                    if (dataFile.sCabinetData[i, 1] == cabinetName)
                    {
                        // A description passed by the caller takes precedence; the INI value is
                        // used only when the caller passed an empty string.
                        if (cabinetDescription.Length == 0)
                        {
                            cabinetDescription = dataFile.sCabinetData[i, 3];
                        }
                        int iBinderNum = dataFile.Read_CabinetIniFile_BinderData(dataFile.sCabinetData[i, 0]);
                        for (int j = 0; j < iBinderNum; j++)
                        {
                            this.listBoxBinder.Items.Add(dataFile.sBinderData[j, 1]);
                        }
                        break;
                    }
                }
            }
            this.textBoxName.Text = cabinetName;
            // Runs after the lookup above, which may have replaced cabinetDescription.
            this.textBoxDescription.Text = cabinetDescription;

            if (operation == "Cabinet-Edit")
            {
                this.labelDescription.Text = "・　「キャビネット」の編集";
                this.buttonOK.Text = "更新";
            }
            else if (operation == "Cabinet-Delete")
            {
                this.labelDescription.Text = "・　「キャビネット」の取り消し（非登録）";
                // In delete mode both fields are read-only, so OK returns the values as they were
                // given.
                this.textBoxName.ReadOnly = true;
                this.textBoxDescription.ReadOnly = true;
                this.buttonOK.Text = "取り消し（非登録）";
            }
            else if (operation == "Cabinet-Display")
            {
                this.labelDescription.Text = "・　「キャビネット」の表示";
                this.textBoxName.ReadOnly = true;
                this.textBoxDescription.ReadOnly = true;
                this.labelBinder.Visible = true;
                this.listBoxBinder.Visible = true;
                // With OK hidden, only the back button remains, so display mode never sets
                // bCloseCheck.
                this.buttonOK.Visible = false;
            }
            else
            {
                this.labelDescription.Text = "・　新しい「キャビネット」の作成";
                this.buttonOK.Text = "作成";
            }
        }

        private void DF_Button_Clicked(object sender, System.EventArgs e)
        {
            Button button = (Button)sender;
            this.labelMessage.Text = "";
            if (button == this.buttonOK)
            {
                // Trimmed, so a name of only spaces counts as empty.
                string sName = this.textBoxName.Text.Trim();
                if (sName.Length == 0)
                {
                    this.labelMessage.Text = "・　「キャビネット」名を入力してください。";
                    return;
                }
                // 「キャビネット」は名前で探されるので、同じ名前は登録しない
                if (sOperation == "Cabinet-New" || (sOperation == "Cabinet-Edit" && sName != sCabinetNameCurrent))
                {
                    dataFile.Read_CabinetIniFile();
                    for (int i = 0; i < dataFile.iCabinetNumRead; i++)
                    {
                        if (dataFile.sCabinetData[i, 1] == sName)
                        {
                            this.labelMessage.Text = "・　すでに同じ名前の「キャビネット」が登録されています。";
                            return;
                        }
                    }
                }
                this.sCabinetNameNew = sName;
                // Trimmed as well; an empty description is accepted.
                this.sCabinetDescription = this.textBoxDescription.Text.Trim();
                this.bCloseCheck = true;
                this.Close();
            }
            else if (button == this.buttonBack)
            {
                this.bCloseCheck = false;
                this.Close();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// ImeMode.Hiragana on both text boxes switches the Japanese input method to hiragana when
        /// a box gets focus.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelDescription = new Label();
            this.labelName = new Label();
            this.textBoxName = new TextBox();
            this.labelCabinetDescription = new Label();
            this.textBoxDescription = new TextBox();
            this.labelBinder = new Label();
            this.listBoxBinder = new ListBox();
            this.labelMessage = new Label();
            this.buttonOK = new Button();
            this.buttonBack = new Button();
            this.SuspendLayout();
            // labelDescription
            this.labelDescription.AutoSize = true;
            this.labelDescription.Font = new Font("Meiryo UI", 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)128);
            this.labelDescription.ForeColor = Color.Navy;
            this.labelDescription.Location = new Point(12, 9);
            this.labelDescription.Name = "labelDescription";
            this.labelDescription.TabIndex = 10;
            this.labelDescription.Text = "・　";
            // labelName
            this.labelName.AutoSize = true;
            this.labelName.Location = new Point(24, 44);
            this.labelName.Name = "labelName";
            this.labelName.TabIndex = 11;
            this.labelName.Text = "「キャビネット」名";
            // textBoxName
            this.textBoxName.ImeMode = ImeMode.Hiragana;
            this.textBoxName.Location = new Point(130, 41);
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Size = new Size(318, 21);
            this.textBoxName.TabIndex = 1;
            // labelCabinetDescription
            this.labelCabinetDescription.AutoSize = true;
            this.labelCabinetDescription.Location = new Point(24, 74);
            this.labelCabinetDescription.Name = "labelCabinetDescription";
            this.labelCabinetDescription.TabIndex = 12;
            this.labelCabinetDescription.Text = "説明文";
            // textBoxDescription
            this.textBoxDescription.ImeMode = ImeMode.Hiragana;
            this.textBoxDescription.Location = new Point(130, 71);
            this.textBoxDescription.Name = "textBoxDescription";
            this.textBoxDescription.Size = new Size(318, 21);
            this.textBoxDescription.TabIndex = 2;
            // labelBinder
            this.labelBinder.AutoSize = true;
            this.labelBinder.Location = new Point(24, 104);
            this.labelBinder.Name = "labelBinder";
            this.labelBinder.TabIndex = 13;
            this.labelBinder.Text = "「バインダー」";
            // listBoxBinder
            this.listBoxBinder.Location = new Point(130, 101);
            this.listBoxBinder.Name = "listBoxBinder";
            this.listBoxBinder.Size = new Size(318, 82);
            this.listBoxBinder.TabIndex = 14;
            // labelMessage
            this.labelMessage.AutoSize = true;
            this.labelMessage.ForeColor = Color.Red;
            this.labelMessage.Location = new Point(12, 196);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.TabIndex = 15;
            // buttonOK
            this.buttonOK.BackColor = Color.FromArgb(235, 255, 255);
            this.buttonOK.FlatStyle = FlatStyle.Popup;
            this.buttonOK.ForeColor = Color.Black;
            this.buttonOK.Location = new Point(232, 220);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new Size(130, 30);
            this.buttonOK.TabIndex = 3;
            this.buttonOK.Text = "作成";
            this.buttonOK.UseVisualStyleBackColor = false;
            this.buttonOK.Click += new EventHandler(this.DF_Button_Clicked);
            // buttonBack
            this.buttonBack.BackColor = Color.FromArgb(234, 234, 234);
            this.buttonBack.FlatStyle = FlatStyle.Popup;
            this.buttonBack.ForeColor = Color.Black;
            this.buttonBack.Location = new Point(373, 220);
            this.buttonBack.Name = "buttonBack";
            this.buttonBack.Size = new Size(75, 30);
            this.buttonBack.TabIndex = 4;
            this.buttonBack.Text = "戻る";
            this.buttonBack.UseVisualStyleBackColor = false;
            this.buttonBack.Click += new EventHandler(this.DF_Button_Clicked);
            // V5_FormDF_CabinetNew
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.ClientSize = new Size(460, 262);
            this.Controls.Add(this.labelDescription);
            this.Controls.Add(this.labelName);
            this.Controls.Add(this.textBoxName);
            this.Controls.Add(this.labelCabinetDescription);
            this.Controls.Add(this.textBoxDescription);
            this.Controls.Add(this.labelBinder);
            this.Controls.Add(this.listBoxBinder);
            this.Controls.Add(this.labelMessage);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonBack);
            this.Font = new Font("Meiryo UI", 8F, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "V5_FormDF_CabinetNew";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "インテリジェント・バインダー";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
