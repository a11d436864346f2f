/*
 * Turns one component of a file naming rule into text. The component is either a $...$ token (a
 * date or time, a folder level, a keyword, a file property, a camera detail, a mail field or a
 * linked file) or any other text, which is taken as a constant. A single method tests sComponentIn
 * against each token in turn and returns at the first match. The sOperation argument picks the
 * kind of result: DISPLAY gives a bracketed label followed by the current value, and SYMBOL gives
 * the label alone. DATA gives a label, a bracketed value or a raw value depending on the token,
 * and any other operation gives the value used in the name. Beyond its arguments it reads only the
 * sDATA1Name member, which the $DATA1$ branch also writes.
 */
using System;
using System.IO;
using System.Data;
using System.Windows.Forms;
using System.Security.Cryptography;

using iTextSharp.text;
using iTextSharp.text.pdf;
using Outlook = Microsoft.Office.Interop.Outlook;
using Ionic.Zip;

namespace DF_FileSearch
{
	partial class DFDataFile
	{
		/// <summary>
		/// Callers pass the token, the operation and every source value at once, though each call
		/// reads only the few its token needs. kwSet and kwEntry are indexed before any branch, so
		/// every call needs kwSet to have at least six elements and kwEntry at least seven, or an
		/// IndexOutOfRangeException is thrown. The folder arrays need eight entries, and kwMultiple
		/// six rows of two columns, only when their tokens are asked for.
		/// </summary>
		public string DF_NamingKeywordRule_ConvertComponent(
													string sComponentIn,
													string sOperation,
													string NameIndex,
													string currentFile,
													string textBoxInput,
													string[] kwSet,
													string[] kwEntry,
													string keyInput,
													string[] folderNameTitle,
													string[] folderNameActual,
													string currentFolderNameFull,
													string targetFolderNameFull,
													string pictureDate,
													string pictureTime,
													string cameraMaker,
													string cameraModel,
													string colorNumber,
													string officeOption,
													string currentFileFullPath,
													string kwmTableName,
													string[,] kwMultiple
											)
		{
			// Six keyword values copied from kwSet, one per slot; a null slot stays "" so later
			// Length checks do not throw.
			string sOPT1 = "";
			string sOPT2 = "";
			string sOPT3 = "";
			string sOPT4 = "";
			string sOPT5 = "";
			string sOPT6 = "";

			// kwEntry holds the set name at index 0 and six titles at 1 to 6, one position after
			// the matching kwSet slot.
			string sKWSetName = "";
			string sKWTitle1 = "";
			string sKWTitle2 = "";
			string sKWTitle3 = "";
			string sKWTitle4 = "";
			string sKWTitle5 = "";
			string sKWTitle6 = "";

			// Only the first six kwSet entries are read; any further entries are ignored.
			if (kwSet[0] != null) sOPT1 = kwSet[0];
			if (kwSet[1] != null) sOPT2 = kwSet[1];
			if (kwSet[2] != null) sOPT3 = kwSet[2];
			if (kwSet[3] != null) sOPT4 = kwSet[3];
			if (kwSet[4] != null) sOPT5 = kwSet[4];
			if (kwSet[5] != null) sOPT6 = kwSet[5];

			// kwEntry[6] is read here unconditionally, so a shorter array fails even for tokens
			// that never use it.
			if (kwEntry[0] != null) sKWSetName = kwEntry[0];
			if (kwEntry[1] != null) sKWTitle1 = kwEntry[1];
			if (kwEntry[2] != null) sKWTitle2 = kwEntry[2];
			if (kwEntry[3] != null) sKWTitle3 = kwEntry[3];
			if (kwEntry[4] != null) sKWTitle4 = kwEntry[4];
			if (kwEntry[5] != null) sKWTitle5 = kwEntry[5];
			if (kwEntry[6] != null) sKWTitle6 = kwEntry[6];

			// The incoming textBoxInput is replaced by keyInput, so $DATA1$ always shows and
			// returns keyInput.
			textBoxInput = keyInput;

			// Stays "" if the path below cannot be parsed.
			string currentFolderIndex = "";

			// Name of the target folder itself.
			try {
				// Path.GetFileName returns the text after the last separator: C:\Work\Invoices
				// gives Invoices, and a path ending in a separator gives "". Any exception leaves
				// the empty default.
				currentFolderIndex = System.IO.Path.GetFileName(targetFolderNameFull);
			} catch { }

			// Current date and time
			DateTime DATES1 = DateTime.Now;

			// The clock is read once per call, so all date and time parts within one call agree;
			// components resolved in separate calls can differ if a second or a day passes between
			// them.
			int cYear   = DATES1.Year;
			int cMonth  = DATES1.Month;
			int cDay    = DATES1.Day;
			int cHour   = DATES1.Hour;
			int cMinute = DATES1.Minute;
			int cSecond = DATES1.Second;
		
			string dYear   = cYear.ToString();
			// Characters 2 and 3 of the year string, that is, its last two digits for a four-digit
			// year.
			string dYear2  = dYear.Substring (2, 2);
			string strAdd  = "";

			string dMonth  = cMonth.ToString();
			// Each part is left-padded to two digits so every part has a fixed width: month 3
			// becomes "03", while 11 stays "11".
			if (dMonth.Length == 1) {
				strAdd = "";
				strAdd = dMonth.Insert(0, "0");
				dMonth = strAdd;
			}
			string dDay    = cDay.ToString();
			if (dDay.Length == 1) {
				strAdd = "";
				strAdd = dDay.Insert(0, "0");
				dDay   = strAdd;
			}
			// DateTime.Hour is on the 24-hour clock, so 9 becomes "09" and 21 stays "21".
			string dHour   = cHour.ToString();
			if (dHour.Length == 1) {
				strAdd = "";
				strAdd = dHour.Insert(0, "0");
				dHour   = strAdd;
			}
			string dMinute = cMinute.ToString();
			if (dMinute.Length == 1) {
				strAdd = "";
				strAdd = dMinute.Insert(0, "0");
				dMinute   = strAdd;
			}
			string dSecond = cSecond.ToString();
			if (dSecond.Length == 1) {
				strAdd = "";
				strAdd = dSecond.Insert(0, "0");
				dSecond   = strAdd;
			}

			// Start Formation Rule
			if (sComponentIn == "$DATE$" || sComponentIn == "$DATE1$") {
				if (sOperation == "DISPLAY") return "[ファイル整理の日付] - " + dYear + dMonth + dDay;			
				if (sOperation == "SYMBOL") return "[YYYYMMDD]";
				// Date and time tokens have no DATA branch, so DATA falls through to here and
				// returns the same digits as the value mode.
				return dYear + dMonth + dDay;			
			}	
			// $DATE2$ puts hyphens between the four-digit year, the month and the day, for example
			// month 3 and day 7 end as -03-07.
			if (sComponentIn == "$DATE2$") {
				if (sOperation == "DISPLAY") return "[ファイル整理の日付] - " + dYear + "-" + dMonth + "-" + dDay;
				if (sOperation == "SYMBOL") return "[YYYY-MM-DD]";
				return dYear + "-" + dMonth + "-" + dDay;
			}
			// $DATE3$ and $DATE4$ use the two-digit year in place of the four-digit one.
			if (sComponentIn == "$DATE3$") {
				if (sOperation == "DISPLAY") return "[ファイル整理の日付] - " + dYear2 + dMonth + dDay;
				if (sOperation == "SYMBOL") return "[YYMMDD]";
				return dYear2 + dMonth + dDay;
			}
			if (sComponentIn == "$DATE4$") {
				if (sOperation == "DISPLAY") return "[ファイル整理の日付] - " + dYear2 + "-" + dMonth + "-" + dDay;
				if (sOperation == "SYMBOL") return "[YY-MM-DD]";
				return dYear2 + "-" + dMonth + "-" + dDay;			
			}
			if (sComponentIn == "$DATE5$") {
				// Month first, then day, then the four-digit year, with no separators.
				if (sOperation == "DISPLAY") return "[ファイル整理の日付] - " + dMonth + dDay + dYear;
				if (sOperation == "SYMBOL") return "[MMDDYYYY]";
				return dMonth + dDay + dYear;
			}
			if (sComponentIn == "$DATE6$") {
				if (sOperation == "DISPLAY") return "[ファイル整理の日付] - " + dMonth + "-" + dDay + "-" + dYear;
				if (sOperation == "SYMBOL") return "[MM-DD-YYYY]";
				return dMonth + "-" + dDay + "-" + dYear;
			}	
			// $DATE7$ and $DATE8$ put the two-digit year last.
			if (sComponentIn == "$DATE7$") {
				if (sOperation == "DISPLAY") return "[ファイル整理の日付] - " + dMonth + dDay + dYear2;
				if (sOperation == "SYMBOL") return "[MMDDYY]";
				return dMonth + dDay + dYear2;			
			}
			if (sComponentIn == "$DATE8$") {
				if (sOperation == "DISPLAY") return "[ファイル整理の日付] - " + dMonth + "-" + dDay + "-" + dYear2;			
				if (sOperation == "SYMBOL") return "[MM-DD-YY]";
				return dMonth + "-" + dDay + "-" + dYear2;			
			}
			// For a time of 9:05:30, $TIME$ gives 090530, $TIME2$ gives 09-05-30, $TIME3$ gives
			// 0905 and $TIME4$ gives 09-05.
			if (sComponentIn == "$TIME$" || sComponentIn == "$TIME1$") {
				if (sOperation == "DISPLAY") return "[ファイル整理の時刻] - " + dHour + dMinute + dSecond;
				if (sOperation == "SYMBOL") return "[HHMMSS]";
				return dHour + dMinute + dSecond;
			}
			if (sComponentIn == "$TIME2$") {
				if (sOperation == "DISPLAY") return "[ファイル整理の時刻] - " + dHour  + "-" + dMinute + "-" + dSecond;
					if (sOperation == "SYMBOL") return "[HH-MM-SS]";
				return dHour + "-" + dMinute + "-" + dSecond;			
			}
			if (sComponentIn == "$TIME3$") {
				if (sOperation == "DISPLAY") return "[ファイル整理の時刻] - " + dHour  + dMinute;
				if (sOperation == "SYMBOL") return "[HHMM]";
				return dHour + dMinute;			
			}
			if (sComponentIn == "$TIME4$") {
				if (sOperation == "DISPLAY") return "[ファイル整理の時刻] - " + dHour  + "-" + dMinute;
				if (sOperation == "SYMBOL") return "[HH-MM]";
				return dHour + "-" + dMinute;			
			}
			// $FOLDER$ gives the whole target folder path, separators included, as its value; DATA
			// gives only the label, whatever the path.
			if (sComponentIn == "$FOLDER$") {
				if (sOperation == "DISPLAY") return   "[保存階層（フルパス）] - " +         targetFolderNameFull;
				if (sOperation == "SYMBOL") return      "[保存階層（フルパス）]";
				if (sOperation == "DATA") {
					if (targetFolderNameFull.Length > 0) return       "[保存階層（フルパス）]";
					else return       "[保存階層（フルパス）]";
				}
				// An empty path gives ""; both NameIndex branches return the same full path.
				if (targetFolderNameFull.Length > 0) {
					if (NameIndex == "INDEX") return        targetFolderNameFull;
					else return        targetFolderNameFull;							
				} 
				return "";
			}			
			// $FOLDER0$ uses only the last path segment worked out above, for example Invoices
			// rather than the full path.
			if (sComponentIn == "$FOLDER0$") {
				// Current folder
				if (sOperation == "DISPLAY") return "[保存階層] - " + currentFolderIndex;
				// SYMBOL has its own label here, different from the one DISPLAY and DATA use.
				if (sOperation == "SYMBOL") return "[この階層]";
				if (sOperation == "DATA") {
					if (currentFolderIndex.Length > 0) return "[保存階層]";
					else return "[保存階層]";
				}
				if (currentFolderIndex.Length > 0) {
					if (NameIndex == "INDEX") return currentFolderIndex;
					else return currentFolderIndex;							
				}
				return "";
			}
			// $FOLDER1$ to $FOLDER8$ use index n-1 of folderNameTitle and folderNameActual. A
			// non-empty title replaces the default level label in DISPLAY and is returned raw,
			// without brackets, for DATA. A null entry at that index throws on Length.
			if (sComponentIn == "$FOLDER1$") {
				if (sOperation == "DISPLAY") {
					// folderNameActual[0] is appended even when empty, leaving just the label and
					// the dash.
					if (folderNameTitle[0].Length > 0)  return "[" + folderNameTitle[0] + "] - " + folderNameActual[0];
					else return "[階層1] - " + folderNameActual[0];
				}
				if (sOperation == "SYMBOL") return "[階層1]";
				if (sOperation == "DATA") {
					if (folderNameTitle[0].Length > 0) return folderNameTitle[0];
					else return "[階層1]";
					}
				// The value is the actual folder name at that level; an empty name gives "".
				if (folderNameActual[0].Length > 0) {
					if (NameIndex == "INDEX") return folderNameActual[0];
					else return folderNameActual[0];							
				}
				return "";
			}
			if (sComponentIn == "$FOLDER2$") {
				if (sOperation == "DISPLAY") {
					if (folderNameTitle[1].Length > 0)  return "[" + folderNameTitle[1] + "] - " + folderNameActual[1];
					else return "[階層2] - " + folderNameActual[1];
				}
				if (sOperation == "SYMBOL") return "[階層2]";
				if (sOperation == "DATA") {
					if (folderNameTitle[1].Length > 0) return folderNameTitle[1];
					else return "[階層2]";
				}
				if (folderNameActual[1].Length > 0) {
					if (NameIndex == "INDEX") return folderNameActual[1];
					else return folderNameActual[1];							
				}
				return "";
			}
			if (sComponentIn == "$FOLDER3$") {
				if (sOperation == "DISPLAY") {
					if (folderNameTitle[2].Length > 0)  return "[" + folderNameTitle[2] + "] - " + folderNameActual[2];
					else return "[階層3] - " + folderNameActual[2];
				}
				if (sOperation == "SYMBOL") return "[階層3]";
				if (sOperation == "DATA") {
					if (folderNameTitle[2].Length > 0) return folderNameTitle[2];
					else return "[階層3]";
				}
				if (folderNameActual[2].Length > 0) {
					if (NameIndex == "INDEX") return folderNameActual[2];
					else return folderNameActual[2];							
				}
				return "";
			}		
			if (sComponentIn == "$FOLDER4$") {
				if (sOperation == "DISPLAY") {
					if (folderNameTitle[3].Length > 0)  return "[" + folderNameTitle[3] + "] - " + folderNameActual[3];
					else return "[階層4] - " + folderNameActual[3];
				}
				if (sOperation == "SYMBOL") return "[階層4]";
				if (sOperation == "DATA") {
					if (folderNameTitle[3].Length > 0) return folderNameTitle[3];
					else return "[階層4]";
				}
				if (folderNameActual[3].Length > 0) {
					if (NameIndex == "INDEX") return folderNameActual[3];
					else return folderNameActual[3];							
				}
				return "";
			}
			if (sComponentIn == "$FOLDER5$") {
				if (sOperation == "DISPLAY") {
					if (folderNameTitle[4].Length > 0)  return "[" + folderNameTitle[4] + "] - " + folderNameActual[4];
					else return "[階層5] - " + folderNameActual[4];
				}
				if (sOperation == "SYMBOL") return "[階層5]";
				if (sOperation == "DATA") {
					if (folderNameTitle[4].Length > 0) return folderNameTitle[4];
					else return "[階層5]";
				}
				if (folderNameActual[4].Length > 0) {
					if (NameIndex == "INDEX") return folderNameActual[4];
					else return folderNameActual[4];							
				}
				return "";
			}
			if (sComponentIn == "$FOLDER6$") {
				if (sOperation == "DISPLAY") {
					if (folderNameTitle[5].Length > 0)  return "[" + folderNameTitle[5] + "] - " + folderNameActual[5];
					else return "[階層6] - " + folderNameActual[5];
				}
				if (sOperation == "SYMBOL") return "[階層6]";
				if (sOperation == "DATA") {
					if (folderNameTitle[5].Length > 0) return folderNameTitle[5];
					else return "[階層6]";
				}
				if (folderNameActual[5].Length > 0) {
					if (NameIndex == "INDEX") return folderNameActual[5];
					else return folderNameActual[5];							
				}
				return "";
			}
			// Indexes 6 and 7 are the highest levels read, so both arrays need eight entries
			// before $FOLDER7$ or $FOLDER8$ is used.
			if (sComponentIn == "$FOLDER7$") {
				if (sOperation == "DISPLAY") {
					if (folderNameTitle[6].Length > 0)  return "[" + folderNameTitle[6] + "] - " + folderNameActual[6];
					else return "[階層7] - " + folderNameActual[6];
				}
				if (sOperation == "SYMBOL") return "[階層7]";
				if (sOperation == "DATA") {
					if (folderNameTitle[6].Length > 0) return folderNameTitle[6];
					else return "[階層7]";
				}
				if (folderNameActual[6].Length > 0) {
					if (NameIndex == "INDEX") return folderNameActual[6];
					else return folderNameActual[6];							
				}
				return "";
			}
			if (sComponentIn == "$FOLDER8$") {
				if (sOperation == "DISPLAY") {
					if (folderNameTitle[7].Length > 0)  return "[" + folderNameTitle[7] + "] - " + folderNameActual[7];
					else return "[階層8] - " + folderNameActual[7];
				}
				if (sOperation == "SYMBOL") return "[階層8]";
				if (sOperation == "DATA") {
					if (folderNameTitle[7].Length > 0) return folderNameTitle[7];
					else return "[階層8]";
				}
				if (folderNameActual[7].Length > 0) {
					if (NameIndex == "INDEX") return folderNameActual[7];
					else return folderNameActual[7];							
				}
				return "";
			}

			// Keyword set name from Entry
			if (sComponentIn == "$KWSETNAME$") {
				// The set name is kwEntry[0]; unlike the folder titles, DATA wraps it in brackets.
				if (sOperation == "DISPLAY") return    "[キーワードセット名] - " + sKWSetName;
				if (sOperation == "SYMBOL")  return     "[キーワードセット名]";
				if (sOperation == "DATA")    {
					if (sKWSetName.Length > 0) return    "[" + sKWSetName + "]";
					else return  "[キーワードセット名]";	
				}
				// An empty set name gives "".
				if (sKWSetName.Length > 0) return               sKWSetName;
				return "";	
			}

			// For $OPT1$ to $OPT4$, DISPLAY and the value come from kwEntry[n], but DATA brackets
			// kwSet[n-1], so the two modes can show different text for the same token. No $OPT5$
			// or $OPT6$ branch exists, so those strings reach the constant branch at the end.
			if (sComponentIn == "$OPT1$") {
				if (sOperation == "DISPLAY") return     "[キーワード１] - " + sKWTitle1;
				if (sOperation == "SYMBOL") return      "[キーワード１]";
				if (sOperation == "DATA") {
					// The assignment changes only the local copy, which is then returned.
					if (sOPT1.Length > 0) return sOPT1 = "[" + sOPT1 + "]";
					else return "[キーワード１]";
					}
				if (sKWTitle1.Length > 0) return sKWTitle1;
				return "";
			}
			if (sComponentIn == "$OPT2$") {
				if (sOperation == "DISPLAY") return     "[キーワード２] - " + sKWTitle2;
				if (sOperation == "SYMBOL") return      "[キーワード２]";
				if (sOperation == "DATA") {
					if (sOPT2.Length > 0) return sOPT2 = "[" + sOPT2 + "]";
					else return "[キーワード２]";
				}
				if (sKWTitle2.Length > 0) return sKWTitle2;
				return "";
			}
			if (sComponentIn == "$OPT3$") {
				if (sOperation == "DISPLAY") return     "[キーワード３] - " + sKWTitle3;
				if (sOperation == "SYMBOL") return      "[キーワード３]";
				if (sOperation == "DATA") {
					if (sOPT3.Length > 0) return sOPT3 = "[" + sOPT3 + "]";
					else return "[キーワード３]";
				}
				if (sKWTitle3.Length > 0) return sKWTitle3;
				return "";			
			}
			if (sComponentIn == "$OPT4$") {
				if (sOperation == "DISPLAY") return     "[キーワード４] - " + sKWTitle4;
				if (sOperation == "SYMBOL") return      "[キーワード４]";
				if (sOperation == "DATA") {
					if (sOPT4.Length > 0) return sOPT4 = "[" + sOPT4 + "]";
					else return "[キーワード４]";
				}
				if (sKWTitle4.Length > 0) return sKWTitle4;
				return "";
			}
			// $DATA1$ gives the typed key input; the sDATA1Name member, when non-empty, supplies
			// the label in place of the default one.
			if (sComponentIn == "$DATA1$") {
				if (sOperation == "DISPLAY") {
					if (sDATA1Name.Length > 0) return    "[" + sDATA1Name + "] - " + textBoxInput;
					else return             "[キー入力] - " + textBoxInput;
				}
				if (sOperation == "SYMBOL")  return      "[キー入力]";
				if (sOperation == "DATA")    {
					// This writes the bracketed form back into the sDATA1Name member, so a later
					// call reads the name with brackets already on and DATA wraps it in another
					// pair.
					if (sDATA1Name.Length > 0) return sDATA1Name = "[" + sDATA1Name + "]";
					else return "[キー入力]";
				}

				// An empty input gives ""; a non-empty input is returned as it stands, not trimmed
				// or altered.
				if (textBoxInput.Length > 0) {
					if (NameIndex == "INDEX")    return            textBoxInput;
					else return                                  textBoxInput;															
				} 
				return "";
			}
			if (sComponentIn == "$SOURCE$") {
				// Source file name without its extension
				if (sOperation == "DISPLAY") return             "[元のファイル名] - " + currentFile;
				if (sOperation == "SYMBOL") return              "[元のファイル名]";
		
				// report.final.pdf gives report.final, because only the last extension is removed;
				// any exception from the path call leaves "".
				string getSourceName = "";
				try {
					getSourceName = System.IO.Path.GetFileNameWithoutExtension (currentFile);
				} catch {
					getSourceName = "";
				}

				// Unlike most tokens, DATA returns the real stripped name, not a label, whenever a
				// file name is given.
				if (sOperation == "DATA") {	
					if (currentFile.Length > 0) return              getSourceName;
					else return "[元のファイル名]";
				} 	
				// Both NameIndex branches return the stripped name.
				if (currentFile.Length > 0) {
					if (NameIndex == "INDEX") return      getSourceName;
					else return    getSourceName;																		
				}
				// Reached only with an empty currentFile; MULTIPLE gives "" like every other
				// NameIndex.
				if (NameIndex == "MULTIPLE") return "";
				return "";
			}
			if (sComponentIn == "$USER$") {
				// user account 
				string getUsername = Environment.UserName;
				// The name is Environment.UserName, the account running the process; DATA returns
				// it directly rather than a label.
				if (sOperation == "DISPLAY") return             "[ログイン・ユーザー名] - " + getUsername;
				if (sOperation == "SYMBOL") return              "[ログイン・ユーザー名]";
				if (sOperation == "DATA") {
					if (getUsername.Length > 0) return                 getUsername;
					else return "[ログイン・ユーザー名]";
				}
				if (getUsername.Length > 0) {
					if (NameIndex == "INDEX") return          getUsername;
					else return        getUsername;	
				}
				return "";
			}
			if (sComponentIn == "$MACHINE$") {
				// PC name
				string getMachinename = Environment.MachineName;
				// Environment.MachineName gives this computer's NetBIOS name; as with $USER$, DATA
				// returns the value itself.
				if (sOperation == "DISPLAY") return             "[PC名] - " + getMachinename;
				if (sOperation == "SYMBOL") return              "[PC名]";
				if (sOperation == "DATA") {
					if (getMachinename.Length > 0) return              getMachinename;
					else return "[PC名]";
				}
				if (getMachinename.Length > 0) {
					if (NameIndex == "INDEX") return     getMachinename;
					else return    getMachinename;						
				} 
				return "";
			}
			// Declared before both file-time branches and filled only by the one that runs.
			string getFileCreation = "";
			string getFileWrite = "";

			// Creation time
			if (sComponentIn == "$CREATE$") {
				getFileCreation = "";
				try {
					// GetCreationTime gives the file's creation time in local time, and ToString
					// formats it by the current culture, so the layout can vary between machines.
					getFileCreation = System.IO.File.GetCreationTime (currentFileFullPath).ToString();
					// Slashes and colons cannot appear in a Windows file name, so slashes become
					// hyphens and colons are dropped: a time of 9:07:02 becomes 90702. The space
					// between the date and the time stays.
					getFileCreation = getFileCreation.Replace ("/", "-");
					getFileCreation = getFileCreation.Replace (":", "");
				} catch {
					getFileCreation = "";
				}
				if (sOperation == "DISPLAY") return  "[ファイル作成日時] - " + getFileCreation;
				if (sOperation == "SYMBOL") return   "[ファイル作成日時]";
				if (sOperation == "DATA") {
					// DATA returns the formatted time when one was obtained, and the label
					// otherwise.
					if (getFileCreation.Length > 0) return     getFileCreation;
					else return  "[ファイル作成日時]";
				}
				// A failed read leaves the string empty, so the value mode then gives "".
				if (getFileCreation.Length > 0) {
					if (NameIndex == "INDEX") return getFileCreation;
					else return   getFileCreation;							
				} 
				if (NameIndex == "MULTIPLE") return "";
				return "";
			}
			// Update/write time
			if (sComponentIn == "$UPDATE$") {
				getFileWrite = "";
				try {
					// The conversion is the same as for $CREATE$, applied to the last write time.
					getFileWrite = System.IO.File.GetLastWriteTime (currentFileFullPath).ToString();
					getFileWrite = getFileWrite.Replace ("/", "-");
					getFileWrite = getFileWrite.Replace (":", "");
				} catch {
					getFileWrite = "";
				}
				if (sOperation == "DISPLAY") return "[ファイル更新日時] - " + getFileWrite;
				if (sOperation == "SYMBOL") return  "[ファイル更新日時]";
				if (sOperation == "DATA") {
					if (getFileWrite.Length > 0) return  getFileWrite;
					else return "[ファイル更新日時]";
				}
				if (getFileWrite.Length > 0) {
					if (NameIndex == "INDEX") return getFileWrite;
					else return getFileWrite;															
				} 
				if (NameIndex == "MULTIPLE") return "";
				return "";
			}
			
			// $PICTUREDATE$, $PICTURETIME$, $CAMERAMAKER$ and $CAMERAMODEL$ pass caller-supplied
			// strings through unchanged; DATA returns the value itself when present and the label
			// when empty.
			if (sComponentIn == "$PICTUREDATE$") {
				if (sOperation == "DISPLAY") return    "[ファイルの撮影日] - " + pictureDate;
				if (sOperation == "SYMBOL") return      "[ファイルの撮影日]";
				if (sOperation == "DATA") {
					if (pictureDate.Length > 0) return  pictureDate;
					else return "[ファイルの撮影日]";
				}
				if (pictureDate.Length > 0) {
					if (NameIndex == "INDEX") return pictureDate;
					else return pictureDate;															
				} 
				if (NameIndex == "MULTIPLE") return "";
				return "";
			}

			if (sComponentIn == "$PICTURETIME$") {
				if (sOperation == "DISPLAY") return    "[ファイルの撮影時間] - " + pictureTime;
				if (sOperation == "SYMBOL") return      "[ファイルの撮影時間]";
				if (sOperation == "DATA") {
					if (pictureTime.Length > 0) return  pictureTime;
					else return "[ファイルの撮影時間]";
				}
				if (pictureTime.Length > 0) {
					if (NameIndex == "INDEX") return pictureTime;
					else return pictureTime;															
				} 
				if (NameIndex == "MULTIPLE") return "";
				return "";
			}

			if (sComponentIn == "$CAMERAMAKER$") {
				if (sOperation == "DISPLAY") return    "[カメラメーカー] - " + cameraMaker;
				if (sOperation == "SYMBOL") return      "[カメラメーカー]";
				if (sOperation == "DATA") {
					if (cameraMaker.Length > 0) return  cameraMaker;
					else return "[カメラメーカー]";
				}
				if (cameraMaker.Length > 0) {
					if (NameIndex == "INDEX") return cameraMaker;
					else return cameraMaker;															
				} 
				if (NameIndex == "MULTIPLE") return "";
				return "";
			}
			if (sComponentIn == "$CAMERAMODEL$") {
				if (sOperation == "DISPLAY") return    "[カメラモデル] - " + cameraModel;
				if (sOperation == "SYMBOL") return      "[カメラモデル]";
				if (sOperation == "DATA") {
					if (cameraModel.Length > 0) return  cameraModel;
					else return "[カメラモデル]";
				}
				if (cameraModel.Length > 0) {
					if (NameIndex == "INDEX") return cameraModel;
					else return cameraModel;															
				} 
				if (NameIndex == "MULTIPLE") return "";
				return "";
			}
			// $COLOR$ returns colorNumber exactly as given; no conversion happens here.
			if (sComponentIn == "$COLOR$") {
				if (sOperation == "DISPLAY") return    "[カラーコード] - " + colorNumber;
				if (sOperation == "SYMBOL") return      "[カラーコード]";
				if (sOperation == "DATA") {
					if (colorNumber.Length > 0) return colorNumber;
					else return "[カラーコード]";
				}
				if (colorNumber.Length > 0) {
					string colorCode = colorNumber;
					if (NameIndex == "INDEX") return     colorCode;
					else return     colorCode;															
				} 
				return "";
			}

			// Mail tokens return a label for DISPLAY, SYMBOL and DATA alike. In value mode they
			// return their own token text only when currentFile is exactly OUTLOOK, and "" for any
			// other file.
			if (sComponentIn == "$MAILRECEIVED$") {
				if (sOperation == "DISPLAY") return             "[メール受信日時]" ;
				if (sOperation == "SYMBOL") return              "[メール受信日時]";
				if (sOperation == "DATA") return                "[メール受信日時]";

				string mailFileName = "";
				// The comparison is exact and case-sensitive, so a lowercase outlook gives "".
				if (currentFile == "OUTLOOK") mailFileName = "$MAILRECEIVED$";
				if (NameIndex == "INDEX") return                mailFileName;
				else return                                     mailFileName;
			}

			if (sComponentIn == "$MAILSENDER$") {
				if (sOperation == "DISPLAY") return             "[メール発信者]";
				if (sOperation == "SYMBOL") return              "[メール発信者]";
				if (sOperation == "DATA") return                "[メール発信者]";
				string mailFileName = "";
				if (currentFile == "OUTLOOK") mailFileName = "$MAILSENDER$";
				if (NameIndex == "INDEX") return                mailFileName;
				else return                                     mailFileName;
			}

			// $FILECONNECT0$ to $FILECONNECT9$ are labelled 1 to 10, one above their digit, and
			// their value is always "".
			if (sComponentIn == "$FILECONNECT0$") {
				if (sOperation == "DISPLAY")  return            "[関連ファイル-1]";
				if (sOperation == "SYMBOL") return              "[関連ファイル-1]";
				if (sOperation == "DATA") return                "[関連ファイル-1]";
				// Nothing assigns this local, so both NameIndex branches return "".
				string getrefFileName = "";
				if (NameIndex == "INDEX") return                getrefFileName;
				else return                                     getrefFileName;
			}
			if (sComponentIn == "$FILECONNECT1$") {
				if (sOperation == "DISPLAY") return             "[関連ファイル-2]";
				if (sOperation == "SYMBOL") return              "[関連ファイル-2]";
				if (sOperation == "DATA") return                "[関連ファイル-2]";
				string getrefFileName = "";
				if (NameIndex == "INDEX") return                getrefFileName;
				else return                                     getrefFileName;
			}
			if (sComponentIn == "$FILECONNECT2$") {
				if (sOperation == "DISPLAY") return             "[関連ファイル-3]";
				if (sOperation == "SYMBOL") return              "[関連ファイル-3]";
				if (sOperation == "DATA") return                "[関連ファイル-3]";
				string getrefFileName = "";
				if (NameIndex == "INDEX") return                getrefFileName;
				else return                                     getrefFileName;
			}
			if (sComponentIn == "$FILECONNECT3$") {
				if (sOperation == "DISPLAY") return             "[関連ファイル-4]";
				if (sOperation == "SYMBOL") return              "[関連ファイル-4]";
				if (sOperation == "DATA") return                "[関連ファイル-4]";
				string getrefFileName = "";
				if (NameIndex == "INDEX") return                getrefFileName;
				else return                                     getrefFileName;
			}
			if (sComponentIn == "$FILECONNECT4$") {
				if (sOperation == "DISPLAY") return             "[関連ファイル-5]";
				if (sOperation == "SYMBOL") return              "[関連ファイル-5]";
				if (sOperation == "DATA") return                "[関連ファイル-5]";
				string getrefFileName = "";
				if (NameIndex == "INDEX") return                getrefFileName;
				else return                                     getrefFileName;
			}
			if (sComponentIn == "$FILECONNECT5$") {
				if (sOperation == "DISPLAY") return             "[関連ファイル-6]";
				if (sOperation == "SYMBOL") return              "[関連ファイル-6]";
				if (sOperation == "DATA") return                "[関連ファイル-6]";
				string getrefFileName = "";
				if (NameIndex == "INDEX") return                getrefFileName;
				else return                                     getrefFileName;
			}
			if (sComponentIn == "$FILECONNECT6$") {
				if (sOperation == "DISPLAY") return             "[関連ファイル-7]";
				if (sOperation == "SYMBOL") return              "[関連ファイル-7]";
				if (sOperation == "DATA") return                "[関連ファイル-7]";
				string getrefFileName = "";
				if (NameIndex == "INDEX") return                getrefFileName;
				else return                                     getrefFileName;
			}
			if (sComponentIn == "$FILECONNECT7$") {
				if (sOperation == "DISPLAY") return             "[関連ファイル-8]";
				if (sOperation == "SYMBOL") return              "[関連ファイル-8]";
				if (sOperation == "DATA") return                "[関連ファイル-8]";
				string getrefFileName = "";
				if (NameIndex == "INDEX") return                getrefFileName;
				else return                                     getrefFileName;
			}
			if (sComponentIn == "$FILECONNECT8$") {
				if (sOperation == "DISPLAY") return             "[関連ファイル-9]";
				if (sOperation == "SYMBOL") return              "[関連ファイル-9]";
				if (sOperation == "DATA") return                "[関連ファイル-9]";
				string getrefFileName = "";
				if (NameIndex == "INDEX") return                getrefFileName;
				else return                                     getrefFileName;
			}
			if (sComponentIn == "$FILECONNECT9$") {
				if (sOperation == "DISPLAY") return             "[関連ファイル-10]";
				if (sOperation == "SYMBOL") return              "[関連ファイル-10]";
				if (sOperation == "DATA") return                "[関連ファイル-10]";
				string getrefFileName = "";
				if (NameIndex == "INDEX") return                getrefFileName;
				else return                                     getrefFileName;
			}

			// Keyword table name of a Multiple Registration
			if (sComponentIn == "$KWMTABLENAME$") {
				// The label and the value come from kwmTableName, and DATA wraps it in brackets.
				if (sOperation == "DISPLAY") return    "[キーワードテーブル名] - " + kwmTableName;
				if (sOperation == "SYMBOL")  return     "[キーワードテーブル名]";
				if (sOperation == "DATA")    {
					if (kwmTableName.Length > 0) return    "[" + kwmTableName + "]";
					else return  "[キーワードテーブル名]";	
				}
				// An empty table name gives "".
				if (kwmTableName.Length > 0) return               kwmTableName;
				return "";	
			}

			// Keywords Multiple 1-6
			if (sComponentIn == "$KWM1$") {
				// $KWM1$ to $KWM6$ read column 1 of rows 0 to 5 of kwMultiple, one row per
				// keyword; a null cell throws on Length.
				if (sOperation == "DISPLAY") return    "[キーワード連１] - " + kwMultiple[0,1];
				if (sOperation == "SYMBOL") return      "[キーワード連１]";
				if (sOperation == "DATA") {
					if (kwMultiple[0,1].Length > 0) return "[" + kwMultiple[0,1] + "]";
				else return "[キーワード連１]";
				}
				// The value mode returns the cell without brackets.
				if (kwMultiple[0,1].Length > 0) return kwMultiple[0,1];
				return "";
			}
			if (sComponentIn == "$KWM2$") {
				if (sOperation == "DISPLAY") return     "[キーワード連２] - " + kwMultiple[1,1];
				if (sOperation == "SYMBOL") return      "[キーワード連２]";
				if (sOperation == "DATA") {
				if (kwMultiple[1,1].Length > 0) return   "[" + kwMultiple[1,1] + "]";
				else return "[キーワード連２]";
				}
				if (kwMultiple[1,1].Length > 0) return kwMultiple[1,1];
				return "";
			}
			if (sComponentIn == "$KWM3$") {
				if (sOperation == "DISPLAY") return     "[キーワード連３] - " + kwMultiple[2,1];
				if (sOperation == "SYMBOL") return      "[キーワード連３]";
				if (sOperation == "DATA") {
				if (kwMultiple[2,1].Length > 0)  return   "[" + kwMultiple[2,1] + "]";
				else return "[キーワード連３]";
				}
				if (kwMultiple[2,1].Length > 0) return kwMultiple[2,1];
				return "";
			}
			if (sComponentIn == "$KWM4$") {
				if (sOperation == "DISPLAY") return     "[キーワード連４] - " + kwMultiple[3,1];
				if (sOperation == "SYMBOL") return      "[キーワード連４]";
				if (sOperation == "DATA") {
				if (kwMultiple[3,1].Length > 0)   return "[" + kwMultiple[3,1] + "]";
				else return "[キーワード連４]";
				}
				if (kwMultiple[3,1].Length > 0) return kwMultiple[3,1];
				return "";
			}
			if (sComponentIn == "$KWM5$") {
				if (sOperation == "DISPLAY") return    "[キーワード連５] - " + kwMultiple[4,1];
				if (sOperation == "SYMBOL") return      "[キーワード連５]";
				if (sOperation == "DATA") {
				if (kwMultiple[4,1].Length > 0)  return    "[" + kwMultiple[4,1] + "]";
				else return "[キーワード連５]";
				}
				if (kwMultiple[4,1].Length > 0) return kwMultiple[4,1];
				return "";
			}
			if (sComponentIn == "$KWM6$") {
				if (sOperation == "DISPLAY") return    "[キーワード連６] - " + kwMultiple[5,1];
				if (sOperation == "SYMBOL") return      "[キーワード連６]";
				if (sOperation == "DATA") {
				if (kwMultiple[5,1].Length > 0) return    "[" + kwMultiple[5,1] + "]";
				else return "[キーワード連６]";
				}
				if (kwMultiple[5,1].Length > 0) return kwMultiple[5,1];
				return "";
			}

			// Keyword Titles Multiple 1-6
			if (sComponentIn == "$KWMTITLE1$") {
				// $KWMTITLE1$ to $KWMTITLE6$ read column 0 of the same rows, the title paired with
				// each $KWMn$ value.
				if (sOperation == "DISPLAY") return             "[キーワードタイトル連１] - " + kwMultiple[0,0];
				if (sOperation == "SYMBOL") return              "[キーワードタイトル連１]";
				if (sOperation == "DATA") {
					if (kwMultiple[0,0].Length > 0) return       "[" + kwMultiple[0,0] + "]";
					else return "[キーワードタイトル連１]";
				}
				if (kwMultiple[0,0].Length > 0) return kwMultiple[0,0];
				return "";
			}
			if (sComponentIn == "$KWMTITLE2$") {
				if (sOperation == "DISPLAY") return             "[キーワードタイトル連２] - " + kwMultiple[1,0];
				if (sOperation == "SYMBOL") return              "[キーワードタイトル連２]";
				if (sOperation == "DATA") {
					if (kwMultiple[1,0].Length > 0) return       "[" + kwMultiple[1,0] + "]";
					else return "[キーワードタイトル連２]";
				}
				if (kwMultiple[1,0].Length > 0) return kwMultiple[1,0];
				return "";
			}
			if (sComponentIn == "$KWMTITLE3$") {
				if (sOperation == "DISPLAY") return             "[キーワードタイトル連３] - " + kwMultiple[2,0];
				if (sOperation == "SYMBOL") return              "[キーワードタイトル連３]";
				if (sOperation == "DATA") {
					if (kwMultiple[2,0].Length > 0) return       "[" + kwMultiple[2,0] + "]";
					else return "[キーワードタイトル連３]";
				}
				if (kwMultiple[2,0].Length > 0) return kwMultiple[2,0];
				return "";
			}
			if (sComponentIn == "$KWMTITLE4$") {
				if (sOperation == "DISPLAY") return             "[キーワードタイトル連４] - " + kwMultiple[3,0];
				if (sOperation == "SYMBOL") return              "[キーワードタイトル連４]";
				if (sOperation == "DATA") {
					if (kwMultiple[3,0].Length > 0) return       "[" + kwMultiple[3,0] + "]";
					else return "[キーワードタイトル連４]";
				}
				if (kwMultiple[3,0].Length > 0) return kwMultiple[3,0];
				return "";
			}
			if (sComponentIn == "$KWMTITLE5$") {
				if (sOperation == "DISPLAY") return             "[キーワードタイトル連５] - " + kwMultiple[4,0];
				if (sOperation == "SYMBOL") return              "[キーワードタイトル連５]";
				if (sOperation == "DATA") {
					if (kwMultiple[4,0].Length > 0) return       "[" + kwMultiple[4,0] + "]";
					else return "[キーワードタイトル連５]";
				}
				if (kwMultiple[4,0].Length > 0) return kwMultiple[4,0];
				return "";
			}
			if (sComponentIn == "$KWMTITLE6$") {
				if (sOperation == "DISPLAY") return             "[キーワードタイトル連６] - " + kwMultiple[5,0];
				if (sOperation == "SYMBOL") return              "[キーワードタイトル連６]";
				if (sOperation == "DATA") {
					if (kwMultiple[5,0].Length > 0) return       "[" + kwMultiple[5,0] + "]";
					else return "[キーワードタイトル連６]";
				}
				if (kwMultiple[5,0].Length > 0) return kwMultiple[5,0];
				return "";
			}

			// $KWS1$ to $KWS6$ follow the $OPTn$ pattern: DISPLAY and the value come from
			// kwEntry[n], and DATA brackets kwSet[n-1].
			if (sComponentIn == "$KWS1$") {
				if (sOperation == "DISPLAY") return    "[キーワード単１] - " + sKWTitle1;
				if (sOperation == "SYMBOL") return      "[キーワード単１]";
				if (sOperation == "DATA") {
					if (sOPT1.Length > 0) return sOPT1 = "[" + sOPT1 + "]";
					else return "[キーワード単１]";
				}
				if (sKWTitle1.Length > 0) return sKWTitle1;
				return "";
			}

			if (sComponentIn == "$KWS2$") {
				if (sOperation == "DISPLAY") return     "[キーワード単２] - " + sKWTitle2;
				if (sOperation == "SYMBOL") return      "[キーワード単２]";
				if (sOperation == "DATA") {
					if (sOPT2.Length > 0) return sOPT2 = "[" + sOPT2 + "]";
					else return "[キーワード単２]";
				}
				if (sKWTitle2.Length > 0) return sKWTitle2;
				return "";
			}
			if (sComponentIn == "$KWS3$") {
				if (sOperation == "DISPLAY") return     "[キーワード単３] - " + sKWTitle3;
				if (sOperation == "SYMBOL") return      "[キーワード単３]";
				if (sOperation == "DATA") {
					if (sOPT3.Length > 0) return sOPT3 = "[" + sOPT3 + "]";
					else return "[キーワード単３]";
				}
				if (sKWTitle3.Length > 0) return sKWTitle3;
				return "";			
			}
			if (sComponentIn == "$KWS4$") {
				if (sOperation == "DISPLAY") return     "[キーワード単４] - " + sKWTitle4;
				if (sOperation == "SYMBOL") return      "[キーワード単４]";
				if (sOperation == "DATA") {
					if (sOPT4.Length > 0) return sOPT4 = "[" + sOPT4 + "]";
					else return "[キーワード単４]";
				}
				if (sKWTitle4.Length > 0) return sKWTitle4;
				return "";
			}
			// $KWS5$ and $KWS6$ are the only tokens whose value reads the fifth and sixth titles,
			// kwEntry[5] and kwEntry[6].
			if (sComponentIn == "$KWS5$") {
				if (sOperation == "DISPLAY") return     "[キーワード単５] - " + sKWTitle5;
				if (sOperation == "SYMBOL") return      "[キーワード単５]";
				if (sOperation == "DATA") {
					if (sOPT5.Length > 0) return sOPT5 = "[" + sOPT5 + "]";
					else return "[キーワード単５]";
				}
				if (sKWTitle5.Length > 0) return sKWTitle5;
				return "";
			
			}
			if (sComponentIn == "$KWS6$") {
				if (sOperation == "DISPLAY") return     "[キーワード単６] - " + sKWTitle6;
				if (sOperation == "SYMBOL") return      "[キーワード単６]";
			
				if (sOperation == "DATA") {
					// DATA here brackets kwSet[5], while the value below comes from kwEntry[6].
					if (sOPT6.Length > 0) return sOPT6 = "[" + sOPT6 + "]";
					else return "[キーワード単６]";
				}
				if (sKWTitle6.Length > 0) return sKWTitle6;
				return "";
			}

			// In $KWSTITLEn$, DISPLAY, DATA and the actual value all use the kwSet entry. The same
			// n reaches the same data as $KWSn$ and $OPTn$.
			if (sComponentIn == "$KWSTITLE1$") {
				if (sOperation == "DISPLAY") return     "[キーワードタイトル単１] - " + sOPT1;
				if (sOperation == "SYMBOL") return      "[キーワードタイトル単１]";
				if (sOperation == "DATA") {
					if (sOPT1.Length > 0) return sOPT1 = "[" + sOPT1 + "]";
					else return "[キーワードタイトル単１]";
					}
				// An empty kwSet entry gives "".
				if (sOPT1.Length > 0) return sOPT1;
				return "";
			}
			if (sComponentIn == "$KWSTITLE2$") {
				if (sOperation == "DISPLAY") return     "[キーワードタイトル単２] - " + sOPT2;
				if (sOperation == "SYMBOL") return      "[キーワードタイトル単２]";
				if (sOperation == "DATA") {
					if (sOPT2.Length > 0) return sOPT2 = "[" + sOPT2 + "]";
					else return "[キーワードタイトル単２]";
				}
				if (sOPT2.Length > 0) return sOPT2;
				return "";
			}
			if (sComponentIn == "$KWSTITLE3$") {
				if (sOperation == "DISPLAY") return     "[キーワードタイトル単３] - " + sOPT3;
				if (sOperation == "SYMBOL") return      "[キーワードタイトル単３]";
				if (sOperation == "DATA") {
					if (sOPT3.Length > 0) return sOPT3 = "[" + sOPT3 + "]";
					else return "[キーワードタイトル単３]";
				}
				if (sOPT3.Length > 0) return sOPT3;
				return "";			
			}
			if (sComponentIn == "$KWSTITLE4$") {
				if (sOperation == "DISPLAY") return     "[キーワードタイトル単４] - " + sOPT4;
				if (sOperation == "SYMBOL") return      "[キーワードタイトル単４]";
				if (sOperation == "DATA") {
					if (sOPT4.Length > 0) return sOPT4 = "[" + sOPT4 + "]";
					else return "[キーワードタイトル単４]";
				}
				if (sOPT4.Length > 0) return sOPT4;
				return "";
			}
			if (sComponentIn == "$KWSTITLE5$") {
				if (sOperation == "DISPLAY") return     "[キーワードタイトル単５] - " + sOPT5;
				if (sOperation == "SYMBOL") return      "[キーワードタイトル単５]";
				if (sOperation == "DATA") {
					if (sOPT5.Length > 0) return sOPT5 = "[" + sOPT5 + "]";
					else return "[キーワードタイトル単５]";
				}
				if (sOPT5.Length > 0) return sOPT5;
				return "";
			
			}
			// $KWSTITLE6$ reads kwSet[5], which the opening copy has already turned from null into
			// "" if needed.
			if (sComponentIn == "$KWSTITLE6$") {
				if (sOperation == "DISPLAY") return     "[キーワードタイトル単６] - " + sOPT6;
				if (sOperation == "SYMBOL") return      "[キーワードタイトル単６]";
			
				if (sOperation == "DATA") {
					if (sOPT6.Length > 0) return sOPT6 = "[" + sOPT6 + "]";
					else return "[キーワードタイトル単６]";
				}
				if (sOPT6.Length > 0) return sOPT6;
				return "";
			}

			// If not any of the above, diplay the input value as a constant.
			// Or, it is "ACTUAL", when double-clicking on the rule name, convert to this.
			if (sOperation == "DISPLAY") return             "[固定文字列] - " + sComponentIn;
			// Any text that matched no token is treated as a fixed string. Matching is exact and
			// case-sensitive, so "$date$" also lands here.
			if (sOperation == "SYMBOL") return              "[固定文字列]";
			// DATA puts the text inside the label with a space before the closing bracket: abc
			// gives "[固定文字列: abc ]".
			if (sOperation == "DATA") return                "[固定文字列: " + sComponentIn + " ]";
			if (sOperation == "ACTUAL") return              sComponentIn;

			// Any other operation, including the value mode used for naming, returns the text
			// unchanged, the same as ACTUAL.
			return sComponentIn;
		}

		} 
}
