/*
 * A dialog that lets the user pick a keyword table and then choose up to six keywords, one per
 * column of that table. The constructor fills the table-name list once. Picking a table runs the
 * handler, which reloads the keyword grid from the SQLite file, relabels the six columns and
 * refills each column's combo box with its distinct values. The select button copies the six
 * trimmed combo texts into sSelectedKW, sets response to "Selected" and closes. The back button
 * closes with response still empty, so callers read response and sSelectedKW after the form
 * closes.
 */
using System;
using System.IO;
using System.Data;
using System.Drawing;
using System.Windows;
using System.Windows.Forms;


namespace DF_FileSearch
{
	// **********  DF_KWMultiple_KWSearchInput  **********
	public class V3_FormDF_KWMultiple_KWSearchInput : Form
	{
		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.PictureBox pictureBoxDF;
		private System.Windows.Forms.Button buttonBack;

		private System.Windows.Forms.Button buttonSelect;
		private System.Windows.Forms.Button buttonTitle;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.ComboBox comboBoxC2;
		private System.Windows.Forms.ComboBox comboBoxC6;
		private System.Windows.Forms.ComboBox comboBoxC5;
		private System.Windows.Forms.ComboBox comboBoxC4;
		private System.Windows.Forms.ComboBox comboBoxC3;
		private System.Windows.Forms.ComboBox comboBoxC1;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label labelC2;
		private System.Windows.Forms.Label labelC1;
		private System.Windows.Forms.Label labelC3;
		private System.Windows.Forms.Label labelC4;
		private System.Windows.Forms.Label labelC6;
		private System.Windows.Forms.Label labelC5;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox comboBoxKWTable;
		
		/// <summary>
		/// Supplies the user system folder, the table names and the field names used below.
		/// </summary>
		private DFDataFile dataFile = new DFDataFile();

		private const int iRowNumMax    = 20;
		private const int iColumnNumMax =  6;
		private const int iPageNumMax   =  5;
		private string sTableName = "";
		public  string response = "";

		/// <summary>
		/// Holds up to 100 rows of 6 keyword columns. After Reset_KWTable every unused cell is "",
		/// and Create_KWEntries treats "" as the end of a column.
		/// </summary>
		private string[,] sKWTable = new string[100,6];
		/// <summary>
		/// Replaced whole by Read_ColumnNames. Indices 1 to 6 feed labelC1 to labelC6, and index 0
		/// is not shown.
		/// </summary>
		public  string[]  sColumnName = new string[7] ;
		/// <summary>
		/// Filled only by Create_ComboBoxArray, so Create_KWEntries must run after it.
		/// </summary>
		private System.Windows.Forms.ComboBox[] cComboBoxKW = new System.Windows.Forms.ComboBox[6];
		public  string[] sSelectedKW = new string[6];
		
		// **********  V3_FormDF_KWMultiple_KWSearchInput  **********
		public V3_FormDF_KWMultiple_KWSearchInput()
		{
			InitializeComponent();
			Create_ComboBoxTable( ) ;
		}
		// **********  DF_Button_Clicked  **********
		private void DF_Button_Clicked( object sender, EventArgs e)
		{
			Button  b = (Button)sender;
			// **********  buttonSelect  **********
			if( b == buttonSelect)
			{
				for(int i = 0 ; i < iColumnNumMax ;    i++)
				{
					sSelectedKW[i] = "";
				}
				sSelectedKW[0] = comboBoxC1.Text.Trim();
				sSelectedKW[1] = comboBoxC2.Text.Trim();
				sSelectedKW[2] = comboBoxC3.Text.Trim();
				sSelectedKW[3] = comboBoxC4.Text.Trim();
				sSelectedKW[4] = comboBoxC5.Text.Trim();
				sSelectedKW[5] = comboBoxC6.Text.Trim();

				// Only this path sets response. After Back it keeps its initial "".
				response = "Selected";
				Close();
			}
			// **********  buttonBack  **********
			else if( b == buttonBack)
			{
				Close();
			}
		}
		// **********  DF_ComboBox_SelectedIndexChanged  **********
		private void DF_ComboBox_SelectedIndexChanged( object sender, EventArgs e)
		{
			sTableName = comboBoxKWTable.Text.Trim();
			
			// The order matters here. The combo array and the grid must both be filled before
			// Create_KWEntries reads them.
			Create_ComboBoxArray();
			Read_KWTableFromDB( sTableName ) ;
			Read_ColumnNames(  sTableName ) ;
			Create_KWEntries() ;
		}
		// **********  Create_ComboBoxArray  **********
		public void Create_ComboBoxArray( )
		{
			cComboBoxKW[0] = comboBoxC1;
			cComboBoxKW[1] = comboBoxC2;
			cComboBoxKW[2] = comboBoxC3;
			cComboBoxKW[3] = comboBoxC4;
			cComboBoxKW[4] = comboBoxC5;
			cComboBoxKW[5] = comboBoxC6;
		}
		// **********  Create_ComboBoxTable  **********
		public void Create_ComboBoxTable( )
		{
			string[] sTableNames = new string[100];
			string[] sTableNames2 = new string[100];
			int iPosition = 0;
			sTableNames = dataFile.DF_SQLDataFile_ReadTableNamesInKWMultipleRecord();

			// Drops null slots and SQLite's internal "sqlite_sequence" table, then packs the
			// remaining names to the front in order. For example, {"B", null, "sqlite_sequence",
			// "A"} becomes {"B","A"} with iPosition 2, which is sorted to {"A","B"}.
			for( int i = 0 ; i < 100 ; i++ )
			{
				if( (sTableNames[i] != null) && (sTableNames[i] != "sqlite_sequence") )
				{
					sTableNames2[iPosition] = sTableNames[i];
					iPosition++;
				}
			}
			// Copies into an array of exactly iPosition entries, so the sort and the list see no
			// trailing nulls.
			string[] sTableNames3 = new string[iPosition];
			for( int i = 0 ; i < iPosition ; i++ )
			{
				sTableNames3[i] = sTableNames2[i];
			}
			Array.Sort(sTableNames3);
			
			comboBoxKWTable.Items.Clear();	
			for( int i = 0 ; i < iPosition ; i++ )
			{
				comboBoxKWTable.Items.Add( sTableNames3[i] );	
			}
		}
		// **********  Reset_KWTable  **********
		public void Reset_KWTable()
		{
			for(int i = 0 ; i < 100 ; i++)
			{
				for(int j = 0 ; j < 6 ; j++)
				{
					sKWTable[i,j] = "";
				}
			}
		}
		// **********  Read_KWTableFromDB  **********
		public void Read_KWTableFromDB( string tableName)
		{
			int iKWEntryNum = 0;
			string[,] sKWEntry = new string[100,6];
			// Clears the grid first so rows from a previously chosen table do not remain. If any
			// later step throws, the grid stays all empty, because every exception is caught and
			// ignored.
			Reset_KWTable();	

			try
			{
				string _sSystemFolder = dataFile.DF_UserSystemFolder_Get() ;
				string _sKWMultipleFile = _sSystemFolder + @"\" + "DF-KWMultipleTable.db";
				if( System.IO.File.Exists( _sKWMultipleFile ) )
				{
					string connectionString = String.Format("Data Source={0}", _sKWMultipleFile); 
					try
					{
						using( System.Data.SQLite.SQLiteConnection connection 
							= new System.Data.SQLite.SQLiteConnection(connectionString))
						{
							using( System.Data.SQLite.SQLiteCommand cmd = connection.CreateCommand() )
							{
								try
								{
									connection.Open();
									// Wraps the table name in double quotes and doubles any quote
									// inside it, which is SQLite's way of quoting an identifier.
									cmd.CommandText = "Select * from \"" + tableName.Replace("\"", "\"\"") + "\"";
									// ***** のレコードを読み込む

									System.Data.SQLite.SQLiteDataReader rd = cmd.ExecuteReader();

									while( rd.Read() )
									{
										try
										{
											// Column 0 is skipped and columns 1 to 6 are stored.
											// If a read throws, the catch skips that row without
											// advancing iKWEntryNum, and the next row overwrites
											// the slot.
											sKWEntry[iKWEntryNum,0] = rd.GetValue(1).ToString();
											sKWEntry[iKWEntryNum,1] = rd.GetValue(2).ToString();
											sKWEntry[iKWEntryNum,2] = rd.GetValue(3).ToString();
											sKWEntry[iKWEntryNum,3] = rd.GetValue(4).ToString();
											sKWEntry[iKWEntryNum,4] = rd.GetValue(5).ToString();
											sKWEntry[iKWEntryNum,5] = rd.GetValue(6).ToString();
											iKWEntryNum++;
										}
										catch
										{
										}
									}
									// Copies only the rows that were fully read. Rows past
									// iKWEntryNum keep the "" set by Reset_KWTable.
									for( int k = 0 ; k < iKWEntryNum ; k++ )
									{
										for( int j = 0 ; j < 6 ; j++ ) 
										{
											sKWTable[k,j] = sKWEntry[k,j];
										}
									}
									connection.Close();
								}
								catch( Exception )
								{
								}
							} 
						}
					}
					catch
					{
					}
				}
			}
			catch
			{
			}
		}
		// **********  Create_KWEntries  **********
		public void Create_KWEntries()
		{
			System.Windows.Forms.ComboBox _comboBoxKWEntry = new System.Windows.Forms.ComboBox();
			for( int i = 0 ; i < 6 ; i++ )
			{
				_comboBoxKWEntry = cComboBoxKW[i];
				_comboBoxKWEntry.Items.Clear();

				// Sized above the grid's 100 rows, so every distinct value in a column fits.
				string[] _sKWEntries = new string[120];
				int _iKWEntryNum = 0;
				bool _bEntryExists=false;
				// **********  sKWEntryの作成  **********
				for( int row = 0 ; row < 100 ; row++ )
				{
					// Stops at the first empty cell in this column, so values below a blank cell
					// are never listed.
					if( sKWTable[row,i].Length <= 0 )  break;
					_bEntryExists = false;
					// Linear duplicate check, so each value is added once in first-seen order. For
					// example, the cells "A","B","A","" give the items A and B.
					for( int j = 0 ; j < _iKWEntryNum ; j++)
					{
						if( _sKWEntries[j] == sKWTable[row,i] )
						{
							_bEntryExists = true;
							break;
						}
					}
					if(!_bEntryExists)
					{
						_comboBoxKWEntry.Items.Add(sKWTable[row,i]);
						_sKWEntries[_iKWEntryNum++] = sKWTable[row,i];
					}
				}
	    	}
		}
		// **********  Read_ColumnNames  **********
		public void Read_ColumnNames(string tableName)
		{
			// Blanks every label, then shows a field name only when it does not contain the
			// default 項目 placeholder text for that position. A placeholder-named column is left
			// unlabeled.
			sColumnName = dataFile.DF_SQLDataFile_ReadFieldNamesInKWMultipleRecord(tableName);

			labelC1.Text = ""; 
			labelC2.Text = ""; 
			labelC3.Text = ""; 
			labelC4.Text = ""; 
			labelC5.Text = ""; 
			labelC6.Text = ""; 

			if( ! sColumnName[1].Contains("項目１") )  labelC1.Text = sColumnName[1]; 
			if( ! sColumnName[2].Contains("項目２") )  labelC2.Text = sColumnName[2]; 
			if( ! sColumnName[3].Contains("項目３") )  labelC3.Text = sColumnName[3]; 
			if( ! sColumnName[4].Contains("項目４") )  labelC4.Text = sColumnName[4]; 
			if( ! sColumnName[5].Contains("項目５") )  labelC5.Text = sColumnName[5]; 
			if( ! sColumnName[6].Contains("項目６") )  labelC6.Text = sColumnName[6]; 
		}

		#region コードの外部ジェネレータによって管理されているメソッドです
		/// <summary> 
		/// デザイナサポートに必要なメソッドです。このメソッドの内容を 
		/// コード エディタで変更しないでください。
		/// </summary>
		// **********  Dispose  **********
		protected override void Dispose( bool disposing )
		{
			// Releases designer-owned components only on an explicit dispose, then lets Form
			// release the rest.
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		// **********  InitializeComponent  **********
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(V3_FormDF_KWMultiple_KWSearchInput));
			this.buttonBack = new System.Windows.Forms.Button();
			this.buttonSelect = new System.Windows.Forms.Button();
			this.buttonTitle = new System.Windows.Forms.Button();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.comboBoxC2 = new System.Windows.Forms.ComboBox();
			this.comboBoxC6 = new System.Windows.Forms.ComboBox();
			this.comboBoxC5 = new System.Windows.Forms.ComboBox();
			this.comboBoxC4 = new System.Windows.Forms.ComboBox();
			this.comboBoxC3 = new System.Windows.Forms.ComboBox();
			this.comboBoxC1 = new System.Windows.Forms.ComboBox();
			this.label3 = new System.Windows.Forms.Label();
			this.labelC2 = new System.Windows.Forms.Label();
			this.labelC1 = new System.Windows.Forms.Label();
			this.labelC3 = new System.Windows.Forms.Label();
			this.labelC4 = new System.Windows.Forms.Label();
			this.labelC6 = new System.Windows.Forms.Label();
			this.labelC5 = new System.Windows.Forms.Label();
			this.pictureBoxDF = new System.Windows.Forms.PictureBox();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.label1 = new System.Windows.Forms.Label();
			this.comboBoxKWTable = new System.Windows.Forms.ComboBox();
			this.groupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxDF)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// buttonBack
			// 
			this.buttonBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonBack.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.buttonBack.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttonBack.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonBack.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.buttonBack.ForeColor = System.Drawing.Color.Black;
			this.buttonBack.Location = new System.Drawing.Point(635, 430);
			this.buttonBack.Name = "buttonBack";
			this.buttonBack.Size = new System.Drawing.Size(120, 29);
			this.buttonBack.TabIndex = 287;
			this.buttonBack.Text = "戻る";
			this.buttonBack.UseVisualStyleBackColor = false;
			this.buttonBack.Click += new System.EventHandler(this.DF_Button_Clicked);
			// 
			// buttonSelect
			// 
			this.buttonSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonSelect.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.buttonSelect.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttonSelect.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonSelect.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.buttonSelect.ForeColor = System.Drawing.Color.Black;
			this.buttonSelect.Location = new System.Drawing.Point(447, 430);
			this.buttonSelect.Name = "buttonSelect";
			this.buttonSelect.Size = new System.Drawing.Size(182, 29);
			this.buttonSelect.TabIndex = 286;
			this.buttonSelect.Text = "キーワードの選択";
			this.buttonSelect.UseVisualStyleBackColor = false;
			this.buttonSelect.Click += new System.EventHandler(this.DF_Button_Clicked);
			// 
			// buttonTitle
			// 
			this.buttonTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.buttonTitle.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.buttonTitle.ForeColor = System.Drawing.Color.White;
			this.buttonTitle.Location = new System.Drawing.Point(2, 2);
			this.buttonTitle.Name = "buttonTitle";
			this.buttonTitle.Padding = new System.Windows.Forms.Padding(5);
			this.buttonTitle.Size = new System.Drawing.Size(245, 33);
			this.buttonTitle.TabIndex = 288;
			this.buttonTitle.Text = "キーワードの選択";
			this.buttonTitle.UseVisualStyleBackColor = false;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.comboBoxC2);
			this.groupBox2.Controls.Add(this.comboBoxC6);
			this.groupBox2.Controls.Add(this.comboBoxC5);
			this.groupBox2.Controls.Add(this.comboBoxC4);
			this.groupBox2.Controls.Add(this.comboBoxC3);
			this.groupBox2.Controls.Add(this.comboBoxC1);
			this.groupBox2.Controls.Add(this.label3);
			this.groupBox2.Controls.Add(this.labelC2);
			this.groupBox2.Controls.Add(this.labelC1);
			this.groupBox2.Controls.Add(this.labelC3);
			this.groupBox2.Controls.Add(this.labelC4);
			this.groupBox2.Controls.Add(this.labelC6);
			this.groupBox2.Controls.Add(this.labelC5);
			this.groupBox2.Location = new System.Drawing.Point(31, 93);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(697, 314);
			this.groupBox2.TabIndex = 291;
			this.groupBox2.TabStop = false;
			// 
			// comboBoxC2
			// 
			this.comboBoxC2.BackColor = System.Drawing.Color.White;
			this.comboBoxC2.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.comboBoxC2.ForeColor = System.Drawing.Color.Navy;
			this.comboBoxC2.FormattingEnabled = true;
			this.comboBoxC2.Location = new System.Drawing.Point(244, 105);
			this.comboBoxC2.Name = "comboBoxC2";
			this.comboBoxC2.Size = new System.Drawing.Size(419, 21);
			this.comboBoxC2.TabIndex = 1;
			// 
			// comboBoxC6
			// 
			this.comboBoxC6.BackColor = System.Drawing.Color.White;
			this.comboBoxC6.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.comboBoxC6.ForeColor = System.Drawing.Color.Navy;
			this.comboBoxC6.FormattingEnabled = true;
			this.comboBoxC6.Location = new System.Drawing.Point(244, 265);
			this.comboBoxC6.Name = "comboBoxC6";
			this.comboBoxC6.Size = new System.Drawing.Size(419, 21);
			this.comboBoxC6.TabIndex = 6;
			// 
			// comboBoxC5
			// 
			this.comboBoxC5.BackColor = System.Drawing.Color.White;
			this.comboBoxC5.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.comboBoxC5.ForeColor = System.Drawing.Color.Navy;
			this.comboBoxC5.FormattingEnabled = true;
			this.comboBoxC5.Location = new System.Drawing.Point(244, 225);
			this.comboBoxC5.Name = "comboBoxC5";
			this.comboBoxC5.Size = new System.Drawing.Size(419, 21);
			this.comboBoxC5.TabIndex = 5;
			// 
			// comboBoxC4
			// 
			this.comboBoxC4.BackColor = System.Drawing.Color.White;
			this.comboBoxC4.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.comboBoxC4.ForeColor = System.Drawing.Color.Navy;
			this.comboBoxC4.FormattingEnabled = true;
			this.comboBoxC4.Location = new System.Drawing.Point(244, 182);
			this.comboBoxC4.Name = "comboBoxC4";
			this.comboBoxC4.Size = new System.Drawing.Size(419, 21);
			this.comboBoxC4.TabIndex = 3;
			// 
			// comboBoxC3
			// 
			this.comboBoxC3.BackColor = System.Drawing.Color.White;
			this.comboBoxC3.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.comboBoxC3.ForeColor = System.Drawing.Color.Navy;
			this.comboBoxC3.FormattingEnabled = true;
			this.comboBoxC3.Location = new System.Drawing.Point(244, 143);
			this.comboBoxC3.Name = "comboBoxC3";
			this.comboBoxC3.Size = new System.Drawing.Size(419, 21);
			this.comboBoxC3.TabIndex = 2;
			// 
			// comboBoxC1
			// 
			this.comboBoxC1.BackColor = System.Drawing.Color.White;
			this.comboBoxC1.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.comboBoxC1.ForeColor = System.Drawing.Color.Navy;
			this.comboBoxC1.FormattingEnabled = true;
			this.comboBoxC1.Location = new System.Drawing.Point(244, 60);
			this.comboBoxC1.Name = "comboBoxC1";
			this.comboBoxC1.Size = new System.Drawing.Size(419, 21);
			this.comboBoxC1.TabIndex = 0;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label3.ForeColor = System.Drawing.Color.Black;
			this.label3.Location = new System.Drawing.Point(413, 27);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(50, 14);
			this.label3.TabIndex = 286;
			this.label3.Text = "キーワード";
			// 
			// labelC2
			// 
			this.labelC2.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelC2.ForeColor = System.Drawing.Color.Black;
			this.labelC2.Location = new System.Drawing.Point(6, 109);
			this.labelC2.Name = "labelC2";
			this.labelC2.Size = new System.Drawing.Size(232, 15);
			this.labelC2.TabIndex = 281;
			this.labelC2.Text = "項目名２";
			this.labelC2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labelC1
			// 
			this.labelC1.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelC1.ForeColor = System.Drawing.Color.Black;
			this.labelC1.Location = new System.Drawing.Point(6, 64);
			this.labelC1.Name = "labelC1";
			this.labelC1.Size = new System.Drawing.Size(232, 15);
			this.labelC1.TabIndex = 276;
			this.labelC1.Text = "項目名１";
			this.labelC1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labelC3
			// 
			this.labelC3.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelC3.ForeColor = System.Drawing.Color.Black;
			this.labelC3.Location = new System.Drawing.Point(6, 147);
			this.labelC3.Name = "labelC3";
			this.labelC3.Size = new System.Drawing.Size(232, 15);
			this.labelC3.TabIndex = 280;
			this.labelC3.Text = "項目名３";
			this.labelC3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labelC4
			// 
			this.labelC4.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelC4.ForeColor = System.Drawing.Color.Black;
			this.labelC4.Location = new System.Drawing.Point(6, 186);
			this.labelC4.Name = "labelC4";
			this.labelC4.Size = new System.Drawing.Size(232, 15);
			this.labelC4.TabIndex = 279;
			this.labelC4.Text = "項目名４";
			this.labelC4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labelC6
			// 
			this.labelC6.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelC6.ForeColor = System.Drawing.Color.Black;
			this.labelC6.Location = new System.Drawing.Point(6, 269);
			this.labelC6.Name = "labelC6";
			this.labelC6.Size = new System.Drawing.Size(232, 15);
			this.labelC6.TabIndex = 277;
			this.labelC6.Text = "項目名６";
			this.labelC6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labelC5
			// 
			this.labelC5.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelC5.ForeColor = System.Drawing.Color.Black;
			this.labelC5.Location = new System.Drawing.Point(6, 229);
			this.labelC5.Name = "labelC5";
			this.labelC5.Size = new System.Drawing.Size(232, 15);
			this.labelC5.TabIndex = 278;
			this.labelC5.Text = "項目名５";
			this.labelC5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// pictureBoxDF
			// 
			this.pictureBoxDF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.pictureBoxDF.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureBoxDF.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxDF.Image")));
			this.pictureBoxDF.Location = new System.Drawing.Point(12, 433);
			this.pictureBoxDF.Name = "pictureBoxDF";
			this.pictureBoxDF.Size = new System.Drawing.Size(26, 26);
			this.pictureBoxDF.TabIndex = 290;
			this.pictureBoxDF.TabStop = false;
			// 
			// pictureBox1
			// 
			this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.pictureBox1.Image = global::DF_FileSearch.Properties.Resources.DF_Logo_2;
			this.pictureBox1.Location = new System.Drawing.Point(631, 6);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(124, 38);
			this.pictureBox1.TabIndex = 289;
			this.pictureBox1.TabStop = false;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label1.ForeColor = System.Drawing.Color.Black;
			this.label1.Location = new System.Drawing.Point(146, 62);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(101, 14);
			this.label1.TabIndex = 293;
			this.label1.Text = "キーワード・テーブル名";
			// 
			// comboBoxKWTable
			// 
			this.comboBoxKWTable.BackColor = System.Drawing.Color.White;
			this.comboBoxKWTable.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.comboBoxKWTable.ForeColor = System.Drawing.Color.Navy;
			this.comboBoxKWTable.FormattingEnabled = true;
			this.comboBoxKWTable.ItemHeight = 13;
			this.comboBoxKWTable.Location = new System.Drawing.Point(275, 60);
			this.comboBoxKWTable.MaxDropDownItems = 24;
			this.comboBoxKWTable.Name = "comboBoxKWTable";
			this.comboBoxKWTable.Size = new System.Drawing.Size(419, 21);
			this.comboBoxKWTable.TabIndex = 292;
			this.comboBoxKWTable.SelectedIndexChanged += new System.EventHandler(this.DF_ComboBox_SelectedIndexChanged);
			// 
			// V3_FormDF_KWMultiple_KWSearchInput
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(767, 471);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.comboBoxKWTable);
			this.Controls.Add(this.pictureBoxDF);
			this.Controls.Add(this.buttonBack);
			this.Controls.Add(this.buttonSelect);
			this.Controls.Add(this.buttonTitle);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.groupBox2);
			this.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "V3_FormDF_KWMultiple_KWSearchInput";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "インテリジェント・バインダー　（KWMultiple-KWSearchInput）";
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxDF)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
