/*
 * Runs one stored instruction over a list of files: reads the instruction and the rule top
 * folder's settings, builds each target name from a naming rule, copies or accepts the file, adds
 * a row to the DFData.db SQLite file in the target's .DFCSVFolder and may write a JPEG thumbnail
 * for pictures. Both DF_Instruction_Execute overloads load shared fields and call
 * DF_Instruction_Execute_StartProcess, which calls DF_FileStore once per file. With save format
 * "PDF", the scan overload then calls DF_ScanStation_CreatePDF to bind the checked images into the
 * file DF_Instruction_ScanStation_PrepairForPDF named during the loop. The methods share instance
 * fields, so call order decides the result.
 */
using System;
using System.Drawing;
using System.IO;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Drawing.Imaging;
using iTextSharp.text;					// using required for PDF creation
using iTextSharp.text.pdf;

namespace DF_FileSearch {
    /// <summary>
    /// One instance holds every setting of a run in fields; DF_Set_StoreData can preset them
    /// without an instruction file, and the public helpers act on whatever values the last call
    /// left there.
    /// </summary>
    class V2_InstructionExecute {
        //////////
        // Operations handled: FILESEARCH, MS-OFFICE, MS-OUTLOOK, SCAN, FAX
        //////////
        private const int iFileNumMax = 1000;
        private const int iColorDescriptionNumMax = 6;
        private const int iFolderComboBoxMaxNum = 8;
        private const int iKWSetEntryTableEntryNum = 4;
        private const int iKWMultipleColumnNumMax = 6;
        /// <summary>
        /// Sizes both rule-component tables, and its value 100 is also the month/minute factor in
        /// the packed numbers of DF_SQLite_InsertFileData and the bound below which suffix numbers
        /// get one leading zero.
        /// </summary>
        private const int iRuleComponentNumMax = 100;
        /// <summary>
        /// Second dimension of the two rule-component tables;
        /// DF_FileList_RuleComponentTable_Initialize clears both columns.
        /// </summary>
        private const int iRuleComponentSection = 2;

        private const int iColorNumMax = 5;

        /// <summary>
        /// Length of the four image-list arrays, so a scan run can carry at most 10000 images; its
        /// value is also the year/hour factor in the packed date and time numbers.
        /// </summary>
        private const int iImageNumMax = 10000;
        /// <summary>
        /// Multiplies dPaperSizeX and dPaperSizeY into the iTextSharp page size and the box each
        /// image is scaled to fit; e.g. 100 by 200 gives 283.5 by 567.
        /// </summary>
        private const double sPDFScaleFactor = 2.835;
        /// <summary>
        /// DF_ScanStation_CreatePDF uses X and Y as page width and height for PORTRATE and swaps
        /// them in the image fit box for LANDSCAPE.
        /// </summary>
        public double dPaperSizeX;
        public double dPaperSizeY;

        /// <summary>
        /// Capacity of sOCRText; the scan overload clears all 50 entries and fills the first
        /// iOCRTextNum, so OCRTextNum must not exceed 50.
        /// </summary>
        private const int iOCRTextNumMax = 50;
        public int iOCRTextNum;

        private const int iSQLitePositionID = 0;
        private const int iSQLitePositionFolderName = 1;
        private const int iSQLitePositionFileName = 2;

        /// <summary>
        /// Slots 3 to 7 are not written by DF_SQLite_InsertFileData, so they are inserted as empty
        /// strings; the keyword titles and values go to slots 55 to 67 instead.
        /// </summary>
        private const int iSQLitePositionKWSet = 3;
        private const int iSQLitePositionKW1 = 4;
        private const int iSQLitePositionKW2 = 5;
        private const int iSQLitePositionKW3 = 6;
        private const int iSQLitePositionKW4 = 7;

        private const int iSQLitePositionColor = 8;

        /// <summary>
        /// Slot 9 holds the target folder and slot 10 the top folder; slots 11 to 18 take the eight
        /// folder-name texts by offset from this constant.
        /// </summary>
        private const int iSQLitePositionFolder = 9;

        private const int iSQLitePositionKeyInput = 19;
        private const int iSQLitePositionOriginalFileName = 20;

        private const int iSQLitePositionUserName = 21;
        private const int iSQLitePositionPCName = 22;

        private const int iSQLitePositionPictureDate = 23;
        private const int iSQLitePositionPictureTime = 24;
        private const int iSQLitePositionCameraMaker = 25;
        private const int iSQLitePositionCameraModel = 26;
        /// <summary>
        /// Slots 27 to 37, from this constant through the rotation slot, are never written by
        /// DF_SQLite_InsertFileData and go in as empty strings.
        /// </summary>
        private const int iSQLitePositionFileConnect0 = 27;

        private const int iSQLitePositionRotation = 37;
        private const int iSQLitePositionTag = 38;
        private const int iSQLitePositionExplanation = 39;

        private const int iSQLitePositionMigrationDateTime = 40;
        private const int iSQLitePositionCreationDateTime = 41;

        private const int iSQLitePositionKWMTableName = 42;
        private const int iSQLitePositionKWMTitle1 = 43;
        private const int iSQLitePositionKWM1 = 44;
        private const int iSQLitePositionKWMTitle2 = 45;
        private const int iSQLitePositionKWM2 = 46;
        private const int iSQLitePositionKWMTitle3 = 47;
        private const int iSQLitePositionKWM3 = 48;
        private const int iSQLitePositionKWMTitle4 = 49;
        private const int iSQLitePositionKWM4 = 50;
        private const int iSQLitePositionKWMTitle5 = 51;
        private const int iSQLitePositionKWM5 = 52;
        private const int iSQLitePositionKWMTitle6 = 53;
        private const int iSQLitePositionKWM6 = 54;

        private const int iSQLitePositionKWSSetName = 55;
        private const int iSQLitePositionKWSTitle1 = 56;
        private const int iSQLitePositionKWS1 = 57;
        private const int iSQLitePositionKWSTitle2 = 58;
        private const int iSQLitePositionKWS2 = 59;
        private const int iSQLitePositionKWSTitle3 = 60;
        private const int iSQLitePositionKWS3 = 61;
        private const int iSQLitePositionKWSTitle4 = 62;
        private const int iSQLitePositionKWS4 = 63;
        private const int iSQLitePositionKWSTitle5 = 64;
        private const int iSQLitePositionKWS5 = 65;
        private const int iSQLitePositionKWSTitle6 = 66;
        private const int iSQLitePositionKWS6 = 67;

        private const int iSQLitePositionMigrationDate = 68;
        private const int iSQLitePositionMigrationTime = 69;

        private const int iSQLitePositionCreationDate = 70;
        private const int iSQLitePositionCreationTime = 71;

        private const int iSQLitePositionPictureTakenDate = 72;
        private const int iSQLitePositionPictureTakenTime = 73;

        private const int iSQLiteEntryNumMax = 68;

        /// <summary>
        /// DF_ScanStation_CreatePDF also tests for "WINDOWS", which keeps the PDF but writes no CSV
        /// and cleans nothing.
        /// </summary>
        private string sOperation = "";                                         // FILESEARCH, MS-OFFICE, MS-OUTLOOK, SCAN, FAX
        private string sOutlookCheck = "NONE";
        //////////////////////////////////////
        // RULE TOP FOLDER STORED INFORMATION 
        //////////////////////////////////////
        private string sRuleTopFolderNameFull = "";

        /// <summary>
        /// Copy of the caller's list, one path per file; DF_FileStore blanks an MS-OUTLOOK entry
        /// before naming, and StartProcess blanks Office and Outlook entries after storing, so
        /// after a run it no longer holds those inputs.
        /// </summary>
        private string[] sFileList;
        private int iFileNum;


        //////////////////////////////////////
        // INSTRUCTION FILE INFORMATION 
        //////////////////////////////////////
        private string sRuleName = "";
        private string sRuleDescription = "";

        private string sRuleTargetFolderNameFull = "";

        /// <summary>
        /// Instruction key 107; the value "DELETE" makes the FILESEARCH loop delete each source
        /// whose copy exists and lets DF_ScanStation_CleanScanFolder delete checked scan images and
        /// their thumbnails.
        /// </summary>
        private string sOriginalFileSaveOption = "";

        private string sInstructionFileName = "";
        private string sInstructionName = "";
        private string sInstructionDescription = "";

        private string sTagText = "";
        /// <summary>
        /// Six slots, but StartProcess fills only the first five from top-folder keys 131 to 135,
        /// matching DFColor1 to DFColor5 in DF_Color_GetDescription.
        /// </summary>
        private string[] sColorDescription = { "", "", "", "", "", "" };
        /// <summary>
        /// StartProcess treats this default, "0" and "NONE" as no colour, so $COLOR$ is then not
        /// appended to the index rule.
        /// </summary>
        private string sColorSelection = "DFColor0";
        private string sColorExplanation = "";

        private string sKeyInput = "";
        private string sKeyInputTitle = "";
        private string sExplanation = "";

        /// <summary>
        /// Loaded from instruction key 504, then reset to empty and replaced with the full target
        /// path by DF_FileStore for each file; StartProcess checks that path exists before deleting
        /// a FILESEARCH source.
        /// </summary>
        private string sNamingFileName = "";
        /// <summary>
        /// DF_FileStore handles "Original", "PrePost" and "RuleNew"; any other value leaves the
        /// target name empty. The default holds when the instruction file is missing.
        /// </summary>
        private string sNamingOption = "RuleNew";
        private string sNamingPreFix = "";
        private string sNamingPostFix = "";
        private string sNamingSeparator = "";

        /// <summary>
        /// Comma-separated component lists such as "$SOURCE$,$PICTUREDATE$";
        /// DF_RuleComponent_Convert splits one of them into sComponentWords.
        /// </summary>
        private string sNamingRule = "";
        private string sIndexRule = "";

        private string sCurrentDate = "";
        private string sCurrentTime = "";
        /// <summary>
        /// Filled by DF_Get_SystemData; DF_SQLite_InsertFileData reads Environment again for its
        /// own user and machine slots.
        /// </summary>
        private string sCurrentUser = "";
        private string sCurrentPC = "";

        private string sOriginalFileName = "";
        private string sDateCreation = "";
        private string sDateModification = "";

        private string sPictureDate = "";
        private string sPictureTime = "";
        private string sCameraMaker = "";
        private string sCameraModel = "";

        /// <summary>
        /// Picture date, time, camera maker and camera model, in that order as DF_FileStore reads
        /// them. For a JPEG the field is replaced by the array DF_EXIF_RetrieveData returns, so the
        /// next file's reset writes into that array.
        /// </summary>
        public string[] sExifData = { "", "", "", "" };

        /// <summary>
        /// Shared helper for folders, file deletion, EXIF, CSV and SQLite setup, and
        /// naming-component conversion; its colour settings are loaded once per run in
        /// StartProcess.
        /// </summary>
        DFDataFile dataFile = new DFDataFile();

        private string[] sFolderNameTitle = { "", "", "", "", "", "", "", "" };
        private string[] sFolderNameActualText = { "", "", "", "", "", "", "", "" };
        /// <summary>
        /// Six keyword titles from instruction keys 221 to 226; they fill the title slots 56, 58
        /// and so on up to 66 of the SQLite row.
        /// </summary>
        private string[] sKWSet = { "", "", "", "", "", "" };
        /// <summary>
        /// Index 0 is the set name (key 205), 1 to 4 come from keys 201 to 204 and 5 and 6 from
        /// keys 210 and 211; the SQLite row stores them in slot 55 and the odd slots 57 to 67.
        /// </summary>
        private string[] sKWEntry = { "", "", "", "", "", "", "" };

        /// <summary>
        /// Six rows of title (column 0, keys 911 to 916) and value (column 1, keys 921 to 926),
        /// stored as slot pairs 43/44 up to 53/54.
        /// </summary>
        private string[,] sKWMultiple = new string[6, 2];
        private string sKWMultipleTableName = "";


        private string[,] sRuleComponentTableName = new String[iRuleComponentNumMax, 2];

        private string[,] sRuleComponentTableIndex = new String[iRuleComponentNumMax, 2];

        /// <summary>
        /// Set by DF_RuleComponent_Convert and read by the Outlook naming path and
        /// DF_Color_AppendColorSelection; which rule it holds depends on the last Convert call.
        /// </summary>
        private string[] sComponentWords;
        private int iComponentNum;

        /// <summary>
        /// Numbered-suffix counter shared by DF_FileStore and
        /// DF_Instruction_ScanStation_PrepairForPDF; each resets it to 1 before its search loop.
        /// </summary>
        private int iSavedFileNameExtension = 1;

        private string sKeywordDataFull = "";

        private string[] sColorDescriptionRule = new string[iColorNumMax];

        /// <summary>
        /// How many entries the scan overload copies into the image lists; DF_ScanStation_CreatePDF
        /// and DF_ScanStation_CleanScanFolder loop over this count.
        /// </summary>
        private int iFileSelectedNum;

        /// <summary>
        /// DF_ScanStation_CreatePDF reads paths and checked flags through iImageListIndex[i], but
        /// reads sImageListRotation by page position i.
        /// </summary>
        private string[] sImageListAll = new string[iImageNumMax];
        public string[] sImageListRotation = new string[iImageNumMax];
        private int[] iImageListIndex = new int[iImageNumMax];
        private bool[] bImageListChecked = new bool[iImageNumMax];
        /////
        private string sRotation = "PORTRATE";                            // PORTRATE/LANDSCAPE
        /// <summary>
        /// Only the exact string "180" selects the 180-degree rotation table in
        /// DF_ScanStation_CreatePDF; any other value acts as NONE.
        /// </summary>
        private string sRotation180 = "NONE";                                  // NONE/180(Upside-Down)
        //
        private string sTopScanFolderFull = "";
        //
        public string[] sOCRText = new string[iOCRTextNumMax];
        //
        private string sPDFFileNamePDF = "";
        /// <summary>
        /// Target PDF and keyword CSV paths, set only inside
        /// DF_Instruction_ScanStation_PrepairForPDF and read by DF_ScanStation_CreatePDF.
        /// </summary>
        private string sPDFFileNameCSV = "";

        /// <summary>
        /// Rebuilt by each DF_SQLite_InsertFileData call; public, so the last row built stays
        /// readable after a store.
        /// </summary>
        public string[] sSQLiteDataList = new string[iSQLiteEntryNumMax];

        int iTodayYear;
        int iTodayMonth;
        int iTodayDay;
        int iTodayHour;
        int iTodayMinute;
        int iTodaySecond;

        /// <summary>
        /// Only the scan overload sets this; "PDF" makes DF_FileStore take the PDF name and skip
        /// the copy and the thumbnail, and makes the overload build the PDF afterwards.
        /// </summary>
        private string sSaveFormat = "";

        /// <summary>
        /// Runs the instruction for a plain file list; fileList must hold at least fileNum entries.
        /// sSaveFormat is not set here, so it keeps the value a previous call on this instance
        /// left, empty on a new one.
        /// </summary>
        public void DF_Instruction_Execute(string operation,
                                            string[] fileList,
                                            int fileNum,
                                            string instructionFileName,
                                            string outlookCheck,
                                            string ruleTopFolder
                                            ) {
            sOperation = operation;
            sOutlookCheck = outlookCheck;
            iFileNum = fileNum;

            sRuleTopFolderNameFull = ruleTopFolder;
            // The list must be allocated before DF_FileList_RuleComponentTable_Initialize, which
            // blanks its first iFileNum entries.
            sFileList = new string[fileNum];
            // Target folder starts as the top folder; DF_Instruction_ReadFile replaces it with
            // instruction key 104 when the instruction file exists.
            sRuleTargetFolderNameFull = ruleTopFolder;
            // E.g. top folder "D:\Rules" and name "a.ini" give "D:\Rules\.dfconf\a.ini".
            sInstructionFileName = sRuleTopFolderNameFull + "\\.dfconf\\" + instructionFileName;
            // initialization
            for (int i = 0; i < 6; i++) {
                // Clears old keyword pairs so a missing instruction file leaves them empty; if
                // DF_Set_StoreData stored a caller's array in sKWMultiple, these writes change
                // that array.
                for (int j = 0; j < 2; j++) {
                    sKWMultiple[i, j] = "";
                }
            }
            DF_FileList_RuleComponentTable_Initialize();
            for (int i = 0; i < iFileNum; i++) {
                sFileList[i] = fileList[i];
            }

            ///
            DF_Instruction_Execute_StartProcess();

        }

        /// <summary>
        /// Scan and fax entry: besides the plain setup it copies fileSelectedNum image entries (at
        /// most 10000), OCRTextNum OCR lines (at most 50), paper size and rotation, runs the
        /// instruction and, for "PDF", builds the PDF. Each input array must hold at least its
        /// count.
        /// </summary>
        public void DF_Instruction_Execute(string operation,
                                            string[] fileList,
                                            int fileNum,
                                            string instructionFileName,
                                            string outlookCheck,
                                            string[] imageListAll,
                                            string[] imageListRotation,
                                            int fileSelectedNum,
                                            string topScanFolderFull,
                                            int[] imageListIndex,
                                            bool[] imageListChecked,
                                            double dpaperSizeX,             // dPaperSizeX
                                            double dpaperSizeY,
                                            string rotation,                 // sRotation
                                            string rotation180,              // sRotation180
                                            int OCRTextNum,          // iOCRTextNum
                                            string[] OCRText,                // sOCRText
                                            string ruleTopFolder,
                                            string saveFormat
                                            ) {
            ////// 
            sOperation = operation;
            sOutlookCheck = outlookCheck;
            iFileNum = fileNum;
            sSaveFormat = saveFormat;
            sRuleTopFolderNameFull = ruleTopFolder;

            sFileList = new string[fileNum];
            sRuleTargetFolderNameFull = ruleTopFolder;
            sInstructionFileName = sRuleTopFolderNameFull + "\\.dfconf\\" + instructionFileName;
            // initialization
            for (int i = 0; i < 6; i++) {
                for (int j = 0; j < 2; j++) {
                    sKWMultiple[i, j] = "";
                }
            }
            DF_FileList_RuleComponentTable_Initialize();

            for (int i = 0; i < iFileNum; i++) {
                sFileList[i] = fileList[i];
            }

            // Image and OCR counts are set before the copy loops below, which use them as bounds.
            iFileSelectedNum = fileSelectedNum;
            sTopScanFolderFull = topScanFolderFull;

            dPaperSizeX = dpaperSizeX;
            dPaperSizeY = dpaperSizeY;
            /////
            // Initial Rotation Orientation
            sRotation = rotation;                      // Initial Rotation Orientation (PORTRATE/LANDSCAPE)
            sRotation180 = rotation180;                     // Rotation Angle for user-defined Orientation (NONE or 180)
            //////////
            iOCRTextNum = OCRTextNum;

            // All 10000 slots are cleared first so entries beyond fileSelectedNum from an earlier
            // run cannot reach the PDF or the cleanup.
            for (int i = 0; i < iImageNumMax; i++) {
                sImageListAll[i] = "";
                sImageListRotation[i] = "";
                iImageListIndex[i] = 0;
                bImageListChecked[i] = false;
            }
            for (int i = 0; i < iFileSelectedNum; i++) {
                sImageListAll[i] = imageListAll[i];
                sImageListRotation[i] = imageListRotation[i];
                iImageListIndex[i] = imageListIndex[i];
                bImageListChecked[i] = imageListChecked[i];
            }
            for (int i = 0; i < iOCRTextNumMax; i++) {
                sOCRText[i] = "";
            }
            for (int i = 0; i < iOCRTextNum; i++) {
                sOCRText[i] = OCRText[i];
            }


            DF_Instruction_Execute_StartProcess();

            // Must follow StartProcess: DF_FileStore calls
            // DF_Instruction_ScanStation_PrepairForPDF, which sets the PDF and CSV paths
            // DF_ScanStation_CreatePDF writes to.
            if (sSaveFormat == "PDF") {
                // saving a pdf file
                DF_ScanStation_CreatePDF();
            }
        }

        /// <summary>
        /// Takes the values of a storing set up by hand in V4_FormDF_MigrationDirect2 (no
        /// instruction file), so that DF_Create_ActualFileName and DF_SQLite_InsertFileData work
        /// on them as they do on an instruction's.
        /// </summary>
        public void DF_Set_StoreData(string operation, string ruleTopFolder, string targetFolder,
                                     string namingRule, string namingSeparator, string keyInput,
                                     string[] kwSet, string[] kwEntry, string kwMultipleTableName, string[,] kwMultiple,
                                     string[] folderNameTitle, string[] folderNameActualText,
                                     string tagText, string explanation, string colorSelection, string colorExplanation,
                                     string pictureDate, string pictureTime, string cameraMaker, string cameraModel) {
            // Arrays are stored by reference, not copied, so later writes by this class, such as
            // the keyword reset in DF_Instruction_Execute or DF_Instruction_ReadFile, land in the
            // caller's arrays. Naming option, prefix, postfix and index rule are not set here.
            sOperation = operation;
            sRuleTopFolderNameFull = ruleTopFolder;
            sRuleTargetFolderNameFull = targetFolder;
            sNamingRule = namingRule;
            sNamingSeparator = namingSeparator;
            sKeyInput = keyInput;
            sKWSet = kwSet;
            sKWEntry = kwEntry;
            sKWMultipleTableName = kwMultipleTableName;
            sKWMultiple = kwMultiple;
            sFolderNameTitle = folderNameTitle;
            sFolderNameActualText = folderNameActualText;
            sTagText = tagText;
            sExplanation = explanation;
            sColorSelection = colorSelection;
            sColorExplanation = colorExplanation;
            sPictureDate = pictureDate;
            sPictureTime = pictureTime;
            sCameraMaker = cameraMaker;
            sCameraModel = cameraModel;
        }

        /// <summary>
        /// Reads the instruction, then the naming and index rules, separator, folder titles and
        /// colour descriptions, works out the colour explanation, and stores each file with
        /// DF_FileStore. The colour explanation needs the descriptions loaded first, and
        /// DF_Color_AppendColorSelection needs the index rule split just before it.
        /// </summary>
        public void DF_Instruction_Execute_StartProcess() {
            // 1. Read Instruction
            //    includes Rule Base Folder Name at File List Directory
            DF_Instruction_ReadFile(sInstructionFileName);

            // 9-13. Get FolderNameTitle
            ReadIni_TopFolder ReadIniTopClass = new ReadIni_TopFolder();
            ReadIni_Instruction ReadInstructionClass = new ReadIni_Instruction();

            // 7-8. Get Inf ComponentDataDef and Inf ComponentIndexDef without Color Control
            sNamingRule = ReadInstructionClass.ReadWriteInitFile(sInstructionFileName, 111, "READ", "");
            sIndexRule = ReadInstructionClass.ReadWriteInitFile(sInstructionFileName, 112, "READ", "");

            // Falls back to top-folder keys 31 and 41 when the instruction's naming rule is empty;
            // the index rule is replaced too, even if the instruction had one.
            if (sNamingRule.Length == 0) {
                sNamingRule = ReadIniTopClass.ReadWriteInitFile(sRuleTopFolderNameFull, 31, "READ", "");
                sIndexRule = ReadIniTopClass.ReadWriteInitFile(sRuleTopFolderNameFull, 41, "READ", "");
            }

            string namingSeparator = ReadIniTopClass.ReadWriteInitFile(sRuleTopFolderNameFull, 32, "READ", "");
            // The raw key 32 text is passed through DF_Convert_NamingSeparator before it is used
            // between name parts.
            sNamingSeparator = dataFile.DF_Convert_NamingSeparator(namingSeparator);

            /////
            sFolderNameTitle[0] = ReadIniTopClass.ReadWriteInitFile(sRuleTopFolderNameFull, 01, "READ", "");
            sFolderNameTitle[1] = ReadIniTopClass.ReadWriteInitFile(sRuleTopFolderNameFull, 02, "READ", "");
            sFolderNameTitle[2] = ReadIniTopClass.ReadWriteInitFile(sRuleTopFolderNameFull, 03, "READ", "");
            sFolderNameTitle[3] = ReadIniTopClass.ReadWriteInitFile(sRuleTopFolderNameFull, 04, "READ", "");
            sFolderNameTitle[4] = ReadIniTopClass.ReadWriteInitFile(sRuleTopFolderNameFull, 05, "READ", "");
            sFolderNameTitle[5] = ReadIniTopClass.ReadWriteInitFile(sRuleTopFolderNameFull, 06, "READ", "");
            sFolderNameTitle[6] = ReadIniTopClass.ReadWriteInitFile(sRuleTopFolderNameFull, 07, "READ", "");
            sFolderNameTitle[7] = ReadIniTopClass.ReadWriteInitFile(sRuleTopFolderNameFull, 08, "READ", "");

            // Only five descriptions are read; sColorDescription[5] is not filled here.
            sColorDescription[0] = ReadIniTopClass.ReadWriteInitFile(sRuleTopFolderNameFull, 131, "READ", "");
            sColorDescription[1] = ReadIniTopClass.ReadWriteInitFile(sRuleTopFolderNameFull, 132, "READ", "");
            sColorDescription[2] = ReadIniTopClass.ReadWriteInitFile(sRuleTopFolderNameFull, 133, "READ", "");
            sColorDescription[3] = ReadIniTopClass.ReadWriteInitFile(sRuleTopFolderNameFull, 134, "READ", "");
            sColorDescription[4] = ReadIniTopClass.ReadWriteInitFile(sRuleTopFolderNameFull, 135, "READ", "");

            // E.g. "DFColor2" with description "Urgent" yields "Urgent"; with an empty description
            // it yields "DFColor2" itself.
            sColorExplanation = DF_Color_GetDescription(sColorSelection);

            DF_Get_SystemData();
            dataFile.DF_Color_ReadRuleTopIniFile(sRuleTopFolderNameFull);

            // Preparation for Naming Rule

            DF_RuleComponent_Convert("INDEX");

            ////////  12. Add Color in Index Rule
            if (sColorSelection != "0" && sColorSelection != "NONE" && sColorSelection != "DFColor0") {
                // sComponentWords holds the index rule from the INDEX split just above, which is
                // what the duplicate check needs.
                DF_Color_AppendColorSelection(sColorSelection);
            }
            // 13. FileStore
            for (int i = 0; i < iFileNum; i++) {
                // DF_FileStore gets sOperation itself, so its parameter and the field agree on
                // this path.
                DF_FileStore(sOperation, i);

                if (sOperation == "FILESEARCH") {            // filesearch
                    // The source is deleted only when its copy from DF_FileStore exists. Any delete
                    // error is swallowed.
                    if (sOriginalFileSaveOption == "DELETE" && System.IO.File.Exists(sNamingFileName)) {
                        try {
                            dataFile.DF_Delete_File(sFileList[i]);
                        } catch {
                        }
                    }
                } else if (sOperation == "MS-OUTLOOK" || sOperation == "MS-OFFICE") {     // Outlook and Office are to be different charactor for processing.
                    sFileList[i] = "";
                }
            }
        }

        /// <summary>
        /// Blanks the first iFileNum file entries, so sFileList must already hold that many, and
        /// clears both rule-component tables.
        /// </summary>
        public void DF_FileList_RuleComponentTable_Initialize() {
            for (int i = 0; i < iFileNum; i++) {
                sFileList[i] = "";
            }
            for (int i = 0; i < iRuleComponentNumMax; i++) {
                for (int j = 0; j < iRuleComponentSection; j++) {
                    sRuleComponentTableName[i, j] = "";
                    sRuleComponentTableIndex[i, j] = "";
                }
            }
        }

        /// <summary>
        /// Reads every instruction key into fields only when the file exists; otherwise the fields
        /// keep their earlier values or defaults. Any exception ends reading silently, leaving the
        /// keys read so far in place.
        /// </summary>
        public void DF_Instruction_ReadFile(string fileName) {
            // FileName contains fullpath file name of Instruction

            try {
                if (System.IO.File.Exists(fileName)) {
                    ReadIni_Instruction ReadInstructionClass = new ReadIni_Instruction();

                    sRuleName = ReadInstructionClass.ReadWriteInitFile(fileName, 101, "READ", "");
                    sRuleDescription = ReadInstructionClass.ReadWriteInitFile(fileName, 102, "READ", "");
                    // Replaces the target folder the caller set from the top folder.
                    sRuleTargetFolderNameFull = ReadInstructionClass.ReadWriteInitFile(fileName, 104, "READ", "");
                    sInstructionName = ReadInstructionClass.ReadWriteInitFile(fileName, 105, "READ", "");
                    sInstructionDescription = ReadInstructionClass.ReadWriteInitFile(fileName, 106, "READ", "");
                    sOriginalFileSaveOption = ReadInstructionClass.ReadWriteInitFile(fileName, 107, "READ", "");

                    // sKWEntry slots 1 to 4 take keys 201 to 204; slots 5 and 6 take keys 210 and
                    // 211, and slot 0 key 205.
                    sKWEntry[1] = ReadInstructionClass.ReadWriteInitFile(fileName, 201, "READ", "");
                    sKWEntry[2] = ReadInstructionClass.ReadWriteInitFile(fileName, 202, "READ", "");
                    sKWEntry[3] = ReadInstructionClass.ReadWriteInitFile(fileName, 203, "READ", "");
                    sKWEntry[4] = ReadInstructionClass.ReadWriteInitFile(fileName, 204, "READ", "");
                    ///
                    sKWEntry[5] = ReadInstructionClass.ReadWriteInitFile(fileName, 210, "READ", "");
                    sKWEntry[6] = ReadInstructionClass.ReadWriteInitFile(fileName, 211, "READ", "");
                    ///
                    sKWEntry[0] = ReadInstructionClass.ReadWriteInitFile(fileName, 205, "READ", "");
                    sKeyInput = ReadInstructionClass.ReadWriteInitFile(fileName, 206, "READ", "");

                    sKWSet[0] = ReadInstructionClass.ReadWriteInitFile(fileName, 221, "READ", "");
                    sKWSet[1] = ReadInstructionClass.ReadWriteInitFile(fileName, 222, "READ", "");
                    sKWSet[2] = ReadInstructionClass.ReadWriteInitFile(fileName, 223, "READ", "");
                    sKWSet[3] = ReadInstructionClass.ReadWriteInitFile(fileName, 224, "READ", "");
                    sKWSet[4] = ReadInstructionClass.ReadWriteInitFile(fileName, 225, "READ", "");
                    sKWSet[5] = ReadInstructionClass.ReadWriteInitFile(fileName, 226, "READ", "");

                    sFolderNameActualText[0] = ReadInstructionClass.ReadWriteInitFile(fileName, 301, "READ", "");
                    sFolderNameActualText[1] = ReadInstructionClass.ReadWriteInitFile(fileName, 302, "READ", "");
                    sFolderNameActualText[2] = ReadInstructionClass.ReadWriteInitFile(fileName, 303, "READ", "");
                    sFolderNameActualText[3] = ReadInstructionClass.ReadWriteInitFile(fileName, 304, "READ", "");
                    sFolderNameActualText[4] = ReadInstructionClass.ReadWriteInitFile(fileName, 305, "READ", "");
                    sFolderNameActualText[5] = ReadInstructionClass.ReadWriteInitFile(fileName, 306, "READ", "");
                    sFolderNameActualText[6] = ReadInstructionClass.ReadWriteInitFile(fileName, 307, "READ", "");
                    sFolderNameActualText[7] = ReadInstructionClass.ReadWriteInitFile(fileName, 308, "READ", "");

                    sTagText = ReadInstructionClass.ReadWriteInitFile(fileName, 401, "READ", "");

                    sColorSelection = ReadInstructionClass.ReadWriteInitFile(fileName, 402, "READ", "");

                    sNamingOption = ReadInstructionClass.ReadWriteInitFile(fileName, 501, "READ", "");
                    sNamingPreFix = ReadInstructionClass.ReadWriteInitFile(fileName, 502, "READ", "");
                    sNamingPostFix = ReadInstructionClass.ReadWriteInitFile(fileName, 503, "READ", "");
                    // Overwritten later: DF_FileStore clears it and sets the target path for each
                    // file.
                    sNamingFileName = ReadInstructionClass.ReadWriteInitFile(fileName, 504, "READ", "");

                    sKWMultipleTableName = ReadInstructionClass.ReadWriteInitFile(fileName, 901, "READ", "");
                    sKWMultiple[0, 0] = ReadInstructionClass.ReadWriteInitFile(fileName, 911, "READ", "");
                    sKWMultiple[1, 0] = ReadInstructionClass.ReadWriteInitFile(fileName, 912, "READ", "");
                    sKWMultiple[2, 0] = ReadInstructionClass.ReadWriteInitFile(fileName, 913, "READ", "");
                    sKWMultiple[3, 0] = ReadInstructionClass.ReadWriteInitFile(fileName, 914, "READ", "");
                    sKWMultiple[4, 0] = ReadInstructionClass.ReadWriteInitFile(fileName, 915, "READ", "");
                    sKWMultiple[5, 0] = ReadInstructionClass.ReadWriteInitFile(fileName, 916, "READ", "");
                    sKWMultiple[0, 1] = ReadInstructionClass.ReadWriteInitFile(fileName, 921, "READ", "");
                    sKWMultiple[1, 1] = ReadInstructionClass.ReadWriteInitFile(fileName, 922, "READ", "");
                    sKWMultiple[2, 1] = ReadInstructionClass.ReadWriteInitFile(fileName, 923, "READ", "");
                    sKWMultiple[3, 1] = ReadInstructionClass.ReadWriteInitFile(fileName, 924, "READ", "");
                    sKWMultiple[4, 1] = ReadInstructionClass.ReadWriteInitFile(fileName, 925, "READ", "");
                    sKWMultiple[5, 1] = ReadInstructionClass.ReadWriteInitFile(fileName, 926, "READ", "");

                    // The explanation comes from a text file next to the instruction with the same
                    // base name, e.g. "a.ini" pairs with "a.txt"; without that file sExplanation
                    // keeps its previous value.
                    string sPath = Path.GetDirectoryName(fileName);
                    string sIni = Path.GetFileNameWithoutExtension(fileName);
                    string sNamesIni = sPath + "\\" + sIni + ".txt";
                    if (System.IO.File.Exists(sNamesIni)) {
                        sExplanation = dataFile.DF_Instruction_ExplanationFile_Read(sNamesIni);
                    }
                }
            } catch {
            }
        }

        /// <summary>
        /// Records machine and user names and the current time parts; StartProcess calls it once
        /// per run, before any file is stored.
        /// </summary>
        public void DF_Get_SystemData() {
            sCurrentPC = Environment.MachineName;
            sCurrentUser = Environment.UserName;
            DateTime n = DateTime.Now;
            iTodayYear = n.Year;
            iTodayMonth = n.Month;
            iTodayDay = n.Day;
            iTodayHour = n.Hour;
            iTodayMinute = n.Minute;
            iTodaySecond = n.Second;
        }

        /// <summary>
        /// Splits a rule at commas without trimming; any operation other than "INDEX" uses the
        /// naming rule. "A, B" gives "A" and " B", count 2, and an empty rule gives one empty
        /// component.
        /// </summary>
        public void DF_RuleComponent_Convert(string operation) {

            char[] separator = { ',' };
            if (operation == "NAME") {
                sComponentWords = sNamingRule.Split(separator);
            } else if (operation == "INDEX") {
                sComponentWords = sIndexRule.Split(separator);
            } else {
                sComponentWords = sNamingRule.Split(separator);
            }
            iComponentNum = sComponentWords.Length;
        }

        /// <summary>
        /// Stores one file: resets per-file metadata, builds the target path, avoids name clashes,
        /// makes sure the CSV and thumbnail folders and database exist, copies the source, inserts
        /// a SQLite row, may write a thumbnail and, for Office or Outlook, prints the result. Any
        /// exception ends the call silently.
        /// </summary>
        public void DF_FileStore(string operation, int index) {
            // Stays false only for FILESEARCH with a missing source or for an operation none of
            // the branches names; then nothing is stored.
            bool blFile = false;                         // check whether original file exist or not
            DateTime d = DateTime.Now;
            // Defaults to now; only sources read from disk (FILESEARCH, SCAN, FAX) replace it with
            // the file's creation time.
            DateTime dtCreation = d;                    // file creation date & time for sqlite
            sNamingFileName = "";                      // preparation for No File Exsit in case of output CSV file was successful

            // Packed picture-taken date and time; they stay 0 unless EXIF gives non-empty strings.
            long lPictureTakenDate = 0;
            long lPictureTakenTime = 0;

            try {

                // Uses the field sOperation, while later branches use the parameter; StartProcess
                // passes the field, so they match.
                if (sOperation == "FILESEARCH") {        // filesearch
                    if (System.IO.File.Exists(sFileList[index])) {
                        blFile = true;
                    }
                } else if (sOperation == "MS-OFFICE" || sOperation == "MS-OUTLOOK") {                     // Office and Outlook
                    blFile = true;
                } else if (sOperation == "SCAN" || sOperation == "FAX") {                           // Scan and Print
                    blFile = true;
                }
                if (blFile) { // if original file exist, this process will be exec. leave sNamingFileName as void

                    // exclusive parameters
                    sOriginalFileName = "";
                    // Cleared so one file's metadata and original name never carry into the next;
                    // Office and Outlook keep them empty.
                    sPictureDate = "";
                    sPictureTime = "";
                    sCameraMaker = "";
                    sCameraModel = "";
                    sDateCreation = "";
                    sDateModification = "";

                    sExifData[0] = "";
                    sExifData[1] = "";
                    sExifData[2] = "";
                    sExifData[3] = "";

                    // Outlook names come only from naming components. The list entry is blanked
                    // first, so components see an empty source path, and
                    // DF_Convert_NamingComponent substitutes "OUTLOOK" as the base name. No
                    // extension is added and no clash check is made.
                    if (sOperation == "MS-OUTLOOK") {                                 // different way in using Naming for Outlook

                        DF_RuleComponent_Convert("NAME");

                        sFileList[index] = "";
                        for (int i = 0; i < iComponentNum; i++) {
                            sComponentWords[i] = sComponentWords[i].Trim();
                            // $TAG$ is skipped, but joining tests i == 0, so a rule starting with
                            // $TAG$ makes the name begin with the separator.
                            if (sComponentWords[i] == "$TAG$") {
                                // do nothing - not again later
                            } else {
                                if (i == 0) {
                                    sNamingFileName = DF_Convert_NamingComponent(sComponentWords[i], operation, "NAME", sFileList[index]);
                                } else {
                                    sNamingFileName = sNamingFileName + sNamingSeparator + DF_Convert_NamingComponent(sComponentWords[i], operation, "NAME", sFileList[index]);
                                }
                                // Applied after every appended part, with the current separator
                                // passed in.
                                sNamingFileName = dataFile.DF_Remove_DuplicatedHyphenFromFileName(sNamingFileName, sNamingSeparator);
                            }
                        }
                        sNamingFileName = sRuleTargetFolderNameFull + "\\" + sNamingFileName;
                    } else {
                        if (sOperation == "MS-OFFICE") {
                            //do nothing
                        } else {
                            // The source path becomes the copy source and the original-name slot
                            // of the SQLite row.
                            sOriginalFileName = sFileList[index];
                            dtCreation = File.GetCreationTime(sFileList[index]);
                            sDateCreation = dtCreation.ToString();
                            d = File.GetLastWriteTime(sFileList[index]);
                            sDateModification = d.ToString();

                            string fileExten = Path.GetExtension(sFileList[index]);
                            // The extension test is case-sensitive substring matching: ".jpg" and
                            // ".JPG" match, ".Jpg" does not.
                            if (fileExten.Contains("jpg") || fileExten.Contains("JPG")) {
                                sExifData = dataFile.DF_EXIF_RetrieveData(sFileList[index]);
                                sPictureDate = sExifData[0];
                                sPictureTime = sExifData[1];
                                sCameraMaker = sExifData[2];
                                sCameraModel = sExifData[3];

                                // Convert.ToInt64 throws on a non-numeric string; the outer catch
                                // then ends this file with no copy and no row.
                                if (sPictureDate.Length > 0) {
                                    lPictureTakenDate = Convert.ToInt64(sPictureDate);
                                }
                                if (sPictureTime.Length > 0) {
                                    lPictureTakenTime = Convert.ToInt64(sPictureTime);
                                }

                            }
                        }
                        // Splits the naming rule into sComponentWords; RuleNew naming itself
                        // re-splits sNamingRule in DF_Create_ActualFileName.
                        DF_RuleComponent_Convert("NAME");

                        string fileNameOnly = Path.GetFileName(sFileList[index]);
                        string fileNameOnlyWithoutExt = Path.GetFileNameWithoutExtension(sFileList[index]);
                        string fileExt = Path.GetExtension(sFileList[index]);
                        // Original keeps the source file name; PrePost wraps the base name, adding
                        // the separator only beside a non-empty prefix or postfix, e.g. prefix
                        // "A", postfix "", separator "_" and "scan.tif" give "A_scan.tif"; RuleNew
                        // builds the base from the naming rule and keeps the source extension.
                        if (sNamingOption == "Original") {
                            sNamingFileName = sRuleTargetFolderNameFull + "\\" + fileNameOnly;
                        } else if (sNamingOption == "PrePost") {
                            string hyphenPre = "";
                            string hyphenPost = "";
                            if (sNamingPreFix.Length > 0) {
                                hyphenPre = sNamingSeparator;
                            }
                            if (sNamingPostFix.Length > 0) {
                                hyphenPost = sNamingSeparator;
                            }
                            sNamingFileName = sRuleTargetFolderNameFull + "\\" + sNamingPreFix + hyphenPre + fileNameOnlyWithoutExt + hyphenPost + sNamingPostFix + fileExt;
                        } else if (sNamingOption == "RuleNew") {
                            // for Rule New(naming), need actual index information 
                            sNamingFileName = sRuleTargetFolderNameFull + "\\" + DF_Create_ActualFileName(fileNameOnlyWithoutExt) + fileExt;

                        }

                        // Duplicated FileName should be recovered for TIFF type migration, while not necessary for PDF count unit. 
                        if (sSaveFormat == "PDF") {
                            // All files of a PDF run map to one PDF; the returned path is empty
                            // unless dataFile.DF_Check_InvalidFileName returns true for the base
                            // name.
                            sNamingFileName = DF_Instruction_ScanStation_PrepairForPDF(sNamingFileName);
                        } else {
                            // if duplicated file name, create new filename by iSavedFileNameExtension
                            iSavedFileNameExtension = 1;
                            // Clash check for non-PDF runs: if "report.tif" exists,
                            // "report-001.tif", "report-002.tif" and so on are tried. The hyphen
                            // is literal, not the naming separator, and the extension is the
                            // source's. If every name up to -1000 exists, the loop stops on that
                            // existing name.
                            fileNameOnlyWithoutExt = Path.GetFileNameWithoutExtension(sNamingFileName);
                            // if the file name already exists, make a new filename
                            if (System.IO.File.Exists(sNamingFileName)) {

                                bool exitloop = false;
                                while (!exitloop) {
                                    string filenum = "";
                                    // Pads to three digits: 7 gives "007", 42 gives "042", and 100
                                    // and above are used as they are.
                                    if (iSavedFileNameExtension < 10) {
                                        filenum = "00" + iSavedFileNameExtension.ToString();
                                    } else if (iSavedFileNameExtension < iRuleComponentNumMax) {
                                        filenum = "0" + iSavedFileNameExtension.ToString();
                                    } else {
                                        filenum = iSavedFileNameExtension.ToString();
                                    }
                                    sNamingFileName = sRuleTargetFolderNameFull + "\\" + fileNameOnlyWithoutExt + "-" + filenum + fileExt;

                                    if (System.IO.File.Exists(sNamingFileName)) {
                                        iSavedFileNameExtension = iSavedFileNameExtension + 1;
                                        if (iSavedFileNameExtension > iFileNumMax) {
                                            exitloop = true;
                                        }
                                    } else {
                                        exitloop = true;
                                        break;
                                    }
                                }

                            }
                        }
                    }
                    // Check the Saved Folder names

                    //  Saved Folder
                    string sRuleTargetFolderDFFolderFull = sRuleTargetFolderNameFull + "\\.DFCSVFolder";
                    // Creation is requested for the CSV and thumbnail folders and the database;
                    // the existence check below decides whether anything is saved.
                    dataFile.DF_DFFolder_Create("CSVFile", sRuleTargetFolderNameFull);
                    //  Thumbnail Folder
                    string sRuleTargetFolderThumbnailFull = sRuleTargetFolderNameFull + "\\.DFThumbnail";
                    dataFile.DF_DFFolder_Create("THUMBNAIL", sRuleTargetFolderNameFull);
                    //  sqlite data file
                    string sRuleTargetFolderSQLiteFull = sRuleTargetFolderNameFull + "\\.DFCSVFolder\\DFData.db";
                    dataFile.DF_SQLDataFile_CreateDB(sRuleTargetFolderSQLiteFull);

                    //  Check
                    bool blSaveOK = false;
                    // All three must exist; otherwise blSaveOK stays false and, for Office and
                    // Outlook, CANCEL is printed.
                    if (System.IO.File.Exists(sRuleTargetFolderSQLiteFull) &&
                        System.IO.Directory.Exists(sRuleTargetFolderDFFolderFull) &&
                        System.IO.Directory.Exists(sRuleTargetFolderThumbnailFull)) {
                        if (operation == "FILESEARCH") {            // filesearch

                            try {
                                if (System.IO.File.Exists(sOriginalFileName)) {
                                    // Copies with overwrite; an exception, such as a target held
                                    // open by another program, counts as not saved.
                                    System.IO.File.Copy(sOriginalFileName, sNamingFileName, true);    // copy file and overwrite
                                    blSaveOK = true;
                                }
                            } catch (Exception) {   // if same name file is open, will happen error
                                blSaveOK = false;
                            }
                        } else if (operation == "MS-OFFICE" || operation == "MS-OUTLOOK") {                     // Office
                            //  Outlook already saved before this module
                            blSaveOK = true;
                        } else if (operation == "SCAN" || operation == "FAX") {                           // Scan and Fax
                            // In PDF mode nothing is copied; the images go into the PDF later.
                            if (sSaveFormat != "PDF") {
                                try {
                                    if (System.IO.File.Exists(sOriginalFileName)) {
                                        System.IO.File.Copy(sOriginalFileName, sNamingFileName, true);    // copy file and overwrite
                                        blSaveOK = true;
                                    }
                                } catch (Exception) {   // if same name file is open, will happen error
                                    blSaveOK = false;
                                }
                            } else {
                                blSaveOK = true;
                            }
                        }
                        // Restores sComponentWords to the index rule, which the NAME split above
                        // replaced.
                        if (blSaveOK) {
                            DF_RuleComponent_Convert("INDEX");
                        }

                        if (blSaveOK) {
                            try {
                                // An exception from the insert marks the file as not saved, which
                                // also skips the thumbnail.
                                DF_SQLite_InsertFileData(sNamingFileName, sOriginalFileName, sPictureDate, sPictureTime, sCameraMaker, sCameraModel, dtCreation, lPictureTakenDate, lPictureTakenTime);
                            } catch {
                                blSaveOK = false;
                            }
                        }
                        // Thumbnails are made only for non-PDF picture sources, and only when none
                        // exists yet at the converted name.
                        if (blSaveOK && sSaveFormat != "PDF") {
                            if (dataFile.DF_Check_PictureFile(sOriginalFileName)) {
                                int imageSize = 200;

                                string thumbFileName = dataFile.DF_Convert_FileName(sNamingFileName, "THUMBNAIL");
                                if (!System.IO.File.Exists(thumbFileName)) {
                                    System.IO.FileStream fs = null;
                                    try {
                                        // Opened read-only; an Image built with FromStream needs
                                        // its stream open while it is used, so the stream is
                                        // closed only after drawing.
                                        fs = new System.IO.FileStream(sOriginalFileName, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                                        System.Drawing.Image img = System.Drawing.Image.FromStream(fs, false, false);
                                        System.Drawing.Bitmap thumb;

                                        // 縮小サイズを計算する
                                        int w, h;
                                        // Integer sizing with a 200 limit: a 3000-wide, 4000-high
                                        // image gives w = 200 and h = 200*3000/4000 = 150; 4000 by
                                        // 3000 gives h = 200 and w = 150. DF_CalculateThumbSize
                                        // receives them as (h, w) and returns the final size.
                                        if (img.Height >= img.Width) {
                                            w = imageSize;
                                            h = imageSize * img.Width / img.Height;
                                        } else {
                                            h = imageSize;
                                            w = imageSize * img.Height / img.Width;
                                        }

                                        // 振り向きの編集
                                        Size imgSize = dataFile.DF_CalculateThumbSize(h, w, imageSize);

                                        // 縮小画像を作成する
                                        thumb = new Bitmap(imgSize.Width, imgSize.Height);
                                        using (Graphics g = Graphics.FromImage(thumb)) {
                                            //縮小画像を描画する
                                            g.DrawImage(img, 0, 0, imgSize.Width, imgSize.Height);
                                        }

                                        //縮小画像を保存する
                                        thumb.Save(thumbFileName, System.Drawing.Imaging.ImageFormat.Jpeg);

                                        //Imageと縮小画像のリソースを解放する
                                        thumb.Dispose();
                                        // Resources are released on the success path; on an
                                        // exception the finally still closes the stream.
                                        fs.Close();
                                        fs = null;
                                        img.Dispose();
                                        img = null;
                                    } catch (Exception) {
                                    } finally {
                                        if (fs != null) {
                                            fs.Close();
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // File-based operations report nothing here.
                    if (operation == "FILESEARCH" || operation == "SCAN" || operation == "FAX") {
                    } else if (operation == "MS-OFFICE" || operation == "MS-OUTLOOK") {
                        if (blSaveOK) {
                            // the saved file name is sent to the calling process via standard output

                            string sPath = Path.GetDirectoryName(sNamingFileName);
                            string sIni = Path.GetFileNameWithoutExtension(sNamingFileName);
                            string fullFileName = sPath + "\\" + sIni;
                            System.Console.WriteLine(fullFileName);
                        } else {
                            // Printed when the folders, copy or insert failed; an exception
                            // earlier in this method prints nothing.
                            System.Console.WriteLine("CANCEL");
                        }
                    }
                }
            } catch (Exception) {
            }
        }

        /// <summary>
        /// Converts one rule component using the current field values, so metadata and keyword
        /// fields must be filled first. The base name passed on is the source name without
        /// extension, e.g. "a" for "D:\in\a.pdf", or "OUTLOOK" for Outlook runs.
        /// </summary>
        public string DF_Convert_NamingComponent(string sComponentIn, string operationRule, string NameOrKeyword, string fileNameOriginalFull) {
            string fileNameOriginal;
            fileNameOriginal = Path.GetFileNameWithoutExtension(fileNameOriginalFull);
            if (sOperation == "MS-OUTLOOK") {
                fileNameOriginal = "OUTLOOK";
            }
            return dataFile.DF_NamingKeywordRule_ConvertComponent(sComponentIn, operationRule, NameOrKeyword, fileNameOriginal,
                                                                sKeyInputTitle, sKWSet, sKWEntry, sKeyInput,
                                                                sFolderNameTitle, sFolderNameActualText,
                                                                sRuleTopFolderNameFull, sRuleTargetFolderNameFull,
                                                                sPictureDate, sPictureTime, sCameraMaker, sCameraModel,
                                                                sColorSelection, sColorExplanation, fileNameOriginalFull,
                                                                sKWMultipleTableName, sKWMultiple);
        }

        /// <summary>
        /// Maps DFColor1 to DFColor5 onto the five loaded descriptions; anything else, or an empty
        /// description, returns the selection string itself.
        /// </summary>
        public string DF_Color_GetDescription(string colorSelection) {
            string colorDescriptionText = "";

            if (colorSelection == "DFColor1") {
                colorDescriptionText = sColorDescription[0];
            } else if (colorSelection == "DFColor2") {
                colorDescriptionText = sColorDescription[1];
            } else if (colorSelection == "DFColor3") {
                colorDescriptionText = sColorDescription[2];
            } else if (colorSelection == "DFColor4") {
                colorDescriptionText = sColorDescription[3];
            } else if (colorSelection == "DFColor5") {
                colorDescriptionText = sColorDescription[4];
            }
            if (colorDescriptionText.Length <= 0) {
                colorDescriptionText = colorSelection;
            }
            return colorDescriptionText;
        }

        /// <summary>
        /// Replaces the CSV with one built from the current index rule, keyword data and
        /// explanation, and writes the tag through DF_TAG_ReadWriteSQLiteFile for fileName.
        /// Failures in deleting or writing are ignored.
        /// </summary>
        public void DF_Instruction_CreateCSVFile(string fileNameCSV, string fileName) {
            // make a new CSV File // check whether Directory exist
            if (System.IO.File.Exists(fileNameCSV)) {
                try {
                    dataFile.DF_Delete_File(fileNameCSV);
                } catch {
                }
            }

            try {
                dataFile.DF_Update_CSVFile(fileNameCSV, sIndexRule, sKeywordDataFull, sExplanation, "");
                dataFile.DF_TAG_ReadWriteSQLiteFile(fileName, "WRITE", sTagText);
            } catch {
            }
        }

        /// <summary>
        /// Adds $COLOR$ to the index rule once. The check compares sComponentWords untrimmed, so it
        /// relies on them holding the index rule, and " $COLOR$" with a leading space is not
        /// recognised. "A,B" becomes "A,B,$COLOR$"; sComponentWords itself is not refreshed.
        /// </summary>
        public void DF_Color_AppendColorSelection(string colorSelection) {
            bool bl = false;
            for (int i = 0; i < iComponentNum; i++) {
                if (sComponentWords[i] == "$COLOR$") {
                    bl = true;
                }
            }
            if (bl) {
                return;
            } else {
                sIndexRule = sIndexRule + ",$COLOR$";
            }
        }

        /// <summary>
        /// Picks free PDF and CSV paths for a scan run. Only when DF_Check_InvalidFileName returns
        /// true does it create the CSV folder, strip the folder through DF_Remove_LastDollorSign
        /// and search; it rewrites the shared sRuleTargetFolderNameFull, so the folders and
        /// database DF_FileStore uses next follow the new folder.
        /// </summary>
        public string DF_Instruction_ScanStation_PrepairForPDF(string fileName) {
            string fileNamePDFOnly = Path.GetFileNameWithoutExtension(fileName);
            string fileNamePDFPath = "";

            // In case of Special Characters Existence, create DF Keyword Folder in Parent Folder
            if (dataFile.DF_Check_InvalidFileName(fileNamePDFOnly)) {
                dataFile.DF_DFFolder_Create("CSVFile", sRuleTargetFolderNameFull);
                sRuleTargetFolderNameFull = dataFile.DF_Remove_LastDollorSign(sRuleTargetFolderNameFull);
                fileNamePDFPath = sRuleTargetFolderNameFull + "\\" + fileNamePDFOnly + ".pdf";
                string fileNamePDFCSV = sRuleTargetFolderNameFull + "\\.DFCSVFolder\\" + fileNamePDFOnly + "-DFKeyword-pdf.csv";
                if (File.Exists(fileNamePDFPath)) {
                    // Searches upward without a limit: if "Doc.pdf" exists, "Doc-001.pdf" with
                    // "Doc-001-DFKeyword-pdf.csv" is tried next, then -002 and so on; the CSV name
                    // always follows the PDF's number.
                    bool exitloop = false;
                    iSavedFileNameExtension = 1;
                    while (!exitloop) {
                        string filenum = "";
                        if (iSavedFileNameExtension < 10) {
                            filenum = "00" + iSavedFileNameExtension.ToString();
                        } else if (iSavedFileNameExtension < iRuleComponentNumMax) {
                            filenum = "0" + iSavedFileNameExtension.ToString();
                        } else {
                            filenum = iSavedFileNameExtension.ToString();
                        }
                        fileNamePDFPath = sRuleTargetFolderNameFull + "\\" + fileNamePDFOnly + "-" + filenum + ".pdf";
                        fileNamePDFCSV = sRuleTargetFolderNameFull + "\\.DFCSVFolder\\" + fileNamePDFOnly + "-" + filenum + "-DFKeyword-pdf.csv";
                        if (File.Exists(fileNamePDFPath)) {
                            iSavedFileNameExtension = iSavedFileNameExtension + 1;
                        } else {
                            exitloop = true;
                            break;
                        }
                    }
                }
                sPDFFileNamePDF = fileNamePDFPath;
                sPDFFileNameCSV = fileNamePDFCSV;


            }

            // Empty when the check failed; DF_FileStore then uses that empty string as the stored
            // name.
            return fileNamePDFPath;
        }
        /// <summary>
        /// Builds one PDF from the selected scan images. It shows a progress form, sizes the page,
        /// adds each checked image rotated and scaled on its own page, then keeps the PDF with CSV
        /// and cleanup, keeps it alone for WINDOWS, or deletes it when nothing was checked.
        /// </summary>
        public void DF_ScanStation_CreatePDF() {
            // - 1 Show progress message
            FormDF_Message formMessage = new FormDF_Message("インテリジェント・バインダー", "・　PDFファイルを作成中です・・・", "SCAN-THUMBNAIL");
            formMessage.Show();

            // - - -
            // Create Document under Selection 

            // - 1 Create New Document
            iTextSharp.text.Document doc = new iTextSharp.text.Document();
            System.IO.FileStream pdfStream = null;
            try {
                // - 2 Init Writer
                pdfStream = new System.IO.FileStream(sPDFFileNamePDF, FileMode.Create);
                // Binds the document to the stream; page size and margins are set before doc.Open
                // so the first page uses them.
                PdfWriter.GetInstance(doc, pdfStream);

                // - 3 Set Document CustumePage Size
                iTextSharp.text.Rectangle pageSize = new iTextSharp.text.Rectangle(
                                                    (float)(dPaperSizeX * sPDFScaleFactor),
                                                    (float)(dPaperSizeY * sPDFScaleFactor)
                                                    );

                // - - - Set PDF Page Size and Rotation
                // PORTRATE: X Longitudinal, Y Lateral
                // LANDSCAPE: X Lateral, Y Longitudinal
                // dPaperSizeX is Longitudinal at Default
                double dPaperSizeXCalc = 0;
                // Fit box for each image: page width and height for PORTRATE, swapped for
                // LANDSCAPE, where the page itself is also rotated. Any other rotation string
                // leaves the box at 0 by 0.
                double dPaperSizeYCalc = 0;
                if (sRotation == "LANDSCAPE") {
                    // In case of Landscape, rotation is necessary
                    pageSize = pageSize.Rotate();
                    dPaperSizeXCalc = dPaperSizeY * sPDFScaleFactor;
                    dPaperSizeYCalc = dPaperSizeX * sPDFScaleFactor;
                } else if (sRotation == "PORTRATE") {
                    dPaperSizeXCalc = dPaperSizeX * sPDFScaleFactor;
                    dPaperSizeYCalc = dPaperSizeY * sPDFScaleFactor;
                }

                // - 4 Set PDF Page
                doc.SetPageSize(pageSize);

                // - 5 Set PDF Margin
                doc.SetMargins(0.1f, 0.1f, 0.1f, 0.1f);

                // - 6 Open for Editing
                doc.Open();
                // Counts checked images, which decides whether the PDF is kept.
                int iFilePrintSelectedNum = 0;

                for (int i = 0; i < iFileSelectedNum; i++) {

                    // - - - Add New Blank Page if More than 1
                    if (i != 0) {
                        // A new page is started for every later index, checked or not.
                        doc.NewPage();
                    }

                    // - - - Add Image 1
                    // Get an iTextImage object - make sure you use the correct namespace
                    iTextSharp.text.Image image = iTextSharp.text.Image.GetInstance(sImageListAll[iImageListIndex[i]]);

                    // Every listed image is loaded, but only checked ones are rotated and added;
                    // the rotation tag is read by position i.
                    if (bImageListChecked[iImageListIndex[i]]) {
                        iFilePrintSelectedNum++;
                        /////////
                        // Change of Rotation for PDF Creation

                        // Set Rotation 
                        if (sRotation == "LANDSCAPE") {  // in case of landscape
                            // Degrees by layout and tag: LANDSCAPE with 180 gives R90 none, L90
                            // -180, others -270; LANDSCAPE alone gives R90 180, L90 none, others
                            // -90; PORTRATE with 180 gives R90 90, L90 -90, others 180; PORTRATE
                            // alone gives R90 -90, L90 90, others none.
                            if (sRotation180 == "180") {    // in case of 180-Rotation
                                if (sImageListRotation[i] == "R90") {
                                    // Do nothing.
                                } else if (sImageListRotation[i] == "L90") {
                                    image.RotationDegrees = -180;
                                    image.Rotate();
                                } else {
                                    image.RotationDegrees = -270;
                                    image.Rotate();
                                }
                            } else {
                                if (sImageListRotation[i] == "R90") {
                                    image.RotationDegrees = 180;
                                    image.Rotate();
                                } else if (sImageListRotation[i] == "L90") {
                                    // Do nothing.
                                } else {
                                    image.RotationDegrees = -90;
                                    image.Rotate();
                                }
                            }
                        } else if (sRotation == "PORTRATE") {  // in case of PORTRATE
                            if (sRotation180 == "180") {    // in case of 180-Rotation
                                if (sImageListRotation[i] == "R90") {
                                    image.RotationDegrees = 90;
                                    image.Rotate();
                                } else if (sImageListRotation[i] == "L90") {
                                    image.RotationDegrees = -90;
                                    image.Rotate();
                                } else {
                                    image.RotationDegrees = 180;
                                    image.Rotate();
                                }
                            } else {
                                if (sImageListRotation[i] == "R90") {
                                    image.RotationDegrees = -90;
                                    image.Rotate();
                                } else if (sImageListRotation[i] == "L90") {
                                    image.RotationDegrees = 90;
                                    image.Rotate();
                                } else {
                                    // Do nothing.
                                }
                            }
                        }

                        // Scales into the fit box and places the image 2 points from the
                        // lower-left corner.
                        image.ScaleToFit((float)(dPaperSizeXCalc), (float)(dPaperSizeYCalc));
                        image.SetAbsolutePosition(2, 2);
                        doc.Add(image);
                    }
                }
                // The progress form closes before any message or cleanup.
                formMessage.Close();

                // When nothing is checked and the operation is not WINDOWS, the empty PDF is
                // closed and removed.
                if (sOperation == "WINDOWS") {
                    doc.Close();
                } else if (iFilePrintSelectedNum > 0) {
                    // - - - Save keyword data and clean the scan folder
                    DF_ScanStation_CreateCSVFile(sPDFFileNameCSV, sPDFFileNamePDF);
                    // CSV first, then deletion of checked scan images when the option is DELETE,
                    // then the document is closed.
                    DF_ScanStation_CleanScanFolder(sTopScanFolderFull);
                    doc.Close();

                } else {
                    // The stream is closed before deleting, since the file is still open for
                    // writing and File.Delete would fail on it.
                    pdfStream.Close();
                    File.Delete(sPDFFileNamePDF);
                    FormDF_Message iMessage = new FormDF_Message("（ＰＤＦファイル作成）", "・　選択されたページがありません。", "MESSAGE");
                    iMessage.ShowDialog();
                }
            } catch (IOException) {
                // Only IOException is caught here; other exceptions reach the caller, with the
                // progress form still shown if they occur before it closes.
                if (pdfStream != null) {
                    pdfStream.Close();
                }
            }
        }

        /// <summary>
        /// Writes the keyword CSV for the PDF. For SCAN, non-empty OCR lines are appended to the
        /// explanation, each after a CRLF: explanation "Memo" with OCR "abc", "" and "def" gives
        /// "Memo\r\nabc\r\ndef". The tag goes to the database via DF_TAG_ReadWriteSQLiteFile;
        /// failures are ignored.
        /// </summary>
        public void DF_ScanStation_CreateCSVFile(string fileNameCSV, string fileName) {
            // make a new CSV File

            // check whether Directory exist
            if (System.IO.File.Exists(fileNameCSV)) {
                try {
                    dataFile.DF_Delete_File(fileNameCSV);
                } catch {
                }
            }

            // Add OCR text to the explanation
            string explSave = sExplanation;
            if (sOperation == "SCAN" && iOCRTextNum > 0) {
                for (int i = 0; i < iOCRTextNum; i++) {
                    if (sOCRText[i].Length > 0) {
                        explSave = explSave + "\r\n" + sOCRText[i];
                    }
                }
            }
            try {
                dataFile.DF_Update_CSVFile(fileNameCSV, sIndexRule, sKeywordDataFull, explSave, "");
                // tag is written to the DB file only
                dataFile.DF_TAG_ReadWriteSQLiteFile(fileName, "WRITE", sTagText);
            } catch {
            }
        }

        /// <summary>
        /// Checks only files directly in the folder. A file is deleted, with its thumbnail, only
        /// when it equals a checked entry's path exactly and the option is DELETE; entries are
        /// matched by position i, not through iImageListIndex.
        /// </summary>
        public void DF_ScanStation_CleanScanFolder(string topScanFolderFull) {
            // Delete the saved images and their thumbnails from the scan folder
            if (System.IO.Directory.Exists(topScanFolderFull)) {
                try {
                    foreach (string imgFile in System.IO.Directory.GetFiles(topScanFolderFull)) {
                        for (int i = 0; i < iFileSelectedNum; i++) {
                            if (bImageListChecked[i]) {
                                if (sImageListAll[i] == imgFile) {
                                    if (sOriginalFileSaveOption == "DELETE") {
                                        dataFile.DF_Delete_File(imgFile);
                                        string thumbnailName = dataFile.DF_Convert_FileName(imgFile, "THUMBNAIL"); ;
                                        dataFile.DF_Delete_File(thumbnailName);
                                    }
                                }
                            }
                        }
                    }
                } catch {
                }
            }
            //////////////////////////////////////////
        }

        /// <summary>
        /// Builds a 68-slot row, adds six packed date and time numbers and inserts it into the
        /// target folder's database unless a row with the same file name exists.
        /// </summary>
        public void DF_SQLite_InsertFileData(string fileName, string originalFileName
                                                , string pDate, string pTime
                                                , string cMaker, string cModel
                                                , DateTime dtCreated, long lPictureTakenDate, long lPictureTakenTime) {
            string stMachineName = Environment.MachineName;
            string stUserName = Environment.UserName;

            // replace file name extention by Naming FileName
            string sFolderName = Path.GetDirectoryName(fileName);

            string sFolderNameFull = sFolderName;

            // All slots are reset so values from the previous file never leak into this row.
            for (int i = 0; i < iSQLiteEntryNumMax; i++) {
                sSQLiteDataList[i] = "";
            }

            string fileNameOnly = Path.GetFileName(fileName);

            // Folder and bare name are split from the stored path; slot 2 is also the lookup key
            // below.
            sSQLiteDataList[iSQLitePositionFolderName] = sFolderNameFull;
            sSQLiteDataList[iSQLitePositionFileName] = fileNameOnly;
            sSQLiteDataList[iSQLitePositionOriginalFileName] = originalFileName;
            sSQLiteDataList[iSQLitePositionColor] = sColorSelection;

            sSQLiteDataList[iSQLitePositionFolder] = sRuleTargetFolderNameFull;
            sSQLiteDataList[iSQLitePositionFolder + 1] = sRuleTopFolderNameFull;

            sSQLiteDataList[iSQLitePositionFolder + 2] = sFolderNameActualText[0];
            sSQLiteDataList[iSQLitePositionFolder + 3] = sFolderNameActualText[1];
            sSQLiteDataList[iSQLitePositionFolder + 4] = sFolderNameActualText[2];
            sSQLiteDataList[iSQLitePositionFolder + 5] = sFolderNameActualText[3];
            sSQLiteDataList[iSQLitePositionFolder + 6] = sFolderNameActualText[4];
            sSQLiteDataList[iSQLitePositionFolder + 7] = sFolderNameActualText[5];
            sSQLiteDataList[iSQLitePositionFolder + 8] = sFolderNameActualText[6];
            sSQLiteDataList[iSQLitePositionFolder + 9] = sFolderNameActualText[7];
            sSQLiteDataList[iSQLitePositionUserName] = stUserName;
            sSQLiteDataList[iSQLitePositionPCName] = stMachineName;
            sSQLiteDataList[iSQLitePositionKeyInput] = sKeyInput;

            sSQLiteDataList[iSQLitePositionPictureDate] = pDate;
            sSQLiteDataList[iSQLitePositionPictureTime] = pTime;
            sSQLiteDataList[iSQLitePositionCameraMaker] = cMaker;
            sSQLiteDataList[iSQLitePositionCameraModel] = cModel;

            sSQLiteDataList[iSQLitePositionTag] = sTagText;
            sSQLiteDataList[iSQLitePositionExplanation] = sExplanation;

            sSQLiteDataList[iSQLitePositionKWMTableName] = sKWMultipleTableName;
            sSQLiteDataList[iSQLitePositionKWMTitle1] = sKWMultiple[0, 0];
            sSQLiteDataList[iSQLitePositionKWM1] = sKWMultiple[0, 1];
            sSQLiteDataList[iSQLitePositionKWMTitle2] = sKWMultiple[1, 0];
            sSQLiteDataList[iSQLitePositionKWM2] = sKWMultiple[1, 1];
            sSQLiteDataList[iSQLitePositionKWMTitle3] = sKWMultiple[2, 0];
            sSQLiteDataList[iSQLitePositionKWM3] = sKWMultiple[2, 1];
            sSQLiteDataList[iSQLitePositionKWMTitle4] = sKWMultiple[3, 0];
            // Slot 50 is the same slot as iSQLitePositionKWM4.
            sSQLiteDataList[50] = sKWMultiple[3, 1];                        // without constant
            sSQLiteDataList[iSQLitePositionKWMTitle5] = sKWMultiple[4, 0];
            sSQLiteDataList[iSQLitePositionKWM5] = sKWMultiple[4, 1];
            sSQLiteDataList[iSQLitePositionKWMTitle6] = sKWMultiple[5, 0];
            sSQLiteDataList[iSQLitePositionKWM6] = sKWMultiple[5, 1];

            // The keyword set name comes from sKWEntry[0]; titles come from sKWSet and values from
            // sKWEntry[1] to [6].
            sSQLiteDataList[iSQLitePositionKWSSetName] = sKWEntry[0];
            sSQLiteDataList[iSQLitePositionKWSTitle1] = sKWSet[0];
            sSQLiteDataList[iSQLitePositionKWS1] = sKWEntry[1];
            sSQLiteDataList[iSQLitePositionKWSTitle2] = sKWSet[1];
            sSQLiteDataList[iSQLitePositionKWS2] = sKWEntry[2];
            sSQLiteDataList[iSQLitePositionKWSTitle3] = sKWSet[2];
            sSQLiteDataList[iSQLitePositionKWS3] = sKWEntry[3];
            sSQLiteDataList[iSQLitePositionKWSTitle4] = sKWSet[3];
            sSQLiteDataList[iSQLitePositionKWS4] = sKWEntry[4];
            sSQLiteDataList[iSQLitePositionKWSTitle5] = sKWSet[4];
            sSQLiteDataList[iSQLitePositionKWS5] = sKWEntry[5];
            sSQLiteDataList[iSQLitePositionKWSTitle6] = sKWSet[5];
            sSQLiteDataList[iSQLitePositionKWS6] = sKWEntry[6];

            DateTime d = DateTime.Now;                  // Migration Date & Time for sqlite
            // Packs date and time into digit groups: year*10000 + month*100 + day, and hour*10000
            // + minute*100 + second, e.g. 13:05:09 gives 130509.
            long lMigrationDate = d.Year * iImageNumMax + d.Month * iRuleComponentNumMax + d.Day;
            long lMigrationTime = d.Hour * iImageNumMax + d.Minute * iRuleComponentNumMax + d.Second;

            sSQLiteDataList[iSQLitePositionMigrationDateTime] = d.ToString();


            FileInfo fChange = new FileInfo(fileName);
            // Creation date and time are packed the same way from dtCreated, which is the current
            // time for Office and Outlook.
            long lCreationDate = dtCreated.Year * iImageNumMax + dtCreated.Month * iRuleComponentNumMax + dtCreated.Day;
            long lCreationTime = dtCreated.Hour * iImageNumMax + dtCreated.Minute * iRuleComponentNumMax + dtCreated.Second;

            sSQLiteDataList[iSQLitePositionCreationDateTime] = dtCreated.ToString();

            // Apostrophes become spaces in slots 1 to 67, e.g. "O'Brien" becomes "O Brien"; the
            // file-name lookup uses this replaced form.
            for (int i = 1; i < iSQLiteEntryNumMax; i++) {
                sSQLiteDataList[i] = sSQLiteDataList[i].Replace("'", " ");
            }

            // Same database path DF_FileStore prepared, built from the target folder as it stands
            // now.
            string sRuleTargetFolderSQLiteFull = sRuleTargetFolderNameFull + "\\.DFCSVFolder\\DFData.db";
            string dbPath = string.Format("Data Source={0}", sRuleTargetFolderSQLiteFull);
            // update SQLite only new file detected
            // do not update existing record
            try {
                // A row is looked up by bare file name only, not by folder, in the stored form
                // with apostrophes as spaces. A same-named file already indexed here therefore
                // blocks the insert, and an existing row is never updated.
                bool blRecordExist = false;
                // Check whether File Exists
                string folderNameSQLiteFull = sRuleTargetFolderSQLiteFull;
                // Created again if absent; if it still does not exist the lookup is skipped and
                // the insert is still tried.
                if (!System.IO.File.Exists(folderNameSQLiteFull)) {
                    dataFile.DF_SQLDataFile_CreateDB(folderNameSQLiteFull);
                }
                if (System.IO.File.Exists(folderNameSQLiteFull)) {
                    string folderNameSQLitePath = string.Format("Data Source={0}", folderNameSQLiteFull);
                    try {
                        using (SQLiteConnection sConnect = new SQLiteConnection(folderNameSQLitePath)) {
                            using (SQLiteCommand sCommand = sConnect.CreateCommand()) {
                                try {
                                    sConnect.Open();
                                    sCommand.CommandText = "Select * from FileInfo WHERE FileName==@FileName";
                                    sCommand.Parameters.AddWithValue("@FileName", sSQLiteDataList[iSQLitePositionFileName]);

                                    SQLiteDataReader reader = sCommand.ExecuteReader();

                                    if (reader.HasRows) {
                                        blRecordExist = true;
                                    }
                                } catch (Exception) {   // if same name file is open, will happen error
                                    // db file is not exist will happen error. do nothing
                                }
                            }
                        }
                    } catch {
                    }
                }

                // Runs when no row was found or the lookup failed; errors in the insert are
                // swallowed, so DF_FileStore still counts the file as saved.
                if (!blRecordExist) {
                    // add
                    using (SQLiteConnection sConnect = new SQLiteConnection(dbPath)) {
                        using (SQLiteCommand sCommand = sConnect.CreateCommand()) {
                            try {
                                sConnect.Open();
                                // The insert text comes from dataFile; this appends " Values(@p1,
                                // @p2, ..., @p67, @p68, ..., @p73)".
                                string sqlString = dataFile.DF_SQLDataFile_CreateInsertText();
                                string sqlSet = " Values(@p1";

                                for (int i = 2; i < iSQLiteEntryNumMax; i++) {
                                    sqlSet = sqlSet + ", @p" + i;
                                }
                                sqlSet = sqlSet + ", @p" + iSQLitePositionMigrationDate;
                                sqlSet = sqlSet + ", @p" + iSQLitePositionMigrationTime;
                                sqlSet = sqlSet + ", @p" + iSQLitePositionCreationDate;
                                sqlSet = sqlSet + ", @p" + iSQLitePositionCreationTime;
                                sqlSet = sqlSet + ", @p" + iSQLitePositionPictureTakenDate;
                                sqlSet = sqlSet + ", @p" + iSQLitePositionPictureTakenTime;
                                sqlSet = sqlSet + ")";
                                sCommand.CommandText = sqlString + sqlSet;
                                for (int i = 1; i < iSQLiteEntryNumMax; i++) {
                                    sCommand.Parameters.AddWithValue("@p" + i, sSQLiteDataList[i]);
                                }
                                // The packed numbers are bound as strings.
                                sCommand.Parameters.AddWithValue("@p" + iSQLitePositionMigrationDate, lMigrationDate.ToString());
                                sCommand.Parameters.AddWithValue("@p" + iSQLitePositionMigrationTime, lMigrationTime.ToString());
                                sCommand.Parameters.AddWithValue("@p" + iSQLitePositionCreationDate, lCreationDate.ToString());
                                sCommand.Parameters.AddWithValue("@p" + iSQLitePositionCreationTime, lCreationTime.ToString());
                                sCommand.Parameters.AddWithValue("@p" + iSQLitePositionPictureTakenDate, lPictureTakenDate.ToString());
                                sCommand.Parameters.AddWithValue("@p" + iSQLitePositionPictureTakenTime, lPictureTakenTime.ToString());

                                sCommand.ExecuteNonQuery();

                                sConnect.Close();
                            } catch (Exception) {   // if same name file is open, will happen error
                            }
                        }
                    }
                }
            } catch {
            }
        }

        /// <summary>
        /// Builds a name from the naming rule, trimming each component: $TAG$ is skipped, $SOURCE$
        /// is the given base name, the picture and camera tags take the current EXIF fields, and
        /// others go through DF_Convert_NamingComponent with "ACTUAL". Rule
        /// "$PICTUREDATE$,$SOURCE$", separator "_", picture date "P" and base "IMG1" give "P_IMG1".
        /// </summary>
        public string DF_Create_ActualFileName(string originalFileName) {
            string sNameText = "";
            char[] separator = { ',' };

            string[] sRuleText = sNamingRule.Split(separator);

            int totalComponentNum = 0;

            // Counts components, the same as sRuleText.Length.
            foreach (string st in sRuleText) {
                totalComponentNum = totalComponentNum + 1;
            }

            for (int i = 0; i < totalComponentNum; i++) {
                sRuleText[i] = sRuleText[i].Trim();
                // $TAG$ adds nothing, but joining tests i == 0, so a leading $TAG$ makes the next
                // part start with the separator.
                if (sRuleText[i] == "$TAG$") {
                    // do nothing - not again later
                } else if (sRuleText[i] == "$SOURCE$") {
                    if (i == 0) {
                        sNameText = originalFileName;
                    } else {
                        sNameText = sNameText + sNamingSeparator + originalFileName;
                    }
                } else if (sRuleText[i] == "$PICTUREDATE$") {
                    if (i == 0) {
                        sNameText = sPictureDate;
                    } else {
                        sNameText = sNameText + sNamingSeparator + sPictureDate;
                    }
                } else if (sRuleText[i] == "$PICTURETIME$") {
                    if (i == 0) {
                        sNameText = sPictureTime;
                    } else {
                        sNameText = sNameText + sNamingSeparator + sPictureTime;
                    }
                } else if (sRuleText[i] == "$CAMERAMAKER$") {
                    if (i == 0) {
                        sNameText = sCameraMaker;
                    } else {
                        sNameText = sNameText + sNamingSeparator + sCameraMaker;
                    }
                } else if (sRuleText[i] == "$CAMERAMODEL$") {
                    if (i == 0) {
                        sNameText = sCameraModel;
                    } else {
                        sNameText = sNameText + sNamingSeparator + sCameraModel;
                    }
                } else {
                    if (i == 0) {
                        sNameText = DF_Convert_NamingComponent(sRuleText[i], "ACTUAL", "NAME", originalFileName);
                    } else {
                        sNameText = sNameText + sNamingSeparator + DF_Convert_NamingComponent(sRuleText[i], "ACTUAL", "NAME", originalFileName);
                    }
                }
            }
            return sNameText;
        }
    }
}
