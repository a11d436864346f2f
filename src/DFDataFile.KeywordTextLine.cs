/*
 * Turns one record, held as a string array, into display text with one "(label) - value" line for
 * each of a fixed set of array positions whose value is not empty. Both overloads walk indexes 0
 * to 67 in ascending order, and a chain of index tests decides whether a position is written and
 * under which label, so the output order follows the array order. Each written line is cut to a
 * length limit and followed by CRLF, and the finished string is returned rather than stored. The
 * two overloads differ only in the labels of the hierarchy lines at indexes 12 to 18. The color
 * entry at index 8 is the only one that calls other members of this class.
 */
using System;
using System.Windows.Forms;
using System.Data.SQLite;
using System.Security.Cryptography;

namespace DF_FileSearch
{
    partial class DFDataFile
    {
        /// <summary>
        /// Builds the text with fixed labels for every hierarchy line. The array must hold at least
        /// 68 entries, and none of indexes 0 to 67 may be null, because each pass reads
        /// sSQLiteDataList[i].Length before it tests the index. A shorter array throws
        /// IndexOutOfRangeException, and a null entry throws NullReferenceException even at a
        /// position that is never written. maxChar is the longest line kept whole, except at
        /// indexes 40 and 41, which use a fixed limit of their own.
        /// </summary>
        public string DF_SQLDataFile_CreateKWTextLine(string[] sSQLiteDataList, int maxChar)
        //   2020/11/04 データフォルダ名取得 → 取得しないように変更
        {
            // Collects the output, and each matched non-empty entry adds one line, so the method
            // returns an empty string when every written position is empty. Positions 0 to 7, 10,
            // 37 to 39, 42, 44, 46, 48, 50, 52, 54, 57, 59, 61, 63, 65 and 67 match no test and
            // are never written. Index 1 is still read, as the entry for the color lookup.
            string KW_Text = "";

            //==============================
            //■キーワードのデータ
            //==============================

            for (int i = 0; i < 68; i++)
            {
                //■ ８行目（カラー）

                if ((sSQLiteDataList[i].Length > 0) && (i == 8))
                {
                    // 「enety」setup.iniの「カラー定義」のメニュー名を取得する。
                    string sentry = sSQLiteDataList[1].Trim();

                    // 赤色、青色・・・等、エントリ名を読み込む。
                    DF_Color_ReadRuleTopIniFile(sentry);

                    // カラーは、色ごとに、見出しを書き替える。
                    string iColor = (sSQLiteDataList[i]).Trim();

                    // enety「setup.iniの「カラー定義」のメニュー名」の「赤色」等から
                    // メニュー名、iniファイルを調べて、色名をセットする。
                    string iResult_col = DF_Color_GetDescription(iColor);

                    //ソート用データに、「（色名：赤色）」を含める。（設定日 2014/06/26）
                    string iResult = "(カラー) - " + sSQLiteDataList[i] + "（" + iResult_col + "）";

                    // The color line has been built by this point. Index 1's trimmed value was
                    // passed to DF_Color_ReadRuleTopIniFile, and only after that was
                    // DF_Color_GetDescription given the trimmed index 8 value; the lookup receives
                    // no entry of its own. The line holds the untrimmed index 8 value followed by
                    // the description in full-width brackets. The cut applies to the whole line,
                    // so a long description can lose its closing bracket.
                    if (iResult.Length > maxChar)
                    {
                        // Keeps the first maxChar - 1 characters. With maxChar 80, an 85-character
                        // line becomes 79 characters, while an 80-character line is kept whole. A
                        // maxChar of 0 or less throws ArgumentOutOfRangeException, because every
                        // labelled line is longer than that and the length passed is negative. A
                        // maxChar of 1 leaves an empty line.
                        iResult = iResult.Substring(0, (maxChar - 1));
                    }

                    // Appending in loop order puts the lines in ascending index order. Each test
                    // names a single index, so one index contributes at most one line.
                    KW_Text = KW_Text + iResult;
                    // Every written line, the last one included, is followed by CRLF. A non-empty
                    // result therefore ends with a line break, and splitting it on CRLF gives a
                    // trailing empty item.
                    KW_Text = KW_Text + "\r\n";
                }

                //■ ９行目（フルパス）


                if ((sSQLiteDataList[i].Length > 0) && (i == 9))
                {
                    // Full path line from index 9. The cut keeps the start of the text, so an
                    // over-long path loses its final characters rather than its beginning.
                    string iResult = "(フルパス) - " + sSQLiteDataList[i];
                    if (iResult.Length > maxChar)
                    {
                        iResult = iResult.Substring(0, (maxChar - 1));
                    }

                    // Same append-then-CRLF pair as every block, so the path occupies exactly one
                    // output line unless the value itself contains line breaks.
                    KW_Text = KW_Text + iResult;
                    KW_Text = KW_Text + "\r\n";
                }

                //■ １１行目（階層）

                if ((sSQLiteDataList[i].Length > 0) && (i == 11))
                {
                    // Index 11 gets the same plain hierarchy label that indexes 12 to 18 get in
                    // this overload. Up to eight lines can therefore carry identical labels and
                    // differ only in value and position.
                    string iResult = "(階層) - " + sSQLiteDataList[i];
                    if (iResult.Length > maxChar)
                    {
                        iResult = iResult.Substring(0, (maxChar - 1));
                    }
                    KW_Text = KW_Text + iResult;
                    KW_Text = KW_Text + "\r\n";
                }

                //■ １２～１８行目（階層）

                if ((sSQLiteDataList[i].Length > 0) && (i == 12))
                {
                    // Indexes 12 to 18 each have their own block with identical code. In this
                    // overload, nothing but their order in the output tells the levels apart; the
                    // other overload adds a folder title to each label.
                    string iResult = "(階層) - " + sSQLiteDataList[i];
                    if (iResult.Length > maxChar)
                    {
                        iResult = iResult.Substring(0, (maxChar - 1));
                    }
                    KW_Text = KW_Text + iResult;
                    KW_Text = KW_Text + "\r\n";
                }
                if ((sSQLiteDataList[i].Length > 0) && (i == 13))
                {
                    // Index 13, the second of the seven identical hierarchy blocks; an empty level
                    // is skipped without leaving a blank line.
                    string iResult = "(階層) - " + sSQLiteDataList[i];
                    if (iResult.Length > maxChar)
                    {
                        iResult = iResult.Substring(0, (maxChar - 1));
                    }
                    KW_Text = KW_Text + iResult;
                    KW_Text = KW_Text + "\r\n";
                }
                if ((sSQLiteDataList[i].Length > 0) && (i == 14))
                {
                    // Index 14; because empty levels leave no gap, the reader of the text cannot
                    // tell which level a line came from by counting lines.
                    string iResult = "(階層) - " + sSQLiteDataList[i];
                    if (iResult.Length > maxChar)
                    {
                        iResult = iResult.Substring(0, (maxChar - 1));
                    }
                    KW_Text = KW_Text + iResult;
                    KW_Text = KW_Text + "\r\n";
                }
                if ((sSQLiteDataList[i].Length > 0) && (i == 15))
                {
                    // Index 15, same label, same maxChar cut.
                    string iResult = "(階層) - " + sSQLiteDataList[i];
                    if (iResult.Length > maxChar)
                    {
                        iResult = iResult.Substring(0, (maxChar - 1));
                    }
                    KW_Text = KW_Text + iResult;
                    KW_Text = KW_Text + "\r\n";
                }
                if ((sSQLiteDataList[i].Length > 0) && (i == 16))
                {
                    // Index 16, same pattern as the neighbouring levels.
                    string iResult = "(階層) - " + sSQLiteDataList[i];
                    if (iResult.Length > maxChar)
                    {
                        iResult = iResult.Substring(0, (maxChar - 1));
                    }
                    KW_Text = KW_Text + iResult;
                    KW_Text = KW_Text + "\r\n";
                }
                if ((sSQLiteDataList[i].Length > 0) && (i == 17))
                {
                    // Index 17, same pattern as the neighbouring levels.
                    string iResult = "(階層) - " + sSQLiteDataList[i];
                    if (iResult.Length > maxChar)
                    {
                        iResult = iResult.Substring(0, (maxChar - 1));
                    }
                    KW_Text = KW_Text + iResult;
                    KW_Text = KW_Text + "\r\n";
                }
                if ((sSQLiteDataList[i].Length > 0) && (i == 18))
                {
                    // Index 18, the last of the plain-labelled hierarchy levels.
                    string iResult = "(階層) - " + sSQLiteDataList[i];
                    if (iResult.Length > maxChar)
                    {
                        iResult = iResult.Substring(0, (maxChar - 1));
                    }
                    KW_Text = KW_Text + iResult;
                    KW_Text = KW_Text + "\r\n";
                }


                //■ １９行目（キー入力）
                if ((sSQLiteDataList[i].Length > 0) && (i == 19))
                {
                    // Index 19 is written with its label as stored. Like every other entry, the
                    // value is not cleaned, so line breaks inside it carry through and one entry
                    // can span several output lines.
                    string iResult = "(キー入力) - " + sSQLiteDataList[i];
                    if (iResult.Length > maxChar)
                    {
                        iResult = iResult.Substring(0, (maxChar - 1));
                    }
                    KW_Text = KW_Text + iResult;
                    KW_Text = KW_Text + "\r\n";
                }


                //■ ２０行目（元のファイル名）
                if ((sSQLiteDataList[i].Length > 0) && (i == 20))
                {
                    // Index 20 is copied as stored, with the same maxChar - 1 cut when the
                    // labelled line is too long.
                    string iResult = "(元のファイル名) - " + sSQLiteDataList[i];
                    if (iResult.Length > maxChar)
                    {
                        iResult = iResult.Substring(0, (maxChar - 1));
                    }
                    KW_Text = KW_Text + iResult;
                    KW_Text = KW_Text + "\r\n";
                }


                //■ ２１行目( ログイン・ユーザー名）
                if ((sSQLiteDataList[i].Length > 0) && (i == 21))
                {
                    // Index 21, written unchanged after its label.
                    string iResult = "(ログイン・ユーザー名) - " + sSQLiteDataList[i];
                    if (iResult.Length > maxChar)
                    {
                        iResult = iResult.Substring(0, (maxChar - 1));
                    }
                    KW_Text = KW_Text + iResult;
                    KW_Text = KW_Text + "\r\n";
                }

                //■ ２２行目( ＰＣ名）
                if ((sSQLiteDataList[i].Length > 0) && (i == 22))
                {
                    // Index 22, written unchanged after its label; the label itself uses
                    // full-width letters, which count as one character each toward maxChar.
                    string iResult = "(ＰＣ名) - " + sSQLiteDataList[i];
                    if (iResult.Length > maxChar)
                    {
                        iResult = iResult.Substring(0, (maxChar - 1));
                    }
                    KW_Text = KW_Text + iResult;
                    KW_Text = KW_Text + "\r\n";
                }

                //■ ２３行目（「撮影日付」YYYY年MM月DD日）
                if ((sSQLiteDataList[i].Length > 0) && (i == 23))
                {
                    // Index 23 is copied as stored. No date format is checked or applied here, so
                    // whatever text the entry holds appears after the label.
                    string iResult = "(撮影日付) - " + sSQLiteDataList[i];
                    if (iResult.Length > maxChar)
                    {
                        iResult = iResult.Substring(0, (maxChar - 1));
                    }
                    KW_Text = KW_Text + iResult;
                    KW_Text = KW_Text + "\r\n";
                }

                //■ ２４行目（「撮影時間」hh:mm:ss）
                if ((sSQLiteDataList[i].Length > 0) && (i == 24))
                {
                    // Index 24 is likewise copied without any check of its time format.
                    string iResult = "(撮影時間) - " + sSQLiteDataList[i];
                    if (iResult.Length > maxChar)
                    {
                        iResult = iResult.Substring(0, (maxChar - 1));
                    }
                    KW_Text = KW_Text + iResult;
                    KW_Text = KW_Text + "\r\n";
                }

                //■ ２５行目（「カメラメーカー」）
                if ((sSQLiteDataList[i].Length > 0) && (i == 25))
                {
                    // Index 25, written unchanged after its label.
                    string iResult = "(カメラメーカー) - " + sSQLiteDataList[i];
                    if (iResult.Length > maxChar)
                    {
                        iResult = iResult.Substring(0, (maxChar - 1));
                    }
                    KW_Text = KW_Text + iResult;
                    KW_Text = KW_Text + "\r\n";
                }

                //■ ２６行目（「カメラモデル」）
                if ((sSQLiteDataList[i].Length > 0) && (i == 26))
                {
                    // Index 26, written unchanged after its label.
                    string iResult = "(カメラモデル) - " + sSQLiteDataList[i];
                    if (iResult.Length > maxChar)
                    {
                        iResult = iResult.Substring(0, (maxChar - 1));
                    }
                    KW_Text = KW_Text + iResult;
                    KW_Text = KW_Text + "\r\n";
                }

                //■ ２７行目（関連ファイル１）

                if ((sSQLiteDataList[i].Length > 0) && (i == 27))
                {
                    // Indexes 27 to 36 hold related-file entries 1 to 10 in consecutive positions,
                    // each with its own numbered label. An empty slot produces no line, so the
                    // number in the label, not the line count, shows which slot a line came from.
                    string iResult = "(関連ファイル１) - " + sSQLiteDataList[i];


                    // The cut here can drop the end of a related-file value, which with a path
                    // means its last characters.
                    if (iResult.Length > maxChar)
                    {
                        iResult = iResult.Substring(0, (maxChar - 1));
                    }
                    KW_Text = KW_Text + iResult;
                    KW_Text = KW_Text + "\r\n";
                }

                //■ ２８行目（関連ファイル２）

                if ((sSQLiteDataList[i].Length > 0) && (i == 28))
                {
                    // Index 28, related-file entry 2, same pattern.
                    string iResult = "(関連ファイル２) - " + sSQLiteDataList[i];

                    if (iResult.Length > maxChar)
                    {
                        iResult = iResult.Substring(0, (maxChar - 1));
                    }
                    KW_Text = KW_Text + iResult;
                    KW_Text = KW_Text + "\r\n";
                }

                //■ ２９行目（関連ファイル３）

                if ((sSQLiteDataList[i].Length > 0) && (i == 29))
                {
                    // Index 29, related-file entry 3.
                    string iResult = "(関連ファイル３) - " + sSQLiteDataList[i];

                    if (iResult.Length > maxChar)
                    {
                        iResult = iResult.Substring(0, (maxChar - 1));
                    }
                    KW_Text = KW_Text + iResult;
                    KW_Text = KW_Text + "\r\n";
                }


                //■ ３０行目（関連ファイル４）

                if ((sSQLiteDataList[i].Length > 0) && (i == 30))
                {
                    // Index 30, related-file entry 4.
                    string iResult = "(関連ファイル４) - " + sSQLiteDataList[i];

                    if (iResult.Length > maxChar)
                    {
                        iResult = iResult.Substring(0, (maxChar - 1));
                    }
                    KW_Text = KW_Text + iResult;
                    KW_Text = KW_Text + "\r\n";
                }

                //■ ３１行目（関連ファイル５）

                if ((sSQLiteDataList[i].Length > 0) && (i == 31))
                {
                    // Index 31, related-file entry 5.
                    string iResult = "(関連ファイル５) - " + sSQLiteDataList[i];

                    if (iResult.Length > maxChar)
                    {
                        iResult = iResult.Substring(0, (maxChar - 1));
                    }
                    KW_Text = KW_Text + iResult;
                    KW_Text = KW_Text + "\r\n";
                }

                //■ ３２行目（関連ファイル６）

                if ((sSQLiteDataList[i].Length > 0) && (i == 32))
                {
                    // Index 32, related-file entry 6.
                    string iResult = "(関連ファイル６) - " + sSQLiteDataList[i];

                    if (iResult.Length > maxChar)
                    {
                        iResult = iResult.Substring(0, (maxChar - 1));
                    }
                    KW_Text = KW_Text + iResult;
                    KW_Text = KW_Text + "\r\n";
                }

                //■ ３３行目（関連ファイル７）

                if ((sSQLiteDataList[i].Length > 0) && (i == 33))
                {
                    // Index 33, related-file entry 7.
                    string iResult = "(関連ファイル７) - " + sSQLiteDataList[i];

                    if (iResult.Length > maxChar)
                    {
                        iResult = iResult.Substring(0, (maxChar - 1));
                    }
                    KW_Text = KW_Text + iResult;
                    KW_Text = KW_Text + "\r\n";
                }


                //■ ３４行目（関連ファイル８）

                if ((sSQLiteDataList[i].Length > 0) && (i == 34))
                {
                    // Index 34, related-file entry 8.
                    string iResult = "(関連ファイル８) - " + sSQLiteDataList[i];

                    if (iResult.Length > maxChar)
                    {
                        iResult = iResult.Substring(0, (maxChar - 1));
                    }
                    KW_Text = KW_Text + iResult;
                    KW_Text = KW_Text + "\r\n";
                }

                //■ ３５行目（関連ファイル９）

                if ((sSQLiteDataList[i].Length > 0) && (i == 35))
                {
                    // Index 35, related-file entry 9.
                    string iResult = "(関連ファイル９) - " + sSQLiteDataList[i];

                    if (iResult.Length > maxChar)
                    {
                        iResult = iResult.Substring(0, (maxChar - 1));
                    }
                    KW_Text = KW_Text + iResult;
                    KW_Text = KW_Text + "\r\n";
                }


                //■ ３６行目（関連ファイル１０）

                if ((sSQLiteDataList[i].Length > 0) && (i == 36))
                {
                    // Index 36, related-file entry 10 and the last of this group; indexes 37 to 39
                    // are not written.
                    string iResult = "(関連ファイル１０) - " + sSQLiteDataList[i];

                    if (iResult.Length > maxChar)
                    {
                        iResult = iResult.Substring(0, (maxChar - 1));
                    }
                    KW_Text = KW_Text + iResult;
                    KW_Text = KW_Text + "\r\n";
                }


                //■ ４１行目（「整理日付」がないとき用YYYY年MM月DD日）

                if ((sSQLiteDataList[i].Length > 0) && (i == 40))
                {
                    // Indexes 40 and 41 ignore maxChar and cut at a fixed 78. A 90-character line
                    // becomes 77 characters. With maxChar 40, a 60-character line here is still
                    // kept whole, so changing maxChar does not affect these two lines.
                    string iResult = "(整理日付) - " + sSQLiteDataList[i];
                    if (iResult.Length > 78)
                    {
                        // Keeps 77 characters, one fewer than the limit tested above, in the same
                        // way as the maxChar cut.
                        iResult = iResult.Substring(0, 77);
                    }

                    KW_Text = KW_Text + iResult;
                    KW_Text = KW_Text + "\r\n";
                }

                //■ ４２行目（「整理時間」がないとき用hh:mm:ss）

                if ((sSQLiteDataList[i].Length > 0) && (i == 41))
                {
                    // Index 41 uses the same fixed 78/77 limit as index 40, independent of
                    // maxChar.
                    string iResult = "(整理時間) - " + sSQLiteDataList[i];
                    if (iResult.Length > 78)
                    {
                        iResult = iResult.Substring(0, 77);
                    }

                    KW_Text = KW_Text + iResult;
                    KW_Text = KW_Text + "\r\n";
                }


                //■ ４４行目（キーワード・テーブル名）

                if ((sSQLiteDataList[i].Length > 0) && (i == 43))
                {
                    // Index 43; index 42 between it and the previous block is not written.
                    string iResult = "(キーワード・テーブル名) - " + sSQLiteDataList[i];
                    if (iResult.Length > maxChar)
                    {
                        iResult = iResult.Substring(0, (maxChar - 1));
                    }
                    KW_Text = KW_Text + iResult;
                    KW_Text = KW_Text + "\r\n";
                }

                //　■ ４６行目（キーワード連１）
                if ((sSQLiteDataList[i].Length > 0) && (i == 45))
                {
                    // The first keyword group sits at the odd indexes 45 to 55, numbered 1 to 6 in
                    // the labels. The even indexes between them, 44 to 54, are not written.
                    string iResult = "(キーワード連１) - " + sSQLiteDataList[i];


                    if (iResult.Length > maxChar)
                    {
                        iResult = iResult.Substring(0, (maxChar - 1));
                    }
                    KW_Text = KW_Text + iResult;
                    KW_Text = KW_Text + "\r\n";
                }

                //　■ ４８行目（キーワード連２）
                if ((sSQLiteDataList[i].Length > 0) && (i == 47))
                {
                    // Index 47, keyword 2 of the odd-index group.
                    string iResult = "(キーワード連２) - " + sSQLiteDataList[i];

                    if (iResult.Length > maxChar)
                    {
                        iResult = iResult.Substring(0, (maxChar - 1));
                    }
                    KW_Text = KW_Text + iResult;
                    KW_Text = KW_Text + "\r\n";
                }

                //　■ ５０行目（キーワード連３）
                if ((sSQLiteDataList[i].Length > 0) && (i == 49))
                {
                    // Index 49, keyword 3 of the odd-index group.
                    string iResult = "(キーワード連３) - " + sSQLiteDataList[i];

                    if (iResult.Length > maxChar)
                    {
                        iResult = iResult.Substring(0, (maxChar - 1));
                    }
                    KW_Text = KW_Text + iResult;
                    KW_Text = KW_Text + "\r\n";
                }


                //　■ ５２行目（キーワード連４）
                if ((sSQLiteDataList[i].Length > 0) && (i == 51))
                {
                    // Index 51, keyword 4 of the odd-index group.
                    string iResult = "(キーワード連４) - " + sSQLiteDataList[i];

                    if (iResult.Length > maxChar)
                    {
                        iResult = iResult.Substring(0, (maxChar - 1));
                    }
                    KW_Text = KW_Text + iResult;
                    KW_Text = KW_Text + "\r\n";
                }


                //　■ ５４行目（キーワード連５）
                if ((sSQLiteDataList[i].Length > 0) && (i == 53))
                {
                    // Index 53, keyword 5 of the odd-index group.
                    string iResult = "(キーワード連５) - " + sSQLiteDataList[i];

                    if (iResult.Length > maxChar)
                    {
                        iResult = iResult.Substring(0, (maxChar - 1));
                    }
                    KW_Text = KW_Text + iResult;
                    KW_Text = KW_Text + "\r\n";
                }


                //　■ ５６行目（キーワード連６）
                if ((sSQLiteDataList[i].Length > 0) && (i == 55))
                {
                    // Index 55, keyword 6 and the last of the odd-index group.
                    string iResult = "(キーワード連６) - " + sSQLiteDataList[i];

                    if (iResult.Length > maxChar)
                    {
                        iResult = iResult.Substring(0, (maxChar - 1));
                    }
                    KW_Text = KW_Text + iResult;
                    KW_Text = KW_Text + "\r\n";
                }



                //■ ５７行目（キーワード・セット名）

                if ((sSQLiteDataList[i].Length > 0) && (i == 56))
                {
                    // Index 56 sits between the two keyword groups and follows the usual maxChar
                    // cut.
                    string iResult = "(キーワード・セット名) - " + sSQLiteDataList[i];
                    if (iResult.Length > maxChar)
                    {
                        iResult = iResult.Substring(0, (maxChar - 1));
                    }
                    KW_Text = KW_Text + iResult;
                    KW_Text = KW_Text + "\r\n";
                }

                //■ ５９行目（キーワード単１）
                if ((sSQLiteDataList[i].Length > 0) && (i == 58))
                {
                    // The second keyword group is tested at even indexes starting from 58. The odd
                    // indexes between them, 57 to 67, are not written.
                    string iResult = "(キーワード単１) - " + sSQLiteDataList[i];
                    if (iResult.Length > maxChar)
                    {
                        iResult = iResult.Substring(0, (maxChar - 1));
                    }

                    KW_Text = KW_Text + iResult;
                    KW_Text = KW_Text + "\r\n";
                }

                //　■ ６１行目（キーワード単２）
                if ((sSQLiteDataList[i].Length > 0) && (i == 60))
                {
                    // Index 60, keyword 2 of the even-index group.
                    string iResult = "(キーワード単２) - " + sSQLiteDataList[i];

                    if (iResult.Length > maxChar)
                    {
                        iResult = iResult.Substring(0, (maxChar - 1));
                    }
                    KW_Text = KW_Text + iResult;
                    KW_Text = KW_Text + "\r\n";
                }


                //　■ ６３行目（キーワード単３）
                if ((sSQLiteDataList[i].Length > 0) && (i == 62))
                {
                    // Index 62, keyword 3 of the even-index group.
                    string iResult = "(キーワード単３) - " + sSQLiteDataList[i];

                    if (iResult.Length > maxChar)
                    {
                        iResult = iResult.Substring(0, (maxChar - 1));
                    }
                    KW_Text = KW_Text + iResult;
                    KW_Text = KW_Text + "\r\n";
                }

                //　■ ６５行目（キーワード単４）
                if ((sSQLiteDataList[i].Length > 0) && (i == 64))
                {
                    // Index 64, keyword 4 of the even-index group.
                    string iResult = "(キーワード単４) - " + sSQLiteDataList[i];

                    if (iResult.Length > maxChar)
                    {
                        iResult = iResult.Substring(0, (maxChar - 1));
                    }
                    KW_Text = KW_Text + iResult;
                    KW_Text = KW_Text + "\r\n";
                }

                //　■ ６７行目（キーワード単５）
                if ((sSQLiteDataList[i].Length > 0) && (i == 66))
                {
                    // Index 66, keyword 5 of the even-index group.
                    string iResult = "(キーワード単５) - " + sSQLiteDataList[i];

                    if (iResult.Length > maxChar)
                    {
                        iResult = iResult.Substring(0, (maxChar - 1));
                    }
                    KW_Text = KW_Text + iResult;
                    KW_Text = KW_Text + "\r\n";
                }

                //　■ ６９行目（キーワード単６）
                if ((sSQLiteDataList[i].Length > 0) && (i == 68))
                {
                    // Tested against index 68 with the same label-and-cut pattern as the rest of
                    // this group.
                    string iResult = "(キーワード単６) - " + sSQLiteDataList[i];

                    if (iResult.Length > maxChar)
                    {
                        iResult = iResult.Substring(0, (maxChar - 1));
                    }
                    KW_Text = KW_Text + iResult;
                    KW_Text = KW_Text + "\r\n";
                }

            }
            // Returns the collected lines, or an empty string when no written position held a
            // value. This method keeps nothing on the object itself.
            return KW_Text;
        }

        /// <summary>
        /// Uses the same walk, tests and cut rules as the overload above, except that the hierarchy
        /// lines at indexes 12 to 18 read "(階層-title) - value". The title comes from
        /// folderNameTitle at the position index minus 12. A title is read only when its entry is
        /// non-empty, so folderNameTitle must be longer than the highest non-empty level minus 12;
        /// a value at index 18, for example, needs seven elements. A null title joins as empty
        /// text.
        /// </summary>
        public string DF_SQLDataFile_CreateKWTextLine(string[] sSQLiteDataList, int maxChar, string[] folderNameTitle)
        {
            // Same accumulator as the other overload, and the same precondition: at least 68
            // non-null entries in sSQLiteDataList.
            string KW_Text = "";

            //==============================
            //■キーワードのデータ
            //==============================

            for (int i = 0; i < 68; i++)
            {
                //■ ８行目（カラー）

                if ((sSQLiteDataList[i].Length > 0) && (i == 8))
                {
                    // 「enety」setup.iniの「カラー定義」のメニュー名を取得する。
                    string sentry = sSQLiteDataList[1].Trim();

                    // 赤色、青色・・・等、エントリ名を読み込む。
                    DF_Color_ReadRuleTopIniFile(sentry);

                    // カラーは、色ごとに、見出しを書き替える。
                    string iColor = (sSQLiteDataList[i]).Trim();

                    // メニュー名、iniファイルを調べて、色名をセットする。
                    string iResult_col = DF_Color_GetDescription(iColor);

                    //ソート用データに、「（色名：赤色）」を含める。
                    string iResult = "(カラー) - " + sSQLiteDataList[i] + "（" + iResult_col + "）";

                    // This is the same color line as in the other overload. Index 1 selects the
                    // entry passed to DF_Color_ReadRuleTopIniFile, and index 8's trimmed value
                    // goes to DF_Color_GetDescription. The full line, bracketed description
                    // included, is cut when it is longer than maxChar.
                    if (iResult.Length > maxChar)
                    {
                        // Leaves maxChar - 1 characters, and throws for maxChar of 0 or less,
                        // exactly as in the first overload.
                        iResult = iResult.Substring(0, (maxChar - 1));
                    }

                    KW_Text = KW_Text + iResult;
                    KW_Text = KW_Text + "\r\n";
                }

                //■ ９行目（フルパス）

                if ((sSQLiteDataList[i].Length > 0) && (i == 9))
                {
                    // Full path from index 9, cut from the end when too long.
                    string iResult = "(フルパス) - " + sSQLiteDataList[i];
                    if (iResult.Length > maxChar)
                    {
                        iResult = iResult.Substring(0, (maxChar - 1));
                    }

                    KW_Text = KW_Text + iResult;
                    KW_Text = KW_Text + "\r\n";
                }

                //■ １１行目（階層）

                if ((sSQLiteDataList[i].Length > 0) && (i == 11))
                {
                    // Index 11 gets no folder title; only indexes 12 to 18 are labelled from
                    // folderNameTitle.
                    string iResult = "(階層) - " + sSQLiteDataList[i];
                    if (iResult.Length > maxChar)
                    {
                        iResult = iResult.Substring(0, (maxChar - 1));
                    }
                    KW_Text = KW_Text + iResult;
                    KW_Text = KW_Text + "\r\n";
                }

                //■ １２～１８行目（階層）

                if ((sSQLiteDataList[i].Length > 0) && (i == 12))
                {
                    // Index 12 takes folderNameTitle[0], so title T and value V give "(階層-T) - V".
                    // The title counts toward maxChar, so a long title leaves less room for the
                    // value before the cut.
                    string iResult = "(階層-" + folderNameTitle[0] + ") - " + sSQLiteDataList[i];
                    if (iResult.Length > maxChar)
                    {
                        iResult = iResult.Substring(0, (maxChar - 1));
                    }
                    KW_Text = KW_Text + iResult;
                    KW_Text = KW_Text + "\r\n";
                }
                if ((sSQLiteDataList[i].Length > 0) && (i == 13))
                {
                    // Index 13 maps to folderNameTitle[1]. The offset of 12 between the two arrays
                    // holds for all seven blocks, so reordering either array shifts every label.
                    string iResult = "(階層-" + folderNameTitle[1] + ") - " + sSQLiteDataList[i];
                    if (iResult.Length > maxChar)
                    {
                        iResult = iResult.Substring(0, (maxChar - 1));
                    }
                    KW_Text = KW_Text + iResult;
                    KW_Text = KW_Text + "\r\n";
                }
                if ((sSQLiteDataList[i].Length > 0) && (i == 14))
                {
                    // Index 14 reads folderNameTitle[2].
                    string iResult = "(階層-" + folderNameTitle[2] + ") - " + sSQLiteDataList[i];
                    if (iResult.Length > maxChar)
                    {
                        iResult = iResult.Substring(0, (maxChar - 1));
                    }
                    KW_Text = KW_Text + iResult;
                    KW_Text = KW_Text + "\r\n";
                }
                if ((sSQLiteDataList[i].Length > 0) && (i == 15))
                {
                    // Index 15 reads folderNameTitle[3].
                    string iResult = "(階層-" + folderNameTitle[3] + ") - " + sSQLiteDataList[i];
                    if (iResult.Length > maxChar)
                    {
                        iResult = iResult.Substring(0, (maxChar - 1));
                    }
                    KW_Text = KW_Text + iResult;
                    KW_Text = KW_Text + "\r\n";
                }
                if ((sSQLiteDataList[i].Length > 0) && (i == 16))
                {
                    // Index 16 reads folderNameTitle[4].
                    string iResult = "(階層-" + folderNameTitle[4] + ") - " + sSQLiteDataList[i];
                    if (iResult.Length > maxChar)
                    {
                        iResult = iResult.Substring(0, (maxChar - 1));
                    }
                    KW_Text = KW_Text + iResult;
                    KW_Text = KW_Text + "\r\n";
                }
                if ((sSQLiteDataList[i].Length > 0) && (i == 17))
                {
                    // Index 17 reads folderNameTitle[5].
                    string iResult = "(階層-" + folderNameTitle[5] + ") - " + sSQLiteDataList[i];
                    if (iResult.Length > maxChar)
                    {
                        iResult = iResult.Substring(0, (maxChar - 1));
                    }
                    KW_Text = KW_Text + iResult;
                    KW_Text = KW_Text + "\r\n";
                }
                if ((sSQLiteDataList[i].Length > 0) && (i == 18))
                {
                    // Index 18 reads folderNameTitle[6], the highest title position used, so seven
                    // titles cover every level.
                    string iResult = "(階層-" + folderNameTitle[6] + ") - " + sSQLiteDataList[i];
                    if (iResult.Length > maxChar)
                    {
                        iResult = iResult.Substring(0, (maxChar - 1));
                    }
                    KW_Text = KW_Text + iResult;
                    KW_Text = KW_Text + "\r\n";
                }


                //■ １９行目（キー入力）
                if ((sSQLiteDataList[i].Length > 0) && (i == 19))
                {
                    // Index 19; from here on, labels and limits match the first overload.
                    string iResult = "(キー入力) - " + sSQLiteDataList[i];
                    if (iResult.Length > maxChar)
                    {
                        iResult = iResult.Substring(0, (maxChar - 1));
                    }
                    KW_Text = KW_Text + iResult;
                    KW_Text = KW_Text + "\r\n";
                }


                //■ ２０行目（元のファイル名）
                if ((sSQLiteDataList[i].Length > 0) && (i == 20))
                {
                    // Index 20, copied as stored.
                    string iResult = "(元のファイル名) - " + sSQLiteDataList[i];
                    if (iResult.Length > maxChar)
                    {
                        iResult = iResult.Substring(0, (maxChar - 1));
                    }
                    KW_Text = KW_Text + iResult;
                    KW_Text = KW_Text + "\r\n";
                }


                //■ ２１行目( ログイン・ユーザー名）
                if ((sSQLiteDataList[i].Length > 0) && (i == 21))
                {
                    // Index 21, copied as stored.
                    string iResult = "(ログイン・ユーザー名) - " + sSQLiteDataList[i];
                    if (iResult.Length > maxChar)
                    {
                        iResult = iResult.Substring(0, (maxChar - 1));
                    }
                    KW_Text = KW_Text + iResult;
                    KW_Text = KW_Text + "\r\n";
                }

                //■ ２２行目( ＰＣ名）
                if ((sSQLiteDataList[i].Length > 0) && (i == 22))
                {
                    // Index 22, copied as stored.
                    string iResult = "(ＰＣ名) - " + sSQLiteDataList[i];
                    if (iResult.Length > maxChar)
                    {
                        iResult = iResult.Substring(0, (maxChar - 1));
                    }
                    KW_Text = KW_Text + iResult;
                    KW_Text = KW_Text + "\r\n";
                }

                //■ ２３行目（「撮影日付」YYYY年MM月DD日）
                if ((sSQLiteDataList[i].Length > 0) && (i == 23))
                {
                    // Index 23 is copied without any date check.
                    string iResult = "(撮影日付) - " + sSQLiteDataList[i];
                    if (iResult.Length > maxChar)
                    {
                        iResult = iResult.Substring(0, (maxChar - 1));
                    }
                    KW_Text = KW_Text + iResult;
                    KW_Text = KW_Text + "\r\n";
                }

                //■ ２４行目（「撮影時間」hh:mm:ss）
                if ((sSQLiteDataList[i].Length > 0) && (i == 24))
                {
                    // Index 24 is copied without any time check.
                    string iResult = "(撮影時間) - " + sSQLiteDataList[i];
                    if (iResult.Length > maxChar)
                    {
                        iResult = iResult.Substring(0, (maxChar - 1));
                    }
                    KW_Text = KW_Text + iResult;
                    KW_Text = KW_Text + "\r\n";
                }

                //■ ２５行目（「カメラメーカー」）
                if ((sSQLiteDataList[i].Length > 0) && (i == 25))
                {
                    // Index 25, copied as stored.
                    string iResult = "(カメラメーカー) - " + sSQLiteDataList[i];
                    if (iResult.Length > maxChar)
                    {
                        iResult = iResult.Substring(0, (maxChar - 1));
                    }
                    KW_Text = KW_Text + iResult;
                    KW_Text = KW_Text + "\r\n";
                }

                //■ ２６行目（「カメラモデル」）
                if ((sSQLiteDataList[i].Length > 0) && (i == 26))
                {
                    // Index 26, copied as stored.
                    string iResult = "(カメラモデル) - " + sSQLiteDataList[i];
                    if (iResult.Length > maxChar)
                    {
                        iResult = iResult.Substring(0, (maxChar - 1));
                    }
                    KW_Text = KW_Text + iResult;
                    KW_Text = KW_Text + "\r\n";
                }

                //■ ２７行目（関連ファイル１）

                if ((sSQLiteDataList[i].Length > 0) && (i == 27))
                {
                    // Related-file entries 1 to 10 again occupy indexes 27 to 36, and empty slots
                    // leave no line.
                    string iResult = "(関連ファイル１) - " + sSQLiteDataList[i];

                    if (iResult.Length > maxChar)
                    {
                        iResult = iResult.Substring(0, (maxChar - 1));
                    }
                    KW_Text = KW_Text + iResult;
                    KW_Text = KW_Text + "\r\n";
                }

                //■ ２８行目（関連ファイル２）

                if ((sSQLiteDataList[i].Length > 0) && (i == 28))
                {
                    // Index 28, related-file entry 2.
                    string iResult = "(関連ファイル２) - " + sSQLiteDataList[i];

                    if (iResult.Length > maxChar)
                    {
                        iResult = iResult.Substring(0, (maxChar - 1));
                    }
                    KW_Text = KW_Text + iResult;
                    KW_Text = KW_Text + "\r\n";
                }

                //■ ２９行目（関連ファイル３）

                if ((sSQLiteDataList[i].Length > 0) && (i == 29))
                {
                    // Index 29, related-file entry 3.
                    string iResult = "(関連ファイル３) - " + sSQLiteDataList[i];

                    if (iResult.Length > maxChar)
                    {
                        iResult = iResult.Substring(0, (maxChar - 1));
                    }
                    KW_Text = KW_Text + iResult;
                    KW_Text = KW_Text + "\r\n";
                }

                //■ ３０行目（関連ファイル４）

                if ((sSQLiteDataList[i].Length > 0) && (i == 30))
                {
                    // Index 30, related-file entry 4.
                    string iResult = "(関連ファイル４) - " + sSQLiteDataList[i];

                    if (iResult.Length > maxChar)
                    {
                        iResult = iResult.Substring(0, (maxChar - 1));
                    }
                    KW_Text = KW_Text + iResult;
                    KW_Text = KW_Text + "\r\n";
                }

                //■ ３１行目（関連ファイル５）

                if ((sSQLiteDataList[i].Length > 0) && (i == 31))
                {
                    // Index 31, related-file entry 5.
                    string iResult = "(関連ファイル５) - " + sSQLiteDataList[i];

                    if (iResult.Length > maxChar)
                    {
                        iResult = iResult.Substring(0, (maxChar - 1));
                    }
                    KW_Text = KW_Text + iResult;
                    KW_Text = KW_Text + "\r\n";
                }

                //■ ３２行目（関連ファイル６）

                if ((sSQLiteDataList[i].Length > 0) && (i == 32))
                {
                    // Index 32, related-file entry 6.
                    string iResult = "(関連ファイル６) - " + sSQLiteDataList[i];

                    if (iResult.Length > maxChar)
                    {
                        iResult = iResult.Substring(0, (maxChar - 1));
                    }
                    KW_Text = KW_Text + iResult;
                    KW_Text = KW_Text + "\r\n";
                }

                //■ ３３行目（関連ファイル７）

                if ((sSQLiteDataList[i].Length > 0) && (i == 33))
                {
                    // Index 33, related-file entry 7.
                    string iResult = "(関連ファイル７) - " + sSQLiteDataList[i];

                    if (iResult.Length > maxChar)
                    {
                        iResult = iResult.Substring(0, (maxChar - 1));
                    }
                    KW_Text = KW_Text + iResult;
                    KW_Text = KW_Text + "\r\n";
                }

                //■ ３４行目（関連ファイル８）

                if ((sSQLiteDataList[i].Length > 0) && (i == 34))
                {
                    // Index 34, related-file entry 8.
                    string iResult = "(関連ファイル８) - " + sSQLiteDataList[i];

                    if (iResult.Length > maxChar)
                    {
                        iResult = iResult.Substring(0, (maxChar - 1));
                    }
                    KW_Text = KW_Text + iResult;
                    KW_Text = KW_Text + "\r\n";
                }

                //■ ３５行目（関連ファイル９）

                if ((sSQLiteDataList[i].Length > 0) && (i == 35))
                {
                    // Index 35, related-file entry 9.
                    string iResult = "(関連ファイル９) - " + sSQLiteDataList[i];

                    if (iResult.Length > maxChar)
                    {
                        iResult = iResult.Substring(0, (maxChar - 1));
                    }
                    KW_Text = KW_Text + iResult;
                    KW_Text = KW_Text + "\r\n";
                }

                //■ ３６行目（関連ファイル１０）

                if ((sSQLiteDataList[i].Length > 0) && (i == 36))
                {
                    // Index 36, related-file entry 10.
                    string iResult = "(関連ファイル１０) - " + sSQLiteDataList[i];

                    if (iResult.Length > maxChar)
                    {
                        iResult = iResult.Substring(0, (maxChar - 1));
                    }
                    KW_Text = KW_Text + iResult;
                    KW_Text = KW_Text + "\r\n";
                }

                //■ ４１行目（「整理日付」がないとき用YYYY年MM月DD日）

                if ((sSQLiteDataList[i].Length > 0) && (i == 40))
                {
                    // As in the first overload, indexes 40 and 41 use the fixed 78 limit and keep
                    // 77 characters, whatever maxChar is.
                    string iResult = "(整理日付) - " + sSQLiteDataList[i];
                    if (iResult.Length > 78)
                    {
                        iResult = iResult.Substring(0, 77);
                    }

                    KW_Text = KW_Text + iResult;
                    KW_Text = KW_Text + "\r\n";
                }

                //■ ４２行目（「整理時間」がないとき用hh:mm:ss）

                if ((sSQLiteDataList[i].Length > 0) && (i == 41))
                {
                    // Index 41 also uses the fixed limit rather than maxChar.
                    string iResult = "(整理時間) - " + sSQLiteDataList[i];
                    if (iResult.Length > 78)
                    {
                        iResult = iResult.Substring(0, 77);
                    }

                    KW_Text = KW_Text + iResult;
                    KW_Text = KW_Text + "\r\n";
                }

                //■ ４４行目（キーワード・テーブル名）

                if ((sSQLiteDataList[i].Length > 0) && (i == 43))
                {
                    // Index 43, cut at maxChar - 1.
                    string iResult = "(キーワード・テーブル名) - " + sSQLiteDataList[i];
                    if (iResult.Length > maxChar)
                    {
                        iResult = iResult.Substring(0, (maxChar - 1));
                    }
                    KW_Text = KW_Text + iResult;
                    KW_Text = KW_Text + "\r\n";
                }

                //　■ ４６行目（キーワード連１）
                if ((sSQLiteDataList[i].Length > 0) && (i == 45))
                {
                    // The odd-index keyword group runs from 45 to 55; even indexes between them
                    // are not written.
                    string iResult = "(キーワード連１) - " + sSQLiteDataList[i];

                    if (iResult.Length > maxChar)
                    {
                        iResult = iResult.Substring(0, (maxChar - 1));
                    }
                    KW_Text = KW_Text + iResult;
                    KW_Text = KW_Text + "\r\n";
                }

                //　■ ４８行目（キーワード連２）
                if ((sSQLiteDataList[i].Length > 0) && (i == 47))
                {
                    // Index 47, keyword 2.
                    string iResult = "(キーワード連２) - " + sSQLiteDataList[i];

                    if (iResult.Length > maxChar)
                    {
                        iResult = iResult.Substring(0, (maxChar - 1));
                    }
                    KW_Text = KW_Text + iResult;
                    KW_Text = KW_Text + "\r\n";
                }

                //　■ ５０行目（キーワード連３）
                if ((sSQLiteDataList[i].Length > 0) && (i == 49))
                {
                    // Index 49, keyword 3.
                    string iResult = "(キーワード連３) - " + sSQLiteDataList[i];

                    if (iResult.Length > maxChar)
                    {
                        iResult = iResult.Substring(0, (maxChar - 1));
                    }
                    KW_Text = KW_Text + iResult;
                    KW_Text = KW_Text + "\r\n";
                }

                //　■ ５２行目（キーワード連４）
                if ((sSQLiteDataList[i].Length > 0) && (i == 51))
                {
                    // Index 51, keyword 4.
                    string iResult = "(キーワード連４) - " + sSQLiteDataList[i];

                    if (iResult.Length > maxChar)
                    {
                        iResult = iResult.Substring(0, (maxChar - 1));
                    }
                    KW_Text = KW_Text + iResult;
                    KW_Text = KW_Text + "\r\n";
                }

                //　■ ５４行目（キーワード連５）
                if ((sSQLiteDataList[i].Length > 0) && (i == 53))
                {
                    // Index 53, keyword 5.
                    string iResult = "(キーワード連５) - " + sSQLiteDataList[i];

                    if (iResult.Length > maxChar)
                    {
                        iResult = iResult.Substring(0, (maxChar - 1));
                    }
                    KW_Text = KW_Text + iResult;
                    KW_Text = KW_Text + "\r\n";
                }

                //　■ ５６行目（キーワード連６）
                if ((sSQLiteDataList[i].Length > 0) && (i == 55))
                {
                    // Index 55, keyword 6.
                    string iResult = "(キーワード連６) - " + sSQLiteDataList[i];

                    if (iResult.Length > maxChar)
                    {
                        iResult = iResult.Substring(0, (maxChar - 1));
                    }
                    KW_Text = KW_Text + iResult;
                    KW_Text = KW_Text + "\r\n";
                }

                //■ ５７行目（キーワード・セット名）

                if ((sSQLiteDataList[i].Length > 0) && (i == 56))
                {
                    // Index 56, between the two keyword groups.
                    string iResult = "(キーワード・セット名) - " + sSQLiteDataList[i];
                    if (iResult.Length > maxChar)
                    {
                        iResult = iResult.Substring(0, (maxChar - 1));
                    }
                    KW_Text = KW_Text + iResult;
                    KW_Text = KW_Text + "\r\n";
                }

                //■ ５９行目（キーワード単１）
                if ((sSQLiteDataList[i].Length > 0) && (i == 58))
                {
                    // The even-index keyword group is tested from 58 upward; odd indexes between
                    // them are not written.
                    string iResult = "(キーワード単１) - " + sSQLiteDataList[i];
                    if (iResult.Length > maxChar)
                    {
                        iResult = iResult.Substring(0, (maxChar - 1));
                    }

                    KW_Text = KW_Text + iResult;
                    KW_Text = KW_Text + "\r\n";
                }

                //　■ ６１行目（キーワード単２）
                if ((sSQLiteDataList[i].Length > 0) && (i == 60))
                {
                    // Index 60, keyword 2.
                    string iResult = "(キーワード単２) - " + sSQLiteDataList[i];

                    if (iResult.Length > maxChar)
                    {
                        iResult = iResult.Substring(0, (maxChar - 1));
                    }
                    KW_Text = KW_Text + iResult;
                    KW_Text = KW_Text + "\r\n";
                }

                //　■ ６３行目（キーワード単３）
                if ((sSQLiteDataList[i].Length > 0) && (i == 62))
                {
                    // Index 62, keyword 3.
                    string iResult = "(キーワード単３) - " + sSQLiteDataList[i];

                    if (iResult.Length > maxChar)
                    {
                        iResult = iResult.Substring(0, (maxChar - 1));
                    }
                    KW_Text = KW_Text + iResult;
                    KW_Text = KW_Text + "\r\n";
                }

                //　■ ６５行目（キーワード単４）
                if ((sSQLiteDataList[i].Length > 0) && (i == 64))
                {
                    // Index 64, keyword 4.
                    string iResult = "(キーワード単４) - " + sSQLiteDataList[i];

                    if (iResult.Length > maxChar)
                    {
                        iResult = iResult.Substring(0, (maxChar - 1));
                    }
                    KW_Text = KW_Text + iResult;
                    KW_Text = KW_Text + "\r\n";
                }

                //　■ ６７行目（キーワード単５）
                if ((sSQLiteDataList[i].Length > 0) && (i == 66))
                {
                    // Index 66, keyword 5.
                    string iResult = "(キーワード単５) - " + sSQLiteDataList[i];

                    if (iResult.Length > maxChar)
                    {
                        iResult = iResult.Substring(0, (maxChar - 1));
                    }
                    KW_Text = KW_Text + iResult;
                    KW_Text = KW_Text + "\r\n";
                }

                //　■ ６９行目（キーワード単６）
                if ((sSQLiteDataList[i].Length > 0) && (i == 68))
                {
                    // Tested against index 68 with the same label-and-cut pattern as its group.
                    string iResult = "(キーワード単６) - " + sSQLiteDataList[i];

                    if (iResult.Length > maxChar)
                    {
                        iResult = iResult.Substring(0, (maxChar - 1));
                    }
                    KW_Text = KW_Text + iResult;
                    KW_Text = KW_Text + "\r\n";
                }

            }
            // Returns the collected CRLF-terminated lines, or an empty string when no written
            // position held a value.
            return KW_Text;
        }
    }
}
