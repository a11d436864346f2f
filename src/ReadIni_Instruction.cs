/*
 * Reads or writes one entry of an INI file whose full path the caller supplies, with the key
 * chosen from a numeric index. Every key is in section default. ReadWriteInitFile turns the index
 * into a key name through one switch, then either reads the value into a 1024-character buffer or
 * writes the given data, and returns the result as a string. Unlike ReadIni, section and key are
 * locals here, so one call never depends on values an earlier call left behind.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

namespace DF_FileSearch
{
    /// <summary>
    /// Top-level class with no access modifier, so it is internal and only code in the same
    /// assembly can create it.
    /// </summary>
    class ReadIni_Instruction
    {
        //--------------------------------------------------

        public string sKeyPhrase = "KEY_PHRASE_PLACEHOLDER";
        public string sPasswordStored = "";
        public string sPasswordInput = "";
        DFDataFile dataFile = new DFDataFile();
        /// <summary>
        /// Row count of sInstructionTable. The array below is sized with the same number written as
        /// a literal, so changing this constant alone does not resize it.
        /// </summary>
        const int iInstructionNumMax = 100;
        /// <summary>
        /// Column count of sInstructionTable, likewise repeated as a literal in the array size.
        /// </summary>
        const int iInstructionComponentNumMax = 3;
        /// <summary>
        /// Holds 100 rows of three strings, indexed [row, component] from 0, and every cell starts
        /// as null.
        /// </summary>
        public String[,] sInstructionTable = new String[100, 3];


        [DllImport("shfolder.dll", CharSet = CharSet.Auto)]
        internal static extern int SHGetFolderPath(IntPtr hwndOwner, int nFolder, IntPtr hToken, int dwFlags, System.Text.StringBuilder lpszPath);


        //--------------------------------------------------
        //INI 화일에서 information을 읽기 위하여.
        //http://forums.asp.net/t/1126521.aspx/1?Vista+Problem+with+WritePrivateProfileString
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

        //--------------------------------------------------
        public void ReadWriteInitFile()
        {
        }
        //--------------------------------------------------


        //--------------------------------------------------
        public string ReadWriteInitFile(String fileName, Int32 index, String operation, String data)
        {
            //--------------------------------------------------
            String sSectionName = "";
            // Section and key are locals, so each call starts fresh and no key carries over from
            // an earlier call.
            String sKeyName = "";
            int index_Value = (int)index;
            // Every branch sets section default and only the key differs. Index groups follow the
            // key prefixes: 1xx sRule, sInstruction, sOriginal…; 2xx sKWS, sKey…; 3xx sFolder…;
            // 4xx sTag, sColor…; 5xx sNaming…; 80x sInstruction…; 9xx sKWM….
            switch (index_Value)
            {
                // The default branch is written first, but C# takes it only when no case matches,
                // e.g. index 0, 109 or 208. It leaves the key empty rather than keeping an older
                // one.
                default:
                    {
                        sSectionName = "default";
                        sKeyName = "";
                        break;
                    }
                    

                // Indexes 101 to 108 plus 111 and 112 are mapped in this range. Indexes 109 and
                // 110 have no case and take the default branch.
                case 101:
                    {
                        sSectionName = "default";
                        sKeyName = "sRuleName";
                        break;
                    }


                case 102:
                    {
                        sSectionName = "default";
                        sKeyName = "sRuleDescription";
                        break;
                    }


                case 103:
                    {
                        sSectionName = "default";
                        sKeyName = "sRuleTopFolderNameFull";
                        break;
                    }


                case 104:
                    {
                        sSectionName = "default";
                        sKeyName = "sRuleTargetFolderNameFull";
                        break;
                    }


                // Indexes 105 and 802 both map to sInstructionName, so either index addresses the
                // same entry in a given file.
                case 105:
                    {
                        sSectionName = "default";
                        sKeyName = "sInstructionName";
                        break;
                    }


                // Indexes 106 and 803 both map to sInstructionDescription and share one entry.
                case 106:
                    {
                        sSectionName = "default";
                        sKeyName = "sInstructionDescription";
                        break;
                    }


                case 107:
                    {
                        sSectionName = "default";
                        sKeyName = "sOriginalFileSaveOption";
                        break;
                    }


                case 108:
                    {
                        sSectionName = "default";
                        sKeyName = "sInstructionDomainName";
                        break;
                    }


                // Indexes 111 and 112 hold the two keys ending in RuleRaw, sNamingRuleRaw and
                // sIndexRuleRaw.
                case 111:
                    {
                        sSectionName = "default";
                        sKeyName = "sNamingRuleRaw";
                        break;
                    }


                case 112:
                    {
                        sSectionName = "default";
                        sKeyName = "sIndexRuleRaw";
                        break;
                    }


                // Indexes 201 to 204 give sKWS1 to sKWS4. sKWS5 and sKWS6 sit at 210 and 211, with
                // 205 to 207 holding sKWSetName, sKeyInput and sKeyInputTitle.
                case 201:
                    {
                        sSectionName = "default";
                        sKeyName = "sKWS1";
                        break;
                    }


                case 202:
                    {
                        sSectionName = "default";
                        sKeyName = "sKWS2";
                        break;
                    }


                case 203:
                    {
                        sSectionName = "default";
                        sKeyName = "sKWS3";
                        break;
                    }


                case 204:
                    {
                        sSectionName = "default";
                        sKeyName = "sKWS4";
                        break;
                    }


                case 205:
                    {
                        sSectionName = "default";
                        sKeyName = "sKWSetName";
                        break;
                    }


                case 206:
                    {
                        sSectionName = "default";
                        sKeyName = "sKeyInput";
                        break;
                    }


                case 207:
                    {
                        sSectionName = "default";
                        sKeyName = "sKeyInputTitle";
                        break;
                    }


                // Index 210 gives sKWS5. Indexes 208 and 209 match no case and get the empty
                // default key.
                case 210:
                    {
                        sSectionName = "default";
                        sKeyName = "sKWS5";
                        break;
                    }


                case 211:
                    {
                        sSectionName = "default";
                        sKeyName = "sKWS6";
                        break;
                    }


                // Title n for n from 1 to 6 is at 220 + n, e.g. 224 gives sKWSTitle4, so titles
                // run on a regular pattern even though sKWS5 and sKWS6 do not.
                case 221:
                    {
                        sSectionName = "default";
                        sKeyName = "sKWSTitle1";
                        break;
                    }


                case 222:
                    {
                        sSectionName = "default";
                        sKeyName = "sKWSTitle2";
                        break;
                    }


                case 223:
                    {
                        sSectionName = "default";
                        sKeyName = "sKWSTitle3";
                        break;
                    }


                case 224:
                    {
                        sSectionName = "default";
                        sKeyName = "sKWSTitle4";
                        break;
                    }


                case 225:
                    {
                        sSectionName = "default";
                        sKeyName = "sKWSTitle5";
                        break;
                    }


                case 226:
                    {
                        sSectionName = "default";
                        sKeyName = "sKWSTitle6";
                        break;
                    }


                // Folder n for n from 1 to 8 is at 300 + n and its title at 320 + n, e.g. 305
                // gives sFolder5 and 325 gives sFolderTitle5. Indexes 309 to 320 have no case.
                case 301:
                    {
                        sSectionName = "default";
                        sKeyName = "sFolder1";
                        break;
                    }


                case 302:
                    {
                        sSectionName = "default";
                        sKeyName = "sFolder2";
                        break;
                    }


                case 303:
                    {
                        sSectionName = "default";
                        sKeyName = "sFolder3";
                        break;
                    }


                case 304:
                    {
                        sSectionName = "default";
                        sKeyName = "sFolder4";
                        break;
                    }


                case 305:
                    {
                        sSectionName = "default";
                        sKeyName = "sFolder5";
                        break;
                    }


                case 306:
                    {
                        sSectionName = "default";
                        sKeyName = "sFolder6";
                        break;
                    }


                case 307:
                    {
                        sSectionName = "default";
                        sKeyName = "sFolder7";
                        break;
                    }


                case 308:
                    {
                        sSectionName = "default";
                        sKeyName = "sFolder8";
                        break;
                    }


                case 321:
                    {
                        sSectionName = "default";
                        sKeyName = "sFolderTitle1";
                        break;
                    }


                case 322:
                    {
                        sSectionName = "default";
                        sKeyName = "sFolderTitle2";
                        break;
                    }


                case 323:
                    {
                        sSectionName = "default";
                        sKeyName = "sFolderTitle3";
                        break;
                    }


                case 324:
                    {
                        sSectionName = "default";
                        sKeyName = "sFolderTitle4";
                        break;
                    }


                case 325:
                    {
                        sSectionName = "default";
                        sKeyName = "sFolderTitle5";
                        break;
                    }


                case 326:
                    {
                        sSectionName = "default";
                        sKeyName = "sFolderTitle6";
                        break;
                    }


                case 327:
                    {
                        sSectionName = "default";
                        sKeyName = "sFolderTitle7";
                        break;
                    }


                case 328:
                    {
                        sSectionName = "default";
                        sKeyName = "sFolderTitle8";
                        break;
                    }


                // Indexes 401 to 403 are the sTag, sColor and sColorDescription keys.
                case 401:
                    {
                        sSectionName = "default";
                        sKeyName = "sTag";
                        break;
                    }


                case 402:
                    {
                        sSectionName = "default";
                        sKeyName = "sColor";
                        break;
                    }


                case 403:
                    {
                        sSectionName = "default";
                        sKeyName = "sColorDescription";
                        break;
                    }


                // Indexes 501 to 505 are the five sNaming keys: option, prefix, postfix, file name
                // and separator.
                case 501:
                    {
                        sSectionName = "default";
                        sKeyName = "sNamingOption";
                        break;
                    }


                case 502:
                    {
                        sSectionName = "default";
                        sKeyName = "sNamingPreFix";
                        break;
                    }


                case 503:
                    {
                        sSectionName = "default";
                        sKeyName = "sNamingPostFix";
                        break;
                    }


                case 504:
                    {
                        sSectionName = "default";
                        sKeyName = "sNamingFileName";
                        break;
                    }


                case 505:
                    {
                        sSectionName = "default";
                        sKeyName = "sNamingSeparator";
                        break;
                    }


                // Indexes 801 to 803 begin with sInstructionFileName, and 802 and 803 reuse the
                // keys already reachable through 105 and 106.
                case 801:
                    {
                        sSectionName = "default";
                        sKeyName = "sInstructionFileName";
                        break;
                    }


                case 802:
                    {
                        sSectionName = "default";
                        sKeyName = "sInstructionName";
                        break;
                    }


                case 803:
                    {
                        sSectionName = "default";
                        sKeyName = "sInstructionDescription";
                        break;
                    }
                

                //--------------------------------------------------
                case 901:
                    {
                        // Index 901 gives sKWMTableName. Titles 1 to 6 are at 910 + n and values
                        // at 920 + n, e.g. 913 gives sKWMTitle3 and 923 gives sKWM3.
                        sSectionName = "default";
                        sKeyName = "sKWMTableName";
                        break;
                    }


                case 911:
                    {
                        sSectionName = "default";
                        sKeyName = "sKWMTitle1";
                        break;
                    }


                case 912:
                    {
                        sSectionName = "default";
                        sKeyName = "sKWMTitle2";
                        break;
                    }


                case 913:
                    {
                        sSectionName = "default";
                        sKeyName = "sKWMTitle3";
                        break;
                    }


                case 914:
                    {
                        sSectionName = "default";
                        sKeyName = "sKWMTitle4";
                        break;
                    }


                case 915:
                    {
                        sSectionName = "default";
                        sKeyName = "sKWMTitle5";
                        break;
                    }


                case 916:
                    {
                        sSectionName = "default";
                        sKeyName = "sKWMTitle6";
                        break;
                    }


                case 921:
                    {
                        sSectionName = "default";
                        sKeyName = "sKWM1";
                        break;
                    }


                case 922:
                    {
                        sSectionName = "default";
                        sKeyName = "sKWM2";
                        break;
                    }


                case 923:
                    {
                        sSectionName = "default";
                        sKeyName = "sKWM3";
                        break;
                    }


                case 924:
                    {
                        sSectionName = "default";
                        sKeyName = "sKWM4";
                        break;
                    }


                case 925:
                    {
                        sSectionName = "default";
                        sKeyName = "sKWM5";
                        break;
                    }


                case 926:
                    {
                        sSectionName = "default";
                        sKeyName = "sKWM6";
                        break;
                    }
                //--------------------------------------------------
            }
            //--------------------------------------------------


            //--------------------------------------------------
            int i = 1024;
            //--------------------------------------------------
            if (operation == "READ")
            {
                // Read mode needs operation to equal READ exactly, since string == is ordinal and
                // case-sensitive. The buffer's 1024-character capacity is the size limit passed
                // below, so a longer value is cut short.
                System.Text.StringBuilder temp = new System.Text.StringBuilder(i);

                //--------------------------------------------------
                String sFileName_temp2 = temp.ToString();
                // The caller's fileName is used unchanged as the INI path.
                sFileName_temp2 = fileName;
                // No try block wraps this call, so an exception it raises reaches the caller,
                // while the write branch swallows one. A missing file, section or key yields the
                // empty default.
                GetPrivateProfileString(sSectionName, sKeyName, "", temp, Convert.ToUInt32(temp.Capacity), sFileName_temp2);
                //--------------------------------------------------
                return temp.ToString();
            }
            else if (operation == "WRITE")
            {
                //--------------------------------------------------
                try
                {
                    System.Text.StringBuilder temp = new System.Text.StringBuilder(i);

                    //--------------------------------------------------
                    String sFileName_temp2 = temp.ToString();
                    sFileName_temp2 = fileName;
                    // The API's return value is not checked, so a failed write is not reported to
                    // the caller.
                    WritePrivateProfileString(sSectionName, sKeyName, data, sFileName_temp2);
                    //--------------------------------------------------
                }
                catch (Exception)
                {

                }
                // Returns data as passed, not a re-read value. Any operation other than exactly
                // READ or WRITE, including lowercase forms and null, skips both branches and
                // returns an empty string.
                return data;
            }
            //--------------------------------------------------

            return "";
        }
    }
}
