using System;
using System.Windows.Forms;

namespace DF_FileSearch
{
    /// <summary>
    /// Asks for one name (or a password). After the dialog closes the caller reads sName and
    /// sFinishCheck: "ENTERED" after OK with a non-empty entry; sName stays "" when the dialog is
    /// left by 戻る or by the window frame.
    /// </summary>
    public partial class FormDF_NewNameInput : Form
    {
        public string sName = "";
        public string sFinishCheck = "";

        public FormDF_NewNameInput(string title)
            : this(title, "")
        {
        }

        public FormDF_NewNameInput(string title, string message)
        {
            InitializeComponent();
            this.labelTitle.Text = title;
            this.labelMessage.Text = message;
            this.textBoxName.Select();
        }

        private void DF_Button_Clicked(object sender, EventArgs e)
        {
            Button activeButton = (Button)sender;
            if (activeButton == buttonOK)
            {
                // An empty entry keeps the dialog open.
                if (this.textBoxName.Text.Length > 0)
                {
                    sName = this.textBoxName.Text;
                    sFinishCheck = "ENTERED";
                    this.Close();
                }
            }
            else if (activeButton == buttonBack)
            {
                sName = "";
                sFinishCheck = "CANCEL";
                this.Close();
            }
        }

        private void DF_EnterKey_Down(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                DF_Button_Clicked(buttonOK, EventArgs.Empty);
            }
        }
    }
}
