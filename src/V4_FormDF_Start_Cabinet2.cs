/*
 * Start screen that opens the program's organizing, search and tool screens. The designer part
 * builds every control, and DF_Create_Button wires all of the buttons to the single
 * DF_Button_Clicked handler. That handler compares the sender with each button field to choose a
 * form to open. It hides this window, shows the chosen form modally and shows itself again when
 * that form closes; the close button instead ends the start screen.
 */
using System;
using System.Windows.Forms;

namespace DF_FileSearch
{
    /// <summary>
    /// スタート画面：整理・検索・ツールの各画面を開く
    /// </summary>
    public partial class V4_FormDF_Start_Cabinet2 : Form
    {
        /// <summary>
        /// Field initializers run before the constructor body, so InitializeComponent can already
        /// read the button and label texts from dfText.
        /// </summary>
        private DFText dfText = new DFText();

        public V4_FormDF_Start_Cabinet2()
        {
            InitializeComponent();
            this.StartPosition = FormStartPosition.CenterScreen;
            // Must follow InitializeComponent, because toolTip and the buttons it uses are created
            // there.
            DF_Set_ToolTip();
        }

        /// <summary>
        /// Hover texts go to ten buttons; buttonOldFile and buttonClose get none. buttonWakaba is
        /// created with empty text and an image, so its tooltip is its only description.
        /// </summary>
        private void DF_Set_ToolTip()
        {
            toolTip.SetToolTip(buttonOrganizerFile, dfText.Start_ToolTipText_OrganizerFile);
            toolTip.SetToolTip(buttonOrganizerImage, dfText.Start_ToolTipText_OrganizerPicture);
            toolTip.SetToolTip(buttonOrganizerScan, dfText.Start_ToolTipText_OrganizerScan);
            toolTip.SetToolTip(buttonOrganizerFax, dfText.Start_ToolTipText_OrganizerFax);
            toolTip.SetToolTip(buttonOrganizerMail, dfText.Start_ToolTipText_OrganizerMail);
            toolTip.SetToolTip(buttonConvertFolderToRule, dfText.Start_ToolTipText_OrganizerFolder);
            toolTip.SetToolTip(buttonSearchFile, dfText.Start_ToolTipText_FileSearch);
            toolTip.SetToolTip(buttonSearchImage, dfText.Start_ToolTipText_ImageSearch);
            toolTip.SetToolTip(buttonTools, dfText.Start_ToolTipText_Tools);
            toolTip.SetToolTip(buttonWakaba, dfText.Start_ToolTipText_Wakaba);
        }

        /// <summary>
        /// 各ボタンは、そのテキストが示す画面を開く
        /// </summary>
        private void DF_Button_Clicked(object sender, EventArgs e)
        {
            Form form = null;
            if (sender == buttonOrganizerFile)
            {
                form = new V4_FormDF_FileSearch3("MIGRATION");
            }
            else if (sender == buttonOrganizerImage)
            {
                form = new V5_FormDF_ImageSearch3("MIGRATION");
            }
            else if (sender == buttonOrganizerScan)
            {
                form = new FormDF_ScanStation("SCAN");
            }
            else if (sender == buttonOrganizerFax)
            {
                form = new FormDF_ScanStation("FAX");
            }
            else if (sender == buttonOrganizerMail)
            {
                form = new V4_FormDF_FileSearch3("MAIL", "", "SEND-MAIL", "");
            }
            else if (sender == buttonConvertFolderToRule)
            {
                form = new V4_FormDF_Migration_DF("DF-MAKEDF", "");
            }
            else if (sender == buttonSearchFile)
            {
                form = new V4_FormDF_FileSearch3("FILE", "", "FILE", "");
            }
            else if (sender == buttonSearchImage)
            {
                form = new V5_FormDF_ImageSearch3("SEARCH", "", "SEARCH", "");
            }
            else if (sender == buttonTools)
            {
                form = new V4_FormDF_Start_Tools_Combined();
            }
            else if (sender == buttonWakaba)
            {
                form = new V5_FormDF_StartInitialSetup();
            }
            else if (sender == buttonOldFile)
            {
                // Opens the same form as buttonSearchFile and differs only in the third argument.
                form = new V4_FormDF_FileSearch3("FILE", "", "OLD-FILE", "");
            }
            else if (sender == buttonClose)
            {
                this.Close();
                // Returning here skips the Hide, ShowDialog and Show steps below, so a closing
                // form is never shown again.
                return;
            }
            // Hiding first leaves only the child form on screen. ShowDialog blocks until that form
            // closes, and Show then brings the start screen back.
            this.Hide();
            form.ShowDialog();
            this.Show();
        }
    }
}
