/*
 * Exercises the data layer end to end against a throwaway folder tree: INI-backed user, binder,
 * cabinet and mailing-list settings, and the per-folder SQLite index with its keyword CSV,
 * thumbnail and multiple-keyword companions. The constructor builds a unique temp root, points
 * DF_APPDATA at an appdata folder inside it and prepares one binder, and Dispose removes the whole
 * tree. Most tests write through one DFDataFile and check the result through a fresh instance, so
 * what they prove is what reached disk, not what one object keeps in its fields. The helpers make
 * sample files, today's packed date and an Exif JPEG, and read a keyword table straight from
 * SQLite.
 */
using System;
using System.Data.SQLite;
using System.IO;
using System.Windows.Forms;
using DF_FileSearch;
using Xunit;

namespace DF_FileSearch.Tests
{
    /// <summary>
    /// Data layer: DFDataFile, the INI readers (ReadIni, ReadIni_TopFolder,
    /// V2_ReadWriteCabinet) and the per-folder SQLite index .DFCSVFolder\DFData.db.
    /// </summary>
    public class DataLayerTests : IDisposable
    {
        // FileInfo slots of sSQLiteDataList (DFDataFile constants)
        private const int iFolderName = 1, iFileName = 2, iColor = 8, iUserName = 21, iRotation = 37,
            iPictureDate = 23, iPictureTime = 24, iCameraMaker = 25, iCameraModel = 26,
            iTag = 38, iKWMTableName = 42, iKWM1 = 44, iKWSSetName = 55, iKWSTitle1 = 56, iKWS1 = 57;

        /// <summary>
        /// Unique temp folder that holds everything a test writes; Dispose deletes it recursively.
        /// </summary>
        private readonly string root;
        /// <summary>
        /// Folder that DF_APPDATA points at; the user system folder (DFFSConf.ini,
        /// DF-KWMultipleTable.db) is expected under it.
        /// </summary>
        private readonly string appData;
        /// <summary>
        /// Binder (top folder) shared by the tests; its .dfconf subfolder is created up front.
        /// </summary>
        private readonly string binder;

        /// <summary>
        /// Runs before each test, so every test starts with empty appdata and binder folders.
        /// </summary>
        public DataLayerTests()
        {
            // The "N" format gives 32 hex digits without hyphens, so each test instance gets its
            // own root and no leftovers from another run are read back.
            root = Path.Combine(Path.GetTempPath(), "dfdata_" + Guid.NewGuid().ToString("N"));
            appData = Path.Combine(root, "appdata");
            Directory.CreateDirectory(appData);
            // Redirects the code under test to appData, so cabinet, mailing-list and user INI
            // files land inside the temp tree; test 65 expects the user folder to resolve under
            // it.
            Environment.SetEnvironmentVariable("DF_APPDATA", appData);
            binder = Path.Combine(root, "BinderA");
            // Creates the binder and its .dfconf configuration subfolder in one call, because
            // CreateDirectory makes missing parents.
            Directory.CreateDirectory(Path.Combine(binder, ".dfconf"));
        }

        public void Dispose()
        {
            // Errors are swallowed so a file still held open cannot fail a test whose assertions
            // already passed; the temp tree may then stay behind.
            try { Directory.Delete(root, true); } catch { }
        }

        /// <summary>
        /// Creates the folder if needed, writes the text (replacing any file of that name) and
        /// returns the full path, ready to hand to the indexing calls.
        /// </summary>
        private string NewFile(string folder, string name, string text = "data")
        {
            Directory.CreateDirectory(folder);
            string path = Path.Combine(folder, name);
            File.WriteAllText(path, text);
            return path;
        }

        /// <summary>
        /// Packs the current local date as yyyymmdd, e.g. 2024-03-07 gives 20240000 + 300 + 7 =
        /// 20240307, the form the index stores in lSQLiteDataList[0].
        /// </summary>
        private static string Today()
        {
            DateTime d = DateTime.Now;
            return (d.Year * 10000 + d.Month * 100 + d.Day).ToString();
        }

        // ---------------------------------------------------------------- jobs

        [Fact]
        public void UserFolderAndTopFolder_AreCreatedAndReadBack()
        {
            // user folder: DFFSConf.ini with the program folder (start-up check)
            ReadIni ini = new ReadIni();
            // The start-up check writes DFFSConf.ini into the user folder; slot 1 of that file is
            // then read back as the program folder.
            ini.DF_ReadIni_CheckDFFSConf();
            Assert.True(File.Exists(Path.Combine(appData, "GarnoDor", "DFFSConf.ini")));
            Assert.Equal(Application.StartupPath, new ReadIni().ReadInitFile(1));
            Assert.Equal(Path.Combine(appData, "GarnoDor"), new DFDataFile().DF_UserSystemFolder_Get().Replace('\\', '/'));

            // top folder (binder): name, description and the "not protected" password in FileStore.ini
            DFDataFile dataFile = new DFDataFile();
            // Writes the binder's name and description to .dfconf\FileStore.ini; keys 121 and 122
            // of ReadIni_TopFolder return them.
            dataFile.DF_Update_DFConfFile(binder, "バインダーA", "見積書の保管");
            Assert.True(File.Exists(Path.Combine(binder, ".dfconf", "FileStore.ini")));
            ReadIni_TopFolder top = new ReadIni_TopFolder();
            Assert.Equal("バインダーA", top.ReadWriteInitFile(binder, 121, "READ", ""));
            Assert.Equal("見積書の保管", top.ReadWriteInitFile(binder, 122, "READ", ""));
            Assert.True(dataFile.DF_Get_RulePassword(binder));
            // CheckPassword is given the binder name and, with the unprotected password written
            // above, reports PASSWORD-OK.
            Assert.Equal("PASSWORD-OK", top.CheckPassword(binder, "バインダーA"));
        }

        [Fact]
        public void CabinetAndBinders_AreRegisteredAndListed()
        {
            // Registers section Cabinet1 with a display name; binders are added by section key,
            // while lookups at 95 use the display name.
            new V2_ReadWriteCabinet().ReadWriteCabinet_Table("Write", "Cabinet1", "Name", "キャビネット1");
            string binderB = Path.Combine(root, "BinderB");
            DFDataFile dataFile = new DFDataFile();
            dataFile.Add_NewBinderToCabinet("Cabinet1", "バインダーA", binder, "説明A", "ColorRed");
            dataFile.Add_NewBinderToCabinet("Cabinet1", "バインダーB", binderB, "説明B", "ColorBlue");

            DFDataFile reader = new DFDataFile();
            // Loads every cabinet into sCabinetData; column 1 holds the display name and
            // iCabinetNumRead the count.
            reader.Read_CabinetIniFile();
            Assert.Equal(1, reader.iCabinetNumRead);
            Assert.Equal("キャビネット1", reader.sCabinetData[0, 1]);
            // Returns the binder count of one cabinet and fills sBinderData rows in insertion
            // order: column 1 name, 3 description, 4 color.
            Assert.Equal(2, reader.Read_CabinetIniFile_BinderData("Cabinet1"));
            Assert.Equal("バインダーA", reader.sBinderData[0, 1]);
            Assert.Equal("説明B", reader.sBinderData[1, 3]);
            Assert.Equal("ColorBlue", reader.sBinderData[1, 4]);
            Assert.Equal(binderB, reader.Get_BinderURL_FromCabinetIniFile("キャビネット1", "バインダーB"));

            // removing a binder moves the next one up
            Assert.Equal("Cabinet1", reader.Remove_BinderFromCabinetIniFile("バインダーA"));
            // A fresh instance, so the count comes from the rewritten INI file and not from rows
            // cached in reader.
            DFDataFile after = new DFDataFile();
            Assert.Equal(1, after.Read_CabinetIniFile_BinderData("Cabinet1"));
            Assert.Equal("バインダーB", after.sBinderData[0, 1]);
        }

        [Fact]
        public void AllowedMailingLists_AreCounted_AndTheCabinetCountStays()
        {
            new V2_ReadWriteCabinet().ReadWriteCabinet_Table("Write", "Cabinet1", "Name", "キャビネット1");
            // One allowed list, section MailingListAllowed1, so the expected count is 1.
            new V2_ReadWriteMailingList().ReadWriteMailingList_Table("Write", "MailingListAllowed1", "Name", "取引先");
            DFDataFile dataFile = new DFDataFile();
            dataFile.Read_CabinetIniFile();
            dataFile.DF_Read_EntriesMailingListAllowed();
            Assert.Equal(1, dataFile.iCabinetNumRead);
            Assert.Equal(1, dataFile.iMailingListAllowedNumRead);
        }

        [Fact]
        public void BinderInTwoCabinets_IsListedOnceInTheAllBindersList()
        {
            // the backup window's "all binders" list (Create_BinderAllList)
            new V2_ReadWriteCabinet().ReadWriteCabinet_Table("Write", "Cabinet1", "Name", "キャビネット1");
            new V2_ReadWriteCabinet().ReadWriteCabinet_Table("Write", "Cabinet2", "Name", "キャビネット2");
            string binderB = Path.Combine(root, "BinderB");
            DFDataFile dataFile = new DFDataFile();
            dataFile.Add_NewBinderToCabinet("Cabinet1", "バインダーA", binder, "説明A", "ColorRed");
            dataFile.Add_NewBinderToCabinet("Cabinet1", "バインダーB", binderB, "説明B", "ColorBlue");
            // The same binder URL goes into a second cabinet, giving three registrations for two
            // distinct binders.
            dataFile.Add_NewBinderToCabinet("Cabinet2", "バインダーB", binderB, "説明B", "ColorBlue");

            DFDataFile reader = new DFDataFile();
            // Builds sBinderAllList across all cabinets; the asserts expect one entry per URL, in
            // order of first registration, and iBinderNumAll as 2.
            reader.Create_BinderAllList();
            Assert.Equal(2, reader.iBinderNumAll);
            Assert.Equal(new[] { binder, binderB }, new[] { reader.sBinderAllList[0], reader.sBinderAllList[1] });
        }

        [Fact]
        public void FileStoredIntoBinder_GetsDBRowAndCsv_AndReadsBack()
        {
            // a file pasted into a binder folder: record, keyword CSV and tag, as the store does
            string file = NewFile(binder, "見積-001.txt");
            DFDataFile dataFile = new DFDataFile();
            // The false flag is the paste mode: it adds a row to the binder's DFData.db, and a
            // later test shows it leaves an existing row untouched.
            dataFile.DF_SQLDataFile_UpdateRuleFolder_InsertNewFile(false, binder, file);
            // Makes the binder's .DFCSVFolder so the keyword CSV has somewhere to go.
            dataFile.DF_DFFolder_Create("CSVFile", binder);
            // DF_Convert_FileName maps 見積-001.txt to .DFCSVFolder\見積-001-DFKeyword-txt.csv; the
            // keyword tags, their values and a memo are then written there.
            dataFile.DF_Update_CSVFile(dataFile.DF_Convert_FileName(file, "CSV"), "$KWS1$,$COLOR$", "A-Corp,DFColor1", "memo", "");
            // The tag goes into the SQLite record, not into the CSV.
            dataFile.DF_TAG_ReadWriteSQLiteFile(file, "WRITE", "urgent");

            Assert.True(File.Exists(Path.Combine(binder, ".DFCSVFolder", "DFData.db")));
            Assert.True(File.Exists(Path.Combine(binder, ".DFCSVFolder", "見積-001-DFKeyword-txt.csv")));

            DFDataFile reader = new DFDataFile();
            // ReadRecord fills sSQLiteDataList (text slots) and lSQLiteDataList (numeric slots)
            // from the row keyed by this path.
            Assert.True(reader.DF_SQLDataFile_ReadRecord(file));
            Assert.Equal("見積-001.txt", reader.sSQLiteDataList[iFileName]);
            Assert.Equal(binder, reader.sSQLiteDataList[iFolderName]);
            Assert.Equal(Environment.UserName, reader.sSQLiteDataList[iUserName]);
            Assert.Equal("urgent", reader.sSQLiteDataList[iTag]);
            // Numeric slot 0 holds the registration date in the yyyymmdd form that Today builds.
            Assert.Equal(Today(), reader.lSQLiteDataList[0].ToString());

            // Loads the companion CSV into reader.CSV; sCSVLineData is the values line as written,
            // without the tag line.
            reader.DFCheckCSVFile(file, false, "");
            Assert.Equal("EXIST", reader.CSV.sCSVExist);
            Assert.Equal("A-Corp,DFColor1", reader.CSV.sCSVLineData);
        }

        [Fact]
        public void DeletedFile_LosesItsKeywordCsv()
        {
            // as the scan station's "削除" does after deleting the page itself
            string file = NewFile(binder, "scan-001.txt");
            DFDataFile dataFile = new DFDataFile();
            dataFile.DF_DFFolder_Create("CSVFile", binder);
            // Path of the companion CSV, kept so its removal can be checked after both deletes.
            string csv = dataFile.DF_Convert_FileName(file, "CSV");
            dataFile.DF_Update_CSVFile(csv, "$KWS1$", "A-Corp", "memo", "");
            Assert.True(File.Exists(csv));

            // The document goes first and its companions after; DF_Delete_CSVThumbnailFiles works
            // from the document path, not the CSV path.
            dataFile.DF_Delete_File(file);
            dataFile.DF_Delete_CSVThumbnailFiles(file);
            Assert.False(File.Exists(csv));
        }

        [Fact]
        public void StoredPhoto_RecordTakesItsExifData()
        {
            string photo = Path.Combine(binder, "IMG_0001.jpg");
            // The Exif date "2023:11:30 08:15:42" is expected as text 20231130 and 081542, and the
            // model string loses its space.
            File.WriteAllBytes(photo, JpegWithExif("Canon", "EOS 5D", "2023:11:30 08:15:42"));
            // Registering the picture is what reads its Exif block into the new row.
            new DFDataFile().DF_SQLDataFile_UpdateRuleFolder_InsertNewFile(false, binder, photo);

            DFDataFile reader = new DFDataFile();
            Assert.True(reader.DF_SQLDataFile_ReadRecord(photo));
            Assert.Equal("20231130", reader.sSQLiteDataList[iPictureDate]);
            Assert.Equal("081542", reader.sSQLiteDataList[iPictureTime]);
            Assert.Equal("Canon", reader.sSQLiteDataList[iCameraMaker]);
            Assert.Equal("EOS5D", reader.sSQLiteDataList[iCameraModel]);
            // Numeric slot 4 carries the same picture date as a number.
            Assert.Equal(20231130L, reader.lSQLiteDataList[4]);
            // The two reformatters turn the stored strings back into yyyy/MM/dd and HH:mm:ss.
            Assert.Equal("2023/11/30 08:15:42", reader.DF_Reformat_MigrationDate(reader.sSQLiteDataList[iPictureDate])
                + " " + reader.DF_Reformat_MigrationTime(reader.sSQLiteDataList[iPictureTime]));
        }

        [Fact]
        public void FullRecordUpdate_StoresThePictureDate_AndKeepsTheCreationDate()
        {
            string file = NewFile(binder, "c.txt");
            DFDataFile dataFile = new DFDataFile();
            dataFile.DF_SQLDataFile_UpdateRuleFolder_InsertNewFile(false, binder, file);
            Assert.True(dataFile.DF_SQLDataFile_ReadRecord(file));
            // Creation date in numeric slot 2, kept to prove the full rewrite does not replace it.
            long created = dataFile.lSQLiteDataList[2];
            dataFile.lSQLiteDataList[4] = 20231130;
            // 08:15:42 packed as a number drops its leading zero: 81542.
            dataFile.lSQLiteDataList[5] = 81542;
            // Writes both arrays back over the row, so slots that were read and not changed go
            // back unchanged.
            dataFile.DF_SQLDataFile_UpdateFileData(file, dataFile.sSQLiteDataList, dataFile.lSQLiteDataList);

            DFDataFile reader = new DFDataFile();
            Assert.True(reader.DF_SQLDataFile_ReadRecord(file));
            Assert.Equal(created, reader.lSQLiteDataList[2]);
            Assert.Equal(20231130L, reader.lSQLiteDataList[4]);
            Assert.Equal(81542L, reader.lSQLiteDataList[5]);
        }

        // A small JPEG with an APP1 Exif block: Make, Model (IFD0) and DateTimeOriginal (Exif IFD).
        private static byte[] JpegWithExif(string make, string model, string dateTime)
        {
            // TIFF body in little-endian ("II") order; the two lambdas append 16- and 32-bit
            // values low byte first.
            var tiff = new System.Collections.Generic.List<byte>();
            Action<int> w16 = v => { tiff.Add((byte)v); tiff.Add((byte)(v >> 8)); };
            Action<int> w32 = v => { for (int i = 0; i < 4; i++) tiff.Add((byte)(v >> (8 * i))); };
            // Each string carries its NUL terminator, which the count fields include; with a
            // terminator every string here is longer than four bytes, so TIFF needs an offset
            // rather than an inline value.
            byte[] bMake = System.Text.Encoding.ASCII.GetBytes(make + "\0");
            byte[] bModel = System.Text.Encoding.ASCII.GetBytes(model + "\0");
            byte[] bDate = System.Text.Encoding.ASCII.GetBytes(dateTime + "\0");
            // Offset where the strings start: 8-byte header, 2-byte entry count, three 12-byte
            // entries, 4-byte next-IFD link, i.e. 50.
            int dataAt = 8 + 2 + 3 * 12 + 4;
            // The Exif IFD follows the make and model strings; with six- and seven-byte strings it
            // starts at 63.
            int exifIfdAt = dataAt + bMake.Length + bModel.Length;
            // Header: byte order mark, the TIFF magic 42, and IFD0 at offset 8.
            tiff.AddRange(new byte[] { (byte)'I', (byte)'I' }); w16(42); w32(8);
            w16(3);
            // Tag 0x010F, Make; type 2 is ASCII, then byte count and offset.
            w16(0x010F); w16(2); w32(bMake.Length); w32(dataAt);
            w16(0x0110); w16(2); w32(bModel.Length); w32(dataAt + bMake.Length);
            // Tag 0x8769 points to the Exif IFD; type 4 is a 32-bit LONG with one value.
            w16(0x8769); w16(4); w32(1); w32(exifIfdAt);
            // Zero next-IFD link: IFD0 is the only main directory.
            w32(0);
            tiff.AddRange(bMake); tiff.AddRange(bModel);
            // One-entry Exif IFD with tag 0x9003, DateTimeOriginal; its string sits right after
            // the 18-byte IFD, at 81 in the example, giving 101 TIFF bytes.
            w16(1); w16(0x9003); w16(2); w32(bDate.Length); w32(exifIfdAt + 2 + 12 + 4); w32(0);
            tiff.AddRange(bDate);

            var jpeg = new MemoryStream();
            // GDI+ encodes an 8x8 blank bitmap to give valid JPEG image data to carry the Exif
            // block.
            using (var bmp = new System.Drawing.Bitmap(8, 8))
            {
                bmp.Save(jpeg, System.Drawing.Imaging.ImageFormat.Jpeg);
            }
            byte[] plain = jpeg.ToArray();
            // Keeps the SOI marker (the first two bytes) and inserts an APP1 marker right after
            // it.
            var result = new System.Collections.Generic.List<byte> { plain[0], plain[1], 0xFF, 0xE1 };
            // The APP1 length counts its own two bytes and the "Exif\0\0" tag, e.g. 2 + 6 + 101 =
            // 109; it must stay below 65536.
            int length = 2 + 6 + tiff.Count;
            // Segment lengths in JPEG are big-endian, unlike the TIFF body.
            result.Add((byte)(length >> 8)); result.Add((byte)length);
            result.AddRange(System.Text.Encoding.ASCII.GetBytes("Exif\0\0"));
            result.AddRange(tiff);
            // Appends the rest of the encoded image, skipping the SOI already copied.
            for (int i = 2; i < plain.Length; i++) result.Add(plain[i]);
            return result.ToArray();
        }

        [Fact]
        public void BinderUpdate_IndexesEveryFolder_AndDropsRowsOfRemovedFiles()
        {
            // ツール「バインダーの更新」: DF_SQLDataFile_UpdateRuleFolder over the binder tree
            string a = NewFile(binder, "a.txt");
            // The second file sits in a subfolder, so the update has to walk the tree.
            string b = NewFile(Path.Combine(binder, "2024"), "b.txt");
            DFDataFile dataFile = new DFDataFile();
            // Takes the binder name and path; it returns true here and indexes files in the root
            // and in the subfolder.
            Assert.True(dataFile.DF_SQLDataFile_UpdateRuleFolder("バインダーA", binder));
            Assert.True(dataFile.DF_SQLDataFile_CheckSameFileInDB(a));
            Assert.True(dataFile.DF_SQLDataFile_CheckSameFileInDB(b));
            // Only one row is expected in the binder root's database, since the subfolder file is
            // not counted there, in line with the per-folder index.
            Assert.Equal(1, dataFile.DF_SQLDataFile_CountRecord(binder));

            File.Delete(a);
            // Run again after the file is gone, the update removes the stale row and keeps the
            // other one.
            dataFile.DF_SQLDataFile_UpdateRuleFolder("バインダーA", binder);
            Assert.False(dataFile.DF_SQLDataFile_CheckSameFileInDB(a));
            Assert.True(dataFile.DF_SQLDataFile_CheckSameFileInDB(b));
        }

        [Fact]
        public void FileWithAnApostrophe_MovedAwayAndBack_KeepsOneRow()
        {
            // The apostrophe in the name is the case under test, since it appears inside SQL text
            // the code builds.
            string file = NewFile(binder, "O'Brien.txt");
            string moved = Path.Combine(binder, "2024", "O'Brien.txt");
            Directory.CreateDirectory(Path.GetDirectoryName(moved));
            DFDataFile dataFile = new DFDataFile();
            dataFile.DF_SQLDataFile_UpdateRuleFolder_InsertNewFile(false, binder, file);   // as a paste registers it
            // Moves the file and its data to the subfolder and back again; the last argument is
            // passed as null.
            V5_FormDF_FileImageMove.DF_MoveFileWithData(dataFile, file, moved, null);
            V5_FormDF_FileImageMove.DF_MoveFileWithData(dataFile, moved, file, null);

            // Opens the binder root's database directly so the check does not depend on
            // DFDataFile's own queries; the using blocks close it before Dispose deletes the
            // folder.
            using (var cn = new SQLiteConnection("Data Source=" + Path.Combine(binder, ".DFCSVFolder", "DFData.db")))
            using (var cmd = cn.CreateCommand())
            {
                cn.Open();
                cmd.CommandText = "SELECT COUNT(*) FROM FileInfo";
                // COUNT(*) comes back from SQLite as a 64-bit integer, hence the long comparison;
                // one row means the round trip left no duplicate.
                Assert.Equal(1L, (long)cmd.ExecuteScalar());
            }
        }

        [Fact]
        public void ColorRotationAndKeywords_SetOnAFile_ReadBack()
        {
            string file = NewFile(binder, "photo.txt");
            string folder = Path.GetDirectoryName(file);
            DFDataFile dataFile = new DFDataFile();
            dataFile.DF_SQLDataFile_UpdateRuleFolder_InsertNewFile(false, folder, file);

            // as the file / photo windows write them
            dataFile.DF_SQLDataFile_UpdateARecord("", folder, file, "Color", "DFColor2");
            dataFile.DF_SQLDataFile_UpdateARecord("", folder, file, "Rotation", "R90");
            // Arguments after the path are the set name, four titles and their four values; it
            // returns true on success.
            Assert.True(dataFile.DF_KW_UpdateSQLite(file, "取引", "会社", "部署", "担当", "年度", "A社", "営業部", "山田", "2024"));
            // Column list begins with ID and has seven slots, while the value array has six, one
            // per data column.
            string[] columns = { "ID", "地域", "支店", "", "", "", "" };
            dataFile.DF_KWMultiple_UpdateSQLite(file, "支店表", columns, new[] { "関東", "東京", "", "", "", "" });

            DFDataFile reader = new DFDataFile();
            Assert.Equal("DFColor2", reader.DF_SQLDataFile_GetColorValue(file));
            Assert.Equal("R90", reader.DF_SQLDataFile_GetRotationValue(file));
            Assert.Equal("DFColor2", reader.DF_SQLDataFile_ReadRecordColor(file, new[] { "DFColor2" }));
            // The color code maps to the path of a 16x16 bitmap whose name ends as shown.
            Assert.EndsWith("FileColor2W-255-192-255-16x16.bmp", reader.DF_GetColorImage("DFColor2"));

            Assert.True(reader.DF_SQLDataFile_ReadRecord(file));
            Assert.Equal("DFColor2", reader.sSQLiteDataList[iColor]);
            Assert.Equal("R90", reader.sSQLiteDataList[iRotation]);
            Assert.Equal("取引", reader.sSQLiteDataList[iKWSSetName]);
            Assert.Equal("会社", reader.sSQLiteDataList[iKWSTitle1]);
            Assert.Equal("A社", reader.sSQLiteDataList[iKWS1]);
            Assert.Equal("支店表", reader.sSQLiteDataList[iKWMTableName]);
            Assert.Equal("関東", reader.sSQLiteDataList[iKWM1]);
        }

        [Fact]
        public void MultipleKeywordTable_IsCreatedFilledReadAndDeleted()
        {
            // the save of V3_FormDF_KWMultiple_Edit (Insert_KWTableData_ToSQLiteDB)
            DFDataFile dataFile = new DFDataFile();
            // The multiple-keyword database lives in the user folder and must not exist before the
            // first create.
            string dbFile = Path.Combine(appData, "GarnoDor", "DF-KWMultipleTable.db");
            string[] fields = { "地域", "支店", "項目３", "項目４", "項目５", "項目６" };
            Assert.False(File.Exists(dbFile));
            // Creates the database file and table; AddKWMultipleDB then registers the same table
            // and six field names.
            dataFile.DF_SQLDataFile_CreateKWMultipleDB("支店表", fields[0], fields[1], fields[2], fields[3], fields[4], fields[5]);
            dataFile.DF_SQLDataFile_AddKWMultipleDB("支店表", fields[0], fields[1], fields[2], fields[3], fields[4], fields[5]);
            foreach (string[] row in new[] { new[] { "関東", "東京", "", "", "", "" }, new[] { "関西", "大阪", "", "", "", "" } })
            {
                // Delete by first-field value, then insert, is how a save replaces a row with the
                // same first value.
                dataFile.DF_SQLDataFile_DeleteKWTableData("支店表", fields[0], row[0]);
                dataFile.DF_SQLDataFile_InsertKWTableData("支店表", fields, 6, row);
            }
            // saving again replaces the row with the same first value
            dataFile.DF_SQLDataFile_DeleteKWTableData("支店表", fields[0], "関東");
            // 関東 gets a new, higher ID, so in ID order it now follows 関西: the expected text is
            // 関西=大阪;関東=横浜;.
            dataFile.DF_SQLDataFile_InsertKWTableData("支店表", fields, 6, new[] { "関東", "横浜", "", "", "", "" });

            Assert.True(File.Exists(dbFile));
            Assert.Contains("支店表", dataFile.DF_SQLDataFile_ReadTableNamesInKWMultipleRecord());
            string[] names = dataFile.DF_SQLDataFile_ReadFieldNamesInKWMultipleRecord("支店表");
            // Field names come back with the ID column first, then the six given names.
            Assert.Equal(new[] { "ID", "地域", "支店", "項目３", "項目４", "項目５", "項目６" }, names);
            Assert.Equal("関西=大阪;関東=横浜;", ReadRows(dbFile));

            // Deleting by the 地域 value removes only that row.
            dataFile.DF_SQLDataFile_DeleteKWTableData("支店表", "地域", "関西");
            Assert.Equal("関東=横浜;", ReadRows(dbFile));
        }

        /// <summary>
        /// Reads the test table straight from SQLite and joins columns 1 and 2 of each row as
        /// "a=b;" in ID order; an empty table gives "".
        /// </summary>
        private static string ReadRows(string dbFile)
        {
            string rows = "";
            using (var cn = new SQLiteConnection("Data Source=" + dbFile))
            using (var cmd = cn.CreateCommand())
            {
                cn.Open();
                // The table name is quoted with double quotes, SQL's identifier quoting, because
                // it is not a plain ASCII name.
                cmd.CommandText = "SELECT * FROM \"支店表\" ORDER BY ID";
                using (var dr = cmd.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        rows += dr.GetValue(1) + "=" + dr.GetValue(2) + ";";
                    }
                }
            }
            return rows;
        }

        // ---------------------------------------------------------------- rules

        [Fact]
        public void NamingComponents_SeparatorsDuplicatesAndDate()
        {
            DFDataFile dataFile = new DFDataFile();
            // Separator codes map to characters: "0" to none, "2" to underscore, "9" to hyphen.
            Assert.Equal("", dataFile.DF_Convert_NamingSeparator("0"));
            Assert.Equal("_", dataFile.DF_Convert_NamingSeparator("2"));
            Assert.Equal("-", dataFile.DF_Convert_NamingSeparator("9"));
            // Runs of the separator collapse to one and a separator just before the extension is
            // dropped.
            Assert.Equal("A-B.pdf", dataFile.DF_Remove_DuplicatedHyphenFromFileName("A----B-.pdf", "-"));
            Assert.Equal("A_B.pdf", dataFile.DF_Remove_DuplicatedHyphenFromFileName("A__B_.pdf", "_"));

            string[] kwSet = { "", "", "", "", "", "" };
            string[] kwEntry = { "", "", "", "", "", "", "" };
            string[] folders = new string[8];
            for (int i = 0; i < 8; i++) folders[i] = "";
            // Binds every other argument to empty values so only the component and operation vary:
            // six keyword titles, seven entries (set name plus keywords), two eight-slot folder
            // arrays and an empty 6x2 table.
            Func<string, string, string> convert = (component, operation) => dataFile.DF_NamingKeywordRule_ConvertComponent(
                component, operation, "NAME", "", "", kwSet, kwEntry, "", folders, folders, binder, binder,
                "", "", "", "", "", "", "", "", new string[6, 2]);
            // SYMBOL returns the placeholder shown to the user, DATA the value for today.
            Assert.Equal("[YYYY-MM-DD]", convert("$DATE2$", "SYMBOL"));
            Assert.Equal(Today(), convert("$DATE$", "DATA"));

            string existing = NewFile(binder, "doc.txt");
            // With doc.txt present, the next free name gets a three-digit sequence number:
            // doc-001.txt.
            Assert.EndsWith("doc-001.txt", dataFile.DF_Create_Renban(existing, "FILE").Replace('\\', '/'));
        }

        [Fact]
        public void NamingComponent_KeywordTitle_GivesTheTitleNotTheKeyword()
        {
            // kwSet holds the keyword titles (sKWSTitle1..6), kwEntry the set name and keywords (sKWS1..)
            DFDataFile dataFile = new DFDataFile();
            string[] kwSet = { "会社", "", "", "", "", "" };
            string[] kwEntry = { "取引", "A社", "", "", "", "", "" };
            string[] folders = new string[8];
            for (int i = 0; i < 8; i++) folders[i] = "";
            Func<string, string> actual = component => dataFile.DF_NamingKeywordRule_ConvertComponent(
                component, "ACTUAL", "NAME", "", "", kwSet, kwEntry, "", folders, folders, binder, binder,
                "", "", "", "", "", "", "", "", new string[6, 2]);
            // ACTUAL takes title 1 from kwSet[0] and keyword 1 from kwEntry[1], since kwEntry[0]
            // is the set name.
            Assert.Equal("会社", actual("$KWSTITLE1$"));
            Assert.Equal("A社", actual("$KWS1$"));
        }

        [Fact]
        public void DateAndTimeReformatting()
        {
            DFDataFile dataFile = new DFDataFile();
            // An eight-digit yyyymmdd becomes yyyy/MM/dd and a six-digit HHmmss becomes HH:mm:ss.
            Assert.Equal("2024/03/07", dataFile.DF_Reformat_MigrationDate("20240307"));
            Assert.Equal("14:05:09", dataFile.DF_Reformat_MigrationTime("140509"));
            // packed numbers lose the leading zero of the hour
            Assert.Equal("09:05:09", dataFile.DF_Reformat_MigrationTime("90509"));
            // Empty input gives empty output for both reformatters.
            Assert.Equal("", dataFile.DF_Reformat_MigrationDate(""));
            Assert.Equal("", dataFile.DF_Reformat_MigrationTime(""));
            // Input that already has separators is returned unchanged.
            Assert.Equal("2024-03-07", dataFile.DF_Reformat_MigrationDate("2024-03-07"));

            // A 100-character line splits into 45, 45 and 10 characters, each ended by CRLF, and
            // the existing second line is kept as its own line.
            string text = new string('あ', 100);
            Assert.Equal(new string('あ', 45) + "\r\n" + new string('あ', 45) + "\r\n" + new string('あ', 10) + "\r\n短い",
                dataFile.Format_ToolTipTextLine(text + "\r\n短い"));
        }

        [Fact]
        public void NetworkAddress_IsChangedToLocal()
        {
            DFDataFile dataFile = new DFDataFile();
            // The share name after the machine name becomes the drive letter: \\PC01\C\Users\...
            // gives C:\Users\....
            Assert.Equal(@"C:\Users\x\Docs\a.pdf", dataFile.DF_AddressChange_NetworkToLocal(@"\\PC01\C\Users\x\Docs\a.pdf"));
            // A share with no path gives just the drive, e.g. D:.
            Assert.Equal(@"D:", dataFile.DF_AddressChange_NetworkToLocal(@"\\PC01\D"));
            // A path that is already local is returned as is.
            Assert.Equal(@"C:\local\a.pdf", dataFile.DF_AddressChange_NetworkToLocal(@"C:\local\a.pdf"));
            Assert.Equal("C:", dataFile.DF_GetDeviceName(@"\\PC01\C\Users"));
            // a binder URL whose local form does not exist stays as given
            Assert.Equal(@"\\PC01\Q\nothing", dataFile.DF_Convert_BinderURL_ToLocal(@"\\PC01\Q\nothing"));
        }

        [Fact]
        public void PastedFile_KeepsAnExistingRecord_AndPicturesGetAThumbnail()
        {
            string file = NewFile(binder, "same.txt");
            DFDataFile dataFile = new DFDataFile();
            // Paste mode creates the row; the two updates then change its color and record an
            // older folder name.
            dataFile.DF_SQLDataFile_UpdateRuleFolder_InsertNewFile(false, binder, file);
            dataFile.DF_SQLDataFile_UpdateARecord("", binder, file, "Color", "DFColor3");
            dataFile.DF_SQLDataFile_UpdateARecord("", binder, file, "FolderName", @"X:\old\BinderA");
            // a second insert (paste) leaves the record as it is
            dataFile.DF_SQLDataFile_UpdateRuleFolder_InsertNewFile(false, binder, file);
            DFDataFile reader = new DFDataFile();
            Assert.True(reader.DF_SQLDataFile_ReadRecord(file));
            Assert.Equal(@"X:\old\BinderA", reader.sSQLiteDataList[iFolderName]);
            // the binder update (true) sets the folder the file is in now and keeps the rest
            dataFile.DF_SQLDataFile_UpdateRuleFolder_InsertNewFile(true, binder, file);
            Assert.True(reader.DF_SQLDataFile_ReadRecord(file));
            Assert.Equal("DFColor3", reader.sSQLiteDataList[iColor]);
            Assert.Equal(binder, reader.sSQLiteDataList[iFolderName]);
            Assert.Equal(1, reader.DF_SQLDataFile_CountRecord(binder));

            string picture = Path.Combine(binder, "p.png");
            using (var bmp = new System.Drawing.Bitmap(400, 300))
            {
                bmp.Save(picture, System.Drawing.Imaging.ImageFormat.Png);
            }
            // Makes a thumbnail in .DFThumbnail named p-DFThumbnail-png.bmp; a 400x300 picture is
            // expected at 200x150, keeping its 4:3 ratio.
            dataFile.DF_RuleFolder_CreateThumbnail(binder, picture);
            string thumb = Path.Combine(binder, ".DFThumbnail", "p-DFThumbnail-png.bmp");
            Assert.True(File.Exists(thumb));
            // FromFile keeps the file open until disposal, so the using block releases it before
            // the temp tree is deleted.
            using (var img = System.Drawing.Image.FromFile(thumb))
            {
                Assert.Equal(200, img.Width);
                Assert.Equal(150, img.Height);
            }
        }
    }
}
