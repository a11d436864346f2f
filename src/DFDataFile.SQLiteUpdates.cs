/*
 * Keeps a per-folder SQLite database, .DFCSVFolder\DFData.db, in step with the files of that
 * folder, and builds small JPEG thumbnails for its pictures. Most methods take a file path, build
 * the database path from that path's directory, open a fresh connection, and find rows in the
 * FileInfo table by bare file name, so each database serves one folder. Values reach SQL only as
 * parameters from DF_AddSQLiteParameter, while column names are fixed text in the code. Whole
 * records pass through the class fields sSQLiteDataList (68 string slots used here) and
 * lSQLiteDataList (six numbers): DF_Outlook_SQLDataFile_ReadRecord fills them and
 * DF_SQLDataFile_InsertFileData writes them out, so a read must come before an insert that should
 * copy it. The rule-folder methods walk a folder tree, creating databases, rows and thumbnails on
 * the way, and nearly every step catches and drops its own errors.
 */
namespace DF_FileSearch
{
    #region using
    using System;
    using System.Data.SQLite;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;
    #endregion
    internal partial class DFDataFile
    {
        #region Thumbnail
        //----------------------------------------------------------------------------------------------
        //  ディレクトリ内のピクチャファイルのサムネール除法を作成する
        //----------------------------------------------------------------------------------------------
        public void DF_CreateThumbnail(string folderName)
        {
            #region 変数

            // Counts the picture files found so far. It is both the next free slot in
            // sJPEGFileList during the scan and, afterwards, the number of thumbnails to try.
            Int32 iCnt = 0;
            // This starting array is thrown away when Directory.GetFiles assigns its own array of
            // full paths below, so its size plays no part.
            string[] sFileList = new string[10000];
            // Holds the full paths that pass DF_Check_PictureFile, in the order GetFiles returned
            // them, with room for 10000 entries.
            string[] sJPEGFileList = new string[10000];

            #endregion

            #region サムネールフォルダの作成
            //--------------------
            //　サムネールフォルダの作成
            //--------------------
            DF_DFFolder_Create("THUMBNAIL", folderName);
            #endregion

            #region ファイルリストの作成
            //--------------------
            //　ディレクトリからファイルリスト作成
            //--------------------
            sFileList = Directory.GetFiles(folderName);
            //--------------------
            //　サムネールを作成するdirecroryの画像ファイルを抜き出す
            //--------------------

            foreach (string fName in sFileList)
            {
                //--------------------
                //　ピクチャファイルの拡張子のチェック
                //--------------------
                if (DF_Check_PictureFile(fName))
                {
                    // Only paths that pass the extension check are kept, so other files never
                    // reach the decode step.
                    sJPEGFileList[iCnt++] = fName;
                }

            }
            #endregion

            #region サムネールの作成
            // Works only on the first iCnt slots; the slots after them stay null and are never
            // read.
            for (int top = 0; top < iCnt; top++)
            {
                //--------------------
                //　元のファイル名をキーに　サムネールファイル名を作る
                //--------------------
                string thumbnailName = DF_Convert_FileName(sJPEGFileList[top], "THUMBNAIL");
                //--------------------
                //　サムネールファイルが存在しない場合には  作る
                //--------------------
                if (File.Exists(thumbnailName) == false)
                {
                    // Declared outside the try so the finally block can still close the stream
                    // when opening, decoding or saving throws.
                    FileStream fs = null;
                    try
                    {
                        //--------------------
                        //　ファイルをオープン
                        //--------------------
                        fs = new FileStream(
                            sJPEGFileList[top]
                            , FileMode.Open
                            , FileAccess.Read);
                        //--------------------
                        //　サムネールのビットマップを作る
                        //--------------------
                        System.Drawing.Image image = System.Drawing.Image.FromStream(fs, false, false);

                        // The longer side is set to 200 and the shorter one scaled in proportion
                        // with integer division, which rounds down. Example: a 3000 x 4000
                        // portrait takes the first branch, giving height 200 and width
                        // 200*3000/4000 = 150; a 4000 x 3000 landscape gives width 200 and height
                        // 150. A square image takes the first branch and gives 200 x 200. The pair
                        // then goes through DF_CalculateThumbSize with the same limit of 200.
                        int targetHeight;
                        int targetWidth;
                        if (image.Height >= image.Width)
                        {
                            //--------------------
                            //　推定Height
                            //--------------------
                            targetHeight = 200;
                            //--------------------
                            //　推定Width
                            //--------------------
                            targetWidth = 200 * image.Width / image.Height;
                        }
                        else
                        {
                            //--------------------
                            //　推定Width
                            //--------------------
                            targetWidth = 200;
                            //--------------------
                            //　推定Height
                            //--------------------
                            targetHeight = 200 * image.Height / image.Width;
                        }
                        //--------------------
                        //　サムネールのビットマップを作る
                        //--------------------
                        Size thumbSize = DF_CalculateThumbSize(targetWidth, targetHeight, 200);
                        // The canvas has the final thumbnail size, and the whole source is scaled
                        // into it, so nothing is cropped.
                        Bitmap canvas = new Bitmap(thumbSize.Width, thumbSize.Height);
                        using (Graphics grp = Graphics.FromImage(canvas))
                        {
                            // DrawImage with a destination width and height shrinks the entire
                            // source into the canvas in one call; the using block disposes the
                            // Graphics before the canvas is saved.
                            grp.DrawImage(image, 0, 0, thumbSize.Width, thumbSize.Height);
                        }
                        // Always saved as JPEG under the name from DF_Convert_FileName, whatever
                        // the source format was. Because the loop only works on names that do not
                        // exist yet, each thumbnail is made once; deleting the file makes the next
                        // run build it again.
                        canvas.Save(thumbnailName, System.Drawing.Imaging.ImageFormat.Jpeg);
                        canvas.Dispose();

                        // The image was loaded from the open stream, and GDI+ needs that stream
                        // for the image's lifetime, so the image is disposed before the stream is
                        // closed.
                        image.Dispose();
                        image = null;
                        // Setting fs to null after the close tells the finally block that nothing
                        // is left to close.
                        fs.Close();
                        fs = null;
                    }
                    catch (Exception)
                    {
                    }
                    finally
                    {
                        // Reached with a live stream only when an exception skipped the normal
                        // close. The error is dropped; unless the save had already succeeded, no
                        // thumbnail file exists, so the next run tries that picture again.
                        if (fs != null)
                        {
                            fs.Close();
                        }
                    }
                }
            }
            #endregion
        }

        #endregion
        #region SQLite
        public void DF_CreateSQLiteDB(string folderName)
        {
        }
        //--------------------
        //　値をパラメータとしてコマンドに追加し、その名前を返す
        //--------------------
        private static string DF_AddSQLiteParameter(SQLiteCommand command, object value)
        {
            // Names each parameter by its position in the command: the first one added is @p0, the
            // next @p1, and so on. Callers clear Parameters before each new statement so the
            // numbering restarts and no earlier values stay bound. A null value is bound as an
            // empty string, so this helper never writes NULL.
            string parameterName = "@p" + command.Parameters.Count.ToString();
            command.Parameters.AddWithValue(parameterName, value ?? string.Empty);
            // The returned name goes straight into the SQL text, e.g. "UPDATE FileInfo SET
            // KWS1=@p0 WHERE FileName=@p1".
            return parameterName;
        }
        /// <summary>
        /// Counts the rows of FileInfo in the folder's database. Returns 0 when the database file
        /// is missing or cannot be opened or queried, and the count reached so far if reading stops
        /// partway.
        /// </summary>
        public int DF_SQLDataFile_CountRecord(string folderName)
        {
            int iCount = 0;
            // The database always sits in the .DFCSVFolder subfolder of the given folder under the
            // name DFData.db; every method here builds the same path.
            string fileName = folderName + "\\.DFCSVFolder\\DFData.db";
            #region レコード数を数えるーーーーーーーーーーーーーーーーーーーーーーーーーーーー

            if (File.Exists(fileName))
            {
                string sqlite_con = string.Format("Data Source={0}", fileName);
                try
                {
                    using (SQLiteConnection sqlitecon = new SQLiteConnection(sqlite_con))
                    {
                        // Connection and command are made for this call alone and disposed by the
                        // using blocks, so no connection is kept between calls.
                        using (SQLiteCommand command = sqlitecon.CreateCommand())
                        {
                            try
                            {
                                sqlitecon.Open();
                                //--------------------
                                //　読み込みする
                                //--------------------
                                command.CommandText = "Select * from FileInfo";
                                // Rows are read one by one and counted on the client rather than
                                // with COUNT(*), so the time grows with the size of the table.
                                SQLiteDataReader data = command.ExecuteReader();
                                while (data.Read())
                                {
                                    try
                                    {
                                        iCount = iCount + 1;
                                    }
                                    catch
                                    {
                                    }
                                }
                            }
                            catch (Exception)
                            {
                            }
                        }
                    }
                }
                catch
                {
                }
            }
            #endregion
            // Any failure is swallowed by the nested catches, so callers cannot tell an empty
            // table from an unreadable database; both give 0.
            return iCount;

        }
        /// <summary>
        /// Empties the ten link columns FileConnect0 to FileConnect9 of the file's row, but only
        /// when DF_SQLDataFile_ReadRecord returns true for that file.
        /// </summary>
        public void DF_FileConnect_DeleteSQLite(string fileName)
        {
            bool Ret = false;
            string folderName = Path.GetDirectoryName(fileName);
            Ret = DF_SQLDataFile_ReadRecord(fileName);
            if (Ret == true)
            {
                try
                {
                    // Each column is written by its own DF_SQLDataFile_UpdateARecord call with an
                    // empty operation and an empty value. An exception stops the loop and leaves
                    // the later columns as they were.
                    for (int i = 0; i < 10; i++)
                    {
                        string iColumn = "FileConnect" + i.ToString();
                        DF_SQLDataFile_UpdateARecord("", folderName, fileName, iColumn, "");
                    }
                }
                catch
                {
                }
            }
        }
        public void DF_KW_DeleteSQLite(string fileName)
        {
        }
        /// <summary>
        /// Writes the keyword set name, four titles and four keywords to the file's row with nine
        /// separate UPDATE statements. Returns true only if all nine ran without throwing; no
        /// transaction wraps them, so a failure partway leaves the earlier columns written.
        /// </summary>
        public bool DF_KW_UpdateSQLite(
            string fileName, string kwSetName, string title1, string title2, string title3, string title4,
            string kw1, string kw2, string kw3, string kw4)
        {
            bool Ret = false;
            string folderName = Path.GetDirectoryName(fileName);
            string sTarget = Path.GetFileName(fileName);
            // The row is found by bare file name, so the path must be in the folder that holds the
            // database.
            string sqlitedb = folderName + "\\.DFCSVFolder\\DFData.db";

            // Apostrophes in the set name and the four keywords become spaces before storage,
            // while the titles are stored as given. These five strings must not be null, because
            // Replace runs before any try and would throw to the caller.
            kwSetName = kwSetName.Replace("'", " ");
            kw1 = kw1.Replace("'", " ");
            kw2 = kw2.Replace("'", " ");
            kw3 = kw3.Replace("'", " ");
            kw4 = kw4.Replace("'", " ");

            #region DFDataFileにデータ書き込みーーーーーーーーーーーーーーーーーーーーーーーーーーーーー

            // With no database file nothing is written and the method returns false.
            if (File.Exists(sqlitedb))
            {
                string sqlite_con = string.Format("Data Source={0}", sqlitedb);
                try
                {
                    using (SQLiteConnection sqlitecon = new SQLiteConnection(sqlite_con))
                    {
                        using (SQLiteCommand command = sqlitecon.CreateCommand())
                        {
                            try
                            {
                                sqlitecon.Open();

                                command.Parameters.Clear();
                                // After each Clear the numbering restarts, so this statement binds
                                // the new value as @p0 and the file name as @p1.
                                command.CommandText = "UPDATE FileInfo SET KWSSetName=" + DF_AddSQLiteParameter(command, kwSetName) + " WHERE FileName=" + DF_AddSQLiteParameter(command, sTarget);
                                command.ExecuteNonQuery();
                                command.Parameters.Clear();
                                command.CommandText = "UPDATE FileInfo SET KWSTitle1=" + DF_AddSQLiteParameter(command, title1) + " WHERE FileName=" + DF_AddSQLiteParameter(command, sTarget);
                                command.ExecuteNonQuery();
                                command.Parameters.Clear();
                                command.CommandText = "UPDATE FileInfo SET KWSTitle2=" + DF_AddSQLiteParameter(command, title2) + " WHERE FileName=" + DF_AddSQLiteParameter(command, sTarget);
                                command.ExecuteNonQuery();
                                command.Parameters.Clear();
                                command.CommandText = "UPDATE FileInfo SET KWSTitle3=" + DF_AddSQLiteParameter(command, title3) + " WHERE FileName=" + DF_AddSQLiteParameter(command, sTarget);
                                command.ExecuteNonQuery();
                                command.Parameters.Clear();
                                command.CommandText = "UPDATE FileInfo SET KWSTitle4=" + DF_AddSQLiteParameter(command, title4) + " WHERE FileName=" + DF_AddSQLiteParameter(command, sTarget);
                                command.ExecuteNonQuery();
                                command.Parameters.Clear();
                                command.CommandText = "UPDATE FileInfo SET KWS1=" + DF_AddSQLiteParameter(command, kw1) + " WHERE FileName=" + DF_AddSQLiteParameter(command, sTarget);
                                command.ExecuteNonQuery();
                                command.Parameters.Clear();
                                command.CommandText = "UPDATE FileInfo SET KWS2=" + DF_AddSQLiteParameter(command, kw2) + " WHERE FileName=" + DF_AddSQLiteParameter(command, sTarget);
                                command.ExecuteNonQuery();
                                command.Parameters.Clear();
                                command.CommandText = "UPDATE FileInfo SET KWS3=" + DF_AddSQLiteParameter(command, kw3) + " WHERE FileName=" + DF_AddSQLiteParameter(command, sTarget);
                                command.ExecuteNonQuery();
                                command.Parameters.Clear();
                                command.CommandText = "UPDATE FileInfo SET KWS4=" + DF_AddSQLiteParameter(command, kw4) + " WHERE FileName=" + DF_AddSQLiteParameter(command, sTarget);
                                command.ExecuteNonQuery();
                                // An UPDATE that matches no row is not an error, so true means the
                                // nine statements ran, not that the row exists.
                                Ret = true;
                            }
                            catch (Exception)
                            {
                            }
                        }
                    }
                }
                catch
                {
                }
            }
            #endregion
            // False when the database is missing or any statement threw.
            return Ret;

        }
        /// <summary>
        /// Stores the multiple-keyword table name and six title and value pairs in thirteen UPDATE
        /// statements. Title n comes from columnName[n] and value n from kwmData[n-1], so
        /// columnName needs at least seven entries (index 0 is unused) and kwmData at least six. A
        /// short array throws inside the try; the error is dropped and the columns written before
        /// it stay changed.
        /// </summary>
        public void DF_KWMultiple_UpdateSQLite(string fileName, string kwmTableName, string[] columnName, string[] kwmData)
        {
            string folderName = Path.GetDirectoryName(fileName);
            string sTarget = Path.GetFileName(fileName);
            // As in the other writers, the row key is the bare file name and the database is the
            // one beside the file.
            string sqlitedb = folderName + "\\.DFCSVFolder\\DFData.db";

            #region DFDataFileにデータ書き込みーーーーーーーーーーーーーーーーーーーーーーーーーーーーー

            if (File.Exists(sqlitedb))
            {
                string sqlite_con = string.Format("Data Source={0}", sqlitedb);
                try
                {
                    using (SQLiteConnection sqlitecon = new SQLiteConnection(sqlite_con))
                    {
                        using (SQLiteCommand command = sqlitecon.CreateCommand())
                        {
                            try
                            {
                                sqlitecon.Open();
                                command.Parameters.Clear();
                                command.CommandText = "UPDATE FileInfo SET KWMTableName=" + DF_AddSQLiteParameter(command, kwmTableName) + " WHERE FileName=" + DF_AddSQLiteParameter(command, sTarget);
                                command.ExecuteNonQuery();
                                command.Parameters.Clear();
                                // The title is taken from columnName[1] while its value just below
                                // comes from kwmData[0]; this offset of one holds for all six
                                // pairs.
                                command.CommandText = "UPDATE FileInfo SET KWMTitle1=" + DF_AddSQLiteParameter(command, columnName[1]) + " WHERE FileName=" + DF_AddSQLiteParameter(command, sTarget);
                                command.ExecuteNonQuery();
                                command.Parameters.Clear();
                                command.CommandText = "UPDATE FileInfo SET KWM1=" + DF_AddSQLiteParameter(command, kwmData[0]) + " WHERE FileName=" + DF_AddSQLiteParameter(command, sTarget);
                                command.ExecuteNonQuery();
                                command.Parameters.Clear();
                                command.CommandText = "UPDATE FileInfo SET KWMTitle2=" + DF_AddSQLiteParameter(command, columnName[2]) + " WHERE FileName=" + DF_AddSQLiteParameter(command, sTarget);
                                command.ExecuteNonQuery();
                                command.Parameters.Clear();
                                command.CommandText = "UPDATE FileInfo SET KWM2=" + DF_AddSQLiteParameter(command, kwmData[1]) + " WHERE FileName=" + DF_AddSQLiteParameter(command, sTarget);
                                command.ExecuteNonQuery();
                                command.Parameters.Clear();
                                command.CommandText = "UPDATE FileInfo SET KWMTitle3=" + DF_AddSQLiteParameter(command, columnName[3]) + " WHERE FileName=" + DF_AddSQLiteParameter(command, sTarget);
                                command.ExecuteNonQuery();
                                command.Parameters.Clear();
                                command.CommandText = "UPDATE FileInfo SET KWM3=" + DF_AddSQLiteParameter(command, kwmData[2]) + " WHERE FileName=" + DF_AddSQLiteParameter(command, sTarget);
                                command.ExecuteNonQuery();
                                command.Parameters.Clear();
                                command.CommandText = "UPDATE FileInfo SET KWMTitle4=" + DF_AddSQLiteParameter(command, columnName[4]) + " WHERE FileName=" + DF_AddSQLiteParameter(command, sTarget);
                                command.ExecuteNonQuery();
                                command.Parameters.Clear();
                                command.CommandText = "UPDATE FileInfo SET KWM4=" + DF_AddSQLiteParameter(command, kwmData[3]) + " WHERE FileName=" + DF_AddSQLiteParameter(command, sTarget);
                                command.ExecuteNonQuery();
                                command.Parameters.Clear();
                                command.CommandText = "UPDATE FileInfo SET KWMTitle5=" + DF_AddSQLiteParameter(command, columnName[5]) + " WHERE FileName=" + DF_AddSQLiteParameter(command, sTarget);
                                command.ExecuteNonQuery();
                                command.Parameters.Clear();
                                command.CommandText = "UPDATE FileInfo SET KWM5=" + DF_AddSQLiteParameter(command, kwmData[4]) + " WHERE FileName=" + DF_AddSQLiteParameter(command, sTarget);
                                command.ExecuteNonQuery();
                                command.Parameters.Clear();
                                command.CommandText = "UPDATE FileInfo SET KWMTitle6=" + DF_AddSQLiteParameter(command, columnName[6]) + " WHERE FileName=" + DF_AddSQLiteParameter(command, sTarget);
                                command.ExecuteNonQuery();
                                command.Parameters.Clear();
                                command.CommandText = "UPDATE FileInfo SET KWM6=" + DF_AddSQLiteParameter(command, kwmData[5]) + " WHERE FileName=" + DF_AddSQLiteParameter(command, sTarget);
                                command.ExecuteNonQuery();
                            }
                            catch (Exception)
                            {
                            }
                        }
                    }
                }
                catch
                {
                }
            }
            #endregion
        }
        /// <summary>
        /// Writes fileList[0] to fileList[9] into FileConnect0 to FileConnect9 of the file's row,
        /// one UPDATE per column.
        /// </summary>
        public void DF_FileConnect_UpdateSQLite(string fileName, string[] fileList)
        {
            string fConName;
            string folderName = Path.GetDirectoryName(fileName);
            string sTarget = Path.GetFileName(fileName);
            string sqlitedb = folderName + "\\.DFCSVFolder\\DFData.db";

            #region DFDataFileにデータ書き込みーーーーーーーーーーーーーーーーーーーーーーーーーーーーー

            if (File.Exists(sqlitedb))
            {
                string sqlite_con = string.Format("Data Source={0}", sqlitedb);
                try
                {
                    using (SQLiteConnection sqlitecon = new SQLiteConnection(sqlite_con))
                    {
                        using (SQLiteCommand command = sqlitecon.CreateCommand())
                        {
                            try
                            {
                                sqlitecon.Open();
                                for (int i = 0; i < 10; i++)
                                {
                                    // The column name is built from the loop index and placed in
                                    // the SQL text directly; only the value and the file name are
                                    // bound as parameters.
                                    fConName = "FileConnect" + i;
                                    command.Parameters.Clear();
                                    // fileList needs at least ten entries; a shorter array throws
                                    // here and the remaining columns keep their old values. Null
                                    // entries are stored as empty strings by the helper.
                                    command.CommandText = "UPDATE FileInfo SET " + fConName + "=" + DF_AddSQLiteParameter(command, fileList[i]) + " WHERE FileName=" + DF_AddSQLiteParameter(command, sTarget);
                                    command.ExecuteNonQuery();
                                }
                            }
                            catch (Exception)
                            {
                            }
                        }
                    }
                }
                catch { }
            }
            #endregion
        }
        /// <summary>
        /// Only looks at the two paths: it shows a message box when both the current and the new
        /// name exist, and otherwise returns without touching files or the database.
        /// </summary>
        public void DF_SQLDataFile_ChangeFileName(string fileNameCurrent, string fileNameNew)
        {
            if (File.Exists(fileNameCurrent))
            {
                if (File.Exists(fileNameNew))
                {
                    MessageBox.Show("[DF]  新しいファイル名は既に存在します。");
                }
            }
        }

        /// <summary>
        /// Copies a file's row to another file name: it reads the original row into the shared
        /// fields, inserts a row for the final name from them, and then sets its Explanation. The
        /// order matters, because the insert takes its data from what the read left in
        /// sSQLiteDataList and lSQLiteDataList.
        /// </summary>
        public bool DF_Outlook_SQLiteCopy(string operation, string originalFileName, string finalFileName, string explanation)
        {
            #region 初期化
            bool Ret = false;
            // Trim runs before the try, so a null name throws to the caller instead of giving
            // false.
            originalFileName = originalFileName.Trim();
            finalFileName = finalFileName.Trim();
            #endregion

            // The folder computed inside is the original file's folder; it is the one handed to
            // the Explanation update, while the insert works out its folder from finalFileName
            // itself.
            try
            {
                #region 読み込んだ後に書き込み
                //--------------------
                //　フォルダ名を作っておく
                //--------------------
                string folderName = Path.GetDirectoryName(originalFileName);

                //--------------------
                //　前ファイルのデータを読み込む
                //--------------------
                DF_Outlook_SQLDataFile_ReadRecord(originalFileName);

                //--------------------
                //　後ファイルのデータを書き込む
                //--------------------
                DF_SQLDataFile_InsertFileData(finalFileName);

                //--------------------
                //　操作と説明を上書きする
                //--------------------
                DF_SQLDataFile_UpdateARecord(operation, folderName, finalFileName, "Explanation", explanation);
                #endregion

                // True means none of the three calls threw. Each of them catches most of its own
                // errors, so it does not prove that a row was written.
                Ret = true; ;
            }
            catch (Exception)
            {
            }
            return Ret;
        }
        /// <summary>
        /// Removes every FileInfo row whose FileName equals the bare name of the path, in the
        /// database of that path's folder; nothing happens when that database is missing.
        /// </summary>
        public void DF_Outlook_SQLiteDelete(string operation, string originalFileName)
        {
            ////--------------------
            ////　フォルダ名を作っておく
            ////--------------------
            string folderName = Path.GetDirectoryName(originalFileName);
            string oFileName = Path.GetFileName(originalFileName);
            string sqlitedb = folderName + "\\.DFCSVFolder\\DFData.db";


            if (File.Exists(sqlitedb))
            {
                string sqlite_con = string.Format("Data Source={0}", sqlitedb);
                try
                {
                    using (SQLiteConnection
                        //　接続 sqlite_con)
                    sqlitecon = new SQLiteConnection(sqlite_con))
                    {
                        using (SQLiteCommand
                        //　コマンドの生成 sqlitecon.CreateCommand())
                        command = sqlitecon.CreateCommand())
                        {
                            try
                            {
                                ////--------------------
                                ////　データベースを開く
                                ////--------------------
                                sqlitecon.Open();
                                // The match is on file name alone, so every row with that name in
                                // this folder's database is deleted.
                                command.CommandText = "DELETE FROM FileInfo WHERE FileName=" + DF_AddSQLiteParameter(command, oFileName);
                                command.ExecuteNonQuery();
                            }
                            catch (Exception)
                            {
                            }
                        }
                    }
                }
                catch
                {
                }
            }

        }
        /// <summary>
        /// Adds a row for fileName, built from the shared fields sSQLiteDataList and
        /// lSQLiteDataList, creating the folder's database first when it is missing. Only slots 1
        /// and 2 are set here, to the target folder and file name, so the rest of the row is
        /// whatever an earlier read or the caller left in the fields.
        /// </summary>
        public void DF_SQLDataFile_InsertFileData(string fileName)
        {

            string folderName = Path.GetDirectoryName(fileName);
            //--------------------
            //　DFデータファイルがなかったら　つくる
            //--------------------
            string sqlitedb = folderName + "\\.DFCSVFolder\\DFData.db";
            //--------------------
            //　接続ファイルのパスを作る
            //--------------------
            string sqlite_con = string.Format("Data Source={0}", sqlitedb);
            // Creation goes through DF_SQLDataFile_CreateDB; the second File.Exists check below
            // skips all writing if that did not produce the file.
            if (File.Exists(sqlitedb) == false)
            {
                DF_SQLDataFile_CreateDB(sqlitedb);
            }
            //--------------------
            //　レコードの上書き
            //--------------------


            if (File.Exists(sqlitedb))
            {
                //--------------------
                //　新ファイル名を作る
                //--------------------
                string sFileName = Path.GetFileName(fileName);

                //--------------------
                //　データをリストにセットする
                //--------------------
                sSQLiteDataList[2] = sFileName;
                // Slot 1 holds the folder path and slot 2 the bare file name; slot 0 is never
                // written to the database by this method.
                sSQLiteDataList[1] = folderName;
                // All 68 slots must be non-null, since this loop runs before any try and a null
                // slot throws to the caller. Replacing apostrophes with spaces changes the shared
                // field itself, so later readers of the field see the altered text too.
                for (int I = 0; I < 68; I++)
                {
                    sSQLiteDataList[I] = sSQLiteDataList[I].Replace("'", " ");
                }

                try
                {


                    #region 初期データファイルの追加

                    // Existence is checked by file name alone, in its stored form with apostrophes
                    // as spaces. If any row exists, the insert below is skipped and the old row
                    // stays untouched.
                    Boolean existR = false;
                    if (File.Exists(sqlitedb))
                    {
                        //--------------------
                        //　接続ファイルのパスを作る
                        //--------------------
                        string sqlite_conR = string.Format("Data Source={0}", sqlitedb);
                        try
                        {
                            using (SQLiteConnection sqlitecon = new SQLiteConnection(sqlite_conR))
                            {
                                using (SQLiteCommand command = sqlitecon.CreateCommand())
                                {
                                    try
                                    {
                                        sqlitecon.Open();
                                        //--------------------
                                        //　命令文をコマンドに教える
                                        //--------------------

                                        command.CommandText = "Select * from FileInfo WHERE FileName==" + DF_AddSQLiteParameter(command, sSQLiteDataList[2]);


                                        SQLiteDataReader data = command.ExecuteReader();
                                        // Only the presence of a matching row is tested; its
                                        // contents are not read. The "==" in the query is SQLite's
                                        // equality operator, the same as "=".
                                        if (data.HasRows)
                                        {
                                            existR = true;
                                        }
                                    }
                                    catch (Exception)
                                    {
                                    }
                                }
                            }
                        }
                        catch { }
                    }

                    #endregion
                    // An exception during the check leaves existR false, so a failed lookup leads
                    // to an insert attempt rather than a skip.
                    if (existR == false)
                    {


                        //--------------------
                        //　接続ファイルのパスを作る
                        //--------------------

                        #region レコードの追加ーーーーーーーーーーーーーーーーーーーーーーーーーーーー

                        using (SQLiteConnection
                            //　接続 sqlite_con)
                            sqlitecon = new SQLiteConnection(sqlite_con))
                        {
                            // Errors from opening or running the insert are caught just below;
                            // errors from building the connection fall to the outer catch, so in
                            // both cases the method returns quietly.
                            using (SQLiteCommand
                            //　コマンドの生成 sqlitecon.CreateCommand())
                                command = sqlitecon.CreateCommand())
                            {
                                try
                                {
                                    ////--------------------
                                    ////　データベースを開く
                                    ////--------------------
                                    sqlitecon.Open();
                                    //--------------------
                                    //　命令文をコマンドに教える
                                    //--------------------
                                    string text = DF_SQLDataFile_CreateInsertText();
                                    // Values start at slot 1 and run through slot 67, giving 67
                                    // string parameters @p0 to @p66, and the six numbers follow as
                                    // @p67 to @p72. The column list from
                                    // DF_SQLDataFile_CreateInsertText must name 73 columns in this
                                    // same order, or the insert fails and the error is dropped.
                                    string text2 = " Values(" + DF_AddSQLiteParameter(command, sSQLiteDataList[1]);
                                    for (int I = 2; I < 68; I++)
                                    {
                                        text2 = text2 + ", " + DF_AddSQLiteParameter(command, sSQLiteDataList[I]);
                                    }

                                    // The numbers are bound as text through ToString, e.g. 42
                                    // becomes "42"; SQLite then applies the column's type affinity
                                    // when storing it.
                                    text2 = text2 + ", " + DF_AddSQLiteParameter(command, lSQLiteDataList[0].ToString());
                                    text2 = text2 + ", " + DF_AddSQLiteParameter(command, lSQLiteDataList[1].ToString());
                                    text2 = text2 + ", " + DF_AddSQLiteParameter(command, lSQLiteDataList[2].ToString());
                                    text2 = text2 + ", " + DF_AddSQLiteParameter(command, lSQLiteDataList[3].ToString());
                                    text2 = text2 + ", " + DF_AddSQLiteParameter(command, lSQLiteDataList[4].ToString());
                                    text2 = text2 + ", " + DF_AddSQLiteParameter(command, lSQLiteDataList[5].ToString());
                                    text2 = text2 + ")";
                                    command.CommandText = text + text2;

                                    // One statement adds the whole row, so the insert either fully
                                    // succeeds or adds nothing.
                                    command.ExecuteNonQuery();

                                }
                                catch (Exception)
                                {
                                }
                            }
                        }
                        #endregion
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// Overwrites the existing row for fileName with one UPDATE that sets 71 columns from the
        /// given arrays. The parameters sSQLiteDataList and lSQLiteDataList hide the class fields
        /// of the same names, so the values come from the caller, not from the last read. When no
        /// row has that name, nothing is added.
        /// </summary>
        public void DF_SQLDataFile_UpdateFileData(string fileName, string[] sSQLiteDataList, long[] lSQLiteDataList)
        {

            string folderName = Path.GetDirectoryName(fileName);
            //--------------------
            //　接続ファイルのパスを作る
            //--------------------
            string sqlitedb = folderName + "\\.DFCSVFolder\\DFData.db";
            string sqlite_con = string.Format("Data Source={0}", sqlitedb);
            // The WHERE clause uses only this bare name, so the row must already exist in the
            // database beside the file.
            string sFileName = Path.GetFileName(fileName);

            //--------------------
            //　レコードの上書き
            //--------------------


            if (File.Exists(sqlitedb))
            {
                #region 初期データファイルの読み込み

                // Apostrophes become spaces in the caller's own array, since the method gets a
                // reference to it, not a copy. Every one of the 68 slots must be non-null, or this
                // loop throws to the caller before the try.
                for (int I = 0; I < 68; I++)
                {
                    sSQLiteDataList[I] = sSQLiteDataList[I].Replace("'", " ");
                }

                try
                {
                    using (SQLiteConnection
                    sqlitecon = new SQLiteConnection(sqlite_con))
                    {
                        using (SQLiteCommand
                        command = sqlitecon.CreateCommand())
                        {
                            try
                            {
                                sqlitecon.Open();
                                //--------------------
                                //　共通文字をコマンドに教える
                                //--------------------
                                string sqlite_data_set;
                                // SET items are appended in the order their parameters are added,
                                // so the names run from @p0 for KWSetName to @p70 for
                                // PictureTakenTime, and @p71 is the file name in WHERE. No Clear
                                // is needed because the command is new.
                                sqlite_data_set = ("UPDATE FileInfo SET ");
                                sqlite_data_set = sqlite_data_set + "KWSetName=" + DF_AddSQLiteParameter(command, sSQLiteDataList[3]) + ", ";
                                sqlite_data_set = sqlite_data_set + "KW1=" + DF_AddSQLiteParameter(command, sSQLiteDataList[4]) + ", ";
                                sqlite_data_set = sqlite_data_set + "KW2=" + DF_AddSQLiteParameter(command, sSQLiteDataList[5]) + ", ";
                                sqlite_data_set = sqlite_data_set + "KW3=" + DF_AddSQLiteParameter(command, sSQLiteDataList[6]) + ", ";
                                sqlite_data_set = sqlite_data_set + "KW4=" + DF_AddSQLiteParameter(command, sSQLiteDataList[7]) + ", ";

                                sqlite_data_set = sqlite_data_set + "Color=" + DF_AddSQLiteParameter(command, sSQLiteDataList[8]) + ", ";
                                // Folder and Folder0 to Folder8 all receive slot 1, the folder
                                // path, so these ten columns hold the same value after each
                                // update.
                                sqlite_data_set = sqlite_data_set + "Folder=" + DF_AddSQLiteParameter(command, sSQLiteDataList[1]) + ", ";

                                sqlite_data_set = sqlite_data_set + "Folder0=" + DF_AddSQLiteParameter(command, sSQLiteDataList[1]) + ", ";
                                sqlite_data_set = sqlite_data_set + "Folder1=" + DF_AddSQLiteParameter(command, sSQLiteDataList[1]) + ", ";
                                sqlite_data_set = sqlite_data_set + "Folder2=" + DF_AddSQLiteParameter(command, sSQLiteDataList[1]) + ", ";
                                sqlite_data_set = sqlite_data_set + "Folder3=" + DF_AddSQLiteParameter(command, sSQLiteDataList[1]) + ", ";
                                sqlite_data_set = sqlite_data_set + "Folder4=" + DF_AddSQLiteParameter(command, sSQLiteDataList[1]) + ", ";
                                sqlite_data_set = sqlite_data_set + "Folder5=" + DF_AddSQLiteParameter(command, sSQLiteDataList[1]) + ", ";
                                sqlite_data_set = sqlite_data_set + "Folder6=" + DF_AddSQLiteParameter(command, sSQLiteDataList[1]) + ", ";
                                sqlite_data_set = sqlite_data_set + "Folder7=" + DF_AddSQLiteParameter(command, sSQLiteDataList[1]) + ", ";
                                sqlite_data_set = sqlite_data_set + "Folder8=" + DF_AddSQLiteParameter(command, sSQLiteDataList[1]) + ", ";


                                // From here most slots are picked by iSQLitePosition fields
                                // instead of literal indexes. Each of those fields must point
                                // inside the 68 slots, or the index throws and the whole update is
                                // skipped without any notice.
                                sqlite_data_set = sqlite_data_set + "KeyInput=" + DF_AddSQLiteParameter(command, sSQLiteDataList[iSQLitePositionKeyInput]) + ", ";
                                sqlite_data_set = sqlite_data_set + "OriginalFileName=" + DF_AddSQLiteParameter(command, sSQLiteDataList[20]) + ", ";
                                sqlite_data_set = sqlite_data_set + "LoginUserName=" + DF_AddSQLiteParameter(command, sSQLiteDataList[iSQLitePositionUserName]) + ", ";
                                sqlite_data_set = sqlite_data_set + "PCName=" + DF_AddSQLiteParameter(command, sSQLiteDataList[iSQLitePositionPCName]) + ", ";
                                sqlite_data_set = sqlite_data_set + "PictureDate=" + DF_AddSQLiteParameter(command, sSQLiteDataList[23]) + ", ";
                                sqlite_data_set = sqlite_data_set + "PictureTime=" + DF_AddSQLiteParameter(command, sSQLiteDataList[iSQLitePositionPictureTime]) + ", ";
                                sqlite_data_set = sqlite_data_set + "CameraMaker=" + DF_AddSQLiteParameter(command, sSQLiteDataList[iSQLitePositionCameraMaker]) + ", ";
                                sqlite_data_set = sqlite_data_set + "CameraModel=" + DF_AddSQLiteParameter(command, sSQLiteDataList[iSQLitePositionCameraType]) + ", ";

                                sqlite_data_set = sqlite_data_set + "FileConnect0=" + DF_AddSQLiteParameter(command, sSQLiteDataList[iSQLitePositionFileConnect0]) + ", ";
                                sqlite_data_set = sqlite_data_set + "FileConnect1=" + DF_AddSQLiteParameter(command, sSQLiteDataList[iSQLitePositionFileConnect1]) + ", ";
                                sqlite_data_set = sqlite_data_set + "FileConnect2=" + DF_AddSQLiteParameter(command, sSQLiteDataList[iSQLitePositionFileConnect2]) + ", ";
                                sqlite_data_set = sqlite_data_set + "FileConnect3=" + DF_AddSQLiteParameter(command, sSQLiteDataList[iSQLitePositionFileConnect3]) + ", ";
                                sqlite_data_set = sqlite_data_set + "FileConnect4=" + DF_AddSQLiteParameter(command, sSQLiteDataList[iSQLitePositionFileConnect4]) + ", ";
                                sqlite_data_set = sqlite_data_set + "FileConnect5=" + DF_AddSQLiteParameter(command, sSQLiteDataList[iSQLitePositionFileConnect5]) + ", ";
                                sqlite_data_set = sqlite_data_set + "FileConnect6=" + DF_AddSQLiteParameter(command, sSQLiteDataList[iSQLitePositionFileConnect6]) + ", ";
                                sqlite_data_set = sqlite_data_set + "FileConnect7=" + DF_AddSQLiteParameter(command, sSQLiteDataList[iSQLitePositionFileConnect7]) + ", ";
                                sqlite_data_set = sqlite_data_set + "FileConnect8=" + DF_AddSQLiteParameter(command, sSQLiteDataList[iSQLitePositionFileConnect8]) + ", ";
                                sqlite_data_set = sqlite_data_set + "FileConnect9=" + DF_AddSQLiteParameter(command, sSQLiteDataList[iSQLitePositionFileConnect9]) + ", ";

                                // The leading space is harmless; SQL ignores extra whitespace
                                // between SET items.
                                sqlite_data_set = sqlite_data_set + " Rotation=" + DF_AddSQLiteParameter(command, sSQLiteDataList[iSQLitePositionRotation]) + ", ";
                                sqlite_data_set = sqlite_data_set + "Tag=" + DF_AddSQLiteParameter(command, sSQLiteDataList[iSQLitePositionTag]) + ", ";
                                sqlite_data_set = sqlite_data_set + "Explanation=" + DF_AddSQLiteParameter(command, sSQLiteDataList[iSQLitePositionExplanation]) + ", ";
                                sqlite_data_set = sqlite_data_set + "MigrationDateTime=" + DF_AddSQLiteParameter(command, sSQLiteDataList[iSQLitePositionMigrationDateTime]) + ", ";
                                sqlite_data_set = sqlite_data_set + "CreationDateTime=" + DF_AddSQLiteParameter(command, sSQLiteDataList[iSQLitePositionCreationDateTime]) + ", ";

                                sqlite_data_set = sqlite_data_set + "KWMTableName=" + DF_AddSQLiteParameter(command, sSQLiteDataList[iSQLitePositionKWMTableName]) + ", ";
                                sqlite_data_set = sqlite_data_set + "KWMTitle1=" + DF_AddSQLiteParameter(command, sSQLiteDataList[iSQLitePositionKWMTitle1]) + ", ";
                                sqlite_data_set = sqlite_data_set + "KWM1=" + DF_AddSQLiteParameter(command, sSQLiteDataList[iSQLitePositionKWM1]) + ", ";
                                sqlite_data_set = sqlite_data_set + "KWMTitle2=" + DF_AddSQLiteParameter(command, sSQLiteDataList[iSQLitePositionKWMTitle2]) + ", ";
                                sqlite_data_set = sqlite_data_set + "KWM2=" + DF_AddSQLiteParameter(command, sSQLiteDataList[iSQLitePositionKWM2]) + ", ";
                                sqlite_data_set = sqlite_data_set + "KWMTitle3=" + DF_AddSQLiteParameter(command, sSQLiteDataList[iSQLitePositionKWMTitle3]) + ", ";
                                sqlite_data_set = sqlite_data_set + "KWM3=" + DF_AddSQLiteParameter(command, sSQLiteDataList[iSQLitePositionKWM3]) + ", ";
                                sqlite_data_set = sqlite_data_set + "KWMTitle4=" + DF_AddSQLiteParameter(command, sSQLiteDataList[iSQLitePositionKWMTitle4]) + ", ";
                                sqlite_data_set = sqlite_data_set + "KWM4=" + DF_AddSQLiteParameter(command, sSQLiteDataList[iSQLitePositionKWM4]) + ", ";
                                sqlite_data_set = sqlite_data_set + "KWMTitle5=" + DF_AddSQLiteParameter(command, sSQLiteDataList[iSQLitePositionKWMTitle5]) + ", ";
                                sqlite_data_set = sqlite_data_set + "KWM5=" + DF_AddSQLiteParameter(command, sSQLiteDataList[iSQLitePositionKWM5]) + ", ";
                                sqlite_data_set = sqlite_data_set + "KWMTitle6=" + DF_AddSQLiteParameter(command, sSQLiteDataList[iSQLitePositionKWMTitle6]) + ", ";
                                sqlite_data_set = sqlite_data_set + "KWM6=" + DF_AddSQLiteParameter(command, sSQLiteDataList[iSQLitePositionKWM6]) + ", ";


                                sqlite_data_set = sqlite_data_set + "KWSSetName=" + DF_AddSQLiteParameter(command, sSQLiteDataList[iSQLitePositionKWSSetName]) + ", ";

                                sqlite_data_set = sqlite_data_set + "KWSTitle1=" + DF_AddSQLiteParameter(command, sSQLiteDataList[iSQLitePositionKWSTitle1]) + ", ";
                                sqlite_data_set = sqlite_data_set + "KWS1=" + DF_AddSQLiteParameter(command, sSQLiteDataList[iSQLitePositionKWS1]) + ", ";
                                sqlite_data_set = sqlite_data_set + "KWSTitle2=" + DF_AddSQLiteParameter(command, sSQLiteDataList[iSQLitePositionKWSTitle2]) + ", ";
                                sqlite_data_set = sqlite_data_set + "KWS2=" + DF_AddSQLiteParameter(command, sSQLiteDataList[iSQLitePositionKWS2]) + ", ";
                                sqlite_data_set = sqlite_data_set + "KWSTitle3=" + DF_AddSQLiteParameter(command, sSQLiteDataList[iSQLitePositionKWSTitle3]) + ", ";
                                sqlite_data_set = sqlite_data_set + "KWS3=" + DF_AddSQLiteParameter(command, sSQLiteDataList[iSQLitePositionKWS3]) + ", ";
                                sqlite_data_set = sqlite_data_set + "KWSTitle4=" + DF_AddSQLiteParameter(command, sSQLiteDataList[iSQLitePositionKWSTitle4]) + ", ";
                                sqlite_data_set = sqlite_data_set + "KWS4=" + DF_AddSQLiteParameter(command, sSQLiteDataList[iSQLitePositionKWS4]) + ", ";
                                sqlite_data_set = sqlite_data_set + "KWSTitle5=" + DF_AddSQLiteParameter(command, sSQLiteDataList[iSQLitePositionKWSTitle5]) + ", ";
                                sqlite_data_set = sqlite_data_set + "KWS5=" + DF_AddSQLiteParameter(command, sSQLiteDataList[iSQLitePositionKWS5]) + ", ";
                                sqlite_data_set = sqlite_data_set + "KWSTitle6=" + DF_AddSQLiteParameter(command, sSQLiteDataList[iSQLitePositionKWSTitle6]) + ", ";
                                sqlite_data_set = sqlite_data_set + "KWS6=" + DF_AddSQLiteParameter(command, sSQLiteDataList[iSQLitePositionKWS6]) + ", ";

                                // The six numbers come last and are bound as text; the final item
                                // ends in a space instead of a comma so that WHERE follows a valid
                                // SET list.
                                sqlite_data_set = sqlite_data_set + "MigrationDate=" + DF_AddSQLiteParameter(command, lSQLiteDataList[0].ToString()) + ", ";
                                sqlite_data_set = sqlite_data_set + "MigrationTime=" + DF_AddSQLiteParameter(command, lSQLiteDataList[1].ToString()) + ", ";
                                sqlite_data_set = sqlite_data_set + "CreationDate=" + DF_AddSQLiteParameter(command, lSQLiteDataList[2].ToString()) + ", ";
                                sqlite_data_set = sqlite_data_set + "CreationTime=" + DF_AddSQLiteParameter(command, lSQLiteDataList[3].ToString()) + ", ";
                                sqlite_data_set = sqlite_data_set + "PictureTakenDate=" + DF_AddSQLiteParameter(command, lSQLiteDataList[4].ToString()) + ", ";
                                sqlite_data_set = sqlite_data_set + "PictureTakenTime=" + DF_AddSQLiteParameter(command, lSQLiteDataList[5].ToString()) + " ";


                                // The row is chosen by bare file name only, matching how the other
                                // writers in this file address rows.
                                sqlite_data_set = sqlite_data_set + "WHERE FileName=" + DF_AddSQLiteParameter(command, sFileName);

                                command.CommandText = sqlite_data_set;
                                command.ExecuteNonQuery();
                                sqlitecon.Close();
                            }
                            catch (Exception)
                            {
                            }
                        }
                    }
                }
                catch { }
                #endregion
            }







        }
        /// <summary>
        /// Loads the row for fileName into the shared fields: columns 0 to 67 as text into
        /// sSQLiteDataList and six numeric columns into lSQLiteDataList. Returns true whenever the
        /// folder's database file exists, whether or not a row was found or the query worked, and
        /// false only when the file is missing.
        /// </summary>
        public Boolean DF_Outlook_SQLDataFile_ReadRecord(string fileName)
        {

            bool Ret = false;
            //--------------------
            //　フォルダ名を作っておく
            //--------------------
            string sqlitedb = DF_SQLDataFile_GetName(fileName);
            string sFileName = Path.GetFileName(fileName);
            string sFolderName = Path.GetDirectoryName(fileName);
            if (File.Exists(sqlitedb) == true)
            {
                #region レコードの追加ーーーーーーーーーーーーーーーーーーーーーーーーーーーー

                //--------------------
                //　接続ファイルのパスを作る
                //--------------------
                string sqlite_con = string.Format("Data Source={0}", sqlitedb);
                try
                {
                    using (SQLiteConnection
                //　接続 sqlite_con)
                    sqlitecon = new SQLiteConnection(sqlite_con))
                    {
                        using (SQLiteCommand
                        //　コマンドの生成 sqlitecon.CreateCommand())
                            command = sqlitecon.CreateCommand())
                        {
                            try
                            {
                                //--------------------
                                //　データベースを開く
                                //--------------------
                                sqlitecon.Open();

                                //--------------------
                                //　命令文をコマンドに教える
                                //--------------------
                                command.CommandText = "Select * from FileInfo WHERE FileName==" + DF_AddSQLiteParameter(command, sFileName);
                                //--------------------
                                //　命令文をコマンドに教える
                                //--------------------


                                SQLiteDataReader data = command.ExecuteReader();

                                //--------------------
                                //　space初期化
                                //--------------------
                                for (int j = 0; j < 68; j++)
                                {
                                    // Clearing first means a missing row leaves 68 empty strings,
                                    // so a following insert writes an empty record rather than the
                                    // previous file's text. The six numbers are not cleared and
                                    // keep their earlier values in that case.
                                    sSQLiteDataList[j] = "";
                                }


                                // If several rows share the name, each one overwrites the fields,
                                // so the last row read wins.
                                while (data.Read())
                                {
                                    try
                                    {

                                        //--------------------
                                        //　文字データ連携
                                        //--------------------
                                        for (int i = 0; i < 68; i++)
                                        {
                                            // GetValue(i).ToString() turns NULL columns (DBNull)
                                            // into empty strings and numbers into their text form.
                                            sSQLiteDataList[i] = data.GetValue(i).ToString();
                                        }

                                        //--------------------
                                        //　数値データ連携
                                        //--------------------
                                        for (int i = 0; i < 68; i++)
                                        {
                                            sSQLiteDataList[i] = data.GetValue(i).ToString();
                                        }

                                        //--------------------
                                        //　整数データ除法
                                        //--------------------
                                        try
                                        {
                                            // Each cast is an unbox to Int64, so a column holding
                                            // text, NULL or any other type lands in the catch and
                                            // gives 0. Column 68 is read by literal index while
                                            // the other five use iSQLitePosition fields.
                                            lSQLiteDataList[0] = (Int64)data.GetValue(68);
                                        }
                                        catch
                                        {
                                            lSQLiteDataList[0] = 0;
                                        }
                                        try
                                        {
                                            lSQLiteDataList[1] = (Int64)data.GetValue(iSQLitePositionMigrationTime);
                                        }
                                        catch
                                        {
                                            lSQLiteDataList[1] = 0;
                                        }
                                        try
                                        {
                                            lSQLiteDataList[2] = (Int64)data.GetValue(iSQLitePositionCreationDate);
                                        }
                                        catch
                                        {
                                            lSQLiteDataList[2] = 0;
                                        }
                                        try
                                        {
                                            lSQLiteDataList[3] = (Int64)data.GetValue(iSQLitePositionCreationTime);
                                        }
                                        catch
                                        {
                                            lSQLiteDataList[3] = 0;
                                        }
                                        try
                                        {
                                            lSQLiteDataList[4] = (Int64)data.GetValue(iSQLitePositionPictureTakenDate);
                                        }
                                        catch
                                        {
                                            lSQLiteDataList[4] = 0;
                                        }
                                        try
                                        {
                                            lSQLiteDataList[5] = (Int64)data.GetValue(iSQLitePositionPictureTakenTime);
                                        }
                                        catch
                                        {
                                            lSQLiteDataList[5] = 0;
                                        }

                                    }

                                    catch
                                    {

                                    }
                                }

                            }
                            catch (Exception)
                            {
                                Ret = false;
                            }
                        }
                    }
                }
                catch
                {
                }


                // Set after all the catches, so the result depends only on the database file
                // existing.
                Ret = true;

                #endregion
            }
            return Ret;

        }
        #endregion

        /// <summary>
        /// Walks folderName and all its subfolders. In each folder it makes sure the database
        /// exists, hands every file to DF_SQLDataFile_UpdateRuleFolder_InsertNewFile, builds
        /// thumbnails for pictures, and then removes rows for files no longer present. Returns true
        /// only if this top folder itself was processed; the results of subfolders are ignored.
        /// </summary>
        public bool DF_SQLDataFile_UpdateRuleFolder(string ruleName, string folderName)
        {
            #region 変数
            bool Ret = false;

            bool fileCreateOk = true;
            #endregion

            // A missing folder skips straight to the subfolder step, where GetDirectories throws,
            // the error is caught and false is returned.
            if (Directory.Exists(folderName) == true)
            {
                #region Folderがある時
                //--------------------
                //　ディレクトリのパスを作る
                //--------------------
                string directoryName = folderName + "\\.DFCSVFolder";
                // DF_SQLDataFile_CreateDB is called on every visit, also when .DFCSVFolder already
                // exists; in that branch the call is outside any try, so an error goes to the
                // caller, which during recursion is the parent's catch.
                string sqlitedb = folderName + "\\.DFCSVFolder\\DFData.db";
                #region  .DFCSVFolderの作成
                //--------------------
                //　.DFCSVFolderがない時には すべて作る
                //--------------------
                if (Directory.Exists(directoryName) == false)
                {

                    // When .DFCSVFolder is missing, both it and the database are created here. Any
                    // failure sets fileCreateOk to false, which skips the files of this folder,
                    // though its subfolders are still walked.
                    try
                    {
                        //--------------------
                        //　「.DFCSVFolder」の作成
                        //--------------------
                        Directory.CreateDirectory(directoryName);

                        //--------------------
                        //　「データファイルの作成
                        //--------------------

                        DF_SQLDataFile_CreateDB(sqlitedb);


                    }
                    catch
                    {
                        fileCreateOk = false;
                    }

                }
                else
                {
                    //--------------------
                    //　「データファイルの作成
                    //--------------------
                    DF_SQLDataFile_CreateDB(sqlitedb);
                }

                #endregion
                #region .DFCSVFolder以外の作成
                //--------------------
                //　フォルダがあるときとないときの処理
                //--------------------
                if ((fileCreateOk == true)
                    && (folderName.Contains(".dfconf") == false)
                    && (folderName.Contains(".DFThumbnail") == false)
                    && (folderName.Contains(".DFCSVFolder") == false)
                    )
                {
                    #region データファイルにあるがフォルダにないファイルを削除するための準備
                    //--------------------
                    //　削除するために　データファイルの　File名をフォルダのものに置き換えるために
                    //--------------------
                    string[] fileList = new string[10000];
                    // Full paths of the files seen are gathered so the database can be pruned
                    // against them afterwards; fileNumber counts the used slots of the 10000. The
                    // folder filter above uses String.Contains, which is ordinal and
                    // case-sensitive, so only these exact spellings of .dfconf, .DFThumbnail and
                    // .DFCSVFolder anywhere in the path exclude a folder.
                    Int32 fileNumber = 0;
                    foreach (string sTarget in Directory.GetFiles(folderName))
                    {
                        string filePass = sTarget;
                        fileList[fileNumber++] = sTarget;

                        #endregion
                        // Each file goes to the insert helper with its folder and full path before
                        // its thumbnail is considered, so a failed thumbnail never prevents the
                        // row.
                        DF_SQLDataFile_UpdateRuleFolder_InsertNewFile(true, folderName, filePass);

                        #region サムネールの追加
                        bool thumFolderOk = true;
                        //--------------------
                        //　ディレクリの作成
                        //--------------------
                        string dirNameT = folderName + "\\.DFThumbnail";
                        // The thumbnail folder check runs for every file; after the first creation
                        // the exists test makes it a no-op. If creation fails, only thumbnails are
                        // skipped while rows are still inserted.
                        if (Directory.Exists(dirNameT) == false)
                        {
                            try
                            {
                                Directory.CreateDirectory(dirNameT);
                            }
                            catch
                            {
                                thumFolderOk = false;
                            }
                        }
                        //--------------------
                        //　ディレクトリにファイルがJPEGのときには作る
                        //--------------------
                        if (thumFolderOk == true)
                        {
                            if (DF_Check_PictureFile(filePass))
                            {
                                // Thumbnails for the rule walk are made by
                                // DF_RuleFolder_CreateThumbnail one file at a time, not by
                                // DF_CreateThumbnail above.
                                DF_RuleFolder_CreateThumbnail(folderName, filePass);
                            }
                        }
                        #endregion

                    }
                    #region データファイルにあるがフォルダにないファイルを削除
                    // Runs after the whole listing so every current file is in fileList; only the
                    // first fileNumber entries are valid.
                    DF_SQLDataFile_DeleteDBEntriesNotExistingFiles(sqlitedb, fileList, fileNumber);
                    #endregion
                    // Set only when this folder's files were processed; a folder skipped by the
                    // filters or a creation failure returns false even if its subfolders succeed.
                    Ret = true;
                }
                #endregion
                #endregion
            }
            #region 下位のファイル除法を更新するとき

            try
            {
                // Subfolders are walked whether or not this folder itself was processed, so
                // excluded folders are still descended through the name checks below.
                foreach (string sTarget in Directory.GetDirectories(folderName))
                {
                    try
                    {

                        // Skips the system volume folder, any path of 200 characters or more, and
                        // the program's own folders; the length limit also stops the walk from
                        // going deeper once paths get that long.
                        if ((sTarget.Contains("System Volume Information") == false)
                            && (sTarget.Length < 200)
                            && (sTarget.Contains(".dfconf") == false)
                            && (sTarget.Contains(".DFThumbnail") == false)
                            && (sTarget.Contains(".DFCSVFolder") == false)
                            )
                        {
                            System.IO.DirectoryInfo di
                                = new System.IO.DirectoryInfo(sTarget);
                            System.IO.FileAttributes attr = di.Attributes;
                            // Reparse points such as junctions and symbolic links are not
                            // followed, so the walk stays inside real subfolders and cannot circle
                            // through a link back into the tree.
                            if ((attr & System.IO.FileAttributes.ReparsePoint) == 0)
                            {
                                DF_SQLDataFile_UpdateRuleFolder(ruleName, sTarget);

                            }
                        }
                    }
                    catch (Exception)
                    {

                        // An error in one subfolder is dropped and the loop moves on to the next
                        // one.
                        ;
                    }
                }
            }
            catch
            {
            }
            #endregion
            // Reports only this level; nothing from the recursive calls is combined into it.
            return Ret;
        }
        //---------------------------------------------------------
        //　次状態のフォルダのデータベースを読み取る
        //---------------------------------------------------------
        public bool DF_SQLDataFile_UpdateRuleFolder(
            string sRuleTopFolderNameFull,
            string ruleName,
            string folderName,
            string sTag,
            string sExplanation,
            string sColor,
            string[] sColorDescription,
            string[] sKWSet,
            string[] sKWEntry,
            string sKWMultipleTableName,
            string[,] sKWMultiple)
        {
            #region 変数
            // Same walk as the two-argument overload, but every file is inserted with the rule's
            // tag, explanation, color, keyword set and multiple-keyword table. Unlike that
            // overload it neither collects a file list nor deletes rows for files that have
            // vanished.
            bool Ret = false;

            bool fileCreateOk = true;
            #endregion

            if (Directory.Exists(folderName) == true)
            {
                #region Folderがある時
                //--------------------
                //　ディレクトリのパスを作る
                //--------------------
                string directoryName = folderName + "\\.DFCSVFolder";
                string sqlitedb = folderName + "\\.DFCSVFolder\\DFData.db";
                #region  .DFCSVFolderの作成
                //--------------------
                //　.DFCSVFolderがない時には すべて作る
                //--------------------
                if (Directory.Exists(directoryName) == false)
                {

                    try
                    {
                        //--------------------
                        //　「.DFCSVFolder」の作成
                        //--------------------
                        Directory.CreateDirectory(directoryName);

                        //--------------------
                        //　「データファイルの作成
                        //--------------------

                        DF_SQLDataFile_CreateDB(sqlitedb);


                    }
                    catch
                    {
                        // As in the other overload, a failure here skips this folder's files but
                        // not its subfolders.
                        fileCreateOk = false;
                    }

                }
                else
                {
                    //--------------------
                    //　「データファイルの作成
                    //--------------------
                    DF_SQLDataFile_CreateDB(sqlitedb);
                }

                #endregion
                #region .DFCSVFolder以外の作成
                //--------------------
                //　フォルダがあるときとないときの処理
                //--------------------
                if ((fileCreateOk == true)
                    && (folderName.Contains(".dfconf") == false)
                    && (folderName.Contains(".DFThumbnail") == false)
                    && (folderName.Contains(".DFCSVFolder") == false)
                    )
                {

                    // sRuleTopFolderNameFull is handed unchanged to every file and every level of
                    // recursion, while folderName changes with each level.
                    foreach (string sTarget in Directory.GetFiles(folderName))
                    {
                        string filePass = sTarget;

                        DF_SQLDataFile_UpdateRuleFolder_InsertNewFile(
                            true,
                            sRuleTopFolderNameFull,
                            folderName,
                            filePass,
                            sTag,
                            sExplanation,
                            sColor, sColorDescription,
                            sKWSet, sKWEntry,
                            sKWMultipleTableName, sKWMultiple);

                        #region サムネールの追加
                        bool thumFolderOk = true;
                        //--------------------
                        //　ディレクリの作成
                        //--------------------
                        string dirNameT = folderName + "\\.DFThumbnail";
                        if (Directory.Exists(dirNameT) == false)
                        {
                            try
                            {
                                Directory.CreateDirectory(dirNameT);
                            }
                            catch
                            {
                                thumFolderOk = false;
                            }
                        }
                        //--------------------
                        //　ディレクトリにファイルがJPEGのときには作る
                        //--------------------
                        if (thumFolderOk == true)
                        {
                            if (DF_Check_PictureFile(filePass))
                            {
                                DF_RuleFolder_CreateThumbnail(folderName, filePass);
                            }
                        }
                        #endregion

                    }

                    // True only when this folder's files were processed; subfolder results are not
                    // combined.
                    Ret = true;
                }
                #endregion
                #endregion
            }
            #region 下位のファイル除法を更新するとき

            try
            {
                foreach (string sTarget in Directory.GetDirectories(folderName))
                {
                    try
                    {

                        if ((sTarget.Contains("System Volume Information") == false)
                            && (sTarget.Length < 200)
                            && (sTarget.Contains(".dfconf") == false)
                            && (sTarget.Contains(".DFThumbnail") == false)
                            && (sTarget.Contains(".DFCSVFolder") == false)
                            )
                        {

                            System.IO.DirectoryInfo di
                                = new System.IO.DirectoryInfo(sTarget);
                            System.IO.FileAttributes attr = di.Attributes;
                            if ((attr & System.IO.FileAttributes.ReparsePoint) == 0)
                            {
                                // The same rule values are passed down unchanged, so every
                                // subfolder receives identical attributes for its files.
                                DF_SQLDataFile_UpdateRuleFolder(
                                    sRuleTopFolderNameFull,
                                    ruleName, sTarget,
                                    sTag,
                                    sExplanation,
                                    sColor, sColorDescription,
                                    sKWSet, sKWEntry,
                                    sKWMultipleTableName, sKWMultiple);
                            }
                        }
                    }
                    catch (Exception)
                    {
                        // An error in one subfolder is dropped and the walk continues with its
                        // siblings.
                        ;
                    }
                }
            }
            catch
            {
            }
            #endregion
            return Ret;
        }
    }
}
