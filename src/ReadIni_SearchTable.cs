/*
 * Stores named search settings in an INI file in a .dfconf subfolder of the folder the caller
 * names. The section comes from the caller, and image searches and file searches use separate
 * files. ReadWriteInitFile first resolves the key from the index through DF_Get_KeyName, which
 * writes it into the sKeyName field, then builds the file path, sets the section and does one read
 * or write. An exception from the API call is swallowed and reported as an empty string.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

namespace DF_FileSearch
{
    /// <summary>
    /// Section, key and file path are instance fields refreshed by each ReadWriteInitFile call, so
    /// overlapping calls on one instance would overwrite each other's values.
    /// </summary>
    class ReadIni_SearchTable
    {
        //--------------------------------------------------
        //http://forums.asp.net/t/1126521.aspx/1?Vista+Problem+with+WritePrivateProfileString
        //--------------------------------------------------
        [DllImport("shfolder.dll", CharSet = CharSet.Auto)]
        internal static extern int SHGetFolderPath(IntPtr hwndOwner, int nFolder, IntPtr hToken, int dwFlags, System.Text.StringBuilder lpszPath);
        //--------------------------------------------------

        //INI 화일에서 information을 읽기 위하여.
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
        //http://forums.asp.net/t/1126521.aspx/1?Vista+Problem+with+WritePrivateProfileString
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
        /// Full path of the INI file chosen by the most recent call.
        /// </summary>
        String sIniFileNameFull = "";
        String sSectionName = "";
        String sKeyName = "";
        //--------------------------------------------------

        //--------------------------------------------------
        public void ReadWriteInitFile()
        {
        }


        //--------------------------------------------------
        //--------------------------------------------------
        public string ReadWriteInitFile(String folderNameFull, String sectionName, Int32 index, String operation, String data, String fileImage)
        {
            //--------------------------------------------------
            DF_Get_KeyName(index);
            //--------------------------------------------------
            

            //--------------------------------------------------
            String sFileName_temp2 = "";
            // The path is built by plain string concatenation with a leading backslash, so
            // folderNameFull is expected without a trailing separator. Example: C:\Data becomes
            // C:\Data\.dfconf\ followed by the image or file INI name.
            String sFileName_temp1 = folderNameFull;
            //--------------------------------------------------
            if (fileImage == "IMAGE")
            {
                // Only the exact, case-sensitive string IMAGE selects the image table. Any other
                // value, null included, selects the file table below.
                sIniFileNameFull = sFileName_temp1 + "\\.dfconf\\JALNERO-SearchTableImage.ini";
            }
            else
            {
                sIniFileNameFull = sFileName_temp1 + "\\.dfconf\\JALNERO-SearchTableFile.ini";
            }
            //--------------------------------------------------

            sSectionName = sectionName;

            //--------------------------------------------------
            int i = 1024;
            System.Text.StringBuilder temp = new System.Text.StringBuilder(i);
            //--------------------------------------------------

            try
            {
                //--------------------------------------------------
                sFileName_temp2 = temp.ToString();
                sFileName_temp2 = sIniFileNameFull;
                // Exactly READ reads. Any other operation, including WRITE, lowercase forms or
                // null, writes data. The section used is the caller's sectionName, assigned after
                // DF_Get_KeyName has run.
                if (operation == "READ")
                {
                    // The buffer's 1024-character capacity is the size limit, and a missing file,
                    // section or key yields the empty default.
                    GetPrivateProfileString(sSectionName, sKeyName, "", temp, Convert.ToUInt32(temp.Capacity), sFileName_temp2);
                    return temp.ToString();
                }
                //--------------------------------------------------
                else
                //--------------------------------------------------
                {
                    //--------------------------------------------------
                    WritePrivateProfileString(sSectionName, sKeyName, data, sFileName_temp2);
                    //--------------------------------------------------
                    return data;
                }
            }
            catch
            {
            }
            //--------------------------------------------------
            return "";
            //--------------------------------------------------
        }

        //--------------------------------------------------
        //--------------------------------------------------
        public void DF_Get_KeyName(Int32 index)
        {
            // Clearing the key first means an index with no case, such as 0, 17 or a negative
            // number, gives an empty key instead of the previous call's key.
            sKeyName = "";
            //--------------------------------------------------

            //--------------------------------------------------
            int index_Value = (int)index;
            // Indexes 1 to 15 map to the per-search keys, from SearchName through SearchTarget.
            // Index 16 maps to TotalNum, and any other value takes the default branch and leaves
            // the key empty.
            switch (index_Value)
            {
                default:
                    {
                        break;
                    }

                case 1:
                    {
                        sKeyName = "SearchName";
                        break;
                    }


                case 2:
                    {
                        sKeyName = "SearchType";
                        break;
                    }


                case 3:
                    {
                        sKeyName = "SearchWord";
                        break;
                    }


                case 4:
                    {
                        sKeyName = "SearchDateOnOff";
                        break;
                    }


                case 5:
                    {
                        sKeyName = "SearchDateType";
                        break;
                    }


                case 6:
                    {
                        sKeyName = "SearchDatePeriod";
                        break;
                    }


                case 7:
                    {
                        sKeyName = "SearchDate1";
                        break;
                    }


                case 8:
                    {
                        sKeyName = "SearchDate2";
                        break;
                    }


                case 9:
                    {
                        sKeyName = "SearchFolder";
                        break;
                    }


                case 10:
                    {
                        sKeyName = "SearchData";
                        break;
                    }


                case 11:
                    {
                        sKeyName = "FileType";
                        break;
                    }


                case 12:
                    {
                        sKeyName = "FileTypeFreeForm";
                        break;
                    }


                case 13:
                    {
                        sKeyName = "NumberDays";
                        break;
                    }

                case 14:
                    {
                        sKeyName = "SearchColor";
                        break;
                    }


                case 15:
                    {
                        sKeyName = "SearchTarget";
                        break;
                    }

                case 16:
                    {
                        sSectionName = "Total";
                        sKeyName = "TotalNum";
                        break;
                    }
            }
            //--------------------------------------------------
        }
    }
}
