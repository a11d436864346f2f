/*
 * Copies a source folder tree into a new subfolder created under a destination folder. The
 * constructors set the source and destination paths, either from their arguments or from saved
 * settings 101 and 102 through the folder pickers, and DFSetInitialValues fills the name, prefix
 * and postfix combos. The Start button builds the new folder name as prefix + name + postfix,
 * confirms it in a dialog, creates that folder, then copies files and subfolders recursively. The
 * copy methods share sBaseFolderNameFull and sBaseFolderNewBackupFull: each source path has the
 * source prefix cut off and the rest appended to the backup path.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using Ionic.Zip;

namespace DF_FileSearch
{
	public partial class FormDF_BaseBackup : Form
	{
		/// <summary>
		/// Path of the folder being backed up; its length is the offset that turns any path beneath
		/// it into a relative one.
		/// </summary>
		public  String sBaseFolderNameFull = "";
		public  String sBaseFolderNameBody = "";
		/// <summary>
		/// Destination parent folder under which the new backup subfolder is created.
		/// </summary>
		public  String sBaseFolderNewNameFull = "";
		/// <summary>
		/// Name of the new subfolder, built in DF_StartBackupOperation as prefix + name + postfix.
		/// </summary>
		public  String sBaseFolderNewNameBody = "";
		/// <summary>
		/// Full path of the created backup folder, set in DF_CreateBackupDirectory; every copied
		/// file and folder is written beneath it.
		/// </summary>
		public  String sBaseFolderNewBackupFull = "";

		/// <summary>
		/// Date parts are not zero-padded, so month 3 gives "3", not "03".
		/// </summary>
		public  String sTodayYear;
		public  String sTodayMonth;
		public  String sTodayDay;

		private String  sFolderBrowserSelectedCurrent = "";
		private String  sFolderBrowserSelectedNew     = "";
		private String  sRuleName = "";

		private Boolean bListBoxOpen = false;
		/// <summary>
		/// Set when listing a folder's subfolders throws; reset before each run and read afterwards
		/// to pick the finish message.
		/// </summary>
		private Boolean bCopyError = false;

		/// <summary>
		/// sBaseFolderNameFull is still "" when DFSetInitialValues runs here, so the first entry of
		/// the name combo is "".
		/// </summary>
		public FormDF_BaseBackup()
		{
			// 必須initialize
			InitializeComponent();

			buttonTargetTree.Visible = false;

			// Only this constructor fixes the border as a dialog; the others keep the designer's
			// border.
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.StartPosition = FormStartPosition.CenterScreen;

			DFSetInitialValues();
			// Keys 101 and 102 hold the last source and destination chosen in DF_SetBaseDirectory;
			// a null or empty value leaves the picker at its default.
			ReadIni ri = new ReadIni();
			String sTargetBaseFolder = ri.ReadInitFile( 101 );
			String sNewNameFolder    = ri.ReadInitFile( 102 );
			if( sTargetBaseFolder != null && sTargetBaseFolder.Length > 0 )
			{
				DFFolderBrowserDialog.SelectedPath = sTargetBaseFolder;
			}
			if( sNewNameFolder    != null && sNewNameFolder.Length > 0 )
			{
				DFFolderBrowserDialog2.SelectedPath = sNewNameFolder;
			}
			 
			labelMessage.Text = "";
			textBoxTargetBase.ReadOnly = true;
			textBoxNewBase   .ReadOnly = true;
			
			DF_Create_CheckedListBox();
		}


		//--BackupFolder--//
		public FormDF_BaseBackup( String sOperation )
		{
			// 必須initialize
			InitializeComponent();

			// Same setup as the default constructor, without the fixed border or
			// DF_Create_CheckedListBox; sOperation is not read.
			buttonTargetTree.Visible = false;

			this.StartPosition = FormStartPosition.CenterScreen;

			DFSetInitialValues();
			ReadIni ri = new ReadIni();
			String sTargetBaseFolder = ri.ReadInitFile( 101 );
			String sNewNameFolder    = ri.ReadInitFile( 102 );
			if( sTargetBaseFolder != null && sTargetBaseFolder.Length > 0 )
			{
				DFFolderBrowserDialog.SelectedPath = sTargetBaseFolder;
			}
			if( sNewNameFolder    != null && sNewNameFolder.Length > 0 )
			{
				DFFolderBrowserDialog2.SelectedPath = sNewNameFolder;
			}
			labelMessage.Text = "";
			textBoxTargetBase.ReadOnly = true;
			textBoxNewBase   .ReadOnly = true;
		}

		//--BackupFolder--//
		public FormDF_BaseBackup( String folderNameRule, String ruleName, String folderNameBackup )
		{
			// 必須initialize
			InitializeComponent();

			buttonTargetTree.Visible = false;

			// The caller supplies the paths here, so the pickers and text boxes are hidden and the
			// labels show the paths instead.
			sRuleName = ruleName;
			labelRuleName.Text = "「きまり」　（" + ruleName + "）";

			sBaseFolderNameFull = folderNameRule;
			// folderNameBackup must not be null. An empty value falls back to a sibling of the
			// rule folder: C:\Rules\A gives C:\Rules\A-BackupFolder.
			if( folderNameBackup.Length > 0 )
			{
				sBaseFolderNewNameFull = folderNameBackup;
			}
			else
			{
				sBaseFolderNewNameFull = folderNameRule + "-BackupFolder";
			}

			buttonBase      .Visible = false;
			buttonTargetTree.Visible = false;
			textBoxTargetBase.Visible = false;
			textBoxNewBase   .Visible = false;

			labelRuleFolder  .Text = sBaseFolderNameFull;
			labelBackupFolder.Text = sBaseFolderNewNameFull;
			labelMessage     .Text = "";
			
			this.StartPosition = FormStartPosition.CenterScreen;

			// Runs after sBaseFolderNameFull is set, so the name combo offers the rule folder's
			// last path segment.
			DFSetInitialValues();
		}

		/// <summary>
		/// Items are appended with AddRange, so a second call would duplicate them. Index 4 ("なし")
		/// is preselected in the prefix and postfix combos, and DF_StartBackupOperation turns that
		/// into an empty string.
		/// </summary>
		public void DFSetInitialValues()
		{
			// バックアップ対象「きまり」（新しいサブフォルダにつける基準名）
			sBaseFolderNameBody = DF_GetBodyDirName( sBaseFolderNameFull );

			// The local variable ends up referring to the form's own combo, so the items are added
			// to that control.
			ComboBox comboBoxNew = new ComboBox();
			comboBoxNew = comboBoxNewName;	
			comboBoxNew.Items.AddRange( new object[] { sBaseFolderNameBody, "直接入力" } );
			comboBoxNew.SelectedIndex = 0;

			DateTime startDate = DateTime.Now;
			sTodayYear  = startDate.Year .ToString();
			sTodayMonth = startDate.Month.ToString();
			sTodayDay   = startDate.Day  .ToString();

			ComboBox comboBoxPre = new ComboBox();
			comboBoxPre = comboBoxPrefix;
			// For year Y, month M and day D, entries 1 to 3 end in "Y-M-D-"; the matching postfix
			// entries start with "-".
			comboBoxPre.Items.AddRange( new object[] { "JALNERO-Backup-", "JALNERO-Backup-" + sTodayYear + "-" + sTodayMonth + "-" + sTodayDay + "-", "Backup-" + sTodayYear + "-" + sTodayMonth + "-" + sTodayDay + "-" , sTodayYear + "-" + sTodayMonth + "-" + sTodayDay + "-", "なし", "直接入力" } );
			comboBoxPre.SelectedIndex = 4;

			ComboBox comboBoxPost = new ComboBox();
			comboBoxPost = comboBoxPostfix;
			comboBoxPost.Items.AddRange( new object[] { "-JALNERO-Backup"                       , "-JALNERO-Backup-" + sTodayYear + "-" + sTodayMonth + "-" + sTodayDay, "-Backup-" + sTodayYear + "-" + sTodayMonth + "-" + sTodayDay, "-" + sTodayYear + "-" + sTodayMonth + "-" + sTodayDay, "なし", "直接入力" } );
			comboBoxPost.SelectedIndex = 4;

			textBoxNewBase.Select();
			textBoxNewBase.Focus();
		}

		//--ボタンハンドラ------------------------------------------------------
		private void button_Clicked( object sender, EventArgs e )
		{
			// Any button not matched below, which here is buttonBack, closes the form.
			Button bt = ( Button )sender;
			if( bt == buttonTargetTree )
			{
				DF_SetBaseDirectory( "TargetBase" );	
			}
			else if( bt == buttonNewTree )
			{
				DF_SetBaseDirectory( "NewBase" );	
			}
			else if( bt == buttonStart )
			{
				DF_StartBackupOperation();
			}
			else if( bt == buttonBase )
			{
				return;
			}
			else   // buttonBack
			{
				this.Close();
			}
		}


		//--バックアップ対象フォルダ名を取得--------------------------
		private void DF_SetBaseDirectory( String key )
		{
			// バックアップ対象ディレクトリ名の取得
			if( key == "TargetBase" )
			{
				DFFolderBrowserDialog.Description = "[ JALNERO ] バックアップ対象ベースの選択";
				DFFolderBrowserDialog.ShowNewFolderButton = false;
				DialogResult result = DFFolderBrowserDialog.ShowDialog();
				if( result == DialogResult.OK )
				{
					// Picking a source by hand clears the rule name, and key 101 is updated so the
					// next form opens the picker at that folder.
					sRuleName = "";
					labelRuleName.Text = "";

					String bfName = DFFolderBrowserDialog.SelectedPath;
					sFolderBrowserSelectedCurrent = bfName;
					if( sFolderBrowserSelectedCurrent.Length > 0 )
					{
						DFFolderBrowserDialog.SelectedPath = sFolderBrowserSelectedCurrent;
						ReadIni ri = new ReadIni();
						ri.ReadInitFile( 101, "UPDATE", bfName );
					}

					sBaseFolderNameFull = DFFolderBrowserDialog.SelectedPath;
					sFolderBrowserSelectedCurrent = sBaseFolderNameFull;
					labelMessage.Text = "";
					// バックアップ元の「きまり」のテキストボックスに表示
					textBoxTargetBase.Text = sBaseFolderNameFull;
				}
			}
			else   // NewBase
			{
				// バックアップ先 - 「新しいサブフォルダ」を作成するディレクトリ名の取得
				DFFolderBrowserDialog2.Description = "[ JALNERO ] 新しいコピー先の選択";
				// The new-folder button is shown because the destination may not exist yet; the
				// choice is saved under key 102.
				DFFolderBrowserDialog2.ShowNewFolderButton = true;
				DialogResult result = DFFolderBrowserDialog2.ShowDialog();
				if( result == DialogResult.OK )
				{
					String nfName = DFFolderBrowserDialog2.SelectedPath;
					sFolderBrowserSelectedNew = nfName;
					if( sFolderBrowserSelectedNew.Length > 0 )
					{
						DFFolderBrowserDialog2.SelectedPath = sFolderBrowserSelectedNew;
						ReadIni ri = new ReadIni();
						ri.ReadInitFile( 102, "UPDATE", nfName );
					}
					
					sBaseFolderNewNameFull = DFFolderBrowserDialog2.SelectedPath;
					sFolderBrowserSelectedNew = sBaseFolderNewNameFull;
					labelMessage.Text = "";
					// バックアップ先の「きまり」のテキストボックスに表示
					textBoxNewBase.Text = sBaseFolderNewNameFull;
				}
			}
		}

		/// <summary>
		/// Returns the text after the last backslash: "C:\Rules\Sales" gives "Sales", and a path
		/// ending in a backslash gives "".
		/// </summary>
		private String DF_GetBodyDirName( String sFullName )
		{
			char[] delimiterChars = { '\\' };
			String[] strBodyRule = sFullName.Split( delimiterChars );
			return strBodyRule[strBodyRule.Length - 1];
		}

		//--バックアップ開始----------------------------------------------
		private void DF_StartBackupOperation()
		{
			//--方法１：「きまり」と「新規名」の警告
			if( DF_Check_InvalidFileName( comboBoxPrefix.Text ) && DF_Check_InvalidFileName( comboBoxPostfix.Text ) && DF_Check_InvalidFileName( comboBoxNewName.Text ) )
			{
				// Reached only when all three texts are free of invalid characters; && stops at
				// the first failing text, so only one warning appears.
				String sPrefix = comboBoxPrefix.Text;
				if( sPrefix == "なし" )
				{
					sPrefix = "";
				}
				String sPostfix = comboBoxPostfix.Text;
				if( sPostfix == "なし" )
				{
					sPostfix = "";
				}
				String sNewName = comboBoxNewName.Text;

				// Example: prefix "なし", name "Sales", postfix "-Y-M-D" gives "Sales-Y-M-D".
				sBaseFolderNewNameBody = sPrefix + sNewName + sPostfix;

				// With no destination set, the run ends without a message.
				if( sBaseFolderNewNameFull.Length > 0 )
				{
					FormDF_NewNameConfirm fdfNC = new FormDF_NewNameConfirm( "", sBaseFolderNameFull, sBaseFolderNewNameFull, sBaseFolderNewNameBody );
					fdfNC.ShowDialog();
					// The copy proceeds only if the confirm dialog set bContinueOrBack.
					if( fdfNC.bContinueOrBack )
					{
						// An exception from folder creation or copying ends the run here, and the
						// message tells of it. The bar keeps its last value.
						try
						{
							if( DF_CreateBackupDirectory() )
							{
								// The bar starts at 1 of 0..100. Each new subfolder adds one, and
								// past 99 it wraps to 0, so it shows activity rather than the
								// fraction done.
								progressBar.Minimum = 0;
								progressBar.Maximum = 100;
								progressBar.Value     = 1;
								bCopyError = false;

								DF_CopyBackupDirectory( sBaseFolderNameFull );

								progressBar.Value = 0;
								labelMessage.Text = bCopyError ? "・　一部のフォルダをバックアップできませんでした。" : "・　バックアッが終了しました。";
							}
						}
						catch
						{
							labelMessage.Text = "・　バックアップを完了できませんでした。";
						}
					}
				}
			}
		}

		/// <summary>
		/// Returns true only after creating a folder that did not exist, so a run never copies into
		/// an existing backup folder.
		/// </summary>
		private Boolean DF_CreateBackupDirectory()
		{
			DFDataFile dFile = new DFDataFile();
			// The destination passes through DF_Remove_LastDollorSign before the subfolder name is
			// joined to it.
			sBaseFolderNewNameFull = dFile.DF_Remove_LastDollorSign( sBaseFolderNewNameFull );

			sBaseFolderNewBackupFull = sBaseFolderNewNameFull + @"\" + sBaseFolderNewNameBody;
			if( !Directory.Exists( sBaseFolderNewBackupFull ) )
			{
				Directory.CreateDirectory( sBaseFolderNewBackupFull );
				return true;
			}
			else
			{
				MessageBox.Show( "[JALNERO] 指定された新規フォルダーはすでに存在します。もう一度設定を確認してください。" );		
			}
			return false;
		}

		//--サブディレクトリをコピー-----------------------------------------
		private void DF_CopyBackupDirectory( String dirName )
		{
			//--「 System Volume Information 」フォルダは拒否--------------
			if( !Directory.Exists(dirName) && dirName.Contains("System Volume Information") )
			{
				return;
			}

			//--ジャンクション（リパースポイント［参照点］）は拒否---------
			DirectoryInfo di = new DirectoryInfo(dirName);
			// Reparse points such as junctions are skipped together with everything beneath them,
			// so the copy does not follow them.
			FileAttributes attributes = di.Attributes;
			if ((attributes & FileAttributes.ReparsePoint) != 0)
			{
				return;
			}
              
			//--Baseディレクトリのファイルをコピー--------------------------
			String[] fileList = Directory.GetFiles( dirName );
			foreach( String fileName in fileList )
			{
				String strCopyFileName = Path.GetFileName( fileName );
				// For source C:\R and dirName C:\R\a\b the relative part is \a\b, so the file goes
				// to backup\a\b\name. At the top level it is "", and existing files are
				// overwritten.
				String strNewDir = dirName.Substring( sBaseFolderNameFull.Length, dirName.Length - sBaseFolderNameFull.Length );
				String sCopyTo = sBaseFolderNewBackupFull + strNewDir + @"\" + strCopyFileName;

				try
				{
					File.Copy( fileName, sCopyTo, true );
				}
				catch
				{
					FormDF_Message fMsg = new FormDF_Message( "コピーエラー", "・　ファイル名が長すぎる可能性があります。", "" );
					fMsg.ShowDialog();
				}
			}

			//--Subディレクトリを再帰呼出し--------------------------------
			try
			{
				// If listing subfolders throws, for example on access denied, the catch below
				// ends this level and the finish message tells of it. The files already copied stay.
				String[] subList = Directory.GetDirectories( dirName );
				foreach( String subName in subList )
				{
					// Any subfolder whose path contains this name anywhere is skipped.
					if( !subName.Contains("System Volume Information") )
					{
						String strNewDir = DF_ExtractDirNameDifference( subName );
						String sCopyTo   = sBaseFolderNewBackupFull + strNewDir;
						// If the target subfolder already exists, it gets a message and is not
						// descended into.
						if( !Directory.Exists( sCopyTo ) )
						{
							if( progressBar.Value > 99 )
							{
								progressBar.Value = 0;
							}
							else
							{
								progressBar.Value += 1;
							}
							Directory.CreateDirectory( sCopyTo );
							// Depth-first: the target folder is created before the recursive call
							// so the files copied into it have a place to go.
							DF_CopyBackupDirectory( subName );
						}
						else
						{
							MessageBox.Show( "[JALNERO] BaseBackupのサブフォルダー作成中にエラーが発生しました。" );
						}
					}
				}
			}
			catch { bCopyError = true; }
		}

		private String DF_ExtractDirNameDifference( String dName )
		{
			// dName must lie under sBaseFolderNameFull. A shorter path makes the length negative,
			// and Substring then throws.
			int nDirLength = dName.Length - sBaseFolderNameFull.Length;
			String strDir  = dName.Substring( sBaseFolderNameFull.Length, nDirLength );

			return strDir;
		}


		//--コンボボックス------------------------------
		private void comboBox_Clicked( object sender, EventArgs e )
		{
		}

		//-- 要望 修正 [ ファイル名の禁止処理 ] 20131015 -------------------//
		public Boolean DF_Check_InvalidFileName( String str )
		{
			// An empty string passes. Any character invalid in a file name, such as a backslash,
			// shows a warning and returns false.
			char[] invalidChars = Path.GetInvalidFileNameChars();
			if( 0 <= str.IndexOfAny( invalidChars ) )
			{
				FormDF_KeywordSet_Warning fkw = new FormDF_KeywordSet_Warning( "INVALID-FILENAME" );
				fkw.ShowDialog();
				return false;
			}
			return true;
		}

		private void DF_Form_Closing( Object sender, FormClosingEventArgs e )
		{
			
		}
		
		//--ListBoxコレクション-------------------------------------------------
		public void DF_Create_CheckedListBox()
		{
		}
		
		// ボタンイベントハンドラを作る
		private void DF_Button_Clicked( Object sender, EventArgs e )
		{
			Button bt = ( Button )sender;
		}

		
		//		※　コンテキストメニュー
		//----------------------------------------------------------------------
		private void DF_TAG_ContextMenuOpening( object sender, System.ComponentModel.CancelEventArgs e )
		{
			// The menu is rebuilt on every opening, so items do not pile up, and each "-" entry
			// becomes a separator.
			DFContextMenuStrip.Items.Clear();

			DFContextMenuStrip.Items.Add("ファイルを開く") ;
			DFContextMenuStrip.Items.Add("-");
			DFContextMenuStrip.Items.Add("名前の変更");
			DFContextMenuStrip.Items.Add("名前を付けて保存");
			DFContextMenuStrip.Items.Add("コピー");
			DFContextMenuStrip.Items.Add("削除");
			DFContextMenuStrip.Items.Add("-");
			DFContextMenuStrip.Items.Add("[JALNERO] 　「みんなのきまり」でファイルの整理");
			DFContextMenuStrip.Items.Add("[JALNERO] 　説明文の編集");
			DFContextMenuStrip.Items.Add("-");
			DFContextMenuStrip.Items.Add("メニューを閉じる");

			// Leaving Cancel false lets the menu open.
			e.Cancel = false;
		}
	}
}
