using System.Drawing;
using System.Windows.Forms;

namespace DF_FileSearch
{
    public partial class V4_FormDF_Start_Cabinet2 : Form
    {
        private System.ComponentModel.IContainer components;
        private ToolTip toolTip;
        private PictureBox pictureBoxLogo;
        private Label labelTitle;
        private Label labelImage;
        private Label labelScan;
        private Label labelFax;
        private Label labelTools;
        private Button buttonOrganizerFile;
        private Button buttonOrganizerImage;
        private Button buttonOrganizerScan;
        private Button buttonOrganizerFax;
        private Button buttonOrganizerMail;
        private Button buttonConvertFolderToRule;
        private Button buttonSearchFile;
        private Button buttonSearchImage;
        private Button buttonTools;
        private Button buttonWakaba;
        private Button buttonOldFile;
        private Button buttonClose;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolTip = new ToolTip(this.components);
            this.pictureBoxLogo = new PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBoxLogo
            // 
            this.pictureBoxLogo.Image = Properties.Resources.PlazaLogo_6;
            this.pictureBoxLogo.Location = new Point(20, 12);
            this.pictureBoxLogo.Name = "pictureBoxLogo";
            this.pictureBoxLogo.Size = new Size(60, 40);
            this.pictureBoxLogo.SizeMode = PictureBoxSizeMode.Zoom;
            this.labelTitle = DF_Create_Label("labelTitle", dfText.Start_TitleDescription, 90, 22, 11F);
            this.labelImage = DF_Create_Label("labelImage", dfText.Start_Lable_Image, 20, 62, 9F);
            this.labelScan = DF_Create_Label("labelScan", dfText.Start_Lable_Scan, 20, 218, 9F);
            this.labelFax = DF_Create_Label("labelFax", dfText.Start_Lable_Fax, 20, 284, 9F);
            this.labelTools = DF_Create_Label("labelTools", dfText.Start_Lable_Tools, 20, 394, 9F);
            this.buttonOrganizerFile = DF_Create_Button("buttonOrganizerFile", dfText.Start_ButtonText_OrganizerFile, 30, 86, 310);
            this.buttonOrganizerImage = DF_Create_Button("buttonOrganizerImage", dfText.Start_ButtonText_OrganizerImage, 30, 130, 310);
            this.buttonConvertFolderToRule = DF_Create_Button("buttonConvertFolderToRule", dfText.Start_ButtonText_ConvertFolderToRule, 30, 174, 310);
            this.buttonOrganizerScan = DF_Create_Button("buttonOrganizerScan", dfText.Start_ButtonText_OrganizerScan, 30, 240, 310);
            this.buttonOrganizerFax = DF_Create_Button("buttonOrganizerFax", dfText.Start_ButtonText_OrganizerFax, 30, 306, 310);
            this.buttonOrganizerMail = DF_Create_Button("buttonOrganizerMail", dfText.Start_ButtonText_OrganizerMailAttachement, 30, 350, 310);
            this.buttonSearchFile = DF_Create_Button("buttonSearchFile", dfText.Start_ButtonText_SearchFile, 370, 86, 250);
            this.buttonSearchImage = DF_Create_Button("buttonSearchImage", dfText.Start_ButtonText_SearchImage, 370, 130, 250);
            this.buttonTools = DF_Create_Button("buttonTools", dfText.Start_ButtonText_Tools, 30, 416, 310);
            this.buttonOldFile = DF_Create_Button("buttonOldFile", dfText.Start_ButtonText_OldFile.Trim(), 30, 460, 590);
            this.buttonWakaba = DF_Create_Button("buttonWakaba", "", 370, 240, 60);
            this.buttonWakaba.Image = Properties.Resources.Wakaba;
            this.buttonClose = DF_Create_Button("buttonClose", dfText.Start_ButtonText_Close, 500, 512, 120);
            this.buttonClose.BackColor = Color.FromArgb(224, 224, 224);
            // 
            // V4_FormDF_Start_Cabinet2
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(650, 560);
            this.Controls.Add(this.pictureBoxLogo);
            this.Controls.AddRange(new Control[] {
                this.labelTitle, this.labelImage, this.labelScan, this.labelFax, this.labelTools,
                this.buttonOrganizerFile, this.buttonOrganizerImage, this.buttonConvertFolderToRule,
                this.buttonOrganizerScan, this.buttonOrganizerFax, this.buttonOrganizerMail,
                this.buttonSearchFile, this.buttonSearchImage, this.buttonTools, this.buttonOldFile,
                this.buttonWakaba, this.buttonClose });
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "V4_FormDF_Start_Cabinet2";
            this.Text = "intelligent-Binder";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).EndInit();
            this.ResumeLayout(false);
        }

        private Label DF_Create_Label(string name, string text, int x, int y, float fontSize)
        {
            Label label = new Label();
            label.AutoSize = true;
            label.Font = new Font("Meiryo UI", fontSize, FontStyle.Regular, GraphicsUnit.Point, 128);
            label.ForeColor = Color.FromArgb(60, 60, 60);
            label.Location = new Point(x, y);
            label.Name = name;
            label.Text = text;
            return label;
        }

        private Button DF_Create_Button(string name, string text, int x, int y, int width)
        {
            Button button = new Button();
            button.BackColor = Color.FromArgb(255, 255, 230);
            button.Cursor = Cursors.Hand;
            button.FlatStyle = FlatStyle.Popup;
            button.Font = new Font("Meiryo UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 128);
            button.ForeColor = Color.FromArgb(60, 60, 60);
            button.Location = new Point(x, y);
            button.Name = name;
            button.Size = new Size(width, 36);
            button.Text = text;
            button.UseVisualStyleBackColor = false;
            button.Click += new System.EventHandler(this.DF_Button_Clicked);
            return button;
        }
    }
}
