using System;
using System.Windows.Forms;

namespace DF_FileSearch
{
    public partial class V4_FormDF_FileSearch3_FileConnect : System.Windows.Forms.Form
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.treeViewCabinetBinder = new System.Windows.Forms.TreeView();
            this.listView = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.DFContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.DFContextMenuStripTree = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.buttonSetupFile = new System.Windows.Forms.Button();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.pictureBoxDFLogo = new System.Windows.Forms.PictureBox();
            this.buttonBack = new System.Windows.Forms.Button();
            this.DFFolderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.labelMessageStart = new System.Windows.Forms.Label();
            this.DF_ToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.pictureBoxDF = new System.Windows.Forms.PictureBox();
            this.buttonFileSelect = new System.Windows.Forms.Button();
            this.labelMessage = new System.Windows.Forms.Label();
            this.checkBoxTTDisplay = new System.Windows.Forms.CheckBox();
            this.DFSaveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.buttonColorSelection = new System.Windows.Forms.Button();
            this.labelFileName = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBoxDisplayOrder = new System.Windows.Forms.ComboBox();
            this.labelDescription = new System.Windows.Forms.Label();
            this.pictureBoxSearchInput = new System.Windows.Forms.PictureBox();
            this.textBoxSearchText = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDFLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSearchInput)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer
            // 
            this.splitContainer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.splitContainer.Location = new System.Drawing.Point(7, 112);
            this.splitContainer.Name = "splitContainer";
            // 
            // splitContainer.Panel1
            // 
            this.splitContainer.Panel1.Controls.Add(this.treeViewCabinetBinder);
            // 
            // splitContainer.Panel2
            // 
            this.splitContainer.Panel2.Controls.Add(this.labelMessageStart);
            this.splitContainer.Panel2.Controls.Add(this.listView);
            this.splitContainer.Size = new System.Drawing.Size(978, 496);
            this.splitContainer.SplitterDistance = 240;
            this.splitContainer.TabIndex = 272;
            // 
            // treeViewCabinetBinder
            // 
            this.treeViewCabinetBinder.BackColor = System.Drawing.Color.White;
            this.treeViewCabinetBinder.ContextMenuStrip = this.DFContextMenuStripTree;
            this.treeViewCabinetBinder.Cursor = System.Windows.Forms.Cursors.Hand;
            this.treeViewCabinetBinder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeViewCabinetBinder.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.treeViewCabinetBinder.HideSelection = false;
            this.treeViewCabinetBinder.Location = new System.Drawing.Point(0, 0);
            this.treeViewCabinetBinder.Name = "treeViewCabinetBinder";
            this.treeViewCabinetBinder.Size = new System.Drawing.Size(240, 496);
            this.treeViewCabinetBinder.TabIndex = 0;
            this.treeViewCabinetBinder.NodeMouseHover += new System.Windows.Forms.TreeNodeMouseHoverEventHandler(this.DF_NodeMouseHoverEvent);
            this.treeViewCabinetBinder.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.DF_NodeSelected_CabinetBinder);
            this.treeViewCabinetBinder.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.DF_NodeSelected_DoubleClick);
            this.treeViewCabinetBinder.Click += new System.EventHandler(this.DF_TreeView_NodeClicked);
            // 
            // listView
            // 
            this.listView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5});
            this.listView.ContextMenuStrip = this.DFContextMenuStrip;
            this.listView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.listView.FullRowSelect = true;
            this.listView.HideSelection = false;
            this.listView.Location = new System.Drawing.Point(0, 0);
            this.listView.Name = "listView";
            this.listView.Size = new System.Drawing.Size(734, 496);
            this.listView.TabIndex = 0;
            this.listView.UseCompatibleStateImageBehavior = false;
            this.listView.View = System.Windows.Forms.View.Details;
            this.listView.Click += new System.EventHandler(this.DF_SingleMouse_Clicked);
            this.listView.DoubleClick += new System.EventHandler(this.DFBaseSearchFile_Click);
            this.listView.MouseMove += new System.Windows.Forms.MouseEventHandler(this.DF_ListView_MouseMove);
            this.listView.MouseLeave += new System.EventHandler(this.DF_ListView_MouseLeave);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "ファイル名";
            this.columnHeader1.Width = 400;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "サイズ";
            this.columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader2.Width = 120;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "バインダー整理日時";
            this.columnHeader3.Width = 170;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "更新日時";
            this.columnHeader4.Width = 170;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "";
            this.columnHeader5.Width = 1;
            // 
            // DFContextMenuStrip
            // 
            this.DFContextMenuStrip.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.DFContextMenuStrip.Name = "DFContextMenuStrip";
            this.DFContextMenuStrip.Size = new System.Drawing.Size(61, 4);
            this.DFContextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.DF_ListView_OpenContextMenu);
            this.DFContextMenuStrip.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.DF_ContextMenu_ItemClicked);
            this.DFContextMenuStrip.MouseLeave += new System.EventHandler(this.DF_ContextMene_MouseLeave);
            // 
            // DFContextMenuStripTree
            // 
            this.DFContextMenuStripTree.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.DFContextMenuStripTree.Name = "DFContextMenuStripTree";
            this.DFContextMenuStripTree.Size = new System.Drawing.Size(61, 4);
            this.DFContextMenuStripTree.Opening += new System.ComponentModel.CancelEventHandler(this.DF_TreeView_OpenContextMenu);
            this.DFContextMenuStripTree.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.DF_TreeView_ContextMenu_ItemClicked);
            this.DFContextMenuStripTree.MouseLeave += new System.EventHandler(this.DF_TreeView_ContextMenu_MouseLeave);
            // 
            // buttonSetupFile
            // 
            this.buttonSetupFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSetupFile.BackColor = System.Drawing.Color.White;
            this.buttonSetupFile.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonSetupFile.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonSetupFile.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonSetupFile.ForeColor = System.Drawing.Color.Black;
            this.buttonSetupFile.Location = new System.Drawing.Point(620, 82);
            this.buttonSetupFile.Name = "buttonSetupFile";
            this.buttonSetupFile.Size = new System.Drawing.Size(100, 25);
            this.buttonSetupFile.TabIndex = 5;
            this.buttonSetupFile.Text = "検索条件の設定";
            this.buttonSetupFile.UseVisualStyleBackColor = false;
            this.buttonSetupFile.Visible = false;
            this.buttonSetupFile.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // progressBar
            // 
            this.progressBar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar.Location = new System.Drawing.Point(549, 636);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(135, 12);
            this.progressBar.TabIndex = 256;
            // 
            // pictureBoxDFLogo
            // 
            this.pictureBoxDFLogo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxDFLogo.Image = global::DF_FileSearch.Properties.Resources.DF_Logo_2;
            this.pictureBoxDFLogo.Location = new System.Drawing.Point(851, 8);
            this.pictureBoxDFLogo.Name = "pictureBoxDFLogo";
            this.pictureBoxDFLogo.Size = new System.Drawing.Size(124, 38);
            this.pictureBoxDFLogo.TabIndex = 251;
            this.pictureBoxDFLogo.TabStop = false;
            // 
            // buttonBack
            // 
            this.buttonBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonBack.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.buttonBack.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonBack.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonBack.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonBack.ForeColor = System.Drawing.Color.Black;
            this.buttonBack.Location = new System.Drawing.Point(895, 619);
            this.buttonBack.Name = "buttonBack";
            this.buttonBack.Size = new System.Drawing.Size(75, 29);
            this.buttonBack.TabIndex = 252;
            this.buttonBack.Text = "戻る";
            this.buttonBack.UseVisualStyleBackColor = false;
            this.buttonBack.Click += new System.EventHandler(this.DFBackButton_Clicked);
            // 
            // labelMessageStart
            // 
            this.labelMessageStart.AutoSize = true;
            this.labelMessageStart.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelMessageStart.ForeColor = System.Drawing.Color.Navy;
            this.labelMessageStart.Location = new System.Drawing.Point(20, 20);
            this.labelMessageStart.Name = "labelMessageStart";
            this.labelMessageStart.Size = new System.Drawing.Size(13, 14);
            this.labelMessageStart.TabIndex = 1;
            this.labelMessageStart.Text = "・　左のキャビネット・バインダーを選択してください。";
            this.labelMessageStart.Visible = false;
            // 
            // DF_ToolTip
            // 
            this.DF_ToolTip.Draw += new System.Windows.Forms.DrawToolTipEventHandler(this.DF_LvTp_Draw);
            // 
            // pictureBoxDF
            // 
            this.pictureBoxDF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pictureBoxDF.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxDF.Location = new System.Drawing.Point(7, 619);
            this.pictureBoxDF.Name = "pictureBoxDF";
            this.pictureBoxDF.Size = new System.Drawing.Size(26, 26);
            this.pictureBoxDF.TabIndex = 248;
            this.pictureBoxDF.TabStop = false;
            this.pictureBoxDF.Click += new System.EventHandler(this.DF_PictureBox_Clicked);
            // 
            // buttonFileSelect
            // 
            this.buttonFileSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonFileSelect.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.buttonFileSelect.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonFileSelect.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonFileSelect.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonFileSelect.ForeColor = System.Drawing.Color.Black;
            this.buttonFileSelect.Location = new System.Drawing.Point(735, 619);
            this.buttonFileSelect.Name = "buttonFileSelect";
            this.buttonFileSelect.Size = new System.Drawing.Size(154, 29);
            this.buttonFileSelect.TabIndex = 271;
            this.buttonFileSelect.Text = "関連ファイルとして選択";
            this.buttonFileSelect.UseVisualStyleBackColor = false;
            this.buttonFileSelect.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // labelMessage
            // 
            this.labelMessage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelMessage.AutoSize = true;
            this.labelMessage.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelMessage.ForeColor = System.Drawing.Color.Red;
            this.labelMessage.Location = new System.Drawing.Point(40, 626);
            this.labelMessage.MaximumSize = new System.Drawing.Size(500, 0);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.Size = new System.Drawing.Size(0, 14);
            this.labelMessage.TabIndex = 262;
            // 
            // checkBoxTTDisplay
            // 
            this.checkBoxTTDisplay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxTTDisplay.AutoSize = true;
            this.checkBoxTTDisplay.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBoxTTDisplay.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.checkBoxTTDisplay.Location = new System.Drawing.Point(847, 86);
            this.checkBoxTTDisplay.Name = "checkBoxTTDisplay";
            this.checkBoxTTDisplay.Size = new System.Drawing.Size(123, 18);
            this.checkBoxTTDisplay.TabIndex = 263;
            this.checkBoxTTDisplay.Text = "付加情報の自動表示";
            this.checkBoxTTDisplay.UseVisualStyleBackColor = true;
            // 
            // buttonColorSelection
            // 
            this.buttonColorSelection.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonColorSelection.BackColor = System.Drawing.Color.White;
            this.buttonColorSelection.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonColorSelection.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonColorSelection.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonColorSelection.ForeColor = System.Drawing.Color.Black;
            this.buttonColorSelection.Location = new System.Drawing.Point(726, 82);
            this.buttonColorSelection.Name = "buttonColorSelection";
            this.buttonColorSelection.Size = new System.Drawing.Size(100, 25);
            this.buttonColorSelection.TabIndex = 6;
            this.buttonColorSelection.Text = "カラーで検索";
            this.buttonColorSelection.UseVisualStyleBackColor = false;
            this.buttonColorSelection.Visible = false;
            this.buttonColorSelection.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // labelFileName
            // 
            this.labelFileName.AutoSize = true;
            this.labelFileName.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelFileName.ForeColor = System.Drawing.Color.Navy;
            this.labelFileName.Location = new System.Drawing.Point(100, 48);
            this.labelFileName.MaximumSize = new System.Drawing.Size(740, 0);
            this.labelFileName.Name = "labelFileName";
            this.labelFileName.Size = new System.Drawing.Size(13, 14);
            this.labelFileName.TabIndex = 270;
            this.labelFileName.Text = "・";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(7, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(87, 14);
            this.label2.TabIndex = 268;
            this.label2.Text = "[ファイル名] :";
            // 
            // comboBoxDisplayOrder
            // 
            this.comboBoxDisplayOrder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxDisplayOrder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDisplayOrder.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboBoxDisplayOrder.FormattingEnabled = true;
            this.comboBoxDisplayOrder.Location = new System.Drawing.Point(460, 84);
            this.comboBoxDisplayOrder.Name = "comboBoxDisplayOrder";
            this.comboBoxDisplayOrder.Size = new System.Drawing.Size(150, 22);
            this.comboBoxDisplayOrder.TabIndex = 4;
            this.comboBoxDisplayOrder.Visible = false;
            this.comboBoxDisplayOrder.SelectedIndexChanged += new System.EventHandler(this.comboBox_SelectedIndexChanged);
            // 
            // labelDescription
            // 
            this.labelDescription.AutoSize = true;
            this.labelDescription.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.labelDescription.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelDescription.ForeColor = System.Drawing.Color.Green;
            this.labelDescription.Location = new System.Drawing.Point(7, 8);
            this.labelDescription.Name = "labelDescription";
            this.labelDescription.Padding = new System.Windows.Forms.Padding(5);
            this.labelDescription.Size = new System.Drawing.Size(30, 24);
            this.labelDescription.TabIndex = 345;
            this.labelDescription.Text = "・　";
            // 
            // pictureBoxSearchInput
            // 
            this.pictureBoxSearchInput.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxSearchInput.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxSearchInput.Location = new System.Drawing.Point(213, 84);
            this.pictureBoxSearchInput.Name = "pictureBoxSearchInput";
            this.pictureBoxSearchInput.Size = new System.Drawing.Size(22, 22);
            this.pictureBoxSearchInput.TabIndex = 3;
            this.pictureBoxSearchInput.TabStop = false;
            this.DF_ToolTip.SetToolTip(this.pictureBoxSearchInput, "ファイル名・キーワードで検索");
            this.pictureBoxSearchInput.Click += new System.EventHandler(this.DF_Start_SimpleSearch);
            // 
            // textBoxSearchText
            // 
            this.textBoxSearchText.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxSearchText.Location = new System.Drawing.Point(7, 84);
            this.textBoxSearchText.Name = "textBoxSearchText";
            this.textBoxSearchText.Size = new System.Drawing.Size(200, 21);
            this.textBoxSearchText.TabIndex = 2;
            this.textBoxSearchText.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DF_SimpleFilter_KeyDown);
            // 
            // V4_FormDF_FileSearch3_FileConnect
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(992, 653);
            this.Controls.Add(this.labelDescription);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.labelFileName);
            this.Controls.Add(this.textBoxSearchText);
            this.Controls.Add(this.pictureBoxSearchInput);
            this.Controls.Add(this.comboBoxDisplayOrder);
            this.Controls.Add(this.buttonSetupFile);
            this.Controls.Add(this.buttonColorSelection);
            this.Controls.Add(this.checkBoxTTDisplay);
            this.Controls.Add(this.splitContainer);
            this.Controls.Add(this.pictureBoxDF);
            this.Controls.Add(this.labelMessage);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.buttonFileSelect);
            this.Controls.Add(this.buttonBack);
            this.Controls.Add(this.pictureBoxDFLogo);
            this.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Name = "V4_FormDF_FileSearch3_FileConnect";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "インテリジェント・バインダー　(FileConnect)";
            this.Activated += new System.EventHandler(this.Form_Activated);
            this.Load += new System.EventHandler(this.V4_FormDF_FileSearch3_FileConnect_Load);
            this.SizeChanged += new System.EventHandler(this.FormSize_Changed);
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            this.splitContainer.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDFLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSearchInput)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
