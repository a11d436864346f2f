/*
 * A tool menu window that lays five command panels (blank, cabinet, binder, instruction,
 * administrator) over the same area, 499×558 at (502,66), and shows one at a time with
 * BringToFront. The buttons on the left pick a panel. Each panel button goes through one of four
 * handlers, which match the sender against the button fields and open a modal dialog, usually
 * picked by an operation string. One shared DFDataFile instance does the ownership checks, binder
 * registration, read-only setting, binder updates and backup-folder lookup. Every click clears
 * labelMessage first, so the label only ever shows the result of the latest action.
 */
using System;
using System.Windows.Forms;
using System.Data.SQLite;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.FileIO;
using System.IO;
using System.Drawing;
using System.Drawing.Drawing2D;

using System.Drawing.Imaging; // Image / ImageFormat

namespace DF_FileSearch
{
	/// <summary>
	/// A Form whose public string fields carry values between the chained dialogs of the binder
	/// registration flow.
	/// </summary>
	public class V4_FormDF_Start_Tools_Combined : Form
	{
		public bool bStatus = false;

		private string sTopFolderFull = "";
		private string sBackupFolderFull = "";

		private string sDFAppFolder = "";

		private string sRuleName = "";
		private string sRuleType = "";
		private string sMyStartupFolder = "";
		private string sKWDataFolderNameFull = "";
		private string sFolderBrowserSelected = "";

		public string sPasswordCurrent = "";

		/// <summary>
		/// A single instance shared by all handlers. Some calls leave results in its own fields,
		/// which the caller reads right afterwards, so those reads must follow the call that fills
		/// them.
		/// </summary>
		DFDataFile dataFile = new DFDataFile();

		/// <summary>
		/// These four fields are filled from the binder selection dialog and then passed unchanged
		/// to Add_NewBinderToCabinet once a cabinet has been picked.
		/// </summary>
		public string sBinderName = "";
		public string sBinderURL = "";
		public string sBinderDescription = "";
		public string sBinderColor = "";

		/// <summary>
		/// Set only after the cabinet dialog in the registration flow reports success.
		/// </summary>
		public string sCabinetName = "";

		/// <summary>
		/// Starts with the empty panel in front. Six buttons are hidden here at runtime, whatever
		/// Visible value the designer gives them.
		/// </summary>
		public V4_FormDF_Start_Tools_Combined()
		{
			this.InitializeComponent();

			// The panels share the same bounds, so whichever panel was brought to front last is
			// the only one that can be seen or clicked.
			groupBoxBlankCommands.BringToFront();
			this.labelMessage.Text = "";

			this.buttonTitle.Visible = false;
			this.buttonDescription.Visible = false;
			this.buttonBinderMoveToCabinet.Visible = false;
			this.buttonBinderReadOnly.Visible = false;
			this.buttonRuleUpdateAll.Visible = false;
			this.buttonRuleUpdateFolder.Visible = false;

		}
		/// <summary>
		/// Chooses the starting panel. "Cabinet", "Binder" and "Instruction" must match exactly,
		/// including case. Any other value, null included, leaves the empty panel in front, as with
		/// the default constructor.
		/// </summary>
		public V4_FormDF_Start_Tools_Combined(string operation)
		{
			this.InitializeComponent();

			groupBoxBlankCommands.BringToFront();
			this.labelMessage.Text = "";

			this.buttonTitle.Visible = false;
			this.buttonDescription.Visible = false;
			this.buttonBinderMoveToCabinet.Visible = false;
			this.buttonBinderReadOnly.Visible = false;
			this.buttonRuleUpdateAll.Visible = false;
			this.buttonRuleUpdateFolder.Visible = false;

			if(operation == "Cabinet")
			{
				groupBoxCabinetCommands.BringToFront();
			}
			else if (operation == "Binder")
			{
				groupBoxBinderCommands.BringToFront();
			}
			else if (operation == "Instruction")
			{
				groupBoxInstructionCommands.BringToFront();
			}
		}

		/// <summary>
		/// Handles the left-side buttons and the back button. The cast assumes the handler is
		/// attached only to Button controls, as the designer code does.
		/// </summary>
		private void DF_Button_Clicked(Object sender, System.EventArgs e)
		{
			//共通のハンドラ//

			Button btn = (Button)sender;
			this.labelMessage.Text = "";

			if (btn == this.buttonBinderManagement)
			{
				groupBoxBinderCommands.BringToFront();
			}
			else if (btn == this.buttonInstructionManagement)
			{
				groupBoxInstructionCommands.BringToFront();

			}
			else if (btn == this.buttonBack)
			{
				//戻る//
				this.Close();
			}
			else if (btn == this.buttonKWMultipleEdit)
			{
				// The empty panel is brought to front before the keyword editor opens, so no
				// command panel stays showing behind the modal dialog or after it closes.
				groupBoxBlankCommands.BringToFront();
				// The editor opens only when DF_Check_PasswordKW returns true. If it returns
				// false, nothing else happens and the label stays cleared.
				if (dataFile.DF_Check_PasswordKW("DEFAULT", this.sKWDataFolderNameFull))
				{
					V3_FormDF_KWMultiple_Edit f5 = new V3_FormDF_KWMultiple_Edit();
					f5.ShowDialog();
				}
			}
			else if (btn == this.buttonKWMultipleDelete)
			{
				groupBoxBlankCommands.BringToFront();
				if (dataFile.DF_Check_PasswordKW("DEFAULT", this.sKWDataFolderNameFull))
				{
				V3_FormDF_KWMultiple_DeleteTable f6 = new V3_FormDF_KWMultiple_DeleteTable();
					f6.ShowDialog();
				}
			}
			else if (btn == this.buttonKWSingleEdit)
			{
				groupBoxBlankCommands.BringToFront();
				V2_FormDF_KeywordSet_GroupEdit f3 = new V2_FormDF_KeywordSet_GroupEdit(this.sKWDataFolderNameFull, false);
				f3.ShowDialog();
			}
			else if (btn == this.buttonKWSingleSet)
			{
				groupBoxBlankCommands.BringToFront();
				V2_FormDF_KeywordSet_SetEdit f4 = new V2_FormDF_KeywordSet_SetEdit(this.sKWDataFolderNameFull, false);
				f4.ShowDialog();
			}
			else if (btn == this.buttonDBManagement)
			{
				groupBoxDBCommands.BringToFront();
			}
			else if (btn == this.buttonCabinetManagement)
			{
				groupBoxCabinetCommands.BringToFront();
			}

		}

		/// <summary>
		/// Each cabinet button opens V5_FormDF_CabinetBinder_Manage with its own operation string.
		/// The dialog's result is not read here.
		/// </summary>
		private void button_CabinetCommands_Clicked(Object sender, System.EventArgs e)
		{
			//共通のハンドラ//

			Button btn = (Button)sender;
			this.labelMessage.Text = "";

			if (btn == this.buttonCabinetNew)
			{
				V5_FormDF_CabinetBinder_Manage f2 = new V5_FormDF_CabinetBinder_Manage("Cabinet-New");
				f2.ShowDialog();
			}
			else if (btn == this.buttonCabinetEdit)
			{
				V5_FormDF_CabinetBinder_Manage f2 = new V5_FormDF_CabinetBinder_Manage("Cabinet-Edit");
				f2.ShowDialog();
			}
			else if (btn == this.buttonBack)
			{
				//戻る//
				this.Close();
			}
			else if (btn == this.buttonCabinetDelete)
			{
				V5_FormDF_CabinetBinder_Manage f2 = new V5_FormDF_CabinetBinder_Manage("Cabinet-Delete");
				f2.ShowDialog();
			}
			else if (btn == this.buttonCabinetDisplayOrder)
			{
				V5_FormDF_CabinetBinder_Manage f2 = new V5_FormDF_CabinetBinder_Manage("Cabinet-DisplayOrder");
				f2.ShowDialog();
			}

			return;
		}

		/// <summary>
		/// Create, edit, copy, delete and register go to the instruction migration form with an
		/// upper-case operation and an empty second argument. Unregister and display order use the
		/// cabinet/binder manager instead.
		/// </summary>
		private void button_InstructionCommands_Clicked(Object sender, System.EventArgs e)
		{
			//共通のハンドラ//

			Button btn = (Button)sender;
			this.labelMessage.Text = "";

			if (btn == this.buttonInstructionNew)
			{
				V4_FormDF_MigrationDirect2Instruction f2 = new V4_FormDF_MigrationDirect2Instruction("CREATE","");
				f2.ShowDialog();
			}
			else if (btn == this.buttonInstructionEdit)
			{
				V4_FormDF_MigrationDirect2Instruction f2 = new V4_FormDF_MigrationDirect2Instruction("EDIT", "");
				f2.ShowDialog();
			}
			else if (btn == this.buttonInstructionCopy)
			{
				V4_FormDF_MigrationDirect2Instruction f2 = new V4_FormDF_MigrationDirect2Instruction("COPY","");
				f2.ShowDialog();
			}
			else if (btn == this.buttonInstructionDelete)
			{
				V4_FormDF_MigrationDirect2Instruction f2 = new V4_FormDF_MigrationDirect2Instruction("DELETE", "");
				f2.ShowDialog();
			}
			else if (btn == this.buttonInstructionRegister)
			{
				V4_FormDF_MigrationDirect2Instruction f2 = new V4_FormDF_MigrationDirect2Instruction("REGISTER", "");
				f2.ShowDialog();
			}
			else if (btn == this.buttonInstructionUnregister)
			{
				V5_FormDF_CabinetBinder_Manage f2 = new V5_FormDF_CabinetBinder_Manage("Instruction-Unregister");
				f2.ShowDialog();
			}
			else if (btn == this.buttonInstructionDisplayOrder)
			{
				V5_FormDF_CabinetBinder_Manage f2 = new V5_FormDF_CabinetBinder_Manage("Instruction-DisplayOrder");
				f2.ShowDialog();
			}

			return;
		}

		/// <summary>
		/// Binder commands. Delete and register are multi-step flows, while the other buttons just
		/// open one dialog with an operation string.
		/// </summary>
		private void button_BinderCommands_Clicked(Object sender, System.EventArgs e)
		{
			//共通のハンドラ//

			Button btn = (Button)sender;
			this.labelMessage.Text = "";

			if (btn == this.buttonBinderNew)
			{
				V4_FormDF_Migration_DF f2 = new V4_FormDF_Migration_DF("DF-NEW", "");
				f2.ShowDialog();
			}
			else if (btn == this.buttonRuleEdit)
			{
				V5_FormDF_BinderEdit_Selection f2 = new V5_FormDF_BinderEdit_Selection("Binder-Edit");
				f2.ShowDialog();
			}
			else if (btn == this.buttonBack)
			{
				//戻る//
				this.Close();
			}
			else if (btn == this.buttonRuleDelete)
			{
				ReadIni cReadIni = new ReadIni();

				// When ReadInitFile returns a non-null, non-empty value for 251, it becomes the
				// folder browser's starting folder. Otherwise the dialog keeps whatever
				// SelectedPath it already had.
				string Ret = cReadIni.ReadInitFile(251);

				if (Ret != null && Ret.Length > 0)
				{
					this.DF_FolderBrowserDialog.SelectedPath = Ret;
				}

				DF_FolderBrowserDialog.Description = "[ DF ]  既存の「バインダー」フォルダを検索します。\r\n\r\n対象のフォルダを選択してください。";
				DF_FolderBrowserDialog.ShowNewFolderButton = false;
				DialogResult result = DF_FolderBrowserDialog.ShowDialog();

				if (result == DialogResult.OK)
				{
					//ダイアログが閉じられたらフォルダに移動//
					string RetStr = DF_FolderBrowserDialog.SelectedPath;

					string TargetPath1;

					TargetPath1 = RetStr;

					if (TargetPath1.Length > 0)
					{
						DF_FolderBrowserDialog.SelectedPath = TargetPath1;
						// The chosen path is written back with "UPDATE" before the folder is
						// checked, so even a folder that turns out not to be a binder becomes the
						// next starting point.
						Ret = cReadIni.ReadInitFile(251, "UPDATE", RetStr);

						//「バインダー」イニシャルデータ格納フォルダの検索//
						if (dataFile.DF_Check_FolderIsRule(TargetPath1))
						{

							// ★★「バインダー」に対して削除の権限が有るか//
							if (dataFile.DF_Check_UserIsOwner(TargetPath1))
							{
								// The delete dialog opens only if both checks pass: the folder is
								// recognised as a binder, and the current user is its owner.
								V4_FormDF_Migration_DF f2 = new V4_FormDF_Migration_DF("DF-DELETE", TargetPath1, "", "", "", "");
								f2.ShowDialog();
							}
							else
							{
								// When the ownership check fails, the handler ends here and the
								// message tells the user they may not delete the binder.
								this.labelMessage.Text = "・　「バインダー」を削除する権限がありません。";
								return;
							}

						}
						else
						{
							// Keeps asking until the user either picks a folder recognised as a
							// binder or cancels. Picking a non-binder folder asks again. bExit is
							// set before the ownership check, so a failed ownership check also
							// ends the loop, after setting the message.
							Boolean bExit = false;

							while (bExit == false)
							{

								DF_FolderBrowserDialog.Description = "[ DF ] 「バインダー」が見つかりません。\r\n\r\n再度対象のフォルダを選択してください。";
								DF_FolderBrowserDialog.ShowNewFolderButton = false;
								result = DF_FolderBrowserDialog.ShowDialog();

								if (result == DialogResult.OK)
								{
									//ダイアログが閉じられたらフォルダに移動//
									RetStr = DF_FolderBrowserDialog.SelectedPath;

									TargetPath1 = RetStr;

									if (TargetPath1.Length > 0)
									{
										DF_FolderBrowserDialog.SelectedPath = TargetPath1;
										Ret = cReadIni.ReadInitFile(251, "UPDATE", RetStr);

										//「バインダー」イニシャルデータ格納フォルダの検索//
										if (dataFile.DF_Check_FolderIsRule(TargetPath1))
										{
											bExit = true;

											// ★★「バインダー」に対して削除の権限が有るか//
											if (dataFile.DF_Check_UserIsOwner(TargetPath1))
											{
												V4_FormDF_Migration_DF f2 = new V4_FormDF_Migration_DF("DF-DELETE", TargetPath1, "", "", "", "");
												f2.ShowDialog();
											}
											else
											{
												this.labelMessage.Text = "・　「バインダー」を削除する権限がありません。";
											}
										}
									}
								}
								else
								{
									bExit = true;
								}
							}
						}
						// Reached after either the direct attempt or the retry loop. The handler
						// ends here whether or not a deletion dialog was shown.
						return;
					}


				}
			}
			else if (btn == this.buttonRuleFolderList)
			{
				V2_FormDF_TreeViewBrowser f2 = new V2_FormDF_TreeViewBrowser("RULE-FOLDERLIST", "", "");
				f2.ShowDialog();
			}
			else if (btn == this.buttonRuleRegister)
			{
				// RegisterBinder.
				V5_FormDF_BinderEdit_Selection f2 = new V5_FormDF_BinderEdit_Selection("Register");
				f2.ShowDialog();
				// Registration goes on only if the selection dialog reports success and returns a
				// non-empty binder URL. If either is missing, the cabinet dialog is never shown.
				if(f2.bStatus)
				{
					string sUserURLSelected = f2.sBinderURLSelected;
					if(sUserURLSelected.Length > 0)
					{
						// Any exception from the cabinet dialog or from Add_NewBinderToCabinet is
						// swallowed. The user then sees no message, because the label was cleared
						// at the start.
						try
						{
							this.sBinderName = f2.sBinderName;
							this.sBinderURL = f2.sBinderURL;
							this.sBinderDescription = f2.sBinderDescription;
							this.sBinderColor = f2.sBinderColor;

							V5_FormDF_CabinetBinder_Manage f3 = new V5_FormDF_CabinetBinder_Manage("Binder-Register");
							f3.ShowDialog();
							if (f3.bStatus)
							{
								this.sCabinetName = f3.sCabinetNameSelected;
								string sSectionName = f3.sSectionNameSelected;
								// The section name comes from the cabinet dialog, and the binder
								// values from the earlier selection dialog, stored in this form's
								// fields.
								dataFile.Add_NewBinderToCabinet(sSectionName, this.sBinderName, this.sBinderURL, this.sBinderDescription, this.sBinderColor);
							}

						}
						catch
						{
							// do not break //
						}
					}
				}

			}
			else if (btn == this.buttonRuleUnregister)
			{
				V5_FormDF_CabinetBinder_Manage f2 = new V5_FormDF_CabinetBinder_Manage("Binder-Unregister");
				f2.ShowDialog();
			}
			else if (btn == this.buttonBinderDisplayOrder)
			{
				V5_FormDF_CabinetBinder_Manage f2 = new V5_FormDF_CabinetBinder_Manage("Binder-DisplayOrder");
				f2.ShowDialog();
			}
			else if (btn == this.buttonBinderMoveToCabinet)
			{
				V5_FormDF_CabinetBinder_Manage f2 = new V5_FormDF_CabinetBinder_Manage("Binder-Move");
				f2.ShowDialog();
			}
			else if (btn == this.buttonBinderReadOnly)
			{
				V5_FormDF_CabinetBinder_Manage f2 = new V5_FormDF_CabinetBinder_Manage("Binder-ReadOnly");
				f2.ShowDialog();
				if(f2.bStatus)
				{
					string sReadOnlyFolderFullPath = f2.sFullPath;
					// The label reports completion when DF_SetFolder_ReadOnly returns true, and
					// interruption when it returns false. Nothing is shown if the dialog was
					// cancelled.
					bool dRet = dataFile.DF_SetFolder_ReadOnly(sReadOnlyFolderFullPath);
					if(dRet == true)
					{
						this.labelMessage.Text = "・　フォルダ内のファイルの設定が完了しました。";
					}
					else
					{
						this.labelMessage.Text = "・　フォルダ内のファイルの設定が中断されました。";
					}
				}


			}

		}

		/// <summary>
		/// Administrator commands. Both update buttons check ownership of the selected binder
		/// folder before calling Update_BinderFolder.
		/// </summary>
		private void button_DBCommands_Clicked(Object sender, System.EventArgs e)
		{
			//共通のハンドラ//

			Button btn = (Button)sender;
			this.labelMessage.Text = "";

			if (btn == this.buttonConvertToRule)
			{
				V4_FormDF_Migration_DF f2 = new V4_FormDF_Migration_DF("DF-MAKEDF", "");
				f2.ShowDialog();
			}
			else if (btn == this.buttonDBManager)
			{
				V5_FormDF_BinderEdit_Selection f2 = new V5_FormDF_BinderEdit_Selection();
				f2.ShowDialog();
			}
			else if (btn == this.buttonRuleUpdateAll)
			{
				V5_FormDF_CabinetBinder_Manage f2 = new V5_FormDF_CabinetBinder_Manage("Binder-Select");
				f2.ShowDialog();
				if(f2.bStatus)
				{

					// This text is set before the long update starts. The Application.DoEvents
					// call in Update_BinderFolder is what lets the label repaint before the UI
					// thread blocks.
					this.labelMessage.Text = "・　「バインダー」の更新中・・・";

					string TargetPath1 = f2.sTopFolderFull;
					string TargetBinderName = f2.sBinderName;

					//「バインダー」フォルダの更新//
					if(dataFile.DF_Check_UserIsOwner(TargetPath1))
					{
						try
						{
							//「バインダー」フォルダの更新//
							Update_BinderFolder("Binder", TargetBinderName, TargetPath1);
							this.labelMessage.Text = "・　「バインダー」の更新（全体）が完了しました。";

						}
						catch
						{
							this.labelMessage.Text = "・　「バインダー」の更新（全体）が中断しました。";
						}
					}
					else
					{
						this.labelMessage.Text = "・　「バインダー」を更新する権限がありません。";
						// When the ownership check fails, nothing is updated and the handler ends
						// with the "no permission to update" message.
						return;
					}
				}
			}
			else if (btn == this.buttonRuleUpdateFolder)
			{
				V5_FormDF_CabinetBinder_Manage f2 = new V5_FormDF_CabinetBinder_Manage("Binder-FolderSelect");
				f2.ShowDialog();
				if (f2.bStatus)
				{

					this.labelMessage.Text = "・　「バインダー」の更新中・・・";

					string TargetPath1 = f2.sTopFolderFull;
					string TargetBinderName = f2.sBinderName;

					//「バインダー」フォルダの更新//
					if (dataFile.DF_Check_UserIsOwner(TargetPath1))
					{
						try
						{
							//「バインダー」フォルダの更新//
							Update_BinderFolder("Folder", TargetBinderName, TargetPath1);
							this.labelMessage.Text = "・　「バインダー」の更新（部分）が完了しました。";

						}
						catch
						{
							this.labelMessage.Text = "・　「バインダー」の更新（部分）が中断しました。";
						}
					}
					else
					{
						this.labelMessage.Text = "・　「バインダー」を更新する権限がありません。";
						return;
					}
				}
			}
			else if (btn == this.buttonBinderBackup)
			{
				V5_FormDF_BackupBinders f2 = new V5_FormDF_BackupBinders();
				f2.ShowDialog();
			}
			else if (btn == this.buttonBinderBaseBackup)
			{
				// One binder's folder tree copied into a new subfolder of its backup folder
				// (.dfconf BackupFolder; none: "<binder folder>-BackupFolder").
				V5_FormDF_CabinetBinder_Manage f2 = new V5_FormDF_CabinetBinder_Manage("Backup-BinderSelect");
				f2.ShowDialog();
				// Nothing happens unless the dialog reports success and returns a non-empty top
				// folder path.
				if (f2.bStatus && f2.sTopFolderFull.Length > 0)
				{
					this.sTopFolderFull = f2.sTopFolderFull;
					// This call must come before the next two lines, because sRuleName and
					// sBackupFolder are read from dataFile right after it fills them.
					dataFile.DF_Check_BackupFolder(this.sTopFolderFull);
					this.sRuleName = dataFile.sRuleName;
					this.sBackupFolderFull = dataFile.sBackupFolder;
					FormDF_BaseBackup f3 = new FormDF_BaseBackup(this.sTopFolderFull, this.sRuleName, this.sBackupFolderFull);
					f3.ShowDialog();
				}
			}
			else if (btn == this.buttonAttachementMailList)
			{
				V2_FormDF_MailingList_Editor f2 = new V2_FormDF_MailingList_Editor("ATTACHMENT");
				f2.ShowDialog();
			}
		}


		/// <summary>
		/// Does nothing when binderURL is not an existing directory. The operation only picks the
		/// message window's title: "Folder" gives the per-folder title, and anything else keeps the
		/// whole-binder title. The message form is shown modelessly and pumped once with DoEvents
		/// so it paints, then the update runs synchronously on the UI thread and the form is
		/// closed.
		/// </summary>
		private void Update_BinderFolder(string operation, string binderName, string binderURL)
		{
			//「バインダー」フォルダの更新//
			if (Directory.Exists(binderURL))
			{
				try
				{

					// show label, text, show dialog form //
					string sWinTitle = "「バインダー」の更新　（全体）";

					string sMessage = "選択された「バインダー」を準備しています・・・";

					string sAdditionalMsg = "\r\n\r\n（「バインダー」のサイトにより時間がかかる場合があります。）";

					if(operation == "Binder")
					{
						sWinTitle = "「バインダー」の更新　（全体）";
					}
					else if(operation == "Folder")
					{
						sWinTitle = "「バインダー」の更新　（フォルダ単位）";
					}

					FormDF_Message f4_msg = new FormDF_Message(sWinTitle, sMessage, "RULE-REGISTER-BROWSER", sAdditionalMsg);
					f4_msg.Show();
					// Without this, the form shown just before would not be painted, because the
					// blocking update call that follows leaves the message loop no chance to run.
					Application.DoEvents();

					System.Threading.Thread.Sleep(1);

					// binderName and binderURL are passed in the same order the callers give them:
					// the binder name and the selected top folder path.
					dataFile.DF_SQLDataFile_UpdateRuleFolder(binderName, binderURL);

					f4_msg.Close();

				}
				catch (Exception)
				{
					// do not break //
				}

			}
		}



		/// <summary>
		/// Disposes the designer component container, when there is one, before the base Form
		/// releases its controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows フォーム デザイナで生成されたコード

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(V4_FormDF_Start_Tools_Combined));
            this.buttonBack = new System.Windows.Forms.Button();
            this.buttonTitle = new System.Windows.Forms.Button();
            this.buttonDescription = new System.Windows.Forms.Button();
            this.groupBoxInstruction = new System.Windows.Forms.GroupBox();
            this.buttonInstructionManagement = new System.Windows.Forms.Button();
            this.groupBoxSystem = new System.Windows.Forms.GroupBox();
            this.buttonBinderManagement = new System.Windows.Forms.Button();
            this.labelMessage = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.buttonKWSingleSet = new System.Windows.Forms.Button();
            this.buttonKWMultipleDelete = new System.Windows.Forms.Button();
            this.buttonKWSingleEdit = new System.Windows.Forms.Button();
            this.buttonKWMultipleEdit = new System.Windows.Forms.Button();
            this.buttonDBManagement = new System.Windows.Forms.Button();
            this.groupBoxCabinet = new System.Windows.Forms.GroupBox();
            this.buttonCabinetManagement = new System.Windows.Forms.Button();
            this.groupBoxInstructionCommands = new System.Windows.Forms.GroupBox();
            this.buttonInstructionDisplayOrder = new System.Windows.Forms.Button();
            this.buttonInstructionUnregister = new System.Windows.Forms.Button();
            this.buttonInstructionRegister = new System.Windows.Forms.Button();
            this.buttonInstructionDelete = new System.Windows.Forms.Button();
            this.buttonInstructionCopy = new System.Windows.Forms.Button();
            this.buttonInstructionNew = new System.Windows.Forms.Button();
            this.buttonInstructionEdit = new System.Windows.Forms.Button();
            this.groupBoxBlankCommands = new System.Windows.Forms.GroupBox();
            this.groupBoxCabinetCommands = new System.Windows.Forms.GroupBox();
            this.buttonCabinetDisplayOrder = new System.Windows.Forms.Button();
            this.buttonCabinetDelete = new System.Windows.Forms.Button();
            this.buttonCabinetNew = new System.Windows.Forms.Button();
            this.buttonCabinetEdit = new System.Windows.Forms.Button();
            this.groupBoxBinderCommands = new System.Windows.Forms.GroupBox();
            this.buttonBinderMoveToCabinet = new System.Windows.Forms.Button();
            this.buttonBinderDisplayOrder = new System.Windows.Forms.Button();
            this.buttonRuleRegister = new System.Windows.Forms.Button();
            this.buttonRuleUnregister = new System.Windows.Forms.Button();
            this.buttonRuleFolderList = new System.Windows.Forms.Button();
            this.buttonRuleDelete = new System.Windows.Forms.Button();
            this.buttonBinderNew = new System.Windows.Forms.Button();
            this.buttonRuleEdit = new System.Windows.Forms.Button();
            this.groupBoxDBCommands = new System.Windows.Forms.GroupBox();
            this.buttonAttachementMailList = new System.Windows.Forms.Button();
            this.buttonBinderReadOnly = new System.Windows.Forms.Button();
            this.buttonBinderBackup = new System.Windows.Forms.Button();
            this.buttonConvertToRule = new System.Windows.Forms.Button();
            this.buttonRuleUpdateFolder = new System.Windows.Forms.Button();
            this.buttonRuleUpdateAll = new System.Windows.Forms.Button();
            this.buttonDBManager = new System.Windows.Forms.Button();
            this.buttonBinderBaseBackup = new System.Windows.Forms.Button();
            this.DF_FolderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.groupBoxInstruction.SuspendLayout();
            this.groupBoxSystem.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBoxCabinet.SuspendLayout();
            this.groupBoxInstructionCommands.SuspendLayout();
            this.groupBoxCabinetCommands.SuspendLayout();
            this.groupBoxBinderCommands.SuspendLayout();
            this.groupBoxDBCommands.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonBack
            // 
            this.buttonBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonBack.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.buttonBack.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonBack.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonBack.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonBack.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.buttonBack.Location = new System.Drawing.Point(868, 661);
            this.buttonBack.Name = "buttonBack";
            this.buttonBack.Size = new System.Drawing.Size(151, 29);
            this.buttonBack.TabIndex = 124;
            this.buttonBack.Text = "戻る";
            this.buttonBack.UseVisualStyleBackColor = false;
            this.buttonBack.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // buttonTitle
            // 
            this.buttonTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.buttonTitle.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonTitle.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonTitle.ForeColor = System.Drawing.Color.White;
            this.buttonTitle.Location = new System.Drawing.Point(2, 2);
            this.buttonTitle.Name = "buttonTitle";
            this.buttonTitle.Padding = new System.Windows.Forms.Padding(5);
            this.buttonTitle.Size = new System.Drawing.Size(150, 33);
            this.buttonTitle.TabIndex = 120;
            this.buttonTitle.Text = "「バインダー」設定";
            this.buttonTitle.UseVisualStyleBackColor = false;
            // 
            // buttonDescription
            // 
            this.buttonDescription.BackColor = System.Drawing.Color.Navy;
            this.buttonDescription.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonDescription.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonDescription.ForeColor = System.Drawing.Color.White;
            this.buttonDescription.Location = new System.Drawing.Point(152, 2);
            this.buttonDescription.Name = "buttonDescription";
            this.buttonDescription.Size = new System.Drawing.Size(450, 33);
            this.buttonDescription.TabIndex = 121;
            this.buttonDescription.Text = "　・「バインダー」、「手順書」の設定・編集が出来ます。";
            this.buttonDescription.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonDescription.UseVisualStyleBackColor = false;
            // 
            // groupBoxInstruction
            // 
            this.groupBoxInstruction.Controls.Add(this.buttonInstructionManagement);
            this.groupBoxInstruction.Location = new System.Drawing.Point(25, 218);
            this.groupBoxInstruction.Name = "groupBoxInstruction";
            this.groupBoxInstruction.Size = new System.Drawing.Size(450, 73);
            this.groupBoxInstruction.TabIndex = 198;
            this.groupBoxInstruction.TabStop = false;
            // 
            // buttonInstructionManagement
            // 
            this.buttonInstructionManagement.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.buttonInstructionManagement.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonInstructionManagement.Enabled = false;
            this.buttonInstructionManagement.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.buttonInstructionManagement.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonInstructionManagement.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonInstructionManagement.ForeColor = System.Drawing.Color.Navy;
            this.buttonInstructionManagement.Image = ((System.Drawing.Image)(resources.GetObject("buttonInstructionManagement.Image")));
            this.buttonInstructionManagement.Location = new System.Drawing.Point(27, 15);
            this.buttonInstructionManagement.Name = "buttonInstructionManagement";
            this.buttonInstructionManagement.Size = new System.Drawing.Size(400, 40);
            this.buttonInstructionManagement.TabIndex = 193;
            this.buttonInstructionManagement.Text = "「手順書」の管理 ";
            this.buttonInstructionManagement.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonInstructionManagement.UseVisualStyleBackColor = false;
            this.buttonInstructionManagement.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // groupBoxSystem
            // 
            this.groupBoxSystem.Controls.Add(this.buttonBinderManagement);
            this.groupBoxSystem.Location = new System.Drawing.Point(25, 142);
            this.groupBoxSystem.Name = "groupBoxSystem";
            this.groupBoxSystem.Size = new System.Drawing.Size(450, 70);
            this.groupBoxSystem.TabIndex = 195;
            this.groupBoxSystem.TabStop = false;
            // 
            // buttonBinderManagement
            // 
            this.buttonBinderManagement.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.buttonBinderManagement.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonBinderManagement.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.buttonBinderManagement.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonBinderManagement.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonBinderManagement.ForeColor = System.Drawing.Color.Navy;
            this.buttonBinderManagement.Image = ((System.Drawing.Image)(resources.GetObject("buttonBinderManagement.Image")));
            this.buttonBinderManagement.Location = new System.Drawing.Point(27, 14);
            this.buttonBinderManagement.Name = "buttonBinderManagement";
            this.buttonBinderManagement.Size = new System.Drawing.Size(400, 40);
            this.buttonBinderManagement.TabIndex = 187;
            this.buttonBinderManagement.Text = "「バインダー」の管理 ";
            this.buttonBinderManagement.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonBinderManagement.UseVisualStyleBackColor = false;
            this.buttonBinderManagement.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // labelMessage
            // 
            this.labelMessage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelMessage.AutoSize = true;
            this.labelMessage.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelMessage.ForeColor = System.Drawing.Color.Green;
            this.labelMessage.Location = new System.Drawing.Point(50, 664);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.Size = new System.Drawing.Size(12, 12);
            this.labelMessage.TabIndex = 200;
            this.labelMessage.Text = "・";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.buttonKWSingleSet);
            this.groupBox1.Controls.Add(this.buttonKWMultipleDelete);
            this.groupBox1.Controls.Add(this.buttonKWSingleEdit);
            this.groupBox1.Controls.Add(this.buttonKWMultipleEdit);
            this.groupBox1.Location = new System.Drawing.Point(25, 340);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(450, 227);
            this.groupBox1.TabIndex = 201;
            this.groupBox1.TabStop = false;
            // 
            // buttonKWSingleSet
            // 
            this.buttonKWSingleSet.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.buttonKWSingleSet.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonKWSingleSet.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.buttonKWSingleSet.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonKWSingleSet.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonKWSingleSet.ForeColor = System.Drawing.Color.Navy;
            this.buttonKWSingleSet.Image = ((System.Drawing.Image)(resources.GetObject("buttonKWSingleSet.Image")));
            this.buttonKWSingleSet.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonKWSingleSet.Location = new System.Drawing.Point(27, 172);
            this.buttonKWSingleSet.Name = "buttonKWSingleSet";
            this.buttonKWSingleSet.Size = new System.Drawing.Size(400, 40);
            this.buttonKWSingleSet.TabIndex = 207;
            this.buttonKWSingleSet.Text = "セットグループ（単独）の編集 ";
            this.buttonKWSingleSet.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonKWSingleSet.UseVisualStyleBackColor = false;
            this.buttonKWSingleSet.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // buttonKWMultipleDelete
            // 
            this.buttonKWMultipleDelete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.buttonKWMultipleDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonKWMultipleDelete.Enabled = false;
            this.buttonKWMultipleDelete.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.buttonKWMultipleDelete.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonKWMultipleDelete.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonKWMultipleDelete.ForeColor = System.Drawing.Color.Navy;
            this.buttonKWMultipleDelete.Image = ((System.Drawing.Image)(resources.GetObject("buttonKWMultipleDelete.Image")));
            this.buttonKWMultipleDelete.Location = new System.Drawing.Point(27, 61);
            this.buttonKWMultipleDelete.Name = "buttonKWMultipleDelete";
            this.buttonKWMultipleDelete.Size = new System.Drawing.Size(400, 40);
            this.buttonKWMultipleDelete.TabIndex = 202;
            this.buttonKWMultipleDelete.Text = "キーワードテーブル（連結）の削除 ";
            this.buttonKWMultipleDelete.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonKWMultipleDelete.UseVisualStyleBackColor = false;
            this.buttonKWMultipleDelete.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // buttonKWSingleEdit
            // 
            this.buttonKWSingleEdit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.buttonKWSingleEdit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonKWSingleEdit.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.buttonKWSingleEdit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonKWSingleEdit.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonKWSingleEdit.ForeColor = System.Drawing.Color.Navy;
            this.buttonKWSingleEdit.Image = ((System.Drawing.Image)(resources.GetObject("buttonKWSingleEdit.Image")));
            this.buttonKWSingleEdit.Location = new System.Drawing.Point(27, 126);
            this.buttonKWSingleEdit.Name = "buttonKWSingleEdit";
            this.buttonKWSingleEdit.Size = new System.Drawing.Size(400, 40);
            this.buttonKWSingleEdit.TabIndex = 206;
            this.buttonKWSingleEdit.Text = "各キーワード（単独）の編集 ";
            this.buttonKWSingleEdit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonKWSingleEdit.UseVisualStyleBackColor = false;
            this.buttonKWSingleEdit.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // buttonKWMultipleEdit
            // 
            this.buttonKWMultipleEdit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.buttonKWMultipleEdit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonKWMultipleEdit.Enabled = false;
            this.buttonKWMultipleEdit.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.buttonKWMultipleEdit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonKWMultipleEdit.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonKWMultipleEdit.ForeColor = System.Drawing.Color.Navy;
            this.buttonKWMultipleEdit.Image = ((System.Drawing.Image)(resources.GetObject("buttonKWMultipleEdit.Image")));
            this.buttonKWMultipleEdit.Location = new System.Drawing.Point(27, 15);
            this.buttonKWMultipleEdit.Name = "buttonKWMultipleEdit";
            this.buttonKWMultipleEdit.Size = new System.Drawing.Size(400, 40);
            this.buttonKWMultipleEdit.TabIndex = 202;
            this.buttonKWMultipleEdit.Text = "キーワードテーブル（連結）の編集 ";
            this.buttonKWMultipleEdit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonKWMultipleEdit.UseVisualStyleBackColor = false;
            this.buttonKWMultipleEdit.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // buttonDBManagement
            // 
            this.buttonDBManagement.BackColor = System.Drawing.Color.White;
            this.buttonDBManagement.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonDBManagement.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonDBManagement.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonDBManagement.ForeColor = System.Drawing.Color.Navy;
            this.buttonDBManagement.Location = new System.Drawing.Point(304, 584);
            this.buttonDBManagement.Name = "buttonDBManagement";
            this.buttonDBManagement.Size = new System.Drawing.Size(148, 40);
            this.buttonDBManagement.TabIndex = 206;
            this.buttonDBManagement.Text = "管理者用ツール";
            this.buttonDBManagement.UseVisualStyleBackColor = false;
            this.buttonDBManagement.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // groupBoxCabinet
            // 
            this.groupBoxCabinet.Controls.Add(this.buttonCabinetManagement);
            this.groupBoxCabinet.Location = new System.Drawing.Point(25, 66);
            this.groupBoxCabinet.Name = "groupBoxCabinet";
            this.groupBoxCabinet.Size = new System.Drawing.Size(450, 70);
            this.groupBoxCabinet.TabIndex = 207;
            this.groupBoxCabinet.TabStop = false;
            // 
            // buttonCabinetManagement
            // 
            this.buttonCabinetManagement.BackColor = System.Drawing.Color.Transparent;
            this.buttonCabinetManagement.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonCabinetManagement.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.buttonCabinetManagement.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonCabinetManagement.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonCabinetManagement.ForeColor = System.Drawing.Color.Navy;
            this.buttonCabinetManagement.Image = ((System.Drawing.Image)(resources.GetObject("buttonCabinetManagement.Image")));
            this.buttonCabinetManagement.Location = new System.Drawing.Point(27, 14);
            this.buttonCabinetManagement.Name = "buttonCabinetManagement";
            this.buttonCabinetManagement.Size = new System.Drawing.Size(400, 40);
            this.buttonCabinetManagement.TabIndex = 187;
            this.buttonCabinetManagement.Text = "「キャビネット」の管理 ";
            this.buttonCabinetManagement.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonCabinetManagement.UseVisualStyleBackColor = false;
            this.buttonCabinetManagement.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // groupBoxInstructionCommands
            // 
            this.groupBoxInstructionCommands.Controls.Add(this.buttonInstructionDisplayOrder);
            this.groupBoxInstructionCommands.Controls.Add(this.buttonInstructionUnregister);
            this.groupBoxInstructionCommands.Controls.Add(this.buttonInstructionRegister);
            this.groupBoxInstructionCommands.Controls.Add(this.buttonInstructionDelete);
            this.groupBoxInstructionCommands.Controls.Add(this.buttonInstructionCopy);
            this.groupBoxInstructionCommands.Controls.Add(this.buttonInstructionNew);
            this.groupBoxInstructionCommands.Controls.Add(this.buttonInstructionEdit);
            this.groupBoxInstructionCommands.Location = new System.Drawing.Point(502, 66);
            this.groupBoxInstructionCommands.Name = "groupBoxInstructionCommands";
            this.groupBoxInstructionCommands.Size = new System.Drawing.Size(499, 558);
            this.groupBoxInstructionCommands.TabIndex = 209;
            this.groupBoxInstructionCommands.TabStop = false;
            // 
            // buttonInstructionDisplayOrder
            // 
            this.buttonInstructionDisplayOrder.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.buttonInstructionDisplayOrder.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonInstructionDisplayOrder.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.buttonInstructionDisplayOrder.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonInstructionDisplayOrder.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonInstructionDisplayOrder.ForeColor = System.Drawing.Color.Navy;
            this.buttonInstructionDisplayOrder.Image = global::DF_FileSearch.Properties.Resources.DF_V25_InstructionOrder_350_40;
            this.buttonInstructionDisplayOrder.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonInstructionDisplayOrder.Location = new System.Drawing.Point(26, 234);
            this.buttonInstructionDisplayOrder.Name = "buttonInstructionDisplayOrder";
            this.buttonInstructionDisplayOrder.Size = new System.Drawing.Size(450, 40);
            this.buttonInstructionDisplayOrder.TabIndex = 208;
            this.buttonInstructionDisplayOrder.Text = "　「手順書」の表示順序 ";
            this.buttonInstructionDisplayOrder.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonInstructionDisplayOrder.UseVisualStyleBackColor = false;
            this.buttonInstructionDisplayOrder.Click += new System.EventHandler(this.button_InstructionCommands_Clicked);
            // 
            // buttonInstructionUnregister
            // 
            this.buttonInstructionUnregister.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.buttonInstructionUnregister.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonInstructionUnregister.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.buttonInstructionUnregister.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonInstructionUnregister.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonInstructionUnregister.ForeColor = System.Drawing.Color.Navy;
            this.buttonInstructionUnregister.Image = ((System.Drawing.Image)(resources.GetObject("buttonInstructionUnregister.Image")));
            this.buttonInstructionUnregister.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonInstructionUnregister.Location = new System.Drawing.Point(26, 188);
            this.buttonInstructionUnregister.Name = "buttonInstructionUnregister";
            this.buttonInstructionUnregister.Size = new System.Drawing.Size(450, 40);
            this.buttonInstructionUnregister.TabIndex = 206;
            this.buttonInstructionUnregister.Text = "　「手順書」を登録から取り消す（非登録） ";
            this.buttonInstructionUnregister.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonInstructionUnregister.UseVisualStyleBackColor = false;
            this.buttonInstructionUnregister.Click += new System.EventHandler(this.button_InstructionCommands_Clicked);
            // 
            // buttonInstructionRegister
            // 
            this.buttonInstructionRegister.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.buttonInstructionRegister.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonInstructionRegister.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.buttonInstructionRegister.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonInstructionRegister.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonInstructionRegister.ForeColor = System.Drawing.Color.Navy;
            this.buttonInstructionRegister.Image = ((System.Drawing.Image)(resources.GetObject("buttonInstructionRegister.Image")));
            this.buttonInstructionRegister.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonInstructionRegister.Location = new System.Drawing.Point(26, 142);
            this.buttonInstructionRegister.Name = "buttonInstructionRegister";
            this.buttonInstructionRegister.Size = new System.Drawing.Size(450, 40);
            this.buttonInstructionRegister.TabIndex = 207;
            this.buttonInstructionRegister.Text = "「手順書」を使えるようにする　(登録)  ";
            this.buttonInstructionRegister.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonInstructionRegister.UseVisualStyleBackColor = false;
            this.buttonInstructionRegister.Click += new System.EventHandler(this.button_InstructionCommands_Clicked);
            // 
            // buttonInstructionDelete
            // 
            this.buttonInstructionDelete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.buttonInstructionDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonInstructionDelete.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.buttonInstructionDelete.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonInstructionDelete.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonInstructionDelete.ForeColor = System.Drawing.Color.Navy;
            this.buttonInstructionDelete.Image = ((System.Drawing.Image)(resources.GetObject("buttonInstructionDelete.Image")));
            this.buttonInstructionDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonInstructionDelete.Location = new System.Drawing.Point(26, 315);
            this.buttonInstructionDelete.Name = "buttonInstructionDelete";
            this.buttonInstructionDelete.Size = new System.Drawing.Size(450, 40);
            this.buttonInstructionDelete.TabIndex = 205;
            this.buttonInstructionDelete.Text = "「手順書」の削除 ";
            this.buttonInstructionDelete.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonInstructionDelete.UseVisualStyleBackColor = false;
            this.buttonInstructionDelete.Click += new System.EventHandler(this.button_InstructionCommands_Clicked);
            // 
            // buttonInstructionCopy
            // 
            this.buttonInstructionCopy.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.buttonInstructionCopy.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonInstructionCopy.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.buttonInstructionCopy.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonInstructionCopy.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonInstructionCopy.ForeColor = System.Drawing.Color.Navy;
            this.buttonInstructionCopy.Image = ((System.Drawing.Image)(resources.GetObject("buttonInstructionCopy.Image")));
            this.buttonInstructionCopy.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonInstructionCopy.Location = new System.Drawing.Point(26, 361);
            this.buttonInstructionCopy.Name = "buttonInstructionCopy";
            this.buttonInstructionCopy.Size = new System.Drawing.Size(450, 40);
            this.buttonInstructionCopy.TabIndex = 204;
            this.buttonInstructionCopy.Text = "「手順書」のコピー ";
            this.buttonInstructionCopy.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonInstructionCopy.UseVisualStyleBackColor = false;
            this.buttonInstructionCopy.Visible = false;
            this.buttonInstructionCopy.Click += new System.EventHandler(this.button_InstructionCommands_Clicked);
            // 
            // buttonInstructionNew
            // 
            this.buttonInstructionNew.BackColor = System.Drawing.Color.White;
            this.buttonInstructionNew.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonInstructionNew.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.buttonInstructionNew.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonInstructionNew.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonInstructionNew.ForeColor = System.Drawing.Color.Navy;
            this.buttonInstructionNew.Image = ((System.Drawing.Image)(resources.GetObject("buttonInstructionNew.Image")));
            this.buttonInstructionNew.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonInstructionNew.Location = new System.Drawing.Point(26, 14);
            this.buttonInstructionNew.Name = "buttonInstructionNew";
            this.buttonInstructionNew.Size = new System.Drawing.Size(450, 40);
            this.buttonInstructionNew.TabIndex = 203;
            this.buttonInstructionNew.Text = "「手順書」の作成 ";
            this.buttonInstructionNew.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonInstructionNew.UseVisualStyleBackColor = false;
            this.buttonInstructionNew.Click += new System.EventHandler(this.button_InstructionCommands_Clicked);
            // 
            // buttonInstructionEdit
            // 
            this.buttonInstructionEdit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.buttonInstructionEdit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonInstructionEdit.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.buttonInstructionEdit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonInstructionEdit.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonInstructionEdit.ForeColor = System.Drawing.Color.Navy;
            this.buttonInstructionEdit.Image = ((System.Drawing.Image)(resources.GetObject("buttonInstructionEdit.Image")));
            this.buttonInstructionEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonInstructionEdit.Location = new System.Drawing.Point(26, 58);
            this.buttonInstructionEdit.Name = "buttonInstructionEdit";
            this.buttonInstructionEdit.Size = new System.Drawing.Size(450, 40);
            this.buttonInstructionEdit.TabIndex = 202;
            this.buttonInstructionEdit.Text = "　「手順書」の編集 ";
            this.buttonInstructionEdit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonInstructionEdit.UseVisualStyleBackColor = false;
            this.buttonInstructionEdit.Click += new System.EventHandler(this.button_InstructionCommands_Clicked);
            // 
            // groupBoxBlankCommands
            // 
            this.groupBoxBlankCommands.Location = new System.Drawing.Point(502, 66);
            this.groupBoxBlankCommands.Name = "groupBoxBlankCommands";
            this.groupBoxBlankCommands.Size = new System.Drawing.Size(499, 558);
            this.groupBoxBlankCommands.TabIndex = 210;
            this.groupBoxBlankCommands.TabStop = false;
            // 
            // groupBoxCabinetCommands
            // 
            this.groupBoxCabinetCommands.Controls.Add(this.buttonCabinetDisplayOrder);
            this.groupBoxCabinetCommands.Controls.Add(this.buttonCabinetDelete);
            this.groupBoxCabinetCommands.Controls.Add(this.buttonCabinetNew);
            this.groupBoxCabinetCommands.Controls.Add(this.buttonCabinetEdit);
            this.groupBoxCabinetCommands.Location = new System.Drawing.Point(502, 66);
            this.groupBoxCabinetCommands.Name = "groupBoxCabinetCommands";
            this.groupBoxCabinetCommands.Size = new System.Drawing.Size(499, 558);
            this.groupBoxCabinetCommands.TabIndex = 211;
            this.groupBoxCabinetCommands.TabStop = false;
            // 
            // buttonCabinetDisplayOrder
            // 
            this.buttonCabinetDisplayOrder.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.buttonCabinetDisplayOrder.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonCabinetDisplayOrder.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonCabinetDisplayOrder.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonCabinetDisplayOrder.ForeColor = System.Drawing.Color.Navy;
            this.buttonCabinetDisplayOrder.Image = ((System.Drawing.Image)(resources.GetObject("buttonCabinetDisplayOrder.Image")));
            this.buttonCabinetDisplayOrder.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonCabinetDisplayOrder.Location = new System.Drawing.Point(26, 188);
            this.buttonCabinetDisplayOrder.Name = "buttonCabinetDisplayOrder";
            this.buttonCabinetDisplayOrder.Size = new System.Drawing.Size(450, 40);
            this.buttonCabinetDisplayOrder.TabIndex = 206;
            this.buttonCabinetDisplayOrder.Text = "　「キャビネット」の表示順序 ";
            this.buttonCabinetDisplayOrder.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonCabinetDisplayOrder.UseVisualStyleBackColor = false;
            this.buttonCabinetDisplayOrder.Click += new System.EventHandler(this.button_CabinetCommands_Clicked);
            // 
            // buttonCabinetDelete
            // 
            this.buttonCabinetDelete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.buttonCabinetDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonCabinetDelete.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonCabinetDelete.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonCabinetDelete.ForeColor = System.Drawing.Color.Navy;
            this.buttonCabinetDelete.Image = ((System.Drawing.Image)(resources.GetObject("buttonCabinetDelete.Image")));
            this.buttonCabinetDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonCabinetDelete.Location = new System.Drawing.Point(26, 142);
            this.buttonCabinetDelete.Name = "buttonCabinetDelete";
            this.buttonCabinetDelete.Size = new System.Drawing.Size(450, 40);
            this.buttonCabinetDelete.TabIndex = 205;
            this.buttonCabinetDelete.Text = "　「キャビネット」の取り消し（非登録） ";
            this.buttonCabinetDelete.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonCabinetDelete.UseVisualStyleBackColor = false;
            this.buttonCabinetDelete.Click += new System.EventHandler(this.button_CabinetCommands_Clicked);
            // 
            // buttonCabinetNew
            // 
            this.buttonCabinetNew.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.buttonCabinetNew.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonCabinetNew.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonCabinetNew.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonCabinetNew.ForeColor = System.Drawing.Color.Navy;
            this.buttonCabinetNew.Image = ((System.Drawing.Image)(resources.GetObject("buttonCabinetNew.Image")));
            this.buttonCabinetNew.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonCabinetNew.Location = new System.Drawing.Point(26, 14);
            this.buttonCabinetNew.Name = "buttonCabinetNew";
            this.buttonCabinetNew.Size = new System.Drawing.Size(450, 40);
            this.buttonCabinetNew.TabIndex = 204;
            this.buttonCabinetNew.Text = "「キャビネット」の新規作成（登録） ";
            this.buttonCabinetNew.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonCabinetNew.UseVisualStyleBackColor = false;
            this.buttonCabinetNew.Click += new System.EventHandler(this.button_CabinetCommands_Clicked);
            // 
            // buttonCabinetEdit
            // 
            this.buttonCabinetEdit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.buttonCabinetEdit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonCabinetEdit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonCabinetEdit.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonCabinetEdit.ForeColor = System.Drawing.Color.Navy;
            this.buttonCabinetEdit.Image = ((System.Drawing.Image)(resources.GetObject("buttonCabinetEdit.Image")));
            this.buttonCabinetEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonCabinetEdit.Location = new System.Drawing.Point(26, 60);
            this.buttonCabinetEdit.Name = "buttonCabinetEdit";
            this.buttonCabinetEdit.Size = new System.Drawing.Size(450, 40);
            this.buttonCabinetEdit.TabIndex = 203;
            this.buttonCabinetEdit.Text = "　「キャビネット」の編集 ";
            this.buttonCabinetEdit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonCabinetEdit.UseVisualStyleBackColor = false;
            this.buttonCabinetEdit.Click += new System.EventHandler(this.button_CabinetCommands_Clicked);
            // 
            // groupBoxBinderCommands
            // 
            this.groupBoxBinderCommands.Controls.Add(this.buttonBinderMoveToCabinet);
            this.groupBoxBinderCommands.Controls.Add(this.buttonBinderDisplayOrder);
            this.groupBoxBinderCommands.Controls.Add(this.buttonRuleRegister);
            this.groupBoxBinderCommands.Controls.Add(this.buttonRuleUnregister);
            this.groupBoxBinderCommands.Controls.Add(this.buttonRuleFolderList);
            this.groupBoxBinderCommands.Controls.Add(this.buttonRuleDelete);
            this.groupBoxBinderCommands.Controls.Add(this.buttonBinderNew);
            this.groupBoxBinderCommands.Controls.Add(this.buttonRuleEdit);
            this.groupBoxBinderCommands.Location = new System.Drawing.Point(502, 66);
            this.groupBoxBinderCommands.Name = "groupBoxBinderCommands";
            this.groupBoxBinderCommands.Size = new System.Drawing.Size(499, 558);
            this.groupBoxBinderCommands.TabIndex = 212;
            this.groupBoxBinderCommands.TabStop = false;
            // 
            // buttonBinderMoveToCabinet
            // 
            this.buttonBinderMoveToCabinet.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.buttonBinderMoveToCabinet.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonBinderMoveToCabinet.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonBinderMoveToCabinet.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonBinderMoveToCabinet.ForeColor = System.Drawing.Color.Navy;
            this.buttonBinderMoveToCabinet.Image = ((System.Drawing.Image)(resources.GetObject("buttonBinderMoveToCabinet.Image")));
            this.buttonBinderMoveToCabinet.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonBinderMoveToCabinet.Location = new System.Drawing.Point(26, 327);
            this.buttonBinderMoveToCabinet.Name = "buttonBinderMoveToCabinet";
            this.buttonBinderMoveToCabinet.Size = new System.Drawing.Size(450, 40);
            this.buttonBinderMoveToCabinet.TabIndex = 211;
            this.buttonBinderMoveToCabinet.Text = "　「バインダー」を他の「キャビネット」に移動 ";
            this.buttonBinderMoveToCabinet.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonBinderMoveToCabinet.UseVisualStyleBackColor = false;
            this.buttonBinderMoveToCabinet.Click += new System.EventHandler(this.button_BinderCommands_Clicked);
            // 
            // buttonBinderDisplayOrder
            // 
            this.buttonBinderDisplayOrder.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.buttonBinderDisplayOrder.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonBinderDisplayOrder.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonBinderDisplayOrder.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonBinderDisplayOrder.ForeColor = System.Drawing.Color.Navy;
            this.buttonBinderDisplayOrder.Image = ((System.Drawing.Image)(resources.GetObject("buttonBinderDisplayOrder.Image")));
            this.buttonBinderDisplayOrder.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonBinderDisplayOrder.Location = new System.Drawing.Point(26, 234);
            this.buttonBinderDisplayOrder.Name = "buttonBinderDisplayOrder";
            this.buttonBinderDisplayOrder.Size = new System.Drawing.Size(450, 40);
            this.buttonBinderDisplayOrder.TabIndex = 210;
            this.buttonBinderDisplayOrder.Text = "　「バインダー」の表示順序 ";
            this.buttonBinderDisplayOrder.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonBinderDisplayOrder.UseVisualStyleBackColor = false;
            this.buttonBinderDisplayOrder.Click += new System.EventHandler(this.button_BinderCommands_Clicked);
            // 
            // buttonRuleRegister
            // 
            this.buttonRuleRegister.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.buttonRuleRegister.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonRuleRegister.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonRuleRegister.ForeColor = System.Drawing.Color.Navy;
            this.buttonRuleRegister.Image = ((System.Drawing.Image)(resources.GetObject("buttonRuleRegister.Image")));
            this.buttonRuleRegister.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonRuleRegister.Location = new System.Drawing.Point(26, 142);
            this.buttonRuleRegister.Name = "buttonRuleRegister";
            this.buttonRuleRegister.Size = new System.Drawing.Size(450, 40);
            this.buttonRuleRegister.TabIndex = 209;
            this.buttonRuleRegister.Text = "「バインダー」を使えるようにする（登録）";
            this.buttonRuleRegister.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonRuleRegister.UseVisualStyleBackColor = false;
            this.buttonRuleRegister.Click += new System.EventHandler(this.button_BinderCommands_Clicked);
            // 
            // buttonRuleUnregister
            // 
            this.buttonRuleUnregister.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.buttonRuleUnregister.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonRuleUnregister.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonRuleUnregister.ForeColor = System.Drawing.Color.Navy;
            this.buttonRuleUnregister.Image = ((System.Drawing.Image)(resources.GetObject("buttonRuleUnregister.Image")));
            this.buttonRuleUnregister.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonRuleUnregister.Location = new System.Drawing.Point(26, 188);
            this.buttonRuleUnregister.Name = "buttonRuleUnregister";
            this.buttonRuleUnregister.Size = new System.Drawing.Size(450, 40);
            this.buttonRuleUnregister.TabIndex = 208;
            this.buttonRuleUnregister.Text = "　「バインダー」を登録から取り消し （非登録）";
            this.buttonRuleUnregister.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonRuleUnregister.UseVisualStyleBackColor = false;
            this.buttonRuleUnregister.Click += new System.EventHandler(this.button_BinderCommands_Clicked);
            // 
            // buttonRuleFolderList
            // 
            this.buttonRuleFolderList.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.buttonRuleFolderList.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonRuleFolderList.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonRuleFolderList.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonRuleFolderList.ForeColor = System.Drawing.Color.Navy;
            this.buttonRuleFolderList.Image = ((System.Drawing.Image)(resources.GetObject("buttonRuleFolderList.Image")));
            this.buttonRuleFolderList.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonRuleFolderList.Location = new System.Drawing.Point(26, 373);
            this.buttonRuleFolderList.Name = "buttonRuleFolderList";
            this.buttonRuleFolderList.Size = new System.Drawing.Size(450, 40);
            this.buttonRuleFolderList.TabIndex = 207;
            this.buttonRuleFolderList.Text = "　「バインダー」の設定されたフォルダ一覧 ";
            this.buttonRuleFolderList.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonRuleFolderList.UseVisualStyleBackColor = false;
            this.buttonRuleFolderList.Click += new System.EventHandler(this.button_BinderCommands_Clicked);
            // 
            // buttonRuleDelete
            // 
            this.buttonRuleDelete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.buttonRuleDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonRuleDelete.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonRuleDelete.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonRuleDelete.ForeColor = System.Drawing.Color.Navy;
            this.buttonRuleDelete.Image = ((System.Drawing.Image)(resources.GetObject("buttonRuleDelete.Image")));
            this.buttonRuleDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonRuleDelete.Location = new System.Drawing.Point(26, 419);
            this.buttonRuleDelete.Name = "buttonRuleDelete";
            this.buttonRuleDelete.Size = new System.Drawing.Size(450, 40);
            this.buttonRuleDelete.TabIndex = 206;
            this.buttonRuleDelete.Text = "　「バインダー」の削除 ";
            this.buttonRuleDelete.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonRuleDelete.UseVisualStyleBackColor = false;
            this.buttonRuleDelete.Click += new System.EventHandler(this.button_BinderCommands_Clicked);
            // 
            // buttonBinderNew
            // 
            this.buttonBinderNew.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.buttonBinderNew.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonBinderNew.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonBinderNew.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonBinderNew.ForeColor = System.Drawing.Color.Navy;
            this.buttonBinderNew.Image = ((System.Drawing.Image)(resources.GetObject("buttonBinderNew.Image")));
            this.buttonBinderNew.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonBinderNew.Location = new System.Drawing.Point(26, 14);
            this.buttonBinderNew.Name = "buttonBinderNew";
            this.buttonBinderNew.Size = new System.Drawing.Size(450, 40);
            this.buttonBinderNew.TabIndex = 205;
            this.buttonBinderNew.Text = "「バインダー」の新規作成 ";
            this.buttonBinderNew.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonBinderNew.UseVisualStyleBackColor = false;
            this.buttonBinderNew.Click += new System.EventHandler(this.button_BinderCommands_Clicked);
            // 
            // buttonRuleEdit
            // 
            this.buttonRuleEdit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.buttonRuleEdit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonRuleEdit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonRuleEdit.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonRuleEdit.ForeColor = System.Drawing.Color.Navy;
            this.buttonRuleEdit.Image = ((System.Drawing.Image)(resources.GetObject("buttonRuleEdit.Image")));
            this.buttonRuleEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonRuleEdit.Location = new System.Drawing.Point(26, 60);
            this.buttonRuleEdit.Name = "buttonRuleEdit";
            this.buttonRuleEdit.Size = new System.Drawing.Size(450, 40);
            this.buttonRuleEdit.TabIndex = 204;
            this.buttonRuleEdit.Text = "　「バインダー」の編集 ";
            this.buttonRuleEdit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonRuleEdit.UseVisualStyleBackColor = false;
            this.buttonRuleEdit.Click += new System.EventHandler(this.button_BinderCommands_Clicked);
            // 
            // groupBoxDBCommands
            // 
            this.groupBoxDBCommands.Controls.Add(this.buttonAttachementMailList);
            this.groupBoxDBCommands.Controls.Add(this.buttonBinderReadOnly);
            this.groupBoxDBCommands.Controls.Add(this.buttonBinderBackup);
            this.groupBoxDBCommands.Controls.Add(this.buttonConvertToRule);
            this.groupBoxDBCommands.Controls.Add(this.buttonRuleUpdateFolder);
            this.groupBoxDBCommands.Controls.Add(this.buttonRuleUpdateAll);
            this.groupBoxDBCommands.Controls.Add(this.buttonDBManager);
            this.groupBoxDBCommands.Controls.Add(this.buttonBinderBaseBackup);
            this.groupBoxDBCommands.Location = new System.Drawing.Point(502, 66);
            this.groupBoxDBCommands.Name = "groupBoxDBCommands";
            this.groupBoxDBCommands.Size = new System.Drawing.Size(499, 558);
            this.groupBoxDBCommands.TabIndex = 213;
            this.groupBoxDBCommands.TabStop = false;
            // 
            // buttonAttachementMailList
            // 
            this.buttonAttachementMailList.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.buttonAttachementMailList.Enabled = false;
            this.buttonAttachementMailList.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonAttachementMailList.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonAttachementMailList.ForeColor = System.Drawing.Color.Navy;
            this.buttonAttachementMailList.Image = ((System.Drawing.Image)(resources.GetObject("buttonAttachementMailList.Image")));
            this.buttonAttachementMailList.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonAttachementMailList.Location = new System.Drawing.Point(26, 167);
            this.buttonAttachementMailList.Name = "buttonAttachementMailList";
            this.buttonAttachementMailList.Size = new System.Drawing.Size(450, 40);
            this.buttonAttachementMailList.TabIndex = 215;
            this.buttonAttachementMailList.Text = "添付ファイル誤送信防止許可リストの管理　";
            this.buttonAttachementMailList.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonAttachementMailList.UseVisualStyleBackColor = false;
            this.buttonAttachementMailList.Click += new System.EventHandler(this.button_DBCommands_Clicked);
            // 
            // buttonBinderReadOnly
            // 
            this.buttonBinderReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.buttonBinderReadOnly.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonBinderReadOnly.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonBinderReadOnly.ForeColor = System.Drawing.Color.Navy;
            this.buttonBinderReadOnly.Image = ((System.Drawing.Image)(resources.GetObject("buttonBinderReadOnly.Image")));
            this.buttonBinderReadOnly.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonBinderReadOnly.Location = new System.Drawing.Point(26, 243);
            this.buttonBinderReadOnly.Name = "buttonBinderReadOnly";
            this.buttonBinderReadOnly.Size = new System.Drawing.Size(450, 40);
            this.buttonBinderReadOnly.TabIndex = 214;
            this.buttonBinderReadOnly.Text = "フォルダ内のファイルを読み取り専用 / 解除　";
            this.buttonBinderReadOnly.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonBinderReadOnly.UseVisualStyleBackColor = false;
            this.buttonBinderReadOnly.Click += new System.EventHandler(this.button_BinderCommands_Clicked);
            // 
            // buttonBinderBackup
            // 
            this.buttonBinderBackup.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.buttonBinderBackup.Enabled = false;
            this.buttonBinderBackup.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonBinderBackup.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonBinderBackup.ForeColor = System.Drawing.Color.Navy;
            this.buttonBinderBackup.Image = ((System.Drawing.Image)(resources.GetObject("buttonBinderBackup.Image")));
            this.buttonBinderBackup.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonBinderBackup.Location = new System.Drawing.Point(26, 90);
            this.buttonBinderBackup.Name = "buttonBinderBackup";
            this.buttonBinderBackup.Size = new System.Drawing.Size(450, 40);
            this.buttonBinderBackup.TabIndex = 205;
            this.buttonBinderBackup.Text = "「バインダー」のバックアップ　";
            this.buttonBinderBackup.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonBinderBackup.UseVisualStyleBackColor = false;
            this.buttonBinderBackup.Click += new System.EventHandler(this.button_DBCommands_Clicked);
            // 
            // buttonConvertToRule
            // 
            this.buttonConvertToRule.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.buttonConvertToRule.Enabled = false;
            this.buttonConvertToRule.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonConvertToRule.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonConvertToRule.ForeColor = System.Drawing.Color.Navy;
            this.buttonConvertToRule.Image = ((System.Drawing.Image)(resources.GetObject("buttonConvertToRule.Image")));
            this.buttonConvertToRule.Location = new System.Drawing.Point(26, 14);
            this.buttonConvertToRule.Name = "buttonConvertToRule";
            this.buttonConvertToRule.Size = new System.Drawing.Size(450, 40);
            this.buttonConvertToRule.TabIndex = 204;
            this.buttonConvertToRule.Text = "既存のフォルダ階層を「バインダー」に移行　";
            this.buttonConvertToRule.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonConvertToRule.UseVisualStyleBackColor = false;
            this.buttonConvertToRule.Click += new System.EventHandler(this.button_DBCommands_Clicked);
            // 
            // buttonRuleUpdateFolder
            // 
            this.buttonRuleUpdateFolder.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.buttonRuleUpdateFolder.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonRuleUpdateFolder.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonRuleUpdateFolder.ForeColor = System.Drawing.Color.Navy;
            this.buttonRuleUpdateFolder.Image = ((System.Drawing.Image)(resources.GetObject("buttonRuleUpdateFolder.Image")));
            this.buttonRuleUpdateFolder.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonRuleUpdateFolder.Location = new System.Drawing.Point(26, 335);
            this.buttonRuleUpdateFolder.Name = "buttonRuleUpdateFolder";
            this.buttonRuleUpdateFolder.Size = new System.Drawing.Size(450, 40);
            this.buttonRuleUpdateFolder.TabIndex = 203;
            this.buttonRuleUpdateFolder.Text = "「バインダー」の更新　（部分） ";
            this.buttonRuleUpdateFolder.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonRuleUpdateFolder.UseVisualStyleBackColor = false;
            this.buttonRuleUpdateFolder.Click += new System.EventHandler(this.button_DBCommands_Clicked);
            // 
            // buttonRuleUpdateAll
            // 
            this.buttonRuleUpdateAll.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.buttonRuleUpdateAll.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonRuleUpdateAll.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonRuleUpdateAll.ForeColor = System.Drawing.Color.Navy;
            this.buttonRuleUpdateAll.Image = ((System.Drawing.Image)(resources.GetObject("buttonRuleUpdateAll.Image")));
            this.buttonRuleUpdateAll.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonRuleUpdateAll.Location = new System.Drawing.Point(26, 289);
            this.buttonRuleUpdateAll.Name = "buttonRuleUpdateAll";
            this.buttonRuleUpdateAll.Size = new System.Drawing.Size(450, 40);
            this.buttonRuleUpdateAll.TabIndex = 202;
            this.buttonRuleUpdateAll.Text = "「バインダー」の更新　（全体） ";
            this.buttonRuleUpdateAll.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonRuleUpdateAll.UseVisualStyleBackColor = false;
            this.buttonRuleUpdateAll.Click += new System.EventHandler(this.button_DBCommands_Clicked);
            // 
            // buttonDBManager
            // 
            this.buttonDBManager.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.buttonDBManager.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonDBManager.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonDBManager.ForeColor = System.Drawing.Color.Navy;
            this.buttonDBManager.Image = ((System.Drawing.Image)(resources.GetObject("buttonDBManager.Image")));
            this.buttonDBManager.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonDBManager.Location = new System.Drawing.Point(26, 446);
            this.buttonDBManager.Name = "buttonDBManager";
            this.buttonDBManager.Size = new System.Drawing.Size(450, 40);
            this.buttonDBManager.TabIndex = 201;
            this.buttonDBManager.Text = "「バインダー」データベースの編集 ";
            this.buttonDBManager.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonDBManager.UseVisualStyleBackColor = false;
            this.buttonDBManager.Click += new System.EventHandler(this.button_DBCommands_Clicked);
            // 
            // buttonBinderBaseBackup
            // 
            this.buttonBinderBaseBackup.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.buttonBinderBaseBackup.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonBinderBaseBackup.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonBinderBaseBackup.ForeColor = System.Drawing.Color.Navy;
            this.buttonBinderBaseBackup.Image = ((System.Drawing.Image)(resources.GetObject("buttonBinderBackup.Image")));
            this.buttonBinderBaseBackup.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonBinderBaseBackup.Location = new System.Drawing.Point(26, 392);
            this.buttonBinderBaseBackup.Name = "buttonBinderBaseBackup";
            this.buttonBinderBaseBackup.Size = new System.Drawing.Size(450, 40);
            this.buttonBinderBaseBackup.TabIndex = 216;
            this.buttonBinderBaseBackup.Text = "「バインダー」フォルダのバックアップ（コピー）　";
            this.buttonBinderBaseBackup.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonBinderBaseBackup.UseVisualStyleBackColor = false;
            this.buttonBinderBaseBackup.Click += new System.EventHandler(this.button_DBCommands_Clicked);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(12, 664);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(26, 26);
            this.pictureBox1.TabIndex = 123;
            this.pictureBox1.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox2.Image = global::DF_FileSearch.Properties.Resources.DF_Logo_2;
            this.pictureBox2.Location = new System.Drawing.Point(895, 6);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(124, 38);
            this.pictureBox2.TabIndex = 119;
            this.pictureBox2.TabStop = false;
            // 
            // V4_FormDF_Start_Tools_Combined
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1026, 702);
            this.Controls.Add(this.groupBoxCabinet);
            this.Controls.Add(this.buttonDBManagement);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.labelMessage);
            this.Controls.Add(this.groupBoxInstruction);
            this.Controls.Add(this.groupBoxSystem);
            this.Controls.Add(this.buttonBack);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.buttonTitle);
            this.Controls.Add(this.buttonDescription);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.groupBoxDBCommands);
            this.Controls.Add(this.groupBoxBlankCommands);
            this.Controls.Add(this.groupBoxCabinetCommands);
            this.Controls.Add(this.groupBoxInstructionCommands);
            this.Controls.Add(this.groupBoxBinderCommands);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "V4_FormDF_Start_Tools_Combined";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "インテリジェント・バインダー　（Start_Tools_Combined）";
            this.groupBoxInstruction.ResumeLayout(false);
            this.groupBoxSystem.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBoxCabinet.ResumeLayout(false);
            this.groupBoxInstructionCommands.ResumeLayout(false);
            this.groupBoxCabinetCommands.ResumeLayout(false);
            this.groupBoxBinderCommands.ResumeLayout(false);
            this.groupBoxDBCommands.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

        #endregion

        /// <summary>
        /// InitializeComponent never assigns this field, so it stays null and the null check in
        /// Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button buttonBack;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button buttonTitle;
        private System.Windows.Forms.Button buttonDescription;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.GroupBox groupBoxInstruction;
        private System.Windows.Forms.Button buttonInstructionManagement;
        private System.Windows.Forms.GroupBox groupBoxSystem;
		private System.Windows.Forms.Button buttonBinderManagement;
		private System.Windows.Forms.Label labelMessage;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button buttonKWMultipleEdit;
        private System.Windows.Forms.Button buttonKWMultipleDelete;
        private System.Windows.Forms.Button buttonKWSingleSet;
        private System.Windows.Forms.Button buttonKWSingleEdit;
		private System.Windows.Forms.Button buttonDBManagement;
        private System.Windows.Forms.GroupBox groupBoxCabinet;
        private System.Windows.Forms.Button buttonCabinetManagement;
		private System.Windows.Forms.GroupBox groupBoxInstructionCommands;
		private System.Windows.Forms.Button buttonInstructionDisplayOrder;
		private System.Windows.Forms.Button buttonInstructionUnregister;
		private System.Windows.Forms.Button buttonInstructionRegister;
		private System.Windows.Forms.Button buttonInstructionDelete;
		private System.Windows.Forms.Button buttonInstructionCopy;
		private System.Windows.Forms.Button buttonInstructionNew;
		private System.Windows.Forms.Button buttonInstructionEdit;
		private System.Windows.Forms.GroupBox groupBoxBlankCommands;
        private System.Windows.Forms.GroupBox groupBoxCabinetCommands;
        private System.Windows.Forms.Button buttonCabinetDisplayOrder;
        private System.Windows.Forms.Button buttonCabinetDelete;
        private System.Windows.Forms.Button buttonCabinetNew;
        private System.Windows.Forms.Button buttonCabinetEdit;
		private System.Windows.Forms.GroupBox groupBoxBinderCommands;
		private System.Windows.Forms.Button buttonBinderMoveToCabinet;
		private System.Windows.Forms.Button buttonBinderDisplayOrder;
		private System.Windows.Forms.Button buttonRuleRegister;
		private System.Windows.Forms.Button buttonRuleUnregister;
		private System.Windows.Forms.Button buttonRuleFolderList;
		private System.Windows.Forms.Button buttonRuleDelete;
		private System.Windows.Forms.Button buttonBinderNew;
		private System.Windows.Forms.Button buttonRuleEdit;
		private System.Windows.Forms.GroupBox groupBoxDBCommands;
		private System.Windows.Forms.Button buttonRuleUpdateFolder;
		private System.Windows.Forms.Button buttonRuleUpdateAll;
		private System.Windows.Forms.Button buttonDBManager;
		private System.Windows.Forms.Button buttonBinderBaseBackup;
		private System.Windows.Forms.Button buttonConvertToRule;
		/// <summary>
		/// One dialog instance is reused for every prompt in the delete flow. Its SelectedPath
		/// carries over between prompts, so each retry starts at the last chosen folder.
		/// </summary>
		private System.Windows.Forms.FolderBrowserDialog DF_FolderBrowserDialog;
		private System.Windows.Forms.Button buttonBinderBackup;
		private System.Windows.Forms.Button buttonBinderReadOnly;
        private System.Windows.Forms.Button buttonAttachementMailList;
    }
}
