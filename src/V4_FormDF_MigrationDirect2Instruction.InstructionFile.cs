/*
 * Loads a saved instruction file into the form's fields and shows them in the controls. The file
 * is read setting by setting through numeric keys, and the form walks the folder tree down to the
 * saved folder path, up to eight levels deep. It also keeps a per-folder CSV that counts how often
 * each key input was used, writes an explanation text file, and resolves keyword-set group IDs to
 * names. DF_CopyProcessStart fixes the call order: read the file, reset and reload the key-input
 * table, then display. The tree-walk methods share sFolderNameActualText, and the key-input
 * methods share sKeyInputEntries and iKeyInputEntryNum.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Text;
using Outlook = Microsoft.Office.Interop.Outlook;
using VB = Microsoft.VisualBasic;
using System.Data.SQLite;

namespace DF_FileSearch
{
	public partial class V4_FormDF_MigrationDirect2Instruction : System.Windows.Forms.Form
	{
		/// <summary>
		/// Each setting is fetched with its own ReadWriteInitFile call, using a numeric key, "READ"
		/// and an empty value. A missing file changes nothing. Any exception is swallowed, so
		/// fields read before the failure keep their new values and the later ones keep their old
		/// values.
		/// </summary>
		public void DF_Instruction_ReadFile(string fileName)
		{
			try
			{
				if(File.Exists(fileName)==true)
				{
					ReadIni_Instruction vReadIniInstruction=new ReadIni_Instruction();//------------Instructionファイルを読み取る
					// Takes the textbox tag for now; the read of key 401 below replaces it unless
					// an exception ends the method first.
					sTagText=textBoxTag.Text;
					this.sRuleName=vReadIniInstruction.ReadWriteInitFile(fileName,101,"READ","");
					this.sRuleDescription=vReadIniInstruction.ReadWriteInitFile(fileName,102,"READ","");
					this.sRuleTopFolderNameFull=vReadIniInstruction.ReadWriteInitFile(fileName,103,"READ","");
					this.sRuleTargetFolderNameFull=vReadIniInstruction.ReadWriteInitFile(fileName,104,"READ","");
					this.sInstructionName=vReadIniInstruction.ReadWriteInitFile(fileName,105,"READ","");
					this.sInstructionDescription=vReadIniInstruction.ReadWriteInitFile(fileName,106,"READ","");
					this.sOriginalFileSaveOption=vReadIniInstruction.ReadWriteInitFile(fileName,107,"READ","");
					// Keeps the name exactly as loaded; later reassignments of sInstructionName
					// leave this copy as it was.
					sInstructionNameOriginal=sInstructionName;//------------オリジナルの値を記録する
					this.sRuleFileNameRaw=vReadIniInstruction.ReadWriteInitFile(fileName,111,"READ","");//HOKOKU_+[SETSUBI]+[SEC]_+[SETSUBI]+[SEC]
					this.sRuleKeywordRaw=vReadIniInstruction.ReadWriteInitFile(fileName,112,"READ","");//[CHAPTER]#[MAINTAIN]#[TOPIC]#[TESTNUM]
					//------------Get Keywords
					this.sKWEntry[1]=vReadIniInstruction.ReadWriteInitFile(fileName,201,"READ","");//CHAPTER
					this.sKWEntry[2]=vReadIniInstruction.ReadWriteInitFile(fileName,202,"READ","");//MAINTAIN
					this.sKWEntry[3]=vReadIniInstruction.ReadWriteInitFile(fileName,203,"READ","");//TOPIC
					this.sKWEntry[4]=vReadIniInstruction.ReadWriteInitFile(fileName,204,"READ","");//TESTNUM
					this.sKWEntry[5]=vReadIniInstruction.ReadWriteInitFile(fileName,210,"READ","");//YEAR
					this.sKWEntry[6]=vReadIniInstruction.ReadWriteInitFile(fileName,211,"READ","");//SERIAL
					this.sKWEntry[0]=vReadIniInstruction.ReadWriteInitFile(fileName,205,"READ","");//EntryKey
					this.sKeyInput=vReadIniInstruction.ReadWriteInitFile(fileName,206,"READ","");//InputKey
					//------------Get Keyword Set Name
					this.sKWSet[0]=vReadIniInstruction.ReadWriteInitFile(fileName,221,"READ","");
					this.sKWSet[1]=vReadIniInstruction.ReadWriteInitFile(fileName,222,"READ","");
					this.sKWSet[2]=vReadIniInstruction.ReadWriteInitFile(fileName,223,"READ","");
					this.sKWSet[3]=vReadIniInstruction.ReadWriteInitFile(fileName,224,"READ","");
					this.sKWSet[4]=vReadIniInstruction.ReadWriteInitFile(fileName,225,"READ","");
					this.sKWSet[5]=vReadIniInstruction.ReadWriteInitFile(fileName,226,"READ","");
					// The combo box shows the key input read from key 206 straight away, before
					// any list items are loaded.
					comboBoxKeyInput.Text=this.sKeyInput;
					//------------Actual Folder Names
					this.sFolderNameActualText[0]=vReadIniInstruction.ReadWriteInitFile(fileName,301,"READ","");//BASE
					this.sFolderNameActualText[1]=vReadIniInstruction.ReadWriteInitFile(fileName,302,"READ","");//1
					this.sFolderNameActualText[2]=vReadIniInstruction.ReadWriteInitFile(fileName,303,"READ","");//2
					this.sFolderNameActualText[3]=vReadIniInstruction.ReadWriteInitFile(fileName,304,"READ","");//3
					this.sFolderNameActualText[4]=vReadIniInstruction.ReadWriteInitFile(fileName,305,"READ","");//4
					this.sFolderNameActualText[5]=vReadIniInstruction.ReadWriteInitFile(fileName,306,"READ","");//5
					this.sFolderNameActualText[6]=vReadIniInstruction.ReadWriteInitFile(fileName,307,"READ","");//6
					this.sFolderNameActualText[7]=vReadIniInstruction.ReadWriteInitFile(fileName,308,"READ","");//7
					//------------Get Other Information
					this.sTagText=vReadIniInstruction.ReadWriteInitFile(fileName,401,"READ","");//Tag
					this.sColorSelection=vReadIniInstruction.ReadWriteInitFile(fileName,402,"READ","");//Color_Selection
					//------------Get Saving Option-------------
					this.sNamingOption=vReadIniInstruction.ReadWriteInitFile(fileName,501,"READ","");
					this.sNamingPreFix=vReadIniInstruction.ReadWriteInitFile(fileName,502,"READ","");
					this.sNamingPostFix=vReadIniInstruction.ReadWriteInitFile(fileName,503,"READ","");
					this.sNamingFileName=vReadIniInstruction.ReadWriteInitFile(fileName,504,"READ","");
					this.sNamingSeparator=vReadIniInstruction.ReadWriteInitFile(fileName,505,"READ","");
					//------------Get Multiple KW Set------
					this.sKWMultipleTableName=vReadIniInstruction.ReadWriteInitFile(fileName,901,"READ","");
					this.sKWMultiple[0,0]=vReadIniInstruction.ReadWriteInitFile(fileName,911,"READ","");
					this.sKWMultiple[1,0]=vReadIniInstruction.ReadWriteInitFile(fileName,912,"READ","");
					this.sKWMultiple[2,0]=vReadIniInstruction.ReadWriteInitFile(fileName,913,"READ","");
					this.sKWMultiple[3,0]=vReadIniInstruction.ReadWriteInitFile(fileName,914,"READ","");
					this.sKWMultiple[4,0]=vReadIniInstruction.ReadWriteInitFile(fileName,915,"READ","");
					this.sKWMultiple[5,0]=vReadIniInstruction.ReadWriteInitFile(fileName,916,"READ","");
					this.sKWMultiple[0,1]=vReadIniInstruction.ReadWriteInitFile(fileName,921,"READ","");
					this.sKWMultiple[1,1]=vReadIniInstruction.ReadWriteInitFile(fileName,922,"READ","");
					this.sKWMultiple[2,1]=vReadIniInstruction.ReadWriteInitFile(fileName,923,"READ","");
					this.sKWMultiple[3,1]=vReadIniInstruction.ReadWriteInitFile(fileName,924,"READ","");
					this.sKWMultiple[4,1]=vReadIniInstruction.ReadWriteInitFile(fileName,925,"READ","");
					this.sKWMultiple[5,1]=vReadIniInstruction.ReadWriteInitFile(fileName,926,"READ","");
					//----Check if it has fixed target folder name
					if(this.sRuleTargetFolderNameFull.Length>0)
					{
						labelConfirmSaveFolder.Text=this.sRuleTargetFolderNameFull;
						sRuleCurrentFolderNameFull=this.sRuleTargetFolderNameFull;
					}
					else
					{
						labelConfirmSaveFolder.Text=this.sRuleTopFolderNameFull;//Top File Name
						sRuleCurrentFolderNameFull=this.sRuleTopFolderNameFull;
					}
					//----Get Explanation text (対象の作成したインストラクションファイル名のすぐおいてあるtxtファイルを読み出す　instruction_02.dfmax に対して instruction_02.txt)
					string sInstructionFileFolder;
					string sInstructionFilename;
					string sFileNameExplanation;
					sInstructionFileFolder=Path.GetDirectoryName(fileName);
					sInstructionFilename=Path.GetFileNameWithoutExtension(fileName);
					// The explanation path is built by joining the instruction file's folder, a
					// backslash, its base name and ".txt".
					sFileNameExplanation=sInstructionFileFolder+"\\"+sInstructionFilename+".txt";
					if(File.Exists(sFileNameExplanation)==true)
					{
						// When there is no explanation file, the textbox keeps whatever text it
						// had before.
						textBoxExplanation.Text=dataFile.DF_Instruction_ExplanationFile_Read(sFileNameExplanation);
					}
				}
			}
			catch
			{
			}
		}//------------------------------------------Instructionファイルを読み取る


		/// <summary>
		/// Copies the fields filled by DF_Instruction_ReadFile into the controls, so it has to run
		/// after that read. It also shows the step buttons and hides the next buttons.
		/// </summary>
		public void DF_Instruction_DisplayData()
		{
			//--------------------------------- 各種フォームでのEditを避けるように
			groupBoxInstructionName.Visible=true;
			groupBoxFolder.Visible=true;
			//--------------------------------- Displayを実行するので添付ボタンを表示しその他は隠す

			buttonNext1.Visible=false;
			buttonNext2.Visible=false;
			buttonNext3.Visible=false;
			buttonNext4.Visible=false;
			//--------------------------------- Typeを実行するので添付ボタンを表示しその他は隠す
			buttonStep2.Visible=true;
			buttonStep3.Visible=true;
			buttonStep4.Visible=true;
			buttonStep5.Visible=true;
			buttonStep6.Visible=true;
			//----Display Instruction name and Description
			{
				textBoxInstructionName.Text=this.sInstructionName;
				textBoxInstructionDescription.Text=this.sInstructionDescription;
			}
			//----Create the treeView with sRuleTopFolderNameFull
			DF_Create_TreeViewTopFolder(this.sRuleTopFolderNameFull);//Instruction話で、作ったTreeViewは、用い方が異なるので、一旦、別にしました。
			//----Set the target folder path
			labelInstructionFolderName.Text=this.sRuleTargetFolderNameFull;
			//----Set the folder Tree
			DF_TreeNode_ExpandSelectedFolder0();//tFolder[0]-Level 0 Folder Expand and Select
			//----Display the Keywords
			labelKWMTable.Text=sKWMultipleTableName;//複数選択に使うKWセットの名前を表示
			labelKWSingleTable.Text=this.sKWEntry[0];
			DF_Display_KWMultiple();//複数選択に使うKWを表示
			DF_Display_KWSingle();//単一選択に使うKWを表示
			//----Saving Rule and check boxes
			DF_NamingKeywordRule_ReadDisplay();//----Keyword Rule Displayed　命名規則に選択に使うKWとインストラクションで得られたKWを合成とSymbolsの置き換えを表示
			// Only "RuleNew", "Original" and "PrePost" are handled. Any other value, including an
			// empty one, leaves the three checkboxes and the rule text as they were.
			if(this.sNamingOption=="RuleNew")
			{
				checkBoxFileNameRule.Checked=true;
				checkBoxFileNameOriginal.Checked=false;
				checkBoxFileNamePrePost.Checked=false;
				//----Create 命名規則 ・SYMBOL
				DF_FileName_DisplayRule("SYMBOL", "NAME");
				//----Create 命名規則 ・Actual
				DF_FileName_DisplayRule("ACTUAL", "NAME");
			}
			else if(this.sNamingOption == "Original")
			{
				checkBoxFileNameRule.Checked=false;
				checkBoxFileNameOriginal.Checked=true;
				checkBoxFileNamePrePost.Checked=false;
				textBoxFileNameRule.Text="";
			}
			else if(this.sNamingOption == "PrePost")
			{
				checkBoxFileNameRule.Checked=false;
				checkBoxFileNameOriginal.Checked=false;
				checkBoxFileNamePrePost.Checked=true;
				textBoxFileNamePre.Text=this.sNamingPreFix;
				textBoxFileNamePost.Text=this.sNamingPostFix;
			}
			//----Tag & Color
			textBoxTag.Text=sTagText;//Tag
			DF_Color_DisplaySelection(sColorSelection);//Color
		}//------------------------------------------各種表示
		

		/// <summary>
		/// Only direct children of the root are searched; the first one whose text equals slot 0 is
		/// expanded and passed on to the next level. If slot 0 is empty, every pass of the loop
		/// selects the root instead. All sFolderNameActualText slots read here must be non-null,
		/// because .Length is called on them.
		/// </summary>
		public void DF_TreeNode_ExpandSelectedFolder0()
		{
			TreeNodeCollection nodes = treeView.Nodes[0].Nodes;
			int iIndex0=0;
			int iIndex1=0;
			bool bIndexCheck=false;
			foreach (TreeNode n in nodes)
			{
				if(sFolderNameActualText[iIndex0].Length>0)
				{
					if(n.Text==sFolderNameActualText[iIndex0])
					{
						treeView.Nodes[0].Nodes[n.Index].Expand();
						iIndex1=n.Index;
						bIndexCheck=true;
						break;
					}
				}
				else
				{
					treeView.SelectedNode=treeView.Nodes[0];
				}
			}
			// Selecting the root here, and the matched node's parent at each deeper level, means
			// the selection ends on the parent of the deepest match. Example: with slots
			// ["X","Y","",…], X is expanded and the root selected, then Y under X is expanded and
			// X selected; level 2 finds no match, so X stays selected.
			if(bIndexCheck==true)
			{
				treeView.SelectedNode=treeView.Nodes[0];
				DF_TreeNode_ExpandSelectedFolder1(treeView.Nodes[0].Nodes[iIndex1].Nodes,iIndex1);
			}
		}

		/// <summary>
		/// Same step one level down: the children of the level-0 match are compared with slot 1.
		/// The path is rebuilt from root indexes rather than node references, so it depends on the
		/// tree not changing during the walk.
		/// </summary>
		public void DF_TreeNode_ExpandSelectedFolder1(TreeNodeCollection allNodes, int index1)
		{
			int iIndex0=1;
			int iIndex2=0;
			bool bIndexCheck=false;
			if(allNodes.Count>0)
			{
				foreach (TreeNode n in allNodes)
				{
					if(sFolderNameActualText[iIndex0].Length>0 && n.Text==sFolderNameActualText[iIndex0])
					{
						treeView.Nodes[0].Nodes[index1].Nodes[n.Index].Expand();
						iIndex2=n.Index;
						bIndexCheck=true;
						break;
					}
				}
			}
			// Only a match moves the selection and recurses; without one, the selection made by
			// the caller stays.
			if(bIndexCheck==true)
			{
				treeView.SelectedNode=treeView.Nodes[0].Nodes[index1];
				DF_TreeNode_ExpandSelectedFolder2(treeView.Nodes[0].Nodes[index1].Nodes[iIndex2].Nodes,index1,iIndex2);
			}
		}

		/// <summary>
		/// Third level: compares the children of the level-1 match with slot 2, reaching the node
		/// by the stored indexes index1 and index2.
		/// </summary>
		public void DF_TreeNode_ExpandSelectedFolder2(TreeNodeCollection allNodes, int index1, int index2)
		{
			int iIndex0=2;
			int iIndex3=0;
			bool bIndexCheck=false;
			if(allNodes.Count >0)
			{
				foreach (TreeNode n in allNodes)
				{
					if(sFolderNameActualText[iIndex0].Length>0 && n.Text==sFolderNameActualText[iIndex0])
					{
						treeView.Nodes[0].Nodes[index1].Nodes[index2].Nodes[n.Index].Expand();
						iIndex3=n.Index;
						bIndexCheck=true;
						break;
					}
				}
			}
			if(bIndexCheck==true)
			{
				treeView.SelectedNode=treeView.Nodes[0].Nodes[index1].Nodes[index2];
				DF_TreeNode_ExpandSelectedFolder3(treeView.Nodes[0].Nodes[index1].Nodes[index2].Nodes[iIndex3].Nodes,index1,index2,iIndex3);
			}
		}

		/// <summary>
		/// Fourth level: compares the children of the level-2 match with slot 3.
		/// </summary>
		public void DF_TreeNode_ExpandSelectedFolder3(TreeNodeCollection allNodes, int index1, int index2, int index3)
		{
			int iIndex0=3;
			int iIndex4=0;
			bool bIndexCheck=false;
			if(allNodes.Count >0)
			{
				foreach (TreeNode n in allNodes)
				{
					if(sFolderNameActualText[iIndex0].Length>0 && n.Text==sFolderNameActualText[iIndex0])
					{
						treeView.Nodes[0].Nodes[index1].Nodes[index2].Nodes[index3].Nodes[n.Index].Expand();
						iIndex4=n.Index;
						bIndexCheck=true;
						break;
					}
				}
			}
			if(bIndexCheck==true)
			{
				treeView.SelectedNode=treeView.Nodes[0].Nodes[index1].Nodes[index2].Nodes[index3];
				DF_TreeNode_ExpandSelectedFolder4(treeView.Nodes[0].Nodes[index1].Nodes[index2].Nodes[index3].Nodes[iIndex4].Nodes,index1,index2,index3,iIndex4);
			}
		}
		
		/// <summary>
		/// Fifth level: compares the children of the level-3 match with slot 4.
		/// </summary>
		public void DF_TreeNode_ExpandSelectedFolder4(TreeNodeCollection allNodes, int index1, int index2, int index3, int index4)
		{
			int iIndex0=4;
			int iIndex5=0;
			bool bIndexCheck=false;
			if(allNodes.Count >0)
			{
				foreach (TreeNode n in allNodes)
				{
					if(sFolderNameActualText[iIndex0].Length>0 && n.Text==sFolderNameActualText[iIndex0])
					{
						treeView.Nodes[0].Nodes[index1].Nodes[index2].Nodes[index3].Nodes[index4].Nodes[n.Index].Expand();
						iIndex5=n.Index;
						bIndexCheck=true;
						break;
					}
				}
			}
			if(bIndexCheck==true)
			{
				treeView.SelectedNode=treeView.Nodes[0].Nodes[index1].Nodes[index2].Nodes[index3].Nodes[index4];
				DF_TreeNode_ExpandSelectedFolder5(treeView.Nodes[0].Nodes[index1].Nodes[index2].Nodes[index3].Nodes[index4].Nodes[iIndex5].Nodes,index1,index2,index3,index4,iIndex5);
			}
		}

		/// <summary>
		/// Sixth level: compares the children of the level-4 match with slot 5.
		/// </summary>
		public void DF_TreeNode_ExpandSelectedFolder5(TreeNodeCollection allNodes, int index1, int index2, int index3, int index4, int index5)
		{
			int iIndex0=5;
			int iIndex6=0;
			bool bIndexCheck=false;

			if(allNodes.Count>0)
			{
				foreach (TreeNode n in allNodes)
				{
					if(sFolderNameActualText[iIndex0].Length>0 && n.Text==sFolderNameActualText[iIndex0])
					{
						treeView.Nodes[0].Nodes[index1].Nodes[index2].Nodes[index3].Nodes[index4].Nodes[index5].Nodes[n.Index].Expand();
						iIndex6=n.Index;
						bIndexCheck=true;
						break;
					}
				}
			}
			if(bIndexCheck==true)
			{
				treeView.SelectedNode=treeView.Nodes[0].Nodes[index1].Nodes[index2].Nodes[index3].Nodes[index4].Nodes[index5];
				DF_TreeNode_ExpandSelectedFolder6(treeView.Nodes[0].Nodes[index1].Nodes[index2].Nodes[index3].Nodes[index4].Nodes[index5].Nodes[iIndex6].Nodes,index1,index2,index3,index4,index5,iIndex6);
			}
		}

		/// <summary>
		/// Seventh level: compares the children of the level-5 match with slot 6.
		/// </summary>
		public void DF_TreeNode_ExpandSelectedFolder6(TreeNodeCollection allNodes, int index1, int index2, int index3, int index4, int index5, int index6)
		{
			int iIndex0=6;
			int iIndex7=0;
			bool bIndexCheck=false;
			if(allNodes.Count>0)
			{
				foreach (TreeNode n in allNodes)
				{
					if(sFolderNameActualText[iIndex0].Length>0 && n.Text==sFolderNameActualText[iIndex0])
					{
						treeView.Nodes[0].Nodes[index1].Nodes[index2].Nodes[index3].Nodes[index4].Nodes[index5].Nodes[index6].Nodes[n.Index].Expand();
						iIndex7=n.Index;
						bIndexCheck=true;
						break;
					}
				}
			}
			if(bIndexCheck==true)
			{
				treeView.SelectedNode=treeView.Nodes[0].Nodes[index1].Nodes[index2].Nodes[index3].Nodes[index4].Nodes[index5].Nodes[index6];
				DF_TreeNode_ExpandSelectedFolder7(treeView.Nodes[0].Nodes[index1].Nodes[index2].Nodes[index3].Nodes[index4].Nodes[index5].Nodes[index6].Nodes[iIndex7].Nodes,index1,index2,index3,index4,index5,index6,iIndex7);
			}
		}

		/// <summary>
		/// Deepest level: compares the children of the level-6 match with slot 7 and, when one
		/// matches, expands it and selects its parent; the recursion ends here.
		/// </summary>
		public void DF_TreeNode_ExpandSelectedFolder7(TreeNodeCollection allNodes, int index1, int index2, int index3, int index4, int index5, int index6, int index7)
		{
			int iIndex0=7;
			bool bIndexCheck=false;
			if(allNodes.Count >0)
			{
				foreach (TreeNode n in allNodes)
				{
					if(sFolderNameActualText[iIndex0].Length>0 && n.Text==sFolderNameActualText[iIndex0])
					{
						treeView.Nodes[0].Nodes[index1].Nodes[index2].Nodes[index3].Nodes[index4].Nodes[index5].Nodes[index6].Nodes[index7].Nodes[n.Index].Expand();
						bIndexCheck=true;
						break;
					}
				}
			}
			if(bIndexCheck==true)
			{
				treeView.SelectedNode=treeView.Nodes[0].Nodes[index1].Nodes[index2].Nodes[index3].Nodes[index4].Nodes[index5].Nodes[index6].Nodes[index7];
			}
		}
		//--------------------------------------------------------------///
		public void DF_Instruction_ExplanationFile_Update(string fileNameExplanation, string explanation)//---説明ファイルをテキストファイルで出力
		{
			// Text is written in Shift_JIS. WriteLine adds a trailing line break after the
			// explanation.
			System.Text.Encoding enc = System.Text.Encoding.GetEncoding("shift_jis"); 
			try
			{
				System.IO.StreamWriter sw;
				// The false argument makes the writer overwrite any existing file instead of
				// appending. Any write error is swallowed.
				sw=new System.IO.StreamWriter(fileNameExplanation,false,enc);
				sw.WriteLine(explanation);
				sw.Close();
			}
			catch
			{}
		}
		
		//-----------------------------------------------------------------KEYWORD READ AND UPDATE
		public void DF_KeyInput_ResetEntries()
		{
			// Rows become empty strings rather than null, so a count line shorter than the title
			// line leaves blank counts and not leftovers from a previous folder.
			for(int i=0; i<iKeyInputNumMax; i ++)
			{
				sKeyInputEntries[i,0]="";
				sKeyInputEntries[i,1]="";
			}
		}
		public void DF_KeyInput_ReadFromDB(string ruleTopFolder)
		{
            string thisKeyInputFileName=ruleTopFolder+"\\.dfconf"+"\\DF-KeyInput.csv";
			string sTitle="";
			string sCount="";
			char[] charKey={','};
			int i=0;
			int j=0;

			if(File.Exists(thisKeyInputFileName)==true)
			{
				System.IO.StreamReader sr;
				try
				{
					//ファイルを開く
					sr=new System.IO.StreamReader(thisKeyInputFileName, System.Text.Encoding.Default);
					//速ファイルを読み込む
					if(sr.EndOfStream==false)
					{
						sTitle=sr.ReadLine();
						sCount=sr.ReadLine();
					}
					//閉じる
					sr.Close();
				}
				catch
				{
				}
				// An empty file leaves sTitle as "", and splitting that gives one empty element,
				// so the table gets one entry with an empty name.
				string[] sFileDataSplit=sTitle.Split(charKey);
				foreach(string words in sFileDataSplit)
				{
					sKeyInputEntries[i,0]=words;
					i=i+1;
				}
				sFileDataSplit=sCount.Split(charKey);
				foreach(string words in sFileDataSplit)
				{
					sKeyInputEntries[j,1]=words;
					j=j+1;
				}
				iKeyInputEntryNum=i;
				//Sort
				{
					int[] num=new int[i];
					string[] name=new string[i];
					for(int x=0; x<i ; x++)
					{
						try
						{
							// A count that does not parse, for example a blank one, is ranked as
							// 1.
							num[x]=Convert.ToInt32(sKeyInputEntries[x,1]);
							name[x]=sKeyInputEntries[x,0];
						}
						catch
						{
							num[x]=1;
							name[x]=sKeyInputEntries[x,0];
						}
					}
					// Sorts the counts in ascending order and moves each name with its count.
					// Array.Sort is not stable, so entries with equal counts have no fixed order.
					Array.Sort(num,name,0,i);
					//display
					comboBoxKeyInput.Items.Clear();
					// Adding the names from the end puts the most-used input first. Example: names
					// "A,B,C" with counts "3,x,7" sort to B(1), A(3), C(7), and the combo then
					// shows C, A, B.
					for(int y=i-1 ; y>=0 ; y--)
					{
						comboBoxKeyInput.Items.Add(name[y]);
					}
				}
			}
		}

		/// <summary>
		/// Trims the current input and looks for it among the first iKeyInputEntryNum rows. A match
		/// has its count raised by 1, and a count that does not parse is left unchanged. A new
		/// input is appended with count "1". Example: A:2 and B:5 with input "A " become A:3 and
		/// B:5.
		/// </summary>
		public void DF_KeyInput_UpdateDB(string ruleTopFolderName)
		{
			bool bCheck=false;
			int iIndex=0;
			sKeyInput=sKeyInput.Trim();
			try
			{
				for(int i=0; i<iKeyInputEntryNum; i++)
				{
					if(sKeyInput==sKeyInputEntries[i,0])
					{
						iIndex=i;
						bCheck=true;
						break;
					}
				}
				if(bCheck==true)//Entry exists
				{
					try
					{
						int iCount=Convert.ToInt32(sKeyInputEntries[iIndex,1]);
						iCount=iCount+1;
						sKeyInputEntries[iIndex,1]=Convert.ToString(iCount);
					}
					catch
					{
					}
				}
				else
				{
					// When iKeyInputEntryNum is already past the end of sKeyInputEntries, this
					// store throws, and the outer catch ends the method without writing the file.
					sKeyInputEntries[iKeyInputEntryNum,0]=sKeyInput;
					sKeyInputEntries[iKeyInputEntryNum,1]="1";
					iKeyInputEntryNum=iKeyInputEntryNum+1;
				}
				//Write to DB
				int iCount2=0;
				string sTitle="";
				string sCount="";
				for(int i=0; i<iKeyInputEntryNum; i++)
				{
					// Rows with empty names are dropped from the written lines, so an empty input
					// or the blank row from an empty file never reaches the file.
					if(sKeyInputEntries[i,0].Length>0)
					{
						if(iCount2==0)
						{
							sTitle=sKeyInputEntries[i,0];
							sCount=sKeyInputEntries[i,1];
							iCount2=iCount2+1;
						}
						else
						{
							sTitle=sTitle+","+sKeyInputEntries[i,0];
							sCount=sCount+","+sKeyInputEntries[i,1];
							iCount2=iCount2+1;
						}
					}
				}
				{
					try
					{
						string thisKeyInputFileName=ruleTopFolderName+"\\.dfconf\\DF-KeyInput.csv";

						System.IO.StreamWriter sw;
						// Overwrites the file in Shift_JIS. A missing .dfconf folder makes the
						// writer throw, and the catch swallows it, so nothing is saved.
						sw=new System.IO.StreamWriter(thisKeyInputFileName,false,System.Text.Encoding.GetEncoding("shift_jis"));//----OverWrite-True
						sw.WriteLine(sTitle);
						sw.WriteLine(sCount);
						sw.Close();
						bCheck=true;
					}
					catch
					{
					}
				}	//--------------Write out the data in DB
			}
			catch
			{
			}
		}//--Keyinput処理

		private void DF_KeyInput_ComboBox_SelectedItemChanged(object sender, System.EventArgs e)
		{
			// Whenever the key input changes, all three forms of the naming-rule text are rebuilt.
			// The rule textbox is then cleared unless the naming option is "RuleNew".
			sKeyInput=comboBoxKeyInput.Text;
			DF_FileName_DisplayRule("SYMBOL","NAME");//SYMBOL　KeyInput is going to be truned into [INPUT]
			DF_FileName_DisplayRule("ACTUAL","NAME");//ACTUAL
			DF_FileName_DisplayRule("DISPLAY","INDEX");
			if(sNamingOption=="RuleNew")
			{
				return;
			}
			textBoxFileNameRule.Text="";
		}
		//--------------------------------------------------------------Instruction Copy--//
		public void DF_CopyProcessStart(string instructionRelativePath)
		{
			sInstructionRelativePath=instructionRelativePath;
			// sRuleTopFolderNameFull must already be set before this call, because it locates the
			// instruction file. DF_Instruction_ReadFile then replaces it with the file's key 103,
			// and the key-input table is loaded from that new folder.
			sInstructionFileName=sRuleTopFolderNameFull+"\\.dfconf\\"+sInstructionRelativePath;
			groupBoxBinder.Visible=false;
			labelNews.Visible=false;
			buttonNews.Visible=false;
			checkBoxEditingTools.Visible=false;
			labelDescription.Text="・　ファイル整理の「手順書」のコピーをします。";
			DF_Set_ContextMenu_ImageList();
			DF_Instruction_ReadFile(sInstructionFileName);//----Selected Instructionファイルを読み取る
			// Reset comes before the reload so that no rows survive from a table loaded earlier.
			DF_KeyInput_ResetEntries();//-----Reset Keyword Entries
			DF_KeyInput_ReadFromDB(sRuleTopFolderNameFull);//-------Get KeyWord Entries
			DF_Instruction_DisplayData();//既存の情報を表示のみ
			labelBinderURL.Text=sRuleTopFolderNameFull;
			labelBinderName.Text=this.sRuleName;
			panel1.BringToFront();
			sPanelStatus="Panel-1";
			// Overrides the save option read from key 107 and ticks the copy checkbox to match, so
			// the original file is kept.
			sOriginalFileSaveOption="SAVE";
			checkBoxFileCopy.Checked=true;
			checkBoxFileDelete.Checked=false;
			labelFileCopy.BackColor=Color.FromArgb(255,255,192);
			labelFileDelete.BackColor=Color.White;
			DF_Steps_ChangeColors(0);
		}
		/// <summary>
		/// The set and component tables are reloaded through dataFile only when the user system
		/// folder exists; otherwise the tables already in memory are used.
		/// </summary>
		public void DF_KWGroupName_Read(string setName)//----Read Keyword Set table
		{
			setName=setName.Trim();
			sKWSetNameCurrent=setName;
			string fileFolder;
			fileFolder=dataFile.DF_UserSystemFolder_Get();	

			if(System.IO.Directory.Exists(fileFolder)==true)
			{
				dataFile.DF_KWTable_ReadWrite("SET","READ",iKWSetTableEntryNum,sKWSetTable,fileFolder);//-----Keywork Set name Table　は、iKWSetTableEntryNumに配列定義
				this.sKWSetTable=this.dataFile.sKWSetTable;
				this.iKWSetTableNum=this.dataFile.iKWSetTableNum;
				dataFile.DF_KWTable_ReadWrite("COMPONENT","READ",iKWComponentTableEntryNum,sKWComponentTable,fileFolder);
				this.sKWComponentTable=this.dataFile.sKWComponentTable;
				this.iKWComponentTableNum=this.dataFile.iKWComponentTableNum;
			}
			//.---Get ID
			for(int i=0; i<4;i ++)
			{
				sKWGroupID[i]="";
				sKWGroupName[i]="";

			}
			// Scans a fixed 500 rows, whatever iKWSetTableNum says. The first row whose column 2
			// equals the set name supplies the four group IDs from columns 3 to 6.
			for(int j=0; j<500;j++)//----SetTable[*,*]
			{
				if(sKWSetTable[j,2]==sKWSetNameCurrent)
				{
					sKWGroupID[0]=sKWSetTable[j,3];
					sKWGroupID[1]=sKWSetTable[j,4];
					sKWGroupID[2]=sKWSetTable[j,5];
					sKWGroupID[3]=sKWSetTable[j,6];
					break;//--------Exit小
				}
			}
			//-----Get Name
			for(int k=0;k<4;k++)
			{
				for(int j=0; j<this.iKWComponentTableNum;j++)//----SetTable[*,*]
				{
					if(sKWComponentTable[j,1]==sKWGroupID[k])
					{
						sKWGroupName[k]=sKWComponentTable[j,2];
						break;
					}
				}
			}
		}



		//-------------------------------------------------------------------------- TreeView for
		public void DF_TreeView_Create()//----ファイル移動（App内）　ST2
		{
			string sDir1="";
			string sDirBase="";
			// The root label is the last segment of the top folder path, for example
			// C:\Docs\Binder gives "Binder". When sDir1 comes back null, the else branch instead
			// uses the text before the first backslash, for example C:\ gives "C:".
			sDir1=Path.GetDirectoryName(sRuleTopFolderNameFull);
			sDir1=dataFile.DF_Remove_LastDollorSign(sDir1);
			//ツリー表示
			if(sDir1!=null)
			{
				try
				{
					sDirBase=Path.GetFileName(sRuleTopFolderNameFull);
					DF_Create_TreeViewTopFolder("BASE",sDirBase);
				}
				catch
				{}
			}
			else
			{
				char[] charKey={'\\'};
				string[] sFolderSplit=sRuleTopFolderNameFull.Split(charKey);
				sDir1=sFolderSplit[0];
				sDirBase="";
				DF_Create_TreeViewTopFolder("BASE",sDir1);
			}
		}//-----ツリー表示だけ//Displayのみ
	

		/// <summary>
		/// Leaves exactly one root node, labelled folderName, and calls DF_Read_TopFolder2 after
		/// that root exists and before EndUpdate. The root is then expanded and selected, which
		/// gives the DF_TreeNode_ExpandSelectedFolder methods the Nodes[0] they index.
		/// </summary>
		public void DF_Create_TreeViewTopFolder(string select, string folderName)//----大元のフォルダ名をひな形に表示する
		{
			treeView.Nodes.Clear();
			treeView.BeginUpdate();
			treeView.Nodes.Add(folderName);//Binder
			DF_Read_TopFolder2();//V4_Control

			treeView.Nodes[0].Expand();//FolderBase

			treeView.EndUpdate();
			treeView.Nodes[0].EnsureVisible();//FolderBase

			treeView.SelectedNode=treeView.Nodes[0];//FolderBase
		}//------------------------------------------つくったFolder名をひな形に表示する
    }
}
