/*
 * Keeps a list of up to 100 instructions, each with a file name, name, description and rule top
 * folder, as keys in the Default section of DF-InstructionConf.ini in the user system folder. The
 * table methods flatten each row and column into an index from 100 to 499.
 * V2_ReadWrite_InstructionTable maps that index to a key name, and
 * DF_ReadWriteInstruction_AccessToFile makes the profile call with explicit arguments. Registering
 * and unregistering each clear both tables, load all 400 keys, edit the rows in memory, and
 * rewrite every key. Rows are expected to be packed from row 0, since counting stops at the first
 * empty file name.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;   // DllImport を使う時に使用
using System.Text;                      // GetPrivateProfileString を使う時に使用

namespace DF_FileSearch
{
	public class V2_ReadWriteInstruction
	{
		const int iInstructionNumMax = 100;
		const int iInstructionComponentNumMax = 4;

		private int iIndex;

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
		/// sInstructionTable mirrors the file as read; sInstructionTableNew receives the compacted
		/// rows built when an instruction is unregistered.
		/// </summary>
		public string[,] sInstructionTable = new string[100, 4];
		public string[,] sInstructionTableNew = new string[100, 4];
		//-------------------------------------------------------------
		//  指示ファイルの初期化
		//-------------------------------------------------------------
		public V2_ReadWriteInstruction()
		{
		}
		// ******************************************
		//	データテーブルコントロール
		// ******************************************
		//-------------------------------------------------------------
		//  指示キーBOXファイル用　読み書きルーチン（テーブル）
		//  読み込みの場合：戻りはiniファイルに書かれた文字列
		//  書き込みの場合：戻りは書かれた文字列
		//-------------------------------------------------------------
		public string V2_ReadWrite_InstructionTable(string operation, int index, string data)
		{
			// Only indexes 100–499 are accepted; others return "ERROR" without touching the file.
			if (index >= iInstructionNumMax && index < (iInstructionNumMax * 5))
			{
				string sKeyName = "";

				iIndex = index;
				// Each band of 100 selects the key prefix and the remainder is the row, e.g. index
				// 342 gives "InstructionDescription42".
				if (index < (iInstructionNumMax * 2))
				{
					sKeyName = "InstructionFileName" + (index - iInstructionNumMax).ToString();
				}
				else if (index < (iInstructionNumMax * 3))
				{
					sKeyName = "InstructionName" + (index - (iInstructionNumMax * 2)).ToString();
				}
				else if (index < (iInstructionNumMax * 4))
				{
					sKeyName = "InstructionDescription" + (index - (iInstructionNumMax * 3)).ToString();
				}
				else if (index < (iInstructionNumMax * 5))
				{
					sKeyName = "RuleTopFolder" + (index - (iInstructionNumMax * 4)).ToString();
				}

				return DF_ReadWriteInstruction_AccessToFile(operation, sKeyName, data);

			}
			else
			{
				return ("ERROR");
			}
		}

		//-------------------------------------------------------------
		//  指示ファイル用　読み書きルーチン
		//  読み込みの場合：戻りはiniファイルに書かれた文字列
		//  書き込みの場合：戻りは書かれた文字列
		//-------------------------------------------------------------
		public string DF_ReadWriteInstruction_AccessToFile(string operation, string keyName, string data)
		{
			// Values longer than the buffer capacity minus its terminator are truncated on read.
			int bufferSize = 1024;
			StringBuilder LocalBuilder = new StringBuilder(bufferSize);

			string sLocalIni = dataFile.DF_UserSystemFolder_Get();
			string sSectionName = "Default";

			// The folder is made before the file name is appended, so the INI path points into an
			// existing directory.
			if(!System.IO.Directory.Exists(sLocalIni))
			{
				//指定したディレクトリがないとき
				//指定したディレクトリを作成する
				System.IO.Directory.CreateDirectory(sLocalIni);
			}
			sLocalIni += "\\DF-InstructionConf.ini";

			if (operation == "Read")
			{
				try
				{
					// A missing file or key yields the empty default, so an unused row reads as
					// "".
					GetPrivateProfileString(sSectionName, keyName, "", LocalBuilder, Convert.ToUInt32(LocalBuilder.Capacity), sLocalIni);
				}
				catch
				{
				}
				return (LocalBuilder.ToString());
			}
			else if (operation == "Write")
			{
				try
				{
					WritePrivateProfileString(sSectionName, keyName, data, sLocalIni);
				}
				catch
				{
				}
				// Echoes the data passed in; the API result is not checked.
				return (data);
			}
			else
			{
				return ("ERROR");
			}
		}

		//-------------------------------------------------------------
		//  指示ファイル読み込みテーブル初期化
		//-------------------------------------------------------------
		public void DF_Instruction_InitializeTable()
		{
			// Clearing both tables keeps the later .Length checks off null cells, and stops rows
			// from an earlier compaction from being written again out of sInstructionTableNew.
			for (int i = 0; i < iInstructionNumMax; i++)
			{
				for (int k = 0; k < iInstructionComponentNumMax; k++)
				{
					sInstructionTable[i, k] = "";
					sInstructionTableNew[i, k] = "";
				}
			}
		}
		//-------------------------------------------------------------
		//  指示ファイル読み込みテーブル建設
		//-------------------------------------------------------------
		public string[,] DF_Instruction_Read()
		{
			for (int i = 0; i < iInstructionNumMax; i++)
			{
				for (int k = 0; k < iInstructionComponentNumMax; k++)
				{
					// e.g. row 5, column 3 gives j = 4*100 + 5 = 405, the key "RuleTopFolder5".
					int j = ((k + 1) * iInstructionNumMax) + i;
					sInstructionTable[i, k] = V2_ReadWrite_InstructionTable("Read", j, "");
				}
			}
			return (sInstructionTable);
		}
		public void DF_Instruction_Write(string[,] instructionTable)
		{
			for (int i = 0; i < iInstructionNumMax; i++)
			{
				for (int k = 0; k < iInstructionComponentNumMax; k++)
				{
					int j = ((k + 1) * iInstructionNumMax) + i;
					// All 400 keys are written, so rows past the used ones are stored as empty
					// values rather than removed.
					V2_ReadWrite_InstructionTable("Write", j, instructionTable[i, k]);
				}
			}
		}
		//-------------------------------------------------------------
		//  新規に指示を登録
		//  指示ファイルDF-InstructionConf.iniに登録
		//-------------------------------------------------------------
		public bool DF_Instruction_RegisterNewInstruction(string fileName, string instructionName, string description, string ruleTopFolder)
		{
			bool bSuccess = false;
			bool bSame = false;

			try
			{
				// iCount ends as the number of leading rows that have a file name, and it is the
				// row the new entry goes into; with all 100 filled it is 100, the table assignment
				// throws, and the catch returns false without writing.
				int iCount = 0;

				DF_Instruction_InitializeTable();
				DF_Instruction_Read();               // DF-InstructionConf.ini に書かれた文字列を読む

				// 登録済み指示数を調べる
				for (int i = 0; i < iInstructionNumMax; i++)
				{
					if (sInstructionTable[i, 0].Length <= 0)
					{
						break;
					}
					iCount++;
				}

				// 指示書ファイル名がすでに登録されているか調べる
				for (int i = 0; i < (iInstructionNumMax); i++)
				{
					// The duplicate test scans all 100 rows with an exact, case-sensitive
					// comparison; a match leaves the file untouched and the method returns false.
					if (fileName == sInstructionTable[i, 0])
					{
						bSame = true;
						break;
					}
				}

				// ファイル名が未登録だったら、登録＆保存
				if (!bSame)
				{
					// 配列変数に書き込んで、
					sInstructionTable[iCount, 0] = fileName;
					sInstructionTable[iCount, 1] = instructionName;
					sInstructionTable[iCount, 2] = description;
					sInstructionTable[iCount, 3] = ruleTopFolder;

					// それを指示ファイルに保存（既存情報は上書きされます）
					DF_Instruction_Write(sInstructionTable);

					// 成功の印
					bSuccess = true;
				}
			}
			catch
			{
			}
			// 戻り値
			return (bSuccess);		// 許可応答
		}
		//-------------------------------------------------------------
		//  指定の指示を使えなくする
		//-------------------------------------------------------------
		public bool DF_Instruction_UnregisterInstruction(string fileNameFull, string instructionName, string description, string ruleTopFolder)
		{
			// bSuccess becomes true whenever the read and rewrite finish, whether or not any row
			// matched.
			bool bSuccess = false;
			int iCount = 0;
			int iCountNew = 0;
			try
			{
				// Only the file-name part is compared, so a full path such as C:\x\a.ini matches a
				// stored "a.ini".
				string fileName = Path.GetFileName(fileNameFull);

				DF_Instruction_InitializeTable();
				DF_Instruction_Read();               // DF-InstructionConf.ini に書かれた文字列を読む

				// 登録済み指示数を調べる
				for (int i = 0; i < iInstructionNumMax; i++)
				{
					if (sInstructionTable[i, 0].Length <= 0)
					{
						break;
					}
					iCount++;
				}
				// 使用不能にする
				for (int i = 0; i < iCount; i++)
				{
					// Every matching row is blanked, so duplicate entries are removed together.
					if (sInstructionTable[i, 0] == fileName)
					{
						sInstructionTable[i, 0] = "";
						sInstructionTable[i, 1] = "";
						sInstructionTable[i, 2] = "";
						sInstructionTable[i, 3] = "";
					}
				}
				// 未使用になった行を詰める
				for (int i = 0; i < iCount; i++)
				{
					// Non-empty rows are copied in order, e.g. rows a, b, c with b blanked become
					// a, c at rows 0 and 1; the rest of the new table stays empty from the
					// initialization, and the rewrite then clears those keys.
					if (sInstructionTable[i, 0].Length > 0)
					{
						sInstructionTableNew[iCountNew, 0] = sInstructionTable[i, 0];
						sInstructionTableNew[iCountNew, 1] = sInstructionTable[i, 1];
						sInstructionTableNew[iCountNew, 2] = sInstructionTable[i, 2];
						sInstructionTableNew[iCountNew, 3] = sInstructionTable[i, 3];
						iCountNew++;
					}
				}

				// それを指示ファイルに保存（既存情報は上書きされます）
				DF_Instruction_Write(sInstructionTableNew);

				// 成功の印
				bSuccess = true;
			}
			catch
			{
			}
			// 戻り値
			return (bSuccess);		// 許可応答
		}
	}
}
