/*
 * Lists the keyword tables of DF-KWMultipleTable.db in a combo box and drops the chosen one. A
 * delete click checks that a name is selected, asks through a modal V3_FormDF_KWMultiple_Message
 * and, on a positive answer, calls Delete_KWTable. It then rebuilds the list, so the dropped name
 * disappears from the choices.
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
    /// Deletes a whole keyword table (連結) from DF-KWMultipleTable.db; opened from the tools
    /// window. The table is dropped only after the confirmation answers "Delete".
    /// </summary>
    public class V3_FormDF_KWMultiple_DeleteTable : Form
    {
        private IContainer components = null;
        private DFDataFile dataFile = new DFDataFile();
        private ComboBox comboBoxKWTable;
        private Button buttonDelete;
        private Button buttonBack;
        private Label labelTitle;
        private Label labelMessage;
        public V3_FormDF_KWMultiple_DeleteTable()
        {
            this.InitializeComponent();
            this.labelMessage.Text = "";
            this.Create_ComboBoxTable();
        }
        private void DF_Button_Clicked(object sender, EventArgs e)
        {
            Button button = (Button)sender;
            // Each click clears the previous message first.
            this.labelMessage.Text = "";
            if (button == this.buttonDelete)
            {
                string sTableName = this.comboBoxKWTable.Text.Trim();
                // An empty selection, when there are no tables or nothing is chosen, stops here
                // without opening the confirmation.
                if (sTableName.Length <= 0)
                {
                    this.labelMessage.Text = "・　テーブル名を選択してください。";
                    return;
                }
                V3_FormDF_KWMultiple_Message message = new V3_FormDF_KWMultiple_Message("Delete");
                message.ShowDialog();
                // Any other response leaves the table in place.
                if (message.response == "Delete")
                {
                    this.Delete_KWTable(sTableName);
                    this.Create_ComboBoxTable();
                    // Delete_KWTable returns no result, so this message follows any return from
                    // it.
                    this.labelMessage.Text = "・　キーワード・テーブル [ " + sTableName + " ] が削除されました。";
                }
            }
            else if (button == this.buttonBack)
            {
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
                // Null entries and SQLite's internal sqlite_sequence table are left out of the
                // list.
                if (name != null && name != "sqlite_sequence")
                {
                    names.Add(name);
                }
            }
            names.Sort();
            this.comboBoxKWTable.Items.Clear();
            // Clearing Text as well as Items leaves no selection, so the next delete needs a fresh
            // choice.
            this.comboBoxKWTable.Text = "";
            foreach (string name in names)
            {
                this.comboBoxKWTable.Items.Add(name);
            }
        }
        /// <summary>
        /// Drops the table; the name is quoted as an SQLite identifier the way
        /// V3_FormDF_KWMultiple_Edit.Read_KWTableDB quotes it.
        /// </summary>
        public void Delete_KWTable(string tableName)
        {
            string sFilePath = this.dataFile.DF_UserSystemFolder_Get() + "\\DF-KWMultipleTable.db";
            // With no database file there is nothing to drop, and the method returns without a
            // message.
            if (!File.Exists(sFilePath))
            {
                return;
            }
            // Any exception from opening the file or dropping the table is caught and ignored, so
            // the caller sees no error.
            try
            {
                using (SQLiteConnection cnn = new SQLiteConnection(string.Format("Data Source={0}", sFilePath)))
                using (SQLiteCommand cmd = cnn.CreateCommand())
                {
                    cnn.Open();
                    // Wrapping the name in double quotes and doubling inner ones keeps it a single
                    // identifier; e.g. a"b becomes "a""b". IF EXISTS makes dropping a missing
                    // table do nothing.
                    cmd.CommandText = "DROP TABLE IF EXISTS \"" + tableName.Replace("\"", "\"\"") + "\"";
                    cmd.ExecuteNonQuery();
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
        private void InitializeComponent()
        {
            this.labelTitle = new Label();
            this.labelMessage = new Label();
            this.comboBoxKWTable = new ComboBox();
            this.buttonDelete = new Button();
            this.buttonBack = new Button();
            this.SuspendLayout();
            // labelTitle
            this.labelTitle.AutoSize = true;
            this.labelTitle.Font = new Font("Meiryo UI", 8f, FontStyle.Bold, GraphicsUnit.Point, (byte)128);
            this.labelTitle.ForeColor = Color.Navy;
            this.labelTitle.Location = new Point(12, 9);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Text = "・ 削除するキーワード・テーブル（連結）を選択してください。";
            // comboBoxKWTable
            this.comboBoxKWTable.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxKWTable.Font = new Font("Meiryo UI", 8f, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.comboBoxKWTable.Location = new Point(15, 35);
            this.comboBoxKWTable.Name = "comboBoxKWTable";
            this.comboBoxKWTable.Size = new Size(338, 21);
            // labelMessage
            this.labelMessage.AutoSize = true;
            this.labelMessage.Font = new Font("Meiryo UI", 8f, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.labelMessage.ForeColor = Color.Red;
            this.labelMessage.Location = new Point(15, 62);
            this.labelMessage.Name = "labelMessage";
            // buttonDelete
            this.buttonDelete.BackColor = Color.FromArgb(235, 255, 255);
            this.buttonDelete.FlatStyle = FlatStyle.Popup;
            this.buttonDelete.Font = new Font("Meiryo UI", 8f, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.buttonDelete.ForeColor = Color.Black;
            this.buttonDelete.Location = new Point(153, 86);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new Size(119, 30);
            this.buttonDelete.Text = "テーブルの削除";
            this.buttonDelete.UseVisualStyleBackColor = false;
            this.buttonDelete.Click += new EventHandler(this.DF_Button_Clicked);
            // buttonBack
            this.buttonBack.BackColor = Color.FromArgb(234, 234, 234);
            this.buttonBack.FlatStyle = FlatStyle.Popup;
            this.buttonBack.Font = new Font("Meiryo UI", 8f, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.buttonBack.ForeColor = Color.Black;
            this.buttonBack.Location = new Point(278, 86);
            this.buttonBack.Name = "buttonBack";
            this.buttonBack.Size = new Size(75, 30);
            this.buttonBack.Text = "戻る";
            this.buttonBack.UseVisualStyleBackColor = false;
            this.buttonBack.Click += new EventHandler(this.DF_Button_Clicked);
            // V3_FormDF_KWMultiple_DeleteTable
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.ClientSize = new Size(365, 128);
            this.Controls.Add(this.labelTitle);
            this.Controls.Add(this.comboBoxKWTable);
            this.Controls.Add(this.labelMessage);
            this.Controls.Add(this.buttonDelete);
            this.Controls.Add(this.buttonBack);
            this.Font = new Font("Meiryo UI", 8f, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.MaximizeBox = false;
            this.Name = "V3_FormDF_KWMultiple_DeleteTable";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "インテリジェント・バインダー";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
