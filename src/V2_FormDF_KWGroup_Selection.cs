/*
 * Runs a modal Windows Forms dialog in which the user picks one keyword set group and then up to
 * one keyword from each of its four keyword groups. The constructor loads the set and component
 * tables, and in non-"Transfer" mode also the rule table, through a DFDataFile instance. It copies
 * each result from that object's fields into this form's arrays and fills the set list. Clicking a
 * set calls DF_ListView_DisplayKWSet to fill the four group lists, and clicking a keyword copies
 * it into the matching read-only text box. The buttons then either validate required groups and
 * close with the chosen keywords left in public fields, or close with no selection.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Design;

//VBからコピーリストコントロールを使用時に追加
using System.ComponentModel;

namespace DF_FileSearch
{
	public class V2_FormDF_KWGroup_Selection : Form
	{
		/// <summary>
		/// Row capacity shared by the set, component and rule tables.
		/// </summary>
		private const int iKWTableEntryNumMax = 500;
		/// <summary>
		/// Set table columns as used here: 1 is the set ID, 2 its name, 3 to 6 the four component
		/// IDs and 7 to 10 the four required flags.
		/// </summary>
		private const int iKWSetTableEntryNum = 12;
		/// <summary>
		/// Component table columns as used here: 1 is the component ID, 2 its group name and 3 to
		/// 22 up to twenty keywords (iKWComponentItemNum).
		/// </summary>
		private const int iKWComponentTableEntryNum = 23;
		private const int iKWRuleTableEntryWidth = 3;
		/// <summary>
		/// Number of keyword groups per set, matching the four list views, text boxes and label
		/// pairs.
		/// </summary>
		private const int iKWSetEntryTableEntryNum = 4;
		private const int iKWSetEntryTableEntryWidth = 3;
		private const int iKWNamePosition = 2;
		private const int iKWIDPosition = 1;
		private const int iKWGroupNamePosition = 11;
		private const int iKWComponentUsed = 100;
		private const int iKWComponentItemNum = 20;
		/// <summary>
		/// Row counts are taken from dataFile after each read and bound every scan of the matching
		/// table.
		/// </summary>
		public int iKWSetTableNum = 0;
		public int iKWComponentTableNum = 0;
		public int iKWRuleTableNum = 0;
		public int iKWSetEntryTableNum = 0;
		/// <summary>
		/// Tells the opener whether the dialog ended with a decision: true for a confirmed
		/// selection or "no selection", false for Back.
		/// </summary>
		public bool bCloseCheck = false;
		/// <summary>
		/// Each table read stores its result and row count in this object's own fields, which the
		/// form then copies, so a read must precede its copy.
		/// </summary>
		private DFDataFile dataFile = new DFDataFile();
		
		private string sRuleTopFolderNameFull = "";
		
		public string[,] sKWSetTable = new string[iKWTableEntryNumMax, iKWSetTableEntryNum];
		public string[,] sKWComponentTable = new string[iKWTableEntryNumMax, iKWComponentTableEntryNum];
		public string[,] sKWRuleTable = new string[iKWTableEntryNumMax, iKWRuleTableEntryWidth];
		public string[,] sKWSetEntryTable = new string[iKWSetEntryTableEntryNum, iKWSetEntryTableEntryWidth];
		public string[,] CPIDList = new string[iKWSetEntryTableEntryNum, iKWSetEntryTableEntryWidth];
		public string[,] RuleCPIDList = new string[iKWSetEntryTableEntryNum, iKWSetEntryTableEntryWidth];
		private string[] sKWSet = new string[iKWSetEntryTableEntryNum];
		private string[] sKWEntry = new string[5] { "", "", "", "", "" };
		private string[] sKWCompID = new string[iKWSetEntryTableEntryNum];
		private int[] iKWCompNum = new int[iKWSetEntryTableEntryNum];
		private string sKWComponentDataLocation = "";
		
		/// <summary>
		/// sKWSetID and sKWSetName are set when a set is clicked; sKWEntry1 to sKWEntry4 only when
		/// the selection passes validation.
		/// </summary>
		public string sKWSetID = "";
		public string sKWSetName = "";
		public string sKWEntry1 = "";
		public string sKWEntry2 = "";
		public string sKWEntry3 = "";
		public string sKWEntry4 = "";
		/// <summary>
		/// Filled by DF_Label_Initialize, which must run before DF_ListView_DisplayKWSet indexes
		/// these arrays; both constructor branches call it.
		/// </summary>
		public System.Windows.Forms.Label[] lbMust = new System.Windows.Forms.Label[iKWSetEntryTableEntryNum];
		public System.Windows.Forms.Label[] lbGName = new System.Windows.Forms.Label[iKWSetEntryTableEntryNum];
		private string sOperation = "";
		private string sRuleName = "";
		/// <summary>
		/// "Selected" or "NOSelection" depending on the closing button; stays empty after Back.
		/// </summary>
		public string response = "";
		
		
		/// <summary>
		/// operation "Transfer" reads only the user system folder; any other value also reads the
		/// rule table from the rule folder.
		/// </summary>
		public V2_FormDF_KWGroup_Selection(string operation, string ruleTopFolderName, string ruleName)
		{
			InitializeComponent();
			sOperation = operation;
			sRuleTopFolderNameFull = ruleTopFolderName;
			sRuleName = ruleName;
			labelMessage.Text = "";

			
			// InitializeComponent must run first, because both branches touch controls it creates.
			if (operation == "Transfer") {
				// キーワードの転送・編集する場合
				sKWComponentDataLocation = dataFile.DF_UserSystemFolder_Get();
				DF_Label_Initialize();
				
			} else {
				// キーワードを選択する場合
				if (!Directory.Exists(sRuleTopFolderNameFull) && sRuleTopFolderNameFull.Contains(@"\\")) {	//ネットワーク・ドライブかどうかチェックしローカルに変更
					sRuleTopFolderNameFull = dataFile.DF_AddressChange_NetworkToLocal(sRuleTopFolderNameFull);
				}
				
				buttonKWSetSelection.Visible = false;
				buttonKWEdit.Visible = false;
				DF_Label_Initialize();
				// initialize sKWRuleTable
				dataFile.DF_KWTable_ReadWrite("RULE", "READ", iKWRuleTableEntryWidth, sKWRuleTable, sRuleTopFolderNameFull);
				sKWRuleTable = dataFile.sKWRuleTable;
				iKWRuleTableNum = dataFile.iKWRuleTableNum;
				
				sKWComponentDataLocation = dataFile.DF_UserSystemFolder_Get();
			}

			// To display  キーワード・セットグループ名
			if (Directory.Exists(sKWComponentDataLocation)) {
				dataFile.DF_KWTable_ReadWrite("SET", "READ", iKWSetTableEntryNum, sKWSetTable, sKWComponentDataLocation);
				sKWSetTable = dataFile.sKWSetTable;
				iKWSetTableNum = dataFile.iKWSetTableNum;
				// 個別キーワードテーブルをメモリにロード
				dataFile.DF_KWTable_ReadWrite("COMPONENT", "READ", iKWComponentTableEntryNum, sKWComponentTable, sKWComponentDataLocation);
				sKWComponentTable = dataFile.sKWComponentTable;
				iKWComponentTableNum = dataFile.iKWComponentTableNum;

			} else {
				labelMessage.Text = "・　指定されたキーワード保存場所にアクセスできません。";
			}

			DF_ListView_SetEntries(listViewKWSet);

			// 所有者以外は編集不可
			if (!dataFile.DF_Check_UserIsOwner(sRuleTopFolderNameFull)) {
				buttonKWEdit.Visible = false;
				buttonKWSetSelection.Visible = false;
			}

			// Tests the parameter as passed, not the possibly rewritten path, but shows the
			// rewritten path.
			if (ruleTopFolderName.Length > 0) {
				labelRuleName.Text = sRuleName;
				labelRuleURL.Text = sRuleTopFolderNameFull;
			} else {
				labelRuleTitle.Text = "";
				labelRuleName.Text = "";
				labelRuleURL.Text = "";
			}
			// Kept hidden until a set is clicked, so no group lists appear before a set ID exists.
			groupBoxKW.Visible = false;
		}

		public void DF_Label_Initialize()
		{
			lbMust[0] = labelMust1;
			lbMust[1] = labelMust2;
			lbMust[2] = labelMust3;
			lbMust[3] = labelMust4;
			lbGName[0] = labelGName1;
			lbGName[1] = labelGName2;
			lbGName[2] = labelGName3;
			lbGName[3] = labelGName4;
		}

		/// <summary>
		/// Rebuilds the list from scratch. Each row shows the set name and carries the set ID as a
		/// second subitem with no column. DF_ListView_Clicked reads that ID back. Rows with a null
		/// or empty name are skipped.
		/// </summary>
		public void DF_ListView_SetEntries(ListView listView)
		{
			listView.Columns.Clear();
			listView.Items.Clear();
			listView.ForeColor = Color.Green;

			ColumnHeader header = new ColumnHeader();
			header.TextAlign = HorizontalAlignment.Left;
			if (listView == listViewKWSet) {
				header.Text = "キーワード・セットグループ名";
				header.Width = 225;
			} else {
				header.Text = "キーワード";
				header.Width = 175;
			}
			listView.Columns.Add(header);

			for (int i = 0; i < iKWSetTableNum; i++) {
				if (sKWSetTable[i, iKWNamePosition] != null && sKWSetTable[i, iKWNamePosition].Length != 0) {
					ListViewItem item = new ListViewItem(sKWSetTable[i, iKWNamePosition]);
					item.SubItems.Add(sKWSetTable[i, iKWIDPosition]);
					listView.Items.Add(item);
				}
			}
		}

		/// <summary>
		/// Shared Click handler for the set list and the four group lists, told apart by reference.
		/// With MultiSelect off, at most one item is selected, and the loops stop at the first
		/// usable one. Exceptions are swallowed, so a bad item leaves the form unchanged.
		/// </summary>
		private void DF_ListView_Clicked(object sender, EventArgs e)
		{
			ListView listView = (ListView)sender;
			ListView.SelectedListViewItemCollection selectedItems = listView.SelectedItems;
			labelMessage.Text = "";
			string setID = "";
			string setName = "";
			string keyword = "";

			if (listView == listViewKWSet) {
				labelKWSetName.Text = "";
				try {
					if (selectedItems != null) {
						foreach (ListViewItem item in selectedItems) {
							// SubItems[1] holds the hidden set ID that DF_ListView_SetEntries
							// added.
							setID = item.SubItems[1].Text;
							setName = item.SubItems[0].Text;
							if (setID != null && setID.Length > 0) {
								groupBoxKW.Visible = true;
								// The groups are drawn before sKWSetID is updated.
								DF_ListView_DisplayKWSet(setID);
								sKWSetID = setID;
								sKWSetName = setName;
								labelKWSetName.Text = sKWSetName;
								break;
							}
						}
					}
				} catch (Exception) {
				}
			} else if (listView == listViewKWGroup1) {
				try {
					if (selectedItems != null) {
						foreach (ListViewItem item in selectedItems) {
							keyword = item.SubItems[0].Text;
							if (keyword != null && keyword.Length > 0) {
								textBoxKWG1.Text = keyword;
								break;
							}
						}
					}
				} catch {
				}
			} else if (listView == listViewKWGroup2) {
				try {
					if (selectedItems != null) {
						foreach (ListViewItem item in selectedItems) {
							keyword = item.SubItems[0].Text;
							if (keyword != null && keyword.Length > 0) {
								textBoxKWG2.Text = keyword;
								break;
							}
						}
					}
				} catch {
				}
			} else if (listView == listViewKWGroup3) {
				try {
					if (selectedItems != null) {
						foreach (ListViewItem item in selectedItems) {
							keyword = item.SubItems[0].Text;
							if (keyword != null && keyword.Length > 0) {
								textBoxKWG3.Text = keyword;
								break;
							}
						}
					}
				} catch {
				}
			} else if (listView == listViewKWGroup4) {
				try {
					if (selectedItems != null) {
						foreach (ListViewItem item in selectedItems) {
							keyword = item.SubItems[0].Text;
							if (keyword != null && keyword.Length > 0) {
								textBoxKWG4.Text = keyword;
								break;
							}
						}
					}
				} catch {
				}
			}
		}

		/// <summary>
		/// Clears and hides all four groups, then scans the set table for the row whose ID matches.
		/// For group g it reads component ID column 3+g and required flag column 7+g, and fills the
		/// group from the component row with that ID. For example, a set row whose column 4 matches
		/// a component row and whose column 8 is "YES" shows group 2 labeled "(必須)" with that
		/// component's non-empty keywords. A group whose component ID matches no row stays hidden.
		/// </summary>
		public void DF_ListView_DisplayKWSet(string kwSetID)
		{
			ListView[] listViews = new ListView[iKWSetEntryTableEntryNum];
			TextBox[] textBoxes = new TextBox[iKWSetEntryTableEntryNum];
			listViews[0] = listViewKWGroup1;
			listViews[1] = listViewKWGroup2;
			listViews[2] = listViewKWGroup3;
			listViews[3] = listViewKWGroup4;
			textBoxes[0] = textBoxKWG1;
			textBoxes[1] = textBoxKWG2;
			textBoxes[2] = textBoxKWG3;
			textBoxes[3] = textBoxKWG4;

			try {
				for (int i = 0; i < iKWSetEntryTableEntryNum; i++) {
					// Clearing the text boxes here drops keywords chosen for the previously shown
					// set.
					listViews[i].Items.Clear();
					listViews[i].Visible = false;
					listViews[i].ForeColor = Color.Green;
					listViews[i].Columns.Clear();
					lbMust[i].Text = "";
					lbGName[i].Text = "";
					textBoxes[i].Text = "";
					textBoxes[i].Visible = false;

					ColumnHeader header = new ColumnHeader();
					header.TextAlign = HorizontalAlignment.Left;
					header.Text = "キーワード";
					header.Width = 175;
					listViews[i].Columns.Add(header);
				}

				for (int row = 0; row < iKWSetTableNum; row++) {
					if (sKWSetTable[row, iKWIDPosition] == kwSetID) {
						for (int group = 0; group < iKWSetEntryTableEntryNum; group++) {
							string componentID = sKWSetTable[row, 3 + group];
							string mustFlag = sKWSetTable[row, 7 + group];
							if (mustFlag == "YES") {
								lbMust[group].Text = "(必須)";
							}
							for (int comp = 0; comp < iKWComponentTableNum; comp++) {
								if (sKWComponentTable[comp, iKWIDPosition] == componentID) {
									lbGName[group].Text = sKWComponentTable[comp, iKWNamePosition];
									listViews[group].Visible = true;
									textBoxes[group].Visible = true;
									for (int k = 0; k < iKWComponentItemNum; k++) {
										if (sKWComponentTable[comp, 3 + k].Length > 0) {
											// Trims the stored keyword in place in the shared
											// table, so later reads see the trimmed value.
											sKWComponentTable[comp, 3 + k] = sKWComponentTable[comp, 3 + k].Trim();
											ListViewItem item = new ListViewItem(sKWComponentTable[comp, 3 + k]);
											listViews[group].Items.Add(item);
										}
									}
								}
							}
						}
					}
				}
			} catch (Exception) {
			}
		}

		/// <summary>
		/// Shared Click handler for all buttons, told apart by reference. Only the Back,
		/// confirmed-selection and no-selection paths close the form.
		/// </summary>
		private void DF_Button_Clicked(object sender, EventArgs e)
		{
			Button button = (Button)sender;
			labelMessage.Text = "";

			if (button == buttonBack) {
				bCloseCheck = false;
				Close();
				return;
			}

			if (button == buttonKWEdit) {
				// After an update, only the component table is reloaded and the current set
				// redrawn, which also clears the chosen keywords.
				V2_FormDF_KeywordSet_GroupEdit editForm = new V2_FormDF_KeywordSet_GroupEdit(sKWComponentDataLocation, false);
				editForm.ShowDialog();
				if (editForm.sUpdateCancel == "UPDATED") {
					dataFile.DF_KWTable_ReadWrite("COMPONENT", "READ", iKWComponentTableEntryNum, sKWComponentTable, sKWComponentDataLocation);
					sKWComponentTable = dataFile.sKWComponentTable;
					iKWComponentTableNum = dataFile.iKWComponentTableNum;
					DF_ListView_DisplayKWSet(sKWSetID);
					return;
				}
			} else if (button == buttonSelection) {
				bool proceed = false;
				// response is set before validation, so it stays "Selected" even if the form does
				// not close.
				response = "Selected";
				// With all four boxes empty, the user is asked whether to finish anyway;
				// proceeding then stores four empty entries.
				if (textBoxKWG1.Text.Length > 0 || textBoxKWG2.Text.Length > 0 || textBoxKWG3.Text.Length > 0 || textBoxKWG4.Text.Length > 0) {
					proceed = true;
				} else {
					FormDF_Message messageForm = new FormDF_Message("キーワードの選択", "・　キーワードが選択されていません。更新を終了しますか？", "");
					messageForm.ShowDialog();
					if (messageForm.bReturnValue) {
						proceed = true;
					}
				}

				if (proceed) {
					bool valid = true;
					// In "SEARCH" mode the required-group check is skipped.
					if (sOperation == "SEARCH") {
						valid = true;
					} else {
						// 必須キーワードの入力チェック
						if (lbMust[0].Text == "(必須)" && textBoxKWG1.Text.Length <= 0) {
							valid = false;
							labelMessage.Text = "[ " + lbGName[0].Text + " ] の入力が必要です。";
						}
						if (lbMust[1].Text == "(必須)" && textBoxKWG2.Text.Length <= 0) {
							valid = false;
							labelMessage.Text = "[ " + lbGName[1].Text + " ] の入力が必要です。";
						}
						if (lbMust[2].Text == "(必須)" && textBoxKWG3.Text.Length <= 0) {
							valid = false;
							labelMessage.Text = "[ " + lbGName[2].Text + " ] の入力が必要です。";
						}
						if (lbMust[3].Text == "(必須)" && textBoxKWG4.Text.Length <= 0) {
							valid = false;
							labelMessage.Text = "[ " + lbGName[3].Text + " ] の入力が必要です。";
						}
					}

					if (valid) {
						sKWEntry1 = textBoxKWG1.Text;
						sKWEntry2 = textBoxKWG2.Text;
						sKWEntry3 = textBoxKWG3.Text;
						sKWEntry4 = textBoxKWG4.Text;
						bCloseCheck = true;
						Close();
						return;
					}
				}
			} else if (button == buttonKWSetSelection) {
				// When the selection form reports "COMPLETED", the rule table is reloaded, the set
				// list rebuilt and the group area hidden until a set is clicked again.
				V2_FormDF_KeywordSet_Select selectForm = new V2_FormDF_KeywordSet_Select(sRuleTopFolderNameFull, sRuleName);
				selectForm.ShowDialog();
				if (selectForm.sComplete == "COMPLETED") {
					dataFile.DF_KWTable_ReadWrite("RULE", "READ", iKWRuleTableEntryWidth, sKWRuleTable, sRuleTopFolderNameFull);
					sKWRuleTable = dataFile.sKWRuleTable;
					iKWRuleTableNum = dataFile.iKWRuleTableNum;
					DF_ListView_SetEntries(listViewKWSet);
					groupBoxKW.Visible = false;
					return;
				}
			} else if (button == buttonNOSelect) {
				// Closes with bCloseCheck true but leaves the keyword entries untouched.
				bCloseCheck = true;
				response = "NOSelection";
				Close();
			}
		}

		protected override void Dispose(bool disposing)
		{
			// components is null unless something assigns it, so the check avoids disposing
			// nothing.
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates and lays out every control. It wires the set list and the four group lists to
		/// DF_ListView_Clicked, and all buttons except the title to DF_Button_Clicked. The keyword
		/// text boxes are read-only, so only list clicks can fill them.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(V2_FormDF_KWGroup_Selection));
			this.pictureBoxDF = new System.Windows.Forms.PictureBox();
			this.pictureBoxDFLogo = new System.Windows.Forms.PictureBox();
			this.buttonTitle = new System.Windows.Forms.Button();
			this.buttonBack = new System.Windows.Forms.Button();
			this.labelRuleTitle = new System.Windows.Forms.Label();
			this.labelRuleName = new System.Windows.Forms.Label();
			this.listViewKWSet = new System.Windows.Forms.ListView();
			this.listViewKWGroup1 = new System.Windows.Forms.ListView();
			this.listViewKWGroup2 = new System.Windows.Forms.ListView();
			this.listViewKWGroup3 = new System.Windows.Forms.ListView();
			this.listViewKWGroup4 = new System.Windows.Forms.ListView();
			this.groupBoxKW = new System.Windows.Forms.GroupBox();
			this.labelKWSetName = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.labelGName4 = new System.Windows.Forms.Label();
			this.labelGName3 = new System.Windows.Forms.Label();
			this.buttonKWEdit = new System.Windows.Forms.Button();
			this.labelMust4 = new System.Windows.Forms.Label();
			this.labelMust3 = new System.Windows.Forms.Label();
			this.labelGName2 = new System.Windows.Forms.Label();
			this.labelMust2 = new System.Windows.Forms.Label();
			this.textBoxKWG4 = new System.Windows.Forms.TextBox();
			this.textBoxKWG3 = new System.Windows.Forms.TextBox();
			this.textBoxKWG2 = new System.Windows.Forms.TextBox();
			this.textBoxKWG1 = new System.Windows.Forms.TextBox();
			this.labelGName1 = new System.Windows.Forms.Label();
			this.labelMust1 = new System.Windows.Forms.Label();
			this.labelRuleURL = new System.Windows.Forms.Label();
			this.labelMessage = new System.Windows.Forms.Label();
			this.buttonSelection = new System.Windows.Forms.Button();
			this.buttonKWSetSelection = new System.Windows.Forms.Button();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.buttonNOSelect = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxDF)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxDFLogo)).BeginInit();
			this.groupBoxKW.SuspendLayout();
			this.SuspendLayout();
			// 
			// pictureBoxDF
			// 
			this.pictureBoxDF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.pictureBoxDF.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureBoxDF.Enabled = false;
			this.pictureBoxDF.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxDF.Image")));
			this.pictureBoxDF.Location = new System.Drawing.Point(12, 615);
			this.pictureBoxDF.Name = "pictureBoxDF";
			this.pictureBoxDF.Size = new System.Drawing.Size(26, 26);
			this.pictureBoxDF.TabIndex = 120;
			this.pictureBoxDF.TabStop = false;
			// 
			// pictureBoxDFLogo
			// 
			this.pictureBoxDFLogo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.pictureBoxDFLogo.Image = global::DF_FileSearch.Properties.Resources.DF_Logo_2;
			this.pictureBoxDFLogo.Location = new System.Drawing.Point(858, 6);
			this.pictureBoxDFLogo.Name = "pictureBoxDFLogo";
			this.pictureBoxDFLogo.Size = new System.Drawing.Size(124, 38);
			this.pictureBoxDFLogo.TabIndex = 118;
			this.pictureBoxDFLogo.TabStop = false;
			// 
			// buttonTitle
			// 
			this.buttonTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.buttonTitle.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.buttonTitle.ForeColor = System.Drawing.Color.White;
			this.buttonTitle.Location = new System.Drawing.Point(2, 2);
			this.buttonTitle.Name = "buttonTitle";
			this.buttonTitle.Padding = new System.Windows.Forms.Padding(5);
			this.buttonTitle.Size = new System.Drawing.Size(173, 33);
			this.buttonTitle.TabIndex = 117;
			this.buttonTitle.Text = "キーワードの選択";
			this.buttonTitle.UseVisualStyleBackColor = false;
			// 
			// buttonBack
			// 
			this.buttonBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonBack.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.buttonBack.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttonBack.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonBack.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.buttonBack.ForeColor = System.Drawing.Color.Black;
			this.buttonBack.Location = new System.Drawing.Point(907, 612);
			this.buttonBack.Name = "buttonBack";
			this.buttonBack.Size = new System.Drawing.Size(75, 29);
			this.buttonBack.TabIndex = 119;
			this.buttonBack.Text = "戻る";
			this.buttonBack.UseVisualStyleBackColor = false;
			this.buttonBack.Click += new System.EventHandler(this.DF_Button_Clicked);
			// 
			// labelRuleTitle
			// 
			this.labelRuleTitle.AutoSize = true;
			this.labelRuleTitle.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelRuleTitle.ForeColor = System.Drawing.Color.Navy;
			this.labelRuleTitle.Location = new System.Drawing.Point(190, 8);
			this.labelRuleTitle.Name = "labelRuleTitle";
			this.labelRuleTitle.Size = new System.Drawing.Size(61, 14);
			this.labelRuleTitle.TabIndex = 122;
			this.labelRuleTitle.Text = "「バインダー」";
			// 
			// labelRuleName
			// 
			this.labelRuleName.AutoSize = true;
			this.labelRuleName.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelRuleName.ForeColor = System.Drawing.Color.Navy;
			this.labelRuleName.Location = new System.Drawing.Point(257, 11);
			this.labelRuleName.Name = "labelRuleName";
			this.labelRuleName.Size = new System.Drawing.Size(13, 14);
			this.labelRuleName.TabIndex = 123;
			this.labelRuleName.Text = "・";
			// 
			// listViewKWSet
			// 
			this.listViewKWSet.Activation = System.Windows.Forms.ItemActivation.OneClick;
			this.listViewKWSet.Cursor = System.Windows.Forms.Cursors.Hand;
			this.listViewKWSet.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.listViewKWSet.ForeColor = System.Drawing.Color.Black;
			this.listViewKWSet.FullRowSelect = true;
			this.listViewKWSet.Location = new System.Drawing.Point(12, 104);
			this.listViewKWSet.MultiSelect = false;
			this.listViewKWSet.Name = "listViewKWSet";
			this.listViewKWSet.Size = new System.Drawing.Size(223, 446);
			this.listViewKWSet.TabIndex = 161;
			this.listViewKWSet.UseCompatibleStateImageBehavior = false;
			this.listViewKWSet.View = System.Windows.Forms.View.Details;
			this.listViewKWSet.Click += new System.EventHandler(this.DF_ListView_Clicked);
			// 
			// listViewKWGroup1
			// 
			this.listViewKWGroup1.Activation = System.Windows.Forms.ItemActivation.OneClick;
			this.listViewKWGroup1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.listViewKWGroup1.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.listViewKWGroup1.ForeColor = System.Drawing.Color.Black;
			this.listViewKWGroup1.FullRowSelect = true;
			this.listViewKWGroup1.Location = new System.Drawing.Point(6, 113);
			this.listViewKWGroup1.MultiSelect = false;
			this.listViewKWGroup1.Name = "listViewKWGroup1";
			this.listViewKWGroup1.Size = new System.Drawing.Size(175, 387);
			this.listViewKWGroup1.TabIndex = 162;
			this.listViewKWGroup1.UseCompatibleStateImageBehavior = false;
			this.listViewKWGroup1.View = System.Windows.Forms.View.Details;
			this.listViewKWGroup1.Click += new System.EventHandler(this.DF_ListView_Clicked);
			// 
			// listViewKWGroup2
			// 
			this.listViewKWGroup2.Activation = System.Windows.Forms.ItemActivation.OneClick;
			this.listViewKWGroup2.Cursor = System.Windows.Forms.Cursors.Hand;
			this.listViewKWGroup2.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.listViewKWGroup2.ForeColor = System.Drawing.Color.Black;
			this.listViewKWGroup2.FullRowSelect = true;
			this.listViewKWGroup2.Location = new System.Drawing.Point(187, 113);
			this.listViewKWGroup2.MultiSelect = false;
			this.listViewKWGroup2.Name = "listViewKWGroup2";
			this.listViewKWGroup2.Size = new System.Drawing.Size(175, 387);
			this.listViewKWGroup2.TabIndex = 163;
			this.listViewKWGroup2.UseCompatibleStateImageBehavior = false;
			this.listViewKWGroup2.View = System.Windows.Forms.View.Details;
			this.listViewKWGroup2.Click += new System.EventHandler(this.DF_ListView_Clicked);
			// 
			// listViewKWGroup3
			// 
			this.listViewKWGroup3.Activation = System.Windows.Forms.ItemActivation.OneClick;
			this.listViewKWGroup3.Cursor = System.Windows.Forms.Cursors.Hand;
			this.listViewKWGroup3.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.listViewKWGroup3.ForeColor = System.Drawing.Color.Black;
			this.listViewKWGroup3.FullRowSelect = true;
			this.listViewKWGroup3.Location = new System.Drawing.Point(368, 113);
			this.listViewKWGroup3.MultiSelect = false;
			this.listViewKWGroup3.Name = "listViewKWGroup3";
			this.listViewKWGroup3.Size = new System.Drawing.Size(175, 387);
			this.listViewKWGroup3.TabIndex = 164;
			this.listViewKWGroup3.UseCompatibleStateImageBehavior = false;
			this.listViewKWGroup3.View = System.Windows.Forms.View.Details;
			this.listViewKWGroup3.Click += new System.EventHandler(this.DF_ListView_Clicked);
			// 
			// listViewKWGroup4
			// 
			this.listViewKWGroup4.Activation = System.Windows.Forms.ItemActivation.OneClick;
			this.listViewKWGroup4.Cursor = System.Windows.Forms.Cursors.Hand;
			this.listViewKWGroup4.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.listViewKWGroup4.ForeColor = System.Drawing.Color.Black;
			this.listViewKWGroup4.FullRowSelect = true;
			this.listViewKWGroup4.Location = new System.Drawing.Point(549, 113);
			this.listViewKWGroup4.MultiSelect = false;
			this.listViewKWGroup4.Name = "listViewKWGroup4";
			this.listViewKWGroup4.Size = new System.Drawing.Size(175, 387);
			this.listViewKWGroup4.TabIndex = 165;
			this.listViewKWGroup4.UseCompatibleStateImageBehavior = false;
			this.listViewKWGroup4.View = System.Windows.Forms.View.Details;
			this.listViewKWGroup4.Click += new System.EventHandler(this.DF_ListView_Clicked);
			// 
			// groupBoxKW
			// 
			this.groupBoxKW.Controls.Add(this.labelKWSetName);
			this.groupBoxKW.Controls.Add(this.label1);
			this.groupBoxKW.Controls.Add(this.labelGName4);
			this.groupBoxKW.Controls.Add(this.labelGName3);
			this.groupBoxKW.Controls.Add(this.buttonKWEdit);
			this.groupBoxKW.Controls.Add(this.labelMust4);
			this.groupBoxKW.Controls.Add(this.labelMust3);
			this.groupBoxKW.Controls.Add(this.labelGName2);
			this.groupBoxKW.Controls.Add(this.labelMust2);
			this.groupBoxKW.Controls.Add(this.textBoxKWG4);
			this.groupBoxKW.Controls.Add(this.textBoxKWG3);
			this.groupBoxKW.Controls.Add(this.textBoxKWG2);
			this.groupBoxKW.Controls.Add(this.textBoxKWG1);
			this.groupBoxKW.Controls.Add(this.labelGName1);
			this.groupBoxKW.Controls.Add(this.labelMust1);
			this.groupBoxKW.Controls.Add(this.listViewKWGroup1);
			this.groupBoxKW.Controls.Add(this.listViewKWGroup2);
			this.groupBoxKW.Controls.Add(this.listViewKWGroup3);
			this.groupBoxKW.Controls.Add(this.listViewKWGroup4);
			this.groupBoxKW.Location = new System.Drawing.Point(250, 50);
			this.groupBoxKW.Name = "groupBoxKW";
			this.groupBoxKW.Size = new System.Drawing.Size(732, 556);
			this.groupBoxKW.TabIndex = 166;
			this.groupBoxKW.TabStop = false;
			// 
			// labelKWSetName
			// 
			this.labelKWSetName.AutoSize = true;
			this.labelKWSetName.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelKWSetName.ForeColor = System.Drawing.Color.Black;
			this.labelKWSetName.Location = new System.Drawing.Point(122, 17);
			this.labelKWSetName.Name = "labelKWSetName";
			this.labelKWSetName.Size = new System.Drawing.Size(13, 14);
			this.labelKWSetName.TabIndex = 174;
			this.labelKWSetName.Text = "・";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label1.ForeColor = System.Drawing.Color.Navy;
			this.label1.Location = new System.Drawing.Point(6, 15);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(110, 14);
			this.label1.TabIndex = 174;
			this.label1.Text = "キーワード・グループ名 :";
			// 
			// labelGName4
			// 
			this.labelGName4.AutoSize = true;
			this.labelGName4.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelGName4.ForeColor = System.Drawing.Color.Navy;
			this.labelGName4.Location = new System.Drawing.Point(547, 60);
			this.labelGName4.Name = "labelGName4";
			this.labelGName4.Size = new System.Drawing.Size(13, 14);
			this.labelGName4.TabIndex = 169;
			this.labelGName4.Text = "・";
			// 
			// labelGName3
			// 
			this.labelGName3.AutoSize = true;
			this.labelGName3.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelGName3.ForeColor = System.Drawing.Color.Navy;
			this.labelGName3.Location = new System.Drawing.Point(366, 60);
			this.labelGName3.Name = "labelGName3";
			this.labelGName3.Size = new System.Drawing.Size(13, 14);
			this.labelGName3.TabIndex = 169;
			this.labelGName3.Text = "・";
			// 
			// buttonKWEdit
			// 
			this.buttonKWEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonKWEdit.BackColor = System.Drawing.Color.White;
			this.buttonKWEdit.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttonKWEdit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonKWEdit.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.buttonKWEdit.ForeColor = System.Drawing.Color.Black;
			this.buttonKWEdit.Location = new System.Drawing.Point(6, 506);
			this.buttonKWEdit.Name = "buttonKWEdit";
			this.buttonKWEdit.Size = new System.Drawing.Size(175, 29);
			this.buttonKWEdit.TabIndex = 169;
			this.buttonKWEdit.Text = "キーワードの編集";
			this.buttonKWEdit.UseVisualStyleBackColor = false;
			this.buttonKWEdit.Click += new System.EventHandler(this.DF_Button_Clicked);
			// 
			// labelMust4
			// 
			this.labelMust4.AutoSize = true;
			this.labelMust4.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelMust4.ForeColor = System.Drawing.Color.Black;
			this.labelMust4.Location = new System.Drawing.Point(547, 40);
			this.labelMust4.Name = "labelMust4";
			this.labelMust4.Size = new System.Drawing.Size(13, 14);
			this.labelMust4.TabIndex = 168;
			this.labelMust4.Text = "・";
			// 
			// labelMust3
			// 
			this.labelMust3.AutoSize = true;
			this.labelMust3.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelMust3.ForeColor = System.Drawing.Color.Black;
			this.labelMust3.Location = new System.Drawing.Point(366, 40);
			this.labelMust3.Name = "labelMust3";
			this.labelMust3.Size = new System.Drawing.Size(13, 14);
			this.labelMust3.TabIndex = 168;
			this.labelMust3.Text = "・";
			// 
			// labelGName2
			// 
			this.labelGName2.AutoSize = true;
			this.labelGName2.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelGName2.ForeColor = System.Drawing.Color.Navy;
			this.labelGName2.Location = new System.Drawing.Point(185, 60);
			this.labelGName2.Name = "labelGName2";
			this.labelGName2.Size = new System.Drawing.Size(13, 14);
			this.labelGName2.TabIndex = 169;
			this.labelGName2.Text = "・";
			// 
			// labelMust2
			// 
			this.labelMust2.AutoSize = true;
			this.labelMust2.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelMust2.ForeColor = System.Drawing.Color.Black;
			this.labelMust2.Location = new System.Drawing.Point(185, 40);
			this.labelMust2.Name = "labelMust2";
			this.labelMust2.Size = new System.Drawing.Size(13, 14);
			this.labelMust2.TabIndex = 168;
			this.labelMust2.Text = "・";
			// 
			// textBoxKWG4
			// 
			this.textBoxKWG4.BackColor = System.Drawing.Color.White;
			this.textBoxKWG4.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.textBoxKWG4.ForeColor = System.Drawing.Color.Navy;
			this.textBoxKWG4.Location = new System.Drawing.Point(549, 85);
			this.textBoxKWG4.Name = "textBoxKWG4";
			this.textBoxKWG4.ReadOnly = true;
			this.textBoxKWG4.Size = new System.Drawing.Size(175, 21);
			this.textBoxKWG4.TabIndex = 171;
			// 
			// textBoxKWG3
			// 
			this.textBoxKWG3.BackColor = System.Drawing.Color.White;
			this.textBoxKWG3.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.textBoxKWG3.ForeColor = System.Drawing.Color.Navy;
			this.textBoxKWG3.Location = new System.Drawing.Point(368, 85);
			this.textBoxKWG3.Name = "textBoxKWG3";
			this.textBoxKWG3.ReadOnly = true;
			this.textBoxKWG3.Size = new System.Drawing.Size(175, 21);
			this.textBoxKWG3.TabIndex = 170;
			// 
			// textBoxKWG2
			// 
			this.textBoxKWG2.BackColor = System.Drawing.Color.White;
			this.textBoxKWG2.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.textBoxKWG2.ForeColor = System.Drawing.Color.Navy;
			this.textBoxKWG2.Location = new System.Drawing.Point(187, 85);
			this.textBoxKWG2.Name = "textBoxKWG2";
			this.textBoxKWG2.ReadOnly = true;
			this.textBoxKWG2.Size = new System.Drawing.Size(175, 21);
			this.textBoxKWG2.TabIndex = 169;
			// 
			// textBoxKWG1
			// 
			this.textBoxKWG1.BackColor = System.Drawing.Color.White;
			this.textBoxKWG1.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.textBoxKWG1.ForeColor = System.Drawing.Color.Navy;
			this.textBoxKWG1.Location = new System.Drawing.Point(6, 85);
			this.textBoxKWG1.Name = "textBoxKWG1";
			this.textBoxKWG1.ReadOnly = true;
			this.textBoxKWG1.Size = new System.Drawing.Size(175, 21);
			this.textBoxKWG1.TabIndex = 168;
			// 
			// labelGName1
			// 
			this.labelGName1.AutoSize = true;
			this.labelGName1.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelGName1.ForeColor = System.Drawing.Color.Navy;
			this.labelGName1.Location = new System.Drawing.Point(6, 60);
			this.labelGName1.Name = "labelGName1";
			this.labelGName1.Size = new System.Drawing.Size(13, 14);
			this.labelGName1.TabIndex = 167;
			this.labelGName1.Text = "・";
			// 
			// labelMust1
			// 
			this.labelMust1.AutoSize = true;
			this.labelMust1.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelMust1.ForeColor = System.Drawing.Color.Black;
			this.labelMust1.Location = new System.Drawing.Point(6, 40);
			this.labelMust1.Name = "labelMust1";
			this.labelMust1.Size = new System.Drawing.Size(13, 14);
			this.labelMust1.TabIndex = 166;
			this.labelMust1.Text = "・";
			// 
			// labelRuleURL
			// 
			this.labelRuleURL.AutoSize = true;
			this.labelRuleURL.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelRuleURL.ForeColor = System.Drawing.Color.Black;
			this.labelRuleURL.Location = new System.Drawing.Point(190, 28);
			this.labelRuleURL.MaximumSize = new System.Drawing.Size(550, 0);
			this.labelRuleURL.Name = "labelRuleURL";
			this.labelRuleURL.Size = new System.Drawing.Size(13, 14);
			this.labelRuleURL.TabIndex = 167;
			this.labelRuleURL.Text = "・";
			// 
			// labelMessage
			// 
			this.labelMessage.AutoSize = true;
			this.labelMessage.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelMessage.ForeColor = System.Drawing.Color.Green;
			this.labelMessage.Location = new System.Drawing.Point(256, 620);
			this.labelMessage.Name = "labelMessage";
			this.labelMessage.Size = new System.Drawing.Size(13, 14);
			this.labelMessage.TabIndex = 168;
			this.labelMessage.Text = "・";
			// 
			// buttonSelection
			// 
			this.buttonSelection.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonSelection.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.buttonSelection.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttonSelection.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonSelection.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.buttonSelection.ForeColor = System.Drawing.Color.Black;
			this.buttonSelection.Location = new System.Drawing.Point(725, 612);
			this.buttonSelection.Name = "buttonSelection";
			this.buttonSelection.Size = new System.Drawing.Size(175, 29);
			this.buttonSelection.TabIndex = 170;
			this.buttonSelection.Text = "キーワードの選択";
			this.buttonSelection.UseVisualStyleBackColor = false;
			this.buttonSelection.Click += new System.EventHandler(this.DF_Button_Clicked);
			// 
			// buttonKWSetSelection
			// 
			this.buttonKWSetSelection.BackColor = System.Drawing.Color.White;
			this.buttonKWSetSelection.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttonKWSetSelection.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonKWSetSelection.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.buttonKWSetSelection.ForeColor = System.Drawing.Color.Black;
			this.buttonKWSetSelection.Location = new System.Drawing.Point(12, 555);
			this.buttonKWSetSelection.Name = "buttonKWSetSelection";
			this.buttonKWSetSelection.Size = new System.Drawing.Size(223, 30);
			this.buttonKWSetSelection.TabIndex = 171;
			this.buttonKWSetSelection.Text = "キーワード・グループの変更";
			this.buttonKWSetSelection.UseVisualStyleBackColor = false;
			this.buttonKWSetSelection.Click += new System.EventHandler(this.DF_Button_Clicked);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label2.ForeColor = System.Drawing.Color.Black;
			this.label2.Location = new System.Drawing.Point(12, 60);
			this.label2.MaximumSize = new System.Drawing.Size(550, 0);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(208, 14);
			this.label2.TabIndex = 172;
			this.label2.Text = "この「バインダー」には次のキーワード・グループが";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label3.ForeColor = System.Drawing.Color.Black;
			this.label3.Location = new System.Drawing.Point(12, 79);
			this.label3.MaximumSize = new System.Drawing.Size(550, 0);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(70, 14);
			this.label3.TabIndex = 173;
			this.label3.Text = "使用できます。";
			// 
			// buttonNOSelect
			// 
			this.buttonNOSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonNOSelect.BackColor = System.Drawing.Color.White;
			this.buttonNOSelect.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttonNOSelect.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonNOSelect.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.buttonNOSelect.ForeColor = System.Drawing.Color.Black;
			this.buttonNOSelect.Location = new System.Drawing.Point(587, 612);
			this.buttonNOSelect.Name = "buttonNOSelect";
			this.buttonNOSelect.Size = new System.Drawing.Size(131, 29);
			this.buttonNOSelect.TabIndex = 277;
			this.buttonNOSelect.Text = "選択なし";
			this.buttonNOSelect.UseVisualStyleBackColor = false;
			this.buttonNOSelect.Click += new System.EventHandler(this.DF_Button_Clicked);
			// 
			// V2_FormDF_KWGroup_Selection
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(992, 653);
			this.Controls.Add(this.buttonNOSelect);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.buttonKWSetSelection);
			this.Controls.Add(this.buttonSelection);
			this.Controls.Add(this.labelMessage);
			this.Controls.Add(this.labelRuleURL);
			this.Controls.Add(this.listViewKWSet);
			this.Controls.Add(this.labelRuleName);
			this.Controls.Add(this.labelRuleTitle);
			this.Controls.Add(this.pictureBoxDF);
			this.Controls.Add(this.pictureBoxDFLogo);
			this.Controls.Add(this.buttonTitle);
			this.Controls.Add(this.buttonBack);
			this.Controls.Add(this.groupBoxKW);
			this.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "V2_FormDF_KWGroup_Selection";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "インテリジェント・バインダー  (KW-SetGroup-Selection)";
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxDF)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxDFLogo)).EndInit();
			this.groupBoxKW.ResumeLayout(false);
			this.groupBoxKW.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary>
		/// Holds only components added to it; Dispose releases them if it was ever created.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.PictureBox pictureBoxDF;
		private System.Windows.Forms.PictureBox pictureBoxDFLogo;
		private System.Windows.Forms.Button buttonTitle;
		private System.Windows.Forms.Button buttonBack;
		private System.Windows.Forms.Label labelRuleTitle;
		private System.Windows.Forms.Label labelRuleName;
		private System.Windows.Forms.ListView listViewKWSet;
		private System.Windows.Forms.ListView listViewKWGroup1;
		private System.Windows.Forms.ListView listViewKWGroup2;
		private System.Windows.Forms.ListView listViewKWGroup3;
		private System.Windows.Forms.ListView listViewKWGroup4;
		private System.Windows.Forms.GroupBox groupBoxKW;
		private System.Windows.Forms.Label labelGName1;
		private System.Windows.Forms.Label labelMust1;
		private System.Windows.Forms.Label labelRuleURL;
		private System.Windows.Forms.TextBox textBoxKWG4;
		private System.Windows.Forms.TextBox textBoxKWG3;
		private System.Windows.Forms.TextBox textBoxKWG2;
		private System.Windows.Forms.TextBox textBoxKWG1;
		private System.Windows.Forms.Label labelGName4;
		private System.Windows.Forms.Label labelGName3;
		private System.Windows.Forms.Label labelMust4;
		private System.Windows.Forms.Label labelMust3;
		private System.Windows.Forms.Label labelGName2;
		private System.Windows.Forms.Label labelMust2;
		private System.Windows.Forms.Label labelMessage;
		private System.Windows.Forms.Button buttonKWEdit;
		private System.Windows.Forms.Button buttonSelection;
		private System.Windows.Forms.Button buttonKWSetSelection;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label labelKWSetName;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button buttonNOSelect;
	}
}
