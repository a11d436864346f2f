namespace DF_FileSearch {
	/// <summary>
	/// Keyword-SetEdit
	/// </summary>
	public class V2_FormDF_KeywordSet_SetEdit : System.Windows.Forms.Form {
	    #region property
		const int iKWTableEntryNumMax		=	500;
		const int iKWSetTableEntryNum		=	12;
		const int iKWComponentTableEntryNum	=	23;
		const int iKWRuleTableEntryNum		=	 2;
		const int iKWSetEntryTableEntryNum	=	 4;
		const int iKWSetEntryTableEntryWidth=    3;
		const int iKWNamePosition			=	 2;
		const int iKWIDPosition				=	 1;
		const int iKWGroupNamePosition		=	11;
		const int iKWComponentUsed			=	100;
		const int iKWGroupEntryNumMax		=	 20;
		public int iKWSetTableNum;
		public int iKWComponentTableNum;
		public int iKWSetEntryTableNum;
		public string[,] sKWSetTable				= new string[iKWTableEntryNumMax, iKWSetTableEntryNum];
		public string[,] sKWComponentTable			= new string[iKWTableEntryNumMax, iKWComponentTableEntryNum];
		public string[,] sKWRuleTable				= new string[iKWTableEntryNumMax, iKWRuleTableEntryNum];
		public string[,] sKWSetEntryTable			= new string[iKWSetEntryTableEntryNum, iKWSetEntryTableEntryWidth];
		public string[,] CPIDList					= new string[iKWSetEntryTableEntryNum, iKWSetEntryTableEntryWidth];
		System.Windows.Forms.ListView lvCurrent;
		string[,] sListViewListSelected;
		int iListView_LengthCurrent;
		int iListView_KWSetIndexSelected;
		int iListView_KWSetIndexSelectedPrevious				= 0;
		int iListView_KWSetEntryIndexSelected;
		int iListView_KWSetEntryIndexSelectedPrevious			= 0;
		int iListView_KWComponentIndexSelected;
		int iListView_KWComponentIndexSelectedPrevious			= 0;
		int iListView_IndexNew;
		int iListView_SecondIndexNum;
		int iCompButtonSelected;
		int iMaxNumber_SETID;
		int iMaxNumber_CPID;
		int iComponentUsed;
		bool bResetDataFolder;
		DFDataFile dataFile = new DFDataFile();
		string sContextMenuType						= "NONE";
		string sItemNameSelected					= "";
		string sExitingCheck						= "NONE";
		public string sUpdateCancel					= "CANCEL";
		public string sUpdateRule					= "NONE";
		string sCPName								= "";
		string sCPIDNumber							= "";
		System.Windows.Forms.CheckBox[] cbControl	= new System.Windows.Forms.CheckBox[iKWSetEntryTableEntryNum];
		string[]  sComponentUsed					= new string[iKWComponentUsed];
		string sKWSetFolderFull						= "";
		string sDFAppFolder							= "";
		string sOperation							= "";
		string sRuleSetup							= "";
		string sFolderBrowserSelected				= "";
		string[] sKWKeywords						= new string[iKWGroupEntryNumMax];
		string sPasswordNew							= "";
		string sPasswordCurrent						= "";
		string sCheckPasswordUpdated				= "NONE";
		string sUserSystemFolder					= "";
		#endregion

		#region constructor
		public V2_FormDF_KeywordSet_SetEdit(
				string folderName, bool resetDataFolder) {
			InitializeComponent();
			this.labelDescription.Text =
					"・　キーワード・セットグループの編集ができます。";
			this.bResetDataFolder = resetDataFolder;
			this.labelMust.Visible = false;
			this.checkBoxSetEntry1.Visible = false;
			this.checkBoxSetEntry2.Visible = false;
			this.checkBoxSetEntry3.Visible = false;
			this.checkBoxSetEntry4.Visible = false;
			this.buttonKWOther.Visible = false;
			this.buttonKWDefault.Visible = false;
			this.buttonKWPassword.Visible = false;

			string userFolderName	= dataFile.DF_UserSystemFolder_Get();
			this.sKWSetFolderFull	= userFolderName;
			this.sUserSystemFolder	= userFolderName;
			this.sUserSystemFolder	= folderName;
            DF_KWGroup_InitialSetup(sKWSetFolderFull);
		}
		#endregion

		#region DF_Button_Clicked
		private void DF_Button_Clicked(object sender, System.EventArgs e) {
			System.Windows.Forms.Button ctlButton = (System.Windows.Forms.Button)sender;
			labelMessage.Text = "";
			if (ctlButton == buttonAddKWSet) {
				this.sExitingCheck = "EDITING";
				FormDF_KeywordNewNameInput form
						= new FormDF_KeywordNewNameInput("SET", "");
				form.ShowDialog();
				bool duplicateHasThis = false;
				duplicateHasThis = DF_NewNameCheck(form.sNewName);
				if (form.check && !duplicateHasThis) {
					this.lvCurrent = listViewKWSet;
					DF_ListView_AddNewName("ListViewKWSet", form.sNewName, "ADD");
				}
			} else if (ctlButton == buttonBack) {
				if (this.sExitingCheck == "EDITING") {
					this.labelMessage.Text = "";
					FormDF_KeywordSet_Warning form
							= new FormDF_KeywordSet_Warning("EXIT");
					form.ShowDialog();
				    if (form.check) {
						this.sUpdateCancel = "CANCEL";
						this.Close();
					}
				} else {
					this.sUpdateCancel = "CANCEL";
					this.Close();
				}
			} else if (ctlButton == buttonAddKWSetEntry) {
				DF_KWSet_AddCPID();
			} else if (ctlButton == buttonUpdateDB) {
				this.labelMessage.Text = "";
				this.sExitingCheck = "EDITING";
				string warningType = "";
				if (this.sOperation == "RULE-SELECT") {
					warningType = "RULE-SELECT";
				} else {
					warningType = "V2-KW-SET";
				}
				FormDF_KeywordSet_Warning form	=
						new FormDF_KeywordSet_Warning(warningType);
				form.ShowDialog();
				if (form.check) {
					if (this.sCheckPasswordUpdated == "UPDATED") {
						try {
						    dataFile.DF_Update_ConfigFileKW(
									sKWSetFolderFull, sPasswordNew);
						} catch {}
					}
					if (this.sRuleSetup == "RULE-SETUP") {
						this.sUpdateCancel = "UPDATED";
						this.Close();
						return;
					} else {
						this.sUpdateCancel = "UPDATED";
					    this.sUpdateRule = "UPDATED";
					    DF_KWSet_ReadbackCPIDList("CURRENT");
					    dataFile.DF_KWTable_ReadWrite(
								"SET", "WRITE", iKWSetTableNum,
								sKWSetTable, sKWSetFolderFull);
					    dataFile.DF_KWTable_ReadWrite(
								"COMPONENT", "WRITE", iKWComponentTableNum,
								sKWComponentTable, sKWSetFolderFull);
						ReadIni iniFile = new ReadIni();
					    iniFile.ReadInitFile(212, "UPDATE", sKWSetFolderFull);
						labelMessage.Text =
									"・キーワード情報が更新されました。";
						this.sExitingCheck = "NONE";

						if (this.sOperation == "RULE-SELECT") {
							this.Close();
						}
					}
			    }
			} else if (ctlButton == buttonKWPassword) {
				FormDF_PasswordEdit form =
						    new FormDF_PasswordEdit("PASSWORD-KW",
							                        sKWSetFolderFull, "");
				form.ShowDialog();
			    if (form.sCloseCheck == "CLOSE") {
					this.sCheckPasswordUpdated = form.sPasswordUpdated;
					this.sPasswordNew = form.sNewPassword;
				}
			} else if (ctlButton == buttonKWDefault) {
				DF_KWGroup_InitialSetup(this.sUserSystemFolder);
			} else if (ctlButton == buttonKWOther) {
				DF_FolderBrowser_CreateTreeView();
				if (dataFile.DF_Check_PasswordKW(
							"OTHER", this.sKWSetFolderFull) == true) {
				    DF_KWGroup_InitialSetup(this.sKWSetFolderFull);
				}
			}
		}
		#endregion

		#region DF_ContextMenu_Opening
		private void DF_ContextMenu_Opening(object sender, System.ComponentModel.CancelEventArgs e) {
			System.Windows.Forms.ContextMenuStrip ctlContextMenu =
							(System.Windows.Forms.ContextMenuStrip)sender;
			if (ctlContextMenu == DF_CMStrip_KWSet) {
				DF_CMStrip_KWSet.Items.Clear();
				DF_CMStrip_KWSet.Items.Add("(選択した項目) 最初に移動");
			    DF_CMStrip_KWSet.Items.Add("(選択した項目) 1つ上に移動");
			    DF_CMStrip_KWSet.Items.Add("-");
				DF_CMStrip_KWSet.Items.Add("(選択した項目) 1つ下に移動");
			    DF_CMStrip_KWSet.Items.Add("(選択した項目) 最後に移動");
			    DF_CMStrip_KWSet.Items.Add("-");
				DF_CMStrip_KWSet.Items.Add("(選択した項目) 指定した位置に移動");
			    DF_CMStrip_KWSet.Items.Add("-");
				DF_CMStrip_KWSet.Items.Add("コピー");
			    DF_CMStrip_KWSet.Items.Add("名前の変更");
			    DF_CMStrip_KWSet.Items.Add("削除");
			    DF_CMStrip_KWSet.Items.Add("-");
				DF_CMStrip_KWSet.Items.Add("メニューを閉じる");
			} else 	if (ctlContextMenu == DF_CMStrip_KWSetEntry) {
				DF_CMStrip_KWSetEntry.Items.Clear();
			    DF_CMStrip_KWSetEntry.Items.Add("(選択した項目) 最初に移動");
			    DF_CMStrip_KWSetEntry.Items.Add("(選択した項目) 1つ上に移動");
			    DF_CMStrip_KWSetEntry.Items.Add("-");
				DF_CMStrip_KWSetEntry.Items.Add("(選択した項目) 1つ下に移動");
			    DF_CMStrip_KWSetEntry.Items.Add("(選択した項目) 最後に移動");
			    DF_CMStrip_KWSetEntry.Items.Add("-");
			    DF_CMStrip_KWSetEntry.Items.Add("削除");
			    DF_CMStrip_KWSetEntry.Items.Add("-");
			    DF_CMStrip_KWSetEntry.Items.Add("メニューを閉じる");
			} else 	if (ctlContextMenu == DF_CMStrip_KWComponent) {
				DF_CMStrip_KWComponent.Items.Clear();
				DF_CMStrip_KWComponent.Items.Add("(選択した項目) 最初に移動");
			    DF_CMStrip_KWComponent.Items.Add("(選択した項目) 1つ上に移動");
			    DF_CMStrip_KWComponent.Items.Add("-");
				DF_CMStrip_KWComponent.Items.Add("(選択した項目) 1つ下に移動");
			    DF_CMStrip_KWComponent.Items.Add("(選択した項目) 最後に移動");
			    DF_CMStrip_KWComponent.Items.Add("-");
				DF_CMStrip_KWComponent.Items.Add("(選択した項目) 指定した位置に移動");
			    DF_CMStrip_KWComponent.Items.Add("-");
			    DF_CMStrip_KWComponent.Items.Add("コピー");
			    DF_CMStrip_KWComponent.Items.Add("名前の変更");
			    DF_CMStrip_KWComponent.Items.Add("削除");
			    DF_CMStrip_KWComponent.Items.Add("-");
				DF_CMStrip_KWComponent.Items.Add("メニューを閉じる");
			}
			e.Cancel = false;
		}
		#endregion

		#region DF_ContextMenu_ItemClicked
		private void DF_ContextMenu_ItemClicked(object sender,
				System.Windows.Forms.ToolStripItemClickedEventArgs e) {
			System.Windows.Forms.ContextMenuStrip ctlContextMenu = 
						(System.Windows.Forms.ContextMenuStrip)sender;
			int currentSelectedListIndex = 0;
			if (ctlContextMenu == DF_CMStrip_KWSet) {
				currentSelectedListIndex = iListView_KWSetIndexSelected;
			} else if (ctlContextMenu == DF_CMStrip_KWSetEntry) {
				currentSelectedListIndex = iListView_KWSetEntryIndexSelected;
			} else if (ctlContextMenu == DF_CMStrip_KWComponent) {
				currentSelectedListIndex = iListView_KWComponentIndexSelected;
			}
		    ctlContextMenu.Close();
			if (e.ClickedItem.ToString() == "(選択した項目) 最初に移動") {
				if (currentSelectedListIndex > 0) {
					DF_ListView_ChangePosition(this.lvCurrent, "TOP");
				}
			} else if (e.ClickedItem.ToString() == "(選択した項目) 1つ上に移動") {
				if (currentSelectedListIndex > 0) {
					DF_ListView_ChangePosition(this.lvCurrent, "UP");
				}
			} else if (e.ClickedItem.ToString() == "(選択した項目) 1つ下に移動") {
				if (this.iListView_LengthCurrent - 1 > currentSelectedListIndex) {
					DF_ListView_ChangePosition(this.lvCurrent, "DOWN");
				}
			} else if (e.ClickedItem.ToString() == "(選択した項目) 最後に移動") {
				if (this.iListView_LengthCurrent - 1 > currentSelectedListIndex) {
					DF_ListView_ChangePosition(lvCurrent, "BOTTOM");
				}
			} else if (e.ClickedItem.ToString() == "(選択した項目) 指定した位置に移動") {
				FormDF_NewNumberInput form =
								    new FormDF_NewNumberInput();
				form.ShowDialog();
		    	if (form.check) {
					this.iListView_IndexNew = (int)form.lIndex;
					if (this.iListView_IndexNew > 0 && this.iListView_IndexNew <= this.iListView_LengthCurrent) {
						DF_ListView_ChangePosition(this.lvCurrent, "NUMBER");
					}
				}
			} else if (e.ClickedItem.ToString() == "削除") {
				FormDF_KeywordSet_Delete form =
				                new FormDF_KeywordSet_Delete(sItemNameSelected);
				form.ShowDialog();
				if (form.check) {
					DF_ListView_ItemDelete();
			    }
			} else if (e.ClickedItem.ToString() == "名前の変更") {
				string operationType = "SET";
				FormDF_KeywordNewNameInput form   =
								new FormDF_KeywordNewNameInput(
								operationType, sItemNameSelected);
				form.ShowDialog();
				bool duplicateHasThis = false;
				duplicateHasThis = DF_NewNameCheck(form.sNewName);

				if (form.check && !duplicateHasThis) {
					if (this.sContextMenuType == "ListViewKWSet") {
						this.sKWSetTable[currentSelectedListIndex, iKWNamePosition] = form.sNewName;
						DF_ListView_LoadFromList ("ListViewKWSet", this.sKWSetTable);
					} else if (this.sContextMenuType == "ListViewKWComponent") {
						this.sKWComponentTable[currentSelectedListIndex, iKWNamePosition] = form.sNewName;
						DF_ListView_LoadFromList("ListViewKWComponent", this.sKWComponentTable);
						DF_KWSet_IdentifyCPID();
						DF_KWSet_DisplayComponent();
					}
				}
			} else if (e.ClickedItem.ToString() == "コピー") {
				string operationType = "SET";
				FormDF_KeywordNewNameInput form	=
								new FormDF_KeywordNewNameInput(
								operationType, sItemNameSelected + "_copy");
				form.ShowDialog();
				bool duplicateHasThis = false;
				duplicateHasThis = DF_NewNameCheck(form.sNewName);

				if (form.check && !duplicateHasThis) {
					if (this.sContextMenuType == "ListViewKWSet") {
					    lvCurrent = listViewKWSet;
					    DF_ListView_AddNewName (this.sContextMenuType, form.sNewName, "COPY");
					}
				}
			}
		}
		#endregion
		
		#region DF_ListView_LoadFromList
		public void DF_ListView_LoadFromList(string operation, string[,] list) {
			int iHowLong = 0;
			System.Windows.Forms.ColumnHeader keyword  =
						new System.Windows.Forms.ColumnHeader();
			keyword.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			keyword.Width = 199;
			if (operation == "ListViewKWSet") {
				keyword.Text = "登録されているグループ名";
			    iHowLong = this.iKWSetTableNum;
			} else if (operation == "ListViewKWSetEntry") {
				keyword.Text = "含まれているセット名";
			} else if (operation == "ListViewKWComponent") {
				keyword.Text = "登録されているセット名";
				iHowLong = this.iKWComponentTableNum;
			}
			this.lvCurrent.Columns.Clear();
			this.lvCurrent.Items.Clear();
			this.lvCurrent.ForeColor = System.Drawing.Color.Green;
			this.lvCurrent.Columns.Add(keyword);
			for (int i = 0; i < iHowLong; i++) {
				System.Windows.Forms.ListViewItem lvItem =
							new System.Windows.Forms.ListViewItem(list[i, iKWNamePosition], 0);
				this.lvCurrent.Items.Add(lvItem);
			}
		}
		#endregion
		
		#region DF_ListView_ChangePosition
		public void DF_ListView_ChangePosition(
						System.Windows.Forms.ListView listView, string operation) {
			int currentSelectedIndex = 0, colLimit = 0, iHowLong = 0;
			string[,] saved = new string[iKWTableEntryNumMax, iKWComponentTableEntryNum];
			if (listView == this.listViewKWSet) {
				colLimit		= iKWSetTableEntryNum;
				saved			= this.sKWSetTable;
				iHowLong		= this.iKWSetTableNum;
				currentSelectedIndex = iListView_KWSetIndexSelected;
			} else if (listView == this.listViewKWSetEntry) {
				colLimit		= iKWSetEntryTableEntryWidth;
				saved			= this.CPIDList;
				iHowLong		= this.iKWSetEntryTableNum;
				currentSelectedIndex = iListView_KWSetEntryIndexSelected;
			} else if (listView == this.listViewKWComponent) {
				colLimit		= iKWComponentTableEntryNum;
				saved			= this.sKWComponentTable;
				iHowLong		= this.iKWComponentTableNum;
				currentSelectedIndex = iListView_KWComponentIndexSelected;
			}
			string[] valueCurrent = new string[colLimit];
			string[] valueNext    = new string[colLimit];
			bool doThis = false;
			if (operation == "TOP") {
				if (iHowLong > 0) {
					for (int i = 0; i < colLimit; i++) {
					    valueCurrent[i] = saved[currentSelectedIndex, i];
					}
					for (int i = currentSelectedIndex; i > 0; i--) {
						for (int k = 0; k < colLimit; k++) {
							saved[i, k] = saved[i - 1, k];
						}
					}
					for (int k = 0; k < colLimit; k++) {
						saved[0, k] = valueCurrent[k];
					}
					if (listView == this.listViewKWSet) {
					    iListView_KWSetIndexSelectedPrevious = currentSelectedIndex;
						iListView_KWSetIndexSelected = 0;
					} else if (listView == this.listViewKWSetEntry) {
						iListView_KWSetEntryIndexSelectedPrevious = currentSelectedIndex;
						iListView_KWSetEntryIndexSelected = 0;
					} else if (listView == this.listViewKWComponent) {
						iListView_KWComponentIndexSelectedPrevious = currentSelectedIndex;
						iListView_KWComponentIndexSelected = 0;
					}
					doThis = true;
				}
			} else if (operation == "UP") {
				if (iHowLong > 0) {
					for (int i = 0; i < colLimit; i++) {
					    valueCurrent[i] = saved[currentSelectedIndex, i];
					    valueNext[i] = saved[currentSelectedIndex - 1, i];
						saved[currentSelectedIndex - 1, i] = valueCurrent[i];
						saved[currentSelectedIndex, i] = valueNext[i];
					}
					if (listView == this.listViewKWSet) {
					    iListView_KWSetIndexSelectedPrevious = currentSelectedIndex;
						iListView_KWSetIndexSelected--;
					} else if (listView == this.listViewKWSetEntry) {
						iListView_KWSetEntryIndexSelectedPrevious = currentSelectedIndex;
						iListView_KWSetEntryIndexSelected--;
					} else  if (listView == this.listViewKWComponent) {
						iListView_KWComponentIndexSelectedPrevious = currentSelectedIndex;
						iListView_KWComponentIndexSelected--;
					}
					doThis = true;
				}
			} else if (operation == "DOWN") {
				if (currentSelectedIndex < iHowLong - 1) {
					for (int i = 0; i < colLimit; i++) {
					    valueCurrent[i] = saved[currentSelectedIndex, i];
					    valueNext[i] = saved[currentSelectedIndex + 1, i];
						saved[currentSelectedIndex + 1, i] = valueCurrent[i];
						saved[currentSelectedIndex, i] = valueNext[i];
					}
					if (listView == this.listViewKWSet) {
					    iListView_KWSetIndexSelectedPrevious = currentSelectedIndex;
						iListView_KWSetIndexSelected++;
					} else if (listView == this.listViewKWSetEntry) {
						iListView_KWSetEntryIndexSelectedPrevious = currentSelectedIndex;
						iListView_KWSetEntryIndexSelected++;
					} else if (listView == this.listViewKWComponent) {
						iListView_KWComponentIndexSelectedPrevious = currentSelectedIndex;
						iListView_KWComponentIndexSelected++;
					}
					doThis = true;
				}
			} else if (operation == "BOTTOM") {
				if (iHowLong > 0) {
					for (int i = 0; i < colLimit; i++) {
					    valueCurrent[i] = saved[currentSelectedIndex, i];
					}
					for (int i = currentSelectedIndex; i < listView.Items.Count - 1; i++) {
						for (int k = 0; k < this.iListView_SecondIndexNum; k++) {
							saved[i, k] = saved[i + 1, k];
						}
					}
					for (int k = 0; k < colLimit; k++) {
						saved[listView.Items.Count - 1, k] = valueCurrent[k];
					}
					if (listView == this.listViewKWSet) {
					    iListView_KWSetIndexSelectedPrevious = currentSelectedIndex;
						iListView_KWSetIndexSelected = listView.Items.Count - 1;
					} else if (listView == this.listViewKWSetEntry) {
						iListView_KWSetEntryIndexSelectedPrevious = currentSelectedIndex;
						iListView_KWSetEntryIndexSelected = listView.Items.Count - 1;
					} else if (listView == this.listViewKWComponent) {
						iListView_KWComponentIndexSelectedPrevious = currentSelectedIndex;
						iListView_KWComponentIndexSelected = listView.Items.Count - 1;
					}
					doThis = true;
				}
			} else if (operation == "NUMBER") {
				if (iHowLong > 0) {
					if (currentSelectedIndex != this.iListView_IndexNew - 1) {
						for (int j = 0; j < colLimit; j++) {
					    	valueCurrent[j] = this.sListViewListSelected[currentSelectedIndex, j];
					    	valueCurrent[j] = saved[currentSelectedIndex, j];
			    		}
			    		if (currentSelectedIndex > this.iListView_IndexNew - 1) {
							for (int j = currentSelectedIndex; j > this.iListView_IndexNew - 1; j--) {
								for (int k = 0; k < this.iListView_SecondIndexNum; k++) {
							    	saved[j, k] = saved[j - 1, k];
								}
							}
							for (int k = 0; k < colLimit; k++) {
								saved[this.iListView_IndexNew - 1, k] = valueCurrent[k];
							}
							if (listView == this.listViewKWSet) {
							    iListView_KWSetIndexSelectedPrevious = currentSelectedIndex;
								iListView_KWSetIndexSelected = iListView_IndexNew - 1;
								} else if (listView == this.listViewKWSetEntry) {
								iListView_KWSetEntryIndexSelectedPrevious = currentSelectedIndex;
								iListView_KWSetEntryIndexSelected = iListView_IndexNew - 1;
								} else if (listView == this.listViewKWComponent) {
								iListView_KWComponentIndexSelectedPrevious = currentSelectedIndex;
								iListView_KWComponentIndexSelected = iListView_IndexNew - 1;
								}
							doThis = true;
			    		} else {
							for (int j = currentSelectedIndex; j < this.iListView_IndexNew - 1; j++) {
								for (int k = 0; k < this.iListView_SecondIndexNum; k++) {
							    	saved[j, k] = saved[j + 1, k];
								}
							}
							for (int k = 0; k < colLimit; k++) {
								saved[this.iListView_IndexNew - 1, k] = valueCurrent[k];
							}
							if (listView == this.listViewKWSet) {
							    iListView_KWSetIndexSelectedPrevious = currentSelectedIndex;
								iListView_KWSetIndexSelected = iListView_IndexNew - 1;
								} else if (listView == this.listViewKWSetEntry) {
								iListView_KWSetEntryIndexSelectedPrevious = currentSelectedIndex;
								iListView_KWSetEntryIndexSelected = iListView_IndexNew - 1;
								} else if (listView == this.listViewKWComponent) {
								iListView_KWComponentIndexSelectedPrevious = currentSelectedIndex;
								iListView_KWComponentIndexSelected = iListView_IndexNew - 1;
								}
							doThis = true;
			    		}
			    	}
				}
			}
			if (doThis) {
				string targetName = "";
				if (listView == this.listViewKWSet) {
					targetName = "ListViewKWSet";
					this.sKWSetTable = saved;
					DF_ListView_LoadFromList(targetName, saved);
					listViewKWSet.Focus();
					listViewKWSet.Items[iListView_KWSetIndexSelected].Selected = true;
				} else if (listView == this.listViewKWSetEntry) {
					targetName = "ListViewKWSetEntry";
					DF_KWSet_DisplayComponent();
					listViewKWSetEntry.Focus();
					listViewKWSetEntry.Items[iListView_KWSetEntryIndexSelected].Selected = true;
					DF_CheckBox_Reset();
					DF_SetEntry_CheckBox();
				} else if (listView == this.listViewKWComponent) {
					targetName = "ListViewKWComponent";
					this.sKWComponentTable = saved;
					DF_ListView_LoadFromList(targetName, saved);
					listViewKWComponent.Focus();
					listViewKWComponent.Items[iListView_KWComponentIndexSelected].Selected = true;
					iListView_KWComponentIndexSelectedPrevious = iListView_KWComponentIndexSelected;
				}
			}
		}
		#endregion
		
		#region DF_ListView_ItemClicked
		private void DF_ListView_ItemClicked(object sender, System.EventArgs e) {
			int clickedIndexNum = 0; 
			this.labelWarning.Text = "";
			labelMessage.Text = "";
			this.sExitingCheck = "EDITING";
			System.Windows.Forms.ListView ctlListView = (System.Windows.Forms.ListView)sender;
			System.Windows.Forms.ListView.SelectedListViewItemCollection selectedItems = ctlListView.SelectedItems;
			this.iListView_LengthCurrent = 0;
			this.iListView_LengthCurrent = ctlListView.Items.Count;
			foreach (System.Windows.Forms.ListViewItem ctlListSelected in selectedItems) {
				clickedIndexNum = ctlListSelected.Index;
			}
			this.lvCurrent = listViewKWSet;
			this.lvCurrent = ctlListView;
			DF_KWSet_ReadbackCPIDList("CURRENT");
			if (this.lvCurrent == listViewKWSet) {
				this.sContextMenuType = "ListViewKWSet";
				this.iListView_KWSetIndexSelected = clickedIndexNum;
				this.sItemNameSelected =
						sKWSetTable[iListView_KWSetIndexSelected, iKWNamePosition];
				this.sListViewListSelected = this.sKWSetTable;
				iListView_SecondIndexNum = iKWSetTableEntryNum;
				DF_KWGroup_HighlightAll();
				DF_KWSet_IdentifyCPID();
				DF_KWSet_DisplayComponent();
				DF_CheckBox_Reset();
				DF_SetEntry_CheckBox();
				iListView_KWSetIndexSelectedPrevious = clickedIndexNum;
			} else if (this.lvCurrent == listViewKWSetEntry) {
				this.sContextMenuType = "ListViewKWSetEntry";
				this.iListView_KWSetEntryIndexSelected = clickedIndexNum;
				this.sListViewListSelected = this.CPIDList;
				iListView_SecondIndexNum = iKWSetEntryTableEntryWidth;
				this.sItemNameSelected =
						this.CPIDList[iListView_KWSetEntryIndexSelected, 1];
				int CPIDVal = 0;
				if (this.CPIDList[iListView_KWSetEntryIndexSelected, 0].Length > 0) {
					CPIDVal =
						System.Convert.ToInt16(this.CPIDList[this.iListView_KWSetEntryIndexSelected, 0]);
					DF_KWGroup_HighlightComponent(CPIDVal);
				}
			    iListView_KWSetEntryIndexSelectedPrevious = iListView_KWSetEntryIndexSelected;
			} else if (this.lvCurrent == listViewKWComponent) {
				this.sContextMenuType = "ListViewKWComponent";
				this.iListView_KWComponentIndexSelected = clickedIndexNum;
				this.sItemNameSelected =
						this.sKWComponentTable[iListView_KWComponentIndexSelected,
												iKWNamePosition];
			    this.sCPName =
						this.sKWComponentTable[iListView_KWComponentIndexSelected,
												iKWNamePosition];
			    this.sCPIDNumber =
						this.sKWComponentTable[iListView_KWComponentIndexSelected,
												iKWIDPosition];
				this.sListViewListSelected = this.sKWComponentTable;
				iListView_SecondIndexNum = iKWComponentTableEntryNum;
				iListView_KWComponentIndexSelectedPrevious = clickedIndexNum;
				for (int i = 0; i < iKWGroupEntryNumMax; i++) {
					this.sKWKeywords[i] = "";
				}
				for (int i = 0; i < iKWGroupEntryNumMax; i++) {
					this.sKWKeywords[i] =
							this.sKWComponentTable[iListView_KWComponentIndexSelected, 3 + i];
				}
				this.DF_CMStrip_KWComponent.Opening +=
					new System.ComponentModel.CancelEventHandler(this.DFContextMenuGroup_Opening);
			}
		}
		#endregion
		
		#region DF_ListView_AddNewName
		public void DF_ListView_AddNewName(string operation, string newName, string addCopy) {
			if (operation == "ListViewKWSet") {
				if (addCopy == "COPY") {
					for (int i = 0; i < iKWSetTableEntryNum; i++) {
					    this.sKWSetTable[this.iKWSetTableNum, i] =
					        sKWSetTable[this.iListView_KWSetIndexSelected, i];
						this.sKWSetTable[this.iKWSetTableNum, iKWNamePosition] = newName;
						this.sKWSetTable[this.iKWSetTableNum, iKWIDPosition] = (iMaxNumber_SETID + 1).ToString();
					}
				} else if (addCopy == "ADD") {
				    this.sKWSetTable[this.iKWSetTableNum, iKWNamePosition] = newName;
					this.sKWSetTable[this.iKWSetTableNum, iKWIDPosition] = (iMaxNumber_SETID + 1).ToString();
        		    listViewKWSetEntry.Items.Clear();
				    DF_CheckBox_Reset();
					iListView_KWSetIndexSelected = this.iKWSetTableNum;
				}
				this.iKWSetTableNum++;
				iMaxNumber_SETID++;
				DF_ListView_LoadFromList(operation, this.sKWSetTable);
				listViewKWSet.Focus();
				listViewKWSet.Items[this.iKWSetTableNum - 1].Selected = true;
				DF_KWSet_IdentifyCPID();
			} else if (operation == "ListViewKWComponent") {
				if (addCopy == "COPY") {
					for (int k = 0; k < iKWComponentTableEntryNum; k++) {
					    this.sKWComponentTable[iKWComponentTableNum, k] =
					        sKWComponentTable[iListView_KWComponentIndexSelected, k];
						this.sKWComponentTable[iKWComponentTableNum, iKWNamePosition] = newName;
						this.sKWComponentTable[iKWComponentTableNum, iKWIDPosition] = (iMaxNumber_CPID + 1).ToString();
					}
				} else {
				    this.sKWComponentTable[this.iKWComponentTableNum, iKWNamePosition] = newName;
					this.sKWComponentTable[this.iKWComponentTableNum, iKWIDPosition] = (iMaxNumber_CPID + 1).ToString();
				}
				this.iKWComponentTableNum++;
				iMaxNumber_CPID++;
				DF_ListView_LoadFromList(operation, this.sKWComponentTable);
				listViewKWComponent.Focus();
				listViewKWComponent.Items[this.iListView_KWComponentIndexSelected].Selected = true;
			}
		}
		#endregion
		#region DF_ListView_ItemDelete
		public void DF_ListView_ItemDelete() {
			bool doThis  = true;
			string targetID = "";
			int iFieldDepth = 0, colLimit = 0;
			int currentSelectedIndex = 0;
			string[,] saveTable = new string[iKWTableEntryNumMax, iKWComponentTableEntryNum];
			if (this.lvCurrent == listViewKWSet) {
				iFieldDepth = this.iKWSetTableNum;
				saveTable = this.sKWSetTable;
				colLimit = iKWSetTableEntryNum;
				currentSelectedIndex = this.iListView_KWSetIndexSelected;
			} else if (this.lvCurrent == listViewKWSetEntry) {
				iFieldDepth = 4;
				saveTable = this.CPIDList;
				colLimit = 3;
				currentSelectedIndex = this.iListView_KWSetEntryIndexSelected;
			} else if (this.lvCurrent == listViewKWComponent) {
				iFieldDepth = this.iKWComponentTableNum;
				saveTable = this.sKWComponentTable;
				colLimit = iKWComponentTableEntryNum;
				currentSelectedIndex = this.iListView_KWComponentIndexSelected;
				targetID = saveTable[currentSelectedIndex, iKWIDPosition];
				doThis = DF_KWComponent_DeleteCheck(targetID);
			}
			if (doThis) {
				for (int i = currentSelectedIndex; i < iFieldDepth - 1; i++) {
					 for  (int k = 0; k < colLimit; k++) {
						saveTable[i, k] = saveTable[i + 1, k];
					}
				}
				for (int j = 0; j < colLimit; j++) {
					saveTable[iFieldDepth - 1, j] = "";
				}
				if (this.lvCurrent == listViewKWSet) {
					this.iKWSetTableNum--;
					this.sKWSetTable = saveTable;
				    this.iListView_KWSetIndexSelectedPrevious = this.iListView_KWSetIndexSelected;
					DF_KWGroup_HighlightAll();
					DF_KWSet_IdentifyCPID();
					DF_KWSet_DisplayComponent();
				    DF_CheckBox_Reset();
				    DF_SetEntry_CheckBox();
					DF_ListView_LoadFromList("ListViewKWSet", this.sKWSetTable);
					if (this.iListView_KWSetIndexSelectedPrevious < this.iKWSetTableNum) {
				        listViewKWSet.Items[this.iListView_KWSetIndexSelectedPrevious].Selected = true;
				    }
				} else if (this.lvCurrent == listViewKWSetEntry) {
					this.iKWSetEntryTableNum--;
					this.CPIDList = saveTable;
				    this.iListView_KWSetEntryIndexSelectedPrevious = this.iListView_KWSetEntryIndexSelected;
				    if (this.iListView_KWSetEntryIndexSelected >= this.iKWSetEntryTableNum && this.iListView_KWSetEntryIndexSelected > 0) {
				        this.iListView_KWSetEntryIndexSelected--;
				    }
					DF_KWSet_DisplayComponent();
					if (this.iListView_KWSetEntryIndexSelected < listViewKWSetEntry.Items.Count) {
				        listViewKWSetEntry.Items[this.iListView_KWSetEntryIndexSelected].Selected = true;
				    }
				    DF_CheckBox_Reset();
				    DF_SetEntry_CheckBox();
				} else {
					this.iKWComponentTableNum--;
					this.sKWComponentTable = saveTable;
				    this.iListView_KWComponentIndexSelectedPrevious = this.iListView_KWComponentIndexSelected;
				    if (this.iListView_KWComponentIndexSelected >= this.iKWComponentTableNum && this.iListView_KWComponentIndexSelected > 0) {
				        this.iListView_KWComponentIndexSelected--;
				    }
					DF_ListView_LoadFromList("ListViewKWComponent", this.sKWComponentTable);
					if (this.iListView_KWComponentIndexSelected < this.iKWComponentTableNum) {
				        listViewKWComponent.Items[this.iListView_KWComponentIndexSelected].Selected = true;
				    }
				}
			} else {
				string idList = "";
				for (int i = 0; i < iComponentUsed; i++) {
					if (i == 0) {
						idList = "(" + this.sComponentUsed[i] + ")";
					} else {
						idList = idList + ", " + "(" + this.sComponentUsed[i] + ")";
					}
				}
				string messageTop =
							"・　キーワード・セットの編集";
				string messageBottom =
							"(" + saveTable[currentSelectedIndex, iKWNamePosition] +
							") は下記のキーワード・セットで使われています。";
				FormDF_Message form = new FormDF_Message(messageTop, messageBottom, "KWSET", idList);
				form.ShowDialog();
			}
		}
		#endregion
		#region DF_KWSetTable_Reset
		public void DF_KWSetTable_Reset() {
			for (int i = 0; i < iKWTableEntryNumMax; i++) {
				for (int k = 0; k < iKWSetTableEntryNum; k++) {
					this.sKWSetTable[i, k] = "";
				}
			}
			this.iKWSetTableNum = 0;
		}
		#endregion
		#region DF_KWSetEntryTable_Reset
		public void DF_KWSetEntryTable_Reset() {
			for (int i = 0; i < iKWSetEntryTableEntryNum; i++) {
				for (int k = 0; k < iKWSetEntryTableEntryWidth; k++) {
					this.sKWSetEntryTable[i, k] = "";
				}
			}
		}
		#endregion
		#region DF_KWComponentTable_Reset
		public void DF_KWComponentTable_Reset() {
			for (int i = 0; i < iKWTableEntryNumMax; i++) {
				for (int k = 0; k < iKWComponentTableEntryNum; k++) {
					this.sKWComponentTable[i, k] = "";
				}
			}
			this.iKWComponentTableNum = 0;
		}
		#endregion
		#region DF_KWRuleTable_Reset
		public void DF_KWRuleTable_Reset() {
		}
		#endregion
		#region  DF_Component_Move
		public void DF_Component_Move(string operation) {
			string valueSave = "";
			if (operation == "UP") {
				if (iCompButtonSelected > 1) {
					valueSave = this.sKWComponentTable[this.iListView_KWComponentIndexSelected, iKWNamePosition + iCompButtonSelected];
					this.sKWComponentTable[this.iListView_KWComponentIndexSelected, iKWNamePosition + iCompButtonSelected] =
							this.sKWComponentTable[this.iListView_KWComponentIndexSelected, iKWNamePosition + iCompButtonSelected - 1];
					this.sKWComponentTable[this.iListView_KWComponentIndexSelected, iKWNamePosition + iCompButtonSelected - 1] =
							valueSave;
					iCompButtonSelected--;
				}
			} else {
				if (iCompButtonSelected < iKWGroupEntryNumMax) {
					valueSave = this.sKWComponentTable[this.iListView_KWComponentIndexSelected, iKWNamePosition + iCompButtonSelected];
					this.sKWComponentTable[this.iListView_KWComponentIndexSelected, iKWNamePosition + iCompButtonSelected] =
							this.sKWComponentTable[this.iListView_KWComponentIndexSelected, iKWNamePosition + iCompButtonSelected + 1];
					this.sKWComponentTable[this.iListView_KWComponentIndexSelected, iKWNamePosition + iCompButtonSelected + 1] =
							valueSave;
					iCompButtonSelected++;
				}
			}
		}
		#endregion
		#region DF_KWSet_IdentifyCPID
		public void DF_KWSet_IdentifyCPID() {
			iKWSetEntryTableNum = 0;
			for (int i = 0; i < iKWSetEntryTableEntryNum; i++) {
				this.CPIDList[i, 0] = "";
				this.CPIDList[i, 1] = "";
				this.CPIDList[i, 2] = "";
				this.CPIDList[i, 0] = sKWSetTable[this.iListView_KWSetIndexSelected, i + 3];
				this.CPIDList[i, 2] = sKWSetTable[this.iListView_KWSetIndexSelected, i + 7];
				if (this.CPIDList[i, 0].Length > 0) {
					for (int k = 0; k < iKWComponentTableNum; k++) {
						if (sKWComponentTable[k, iKWIDPosition] == this.CPIDList[i, 0]) {
							this.CPIDList[i, 1] = sKWComponentTable[k, iKWNamePosition];
							k = iKWComponentTableNum;
							iKWSetEntryTableNum++;
						}
					}
				}
			}
		}
		#endregion
		#region DF_KWSet_DisplayComponent
		public void DF_KWSet_DisplayComponent() {
			System.Windows.Forms.ColumnHeader keyword = new System.Windows.Forms.ColumnHeader();
			keyword.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			keyword.Width = 199;
			keyword.Text = "含まれているセット名";
			listViewKWSetEntry.Columns.Clear();
			listViewKWSetEntry.Items.Clear();
			listViewKWSetEntry.ForeColor = System.Drawing.Color.Green;
			listViewKWSetEntry.Columns.Add(keyword);
			for (int i = 0; i < iKWSetEntryTableEntryNum; i++) {
				if (this.CPIDList[i, 0].Length > 0) {
					System.Windows.Forms.ListViewItem lvItem =
							new System.Windows.Forms.ListViewItem(CPIDList[i, 1], 0);
		    	    listViewKWSetEntry.Items.Add(lvItem);
				}
			}
		}
		#endregion
		#region DF_KWSet_AddCPID
		public void DF_KWSet_AddCPID() {
			if (iKWSetTableNum > 0) {
				if (this.sCPIDNumber.Length > 0) {
					this.labelWarning.Text = "";
					if (this.iKWSetEntryTableNum < iKWSetEntryTableEntryNum) {
						bool duplicateComponentRegistered = true;
						for (int i = 0; i < iKWSetEntryTableEntryNum; i++) {
							if (this.sCPIDNumber == this.CPIDList[i, 0]) {
								duplicateComponentRegistered = false;
								break;
							}
						}
						if (duplicateComponentRegistered) {
				            CPIDList[iKWSetEntryTableNum, 0] = sCPIDNumber;
				            CPIDList[iKWSetEntryTableNum, 1] = sCPName;
				            CPIDList[iKWSetEntryTableNum, 2] = "";
				            iKWSetEntryTableNum++;
				            DF_KWSet_DisplayComponent();
						} else {
							labelWarning.Text = "すでに同じキーワード・セットが選択されています。";
						}
					} else {
						labelWarning.Text = "1つのキーワード・セットグループが持てるキーワード・セットは４っまでです。";
					}
				} else {
					labelWarning.Text = "キーワード・セットを選択してください。";
				}
			} else {
				labelWarning.Text = "キーワード・セットグループを選択してください。";
			}

		}
		#endregion	
		#region DF_KWSet_ReadbackCPIDList
		public void DF_KWSet_ReadbackCPIDList(string operation) {
			int selectedIndex = 0;
			if (operation == "CURRENT") {
				selectedIndex = this.iListView_KWSetIndexSelected;
			} else {
				selectedIndex = this.iListView_KWSetIndexSelectedPrevious;
			}
			if (this.iKWSetTableNum > 0) {
				for (int i = 0; i < iKWSetEntryTableEntryNum; i++) {
					if (this.CPIDList[i, 1].Length > 0) {
						sKWSetTable[selectedIndex, i + 3] = this.CPIDList[i, 0];
						sKWSetTable[selectedIndex, i + 7] = this.CPIDList[i, 2];
					} else {
						sKWSetTable[selectedIndex, i + 3] = "";
						sKWSetTable[selectedIndex, i + 7] = "";
					}
				}
			}
		}
		#endregion
		#region DF_CheckBox_Reset
		public void DF_CheckBox_Reset() {
			for (int i = 0; i < iKWSetEntryTableEntryNum; i++) {
				cbControl[i].Checked	= false;
				cbControl[i].Visible	= false;
			}
		}
		#endregion
		#region DF_SetEntry_CheckBox
		public void DF_SetEntry_CheckBox() {
		}
		#endregion
		#region DF_CheckBox_Checked
		private void DF_CheckBox_Checked(object sender, System.EventArgs e) {
			System.Windows.Forms.CheckBox cb = (System.Windows.Forms.CheckBox)sender;
			if (cb == checkBoxSetEntry1) {
				if (cb.Checked) {
					CPIDList[0, 2] = "YES";
				} else {
					CPIDList[0, 2] = "NO";
				}
			} else if (cb == checkBoxSetEntry2) {
				if (cb.Checked) {
					CPIDList[1,2] = "YES";
				} else {
					CPIDList[1, 2] = "NO";
				}
			} else if (cb == checkBoxSetEntry3) {
				if (cb.Checked) {
					CPIDList[2, 2] = "YES";
				} else {
					CPIDList[2, 2] = "NO";
				}
			} else if (cb == checkBoxSetEntry4) {
				if (cb.Checked) {
					CPIDList[3, 2] = "YES";
				} else {
					CPIDList[3, 2] = "NO";
				}
			}
		}
		#endregion
		#region DF_KWComponent_DeleteCheck
		public bool DF_KWComponent_DeleteCheck(string id) {
			bool doThis = true;
			this.iComponentUsed = 0;
			for (int i = 0; i < iKWSetTableNum; i++) {
				for (int k = 0; k < 4; k++) {
					if (this.sKWSetTable[i, k + 3] == id) {
						this.sComponentUsed[iComponentUsed] = this.sKWSetTable[i, 2];
						iComponentUsed++;
					}
				}
			}
			if (iComponentUsed > 0) {
				doThis = false;
			}
			return doThis;
		}
		#endregion
		#region DF_KWSet_DisplayKWTable
		public void DF_KWSet_DisplayKWTable() {
																		
			string[] valueCurrent = new string[5];
			for (int i = 0; i < 5; i++) {
				string combined = "";
				for (int k = 0; k < iKWSetTableEntryNum; k++) {
			 		combined = combined + this.sKWSetTable[i, k];
				}
		 		valueCurrent[i] = combined;
			}
		}
		#endregion
		#region DF_KWSet_DisplayComponentTable
		public void DF_KWSet_DisplayComponentTable() {
																		
			string[] valueCurrent = new string[15];
			for (int i = 0; i < 15; i++) {
				string combined = "";
				for (int k = 0; k < iKWComponentTableEntryNum; k++) {
			 		combined = combined + this.sKWComponentTable[i, k];
				}
		 		valueCurrent[i] = combined;
			}
		}
		#endregion
		#region DF_KWGroup_HighlightComponent
		public void DF_KWGroup_HighlightComponent(int CPID) {
			int iTargetIndexKWC = 0;
			for (int i = 0; i < this.iKWComponentTableNum; i++) {
				if (sKWComponentTable[i, iKWIDPosition].Length > 0) {
				    int CPIDVal =
						System.Convert.ToInt16(this.sKWComponentTable[i, iKWIDPosition]);
		    	    if (CPID == CPIDVal) {
						iTargetIndexKWC = i;
		    			break;
	    	    	}
				}
			}
			listViewKWComponent.Focus();
			listViewKWComponent.Items[iTargetIndexKWC].Selected = true;
			iListView_KWComponentIndexSelected = iTargetIndexKWC;
			iListView_KWComponentIndexSelectedPrevious = iTargetIndexKWC;
		}
		#endregion
		#region DF_KWGroup_HighlightAll
		public void DF_KWGroup_HighlightAll(){
			DF_KWSet_IdentifyCPID();
			DF_SetEntry_CheckBox();
			DF_KWSet_DisplayComponent();
			int CPIDVal = 0;
			if (this.iKWSetEntryTableNum > 0) {
				listViewKWSetEntry.Focus();
				listViewKWSetEntry.Items[0].Selected = true;
				iListView_KWSetEntryIndexSelected = 0;
				if (this.CPIDList[iListView_KWSetEntryIndexSelected, 0].Length > 0) {
					CPIDVal =
						System.Convert.ToInt16(this.CPIDList[this.iListView_KWSetEntryIndexSelected, 0]);
					DF_KWGroup_HighlightComponent(CPIDVal);
				}
			}
		}
		#endregion
		#region DF_KWGroup_InitialSetup
		public void DF_KWGroup_InitialSetup(string kwSetFolderFull) {
			if (System.IO.Directory.Exists(kwSetFolderFull)) {
				sKWSetFolderFull = kwSetFolderFull;
				labelKWDataFolder.Text = this.sKWSetFolderFull;
		    	DF_KWSetTable_Reset();
		    	DF_KWSetEntryTable_Reset();
		    	DF_KWComponentTable_Reset();
		    	DF_KWRuleTable_Reset();

				iMaxNumber_SETID = dataFile.DF_KWTable_ReadWrite(
							"SET", "READ", iKWSetTableEntryNum,
							sKWSetTable, sKWSetFolderFull);
				this.sKWSetTable = dataFile.sKWSetTable;
        		this.iKWSetTableNum = dataFile.iKWSetTableNum;

				iMaxNumber_CPID = dataFile.DF_KWTable_ReadWrite(
							"COMPONENT", "READ", iKWComponentTableEntryNum,
							sKWComponentTable, sKWSetFolderFull);
				this.sKWComponentTable = dataFile.sKWComponentTable;
				this.iKWComponentTableNum = dataFile.iKWComponentTableNum;

				listViewKWSet.ContextMenuStrip = DF_CMStrip_KWSet;
				listViewKWSetEntry.ContextMenuStrip = DF_CMStrip_KWSetEntry;
				listViewKWComponent.ContextMenuStrip = DF_CMStrip_KWComponent;
				this.lvCurrent = this.listViewKWSet;
				DF_ListView_LoadFromList("ListViewKWSet", this.sKWSetTable);
				this.sContextMenuType = "ListViewKWSet";
				this.lvCurrent = this.listViewKWComponent;
				DF_ListView_LoadFromList("ListViewKWComponent", this.sKWComponentTable);
				this.sContextMenuType = "ListViewKWComponent";
				cbControl[0] = this.checkBoxSetEntry1;
				cbControl[1] = this.checkBoxSetEntry2;
				cbControl[2] = this.checkBoxSetEntry3;
				cbControl[3] = this.checkBoxSetEntry4;
				DF_CheckBox_Reset();
				if (this.iKWComponentTableNum > 0) {
					listViewKWComponent.Focus();
					listViewKWComponent.Items[0].Selected = true;
				}
				if (this.iKWSetTableNum > 0) {
					listViewKWSet.Focus();
					listViewKWSet.Items[0].Selected = true;
					DF_KWGroup_HighlightAll();
				}
				if (this.sRuleSetup == "RULE-SETUP") {
					this.buttonAddKWSet.Visible = false;
					this.buttonAddKWSetEntry.Visible = false;
					labelDescription.Text =
						"・　キーワード・セットの確認ができます。";
					this.buttonUpdateDB.Text = "新しいキーワード・セットの選択";
				}
			} else {
				labelKWDataFolder.Text =
							"・　指定されたキーワード保存場所にアクセスできません。";
			}
		}
		#endregion
		#region DF_FolderBrowser_CreateTreeView
		public void DF_FolderBrowser_CreateTreeView() {
			ReadIni iniFile = new ReadIni();
			string iniData = iniFile.ReadInitFile(213);
			if (iniData != null && iniData.Length > 0) {
				DFFolderBrowserDialog.SelectedPath = iniData;
			}
			System.Windows.Forms.DialogResult result = DFFolderBrowserDialog.ShowDialog();
			if (result == System.Windows.Forms.DialogResult.OK) {
   				string localFileName = DFFolderBrowserDialog.SelectedPath;
				this.sFolderBrowserSelected = localFileName;
				if (this.sFolderBrowserSelected.Length > 0) {
					DFFolderBrowserDialog.SelectedPath = this.sFolderBrowserSelected;
					iniData = iniFile.ReadInitFile(213, "UPDATE", localFileName);
					if (System.IO.Directory.Exists(this.sFolderBrowserSelected)) {
						 this.sKWSetFolderFull = this.sFolderBrowserSelected;
					}
				}
			}
		}
		#endregion
		#region DFContextMenuGroup_Opening
		private void DFContextMenuGroup_Opening(object sender, System.ComponentModel.CancelEventArgs e) {
			int iKeywordCounter = 0;
			for (int i = 0; i < iKWGroupEntryNumMax; i++) {
				if (this.sKWKeywords[i].Length <= 0) {
					iKeywordCounter = i;
					break;
				}
			}
			DF_CMStrip_KWComponent.Items.Clear();
			DF_CMStrip_KWComponent.Items.Add("キーワード一覧");
			DF_CMStrip_KWComponent.Items.Add("-");
			for (int i = 0; i < iKeywordCounter; i++) {
				DF_CMStrip_KWComponent.Items.Add(this.sKWKeywords[i]);
			}
			e.Cancel = false;
		}
		#endregion
		#region DF_NewNameCheck
		public bool DF_NewNameCheck(string newName) {
		     	this.labelWarning.Text = "";
		     	bool duplicateHasThis = false;
			for (int i = 0; i < this.iKWSetTableNum; i++) {
				if (newName == sKWSetTable[i, iKWNamePosition]) {
					this.labelWarning.Text = "・すでに同じ名前が登録されています。";
		     		duplicateHasThis = true;
					break;
				}
			}
		    return duplicateHasThis;
		}
		#endregion
        #region Dispose, InitializeComponent
        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose( bool disposing ) {
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources =
					new System.ComponentModel.ComponentResourceManager(
							typeof(V2_FormDF_KeywordSet_SetEdit));
			this.labelMessage					= new System.Windows.Forms.Label();
			this.pictureBox1					= new System.Windows.Forms.PictureBox();
			this.listViewKWSet					= new System.Windows.Forms.ListView();
			this.buttonBack						= new System.Windows.Forms.Button();
			this.listViewKWSetEntry				= new System.Windows.Forms.ListView();
			this.listViewKWComponent			= new System.Windows.Forms.ListView();
			this.DF_CMStrip_KWSet				= new System.Windows.Forms.ContextMenuStrip(this.components);
			this.buttonAddKWSet					= new System.Windows.Forms.Button();
			this.buttonUpdateDB					= new System.Windows.Forms.Button();
			this.buttonAddKWSetEntry			= new System.Windows.Forms.Button();
			this.DF_CMStrip_KWSetEntry			= new System.Windows.Forms.ContextMenuStrip(this.components);
			this.DF_CMStrip_KWComponent			= new System.Windows.Forms.ContextMenuStrip(this.components);
			this.checkBoxSetEntry1				= new System.Windows.Forms.CheckBox();
			this.checkBoxSetEntry2				= new System.Windows.Forms.CheckBox();
			this.checkBoxSetEntry3				= new System.Windows.Forms.CheckBox();
			this.checkBoxSetEntry4				= new System.Windows.Forms.CheckBox();
			this.labelMust						= new System.Windows.Forms.Label();
			this.groupBox1						= new System.Windows.Forms.GroupBox();
			this.groupBox2						= new System.Windows.Forms.GroupBox();
			this.labelWarning					= new System.Windows.Forms.Label();
			this.labelKWDataFolder				= new System.Windows.Forms.Label();
			this.DFFolderBrowserDialog			= new System.Windows.Forms.FolderBrowserDialog();
			this.label3							= new System.Windows.Forms.Label();
			this.label7							= new System.Windows.Forms.Label();
			this.buttonKWPassword				= new System.Windows.Forms.Button();
			this.label8							= new System.Windows.Forms.Label();
			this.buttonKWOther					= new System.Windows.Forms.Button();
			this.buttonKWDefault				= new System.Windows.Forms.Button();
			this.pictureBoxDF					= new System.Windows.Forms.PictureBox();
			this.labelDescription				= new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxDF)).BeginInit();
			this.SuspendLayout();
			// 
			// labelMessage
			// 
			this.labelMessage.AutoSize = true;
			this.labelMessage.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelMessage.ForeColor = System.Drawing.Color.Red;
			this.labelMessage.Location = new System.Drawing.Point(67, 632);
			this.labelMessage.Name = "labelMessage";
			this.labelMessage.Size = new System.Drawing.Size(0, 12);
			this.labelMessage.TabIndex = 184;
			// 
			// pictureBox1
			// 
			this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.pictureBox1.Image = global::DF_FileSearch.Properties.Resources.DF_Logo_2;
			this.pictureBox1.Location = new System.Drawing.Point(679, 6);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(124, 38);
			this.pictureBox1.TabIndex = 183;
			this.pictureBox1.TabStop = false;
			// 
			// listViewKWSet
			// 
			this.listViewKWSet.Activation = System.Windows.Forms.ItemActivation.OneClick;
			this.listViewKWSet.BackColor = System.Drawing.Color.White;
			this.listViewKWSet.Cursor = System.Windows.Forms.Cursors.Hand;
			this.listViewKWSet.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.listViewKWSet.ForeColor = System.Drawing.Color.Black;
			this.listViewKWSet.FullRowSelect = true;
			this.listViewKWSet.HideSelection = false;
			this.listViewKWSet.Location = new System.Drawing.Point(25, 60);
			this.listViewKWSet.MultiSelect = false;
			this.listViewKWSet.Name = "listViewKWSet";
			this.listViewKWSet.Size = new System.Drawing.Size(200, 395);
			this.listViewKWSet.TabIndex = 187;
			this.listViewKWSet.UseCompatibleStateImageBehavior = false;
			this.listViewKWSet.View = System.Windows.Forms.View.Details;
			this.listViewKWSet.Click += new System.EventHandler(this.DF_ListView_ItemClicked);
			// 
			// buttonBack
			// 
			this.buttonBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonBack.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.buttonBack.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttonBack.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonBack.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.buttonBack.ForeColor = System.Drawing.Color.Black;
			this.buttonBack.Location = new System.Drawing.Point(683, 652);
			this.buttonBack.Name = "buttonBack";
			this.buttonBack.Size = new System.Drawing.Size(120, 29);
			this.buttonBack.TabIndex = 188;
			this.buttonBack.Text = "戻る";
			this.buttonBack.UseVisualStyleBackColor = false;
			this.buttonBack.Click += new System.EventHandler(this.DF_Button_Clicked);
			// 
			// listViewKWSetEntry
			// 
			this.listViewKWSetEntry.Activation = System.Windows.Forms.ItemActivation.OneClick;
			this.listViewKWSetEntry.BackColor = System.Drawing.Color.White;
			this.listViewKWSetEntry.Cursor = System.Windows.Forms.Cursors.Hand;
			this.listViewKWSetEntry.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.listViewKWSetEntry.ForeColor = System.Drawing.Color.Black;
			this.listViewKWSetEntry.FullRowSelect = true;
			this.listViewKWSetEntry.HideSelection = false;
			this.listViewKWSetEntry.Location = new System.Drawing.Point(243, 60);
			this.listViewKWSetEntry.MultiSelect = false;
			this.listViewKWSetEntry.Name = "listViewKWSetEntry";
			this.listViewKWSetEntry.Size = new System.Drawing.Size(200, 127);
			this.listViewKWSetEntry.TabIndex = 190;
			this.listViewKWSetEntry.UseCompatibleStateImageBehavior = false;
			this.listViewKWSetEntry.View = System.Windows.Forms.View.Details;
			this.listViewKWSetEntry.Click += new System.EventHandler(this.DF_ListView_ItemClicked);
			// 
			// listViewKWComponent
			// 
			this.listViewKWComponent.Activation = System.Windows.Forms.ItemActivation.OneClick;
			this.listViewKWComponent.BackColor = System.Drawing.Color.White;
			this.listViewKWComponent.Cursor = System.Windows.Forms.Cursors.Hand;
			this.listViewKWComponent.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.listViewKWComponent.ForeColor = System.Drawing.Color.Black;
			this.listViewKWComponent.FullRowSelect = true;
			this.listViewKWComponent.HideSelection = false;
			this.listViewKWComponent.Location = new System.Drawing.Point(18, 60);
			this.listViewKWComponent.MultiSelect = false;
			this.listViewKWComponent.Name = "listViewKWComponent";
			this.listViewKWComponent.Size = new System.Drawing.Size(200, 395);
			this.listViewKWComponent.TabIndex = 191;
			this.listViewKWComponent.UseCompatibleStateImageBehavior = false;
			this.listViewKWComponent.View = System.Windows.Forms.View.Details;
			this.listViewKWComponent.Click += new System.EventHandler(this.DF_ListView_ItemClicked);
			// 
			// DF_CMStrip_KWSet
			// 
			this.DF_CMStrip_KWSet.Name = "DFContextMenuStrip";
			this.DF_CMStrip_KWSet.Size = new System.Drawing.Size(61, 4);
			this.DF_CMStrip_KWSet.Opening += new System.ComponentModel.CancelEventHandler(this.DF_ContextMenu_Opening);
			this.DF_CMStrip_KWSet.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.DF_ContextMenu_ItemClicked);
			// 
			// buttonAddKWSet
			// 
			this.buttonAddKWSet.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(255)))));
			this.buttonAddKWSet.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttonAddKWSet.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonAddKWSet.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.buttonAddKWSet.ForeColor = System.Drawing.Color.Black;
			this.buttonAddKWSet.Location = new System.Drawing.Point(25, 25);
			this.buttonAddKWSet.Name = "buttonAddKWSet";
			this.buttonAddKWSet.Size = new System.Drawing.Size(200, 29);
			this.buttonAddKWSet.TabIndex = 193;
			this.buttonAddKWSet.Text = "新グループの追加";
			this.buttonAddKWSet.UseVisualStyleBackColor = false;
			this.buttonAddKWSet.Click += new System.EventHandler(this.DF_Button_Clicked);
			// 
			// buttonUpdateDB
			// 
			this.buttonUpdateDB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonUpdateDB.BackColor = System.Drawing.Color.Azure;
			this.buttonUpdateDB.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttonUpdateDB.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonUpdateDB.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.buttonUpdateDB.ForeColor = System.Drawing.Color.Black;
			this.buttonUpdateDB.Location = new System.Drawing.Point(494, 652);
			this.buttonUpdateDB.Name = "buttonUpdateDB";
			this.buttonUpdateDB.Size = new System.Drawing.Size(182, 29);
			this.buttonUpdateDB.TabIndex = 195;
			this.buttonUpdateDB.Text = "編集の適用";
			this.buttonUpdateDB.UseVisualStyleBackColor = false;
			this.buttonUpdateDB.Click += new System.EventHandler(this.DF_Button_Clicked);
			// 
			// buttonAddKWSetEntry
			// 
			this.buttonAddKWSetEntry.BackColor = System.Drawing.Color.Honeydew;
			this.buttonAddKWSetEntry.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttonAddKWSetEntry.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonAddKWSetEntry.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.buttonAddKWSetEntry.ForeColor = System.Drawing.Color.Green;
			this.buttonAddKWSetEntry.Image = ((System.Drawing.Image)(resources.GetObject("buttonAddKWSetEntry.Image")));
			this.buttonAddKWSetEntry.Location = new System.Drawing.Point(528, 406);
			this.buttonAddKWSetEntry.Name = "buttonAddKWSetEntry";
			this.buttonAddKWSetEntry.Size = new System.Drawing.Size(48, 80);
			this.buttonAddKWSetEntry.TabIndex = 197;
			this.buttonAddKWSetEntry.UseVisualStyleBackColor = false;
			this.buttonAddKWSetEntry.Click += new System.EventHandler(this.DF_Button_Clicked);
			// 
			// DF_CMStrip_KWSetEntry
			// 
			this.DF_CMStrip_KWSetEntry.Name = "DFContextMenuStrip";
			this.DF_CMStrip_KWSetEntry.Size = new System.Drawing.Size(61, 4);
			this.DF_CMStrip_KWSetEntry.Opening += new System.ComponentModel.CancelEventHandler(this.DF_ContextMenu_Opening);
			this.DF_CMStrip_KWSetEntry.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.DF_ContextMenu_ItemClicked);
			// 
			// DF_CMStrip_KWComponent
			// 
			this.DF_CMStrip_KWComponent.Name = "DFContextMenuStrip";
			this.DF_CMStrip_KWComponent.Size = new System.Drawing.Size(61, 4);
			this.DF_CMStrip_KWComponent.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.DF_ContextMenu_ItemClicked);
			// 
			// checkBoxSetEntry1
			// 
			this.checkBoxSetEntry1.AutoSize = true;
			this.checkBoxSetEntry1.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.checkBoxSetEntry1.Location = new System.Drawing.Point(455, 84);
			this.checkBoxSetEntry1.Name = "checkBoxSetEntry1";
			this.checkBoxSetEntry1.Size = new System.Drawing.Size(15, 14);
			this.checkBoxSetEntry1.TabIndex = 198;
			this.checkBoxSetEntry1.UseVisualStyleBackColor = true;
			this.checkBoxSetEntry1.Click += new System.EventHandler(this.DF_CheckBox_Checked);
			// 
			// checkBoxSetEntry2
			// 
			this.checkBoxSetEntry2.AutoSize = true;
			this.checkBoxSetEntry2.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.checkBoxSetEntry2.Location = new System.Drawing.Point(455, 104);
			this.checkBoxSetEntry2.Name = "checkBoxSetEntry2";
			this.checkBoxSetEntry2.Size = new System.Drawing.Size(15, 14);
			this.checkBoxSetEntry2.TabIndex = 199;
			this.checkBoxSetEntry2.UseVisualStyleBackColor = true;
			this.checkBoxSetEntry2.Click += new System.EventHandler(this.DF_CheckBox_Checked);
			// 
			// checkBoxSetEntry3
			// 
			this.checkBoxSetEntry3.AutoSize = true;
			this.checkBoxSetEntry3.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.checkBoxSetEntry3.Location = new System.Drawing.Point(455, 124);
			this.checkBoxSetEntry3.Name = "checkBoxSetEntry3";
			this.checkBoxSetEntry3.Size = new System.Drawing.Size(15, 14);
			this.checkBoxSetEntry3.TabIndex = 200;
			this.checkBoxSetEntry3.UseVisualStyleBackColor = true;
			this.checkBoxSetEntry3.Click += new System.EventHandler(this.DF_CheckBox_Checked);
			// 
			// checkBoxSetEntry4
			// 
			this.checkBoxSetEntry4.AutoSize = true;
			this.checkBoxSetEntry4.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.checkBoxSetEntry4.Location = new System.Drawing.Point(455, 144);
			this.checkBoxSetEntry4.Name = "checkBoxSetEntry4";
			this.checkBoxSetEntry4.Size = new System.Drawing.Size(15, 14);
			this.checkBoxSetEntry4.TabIndex = 201;
			this.checkBoxSetEntry4.UseVisualStyleBackColor = true;
			this.checkBoxSetEntry4.Click += new System.EventHandler(this.DF_CheckBox_Checked);
			// 
			// labelMust
			// 
			this.labelMust.AutoSize = true;
			this.labelMust.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelMust.ForeColor = System.Drawing.Color.Navy;
			this.labelMust.Location = new System.Drawing.Point(444, 42);
			this.labelMust.Name = "labelMust";
			this.labelMust.Size = new System.Drawing.Size(29, 14);
			this.labelMust.TabIndex = 202;
			this.labelMust.Text = "必須";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.listViewKWComponent);
			this.groupBox1.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.groupBox1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
			this.groupBox1.Location = new System.Drawing.Point(572, 159);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(231, 475);
			this.groupBox1.TabIndex = 203;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "  セット";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.listViewKWSet);
			this.groupBox2.Controls.Add(this.checkBoxSetEntry1);
			this.groupBox2.Controls.Add(this.listViewKWSetEntry);
			this.groupBox2.Controls.Add(this.labelMust);
			this.groupBox2.Controls.Add(this.buttonAddKWSet);
			this.groupBox2.Controls.Add(this.checkBoxSetEntry2);
			this.groupBox2.Controls.Add(this.checkBoxSetEntry4);
			this.groupBox2.Controls.Add(this.checkBoxSetEntry3);
			this.groupBox2.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.groupBox2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
			this.groupBox2.Location = new System.Drawing.Point(48, 159);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(485, 475);
			this.groupBox2.TabIndex = 204;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "　キーワード・セットグループ";
			// 
			// labelWarning
			// 
			this.labelWarning.AutoSize = true;
			this.labelWarning.ForeColor = System.Drawing.Color.Red;
			this.labelWarning.Location = new System.Drawing.Point(298, 144);
			this.labelWarning.MaximumSize = new System.Drawing.Size(186, 0);
			this.labelWarning.Name = "labelWarning";
			this.labelWarning.Size = new System.Drawing.Size(13, 14);
			this.labelWarning.TabIndex = 0;
			this.labelWarning.Text = "・";
			// 
			// labelKWDataFolder
			// 
			this.labelKWDataFolder.AutoSize = true;
			this.labelKWDataFolder.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelKWDataFolder.ForeColor = System.Drawing.Color.Black;
			this.labelKWDataFolder.Location = new System.Drawing.Point(41, 86);
			this.labelKWDataFolder.MaximumSize = new System.Drawing.Size(750, 0);
			this.labelKWDataFolder.Name = "labelKWDataFolder";
			this.labelKWDataFolder.Size = new System.Drawing.Size(13, 14);
			this.labelKWDataFolder.TabIndex = 206;
			this.labelKWDataFolder.Text = "・";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label3.ForeColor = System.Drawing.Color.Navy;
			this.label3.Location = new System.Drawing.Point(588, 131);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(166, 14);
			this.label3.TabIndex = 214;
			this.label3.Text = "（マウス右クリックでキーワード一覧）";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label7.ForeColor = System.Drawing.Color.Navy;
			this.label7.Location = new System.Drawing.Point(67, 131);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(146, 14);
			this.label7.TabIndex = 215;
			this.label7.Text = "（マウス右クリックで操作メニュ）";
			// 
			// buttonKWPassword
			// 
			this.buttonKWPassword.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonKWPassword.BackColor = System.Drawing.Color.Ivory;
			this.buttonKWPassword.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonKWPassword.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.buttonKWPassword.ForeColor = System.Drawing.Color.Black;
			this.buttonKWPassword.Location = new System.Drawing.Point(633, 50);
			this.buttonKWPassword.Name = "buttonKWPassword";
			this.buttonKWPassword.Size = new System.Drawing.Size(170, 29);
			this.buttonKWPassword.TabIndex = 217;
			this.buttonKWPassword.Text = "パスワードの設定・変更";
			this.buttonKWPassword.UseVisualStyleBackColor = false;
			this.buttonKWPassword.Click += new System.EventHandler(this.DF_Button_Clicked);
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label8.ForeColor = System.Drawing.Color.Navy;
			this.label8.Location = new System.Drawing.Point(41, 58);
			this.label8.MaximumSize = new System.Drawing.Size(700, 0);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(118, 14);
			this.label8.TabIndex = 216;
			this.label8.Text = "キーワードDBの保存場所";
			// 
			// buttonKWOther
			// 
			this.buttonKWOther.BackColor = System.Drawing.Color.Ivory;
			this.buttonKWOther.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonKWOther.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.buttonKWOther.ForeColor = System.Drawing.Color.Black;
			this.buttonKWOther.Location = new System.Drawing.Point(198, 50);
			this.buttonKWOther.Name = "buttonKWOther";
			this.buttonKWOther.Size = new System.Drawing.Size(193, 29);
			this.buttonKWOther.TabIndex = 218;
			this.buttonKWOther.Text = "他の保存場所　（フォルダ参照）";
			this.buttonKWOther.UseVisualStyleBackColor = false;
			this.buttonKWOther.Click += new System.EventHandler(this.DF_Button_Clicked);
			// 
			// buttonKWDefault
			// 
			this.buttonKWDefault.BackColor = System.Drawing.Color.Ivory;
			this.buttonKWDefault.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonKWDefault.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.buttonKWDefault.ForeColor = System.Drawing.Color.Black;
			this.buttonKWDefault.Location = new System.Drawing.Point(397, 50);
			this.buttonKWDefault.Name = "buttonKWDefault";
			this.buttonKWDefault.Size = new System.Drawing.Size(193, 29);
			this.buttonKWDefault.TabIndex = 219;
			this.buttonKWDefault.Text = "リセット （ログインユーザー既定）";
			this.buttonKWDefault.UseVisualStyleBackColor = false;
			this.buttonKWDefault.Click += new System.EventHandler(this.DF_Button_Clicked);
			// 
			// pictureBoxDF
			// 
			this.pictureBoxDF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.pictureBoxDF.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureBoxDF.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxDF.Image")));
			this.pictureBoxDF.Location = new System.Drawing.Point(12, 655);
			this.pictureBoxDF.Name = "pictureBoxDF";
			this.pictureBoxDF.Size = new System.Drawing.Size(26, 26);
			this.pictureBoxDF.TabIndex = 266;
			this.pictureBoxDF.TabStop = false;
			// 
			// labelDescription
			// 
			this.labelDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.labelDescription.AutoSize = true;
			this.labelDescription.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.labelDescription.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelDescription.ForeColor = System.Drawing.Color.Green;
			this.labelDescription.Location = new System.Drawing.Point(9, 9);
			this.labelDescription.Name = "labelDescription";
			this.labelDescription.Padding = new System.Windows.Forms.Padding(5);
			this.labelDescription.Size = new System.Drawing.Size(30, 24);
			this.labelDescription.TabIndex = 330;
			this.labelDescription.Text = "・　";
			// 
			// V2_FormDF_KeywordSet_SetEdit
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(815, 693);
			this.Controls.Add(this.labelWarning);
			this.Controls.Add(this.buttonAddKWSetEntry);
			this.Controls.Add(this.labelDescription);
			this.Controls.Add(this.pictureBoxDF);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.buttonKWDefault);
			this.Controls.Add(this.buttonKWOther);
			this.Controls.Add(this.labelKWDataFolder);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.labelMessage);
			this.Controls.Add(this.buttonBack);
			this.Controls.Add(this.buttonUpdateDB);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.buttonKWPassword);
			this.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "V2_FormDF_KeywordSet_SetEdit";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "インテリジェント・バインダー  (KeywordSet-SetEdit)";
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxDF)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

        }
        #endregion

        #endregion

		#region variable

	    // フィールド
	    private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label labelMessage;
		// 変更されていない画像のサイズに合わせて
		// PictureBox の AutoSize プロパティを設定することをお勧めします。
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.ListView listViewKWSet;
		private System.Windows.Forms.Button buttonBack;
		private System.Windows.Forms.ListView listViewKWSetEntry;
		private System.Windows.Forms.ListView listViewKWComponent;
		private System.Windows.Forms.ContextMenuStrip DF_CMStrip_KWSet;
		private System.Windows.Forms.Button buttonAddKWSet;
		private System.Windows.Forms.Button buttonUpdateDB;
		private System.Windows.Forms.Button buttonAddKWSetEntry;
		private System.Windows.Forms.ContextMenuStrip DF_CMStrip_KWSetEntry;
		private System.Windows.Forms.ContextMenuStrip DF_CMStrip_KWComponent;
		private System.Windows.Forms.CheckBox checkBoxSetEntry1;
		private System.Windows.Forms.CheckBox checkBoxSetEntry2;
		private System.Windows.Forms.CheckBox checkBoxSetEntry3;
		private System.Windows.Forms.CheckBox checkBoxSetEntry4;
		private System.Windows.Forms.Label labelMust;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Label labelWarning;
		private System.Windows.Forms.Label labelKWDataFolder;
		private System.Windows.Forms.FolderBrowserDialog DFFolderBrowserDialog;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Button buttonKWPassword;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Button buttonKWOther;
		private System.Windows.Forms.Button buttonKWDefault;
		private System.Windows.Forms.PictureBox pictureBoxDF;
		private System.Windows.Forms.Label labelDescription;
		#endregion
	}
}
