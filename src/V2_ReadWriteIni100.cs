/*
 * Reads and writes a 100-row, 5-column rule table kept as keys in the Default section of a
 * per-rule-type INI file under the user system folder, through the Win32 profile-string API. The
 * table methods flatten each row and column into an index from 100 to 599.
 * V2_ReadWriteIni100_Table turns that index into a key name and stores it, together with the
 * operation and data, in instance fields. DF_ReadWriteIni100_AccessToFile then acts on those
 * fields, so it depends on that call coming first. The class also copies three config files
 * between .dfconf folders.
 */
using System;
using System.Runtime.InteropServices;	// DllImport を使う時に使用
using System.Text;						// GetPrivateProfileString を使う時に使用

namespace DF_FileSearch
{
	public class V2_ReadWriteIni100
	{
		private const int iRule100NumMax = 100;
		private const int iRule100ComponentNumMax = 5;

		private int iIndex;
		string sFolderType;

		[DllImport("shfolder.dll", CharSet = CharSet.Auto)]
		internal static extern int SHGetFolderPath(
			IntPtr hwndOwner,
			int nFolder,
			IntPtr hToken,
			int dwFlags,
			StringBuilder lpszPath);

		[DllImport("KERNEL32.DLL")]
		public static extern uint GetPrivateProfileString(
			string lpAppName,
			string lpKeyName,
			string lpDefault,
			StringBuilder lpReturnedString,
			uint nSize,
			string lpFileName);

		[DllImport("KERNEL32.DLL")]
		public static extern uint WritePrivateProfileString(
			string lpAppName,
			string lpKeyName,
			string lpDefault,
			string lpFileName);

		DFDataFile dataFile = new DFDataFile();

		/// <summary>
		/// These fields carry each request from V2_ReadWriteIni100_Table into the access methods;
		/// every call overwrites them, so calls on one instance must not overlap.
		/// </summary>
		string sRuleType		= "Full";
		string sOperation		= "Read";
		string sSectionName		= "Default";
		string sKeyName			= "";
		string sData			= "";
		string sLocalIni		= "";

		/// <summary>
		/// The row is the rule number 0–99; the columns follow the key suffixes: folder (no
		/// suffix), Name, Description, Backup, Weight.
		/// </summary>
		public string[,] sRule100Table = new string[100, 5];

		//-------------------------------------------------------------
		//  規則の読み込みと書き込み
		//-------------------------------------------------------------
		public V2_ReadWriteIni100()
		{
		}
		//-------------------------------------------------------------
		//  規則ファイル用　読み書きルーチン（テーブル）
		//  読み込みの場合：戻りはiniファイルに書かれた文字列
		//  書き込みの場合：戻りは書かれた文字列
		//-------------------------------------------------------------
		public string V2_ReadWriteIni100_Table(string ruleType, string operation, int index, string data)
		{
			// Only indexes 100–599 are accepted; anything else returns "ERROR" before any shared
			// field is changed.
			if (index >= iRule100NumMax && index < (iRule100NumMax * 6))
			{
				sRuleType = ruleType;
				sOperation = operation;
				iIndex = index;
				sData = data;
				sSectionName = "Default";
				sFolderType = "";
				if (sRuleType == "Full")
				{
					sFolderType = "FolderFull";
				}
				else if (sRuleType == "ShortCut")
				{
					sFolderType = "FolderShortCut";
				}

				// Each band of 100 picks a suffix and the remainder is the rule number, e.g. index
				// 237 with "Full" falls in 200–299 and gives the key "FolderFull37Name".
				if (index < (iRule100NumMax * 2))
				{
					sKeyName = sFolderType + (index - iRule100NumMax).ToString();
				}
				else if (index < (iRule100NumMax * 3))
				{
					sKeyName = sFolderType + (index - (iRule100NumMax * 2)).ToString() + "Name";
				}
				else if (index < (iRule100NumMax * 4))
				{
					sKeyName = sFolderType + (index - (iRule100NumMax * 3)).ToString() + "Description";
				}
				else if (index < (iRule100NumMax * 5))
				{
					sKeyName = sFolderType + (index - (iRule100NumMax * 4)).ToString() + "Backup";
				}
				else if (index < (iRule100NumMax * 6))
				{
					sKeyName = sFolderType + (index - (iRule100NumMax * 5)).ToString() + "Weight";
				}

				return DF_ReadWriteIni100_AccessToFile();
			}
			else
			{
				return ("ERROR");
			}
		}

		//-------------------------------------------------------------
		//  規則ファイル用　読み書きルーチン
		//  読み込みの場合：戻りはiniファイルに書かれた文字列
		//  書き込みの場合：戻りは書かれた文字列
		//-------------------------------------------------------------
		public string DF_ReadWriteIni100_AccessToFile()
		{
			// Values longer than the buffer capacity minus its terminator are cut off by
			// GetPrivateProfileString.
			int bufferSize = 1024;
			StringBuilder LocalBuilder = new StringBuilder(bufferSize);

			// The folder is created before the INI file name is appended, so the profile calls get
			// a path whose directory exists.
			sLocalIni = dataFile.DF_UserSystemFolder_Get();
			if(!System.IO.Directory.Exists(sLocalIni))
			{
				//指定したディレクトリがないとき
				//指定したディレクトリを作成する
				System.IO.Directory.CreateDirectory(sLocalIni);
			}

			if (sRuleType == "Full")
			{
				sLocalIni += "\\DF-Rule100FullConf.ini";
			}
			else if (sRuleType == "ShortCut")
			{
				sLocalIni += "\\DF-Rule100ShortCutConf.ini";
			}


			if (sOperation == "Read")
			{
				try
				{
					// A missing file or key yields the empty default, so a read of an unset cell
					// returns "".
					GetPrivateProfileString(sSectionName, sKeyName, "", LocalBuilder, Convert.ToUInt32(LocalBuilder.Capacity), sLocalIni);
				}
				catch
				{
				}
				return (LocalBuilder.ToString());
			}
			else if (sOperation == "Write")
			{
				try
				{
					WritePrivateProfileString(sSectionName, sKeyName, sData, sLocalIni);
				}
				catch
				{
				}
				// Returns the data passed in rather than reading it back; the API result is not
				// checked.
				return (sData);
			}
			else
			{
				return ("ERROR");
			}
		}
		//-------------------------------------------------------------
		// 規則の読み込みと書き込み
		//-------------------------------------------------------------
		public string[,] DF_Rule100_Read(string ruleType)
		{
			// Reads 500 keys; e.g. row 7, column 2 gives k = 3*100 + 7 = 307, the Description key
			// of rule 7.
			for (int i = 0; i < iRule100NumMax; i++)
			{
				for (int j = 0; j < iRule100ComponentNumMax; j++)
				{
					int k = ((j + 1) * iRule100NumMax) + i;
					sRule100Table[i, j] = V2_ReadWriteIni100_Table(ruleType, "Read", k, "");
				}
			}
			// Returns the field array itself, so a later read on this instance overwrites what the
			// caller holds.
			return (sRule100Table);
		}
		/// <summary>
		/// rule100Table must be at least 100×5; every cell is written as its own key, including
		/// empty ones.
		/// </summary>
		public void DF_Rule100_Write(string ruleType, string[,] rule100Table)
		{
			for (int i = 0; i < iRule100NumMax; i++)
			{
				for (int j = 0; j < iRule100ComponentNumMax; j++)
				{
					int k = ((j + 1) * iRule100NumMax) + i;
					V2_ReadWriteIni100_Table(ruleType, "Write", k, rule100Table[i, j]);
				}
			}
		}
		//*************************************************************
		// 規則コピー　コピー元ファイル削除機能なし
		//*************************************************************
		public string DF_Rule100_CopyRuleData(string sourceFolder, string targetFolder)
		{
			// Returns "OK", a not-found message for the source folder, or the message of any
			// exception raised while copying.
			string sResult = "";

			try
			{
				string sSourceFolder = dataFile.DF_Remove_LastDollorSign(sourceFolder);
				sSourceFolder += "\\.dfconf";

				string sTargetFolder = dataFile.DF_Remove_LastDollorSign(targetFolder);
				sTargetFolder += "\\.dfconf";

				if (System.IO.Directory.Exists(sSourceFolder))
				{
					if (!System.IO.Directory.Exists(sTargetFolder))
					{
						System.IO.Directory.CreateDirectory(sTargetFolder);       //指定したディレクトリがないとき、ディレクトリを作成する。
					}

					string sSourceName = "";
					string sTargetName = "";

					// FileStore.ini
					sSourceName = sSourceFolder + "\\FileStore.ini";
					sTargetName = sTargetFolder + "\\FileStore.ini";
					// The three copies overwrite existing targets; if a source file is missing,
					// File.Copy throws, earlier copies stay in place and the exception message is
					// returned.
					System.IO.File.Copy(sSourceName, sTargetName, true);	// true なら上書き
					// DF-KWFolder.csv
					sSourceName = sSourceFolder + "\\DF-KWFolder.csv";
					sTargetName = sTargetFolder + "\\DF-KWFolder.csv";
					System.IO.File.Copy(sSourceName, sTargetName, true);	// true なら上書き
					// DF-KWRuleTable.csv
					sSourceName = sSourceFolder + "\\DF-KWRuleTable.csv";
					sTargetName = sTargetFolder + "\\DF-KWRuleTable.csv";
					System.IO.File.Copy(sSourceName, sTargetName, true);	// true なら上書き

					sResult = "OK";
				}
				else
				{
					sResult = "・元のフォルダが見つかりません。";
				}
			}
			catch (System.Exception err)
			{
				sResult = err.Message;
			}
			return (sResult);
		}
        //-------------------------------------------------------------
        //  キャビネット用iniファイルの読み書きルーチン
        //  読み込みの場合：戻りはiniファイルに書かれた文字列
        //  書き込みの場合：戻りは書かれた文字列
        //-------------------------------------------------------------
        public string DF_ReadWriteIniCabinet_AccessToFile()
		{
			// Takes the operation, section, key and data from the shared fields as the last table
			// call left them; with the initial values it performs a Read in section Default.
			int bufferSize = 1024;
			StringBuilder LocalBuilder = new StringBuilder(bufferSize);

			sLocalIni = dataFile.DF_UserSystemFolder_Get();
			if(!System.IO.Directory.Exists(sLocalIni))
			{
				//指定したディレクトリがないとき
				//指定したディレクトリを作成する
				System.IO.Directory.CreateDirectory(sLocalIni);
			}
			sLocalIni += "\\DF-CabinetConf.ini";

			if (sOperation == "Read")
			{
				try
				{
					GetPrivateProfileString(sSectionName, sKeyName, "", LocalBuilder, Convert.ToUInt32(LocalBuilder.Capacity), sLocalIni);
				}
				catch
				{
				}
				return (LocalBuilder.ToString());
			}
			else if (sOperation == "Write")
			{
				try
				{
					WritePrivateProfileString(sSectionName, sKeyName, sData, sLocalIni);
				}
				catch
				{
				}
				return (sData);
			}
			else
			{
				return ("ERROR");
			}
		}
	}
}
