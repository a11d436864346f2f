/*
 * Maps numeric setting indexes to a section and key in DFFSConf.ini, and reads or writes that one
 * entry through the Win32 private-profile API. The file sits in the folder returned by
 * DFDataFile.DF_UserSystemFolder_Get. A caller picks the mode through a ReadInitFile overload,
 * which stores the index, mode and data in fields and then calls DF_ReadWriteIniFile. That method
 * turns the index into section and key fields, makes sure the folder exists and does the single
 * read or write. Because section, key, mode and data live in instance fields, each call works on
 * whatever the previous call left there, and threads sharing one instance could mix their values.
 */
using System;
using System.Windows.Forms;

using System.Data;
using System.IO;


using System.Resources;


using System.Diagnostics;         // Debug.WriteLine

using System.Runtime.InteropServices;
using System.Text;

namespace DF_FileSearch
{
    /// <summary>
    /// Each instance has its own DFDataFile and its own copy of the selected section, key, mode and
    /// data, so separate instances share nothing while consecutive calls on one instance do. The
    /// key list below is partial. The switch in DF_ReadWriteIniFile is the full map, including the
    /// BaseFolderNName keys and the whole FolderBrowser section.
    /// </summary>
    public class ReadIni
    {
        //--------------------------------------------------

        int iIndex;

        //--------------------------------------------------
        //INI File Name  : DFFSConf.ini
        //
        //Section        : default
        //Key            : DFAppFolder = installed folder
        //
        //Section        : 1
        //Key            : BaseFolder = base folder name
        //Key            : BackupFolder = back up folder name
        //Key            : Option = Tag option
        //Key            : Field1 = Field1 option
        //Key            : Field2 = Field2 option
        //Key            : Field3 = Field3 option
        //Key            : Field4 = Field4 option

        //Section        : default
        //Key            : BaseFolder1 = base folder name 1
        //Key            : BaseFolder2 = base folder name 2
        //Key            : BaseFolder3 = base folder name 3
        //Key            : BaseFolder4 = base folder name 4
        //Key            : BaseFolder5 = base folder name 5

        //Key            : BackupFolder1 = back up folder name 1
        //Key            : BackupFolder2 = back up folder name 2
        //Key            : BackupFolder3 = back up folder name 3
        //Key            : BackupFolder4 = back up folder name 4
        //Key            : BackupFolder5 = back up folder name 5
        //Key            : BaseFolder1Description = base folder name 1 description
        //Key            : BaseFolder2Description = base folder name 2 description
        //Key            : BaseFolder3Description = base folder name 3 description
        //Key            : BaseFolder4Description = base folder name 4 description
        //Key            : BaseFolder5Description = base folder name 5 description

        //Section        : default
        //Key            : SMTPServerName = SMTP server name or IP address
        //Key            : SMTPLastSender
        //Key            : ManagerUser 
        //--------------------------------------------------

        //--------------------------------------------------
        //http://forums.asp.net/t/1126521.aspx/1?Vista+Problem+with+WritePrivateProfileString
        //--------------------------------------------------
        [DllImport("shfolder.dll", CharSet = CharSet.Auto)]
        internal static extern int SHGetFolderPath(IntPtr hwndOwner, int nFolder, IntPtr hToken, int dwFlags, System.Text.StringBuilder lpszPath);
        //--------------------------------------------------

        //--------------------------------------------------
        //INI 화일에서 information을 읽기 위하여.
        //http://www.pinvoke.net/default.aspx/kernel32.GetPrivateProfileString
        //--------------------------------------------------
        [DllImport("KERNEL32.DLL")]
        public static extern uint GetPrivateProfileString(
            string lpAppName,
            string lpKeyName,
            string lpDefault,
            System.Text.StringBuilder lpReturnedString,
            uint nSize,
            string lpFileName);
        //--------------------------------------------------

        //--------------------------------------------------
        //INI 화일에 내용을 작성하기 위하여.
        //http://www.pinvoke.net/default.aspx/kernel32.WritePrivateProfileString
        //--------------------------------------------------
        [DllImport("KERNEL32.DLL")]
        public static extern uint WritePrivateProfileString(
            string lpAppName,
            string lpKeyName,
            string lpDefault,
            string lpFileName);
        //--------------------------------------------------		
        DFDataFile dataFile = new DFDataFile();
        /// <summary>
        /// Section chosen by the last index lookup. It is assigned only when the index matches a
        /// case, so an index with no case reuses the section from the previous call. It starts
        /// empty.
        /// </summary>
        String sSectionName = "";
        /// <summary>
        /// Key chosen together with sSectionName under the same rule: set only by a matching case,
        /// otherwise left over from the previous call.
        /// </summary>
        String sKeyName = "";
        /// <summary>
        /// Mode for the next DF_ReadWriteIniFile call. Only the exact string READ reads, and any
        /// other value writes. Calling DF_ReadWriteIniFile directly uses whatever mode the last
        /// ReadInitFile overload left here.
        /// </summary>
        String sOperation = "READ";
        /// <summary>
        /// Value stored on a write. It stays set after the write, but reads ignore it.
        /// </summary>
        String sData = "";
        //--------------------------------------------------

        //--------------------------------------------------
        public void ReadInitFile()
        {
        }
        //--------------------------------------------------


        //--------------------------------------------------
        public string ReadInitFile(Int32 index)
        {
            //--------------------------------------------------
            iIndex = index;
            // Resetting the mode here matters because an earlier write through the other overload
            // would otherwise leave UPDATE in place and turn this read into a write.
            sOperation = "READ";
            // Returns the stored text, or an empty string when the file, section or key is missing
            // or the API call throws.
            return DF_ReadWriteIniFile();
        }


        /// <summary>
        /// Write overload. The mode is set to UPDATE whatever the operation argument holds, so this
        /// overload writes on every call.
        /// </summary>
        public string ReadInitFile(Int32 index, String operation, String data)
        {
            //--------------------------------------------------
            iIndex = index;
            sOperation = "UPDATE";
            // Kept in a field because DF_ReadWriteIniFile takes no parameters and picks the value
            // up from here.
            sData = data;
            // The result is data itself, not a fresh read of the file, so it says nothing about
            // whether the write took effect.
            return DF_ReadWriteIniFile();
        }


        //--------------------------------------------------
        public string DF_ReadWriteIniFile()
        {
            //--------------------------------------------------
            int index_Value = (int)iIndex;


            //--------------------------------------------------
            if (index_Value <= 71)
            {
                //--------------------------------------------------
                switch (index_Value)
                {
                    // Indexes up to 71 come to this switch. The tens digit picks a key family and
                    // the units digit picks the member, e.g. 23 gives BaseFolder3 and 43 gives
                    // BackupFolder3. Zero, negative numbers and gaps such as 5, 15 or 26 match no
                    // case here and keep the previous section and key.
                    case 1:
                        {
                            sSectionName = "default";
                            // Index 1 is the entry DF_ReadIni_CheckDFFSConf writes with the
                            // application's startup folder.
                            sKeyName = "DFAppFolder";
                            break;
                        }

                    // Indexes 2 to 4 and 11 to 14 use section "1", separate from the default
                    // section used by the other entries below 100.
                    case 2:
                        {
                            sSectionName = "1";
                            sKeyName = "BaseFolder";
                            break;
                        }
                    case 3:
                        {
                            sSectionName = "1";
                            sKeyName = "BackupFolder";
                            break;
                        }

                    case 4:
                        {
                            sSectionName = "1";
                            sKeyName = "Option";
                            break;
                        }
                    // Field1 to Field4 sit at 11 to 14, so the field number is the index minus 10.
                    case 11:
                        {
                            sSectionName = "1";
                            sKeyName = "Field1";
                            break;
                        }
                    case 12:
                        {
                            sSectionName = "1";
                            sKeyName = "Field2";
                            break;
                        }
                    case 13:
                        {
                            sSectionName = "1";
                            sKeyName = "Field3";
                            break;
                        }
                    case 14:
                        {
                            sSectionName = "1";
                            sKeyName = "Field4";
                            break;
                        }

                    // Indexes 21 to 25 give BaseFolder1 to BaseFolder5, so the key number is the
                    // index minus 20.
                    case 21:
                        {
                            sSectionName = "default";
                            sKeyName = "BaseFolder1";
                            break;
                        }

                    case 22:
                        {
                            sSectionName = "default";
                            sKeyName = "BaseFolder2";
                            break;
                        }

                    case 23:
                        {
                            sSectionName = "default";
                            sKeyName = "BaseFolder3";
                            break;
                        }

                    case 24:
                        {
                            sSectionName = "default";
                            sKeyName = "BaseFolder4";
                            break;
                        }

                    case 25:
                        {
                            sSectionName = "default";
                            sKeyName = "BaseFolder5";
                            break;
                        }

                    // Indexes 31 to 35 pair with 21 to 25 under the key BaseFolderNName, so index
                    // 30 + n holds the entry for base folder n.
                    case 31:
                        {
                            sSectionName = "default";
                            sKeyName = "BaseFolder1Name";
                            break;
                        }


                    case 32:
                        {
                            sSectionName = "default";
                            sKeyName = "BaseFolder2Name";
                            break;
                        }


                    case 33:
                        {
                            sSectionName = "default";
                            sKeyName = "BaseFolder3Name";
                            break;
                        }


                    case 34:
                        {
                            sSectionName = "default";
                            sKeyName = "BaseFolder4Name";
                            break;
                        }


                    case 35:
                        {
                            sSectionName = "default";
                            sKeyName = "BaseFolder5Name";
                            break;
                        }

                    // Indexes 41 to 45 give BackupFolder1 to BackupFolder5, so the number is the
                    // index minus 40.
                    case 41:
                        {
                            sSectionName = "default";
                            sKeyName = "BackupFolder1";
                            break;
                        }

                    case 42:
                        {
                            sSectionName = "default";
                            sKeyName = "BackupFolder2";
                            break;
                        }

                    case 43:
                        {
                            sSectionName = "default";
                            sKeyName = "BackupFolder3";
                            break;
                        }

                    case 44:
                        {
                            sSectionName = "default";
                            sKeyName = "BackupFolder4";
                            break;
                        }

                    case 45:
                        {
                            sSectionName = "default";
                            sKeyName = "BackupFolder5";
                            break;
                        }


                    // Indexes 51 to 55 give BaseFolderNDescription with n equal to the index minus
                    // 50. These are the description keys named in the list at the top of the
                    // class.
                    case 51:
                        {
                            sSectionName = "default";
                            sKeyName = "BaseFolder1Description";
                            break;
                        }


                    case 52:
                        {
                            sSectionName = "default";
                            sKeyName = "BaseFolder2Description";
                            break;
                        }


                    case 53:
                        {
                            sSectionName = "default";
                            sKeyName = "BaseFolder3Description";
                            break;
                        }


                    case 54:
                        {
                            sSectionName = "default";
                            sKeyName = "BaseFolder4Description";
                            break;
                        }


                    case 55:
                        {
                            sSectionName = "default";
                            sKeyName = "BaseFolder5Description";
                            break;
                        }

                    // Indexes 61 and 62 hold SMTPServerName and SMTPLastSender in section default.
                    case 61:
                        {
                            sSectionName = "default";
                            sKeyName = "SMTPServerName";
                            break;
                        }


                    case 62:
                        {
                            sSectionName = "default";
                            sKeyName = "SMTPLastSender";
                            break;
                        }

                    // 71 is the highest index this block maps. The range test sends 72 to 131 to
                    // the next switch.
                    case 71:
                        {
                            sSectionName = "default";
                            sKeyName = "ManagerUser";
                            break;
                        }
                }
            }
            else if (index_Value <= 131)
            {
                // Indexes 72 to 131 land here, all in section FolderBrowser with one key per case.
                // Only 101 to 115, 121, 122 and 131 have cases. Example: 107 gives
                // MigrationCurrent and 108 gives MigrationCurrent2, two distinct entries.
                switch (index_Value)
                {
                    case 101:
                        {
                            sSectionName = "FolderBrowser";
                            sKeyName = "BaseBackupCurrent";
                            break;
                        }

                    case 102:
                        {
                            sSectionName = "FolderBrowser";
                            sKeyName = "BaseBackupNew";
                            break;
                        }

                    case 103:
                        {
                            sSectionName = "FolderBrowser";
                            sKeyName = "FileCopyChange";
                            break;
                        }

                    case 104:
                        {
                            sSectionName = "FolderBrowser";
                            sKeyName = "FileSearch";
                            break;
                        }

                    case 105:
                        {
                            sSectionName = "FolderBrowser";
                            sKeyName = "FolderManage";
                            break;
                        }

                    case 106:
                        {
                            sSectionName = "FolderBrowser";
                            sKeyName = "ImageSearch";
                            break;
                        }

                    case 107:
                        {
                            sSectionName = "FolderBrowser";
                            sKeyName = "MigrationCurrent";
                            break;
                        }

                    case 108:
                        {
                            sSectionName = "FolderBrowser";
                            sKeyName = "MigrationCurrent2";
                            break;
                        }

                    case 109:
                        {
                            sSectionName = "FolderBrowser";
                            sKeyName = "MigrationBase";
                            break;
                        }

                    case 110:
                        {
                            sSectionName = "FolderBrowser";
                            sKeyName = "IndexEdit";
                            break;
                        }


                    case 111:
                        {
                            sSectionName = "FolderBrowser";
                            sKeyName = "RuleEdit";
                            break;
                        }


                    case 112:
                        {
                            sSectionName = "FolderBrowser";
                            sKeyName = "ExplanationEdit";
                            break;
                        }

                    case 113:
                        {
                            sSectionName = "FolderBrowser";
                            sKeyName = "FileCopyMultiple";
                            break;
                        }


                    case 114:
                        {
                            sSectionName = "FolderBrowser";
                            sKeyName = "FileSearchPrint";
                            break;
                        }

                    case 115:
                        {
                            sSectionName = "FolderBrowser";
                            sKeyName = "FileCopy";
                            break;
                        }

                    // Indexes 121 and 122 form a pair, a migration key and the same key with a
                    // Backup suffix.
                    case 121:
                        {
                            sSectionName = "FolderBrowser";
                            sKeyName = "JALNERO-Migration";
                            break;
                        }


                    case 122:
                        {
                            sSectionName = "FolderBrowser";
                            sKeyName = "JALNERO-Migration-Backup";
                            break;
                        }

                    // KWSet-Select differs from KWSet-Selection at 212, so indexes 131 and 212
                    // store separate values.
                    case 131:
                        {
                            sSectionName = "FolderBrowser";
                            sKeyName = "KWSet-Select";
                            break;
                        }
                }
            }
            else if (index_Value <= 213)
            {
                // Indexes 132 to 213 land here. Cases exist for 201 to 205 and 211 to 213, all in
                // section FolderBrowser.
                switch (index_Value)
                {
                    case 201:
                        {
                            sSectionName = "FolderBrowser";
                            sKeyName = "PictureOrganizer";
                            break;
                        }
                    case 202:
                        {
                            sSectionName = "FolderBrowser";
                            sKeyName = "ImageMigration";
                            break;
                        }

                    case 203:
                        {
                            sSectionName = "FolderBrowser";
                            sKeyName = "FaxOrganizer";
                            break;
                        }

                    case 204:
                        {
                            sSectionName = "FolderBrowser";
                            sKeyName = "MailOrganizer";
                            break;
                        }

                    case 205:
                        {
                            sSectionName = "FolderBrowser";
                            sKeyName = "ScanOrganizer";
                            break;
                        }
                    // Index 211 maps to Rule-Copy, the same key as 242 in the last block, so both
                    // indexes read and write one shared entry.
                    case 211:
                        {
                            sSectionName = "FolderBrowser";
                            sKeyName = "Rule-Copy";
                            break;
                        }
                    case 212:
                        {
                            sSectionName = "FolderBrowser";
                            sKeyName = "KWSet-Selection";
                            break;
                        }

                    case 213:
                        {
                            sSectionName = "FolderBrowser";
                            sKeyName = "KWGroup-Selection";
                            break;
                        }
                }
            }
            else
            {
                // Every index above 213 arrives here, and cases cover 221, 231, 241 to 243, 251,
                // 301 and 401. Example: 250 matches no case, so the section and key from the
                // previous call are used unchanged.
                switch (index_Value)
                {
                    case 221:
                        {
                            sSectionName = "FolderBrowser";
                            sKeyName = "Rule-Register";
                            break;
                        }

                    case 231:
                        {
                            sSectionName = "FolderBrowser";
                            sKeyName = "OldFile-Archive";
                            break;
                        }


                    case 241:
                        {
                            sSectionName = "FolderBrowser";
                            sKeyName = "Rule-Edit";
                            break;
                        }


                    // Shares the key Rule-Copy with index 211.
                    case 242:
                        {
                            sSectionName = "FolderBrowser";
                            sKeyName = "Rule-Copy";
                            break;
                        }


                    case 243:
                        {
                            sSectionName = "FolderBrowser";
                            sKeyName = "Rule-Delete";
                            break;
                        }


                    case 251:
                        {
                            sSectionName = "FolderBrowser";
                            sKeyName = "Rule-FolderList";
                            break;
                        }


                    case 301:
                        {
                            sSectionName = "FolderBrowser";
                            sKeyName = "FolderWatcher";
                            break;
                        }

                    case 401:
                        {
                            sSectionName = "FolderBrowser";
                            sKeyName = "FileOrganizer";
                            break;
                        }
                }
            }
            //--------------------------------------------------


            //--------------------------------------------------
            int i = 1024;
            // The buffer's capacity of 1024 characters is passed as the size limit, so a longer
            // stored value comes back cut short. Exceptions from either API call are caught and
            // ignored below. A failed read returns what the buffer holds, and a failed write still
            // returns sData.
            System.Text.StringBuilder temp = new System.Text.StringBuilder(i);
            //--------------------------------------------------

            //--------------------------------------------------
            String m_path = dataFile.DF_UserSystemFolder_Get();
            // The folder is ensured on every call so a write has somewhere to create the INI file.
            // Directory.CreateDirectory also builds any missing parent folders.
            if (!Directory.Exists(m_path))
            {
                Directory.CreateDirectory(m_path);
            }
            // The file name is added only after the existence check, so the folder is created here
            // while the INI file itself is left to the write API.
            m_path += "\\DFFSConf.ini";
            //--------------------------------------------------

            //--------------------------------------------------
            if (sOperation == "READ")
            {
                //--------------------------------------------------
                try
                {
                    //--------------------------------------------------
                    GetPrivateProfileString(sSectionName, sKeyName, "", temp, Convert.ToUInt32(temp.Capacity), m_path);
                    //--------------------------------------------------
                }
                catch
                {
                }
                //--------------------------------------------------
                return temp.ToString();
            }
            else 
            {
                //--------------------------------------------------
                try
                {
                    //--------------------------------------------------
                    WritePrivateProfileString(sSectionName, sKeyName, sData, m_path);
                    //--------------------------------------------------
                }
                catch
                {
                }
                //--------------------------------------------------
                return sData;
            }
            //--------------------------------------------------
        }

        //--------------------------------------------------
        //--------------------------------------------------
        public void DF_ReadIni_CheckDFFSConf()
        {
            //--------------------------------------------------
            String m_path = dataFile.DF_UserSystemFolder_Get();
            // Writes the running executable's folder, Application.StartupPath, to
            // default/DFAppFolder through index 1, so the INI holds the location from the latest
            // call. The user folder is ensured here and again inside the write.
            if (!Directory.Exists(m_path))
            {
                Directory.CreateDirectory(m_path);
            }
            m_path += "\\DFFSConf.ini";
            //--------------------------------------------------

            //--------------------------------------------------
            ReadInitFile(1, "UPDATE", Application.StartupPath);
            //--------------------------------------------------
        }

        //--------------------------------------------------
        //--------------------------------------------------
        public string DF_Get_SystemUserDirectory() 
        {
            //--------------------------------------------------
            String sWorkingFolder;

            //--------------------------------------------------
            sWorkingFolder = dataFile.DF_UserSystemFolder_Get();

            //--------------------------------------------------
            return sWorkingFolder;
        }
    }
}
