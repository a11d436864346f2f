/*
 * Reads and writes the small per-folder settings files this program keeps, and holds several
 * helpers built on them. A folder counts as a rule when it has a ".dfconf" subfolder. Its settings
 * go through ReadIni_TopFolder.ReadWriteInitFile by numeric key, or into short shift_jis text
 * files such as DFConfigKW.dfc, DF-KWFolder.csv and two-row CSV sidecar files. Other helpers pull
 * picture properties from JPEG files, map colour labels, count rule folders with a recursive
 * directory walk, build sequence-numbered file names, read Outlook contacts and test search words
 * against file names or SQLite row text. Much of the state is shared through fields (exifData,
 * sColorDescription, sKWFolderNameFull, iRuleNumberFound, sRuleFolderFound, sSearchWordInput), so
 * order matters. DF_Color_ReadRuleTopIniFile must fill the colour slots before
 * DF_Color_GetDescription reads them, and the search word list must be loaded before the
 * Check*Search methods loop over it.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.Diagnostics;
using System.Data.SQLite;

using Microsoft.Office.Interop.Outlook;

using System.Data.OleDb;

using Ionic.Zip;

using System.Runtime.InteropServices;
using System.Reflection;

using Microsoft.VisualBasic;


namespace DF_FileSearch
{
    partial class DFDataFile
    {
        /// <summary>
        /// Returns the shared exifData field itself, not a copy, so a caller's array changes on the
        /// next call. Slot 0 gets the 8-character date part and slot 1 the 6-character time part of
        /// the picture-taken string. Slots 2 and 3 get the parsed strings of properties 0x010F and
        /// 0x0110 with all spaces removed. Only extensions containing "jpg" are examined, so
        /// ".jpeg" and any other file return four empty strings.
        /// </summary>
        public string[] DF_EXIF_RetrieveData(string fileName) 
        {
            string sFileExtension = Path.GetExtension(fileName);
            sFileExtension = sFileExtension.ToLower();
            // Clears all four slots first because the array is shared, so a non-JPEG file or a
            // failed lookup cannot return values left over from the previous file.
            exifData[0] = ""; exifData[1] = ""; exifData[2] = ""; exifData[3] = "";

            if (sFileExtension.Contains("jpg"))
            {
                string strTemp;
                try
                {
                    strTemp = DF_EXIF_GetDateTimePictureTaken(fileName);
                    // Needs a string of at least 14 characters: characters 0-7 go to slot 0 and
                    // characters 8-13 to slot 1. A shorter string, or a throw from the lookup,
                    // makes Substring fail and the catch clears both slots.
                    exifData[0] = strTemp.Substring(0, 8);
                    exifData[1] = strTemp.Substring(8, 6);
                }
                catch
                {
                    exifData[0] = "";
                    exifData[1] = "";
                }
                // Image.FromFile sits outside the try blocks, so a file that cannot be loaded as
                // an image throws to the caller instead of returning empty slots.
                Image objImage = Image.FromFile(fileName);
                try
                {
                    try
                    {
                        //	Get a propertyItem
                        int PropertyKey = 0x010F;
                        // GetPropertyItem throws when the image has no such tag, and the catch
                        // below turns that into an empty slot 2.
                        PropertyItem propItem = objImage.GetPropertyItem(PropertyKey);
                        EXIFPropertyItem exifProp = new EXIFPropertyItem(propItem);
                        propItem = objImage.GetPropertyItem(PropertyKey);
                        exifProp = new EXIFPropertyItem(propItem);
                        exifData[2] = exifProp.ParsedString;
                        // Removing every space also joins words, so a value read as two words
                        // comes back as one run of characters.
                        exifData[2] = exifData[2].Replace(" ", "");
                    }
                    catch
                    {
                        exifData[2] = "";
                    }
                    try
                    {
                        int PropertyKey1 = 0x0110;
                        // Same lookup as above for tag 0x0110; a missing tag leaves slot 3 empty
                        // without affecting slot 2.
                        PropertyItem propItem1 = objImage.GetPropertyItem(PropertyKey1);
                        EXIFPropertyItem exifProp1 = new EXIFPropertyItem(propItem1);
                        propItem1 = objImage.GetPropertyItem(PropertyKey1);
                        exifProp1 = new EXIFPropertyItem(propItem1);
                        exifData[3] = exifProp1.ParsedString;
                        exifData[3] = exifData[3].Replace(" ", "");
                    }
                    catch
                    {
                        exifData[3] = "";
                    }

                    // Disposing releases the lock Image.FromFile keeps on the file until disposal;
                    // both the normal path and the catch do it.
                    objImage.Dispose();
                }
                catch
                {
                    objImage.Dispose();
                }

            }
            return exifData;
        }

        public void DF_Get_EXIFData()
        {

        }

        //******************************************
        //*** CHECK SELECTED FOLDER TYPE ***
        //******************************************
        //*******DF_Check_SelectedFolderIsRoot**********
        public bool DF_Check_SelectedFolderIsRoot(string folderName)
        {
            // Returns false for any folderName; the argument is not read.
            bool blnCheck = false;
            return blnCheck;
        }
        //*******DF_Check_SelectedFolderWithDFConf**********
        public bool DF_Check_SelectedFolderWithDFConf(string folderName)
        {
            // DF_Remove_LastDollorSign adjusts the path before the scan. Only direct subfolders
            // are checked, and a name matches when it merely contains ".dfconf", so "x.dfconf.old"
            // also counts. A missing or unreadable folder makes GetDirectories throw, which the
            // empty catch turns into false.
            bool blnCheck = false;
            folderName = DF_Remove_LastDollorSign(folderName);
            try
            {
                string[] objSubFolders = Directory.GetDirectories(folderName);
                foreach (string objChildFolder in objSubFolders)
                {
                    string sFolder = Path.GetFileName(objChildFolder);
                    if (sFolder.Contains(".dfconf"))
                    {
                        blnCheck = true;
                        break;
                    }
                }
            }
            catch
            {
            }
            return blnCheck;
        }
        //*******DF_Check_SelectedFolderHasParent**********
        public bool DF_Check_SelectedFolderHasParent(string folderName)
        {
            // Returns false regardless of folderName.
            bool blnCheck = false;
            return blnCheck;
        }
        //*******DF_Check_SelectedFolderWithPassword**********
        public bool DF_Check_SelectedFolderWithPassword(string folderName)
        {
            // Returns false regardless of folderName.
            bool blnCheck = false;
            return blnCheck;
        }
        //*******DF_Check_SelectedFolderAlreadtRegistered**********
        public bool DF_Check_SelectedFolderAlreadtRegistered(string folderName)
        {
            // Returns false regardless of folderName.
            bool blnCheck = false;
            return blnCheck;
        }

        //*******DF_Check_UserIsOwner**********
        public bool DF_Check_UserIsOwner(string topFolderName)
        {
            // Returns true for any topFolderName.
            return true;
        }
        //*******DF_Check_UserIsAdmin**********
        public bool DF_Check_UserIsAdmin()
        {
            // Returns true without any check.
            return true;
        }

        public string[] DF_Read_ConfigFile(string fileName)
        {
            // Returns up to the first four lines of the file. ReadLine yields null past the end,
            // so a two-line file gives two strings followed by two nulls. An empty, missing or
            // unreadable file leaves all four slots as "".
            string[] strData = { "", "", "", ""};
            try
            {
                // Reads with the system default encoding, while the writers in this file use
                // shift_jis; the two agree only where the default code page is shift_jis.
                StreamReader objReader = new StreamReader(fileName, Encoding.Default);
                if (!objReader.EndOfStream)
                {
                    strData[0] = objReader.ReadLine();
                    strData[1] = objReader.ReadLine();
                    strData[2] = objReader.ReadLine();
                    strData[3] = objReader.ReadLine();
                }
                objReader.Close();
            }
            catch
            {
            }
            return strData;
        }

        //*******DF_Check_Password**********
        public bool DF_Check_Password(string folderName)
        {
            // Returns true for any folderName.
            return true;
        }
        //*******DF_Create_ConfigFile**********
        public void DF_Create_ConfigFile(string folderName)
        {
            // Writes three encrypted values into the folder's ini store: the Windows user name at
            // key 211, the machine name at key 212, and "Not Protected" at key 111, the key that
            // DF_Update_ConfigFile writes the password to. Nothing is written when the folder does
            // not exist.
            ReadIni_TopFolder objReadTop = new ReadIni_TopFolder();
            if (Directory.Exists(folderName))
            {
                string sUserNameLocal = System.Environment.UserName;
                string sDomainLocal = System.Environment.UserDomainName;
                string sComputerNameLocal = System.Environment.MachineName;
                string sPassword = "Not Protected";

                string sUserNameEncrypt = objReadTop.EncryptString(sUserNameLocal);
                string sDomainEncrypt = objReadTop.EncryptString(sDomainLocal);
                string sComputerNameEncrypt = objReadTop.EncryptString(sComputerNameLocal);
                string sPasswordEncrypt = objReadTop.EncryptString(sPassword);

                objReadTop.ReadWriteInitFile(folderName, 211, "WRITE", sUserNameEncrypt);
                objReadTop.ReadWriteInitFile(folderName, 212, "WRITE", sComputerNameEncrypt);
                objReadTop.ReadWriteInitFile(folderName, 111, "WRITE", sPasswordEncrypt);
            }
        }
        //*******DF_Update_ConfigFile**********
        public void DF_Update_ConfigFile(string folderName, string password)
        {
            //*** Convert dfconf file into fileStore.ini ***
            DF_Convert_DFConfigDfcToFileStoreIni(folderName);

            // DF_Convert_DFConfigDfcToFileStoreIni runs first because it copies the old .dfc
            // password into key 111 whenever keys 211 and 212 are still empty. Running it after
            // the write below would replace the new password with the old one.
            ReadIni_TopFolder objReadTop = new ReadIni_TopFolder();
            if (Directory.Exists(folderName))
            {
                //*** No password means password is NOT PROTECTED ***
                if (password.Length == 0)
                {
                    // An empty password is stored as encrypted "Not Protected". A non-empty
                    // password is written unchanged and is not passed through EncryptString here.
                    password = objReadTop.EncryptString("Not Protected");
                }
                //*** 111 password ***
                objReadTop.ReadWriteInitFile(folderName, 111, "WRITE", password);
            }
        }

        //*******DF_Check_PasswordKW**********
        public bool DF_Check_PasswordKW(string operation, string folderName)
        {
            return true;
        }
        //*******DF_Create_ConfigFileKW**********
        public void DF_Create_ConfigFileKW(string folderName)
        {
            ReadIni_TopFolder objReadTop = new ReadIni_TopFolder();
            string fileName = folderName + "\\DFConfigKW.dfc";

            string sUserNameLocal = System.Environment.UserName;
            string sDomainLocal = System.Environment.UserDomainName;
            string sComputerNameLocal = System.Environment.MachineName;
            string sPassword = "Not Protected";

            string sUserNameEncrypt = objReadTop.EncryptString(sUserNameLocal);
            string sDomainEncrypt = objReadTop.EncryptString(sDomainLocal);
            string sComputerNameEncrypt = objReadTop.EncryptString(sComputerNameLocal);
            string sPasswordEncrypt = objReadTop.EncryptString(sPassword);

            try
            {
                // false means overwrite, so any earlier content of the file is replaced, not
                // appended to.
                StreamWriter objWriter = new StreamWriter(fileName, false, Encoding.GetEncoding("shift_jis"));
                objWriter.WriteLine(sUserNameEncrypt);
                objWriter.WriteLine(sPasswordEncrypt);
                objWriter.WriteLine(sComputerNameEncrypt);
                objWriter.Close();
            }
            catch (System.Exception ex)
            {
            }
        }
        //*******DF_Update_ConfigFileKW**********
        public void DF_Update_ConfigFileKW(string folderName, string password)
        {
            ReadIni_TopFolder objReadTop = new ReadIni_TopFolder();
            string fileName = folderName + "\\DFConfigKW.dfc";
            string[] strConfigFile = { "", "", "" };
            string strUserName = ""; string strComputerName = "";

            //*** No password means password is NOT PROTECTED ***
            if (password.Length == 0)
            {
                password = objReadTop.EncryptString("Not Protected");
            }

            try
            {
                if (File.Exists(fileName))
                {
                    // DF_Read_ConfigFile returns four slots, of which only slots 0 and 2 are kept.
                    // A slot it returns as null is written by WriteLine as an empty line.
                    strConfigFile = DF_Read_ConfigFile(fileName);
                }
                // Example: an existing file with lines U, P, C is rewritten as U, the new
                // password, C.
                strUserName = strConfigFile[0]; strComputerName = strConfigFile[2];
                StreamWriter objWriter = new StreamWriter(fileName, false, Encoding.GetEncoding("shift_jis"));
                objWriter.WriteLine(strUserName);
                objWriter.WriteLine(password);
                objWriter.WriteLine(strComputerName);
                objWriter.Close();
            }
            catch (System.Exception ex)
            {
            }
        }
        //*******DF_Read_PasswordKW**********
        public string DF_Read_PasswordKW(string folderName)
        {
            ReadIni_TopFolder objReadTop = new ReadIni_TopFolder();
            string fileName = folderName + "\\DFConfigKW.dfc";
            string[] strConfigFile = { "", "", "" };
            string sPasswordRead = "";
            if (File.Exists(fileName))
            {
                try
                {
                    StreamReader objReader = new StreamReader(fileName, Encoding.Default);
                    if (!objReader.EndOfStream)
                    {
                        strConfigFile[0] = objReader.ReadLine();
                        strConfigFile[1] = objReader.ReadLine();
                        strConfigFile[2] = objReader.ReadLine();
                    }
                    // An empty second line also yields "", so "no password line" and "blank
                    // password line" look the same to callers.
                    if (strConfigFile[1].Length > 0)
                    {
                        sPasswordRead = strConfigFile[1];
                    }
                    objReader.Close();
                }
                catch
                {
                }
            }
            else
            {
                sPasswordRead = "";
            }
            return sPasswordRead;
        }



        //*********DF_Check_FileBelongToRule ********
        public bool DF_Check_FileBelongToRule(string fileName)
        {
            //***Check .dfconf***
            bool checkBelong = false;
            try
            {
                // The result depends only on whether DF_RuleData_CheckBelongToRule returns
                // non-null for the file's directory. A missing file, or any exception, yields
                // false.
                if (File.Exists(fileName))
                {
                    string directoryString = Path.GetDirectoryName(fileName);
                    string directorySelected = DF_RuleData_CheckBelongToRule(directoryString);

                    if (directorySelected == null)
                    {
                        checkBelong = false;
                    }
                    else
                    {
                        checkBelong = true;
                    }
                }
            }
            catch
            {
            }
            return checkBelong;
        }


        /// <summary>
        /// Each CSV sidecar holds a name row of comma-separated component names, a value row with
        /// values in the same positions, and any further non-empty lines as explanation text. READ
        /// returns the value under the named component, or "" if the file or name is absent. WRITE
        /// sets or appends that component and rewrites the whole file. The WRITE path and any other
        /// operation return "".
        /// </summary>
        public string DF_ReadWriteCSVFile_Component(string fileName, string operation, string component, string componentData)
        {
            string sFileName = "";
            string sPath1 = ""; string sPath2 = ""; string sPath4 = ""; string sPath5 = ""; string sPath6 = "";
            string[] sReadData = new string[50];
            string[] sReadData1 = new string[50];
            string sReturn = "";

            //** read CSV file **
            try
            {
                // DF_Convert_FileName maps the data file to its CSV path. The lowercase ".csv"
                // spelling is tried first, then ".CSV". If neither exists, the lowercase path is
                // used, so a new file is created with ".csv".
                sFileName = DF_Convert_FileName(fileName, "CSV");
                string sExt = Path.GetExtension(sFileName);
                string sDir = Path.GetDirectoryName(sFileName);
                string sFile = Path.GetFileNameWithoutExtension(sFileName);
                sPath1 = sDir + "\\" + sFile + ".csv";
                sPath2 = sDir + "\\" + sFile + ".CSV";
                if (File.Exists(sPath1))
                {
                    sFileName = sPath1;
                }
                else if (File.Exists(sPath2))
                {
                    sFileName = sPath2;
                }
                else
                {
                    sFileName = sPath1;
                }
            }
            catch (System.Exception ex)
            {
            }
            // These "NONE"/"EXISTS" flags record, from the read phase, whether the file and the
            // component were found. The WRITE branch uses them to choose between creating,
            // updating and appending.
            string strCheckComponent = "NONE";
            string strCheckFile = "NONE";
            int iComponentNumber = 0;
            //*** Read CSV File ***
            if (File.Exists(sFileName))
            {
                strCheckFile = "EXISTS";
                try
                {
                    StreamReader objReader = new StreamReader(sFileName, Encoding.Default);
                    if (!objReader.EndOfStream)
                    {
                        sPath4 = objReader.ReadLine();
                        // The null-coalesce means a file with only a name row gets an empty value
                        // row instead of null, so the Split below does not throw.
                        sPath5 = objReader.ReadLine() ?? "";
                        string sExplanation = "";
                        string sLine = "";
                        // Blank lines are dropped, and each kept explanation line gets a CRLF.
                        // Because of that, the empty line WriteLine adds after the explanation on
                        // rewrite does not build up over repeated writes.
                        while ((sLine = objReader.ReadLine()) != null)
                        {
                            if (sLine.Length >0)
                            {
                                sExplanation = sLine + "\r\n";
                                sPath6 += sExplanation;
                            }
                        }
                    }
                    objReader.Close();
                }
                catch
                {
                }
                char[] cSplitter = { ',' };
                // If the read failed or the file was empty, sPath4 is still "", and Split gives
                // one empty name. Values beyond the number of names are read but never written
                // back.
                sReadData = sPath4.Split(cSplitter);
                sReadData1 = sPath5.Split(cSplitter);
                // A value row shorter than the name row is padded with empty values.
                if (sReadData1.Length < sReadData.Length) sReadData1 = (sPath5 + new string(',', sReadData.Length - sReadData1.Length)).Split(cSplitter);
                // Example of the padding above: names "A, B, C" with value row "1" becomes "1,,"
                // and splits into "1", "", "". Every name index then has a value slot.
                iComponentNumber = 0;
                for (int i = 0; i < sReadData.Length; i++)
                {
                    // Names are trimmed so that "A, B" matches component "B", but values are
                    // returned as split. A value row "1, 2" therefore reads " 2", with its leading
                    // space, for B. The loop stops at the first match, so a duplicated name
                    // resolves to its first position.
                    sReadData[i] = sReadData[i].Trim();
                    if (sReadData[i] == component)
                    {
                        iComponentNumber = i;
                        strCheckComponent = "EXISTS";
                        break;
                    }
                }
                if (strCheckComponent == "EXISTS")
                {
                    sReturn = sReadData1[iComponentNumber];
                }
                else
                {
                    sReturn = "";
                }
            }
            //** return READ value
            if (operation == "READ")
            {
                return sReturn;
            }
            //*** WRITE data into CSV ***
            else if (operation == "WRITE")
            {
                //** Create CSV File ***
                string sDir = Path.GetDirectoryName(sFileName);
                // Creates the target directory if needed; if this fails, the writer further down
                // throws and the write is skipped silently.
                if (!Directory.Exists(sDir))
                {
                    try
                    {
                        Directory.CreateDirectory(sDir);
                    }
                    catch{ }
                }
                string strCSVWriteMode = "NONE";
                // With no existing file, a new file is written only when componentData is
                // non-empty. It holds a one-name header, a one-value row and an empty explanation
                // line.
                if (strCheckFile == "NONE")
                {
                    if (componentData.Length > 0)
                    {
                        strCSVWriteMode = "UPDATE";
                        sPath4 = component;
                        sPath5 = componentData;
                        sPath6 = "";
                    }
                }
                //*** File and Component exists ***
                else
                {
                    // An existing file is rewritten whether or not the component was found or the
                    // data is empty. A missing component is appended even when its value is "".
                    strCSVWriteMode = "UPDATE";
                    string strItem = ""; string strItemData = "";
                    if (strCheckComponent == "EXISTS")
                    {
                        sReadData1[iComponentNumber] = componentData;
                    }
                    // Rows are rebuilt joined with ", ", and the values lose their leading spaces.
                    // Example: names "A, B" and values "1, 2". Writing B=9 gives "A, B" / "1, 9".
                    // Writing C=5 gives "A, B,C" / "1, 2, 5", because the appended name is joined
                    // with "," and no space.
                    for (int i = 0; i < sReadData.Length; i++)
                    {
                        if (i == 0)
                        {
                            strItem = sReadData[0];
                            strItemData = sReadData1[0];
                        }
                        else
                        {
                            strItem = strItem + ", " + sReadData[i];
                            strItemData = strItemData + ", " + sReadData1[i].TrimStart();
                        }
                    }
                    if (strCheckComponent != "EXISTS")
                    {
                        strItem = strItem + "," + component;
                        strItemData = strItemData + ", " + componentData;
                    }
                    sPath4 = strItem;
                    sPath5 = strItemData;
                }
                if (strCSVWriteMode == "UPDATE")
                {
                    try
                    {
                        // Writes three lines: names, values and the kept explanation text. Any
                        // failure here is silent, so callers get "" whether or not the write took
                        // effect.
                        StreamWriter objWriter = new StreamWriter(sFileName, false, Encoding.GetEncoding("shift_jis"));
                        objWriter.WriteLine(sPath4);
                        objWriter.WriteLine(sPath5);
                        objWriter.WriteLine(sPath6);
                        objWriter.Close();
                    }
                    catch
                    {
                    }
                }
            }
            return "";
        }


        
        /// <summary>
        /// Fills sColorDescription slots 1 to 5 from ini keys 131 to 135 of the rule's top folder.
        /// Slot 0 is left untouched. DF_Color_GetDescription reads these slots, so this must run
        /// for the current rule first.
        /// </summary>
        public void DF_Color_ReadRuleTopIniFile(string ruleTopFolderFull)
        {
            ReadIni_TopFolder objReadTop = new ReadIni_TopFolder();

            sColorDescription[1] = (objReadTop.ReadWriteInitFile(ruleTopFolderFull, 131, "READ", ""));
            sColorDescription[2] = (objReadTop.ReadWriteInitFile(ruleTopFolderFull, 132, "READ", ""));
            sColorDescription[3] = (objReadTop.ReadWriteInitFile(ruleTopFolderFull, 133, "READ", ""));
            sColorDescription[4] = (objReadTop.ReadWriteInitFile(ruleTopFolderFull, 134, "READ", ""));
            sColorDescription[5] = (objReadTop.ReadWriteInitFile(ruleTopFolderFull, 135, "READ", ""));
        }

        /// <summary>
        /// dummy is not read; this overload returns a fresh array instead of filling the field. It
        /// is indexed from 0, so key 131 sits at index 0 here but at slot 1 in sColorDescription.
        /// </summary>
        public string[] DF_Color_ReadRuleTopIniFile(string ruleTopFolderFull, string dummy)
        {
            ReadIni_TopFolder objReadTop = new ReadIni_TopFolder();

            string[] sDescription = {
                                    objReadTop.ReadWriteInitFile(ruleTopFolderFull, 131, "READ", ""),
                                    objReadTop.ReadWriteInitFile(ruleTopFolderFull, 132, "READ", ""),
                                    objReadTop.ReadWriteInitFile(ruleTopFolderFull, 133, "READ", ""),
                                    objReadTop.ReadWriteInitFile(ruleTopFolderFull, 134, "READ", ""),
                                    objReadTop.ReadWriteInitFile(ruleTopFolderFull, 135, "READ", "")
                                    };

            return sDescription;
        }

        public string DF_Color_GetDescription(string colorSelection)
        {
            // Maps the labels "DFColor1" to "DFColor5" to their stored descriptions. An unknown
            // label, or an empty stored description, falls back to returning the label itself.
            // Example: "DFColor3" with an empty slot 3 returns "DFColor3".
            string sColor = "";
            if (colorSelection == "DFColor1") { sColor = sColorDescription[1]; }
            else if (colorSelection == "DFColor2") { sColor = sColorDescription[2]; }
            else if (colorSelection == "DFColor3") { sColor = sColorDescription[3]; }
            else if (colorSelection == "DFColor4") { sColor = sColorDescription[4]; }
            else if (colorSelection == "DFColor5") { sColor = sColorDescription[5]; }

            if (sColor.Length <= 0)
            {
                sColor = colorSelection;
            }
            return sColor;
        }

        public Color DF_COLOR_GetColorRGB(string colorValue)
        {
            // Every branch below assigns a colour, so the default-constructed value is never
            // returned. The five labels map to fixed RGB values, and an empty or unknown label
            // gives black.
            Color color = new Color();

            if (colorValue.Length > 0)
            {
                if (colorValue == "DFColor1") { color =Color.Red; }
                else if (colorValue == "DFColor2") { color =Color.FromArgb(255, 192, 255); }
                else if (colorValue == "DFColor3") { color = Color.Cyan; }
                else if (colorValue == "DFColor4") { color = Color.FromArgb(0, 192, 0); }
                else if (colorValue == "DFColor5") { color =Color.FromArgb(100, 100, 255); }
                else { color = Color.Black; }
            }
            else
            {
                color = Color.Black;
            }
            return color;
        }

        public void DF_Convert_DFConfigDfcToFileStoreIni(string folderName)
        {
            ReadIni_TopFolder objReadTop = new ReadIni_TopFolder();
            string sConfigFileDfc = folderName + "\\.dfconf\\DFConfig.dfc";
            string[] strConfigFile = { "", "", "" };
            if (Directory.Exists(folderName))
            {
                int iPosition = 0;
                try
                {
                    //*** Check whether fileStore.ini file has data
                    string sUserNameEncrypted = objReadTop.ReadWriteInitFile(folderName, 211,"READ","");
                    string sComputerNameEncrypted = objReadTop.ReadWriteInitFile(folderName, 212, "READ", "");
                    if (sUserNameEncrypted == "" && sComputerNameEncrypted == "")
                    {
                        if (File.Exists(sConfigFileDfc))
                        {
                            strConfigFile = DF_Read_ConfigFile(sConfigFileDfc);

                            //* read allowed user and computer name definition *
                            for (int i = 0; i < 5; i++)
                            {
                                // Key pair formula: i=0 gives 211 and 212, i=1 gives 221 and 222,
                                // and i=4 gives 251 and 252.
                                iPosition = 210 + (i * 10) + 1;
                                objReadTop.ReadWriteInitFile(folderName, iPosition, "WRITE","");
                                iPosition++;
                                objReadTop.ReadWriteInitFile(folderName, iPosition, "WRITE", "");
                            }
                            // The .dfc lines follow the same user / password / computer order as
                            // DFConfigKW.dfc, which is why index 2 goes to key 212 and index 1 to
                            // key 111.
                            objReadTop.ReadWriteInitFile(folderName, 211, "WRITE", strConfigFile[0]);
                            objReadTop.ReadWriteInitFile(folderName, 212, "WRITE", strConfigFile[2]);
                            objReadTop.ReadWriteInitFile(folderName, 111, "WRITE", strConfigFile[1]);
                        }
                    }
                }
                catch
                {
                }
            }
        }
 

        public string DF_ExtractDirNameDifference(string ruleTopFolder, string subFolder)
        {
            string sDirName = "";
            try
            {
                // Cuts off as many leading characters as ruleTopFolder has, without checking that
                // it is really a prefix. Example: "C:\R" and "C:\R\a\b" give "\a\b". A subFolder
                // shorter than ruleTopFolder makes Substring throw, and the result is "".
                int iDiff = subFolder.Length - ruleTopFolder.Length;
                sDirName = subFolder.Substring(ruleTopFolder.Length, iDiff);
            }
            catch
            {
            }
            return sDirName;
        }

        //*******DF_Instruction_ExplanationFile_Read**********
        public string DF_Instruction_ExplanationFile_Read(string fileNameExplanation)
        {
            // Returns the whole file with every line ending in CRLF, including the last one. A
            // missing or unreadable file gives "".
            string sLine = "";
            try
            {
                StreamReader objReader = new StreamReader(fileNameExplanation, Encoding.Default);
                string line;
                if (!objReader.EndOfStream)
                {
                    while ((line = objReader.ReadLine()) != null)
                    {
                        sLine = sLine + line + "\r\n";
                    }
                }
                objReader.Close();
            }
            catch
            {
            }
            return sLine;
        }

        //******************************
        //*** RuleNamingSeparator
        //******************************
        //**
        public string DF_Convert_NamingSeparator(string separatorNum)
        {
            // Codes "0" to "3" map to none, "-", "_" and ".". Any other value, null included,
            // falls back to "-".
            string sSeparator = "-";
            if (separatorNum == "0")
            {
                sSeparator = "";
            }
            else if (separatorNum == "1")
            {
                sSeparator = "-";
            }
            else if (separatorNum == "2")
            {
                sSeparator = "_";
            }
            else if (separatorNum == "3")
            {
                sSeparator = ".";
            }
            else
            {
                sSeparator = "-";
            }
 
            return sSeparator;
        }

        //******************************************
        //*** RULE DATA ***
        //******************************************
        //*******DF_RuleData_GetRuleName**********
        public string DF_RuleData_GetRuleName(string folderName)
        {
            // Reads the rule name from key 121, but only when the folder has a ".dfconf"
            // subfolder; otherwise it returns "".
            ReadIni_TopFolder objIniRule = new ReadIni_TopFolder();

            string ruleName = "";
            try
            {
                string folderNameFull = folderName + "\\.dfconf";
                if (Directory.Exists(folderNameFull))
                {
                    ruleName = objIniRule.ReadWriteInitFile(folderName,121,"READ","");
                }
            }
            catch
            {
            }
            return ruleName;
        }
        //*******DF_RuleData_GetRuleDescription**********
        public string DF_RuleData_GetRuleDescription(string binderURL)
        {
            // Same guard as DF_RuleData_GetRuleName, reading the description from key 122.
            ReadIni_TopFolder objIniRule = new ReadIni_TopFolder();

            string ruleDescription = "";
            try
            {
                string strFileNameFull = binderURL + "\\.dfconf";
                if (Directory.Exists(strFileNameFull))
                {
                    ruleDescription = objIniRule.ReadWriteInitFile(binderURL,122,"READ","");
                }
            }
            catch
            {
            }
            return ruleDescription;
        }



        //*********************************
        //*** DF_Check_SameNameRegistered
        //**********************************
        public bool DF_Check_SameNameRegistered(string target, string name)
        {
            // Returns true for any target and name.
            bool blnBtnOK = true;


            return blnBtnOK;
        }

        //******************************************
        //*** DF_Get_RelativePath
        //******************************************
        //** Get relative path from Rule top folder
        public string DF_Get_RelativePath(string rulePath, string selectedFolderName)
        {
            string sRelativePath = "";
            // Replace removes every occurrence of rulePath, not only a leading one. Example:
            // "C:\R" and "C:\R\x" give "\x". An empty rulePath makes Replace throw.
            sRelativePath = selectedFolderName.Replace(rulePath, "");

            return sRelativePath;
        }

        /// <summary>
        /// READ returns the first line, or "" when the file is missing, empty or unreadable. WRITE
        /// overwrites the file with data as one shift_jis line and returns "". Any other operation
        /// does nothing and returns "".
        /// </summary>
        public string DF_ReadWrite_OneLineCSVFile(string operation, string fileName, string data)
        {
            string sLine = "";

            if (operation == "READ")
            {
                if (File.Exists(fileName))
                {
                    try
                    {
                        StreamReader objReader = new StreamReader(fileName, Encoding.Default);
                        if (!objReader.EndOfStream)
                        {
                            sLine = objReader.ReadLine();
                        }
                        objReader.Close();
                    }
                    catch
                    {
                    }
                }
            }
            else if (operation == "WRITE")
            {
                try
                {
                    StreamWriter objWriter = new StreamWriter(fileName, false, Encoding.GetEncoding("shift_jis"));
                    objWriter.WriteLine(data);
                    objWriter.Close();
                }
                catch
                {
                }
            }

            return sLine;
        }


        public void DF_KWData_SetDefaultDirectory(string kwGroupFolderFull)
        {
            //*** Yes/No, Back, Check ***
            FormDF_Message formDFMessage = new FormDF_Message("キーワードデータ保存場所", "・　既定のキーワードデータ保存場所に設定しますか？", "V2-KWDataDefault", kwGroupFolderFull);
            // ShowDialog blocks until the dialog closes. The default KW folder is written only
            // when the dialog sets bReturnValue to true.
            formDFMessage.ShowDialog();
            if (formDFMessage.bReturnValue == true)
            {
                DF_DefaultKWFolder_Write(kwGroupFolderFull);
            }
        }

        //******************************************
        //* DefaultKWFolder *
        //******************************************
        public string DF_DefaultKWFolder_Read()
        {
            string fileName = "";
            ReadIni iniObj = new ReadIni();
            //* Default file is located in AppData\Roaming\DF-FileSearch
            string userDefaultDirectory = iniObj.DF_Get_SystemUserDirectory();
            string sDefaultPath = userDefaultDirectory + "\\DF-KWFolder-USER.csv";
            if (File.Exists(sDefaultPath))
            {
                // Returns "" when the per-user file does not exist yet.
                fileName = DF_ReadWrite_OneLineCSVFile("READ", sDefaultPath,"");
            }
            return fileName;
        }

        public void DF_DefaultKWFolder_Write(string kwDataFolder)
        {
            ReadIni iniObj = new ReadIni();
            //* Default file is located in AppData\Roaming\DF-FileSearch
            string userDefaultDirectory = iniObj.DF_Get_SystemUserDirectory();
            string sDefaultPath = userDefaultDirectory + "\\DF-KWFolder-USER.csv";
            // Overwrites the per-user file with kwDataFolder as its only line; write errors are
            // swallowed inside DF_ReadWrite_OneLineCSVFile.
            DF_ReadWrite_OneLineCSVFile("WRITE", sDefaultPath, kwDataFolder);
        }
        public string DF_DefaultKWData_ResetToAppData()
        {
            ReadIni iniObj = new ReadIni();
            //* Default file is located in AppData\Roaming\DF-FileSearch
            string userDefaultDirectory = iniObj.DF_Get_SystemUserDirectory();
            string sDefaultPath = userDefaultDirectory + "\\DF-KWFolder-USER.csv";
            // Points the default KW folder back at the per-user directory itself and returns that
            // path.
            DF_DefaultKWFolder_Write(userDefaultDirectory);
            return userDefaultDirectory;
        }

        public string[] DF_Update_KWSetFolderRule(string operation, string topFolderNameFull, string[] kwDataLocation)
        {
            string sReturn = "";
            ReadIni iniObj = new ReadIni();
            //*** In case default data does not exists, a standard data file is created ***
            string sMachineName = System.Environment.MachineName;
            string sUserDefaultLocal = iniObj.DF_Get_SystemUserDirectory();
            // Builds the UNC form of the user directory by dropping the colon and prefixing the
            // machine name. Example: "D:\Data" on machine M becomes "\\M\D\Data". The UNC form
            // goes into default slot 0 and the local form into slot 1.
            string sUserDefaultNetwork = sUserDefaultLocal;
            sUserDefaultNetwork = sUserDefaultNetwork.Replace(":", "");
            sUserDefaultNetwork = "\\\\" + sMachineName + "\\" + sUserDefaultNetwork;
            sKWFolderNameFullDefault[0] = sUserDefaultNetwork;
            sKWFolderNameFullDefault[1] = sUserDefaultLocal;


            // Returns the shared sKWFolderNameFull field in every case. If the rule folder does
            // not exist, the field comes back unchanged.
            if (Directory.Exists(topFolderNameFull))
            {
                //*** Check whether the rule has independent default data ****
                sReturn = topFolderNameFull + "\\.dfconf\\DF-KWFolder.csv";

                //*** In case rule has independent default data ***
                if (File.Exists(sReturn))
                {
                    //*** READ DEFAULT DATA ***
                    if (operation == "READ")
                    {
                        try
                        {
                            StreamReader objReader = new StreamReader(sReturn, Encoding.Default);
                            if (!objReader.EndOfStream)
                            {
                                // The file holds two lines: network location, then local location.
                                // An empty file leaves the field as it was.
                                sKWFolderNameFull[0] = objReader.ReadLine();
                                sKWFolderNameFull[1] = objReader.ReadLine();
                            }
                            objReader.Close();
                            // An empty first line replaces both slots with the defaults, while a
                            // missing second line replaces only the local slot. A null first slot
                            // makes .Length throw, and the catch then leaves the field as read.
                            if (sKWFolderNameFull[0].Length == 0)
                            {
                                sKWFolderNameFull[0] = sKWFolderNameFullDefault[0];
                                sKWFolderNameFull[1] = sKWFolderNameFullDefault[1];
                            }
                            if (sKWFolderNameFull[1] == null)
                            {
                                sKWFolderNameFull[1] = sKWFolderNameFullDefault[1];
                            }
                        }
                        catch
                        {
                        }
                    }
                    //*** WRITE DEFAULT DATA TO THE RULE ***
                    else
                    {
                        try
                        {
                            // Any operation other than READ writes kwDataLocation's two entries
                            // into the rule's file.
                            StreamWriter objWriter = new StreamWriter(sReturn, false, Encoding.GetEncoding("shift_jis"));
                            objWriter.WriteLine(kwDataLocation[0]);
                            objWriter.WriteLine(kwDataLocation[1]);
                            objWriter.Close();
                            // The field now refers to the caller's array, not a copy, so later
                            // changes the caller makes to kwDataLocation show through
                            // sKWFolderNameFull.
                            sKWFolderNameFull = kwDataLocation;
                        }
                        catch
                        {
                        }
                    }
                }
                //*** In case does not exists KW default data ***
                else
                {
                    //***  Update KW default file AND SET DEFAULT DIRECTORY LOCATION AS DEFAULT***
                    try
                    {
                        // With no rule file yet, it is created from the current field contents
                        // whatever the operation. If the .dfconf folder is missing, the writer
                        // throws and nothing is written.
                        StreamWriter objWriter = new StreamWriter(sReturn, false, Encoding.GetEncoding("shift_jis"));
                        objWriter.WriteLine(sKWFolderNameFull[0]);
                        objWriter.WriteLine(sKWFolderNameFull[1]);
                        objWriter.Close();
                    }
                    catch
                    {
                    }
                }
            }
            return sKWFolderNameFull;
        }

        //**********************************
        //**** RULE FOLDER CHECK METHODS
        //**********************************
        public bool DF_Check_FolderIsRule(string folderName)
        {
            bool blnCheck = false;

            // Works like DF_Check_SelectedFolderWithDFConf but rejects null first and does not
            // strip a trailing "$". A folder counts as a rule when a direct subfolder's name
            // contains ".dfconf".
            if (folderName != null)
            {
                if (Directory.Exists(folderName))
                {
                    try
                    {
                        string[] objSubFolders = Directory.GetDirectories(folderName);
                        foreach (string objChildFolder in objSubFolders)
                        {
                            string sFolder = Path.GetFileName(objChildFolder);
                            if (sFolder.Contains(".dfconf"))
                            {
                                blnCheck = true;
                                break;
                            }
                        }
                    }
                    catch
                    {
                    }
                }
            }
            return blnCheck;
        }

        public string DF_Get_RuleName(string folderName)
        {
            ReadIni_TopFolder objReadTop = new ReadIni_TopFolder();
            string sName = "";
            // Reads key 121 without the ".dfconf" check that DF_RuleData_GetRuleName makes first.
            sName = objReadTop.ReadWriteInitFile(folderName, 121, "READ", "");

            return sName;
        }

        public void DF_HowManyRules(string folderName)
        {
            // Counters are reset here, so each call counts from zero. sRuleFolderFound ends up
            // holding the last rule met in the depth-first walk, not the first.
            iRuleNumberFound = 0;
            sRuleFolderFound = "";
            DirectoryInfo info = new DirectoryInfo(folderName);
            FileAttributes attributes = info.Attributes;
            // Reparse points such as junctions and symbolic links are not entered, which keeps the
            // walk from following a link back into a folder it is already in.
            if ((attributes & FileAttributes.ReparsePoint) != 0)
            {
                return;
            }
            if (Directory.Exists(folderName))
            {
                try
                {
                    if (DF_Check_FolderIsRule(folderName))
                    {
                        this.iRuleNumberFound++;
                        this.sRuleFolderFound = folderName;
                    }
                    // The start folder is tested above and DF_CountRuleNumber tests only
                    // descendants, so no folder is counted twice.
                    DF_CountRuleNumber(folderName);
                }
                catch
                {
                }
            }

        }

        public void DF_CountRuleNumber(string folderName)
        {
            // Adds to iRuleNumberFound and overwrites sRuleFolderFound for each rule folder under
            // folderName, with no reset; DF_HowManyRules does the reset.
            DirectoryInfo info = new DirectoryInfo(folderName);
            FileAttributes attributes = info.Attributes;
            if ((attributes & FileAttributes.ReparsePoint) != 0)
            {
                return;
            }
            if (Directory.Exists(folderName))
            {
                try
                {
                    // Each child has its own try, so an unreadable subtree is skipped and its
                    // siblings are still walked.
                    string[] objSubFolders = Directory.GetDirectories(folderName);
                    foreach (string objChildFolder in objSubFolders)
                    {
                        try
                        {
                            // Each direct child is tested for rule status here, and the recursion
                            // then continues from that child. Because the recursive call again
                            // tests its own children, every level below the start folder is
                            // checked once.
                            if (DF_Check_FolderIsRule(objChildFolder))
                            {
                                this.iRuleNumberFound++;
                                this.sRuleFolderFound = objChildFolder;
                            }
                            DF_CountRuleNumber(objChildFolder);
                        }
                        catch
                        {
                        }
                    }
                }
                catch
                {
                }
            }

        }

        //************************************
        //***FILE DATA***
        //************************************
        public string DF_Create_Renban(string fileName, string operation)
        {
            // Returns fileName unchanged when no such file exists. Otherwise it tries name-001,
            // name-002 and so on in the same directory until a free name is found. Example: with
            // "a.txt" and "a-001.txt" present, the result is "a-002.txt".
            string sDir = Path.GetDirectoryName(fileName);
            string sFile = Path.GetFileNameWithoutExtension(fileName);
            string sExt = Path.GetExtension(fileName);
            string sRenbanSeparator = "-";
            string sOutFile = "";
            int iRenban1 = 1;

            // Only the directory of the generated names goes through DF_Remove_LastDollorSign; the
            // existence test on fileName uses the path as given.
            sDir = DF_Remove_LastDollorSign(sDir);

            if (File.Exists(fileName))
            {
                bool bNumberFound = false;
                iRenban1 = 1;
                while (bNumberFound == false)
                {
                    string sFileNumber = "";
                    // Numbers are padded to three digits (7 becomes "007", 42 becomes "042"). From
                    // 100 the number is used as is, so 1000 gives "1000".
                    if (iRenban1 < 10)
                    {
                        sFileNumber = "00" + iRenban1.ToString();
                    }
                    else if (iRenban1 < 100)
                    {
                        sFileNumber = "0" + iRenban1.ToString();
                    }
                    else
                    {
                        sFileNumber = iRenban1.ToString();
                    }
                    // Only "FILE" builds a candidate. With any other operation sOutFile stays "",
                    // File.Exists("") is false and the method returns "".
                    if (operation == "FILE")
                    {
                        sOutFile = sDir + "\\" + sFile + sRenbanSeparator + sFileNumber + sExt;
                    }
                    if (File.Exists(sOutFile))
                    {
                        iRenban1++;
                    }
                    else
                    {
                        bNumberFound = true;
                        break;
                    }
                }
            }
            else
            {
                sOutFile = fileName;
            }
            return sOutFile;
        }

        //******************************************
        //*** EMAIL DATA ***
        //******************************************
        public void  DF_Mail_SendMail()
        {
        }

        public void DF_Mail_SendMail_Outlook()
        { 
        }

        public void DF_Mail_AccessToOutlookContactList()
        {
            // Starts or attaches to Outlook through COM and opens the default Contacts folder; the
            // contact cards are then read through GetContactsFromFolder.
            Microsoft.Office.Interop.Outlook._Application outlookApp = new Microsoft.Office.Interop.Outlook.Application();
            MAPIFolder folder = outlookApp.Session.GetDefaultFolder(OlDefaultFolders.olFolderContacts);

            //Read contact cards
            this.GetContactsFromFolder("Default");
        }

        private List<DFContact> GetContactsFromFolder(string folderName)
        {
            // folderName is not read; the default Contacts folder is used every time. The method
            // returns null if Outlook cannot be created, because that throws before the list
            // exists.
            List<DFContact> contacts = null;
            object missing = System.Reflection.Missing.Value;

            try
            {
                MAPIFolder theFolder = null;
                Microsoft.Office.Interop.Outlook._Application outlookApp = new Microsoft.Office.Interop.Outlook.Application();

                contacts = new List<DFContact>();
                theFolder = outlookApp.Session.GetDefaultFolder(OlDefaultFolders.olFolderContacts);

                DFContact c;
                // Each item is cast to _ContactItem. An item of another type in the folder makes
                // the cast throw, and the catch returns the contacts collected up to that point.
                foreach (Microsoft.Office.Interop.Outlook._ContactItem i in theFolder.Items)
                {
                    c = new DFContact();
                    // Null first and last names become empty strings; e-mail, phone and address
                    // are copied as Outlook returns them and may be null.
                    c.FirstName = (i.FirstName == null ? string.Empty : i.FirstName);
                    c.LastName = (i.LastName == null ? string.Empty : i.LastName);
                    c.EmailAddress = i.Email1Address;
                    c.Phone = i.Business2TelephoneNumber;
                    c.Address = i.BusinessAddress;
                    contacts.Add(c);
                }
            }
            catch (System.Exception ex)
            {
            }

            return contacts;
        }
        public void DF_ZIP_Files()
        {

        }

        //******************************************
        //*** CREATE DF-FileSearch FOLDER FOR USER ***
        //******************************************
        public string DF_UserSystemFolder_Get()
        {
            //*** Get user special folder
            int CSIDL_APPDATA = 0x1a;
            // SHGetFolderPath with CSIDL_APPDATA fills the buffer with the roaming
            // application-data path. The 1024-character capacity is above the 260-character buffer
            // that API requires.
            int nCapacity = 1024;
            System.Text.StringBuilder sb = new System.Text.StringBuilder(nCapacity);
            SHGetFolderPath(IntPtr.Zero, CSIDL_APPDATA, IntPtr.Zero, 0, sb);
            string sFolder = sb.ToString();
            // Appends a fixed subfolder name and creates it on first use, so callers can rely on
            // the returned directory existing.
            sFolder = sFolder + "\\GarnoDor";
            if (!Directory.Exists(sFolder))
            {
                Directory.CreateDirectory(sFolder);
            }
            return sFolder;
        }

        public string DF_UserSystemFolder_NetworkPath()
        {
            string compName = System.Environment.MachineName;
            string sFolderNameLocal = DF_UserSystemFolder_Get();
            string sFolderNameNetwork = sFolderNameLocal;
            // Same UNC construction as in DF_Update_KWSetFolderRule. Example: "D:\X\Y" on machine
            // M becomes "\\M\D\X\Y".
            sFolderNameNetwork = sFolderNameNetwork.Replace(":", "");
            sFolderNameNetwork = "\\\\" + compName + "\\" + sFolderNameNetwork;
            return sFolderNameNetwork;
        }

        public string DF_UserSystemFolder_LocalPath(string networkPath)
        {
            // Reverses DF_UserSystemFolder_NetworkPath. For "\\M\D\X\Y", GetPathRoot gives "\\M\D"
            // and GetFileName of that gives "D". Removing the root leaves "\X\Y", so the result is
            // "D:\X\Y".
            string driveName = Path.GetPathRoot(networkPath);
            string driveNameNoColon = Path.GetFileName(driveName);
            string sLocalNetWork = networkPath.Replace(driveName, "");
            string sPathLocal = driveNameNoColon + ":" + sLocalNetWork;
            return sPathLocal;
        }

        //****************************************
        public string DF_KWComponentTable_IdentifyLocation(string option, string ruleTopFolder)
        {
            string sReturn = "";
            string fileName = ruleTopFolder + "\\.dfconf\\DF-KWFolder.csv";

            if (File.Exists(fileName))
            {
                try
                {
                    StreamReader objReader = new StreamReader(fileName, Encoding.Default);
                    string strNetwork = objReader.ReadLine();
                    string sLocal = objReader.ReadLine();
                    objReader.Close();
                    //*** In case local is empty ***
                    if (sLocal == null)
                    {
                        // A file with only one line has no local entry, so the local path is
                        // derived from the network path.
                        sLocal = DF_UserSystemFolder_LocalPath(strNetwork);
                    }

                    if (option == "NETWORK")
                    {
                        sReturn = strNetwork;
                    }
                    else if (option == "LOCAL")
                    {
                        sReturn = sLocal;
                    }
                    else
                    {
                        sReturn = strNetwork;
                    }
                }
                catch (System.Exception ex)
                {
                }
            }
            return sReturn;
        }

        //********************************
        public bool DF_Check_BackupFolder(string folderName)
        {
            ReadIni_TopFolder objReadTop = new ReadIni_TopFolder();
            bool blnCheck = false;
            if (Directory.Exists(folderName))
            {
                // The method's effect is to load sRuleName from key 121 and sBackupFolder from key
                // 51. The returned value is false whether or not the folder exists.
                sRuleName = objReadTop.ReadWriteInitFile(folderName, 121, "READ","");
                sBackupFolder = objReadTop.ReadWriteInitFile(folderName, 51, "READ","");
            }
            else
            {
                blnCheck = false;
            }
            return blnCheck;
        }

        //********************
        //**** TEMP FOLDER ***
        //********************
        public void DF_SetTempFileFolder()
        {
            string sTemp = System.IO.Path.GetTempPath();
            string sSystem = System.Environment.GetFolderPath(System.Environment.SpecialFolder.System);
        }

        //*******************************************
        public string DF_ManagerUser_Check()
        {
            ReadIni iniObj = new ReadIni();
            string sManger = "MANAGER";

            try
            {
                // Reads the ReadIni entry at the position held in iSQLitePositionCreationTime. A
                // null or empty result, or an exception, gives "MANAGER".
                sManger = iniObj.ReadInitFile(iSQLitePositionCreationTime);
            }
            catch
            {
            }

            if (sManger == null)
            {
                sManger = "MANAGER";
            }
            else if (sManger.Length == 0)
            {
                sManger = "MANAGER";
            }
            return sManger;
        }

        //***********************************
        //*** FILE DATA OPERATION ***
        //***********************************


        //******************************
        public bool[] DF_FileSearch_Process(
            string[] fName,
            int fileNum,
            bool bDateSearch,
            int iDateSearchType,
            int iDateSearchTimeType,
            long lDate1,
            long lDate2,
            string sSearchTableType,
            string searchOption,
            string searchWordInputRaw,
            string searchTarget,
            string searchColorInputRaw,
            string operation)
        {
            // The result holds at least 10000 entries, and more when fileNum is larger. A fileNum
            // above fName.Length makes fName[i] throw.
            bool[] blnFileFound = new bool[Math.Max(10000, fileNum)];
            for (int i = 0; i < blnFileFound.Length; i++)   
            {
                blnFileFound[i] = false;
            }

            //********************************
            //*** Process search words
            //********************************
            this.iSearchWordInputNum = DFReadSearchWordColorLine("KW", searchWordInputRaw);
            // The returned counts bound the loops over sSearchWordInput, both here and in
            // DF_CheckFileNameSearch and DF_CheckCSVFileSearch.
            this.iSearchColorInputNum = DFReadSearchWordColorLine("COLOR", searchColorInputRaw);

            //***************************
            //*** Search CSV data
            //***************************
            for (int i = 0; i < fileNum; i++)
            {
                //*** Only for files ***
                bool exist = false;
                // "FILE" considers every entry and "IMAGE" only those DF_Check_PictureFile
                // accepts. Any other operation leaves every result false.
                if (operation == "FILE")
                {
                    exist = true;
                }
                else if (operation == "IMAGE")
                {
                    exist = DF_Check_PictureFile(fName[i]);
                }
                if(exist)
                {
                    //***** FileName *****
                    bool blnFound = false;
                    // Words are matched only when searchTarget is "FileName". For other targets
                    // blnFound stays false, so only "NOT" marks files. Matching here is
                    // case-sensitive and runs against the full path in fName[i].
                    if (searchTarget == "FileName")
                    {
                        if (searchWordInputRaw.Length > 0)
                        {
                            for (int j = 0; j < this.iSearchWordInputNum; j++)
                            {
                                // Example with words "a" and "b" and a path containing only "a".
                                // Under OR, "a" matches and the loop stops with true. Under AND,
                                // "a" sets true, then "b" sets false and stops, so the file is not
                                // marked.
                                if (fName[i].Contains(this.sSearchWordInput[j]))
                                {
                                    blnFound = true;
                                    if (searchOption == "AND") { continue; }
                                    else { break; }
                                }
                                else
                                {
                                    blnFound = false;
                                    if (searchOption == "AND") { break; }
                                }
                            }
                        }
                    }
                    //**** Deal with OR / AND / NOT ***
                    if (searchOption == "OR" && blnFound == true)
                    {
                        // OR and AND both mark a file on a final true; NOT marks files where no
                        // word matched. With no search words, blnFound stays false, so NOT marks
                        // every considered file and OR and AND mark none.
                        blnFileFound[i] = true;
                    }
                    else if (searchOption == "AND" && blnFound == true)
                    {
                        blnFileFound[i] = true;
                    }
                    else if (searchOption == "NOT")
                    {
                        if (blnFound == true)
                        {
                            blnFileFound[i] = false;
                        }
                        else
                        {
                            blnFileFound[i] = true;
                        }
                    }
                }
            }
            return blnFileFound;
        }
        //**************************
        public bool DF_CheckCSVFileSearch(string cCSVLineData, string sCSVLineExplanation, string sSearchOption)
        {
            bool blFoundMatch = false;
            string strAll = "";
            // Joins SQLite data slots 4-7, 19, 25, 26, 38 and 39 with spaces; the two string
            // parameters are not read. Comparison is case-insensitive substring matching on this
            // combined text.
            strAll = sSQLiteDataList[4] + " " + sSQLiteDataList[5] + " " + sSQLiteDataList[6] + " " + sSQLiteDataList[7]
                + " " + sSQLiteDataList[19] + " " + sSQLiteDataList[25] + " " + sSQLiteDataList[26] + " " + sSQLiteDataList[38] + " " + sSQLiteDataList[39];

            for (int i = 0; i < this.iSearchWordInputNum; i++)
            {
                string strSourceTarget = strAll.ToLower();
                string strSubstring = this.sSearchWordInput[i].ToLower();
                // OR is true at the first word found. AND is false at the first word missing. NOT
                // is false as soon as any word is found and true otherwise. With no words, or an
                // unknown option, the result is false.
                if (sSearchOption == "OR")
                {
                    if (strSourceTarget.Contains(strSubstring))
                    {
                        blFoundMatch = true;
                        break;
                    }
                }
                else if (sSearchOption == "AND")
                {
                    // Example: text "ABC def" with AND words "abc" and "x". "abc" sets true, "x"
                    // is missing and sets false, so the row does not match.
                    if (strSourceTarget.Contains(strSubstring))
                    {
                        blFoundMatch = true;
                        continue;
                    }
                    else
                    {
                        blFoundMatch = false;
                        break;
                    }
                }
                else if (sSearchOption == "NOT")
                {
                    if (strSourceTarget.Contains(strSubstring))
                    {
                        blFoundMatch = false;
                        break;
                    }
                    blFoundMatch = true;
                }
            }
            return blFoundMatch;
        }

        //**************************
        //*** FILE NAME SEARCH
        //**************************
        public bool DF_CheckFileNameSearch(string fileName, string sSearchOption)
        {
            bool blFoundMatch = false;
            string strAll = "";
            // Same OR/AND/NOT logic as DF_CheckCSVFileSearch, run only against the file name
            // without its directory. Example: "C:\dir\Report.txt" is searched as "report.txt".
            strAll = Path.GetFileName(fileName);

            for (int i = 0; i < this.iSearchWordInputNum; i++)
            {
                string strSourceTarget = strAll.ToLower();
                string strSubstring = this.sSearchWordInput[i].ToLower();
                if (sSearchOption == "OR")
                {
                    if (strSourceTarget.Contains(strSubstring))
                    {
                        blFoundMatch = true;
                        break;
                    }
                }
                else if (sSearchOption == "AND")
                {
                    if (strSourceTarget.Contains(strSubstring))
                    {
                        blFoundMatch = true;
                        continue;
                    }
                    else
                    {
                        blFoundMatch = false;
                        break;
                    }
                }
                else if (sSearchOption == "NOT")
                {
                    if (strSourceTarget.Contains(strSubstring))
                    {
                        blFoundMatch = false;
                        break;
                    }
                    blFoundMatch = true;
                }
            }
            return blFoundMatch;
        }
    }
}
