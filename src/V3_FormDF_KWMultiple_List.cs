/*
 * Lets the user choose a keyword table from a combo box filled through DFDataFile, then lists up
 * to 100 of its rows from DF-KWMultipleTable.db in the user system folder. Choosing a table sets
 * sTableName and sColumnName before Display_KWTable reads the rows, so the list headers and the
 * query always follow the combo box. A click on the select button copies the chosen row into
 * sSelectedKW, and the caller reads the public fields after the dialog closes.
 */
using System;
using System.IO;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SQLite;
namespace DF_FileSearch
{
    /// <summary>
    /// Picks one row of a keyword table (連結) when keywords are given to a file. After it
    /// closes: response "Selected" with sTableName, sColumnName ([0] ID, [1]..[6] the column
    /// names) and sSelectedKW (the row's six keywords); response "NOSelection" with sTableName ""
    /// after 選択しない; response "" after Back or the window frame.
    /// </summary>
    public class V3_FormDF_KWMultiple_List : Form
    {
        private const int iColumnNumMax = 6;
        /// <summary>
        /// Row cap for the list. Rows after the 100th are never added.
        /// </summary>
        private const int iKWEntryNumMax = 100;
        private IContainer components = null;
        private DFDataFile dataFile = new DFDataFile();
        public string response = "";
        public string sTableName = "";
        /// <summary>
        /// Seven slots: [0] is the ID column and [1] to [6] are the keyword columns. The whole
        /// array is replaced by DFDataFile's result when a table is chosen.
        /// </summary>
        public string[] sColumnName = new string[] { "", "", "", "", "", "", "" };
        public string[] sSelectedKW = new string[] { "", "", "", "", "", "" };
        private ComboBox comboBoxKWTable;
        private ListView listViewKW;
        private Button buttonSelect;
        private Button buttonNOSelect;
        private Button buttonBack;
        private Label labelTitle;
        private Label labelMessage;
        public V3_FormDF_KWMultiple_List()
        {
            this.InitializeComponent();
            this.labelMessage.Text = "";
            this.Create_ComboBoxTable();
        }
        private void DF_Button_Clicked(object sender, EventArgs e)
        {
            Button button = (Button)sender;
            // Cleared on every click so an earlier warning does not stay on screen.
            this.labelMessage.Text = "";
            if (button == this.buttonSelect)
            {
                // With no row selected, the warning is shown and the dialog stays open.
                if (this.listViewKW.SelectedItems.Count <= 0)
                {
                    this.labelMessage.Text = "・　キーワードが選択されていません。";
                    return;
                }
                // MultiSelect is false, so at most one item can be selected and index 0 is it.
                ListViewItem item = this.listViewKW.SelectedItems[0];
                for (int i = 0; i < iColumnNumMax; i++)
                {
                    // SubItems[0] is the item's own text (database column 1), so i from 0 to 5
                    // maps to columns 1 to 6.
                    this.sSelectedKW[i] = item.SubItems[i].Text;
                }
                this.response = "Selected";
                this.Close();
            }
            else if (button == this.buttonNOSelect)
            {
                // Cleared so the caller sees no table, even if one was chosen in the combo box.
                this.sTableName = "";
                this.response = "NOSelection";
                this.Close();
            }
            else if (button == this.buttonBack)
            {
                // Back leaves response "". sTableName and sColumnName keep whatever the last combo
                // box choice set.
                this.Close();
            }
        }
        /// <summary>
        /// Table names of DF-KWMultipleTable.db, sorted, without SQLite's sqlite_sequence.
        /// </summary>
        public void Create_ComboBoxTable()
        {
            string[] sTableNames = this.dataFile.DF_SQLDataFile_ReadTableNamesInKWMultipleRecord();
            System.Collections.Generic.List<string> names = new System.Collections.Generic.List<string>();
            foreach (string name in sTableNames)
            {
                // Null entries are dropped along with sqlite_sequence, so neither reaches the
                // combo box.
                if (name != null && name != "sqlite_sequence")
                {
                    names.Add(name);
                }
            }
            names.Sort();
            // Cleared first, so calling this again replaces the items rather than adding
            // duplicates.
            this.comboBoxKWTable.Items.Clear();
            foreach (string name in names)
            {
                this.comboBoxKWTable.Items.Add(name);
            }
        }
        private void DF_ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo box is a DropDownList, so Text is the chosen item's name.
            this.sTableName = this.comboBoxKWTable.Text.Trim();
            // Display_KWTable reads indexes 1 to 6 of this array, so the result needs at least
            // seven entries.
            this.sColumnName = this.dataFile.DF_SQLDataFile_ReadFieldNamesInKWMultipleRecord(this.sTableName);
            this.Display_KWTable();
        }
        /// <summary>
        /// Lists the rows of sTableName, read the way V3_FormDF_KWMultiple_Edit.Read_KWTableDB
        /// reads them: column 0 (ID) skipped, columns 1 to 6 are the keywords.
        /// </summary>
        public void Display_KWTable()
        {
            // Headers and rows are cleared first, so switching tables replaces the whole view.
            this.listViewKW.Columns.Clear();
            this.listViewKW.Items.Clear();
            this.listViewKW.ForeColor = Color.Green;
            // Starts at 1 to skip the ID column name in sColumnName[0].
            for (int i = 1; i <= iColumnNumMax; i++)
            {
                ColumnHeader header = new ColumnHeader();
                header.TextAlign = HorizontalAlignment.Left;
                header.Text = this.sColumnName[i];
                header.Width = 120;
                this.listViewKW.Columns.Add(header);
            }
            string sFilePath = this.dataFile.DF_UserSystemFolder_Get() + "\\DF-KWMultipleTable.db";
            // If the database file is missing, the headers stay and the list has no rows.
            if (!File.Exists(sFilePath))
            {
                return;
            }
            // Any exception while opening or reading ends the load silently. The rows added before
            // the failure stay in the list.
            try
            {
                using (SQLiteConnection cnn = new SQLiteConnection(string.Format("Data Source={0}", sFilePath)))
                using (SQLiteCommand cmd = cnn.CreateCommand())
                {
                    cnn.Open();
                    // The table name is quoted as an SQLite identifier, with inner double quotes
                    // doubled. For example, ab"c becomes "ab""c".
                    cmd.CommandText = "Select * from \"" + this.sTableName.Replace("\"", "\"\"") + "\"";
                    using (SQLiteDataReader dr = cmd.ExecuteReader())
                    {
                        int pos = 0;
                        // Read() runs before the cap test, so with 101 or more rows one more row
                        // is fetched and then dropped.
                        while (dr.Read() && pos < iKWEntryNumMax)
                        {
                            // Column 1 becomes the item text and columns 2 to 6 its sub-items. A
                            // table with fewer than seven columns makes GetValue throw, which ends
                            // the load through the catch.
                            ListViewItem item = new ListViewItem(dr.GetValue(1).ToString());
                            for (int j = 2; j <= iColumnNumMax; j++)
                            {
                                item.SubItems.Add(dr.GetValue(j).ToString());
                            }
                            this.listViewKW.Items.Add(item);
                            pos++;
                        }
                    }
                }
            }
            catch
            {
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
        /// Every button sits at y 410, 120 wide and 30 high, wired to DF_Button_Clicked. Only x
        /// differs: 365, 491 and 617 step by 126, the width plus a 6-pixel gap.
        /// </summary>
        private Button DF_CreateButton(string name, string text, int x, Color backColor)
        {
            Button button = new Button();
            button.BackColor = backColor;
            button.FlatStyle = FlatStyle.Popup;
            button.Font = new Font("Meiryo UI", 8f, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            button.ForeColor = Color.Black;
            button.Location = new Point(x, 410);
            button.Name = name;
            button.Size = new Size(120, 30);
            button.Text = text;
            button.UseVisualStyleBackColor = false;
            button.Click += new EventHandler(this.DF_Button_Clicked);
            return button;
        }
        private void InitializeComponent()
        {
            this.labelTitle = new Label();
            this.labelMessage = new Label();
            this.comboBoxKWTable = new ComboBox();
            this.listViewKW = new ListView();
            this.buttonSelect = this.DF_CreateButton("buttonSelect", "キーワードの選択", 365, Color.FromArgb(235, 255, 255));
            this.buttonNOSelect = this.DF_CreateButton("buttonNOSelect", "選択しない", 491, Color.FromArgb(235, 255, 255));
            this.buttonBack = this.DF_CreateButton("buttonBack", "戻る", 617, Color.FromArgb(234, 234, 234));
            this.SuspendLayout();
            // labelTitle
            this.labelTitle.AutoSize = true;
            this.labelTitle.Font = new Font("Meiryo UI", 8f, FontStyle.Bold, GraphicsUnit.Point, (byte)128);
            this.labelTitle.ForeColor = Color.Navy;
            this.labelTitle.Location = new Point(12, 9);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Text = "・ キーワード・テーブルを選び、キーワードの行を選択してください。";
            // comboBoxKWTable
            this.comboBoxKWTable.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxKWTable.Font = new Font("Meiryo UI", 8f, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.comboBoxKWTable.Location = new Point(15, 35);
            this.comboBoxKWTable.Name = "comboBoxKWTable";
            this.comboBoxKWTable.Size = new Size(250, 21);
            this.comboBoxKWTable.SelectedIndexChanged += new EventHandler(this.DF_ComboBox_SelectedIndexChanged);
            // listViewKW
            this.listViewKW.Font = new Font("Meiryo UI", 8f, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.listViewKW.FullRowSelect = true;
            this.listViewKW.HideSelection = false;
            this.listViewKW.Location = new Point(15, 65);
            this.listViewKW.MultiSelect = false;
            this.listViewKW.Name = "listViewKW";
            this.listViewKW.Size = new Size(722, 330);
            this.listViewKW.View = View.Details;
            // labelMessage
            this.labelMessage.AutoSize = true;
            this.labelMessage.Font = new Font("Meiryo UI", 8f, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.labelMessage.ForeColor = Color.Red;
            this.labelMessage.Location = new Point(15, 418);
            this.labelMessage.Name = "labelMessage";
            // V3_FormDF_KWMultiple_List
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.ClientSize = new Size(752, 452);
            this.Controls.Add(this.labelTitle);
            this.Controls.Add(this.comboBoxKWTable);
            this.Controls.Add(this.listViewKW);
            this.Controls.Add(this.labelMessage);
            this.Controls.Add(this.buttonSelect);
            this.Controls.Add(this.buttonNOSelect);
            this.Controls.Add(this.buttonBack);
            this.Font = new Font("Meiryo UI", 8f, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.MaximizeBox = false;
            this.Name = "V3_FormDF_KWMultiple_List";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "インテリジェント・バインダー  (KeywordTable-Select)";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
