/*
 * Reads and writes a companion CSV file that sits beside a data file. Its first line is a header
 * of $-keys, its second line holds their values, and any further lines hold free explanation text.
 * DF_TAG_ReadWriteCSVFile reads the $TAG$ value into the shared field sTAG and can rewrite the
 * file with a new tag. DF_TAG_ReadFromCSVFile returns the tag, a labelled keyword list or the
 * explanation text. DF_NamingKeywordRule_Get_RuleData and DF_Get_RuleFolderLayer fill shared
 * fields (folder titles, option names, raw naming and keyword rules, file-name separator, actual
 * folder names). DF_Keyword_GetName and DF_NamingKeywordRule_AssembleComponent read those fields,
 * so each of them calls the loaders first.
 */
using System;
using System.IO;
using System.Linq;
using System.Data.OleDb;
using System.Text;
using System.Windows.Forms;
using Microsoft.Office.Interop.Outlook;
using Microsoft.VisualBasic.FileIO;
using Ionic.Zip;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;

namespace DF_FileSearch
{
    partial class DFDataFile
    {
        // 2017/09/21 CSVファイルの読込み、書き込み
        // =================================================================================================
        // ＣＳＶファイルから、操作()をする (書き込み)
        public void DF_TAG_ReadWriteCSVFile(string fileName, string operation, string tagText)
        {
            // Loads the $TAG$ value of the file's CSV into sTAG, and with operation "WRITE" also
            // stores tagText back into that CSV. Leading and trailing ASCII and full-width
            // semicolons are trimmed from tagText first, so "a;b;" is stored as "a;b".
            char[] CharsAll = { ';', '；' };
            tagText = tagText.Trim(CharsAll);

            string CSVFileFull = "";

            string CSVFileNameFullCSV1 = "";
            string CSVFileNameFullCSV3 = "";
            // ------------------------

            string CSVLine1 = "";
            string CSVLine2 = "";
            string CSVLineREST = "";

            string[] CSVHeaderData = new string[50];
            string[] CSVContentData = new string[50];

            try
            {
                // 2017/05/03 Extensionを変更する

                CSVFileFull = DF_Convert_FileName(fileName, "CSV");
                string extension = Path.GetExtension(CSVFileFull);
                //---2017/09/28
                string currentFolderName = Path.GetDirectoryName(CSVFileFull);
                string currentFileBase = Path.GetFileNameWithoutExtension(CSVFileFull);

                // The CSV path keeps the folder and base name returned by DF_Convert_FileName. A
                // lowercase ".csv" file is preferred, then an uppercase ".CSV" one. If neither
                // exists the lowercase name is used, so a newly created file gets ".csv".
                CSVFileNameFullCSV1 = currentFolderName + "\\" + currentFileBase + ".csv";
                CSVFileNameFullCSV3 = currentFolderName + "\\" + currentFileBase + ".CSV";
                if (File.Exists(CSVFileNameFullCSV1)) CSVFileFull = CSVFileNameFullCSV1;
                else if (File.Exists(CSVFileNameFullCSV3)) CSVFileFull = CSVFileNameFullCSV3;
                else CSVFileFull = CSVFileNameFullCSV1;


                // ------------------------
            }
            catch (System.Exception)
            {
            }

            // (1) CSVファイルが存在するかどうか
            string CSVFileExist = "NONE";
            // CSVDataExist becomes "EXISTS" whenever the CSV file is present. CSVFileExist becomes
            // "EXISTS" only when its header also has a $TAG$ column. The write step below uses
            // these two flags to choose between creating a file, replacing a value and appending a
            // column.
            string CSVDataExist = "NONE";
            Int32 currentCount = 0;
            System.IO.StreamReader CSV_sr1;
            string wkText, text;
            char[] CharsPart = { ',' };
            Int32 i;
            if (System.IO.File.Exists(CSVFileFull))
            {
                CSVDataExist = "EXISTS";
                // CSVファイルを読み込む
                try
                {
                    CSV_sr1 = new System.IO.StreamReader(CSVFileFull, System.Text.Encoding.Default);

                    if (CSV_sr1.EndOfStream == false)
                    {
                        CSVLine1 = CSV_sr1.ReadLine();
                        CSVLine2 = CSV_sr1.ReadLine() ?? "";

                        wkText = "";
                        // Blank lines are dropped and each kept line is re-terminated with CRLF,
                        // so CSVLineREST ends with CRLF whenever it is non-empty.
                        while ((text = CSV_sr1.ReadLine()) != null)
                        {
                            if (text.Length > 0)
                            {
                                wkText = text + "\r\n";
                                CSVLineREST += wkText;
                            }
                        }

                    }
                    CSV_sr1.Close();
                }
                catch
                {
                    // A read failure clears sTAG and returns before the write step, so a "WRITE"
                    // call does nothing to a file that could not be read.
                    sTAG = "";
                    return;
                }

                // An empty file leaves CSVLine1 and CSVLine2 as empty strings; Split then
                // yields one empty element, so the header scan finds no $TAG$ and sTAG stays
                // empty. A file with only one line reads CSVLine2 as "", and the value row is
                // padded to the header's length.
                CSVHeaderData = CSVLine1.Split(CharsPart);
                CSVContentData = CSVLine2.Split(CharsPart);
                if (CSVContentData.Length < CSVHeaderData.Length) System.Array.Resize(ref CSVContentData, CSVHeaderData.Length);
                // Header行における$TAG$の位置
                currentCount = 0;
                for (i = 0; i < CSVHeaderData.Length; i++)
                {
                    // Trimming stops at the first $TAG$ column because of the break. If the header
                    // repeats $TAG$, the first occurrence is the one used.
                    CSVHeaderData[i] = CSVHeaderData[i].Trim();
                    if (CSVHeaderData[i] == "$TAG$")
                    {
                        currentCount = i;

                        CSVFileExist = "EXISTS";
                        break;
                    }
                }

                //　キーワード行の$TAG$の中身を読み込む
                sTAG = "";
                if (CSVFileExist == "EXISTS")
                {
                    // The value row is padded to the header's length, so this index is in range;
                    // padded fields are null and read as "".
                    sTAG = CSVContentData[currentCount] ?? "";
                }
                else
                {
                    sTAG = "";
                }
            }


            // (2) CSVへの書き込み
            // -----------------------

            string UpdateExist = "NONE";
            // Only "WRITE" changes the file; any other operation value just leaves the freshly
            // read tag in sTAG.
            if (operation == "WRITE")
            {
                if (CSVDataExist == "NONE")
                {
                    // With no CSV file present, a file is created only for a non-empty tag. It
                    // then holds just a "$TAG$" header and the tag as its value row.
                    if (tagText.Length > 0)
                    {
                        UpdateExist = "UPDATE";

                        CSVLine1 = "$TAG$";
                        CSVLine2 = tagText;
                        CSVLineREST = "";
                    }
                }
                else
                {
                    // An existing file is always rewritten, even when tagText is empty, so an
                    // empty tag clears the stored value.
                    UpdateExist = "UPDATE";


                    string CSVWriteLine1 = "";
                    string CSVWriteLine2 = "";
                    if (CSVFileExist == "EXISTS")
                    {
                        // Replaces the value under the $TAG$ header found above.
                        CSVContentData[currentCount] = tagText;

                    }


                    // i-番目の要素を組み込む
                    for (i = 0; i < CSVHeaderData.Length; i++)
                    {
                        // The header and value rows are rebuilt with ", " between fields. Values
                        // after the first are TrimStart-ed so the space is not doubled on each
                        // rewrite. For example, the value row "1, 2" splits to "1" and " 2" and is
                        // written back as "1, 2".
                        if (i == 0)
                        {
                            CSVWriteLine1 = CSVHeaderData[0];
                            CSVWriteLine2 = CSVContentData[0];

                        }
                        else
                        {
                            CSVWriteLine1 = CSVWriteLine1 + ", " + CSVHeaderData[i];

                            CSVWriteLine2 = CSVWriteLine2 + ", " + (CSVContentData[i] ?? "").TrimStart();
                        }
                    }
                    // $TAG$が無い場合 ---
                    if (CSVFileExist != "EXISTS")
                    {
                        // When the header had no $TAG$ column, one is appended at the end. For
                        // example, header "$DATE$" with value "x" and tag "t" becomes "$DATE$,
                        // $TAG$" over "x, t".
                        CSVWriteLine1 = CSVWriteLine1 + ", $TAG$";
                        CSVWriteLine2 = CSVWriteLine2 + ", " + tagText;
                    }

                    CSVLine1 = CSVWriteLine1;
                    CSVLine2 = CSVWriteLine2;
                }

                // ＣＳＶファイルから、操作()をする
                if (UpdateExist == "UPDATE")
                {
                    // =============================
                    // 書き込む
                    try
                    {
                        // Overwrites the file (append is false) using Shift_JIS; write errors are
                        // swallowed.
                        System.IO.StreamWriter CSV_sw1 = new System.IO.StreamWriter(CSVFileFull, false,
                        System.Text.Encoding.GetEncoding("shift_jis"));
                        CSV_sw1.WriteLine(CSVLine1);
                        CSV_sw1.WriteLine(CSVLine2);
                        // CSVLineREST already ends with CRLF, so WriteLine leaves one trailing
                        // blank line. The reader skips blank lines, so these do not build up over
                        // repeated writes.
                        CSV_sw1.WriteLine(CSVLineREST);


                        CSV_sw1.Close();
                    }
                    catch
                    {

                    }

                    // =================================
                }
            }
        }
        // 2017/09/21 CSVファイルを解析する
        public string DF_TAG_ReadFromCSVFile(string fileName, string operation, string ruleNameFull)
        {
            // カラーコードのファイル名
            DF_Color_ReadRuleTopIniFile(ruleNameFull);

            // Returns one view of the file's CSV, chosen by operation: "EXPLANATION" (lines after
            // the second), "KEYWORD" (one "label-value" line per header), "TAG" (the $TAG$ value)
            // or "EXPLANATION-SHORT". It returns "" when the source file or the CSV is missing,
            // when operation is unknown, and on any exception. The colour INI of the rule folder
            // is loaded first, so the $COLOR$ description can be looked up.
            if (File.Exists(fileName))
            {
                // filenameを取得する

                string CSVFileNameFull;

                string CSVFileNameFullCSV1 = "";
                string CSVFileNameFullCSV3 = "";

                string CSVLine1 = "";
                string CSVLine2 = "";
                string CSVLineREST = "";

                string[] CSVHeaderData = new string[50];
                string[] CSVContentData = new string[50];



                CSVFileNameFull = DF_Convert_FileName(fileName, "CSV");
                string extension1 = Path.GetExtension(CSVFileNameFull);
                //---2017/09/28
                string currentFolderName1 = Path.GetDirectoryName(CSVFileNameFull);
                string currentFileBase1 = Path.GetFileNameWithoutExtension(CSVFileNameFull);

                CSVFileNameFullCSV1 = currentFolderName1 + "\\" + currentFileBase1 + ".csv";
                CSVFileNameFullCSV3 = currentFolderName1 + "\\" + currentFileBase1 + ".CSV";
                // Resolves the CSV path the same way DF_TAG_ReadWriteCSVFile does: ".csv" first,
                // then ".CSV", then ".csv" by default.
                if (File.Exists(CSVFileNameFullCSV1)) CSVFileNameFull = CSVFileNameFullCSV1;
                else if (File.Exists(CSVFileNameFullCSV3)) CSVFileNameFull = CSVFileNameFullCSV3;
                else CSVFileNameFull = CSVFileNameFullCSV1;
                // ----------
                Int32 currentCount = 0;

                if (System.IO.File.Exists(CSVFileNameFull))
                {
                    // ファイルを読み込む
                    try
                    {
                        System.IO.StreamReader CSV_sr1 = new System.IO.StreamReader(CSVFileNameFull, System.Text.Encoding.Default);

                        if (CSV_sr1.EndOfStream == false)
                        {
                            CSVLine1 = CSV_sr1.ReadLine();
                            // For a one-line file this ReadLine returns null, and the Split below
                            // then throws. That lands in the catch, and the method returns "".
                            CSVLine2 = CSV_sr1.ReadLine();

                            string wkText = "";
                            string text;
                            while ((text = CSV_sr1.ReadLine()) != null)
                            {
                                // As in the writer, blank lines after the second line are skipped
                                // and each kept line gets CRLF.
                                if (text.Length > 0)
                                {
                                    wkText = text + "\r\n";
                                    CSVLineREST += wkText;
                                }
                            }

                        }
                        CSV_sr1.Close();


                        char[] charaParts = { ',' };

                        //　最初の行、2行目を分解する


                        CSVHeaderData = CSVLine1.Split(charaParts);
                        CSVContentData = CSVLine2.Split(charaParts);

                        currentCount = 0;
                        string wkText1 = "";
                        string colorName = "NONE";
                        bool jobFinished = false;
                        for (Int32 i = 0; i < CSVHeaderData.Length; i++)
                        {
                            CSVHeaderData[i] = CSVHeaderData[i].Trim();
                            // Each value is trimmed and cut to its first 80 characters. The "TAG"
                            // result and the keyword list both see the shortened text.
                            CSVContentData[i] = CSVContentData[i].Trim();
                            // 文字は最初の80文字にする
                            if(CSVContentData[i].Length > 80)  CSVContentData[i] = CSVContentData[i].Substring(0, 80);
							// 表示しない---
                            if (CSVHeaderData[i] == "$TAG$")
                            {
                                // The $TAG$ column is left out of the keyword list and only its
                                // index is remembered. Unlike the writer there is no break here,
                                // so if $TAG$ repeats, the last column wins.
                                currentCount = i;
                                colorName = "EXISTS";
                            }
                            else if (CSVHeaderData[i].Length >0)
                            {
                                // The display label comes from DF_Keyword_GetName, which reloads
                                // the rule data for every header field.
                                string keyCharacter = DF_Keyword_GetName(ruleNameFull, CSVHeaderData[i]);

                                // "-"　に置き換える
                                if (i == 0)
                                {
                                    // Each line is "label-value" plus CRLF; for example, header
                                    // "$DATE$" with value "x" gives "(日付)-x". A header with an
                                    // empty name adds no line.
                                    wkText1 = keyCharacter + "-" + CSVContentData[i] + "\r\n";
                                    // A $COLOR$ column also gets a line with the colour
                                    // description from DF_Color_GetDescription. jobFinished limits
                                    // this extra line to the first $COLOR$ column.
                                    if (CSVHeaderData[i] == "$COLOR$" && jobFinished == false)
                                    {
                                        string vColor = DF_Color_GetDescription(CSVContentData[i]);
                                        wkText1 = wkText1 + "(カラーコード)" + "-" + vColor + "\r\n";
                                        jobFinished = true;
                                    }
                                }
                                else
                                {
                                    wkText1 = wkText1 + keyCharacter + "-" + CSVContentData[i] + "\r\n";
                                    if (CSVHeaderData[i] == "$COLOR$" && jobFinished == false)
                                    {
                                        string vColor = DF_Color_GetDescription(CSVContentData[i]);
                                        wkText1 = wkText1 + "(カラーコード)" + "-" + vColor + "\r\n";
                                        jobFinished = true;
                                    }
                                }


                            }
                        }
                        // ファイルを読み込む---

                        if (operation == "EXPLANATION")
                        {
                            // The explanation is the raw text from the third line on, blank lines
                            // removed, each line ending in CRLF.
                            return CSVLineREST;
                        }
                        else if (operation == "KEYWORD")
                        {
                            return wkText1;

                        }
                        else if (operation == "TAG")
                        {
                            if (colorName == "EXISTS")
                            {
                                // Returns the trimmed, 80-character-capped value under $TAG$;
                                // without a $TAG$ header the result is "".
                                return CSVContentData[currentCount];
                            }
                            else
                            {
                                return "";
                            }
                        }
                        else if (operation == "EXPLANATION-SHORT")
                        {
                            // The short form is whatever DF_Explanation_Format makes of the same
                            // remaining text.
                            return DF_Explanation_Format(CSVLineREST);
                        }
                        else
                        {
                            return "";
                        }

                    }
                    catch
                    {
                        return "";
                    }
                }
                else
                {
                    return "";
                }

            }
            else
            {
                return "";
            }
        }

        // キー名から、キーワード名に変換する
        public string DF_Keyword_GetName(string ruleFolderNameFull, string key)
        {
            // Maps a header key to a bracketed display label. The rule data is read first so that
            // the option names and the folder titles behind $FOLDER1$–$FOLDER8$ are filled in.
            DF_NamingKeywordRule_Get_RuleData(ruleFolderNameFull);

            string vWkText = "";


            // An empty key returns "" rather than the fixed-string label.
            if (key.Length > 0)
            {
                // The tests use Contains and the first match wins, so their order matters, and a
                // key only needs to contain a marker. For example, "$DATE$" matches here, and
                // "$TAG$" reaches the "$TAG" test.
                if (key.Contains("$DATE"))
                {
                    vWkText = "(日付)";
                }
                else if (key.Contains("$TIME"))
                {
                    vWkText = "(時刻)";
                }
                else if (key.Contains("$CREATE"))
                {
                    vWkText = "(作成日)";
                }
                else if (key.Contains("$UPDATE"))
                {
                    vWkText = "(更新日)";
                }
                else if (key.Contains("$MACHINE"))
                {
                    vWkText = "(PC名)";
                }
                else if (key.Contains("$USER"))
                {
                    vWkText = "(ユーザ名)";
                }
                else if (key.Contains("$SOURCE"))
                {
                    vWkText = "(元のファイル名)";
                }
                else if (key.Contains("$DATA1"))
                {
                    vWkText = "(キー入力)";
                }
                else if (key.Contains("$TAG"))
                {
                    vWkText = "(タグ)";
                }
                else if (key.Contains("$ROTATION"))
                {
                    vWkText = "(画像回転)";
                }
                else if (key.Contains("$OPT1"))
                {
                    //2017/09/27 ---
                    vWkText = "(" + sOpt1Name + ")";
                }
                else if (key.Contains("$OPT2"))
                {
                    vWkText = "(" + sOpt2Name + ")";
                }
                else if (key.Contains("$OPT3"))
                {
                    vWkText = "(" + sOpt3Name + ")";
                }
                else if (key.Contains("$OPT4"))
                {
                    vWkText = "(" + sOpt4Name + ")";
                }
                else if (key.Contains("$FOLDER$"))
                {
                    // "$FOLDER$" carries no title. The numbered forms append the folder title read
                    // from INI entries 1–8.
                    vWkText = "(階層)";
                }
                else if (key.Contains("$FOLDER1$"))
                {
                    vWkText = "(階層-" + sFolderName1 + ")";
                }
                else if (key.Contains("$FOLDER2$"))
                {
                    vWkText = "(階層-" + sFolderName2 + ")";
                }
                else if (key.Contains("$FOLDER3$"))
                {
                    vWkText = "(階層-" + sFolderName3 + ")";
                }
                else if (key.Contains("$FOLDER4$"))
                {
                    vWkText = "(階層-" + sFolderName4 + ")";
                }
                else if (key.Contains("$FOLDER5$"))
                {
                    vWkText = "(階層-" + sFolderName5 + ")";
                }
                else if (key.Contains("$FOLDER6$"))
                {
                    vWkText = "(階層-" + sFolderName6 + ")";
                }
                else if (key.Contains("$FOLDER7$"))
                {
                    vWkText = "(階層-" + sFolderName7 + ")";
                }
                else if (key.Contains("$FOLDER8$"))
                {
                    vWkText = "(階層-" + sFolderName8 + ")";
                }
                else if (key.Contains("$FOLDER0$"))
                {
                    // "$FOLDER0$" gets the same plain label as "$FOLDER$".
                    vWkText = "(階層)";
                }

                else if (key.Contains("$KWSETNAME$"))
                {
                    vWkText = "(キーワードセット名)";
                }
                else if (key.Contains("$PICTUREDATE$"))
                {
                    vWkText = "(ファイルの撮影日)";
                }
                else if (key.Contains("$PICTURETIME$"))
                {
                    vWkText = "(ファイルの撮影時間)";
                }
                else if (key.Contains("$CAMERAMAKER$"))
                {
                    vWkText = "(カメラメーカー)";
                }
                else if (key.Contains("$CAMERAMODEL$"))
                {
                    vWkText = "(カメラモデル)";
                }
                else if (key.Contains("$COLOR$"))
                {
                    vWkText = "(カラーコード)";
                }
                else if (key.Contains("$RECEIVED$"))
                {
                    vWkText = "(メール受信日時)";
                }
                else if (key.Contains("$FILECONNECT0$"))
                {
                    vWkText = "(関連ファイル-1)";
                }
                else if (key.Contains("$FILECONNECT1$"))
                {
                    vWkText = "(関連ファイル-2)";
                }
                else if (key.Contains("$FILECONNECT2$"))
                {
                    vWkText = "(関連ファイル-3)";
                }
                else if (key.Contains("$FILECONNECT3$"))
                {
                    vWkText = "(関連ファイル-4)";
                }
                else if (key.Contains("$FILECONNECT4$"))
                {
                    vWkText = "(関連ファイル-5)";
                }
                else if (key.Contains("$FILECONNECT5$"))
                {
                    vWkText = "(関連ファイル-6)";
                }
                else if (key.Contains("$FILECONNECT6$"))
                {
                    vWkText = "(関連ファイル-7)";
                }
                else if (key.Contains("$FILECONNECT7$"))
                {
                    vWkText = "(関連ファイル-8)";
                }
                else if (key.Contains("$FILECONNECT8$"))
                {
                    vWkText = "(関連ファイル-9)";
                }
                else if (key.Contains("$FILECONNECT9$"))
                {
                    vWkText = "(関連ファイル-10)";
                }
                else if (key.Contains("$KWMTABLENAME$"))
                {
                    vWkText = "(キーワード・テーブル名)";
                }
                else if (key.Contains("$KWM1$"))
                {
                    vWkText = "(キーワード連１)";
                }
                else if (key.Contains("$KWM2$"))
                {
                    vWkText = "(キーワード連２)";
                }
                else if (key.Contains("$KWM3$"))
                {
                    vWkText = "(キーワード連３)";
                }
                else if (key.Contains("$KWM4$"))
                {
                    vWkText = "(キーワード連４)";
                }
                else if (key.Contains("$KWM5$"))
                {
                    vWkText = "(キーワード連５)";
                }
                else if (key.Contains("$KWM6$"))
                {
                    vWkText = "(キーワード連６)";
                }
                else if (key.Contains("$KWS1$"))
                {
                    vWkText = "(キーワード単１)";
                }
                else if (key.Contains("$KWS2$"))
                {
                    vWkText = "(キーワード単２)";
                }
                else if (key.Contains("$KWS3$"))
                {
                    vWkText = "(キーワード単３)";
                }
                else if (key.Contains("$KWS4$"))
                {
                    vWkText = "(キーワード単４)";
                }
                else if (key.Contains("$KWS5$"))
                {
                    vWkText = "(キーワード単５)";
                }
                else if (key.Contains("$KWS6$"))
                {
                    vWkText = "(キーワード単６)";
                }
                else
                {
                    // Any other non-empty key, including one with no $ marker at all, is labelled
                    // as a fixed string.
                    vWkText = "(固定文字列)";
                }
            }
            return vWkText;
        }

        //2017/09/21
        // =====================================================================
        // TagEntry/CopyMoveName等の'；'で区切られる文字列の重複を外す

        public string DF_TagEntry_DeleteDuplicated(string text)
        {
            // Removes repeated entries from a list split on ASCII or full-width semicolons. Each
            // entry is trimmed, the first occurrence is kept in its original order, and the result
            // is rejoined with "; ". For example, "a；b; a" becomes "a; b", and "a;;b" keeps one
            // empty entry to give "a; ; b".
            char[] CharsAll = { ';', '；' };
            string[] splitArray = text.Split(CharsAll);
            string[] IWText = new string[100];
            string[] OWText = new string[100];

            Int32 howManyInputLines = 0;

            foreach (string Line in splitArray)
            {
                IWText[howManyInputLines++] = Line.Trim();
            }
            Int32 howManyOutputLines = 0;
            string putOut = "NOT";
            Int32 i, j;
            for (i = 0; i < howManyInputLines; i++)
            {
                putOut = "NOT";
                for (j = 0; j < howManyOutputLines; j++)
                {
                    // The comparison is exact and case-sensitive after trimming, so "A" and "a"
                    // are both kept.
                    if (IWText[i] == OWText[j]) putOut = "SAME";
                }
                if (putOut == "NOT")
                {
                    OWText[howManyOutputLines++] = IWText[i];
                }
            }
            // 文字列に帰還する
            text = "";
            for (i= 0;  i < howManyOutputLines; i++)
            {
                if (i == 0)
                {
                    text = OWText[i];
                }
                else
                {
                    text = text + "; " + OWText[i];
                }

            }
            // 呼び出し元に帰還する
            return text;
        }
        // ====================================================================
        // 2017/09/21

        public string DF_TAG_InsertCRToText(string text, Int32 place)
        {
            // Inserts CRLF breaks every place characters, up to four breaks. Text no longer than
            // place comes back unchanged. Each Insert position counts in the already-lengthened
            // string, so later breaks fall two characters earlier in the original text for each
            // prior break. For example, with length 25 and place 10, only the place*2 test passes,
            // and the breaks come after the original characters 10 and 18.
            if (text.Length < place)
            {
                return text;
            }
            else if (text.Length > place * 5)
            {
                text = text.Insert(place, "\r\n");
                text = text.Insert(place * 2, "\r\n");
                text = text.Insert(place * 3, "\r\n");
                text = text.Insert(place * 4, "\r\n");
                return text;
            }
            else if (text.Length > place * 4)
            {
                text = text.Insert(place, "\r\n");
                text = text.Insert(place * 2, "\r\n");
                text = text.Insert(place * 3, "\r\n");
                return text;
            }
            else if (text.Length > place * 3)
            {
                text = text.Insert(place, "\r\n");
                text = text.Insert(place * 2, "\r\n");
                return text;
            }
            else if (text.Length > place * 2)
            {
                text = text.Insert(place, "\r\n");
                text = text.Insert(place * 2, "\r\n");
                return text;
            }
            else if (text.Length > place)
            {
                text = text.Insert(place, "\r\n");
                return text;
            }
            else
            {
                return text;
            }
        }
        // 2017/10/04 途中にブランクがあったら、前に詰める
        public string[] DF_CSV_EmptyHeaderData(string[] array)
        {
            // Closes gaps left by empty entries by shifting later elements one slot left. The
            // array keeps its length, so the last element stays duplicated; for example,
            // {"a","","b"} becomes {"a","b","b"}. Null entries are not treated as empty.
            Int32 j = array.Length;

            for (Int32 i = 0; i < j - 1; i++)
            {
                if (array[i] == "")
                {
                    for (Int32 k = i; k < j - 1; k++)
                    {
                        array[k] = array[k + 1];
                    }
                }
            }
            return array;
        }
        // ＣＳＶファイルから、操作()をする
        // =================================================================================================

        public string DF_NamingKeywordRule_AssembleComponent(string operation, string NameIndex, string ruleTopFolderNameFull,
            string[] folderNameTitle, string[] folderNameActual, string currentFolderNameFull)
        {
            // Builds a file name ("NAME") or a comma-separated keyword string (any other
            // NameIndex) from the rule folder's component list. Each component is converted by
            // DF_NamingKeywordRule_ConvertComponent, and $TAG$ components are skipped. If the rule
            // folder does not exist, the result is "".
            string wkText = "";
            // The rule folder path is also stored in a shared field, so other members see the
            // folder used by the latest assembly.
            sRuleTopFolderNameFull = ruleTopFolderNameFull;

            DF_Color_ReadRuleTopIniFile(ruleTopFolderNameFull);
            if (System.IO.Directory.Exists(sRuleTopFolderNameFull) == true)
            {
                //---------------------------------
                // Rule folder
                DF_NamingKeywordRule_Get_RuleData(sRuleTopFolderNameFull);

                // Current Folder　--- folderNameActualではない
                DF_Get_RuleFolderLayer(sRuleTopFolderNameFull);


                // -------------------------------------
                // カンマで分割したものが要素となる
                char[] charaParts = { ',' };
                string[] itemArray;
                if (NameIndex == "NAME")
                {
                    itemArray = sNamingRaw.Split(charaParts);
                }
                else
                {
                    itemArray = sKeywordRaw.Split(charaParts);
                }

                // The count always equals itemArray.Length, since Split never returns null
                // entries.
                Int32 howManyIemOnName = 0;
                foreach (string itemName in itemArray)
                {
                    howManyIemOnName++;
                }


                // キーワードシートから取得する
                string kwsheetName = "";
                string[,] keywordList;
                // A 6×2 table of empty strings, passed unchanged to every conversion along with an
                // empty sheet name.
                keywordList = new string[6, 2];
                Int32 i, j;
                for (i = 0; i < 6; i++)
                {
                    for (j = 0; j < 2; j++)
                    {
                        keywordList[i, j] = "";
                    }
                }

                // ルールのデータで処理する

                for (Int32 k = 0; k < howManyIemOnName; k++)
                {
                    itemArray[k] = itemArray[k].Trim();
                    // $TAG$は使用しない
                    if (itemArray[k] != "$TAG$")
                    {
                        if (NameIndex == "NAME")
                        {
                            if (k == 0)
                            {
                                // The first component carries no separator in front of it.
                                wkText = DF_NamingKeywordRule_ConvertComponent(
                                    itemArray[k], operation, NameIndex,
                                    sFileNameCurrentFull, sTextBoxData1Input, sKWSet,
                                    sKWEntry, "", folderNameTitle, folderNameActual, currentFolderNameFull, currentFolderNameFull,
                                    "", "", "", "", "", "", sFileNameCurrentFull, kwsheetName, keywordList);
                            }
                            else
                            {
                                // File-name parts are joined with the separator chosen in the rule
                                // INI, which may be "", "-", "_" or ".".
                                wkText = wkText + sFileNameSeparator + DF_NamingKeywordRule_ConvertComponent(
                                    itemArray[k], operation, NameIndex,
                                    sFileNameCurrentFull, sTextBoxData1Input, sKWSet,
                                    sKWEntry, "", folderNameTitle, folderNameActual, currentFolderNameFull, currentFolderNameFull,
                                    "", "", "", "", "", "", sFileNameCurrentFull, kwsheetName, keywordList);
                            }
                        }
                        else // キーワード
                        {
                            if (k == 0)
                            {
                                wkText = DF_NamingKeywordRule_ConvertComponent(
                                    itemArray[k], operation, NameIndex,
                                    sFileNameCurrentFull, sTextBoxData1Input, sKWSet,
                                    sKWEntry, "", folderNameTitle, folderNameActual, currentFolderNameFull, currentFolderNameFull,
                                    "", "", "", "", "", "", sFileNameCurrentFull, kwsheetName, keywordList);
                            }
                            else
                            {
                                // Keyword parts are always joined with a plain comma, whatever the
                                // file-name separator is.
                                wkText = wkText + "," + DF_NamingKeywordRule_ConvertComponent(
                                    itemArray[k], operation, NameIndex,
                                    sFileNameCurrentFull, sTextBoxData1Input, sKWSet,
                                    sKWEntry, "", folderNameTitle, folderNameActual, currentFolderNameFull, currentFolderNameFull,
                                    "", "", "", "", "", "", sFileNameCurrentFull, kwsheetName, keywordList);
                            }


                        }



                    }


                }
            }


            return wkText;
        }
        public void DF_NamingKeywordRule_Get_RuleData(string ruleFolderNameFull)
        {
            // Loads one rule folder's INI data into shared fields. These are the titles of folder
            // levels 1–8 (entries 1–8), the raw naming rule (101), the raw keyword rule (102), the
            // key-input label (103) and the file-name separator. The four option names are fixed
            // strings, not read from the INI.
            ReadIni_TopFolder TopFolder = new ReadIni_TopFolder();

            // An exception is swallowed. Fields assigned before the failure keep their new values,
            // and the rest keep whatever they held before.
            try
            {
                // 選択ルールのINIファイルのデータの読み込み
                sFolderName1 = TopFolder.ReadWriteInitFile(ruleFolderNameFull, 1, "READ", "");
                sFolderName2 = TopFolder.ReadWriteInitFile(ruleFolderNameFull, 2, "READ", "");
                sFolderName3 = TopFolder.ReadWriteInitFile(ruleFolderNameFull, 3, "READ", "");
                sFolderName4 = TopFolder.ReadWriteInitFile(ruleFolderNameFull, 4, "READ", "");
                sFolderName5 = TopFolder.ReadWriteInitFile(ruleFolderNameFull, 5, "READ", "");
                sFolderName6 = TopFolder.ReadWriteInitFile(ruleFolderNameFull, 6, "READ", "");
                sFolderName7 = TopFolder.ReadWriteInitFile(ruleFolderNameFull, 7, "READ", "");
                sFolderName8 = TopFolder.ReadWriteInitFile(ruleFolderNameFull, 8, "READ", "");

                sOpt1Name = "キーワード１";

                sOpt2Name = "キーワード２";

                sOpt3Name = "キーワード３";

                sOpt4Name = "キーワード４";


                sNamingRaw = TopFolder.ReadWriteInitFile(ruleFolderNameFull, 101, "READ", "");
                sKeywordRaw = TopFolder.ReadWriteInitFile(ruleFolderNameFull, 102, "READ", "");

                sDATA1Name = TopFolder.ReadWriteInitFile(ruleFolderNameFull, 103, "READ", "");
                //--------------------------
                string SQLPosition = TopFolder.ReadWriteInitFile(ruleFolderNameFull, iSQLitePositionFileConnect5, "READ", "");
                // 出力FileNameの区切り方
                if (SQLPosition == "0")
                {
                    // The stored code picks the separator: "0" gives none, "1" gives "-", "2"
                    // gives "_" and "3" gives "."; any other value, including empty, falls back to
                    // "-".
                    sFileNameSeparator = ""; // （区切り無し）
                }
                else if (SQLPosition == "1")
                {
                    sFileNameSeparator = "-"; // ー
                }
                else if (SQLPosition == "2")
                {
                    sFileNameSeparator = "_"; // _
                }
                else if (SQLPosition == "3")
                {
                    sFileNameSeparator = "."; // .
                }
                else
                {
                    sFileNameSeparator = "-"; // ー
                }
            }
            catch
            {
            }
        }
        public void DF_Get_RuleFolderLayer(string ruleTopFolderNameFull)
        {
            // Splits a folder path on backslashes into the per-level fields. Part 0 is taken as
            // the drive, parts 1–8 go to sFolderName1Actual–sFolderName8Actual, and the deepest of
            // these goes to sFolderNameActualLast. All fields are cleared first, so levels that
            // the path lacks read as "".
            sFolderNameActualLast = "";
            sFolderName1Actual = "";
            sFolderName2Actual = "";
            sFolderName3Actual = "";
            sFolderName4Actual = "";
            sFolderName5Actual = "";
            sFolderName6Actual = "";
            sFolderName7Actual = "";
            sFolderName8Actual = "";
            // -------------------------
            if (ruleTopFolderNameFull.Length > 0)
            {
                char[] charaParts = { '\\' };
                string[] folderArray = {" ", " ", " ", " ", " ", " ", " ", " ", " " };
                folderArray = ruleTopFolderNameFull.Split(charaParts);
                // For example, "C:\A\B" splits into three parts, giving level 1 "A", level 2 "B"
                // and last "B". A trailing backslash adds an empty final part, so the last name
                // becomes "".
                if (folderArray.Length > 1)  // folderArray[0]はドライブ
                {
                    sFolderName1Actual = folderArray[1];
                    if (folderArray.Length == 2)
                    {
                        sFolderNameActualLast = folderArray[1];
                    }
                    if (folderArray.Length > 2)
                    {
                        sFolderName2Actual = folderArray[2];
                        if (folderArray.Length == 3)
                        {
                            sFolderNameActualLast = folderArray[2];
                        }
                        if (folderArray.Length > 3)
                        {

                            sFolderName3Actual = folderArray[3];
                            if (folderArray.Length == 4)
                            {
                                sFolderNameActualLast = folderArray[3];
                            }
                            if (folderArray.Length > 4)
                            {
                                sFolderName4Actual = folderArray[4];
                                if (folderArray.Length == 5)
                                {
                                    sFolderNameActualLast = folderArray[4];
                                }
                                if (folderArray.Length > 5)
                                {
                                    sFolderName5Actual = folderArray[5];
                                    if (folderArray.Length == 6)
                                    {
                                        sFolderNameActualLast = folderArray[5];
                                    }
                                    if (folderArray.Length > 6)
                                    {
                                        sFolderName6Actual = folderArray[6];
                                        if (folderArray.Length == 7)
                                        {
                                            sFolderNameActualLast = folderArray[6];
                                        }
                                        if (folderArray.Length > 7)
                                        {
                                            sFolderName7Actual = folderArray[7];
                                            if (folderArray.Length == 8)
                                            {
                                                sFolderNameActualLast = folderArray[7];
                                            }
                                            if (folderArray.Length > 8)
                                            {
                                                // Levels beyond the eighth are ignored; for deeper
                                                // paths the last name is the eighth folder.
                                                sFolderName8Actual = folderArray[8];
                                                sFolderNameActualLast = folderArray[8];
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }

                }
                else
                {
                    // A path with no backslash leaves every level empty and uses the whole string
                    // as the last name.
                    sFolderNameActualLast = folderArray[0];
                }
            }
            else
            {
                // An empty path leaves the last name empty.
                sFolderNameActualLast = ruleTopFolderNameFull;
            }
        }
    }
}
