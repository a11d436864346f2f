/*
 * Implements a Windows Forms dialog in which the user picks up to four keyword sets and one
 * keyword from each. The caller constructs it, optionally in "Search" mode, then calls
 * Receive_KWData_FromOutsideClass to load the set names and twenty parallel keyword arrays, which
 * fills the left-hand list. Clicking a set name shows its keywords in one of four columns, chosen
 * by the rotating slot counter iDisplayLocation; clicking a keyword copies it into that column's
 * label. The selection button copies the four labels into sKWSelected, sets bStatus and closes;
 * the back button closes without touching either.
 */
namespace DF_FileSearch
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// The caller reads the public fields sKWSetNameTable, sKWSelected and bStatus after the dialog
    /// closes; each of the two arrays always has four entries, one per column.
    /// </summary>
    public class V5_FormDF_KWSet_Select : Form
    {
        /// <summary>
        /// Number of loaded keyword sets; it bounds the loop in Display_KWSets and sizes every
        /// array allocated in Receive_KWData_FromOutsideClass.
        /// </summary>
        private int iKWSetNum;
        /// <summary>
        /// Set names indexed by set number; index i here matches index i in each of sKW1 to sKW20.
        /// </summary>
        private string[] sKWSetName;
        /// <summary>
        /// Name of the set currently shown in each of the four columns, or "" when that column was
        /// cleared or never filled.
        /// </summary>
        public string[] sKWSetNameTable;
        /// <summary>
        /// sKW1 to sKW20 hold the first to twentieth keyword of each set: sKWn[i] is keyword n of
        /// set i. Display_KWSet reads Length on each entry, so entries need to be non-null, and an
        /// empty string means no keyword in that position.
        /// </summary>
        private string[] sKW1;
        private string[] sKW10;
        private string[] sKW11;
        private string[] sKW12;
        private string[] sKW13;
        private string[] sKW14;
        private string[] sKW15;
        private string[] sKW16;
        private string[] sKW17;
        private string[] sKW18;
        private string[] sKW19;
        private string[] sKW2;
        private string[] sKW20;
        private string[] sKW3;
        private string[] sKW4;
        private string[] sKW5;
        private string[] sKW6;
        private string[] sKW7;
        private string[] sKW8;
        private string[] sKW9;
        /// <summary>
        /// Column (0 to 3) that the next set chosen from the left list will fill; Display_KWSet
        /// advances it and buttonDelete_Clicked points it at the column just cleared.
        /// </summary>
        private int iDisplayLocation;
        /// <summary>
        /// Filled only by the selection button, from the four keyword labels in column order.
        /// </summary>
        public string[] sKWSelected;
        /// <summary>
        /// Only the exact, case-sensitive value "Search" changes behaviour; any other value keeps
        /// the default layout with "・" placeholders.
        /// </summary>
        private string sOperation;
        /// <summary>
        /// Stays false unless the selection button was used, so closing by the back button or the
        /// window frame leaves it false.
        /// </summary>
        public bool bStatus;
        private IContainer components;
        private Label label3;
        private Label label2;
        private Button buttonSelection;
        private Label labelMessage;
        private Label labelRuleURL;
        private ListView listViewKWSetAll;
        private Label labelRuleName;
        private Label labelRuleTitle;
        private PictureBox pictureBoxDF;
        private PictureBox pictureBoxDFLogo;
        private Button buttonBack;
        private GroupBox groupBoxKW;
        private Label labelKWSetName4;
        private Label labelKWSetName3;
        private Label labelKWSetName2;
        private Label labelKWSetName1;
        private ListView listViewKWSet1;
        private ListView listViewKWSet2;
        private ListView listViewKWSet3;
        private ListView listViewKWSet4;
        private Label labelTitle;
        private Button buttonDelete4;
        private Button buttonDelete3;
        private Button buttonDelete2;
        private Button buttonDelete1;
        private Label labelKWSelected4;
        private Label labelKWSelected3;
        private Label labelKWSelected2;
        private Label labelKWSelected1;

        /// <summary>
        /// Default mode: delete buttons visible and keyword labels start as the "・" placeholder.
        /// </summary>
        public V5_FormDF_KWSet_Select()
        {
            this.sKWSetNameTable = new string[] { "", "", "", "" };
            this.sOperation = "";
            this.sKWSelected = new string[] { "", "", "", "" };
            this.InitializeComponent();
        }

        /// <summary>
        /// Applies the mode after InitializeComponent, because the controls it changes do not exist
        /// before that call.
        /// </summary>
        public V5_FormDF_KWSet_Select(string operation)
        {
            this.sKWSetNameTable = new string[] { "", "", "", "" };
            this.sOperation = "";
            this.sKWSelected = new string[] { "", "", "", "" };
            this.InitializeComponent();
            this.sOperation = operation;
            // In search mode the delete buttons are hidden, so columns can only be overwritten by
            // the rotation, and the keyword labels start empty rather than with "・".
            if (this.sOperation == "Search")
            {
                this.buttonDelete1.Visible = false;
                this.buttonDelete2.Visible = false;
                this.buttonDelete3.Visible = false;
                this.buttonDelete4.Visible = false;
                this.labelTitle.Text = "・　検索の対象にするキーワードを選択してください。";
                this.buttonSelection.Text = "これらのキーワードを選択";
                this.labelKWSelected1.Text = "";
                this.labelKWSelected2.Text = "";
                this.labelKWSelected3.Text = "";
                this.labelKWSelected4.Text = "";
            }
        }

        /// <summary>
        /// Shared Click handler for the back and selection buttons; the sender's identity decides
        /// the action.
        /// </summary>
        private void button_Clicked(object sender, EventArgs e)
        {
            Button button = (Button)sender;
            if (button == this.buttonBack)
            {
                base.Close();
            }
            else if (button == this.buttonSelection)
            {
                // The labels are the only record of the choice, so a column the user never clicked
                // yields "" in search mode and "・" otherwise; the caller must treat those values
                // as no selection.
                this.sKWSelected[0] = this.labelKWSelected1.Text;
                this.sKWSelected[1] = this.labelKWSelected2.Text;
                this.sKWSelected[2] = this.labelKWSelected3.Text;
                this.sKWSelected[3] = this.labelKWSelected4.Text;
                // Set before Close so that a caller reading the field once the dialog returns sees
                // the result.
                this.bStatus = true;
                base.Close();
            }
        }

        /// <summary>
        /// Shared Click handler for the four delete buttons. It empties the column's list, resets
        /// both its labels to "・", blanks its entry in sKWSetNameTable and makes that column the
        /// next target. For example, clearing column 3 sets iDisplayLocation to 2, so the next set
        /// chosen fills column 3.
        /// </summary>
        private void buttonDelete_Clicked(object sender, EventArgs e)
        {
            Button buttonDelete = (Button)sender;
            if (buttonDelete == this.buttonDelete1)
            {
                this.listViewKWSet1.Items.Clear();
                this.labelKWSelected1.Text = "・";
                this.labelKWSetName1.Text = "・";
                this.sKWSetNameTable[0] = "";
                this.iDisplayLocation = 0;
            }
            else if (buttonDelete == this.buttonDelete2)
            {
                this.listViewKWSet2.Items.Clear();
                this.labelKWSelected2.Text = "・";
                this.labelKWSetName2.Text = "・";
                this.sKWSetNameTable[1] = "";
                this.iDisplayLocation = 1;
            }
            else if (buttonDelete == this.buttonDelete3)
            {
                this.listViewKWSet3.Items.Clear();
                this.labelKWSelected3.Text = "・";
                this.labelKWSetName3.Text = "・";
                this.sKWSetNameTable[2] = "";
                this.iDisplayLocation = 2;
            }
            else if (buttonDelete == this.buttonDelete4)
            {
                this.listViewKWSet4.Items.Clear();
                this.labelKWSelected4.Text = "・";
                this.labelKWSetName4.Text = "・";
                this.sKWSetNameTable[3] = "";
                this.iDisplayLocation = 3;
            }
        }

        /// <summary>
        /// Rebuilds the left list from scratch, so calling it again does not duplicate rows. Each
        /// row's Tag is the set index as a string, which listViewKWSetAll_Clicked converts back to
        /// an int. The column header width 0xe1 is 225 pixels.
        /// </summary>
        public void Display_KWSets()
        {
            this.listViewKWSetAll.Columns.Clear();
            this.listViewKWSetAll.Items.Clear();
            this.listViewKWSetAll.ForeColor = Color.Green;
            ColumnHeader header1 = new ColumnHeader();
            header1.TextAlign = HorizontalAlignment.Left;
            header1.Text = "キーワード・セット名";
            header1.Width = 0xe1;
            this.listViewKWSetAll.Columns.Add(header1);
            // With iKWSetNum at 0 the list keeps only its header.
            for (int i = 0; i < this.iKWSetNum; i++)
            {
                ListViewItem item1 = new ListViewItem(this.sKWSetName[i]);
                item1.Tag = i.ToString();
                this.listViewKWSetAll.Items.Add(item1);
            }
        }

        /// <summary>
        /// Shows set number index under the column heading kwSetName in the column chosen by
        /// iDisplayLocation. It writes the name label, resets the keyword label (empty in search
        /// mode, "・" otherwise) and records the name in sKWSetNameTable. It then lists the
        /// non-empty keywords in order sKW1 to sKW20 and moves the counter to the next column.
        /// </summary>
        private void Display_KWSet(int index, string kwSetName)
        {
            ListView listView1 = new ListView();
            if (this.iDisplayLocation == 0)
            {
                listView1 = this.listViewKWSet1;
                this.labelKWSetName1.Text = kwSetName;
                this.labelKWSelected1.Text = (this.sOperation == "Search") ? "" : "・";
                this.sKWSetNameTable[0] = kwSetName;
            }
            else if (this.iDisplayLocation == 1)
            {
                listView1 = this.listViewKWSet2;
                this.labelKWSetName2.Text = kwSetName;
                this.labelKWSelected2.Text = (this.sOperation == "Search") ? "" : "・";
                this.sKWSetNameTable[1] = kwSetName;
            }
            else if (this.iDisplayLocation == 2)
            {
                listView1 = this.listViewKWSet3;
                this.labelKWSetName3.Text = kwSetName;
                this.labelKWSelected3.Text = (this.sOperation == "Search") ? "" : "・";
                this.sKWSetNameTable[2] = kwSetName;
            }
            else if (this.iDisplayLocation == 3)
            {
                listView1 = this.listViewKWSet4;
                this.labelKWSetName4.Text = kwSetName;
                this.labelKWSelected4.Text = (this.sOperation == "Search") ? "" : "・";
                this.sKWSetNameTable[3] = kwSetName;
            }
            else
            {
                listView1 = this.listViewKWSet1;
                this.labelKWSetName1.Text = kwSetName;
                this.labelKWSelected1.Text = (this.sOperation == "Search") ? "" : "・";
                this.sKWSetNameTable[0] = kwSetName;
            }
            // Clearing columns and items first means showing a set in a column replaces what was
            // there instead of appending to it.
            listView1.Columns.Clear();
            listView1.Items.Clear();
            listView1.ForeColor = Color.Green;
            ColumnHeader header1 = new ColumnHeader();
            header1.TextAlign = HorizontalAlignment.Left;
            header1.Text = "キーワード";
            header1.Width = 0xe1;
            listView1.Columns.Add(header1);
            // Empty keywords are skipped, so a set with keywords only in positions 1 and 5 shows
            // two rows with no gap.
            if (this.sKW1[index].Length > 0)
            {
                ListViewItem item1 = new ListViewItem(this.sKW1[index]);
                listView1.Items.Add(item1);
            }
            if (this.sKW2[index].Length > 0)
            {
                ListViewItem item2 = new ListViewItem(this.sKW2[index]);
                listView1.Items.Add(item2);
            }
            if (this.sKW3[index].Length > 0)
            {
                ListViewItem item3 = new ListViewItem(this.sKW3[index]);
                listView1.Items.Add(item3);
            }
            if (this.sKW4[index].Length > 0)
            {
                ListViewItem item4 = new ListViewItem(this.sKW4[index]);
                listView1.Items.Add(item4);
            }
            if (this.sKW5[index].Length > 0)
            {
                ListViewItem item5 = new ListViewItem(this.sKW5[index]);
                listView1.Items.Add(item5);
            }
            if (this.sKW6[index].Length > 0)
            {
                ListViewItem item6 = new ListViewItem(this.sKW6[index]);
                listView1.Items.Add(item6);
            }
            if (this.sKW7[index].Length > 0)
            {
                ListViewItem item7 = new ListViewItem(this.sKW7[index]);
                listView1.Items.Add(item7);
            }
            if (this.sKW8[index].Length > 0)
            {
                ListViewItem item8 = new ListViewItem(this.sKW8[index]);
                listView1.Items.Add(item8);
            }
            if (this.sKW9[index].Length > 0)
            {
                ListViewItem item9 = new ListViewItem(this.sKW9[index]);
                listView1.Items.Add(item9);
            }
            if (this.sKW10[index].Length > 0)
            {
                ListViewItem item10 = new ListViewItem(this.sKW10[index]);
                listView1.Items.Add(item10);
            }
            if (this.sKW11[index].Length > 0)
            {
                ListViewItem item11 = new ListViewItem(this.sKW11[index]);
                listView1.Items.Add(item11);
            }
            if (this.sKW12[index].Length > 0)
            {
                ListViewItem item12 = new ListViewItem(this.sKW12[index]);
                listView1.Items.Add(item12);
            }
            if (this.sKW13[index].Length > 0)
            {
                ListViewItem item13 = new ListViewItem(this.sKW13[index]);
                listView1.Items.Add(item13);
            }
            if (this.sKW14[index].Length > 0)
            {
                ListViewItem item14 = new ListViewItem(this.sKW14[index]);
                listView1.Items.Add(item14);
            }
            if (this.sKW15[index].Length > 0)
            {
                ListViewItem item15 = new ListViewItem(this.sKW15[index]);
                listView1.Items.Add(item15);
            }
            if (this.sKW16[index].Length > 0)
            {
                ListViewItem item16 = new ListViewItem(this.sKW16[index]);
                listView1.Items.Add(item16);
            }
            if (this.sKW17[index].Length > 0)
            {
                ListViewItem item17 = new ListViewItem(this.sKW17[index]);
                listView1.Items.Add(item17);
            }
            if (this.sKW18[index].Length > 0)
            {
                ListViewItem item18 = new ListViewItem(this.sKW18[index]);
                listView1.Items.Add(item18);
            }
            if (this.sKW19[index].Length > 0)
            {
                ListViewItem item19 = new ListViewItem(this.sKW19[index]);
                listView1.Items.Add(item19);
            }
            if (this.sKW20[index].Length > 0)
            {
                ListViewItem item20 = new ListViewItem(this.sKW20[index]);
                listView1.Items.Add(item20);
            }
            // Rotation example: four sets chosen in a row fill columns 0, 1, 2 and 3, and the
            // counter wraps from 4 back to 0, so a fifth choice overwrites the first column.
            this.iDisplayLocation++;
            if (this.iDisplayLocation >= 4)
            {
                this.iDisplayLocation = 0;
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

        /// <summary>
        /// Takes the first kwSetNum entries from each argument array into newly allocated arrays,
        /// then shows the set list. Each argument array must have at least kwSetNum entries or
        /// indexing throws. A kwSetNum of 0 produces an empty set list, and a negative value makes
        /// the array allocation throw.
        /// </summary>
        public void Receive_KWData_FromOutsideClass(string binderName, string folderNameWeb, int kwSetNum, string[] kwSetName, string[] kw1, string[] kw2, string[] kw3, string[] kw4, string[] kw5, string[] kw6, string[] kw7, string[] kw8, string[] kw9, string[] kw10, string[] kw11, string[] kw12, string[] kw13, string[] kw14, string[] kw15, string[] kw16, string[] kw17, string[] kw18, string[] kw19, string[] kw20)
        {
            this.iKWSetNum = kwSetNum;
            this.sKWSetName = new string[kwSetNum];
            this.sKW1 = new string[kwSetNum];
            this.sKW2 = new string[kwSetNum];
            this.sKW3 = new string[kwSetNum];
            this.sKW4 = new string[kwSetNum];
            this.sKW5 = new string[kwSetNum];
            this.sKW6 = new string[kwSetNum];
            this.sKW7 = new string[kwSetNum];
            this.sKW8 = new string[kwSetNum];
            this.sKW9 = new string[kwSetNum];
            this.sKW10 = new string[kwSetNum];
            this.sKW11 = new string[kwSetNum];
            this.sKW12 = new string[kwSetNum];
            this.sKW13 = new string[kwSetNum];
            this.sKW14 = new string[kwSetNum];
            this.sKW15 = new string[kwSetNum];
            this.sKW16 = new string[kwSetNum];
            this.sKW17 = new string[kwSetNum];
            this.sKW18 = new string[kwSetNum];
            this.sKW19 = new string[kwSetNum];
            this.sKW20 = new string[kwSetNum];
            for (int i = 0; i < this.iKWSetNum; i++)
            {
                this.sKWSetName[i] = kwSetName[i];
                this.sKW1[i] = kw1[i];
                this.sKW2[i] = kw2[i];
                this.sKW3[i] = kw3[i];
                this.sKW4[i] = kw4[i];
                this.sKW5[i] = kw5[i];
                this.sKW6[i] = kw6[i];
                this.sKW7[i] = kw7[i];
                this.sKW8[i] = kw8[i];
                this.sKW9[i] = kw9[i];
                this.sKW10[i] = kw10[i];
                this.sKW11[i] = kw11[i];
                this.sKW12[i] = kw12[i];
                this.sKW13[i] = kw13[i];
                this.sKW14[i] = kw14[i];
                this.sKW15[i] = kw15[i];
                this.sKW16[i] = kw16[i];
                this.sKW17[i] = kw17[i];
                this.sKW18[i] = kw18[i];
                this.sKW19[i] = kw19[i];
                this.sKW20[i] = kw20[i];
            }
            // The binder name and web folder name are only displayed; neither is kept in a field.
            this.labelRuleName.Text = binderName;
            this.labelRuleURL.Text = folderNameWeb;
            // Runs last, because it reads sKWSetName and iKWSetNum, which must already hold the
            // new data.
            this.Display_KWSets();
        }

        /// <summary>
        /// Builds and places the controls and wires events. Back and selection go to
        /// button_Clicked, the four delete buttons to buttonDelete_Clicked, the four column lists
        /// to listViewKWSet_Clicked and the left list to listViewKWSetAll_Clicked. All lists are
        /// single-select Details views.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resource = new ComponentResourceManager(typeof(V5_FormDF_KWSet_Select));
            this.label3 = new Label();
            this.label2 = new Label();
            this.buttonSelection = new Button();
            this.labelMessage = new Label();
            this.labelRuleURL = new Label();
            this.listViewKWSetAll = new ListView();
            this.labelRuleName = new Label();
            this.labelRuleTitle = new Label();
            this.pictureBoxDF = new PictureBox();
            this.pictureBoxDFLogo = new PictureBox();
            this.buttonBack = new Button();
            this.groupBoxKW = new GroupBox();
            this.labelKWSelected4 = new Label();
            this.buttonDelete4 = new Button();
            this.labelKWSelected3 = new Label();
            this.buttonDelete3 = new Button();
            this.labelKWSelected2 = new Label();
            this.buttonDelete2 = new Button();
            this.labelKWSelected1 = new Label();
            this.buttonDelete1 = new Button();
            this.labelKWSetName4 = new Label();
            this.labelKWSetName3 = new Label();
            this.labelKWSetName2 = new Label();
            this.labelKWSetName1 = new Label();
            this.listViewKWSet1 = new ListView();
            this.listViewKWSet2 = new ListView();
            this.listViewKWSet3 = new ListView();
            this.listViewKWSet4 = new ListView();
            this.labelTitle = new Label();
            ((ISupportInitialize)this.pictureBoxDF).BeginInit();
            ((ISupportInitialize)this.pictureBoxDFLogo).BeginInit();
            this.groupBoxKW.SuspendLayout();
            base.SuspendLayout();
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Meiryo UI", 8f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.label3.ForeColor = Color.FromArgb(60, 60, 60);
            this.label3.Location = new Point(15, 0x76);
            this.label3.MaximumSize = new Size(550, 0);
            this.label3.Name = "label3";
            this.label3.Size = new Size(70, 14);
            this.label3.TabIndex = 0x123;
            this.label3.Text = "使用できます。";
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Meiryo UI", 8f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.label2.ForeColor = Color.FromArgb(60, 60, 60);
            this.label2.Location = new Point(15, 0x63);
            this.label2.MaximumSize = new Size(550, 0);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0xc5, 14);
            this.label2.TabIndex = 290;
            this.label2.Text = "この「バインダー」では次のキーワード・セットが";
            this.buttonSelection.Anchor = AnchorStyles.Right | AnchorStyles.Bottom;
            this.buttonSelection.BackColor = Color.FromArgb(235, 0xff, 0xff);
            this.buttonSelection.Cursor = Cursors.Hand;
            this.buttonSelection.FlatStyle = FlatStyle.Popup;
            this.buttonSelection.Font = new Font("Meiryo UI", 8f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.buttonSelection.ForeColor = Color.Black;
            this.buttonSelection.Location = new Point(0x2ba, 0x275);
            this.buttonSelection.Name = "buttonSelection";
            this.buttonSelection.Size = new Size(0xcf, 0x1d);
            this.buttonSelection.TabIndex = 0x120;
            this.buttonSelection.Text = "これらのキーワードセットの選択";
            this.buttonSelection.UseVisualStyleBackColor = false;
            this.buttonSelection.Click += new EventHandler(this.button_Clicked);
            this.labelMessage.Anchor = AnchorStyles.Left | AnchorStyles.Bottom;
            this.labelMessage.AutoSize = true;
            this.labelMessage.Font = new Font("Meiryo UI", 8f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.labelMessage.ForeColor = Color.Green;
            this.labelMessage.Location = new Point(0x30, 638);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.Size = new Size(13, 14);
            this.labelMessage.TabIndex = 0x11f;
            this.labelMessage.Text = "・";
            this.labelRuleURL.AutoSize = true;
            this.labelRuleURL.Font = new Font("Meiryo UI", 8f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.labelRuleURL.ForeColor = Color.Navy;
            this.labelRuleURL.Location = new Point(0x66, 0x3b);
            this.labelRuleURL.MaximumSize = new Size(550, 0);
            this.labelRuleURL.Name = "labelRuleURL";
            this.labelRuleURL.Size = new Size(13, 14);
            this.labelRuleURL.TabIndex = 0x11e;
            this.labelRuleURL.Text = "・";
            this.listViewKWSetAll.Activation = ItemActivation.OneClick;
            this.listViewKWSetAll.Cursor = Cursors.Hand;
            this.listViewKWSetAll.Font = new Font("Meiryo UI", 8f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.listViewKWSetAll.ForeColor = Color.FromArgb(60, 60, 60);
            this.listViewKWSetAll.FullRowSelect = true;
            this.listViewKWSetAll.Location = new Point(15, 0x8e);
            this.listViewKWSetAll.MultiSelect = false;
            this.listViewKWSetAll.Name = "listViewKWSetAll";
            this.listViewKWSetAll.Size = new Size(0xdf, 0x1b1);
            this.listViewKWSetAll.TabIndex = 0x11c;
            this.listViewKWSetAll.UseCompatibleStateImageBehavior = false;
            this.listViewKWSetAll.View = View.Details;
            this.listViewKWSetAll.Click += new EventHandler(this.listViewKWSetAll_Clicked);
            this.labelRuleName.AutoSize = true;
            this.labelRuleName.Font = new Font("Meiryo UI", 8f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.labelRuleName.ForeColor = Color.Navy;
            this.labelRuleName.Location = new Point(0x66, 0x2a);
            this.labelRuleName.Name = "labelRuleName";
            this.labelRuleName.Size = new Size(13, 14);
            this.labelRuleName.TabIndex = 0x11b;
            this.labelRuleName.Text = "・";
            this.labelRuleTitle.AutoSize = true;
            this.labelRuleTitle.Font = new Font("Meiryo UI", 8f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.labelRuleTitle.ForeColor = Color.FromArgb(60, 60, 60);
            this.labelRuleTitle.Location = new Point(15, 0x2a);
            this.labelRuleTitle.Name = "labelRuleTitle";
            this.labelRuleTitle.Size = new Size(0x3d, 14);
            this.labelRuleTitle.TabIndex = 0x11a;
            this.labelRuleTitle.Text = "「バインダー」";
            this.pictureBoxDF.Anchor = AnchorStyles.Left | AnchorStyles.Bottom;
            this.pictureBoxDF.BorderStyle = BorderStyle.FixedSingle;
            this.pictureBoxDF.Enabled = false;
            this.pictureBoxDF.Image = (Image)resource.GetObject("pictureBoxDF.Image");
            this.pictureBoxDF.Location = new Point(0x10, 0x274);
            this.pictureBoxDF.Name = "pictureBoxDF";
            this.pictureBoxDF.Size = new Size(0x1a, 0x1a);
            this.pictureBoxDF.TabIndex = 0x119;
            this.pictureBoxDF.TabStop = false;
            this.pictureBoxDFLogo.Anchor = AnchorStyles.Right | AnchorStyles.Top;
            this.pictureBoxDFLogo.Image = (Image)resource.GetObject("pictureBoxDFLogo.Image");
            this.pictureBoxDFLogo.Location = new Point(0x35d, 6);
            this.pictureBoxDFLogo.Name = "pictureBoxDFLogo";
            this.pictureBoxDFLogo.Size = new Size(0x7c, 0x26);
            this.pictureBoxDFLogo.TabIndex = 0x117;
            this.pictureBoxDFLogo.TabStop = false;
            this.buttonBack.Anchor = AnchorStyles.Right | AnchorStyles.Bottom;
            this.buttonBack.BackColor = Color.FromArgb(0xe0, 0xe0, 0xe0);
            this.buttonBack.Cursor = Cursors.Hand;
            this.buttonBack.FlatStyle = FlatStyle.Popup;
            this.buttonBack.Font = new Font("Meiryo UI", 8f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.buttonBack.ForeColor = Color.Black;
            this.buttonBack.Location = new Point(0x38f, 0x275);
            this.buttonBack.Name = "buttonBack";
            this.buttonBack.Size = new Size(0x4b, 0x1d);
            this.buttonBack.TabIndex = 280;
            this.buttonBack.Text = "戻る";
            this.buttonBack.UseVisualStyleBackColor = false;
            this.buttonBack.Click += new EventHandler(this.button_Clicked);
            this.groupBoxKW.Controls.Add(this.labelKWSelected4);
            this.groupBoxKW.Controls.Add(this.buttonDelete4);
            this.groupBoxKW.Controls.Add(this.labelKWSelected3);
            this.groupBoxKW.Controls.Add(this.buttonDelete3);
            this.groupBoxKW.Controls.Add(this.labelKWSelected2);
            this.groupBoxKW.Controls.Add(this.buttonDelete2);
            this.groupBoxKW.Controls.Add(this.labelKWSelected1);
            this.groupBoxKW.Controls.Add(this.buttonDelete1);
            this.groupBoxKW.Controls.Add(this.labelKWSetName4);
            this.groupBoxKW.Controls.Add(this.labelKWSetName3);
            this.groupBoxKW.Controls.Add(this.labelKWSetName2);
            this.groupBoxKW.Controls.Add(this.labelKWSetName1);
            this.groupBoxKW.Controls.Add(this.listViewKWSet1);
            this.groupBoxKW.Controls.Add(this.listViewKWSet2);
            this.groupBoxKW.Controls.Add(this.listViewKWSet3);
            this.groupBoxKW.Controls.Add(this.listViewKWSet4);
            this.groupBoxKW.Location = new Point(0xfd, 0x4a);
            this.groupBoxKW.Name = "groupBoxKW";
            this.groupBoxKW.Size = new Size(0x2dc, 0x21b);
            this.groupBoxKW.TabIndex = 0x11d;
            this.groupBoxKW.TabStop = false;
            this.labelKWSelected4.AutoSize = true;
            this.labelKWSelected4.Font = new Font("Meiryo UI", 8f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.labelKWSelected4.ForeColor = Color.Navy;
            this.labelKWSelected4.Location = new Point(0x225, 0x25);
            this.labelKWSelected4.MaximumSize = new Size(170, 0);
            this.labelKWSelected4.Name = "labelKWSelected4";
            this.labelKWSelected4.Size = new Size(13, 14);
            this.labelKWSelected4.TabIndex = 0x163;
            this.labelKWSelected4.Text = "・";
            this.buttonDelete4.Anchor = AnchorStyles.Right | AnchorStyles.Bottom;
            this.buttonDelete4.BackColor = Color.White;
            this.buttonDelete4.Cursor = Cursors.Hand;
            this.buttonDelete4.FlatStyle = FlatStyle.Popup;
            this.buttonDelete4.Font = new Font("Meiryo UI", 8f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.buttonDelete4.ForeColor = Color.FromArgb(60, 60, 60);
            this.buttonDelete4.Location = new Point(0x225, 0x1fb);
            this.buttonDelete4.Name = "buttonDelete4";
            this.buttonDelete4.Size = new Size(0xaf, 0x17);
            this.buttonDelete4.TabIndex = 0x163;
            this.buttonDelete4.Text = "選択しない";
            this.buttonDelete4.UseVisualStyleBackColor = false;
            this.buttonDelete4.Click += new EventHandler(this.buttonDelete_Clicked);
            this.labelKWSelected3.AutoSize = true;
            this.labelKWSelected3.Font = new Font("Meiryo UI", 8f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.labelKWSelected3.ForeColor = Color.Navy;
            this.labelKWSelected3.Location = new Point(0x170, 0x25);
            this.labelKWSelected3.MaximumSize = new Size(170, 0);
            this.labelKWSelected3.Name = "labelKWSelected3";
            this.labelKWSelected3.Size = new Size(13, 14);
            this.labelKWSelected3.TabIndex = 0x165;
            this.labelKWSelected3.Text = "・";
            this.buttonDelete3.Anchor = AnchorStyles.Right | AnchorStyles.Bottom;
            this.buttonDelete3.BackColor = Color.White;
            this.buttonDelete3.Cursor = Cursors.Hand;
            this.buttonDelete3.FlatStyle = FlatStyle.Popup;
            this.buttonDelete3.Font = new Font("Meiryo UI", 8f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.buttonDelete3.ForeColor = Color.FromArgb(60, 60, 60);
            this.buttonDelete3.Location = new Point(0x172, 0x1fb);
            this.buttonDelete3.Name = "buttonDelete3";
            this.buttonDelete3.Size = new Size(0xaf, 0x17);
            this.buttonDelete3.TabIndex = 0x164;
            this.buttonDelete3.Text = "選択しない";
            this.buttonDelete3.UseVisualStyleBackColor = false;
            this.buttonDelete3.Click += new EventHandler(this.buttonDelete_Clicked);
            this.labelKWSelected2.AutoSize = true;
            this.labelKWSelected2.Font = new Font("Meiryo UI", 8f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.labelKWSelected2.ForeColor = Color.Navy;
            this.labelKWSelected2.Location = new Point(0xbb, 0x25);
            this.labelKWSelected2.MaximumSize = new Size(170, 0);
            this.labelKWSelected2.Name = "labelKWSelected2";
            this.labelKWSelected2.Size = new Size(13, 14);
            this.labelKWSelected2.TabIndex = 0x164;
            this.labelKWSelected2.Text = "・";
            this.buttonDelete2.Anchor = AnchorStyles.Right | AnchorStyles.Bottom;
            this.buttonDelete2.BackColor = Color.White;
            this.buttonDelete2.Cursor = Cursors.Hand;
            this.buttonDelete2.FlatStyle = FlatStyle.Popup;
            this.buttonDelete2.Font = new Font("Meiryo UI", 8f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.buttonDelete2.ForeColor = Color.FromArgb(60, 60, 60);
            this.buttonDelete2.Location = new Point(0xbd, 0x1fb);
            this.buttonDelete2.Name = "buttonDelete2";
            this.buttonDelete2.Size = new Size(0xaf, 0x17);
            this.buttonDelete2.TabIndex = 0x165;
            this.buttonDelete2.Text = "選択しない";
            this.buttonDelete2.UseVisualStyleBackColor = false;
            this.buttonDelete2.Click += new EventHandler(this.buttonDelete_Clicked);
            this.labelKWSelected1.AutoSize = true;
            this.labelKWSelected1.Font = new Font("Meiryo UI", 8f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.labelKWSelected1.ForeColor = Color.Navy;
            this.labelKWSelected1.Location = new Point(8, 0x25);
            this.labelKWSelected1.MaximumSize = new Size(170, 0);
            this.labelKWSelected1.Name = "labelKWSelected1";
            this.labelKWSelected1.Size = new Size(13, 14);
            this.labelKWSelected1.TabIndex = 0x162;
            this.labelKWSelected1.Text = "・";
            this.buttonDelete1.Anchor = AnchorStyles.Right | AnchorStyles.Bottom;
            this.buttonDelete1.BackColor = Color.White;
            this.buttonDelete1.Cursor = Cursors.Hand;
            this.buttonDelete1.FlatStyle = FlatStyle.Popup;
            this.buttonDelete1.Font = new Font("Meiryo UI", 8f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.buttonDelete1.ForeColor = Color.FromArgb(60, 60, 60);
            this.buttonDelete1.Location = new Point(8, 0x1fb);
            this.buttonDelete1.Name = "buttonDelete1";
            this.buttonDelete1.Size = new Size(0xaf, 0x17);
            this.buttonDelete1.TabIndex = 0x162;
            this.buttonDelete1.Text = "選択しない";
            this.buttonDelete1.UseVisualStyleBackColor = false;
            this.buttonDelete1.Click += new EventHandler(this.buttonDelete_Clicked);
            this.labelKWSetName4.AutoSize = true;
            this.labelKWSetName4.Font = new Font("Meiryo UI", 8f, FontStyle.Bold, GraphicsUnit.Point, 0x80);
            this.labelKWSetName4.ForeColor = Color.Green;
            this.labelKWSetName4.Location = new Point(0x225, 10);
            this.labelKWSetName4.MaximumSize = new Size(170, 0);
            this.labelKWSetName4.Name = "labelKWSetName4";
            this.labelKWSetName4.Size = new Size(13, 14);
            this.labelKWSetName4.TabIndex = 0xa9;
            this.labelKWSetName4.Text = "・";
            this.labelKWSetName3.AutoSize = true;
            this.labelKWSetName3.Font = new Font("Meiryo UI", 8f, FontStyle.Bold, GraphicsUnit.Point, 0x80);
            this.labelKWSetName3.ForeColor = Color.Green;
            this.labelKWSetName3.Location = new Point(0x170, 10);
            this.labelKWSetName3.MaximumSize = new Size(170, 0);
            this.labelKWSetName3.Name = "labelKWSetName3";
            this.labelKWSetName3.Size = new Size(13, 14);
            this.labelKWSetName3.TabIndex = 0xa9;
            this.labelKWSetName3.Text = "・";
            this.labelKWSetName2.AutoSize = true;
            this.labelKWSetName2.Font = new Font("Meiryo UI", 8f, FontStyle.Bold, GraphicsUnit.Point, 0x80);
            this.labelKWSetName2.ForeColor = Color.Green;
            this.labelKWSetName2.Location = new Point(0xbb, 10);
            this.labelKWSetName2.MaximumSize = new Size(170, 0);
            this.labelKWSetName2.Name = "labelKWSetName2";
            this.labelKWSetName2.Size = new Size(13, 14);
            this.labelKWSetName2.TabIndex = 0xa9;
            this.labelKWSetName2.Text = "・";
            this.labelKWSetName1.AutoSize = true;
            this.labelKWSetName1.Font = new Font("Meiryo UI", 8f, FontStyle.Bold, GraphicsUnit.Point, 0x80);
            this.labelKWSetName1.ForeColor = Color.Green;
            this.labelKWSetName1.Location = new Point(8, 10);
            this.labelKWSetName1.MaximumSize = new Size(170, 0);
            this.labelKWSetName1.Name = "labelKWSetName1";
            this.labelKWSetName1.Size = new Size(13, 14);
            this.labelKWSetName1.TabIndex = 0xa7;
            this.labelKWSetName1.Text = "・";
            this.listViewKWSet1.Activation = ItemActivation.OneClick;
            this.listViewKWSet1.Cursor = Cursors.Hand;
            this.listViewKWSet1.Font = new Font("Meiryo UI", 8f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.listViewKWSet1.ForeColor = Color.FromArgb(60, 60, 60);
            this.listViewKWSet1.FullRowSelect = true;
            this.listViewKWSet1.Location = new Point(8, 0x44);
            this.listViewKWSet1.MultiSelect = false;
            this.listViewKWSet1.Name = "listViewKWSet1";
            this.listViewKWSet1.Size = new Size(0xaf, 0x1b1);
            this.listViewKWSet1.TabIndex = 0xa2;
            this.listViewKWSet1.UseCompatibleStateImageBehavior = false;
            this.listViewKWSet1.View = View.Details;
            this.listViewKWSet1.Click += new EventHandler(this.listViewKWSet_Clicked);
            this.listViewKWSet2.Activation = ItemActivation.OneClick;
            this.listViewKWSet2.Cursor = Cursors.Hand;
            this.listViewKWSet2.Font = new Font("Meiryo UI", 8f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.listViewKWSet2.ForeColor = Color.FromArgb(60, 60, 60);
            this.listViewKWSet2.FullRowSelect = true;
            this.listViewKWSet2.Location = new Point(0xbd, 0x44);
            this.listViewKWSet2.MultiSelect = false;
            this.listViewKWSet2.Name = "listViewKWSet2";
            this.listViewKWSet2.Size = new Size(0xaf, 0x1b1);
            this.listViewKWSet2.TabIndex = 0xa3;
            this.listViewKWSet2.UseCompatibleStateImageBehavior = false;
            this.listViewKWSet2.View = View.Details;
            this.listViewKWSet2.Click += new EventHandler(this.listViewKWSet_Clicked);
            this.listViewKWSet3.Activation = ItemActivation.OneClick;
            this.listViewKWSet3.Cursor = Cursors.Hand;
            this.listViewKWSet3.Font = new Font("Meiryo UI", 8f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.listViewKWSet3.ForeColor = Color.FromArgb(60, 60, 60);
            this.listViewKWSet3.FullRowSelect = true;
            this.listViewKWSet3.Location = new Point(0x172, 0x44);
            this.listViewKWSet3.MultiSelect = false;
            this.listViewKWSet3.Name = "listViewKWSet3";
            this.listViewKWSet3.Size = new Size(0xaf, 0x1b1);
            this.listViewKWSet3.TabIndex = 0xa4;
            this.listViewKWSet3.UseCompatibleStateImageBehavior = false;
            this.listViewKWSet3.View = View.Details;
            this.listViewKWSet3.Click += new EventHandler(this.listViewKWSet_Clicked);
            this.listViewKWSet4.Activation = ItemActivation.OneClick;
            this.listViewKWSet4.Cursor = Cursors.Hand;
            this.listViewKWSet4.Font = new Font("Meiryo UI", 8f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.listViewKWSet4.ForeColor = Color.FromArgb(60, 60, 60);
            this.listViewKWSet4.FullRowSelect = true;
            this.listViewKWSet4.Location = new Point(0x227, 0x44);
            this.listViewKWSet4.MultiSelect = false;
            this.listViewKWSet4.Name = "listViewKWSet4";
            this.listViewKWSet4.Size = new Size(0xaf, 0x1b1);
            this.listViewKWSet4.TabIndex = 0xa5;
            this.listViewKWSet4.UseCompatibleStateImageBehavior = false;
            this.listViewKWSet4.View = View.Details;
            this.listViewKWSet4.Click += new EventHandler(this.listViewKWSet_Clicked);
            this.labelTitle.Anchor = AnchorStyles.Left | AnchorStyles.Bottom;
            this.labelTitle.AutoSize = true;
            this.labelTitle.BackColor = Color.FromArgb(0xe0, 0xe0, 0xe0);
            this.labelTitle.Font = new Font("Meiryo UI", 8f, FontStyle.Bold, GraphicsUnit.Point, 0x80);
            this.labelTitle.ForeColor = Color.Green;
            this.labelTitle.Location = new Point(13, 9);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Padding = new Padding(5);
            this.labelTitle.Size = new Size(0x127, 0x18);
            this.labelTitle.TabIndex = 0x161;
            this.labelTitle.Text = "・　使用するキーワードセット（最大４個）を選択してください。";
            base.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            base.ClientSize = new Size(0x3e0, 0x29b);
            base.Controls.Add(this.labelTitle);
            base.Controls.Add(this.label3);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.buttonSelection);
            base.Controls.Add(this.labelMessage);
            base.Controls.Add(this.labelRuleURL);
            base.Controls.Add(this.listViewKWSetAll);
            base.Controls.Add(this.labelRuleName);
            base.Controls.Add(this.labelRuleTitle);
            base.Controls.Add(this.pictureBoxDF);
            base.Controls.Add(this.pictureBoxDFLogo);
            base.Controls.Add(this.buttonBack);
            base.Controls.Add(this.groupBoxKW);
            this.Font = new Font("Meiryo UI", 8f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            base.Icon = (Icon)resource.GetObject("$this.Icon");
            this.MaximizeBox = false;
            base.Name = "V5_FormDF_KWSet_Select";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "インテリジェント・バインダー";
            ((ISupportInitialize)this.pictureBoxDF).EndInit();
            ((ISupportInitialize)this.pictureBoxDFLogo).EndInit();
            this.groupBoxKW.ResumeLayout(false);
            this.groupBoxKW.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Copies the text of the clicked keyword into the label above the list that raised the
        /// event. MultiSelect is off, so at most one item is selected, and the loop stops at the
        /// first one with non-empty text. Exceptions are caught and discarded, leaving the label
        /// unchanged.
        /// </summary>
        private void listViewKWSet_Clicked(object sender, EventArgs e)
        {
            ListView listView = (ListView)sender;
            ListView.SelectedListViewItemCollection selectedItems = listView.SelectedItems;
            // The status message is cleared on every click, even when nothing ends up selected.
            this.labelMessage.Text = "";
            string str = "";
            if (listView == this.listViewKWSet1)
            {
                try
                {
                    if (selectedItems != null)
                    {
                        foreach (ListViewItem item1 in selectedItems)
                        {
                            str = item1.SubItems[0].Text;
                            if ((str != null) && (str.Length > 0))
                            {
                                this.labelKWSelected1.Text = str;
                                break;
                            }
                        }
                    }
                }
                catch
                {
                }
            }
            else if (listView == this.listViewKWSet2)
            {
                try
                {
                    if (selectedItems != null)
                    {
                        foreach (ListViewItem item2 in selectedItems)
                        {
                            str = item2.SubItems[0].Text;
                            if ((str != null) && (str.Length > 0))
                            {
                                this.labelKWSelected2.Text = str;
                                break;
                            }
                        }
                    }
                }
                catch
                {
                }
            }
            else if (listView == this.listViewKWSet3)
            {
                try
                {
                    if (selectedItems != null)
                    {
                        foreach (ListViewItem item3 in selectedItems)
                        {
                            str = item3.SubItems[0].Text;
                            if ((str != null) && (str.Length > 0))
                            {
                                this.labelKWSelected3.Text = str;
                                break;
                            }
                        }
                    }
                }
                catch
                {
                }
            }
            else if (listView == this.listViewKWSet4)
            {
                try
                {
                    if (selectedItems != null)
                    {
                        foreach (ListViewItem item4 in selectedItems)
                        {
                            str = item4.SubItems[0].Text;
                            if ((str != null) && (str.Length > 0))
                            {
                                this.labelKWSelected4.Text = str;
                                break;
                            }
                        }
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Turns a click on a set name into a column display. It reads the set index back from the
        /// row's Tag (written by Display_KWSets) and passes it with the row text to Display_KWSet.
        /// Any exception during parsing or display is caught and discarded.
        /// </summary>
        private void listViewKWSetAll_Clicked(object sender, EventArgs e)
        {
            ListView listView = (ListView)sender;
            ListView.SelectedListViewItemCollection selectedItems = listView.SelectedItems;
            try
            {
                if (selectedItems != null)
                {
                    foreach (ListViewItem item in selectedItems)
                    {
                        string text = item.SubItems[0].Text;
                        // Rows with an empty Tag are skipped before parsing, so Convert.ToInt32
                        // only sees non-empty text.
                        if (item.Tag.ToString().Length <= 0)
                        {
                            continue;
                        }
                        int index = Convert.ToInt32(item.Tag.ToString().Trim());
                        // A row with empty text is not displayed, so iDisplayLocation does not
                        // advance for it.
                        if (text.Length > 0)
                        {
                            this.Display_KWSet(index, text);
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
