/*
 * Keeps per-user entries in a fixed-name INI file, reading and writing them through the Win32
 * profile-string functions. ReadWriteMailingList_Table stores the operation, section, key and data
 * in fields, and then ReadWriteMailingList_AccessToFile gets the folder from DFDataFile, creates
 * it if it is absent, and dispatches on the stored operation.
 */
using System;
using System.Text;
using System.IO;

using System.Runtime.InteropServices;


namespace DF_FileSearch
{
    public class V2_ReadWriteMailingList
    {
        [DllImport("shfolder.dll", CharSet = CharSet.Auto)]
        internal static extern int SHGetFolderPath(IntPtr hwndOwner, int nFolder, IntPtr hToken, int dwFlags, StringBuilder lpszPath);

        [DllImport("KERNEL32.DLL", SetLastError = false)]
        public static extern uint /*dword*/ GetPrivateProfileString(string lpAppName, string lpKeyName, string lpDefault, StringBuilder lpReturnedString, uint /*dword*/ nSize, string lpFileName);

        [DllImport("KERNEL32.DLL", SetLastError = false)]
        public static extern uint /*dword*/ WritePrivateProfileString(string lpAppName, string lpKeyName, string lpDefault, string lpFileName);


        DFDataFile dataFile = new DFDataFile();

        string sSystemUserLocation = "";
        string sMailingListFileNameFull = "";

        string sOperation = "";
        string sSectionName = "";
        string sKeyName = "";
        string sData = "";



        public V2_ReadWriteMailingList()
        {
        }



        /// <summary>
        /// The fields keep their values after the call, so a later direct call to
        /// ReadWriteMailingList_AccessToFile acts on these same arguments.
        /// </summary>
        public string ReadWriteMailingList_Table(string operation, string sectionName, string keyName, string data)
        {
            sOperation = operation;
            sSectionName = sectionName;
            sKeyName = keyName;
            sData = data;

            data = ReadWriteMailingList_AccessToFile();
            return data;
        }



        public string ReadWriteMailingList_AccessToFile()
        {
            // With 1024 slots, at most 1023 characters are returned, because one is kept for the
            // terminating null.
            int iCapacity = 1024;
            StringBuilder sbOutput = new StringBuilder(iCapacity);

            sSystemUserLocation = dataFile.DF_UserSystemFolder_Get();
            if (Directory.Exists(sSystemUserLocation) == false)
            {
                Directory.CreateDirectory(sSystemUserLocation);
            }

            // The path is rebuilt on each call, so it follows whatever folder DFDataFile reports
            // at that moment.
            sMailingListFileNameFull = sSystemUserLocation + @"\JALNERO-MailingListAllowed.ini";



            // -------------
            if (sOperation == "Read")
            {
                try
                {
                    // Any exception is swallowed, leaving the buffer empty, so the caller sees an
                    // empty string, the same as for an absent key.
                    GetPrivateProfileString(sSectionName, sKeyName, "", sbOutput, Convert.ToUInt32(sbOutput.Capacity), sMailingListFileNameFull);
                }
                catch
                {
                }

                return sbOutput.ToString();
            }



            // -------------
            if (sOperation == "Write")
            {
                try
                {
                    // The API's result is ignored, and the caller's data is returned even when the
                    // write fails.
                    WritePrivateProfileString(sSectionName, sKeyName, sData, sMailingListFileNameFull);
                }
                catch
                {
                }

                return sData;
            }



            // -------------
            if (sOperation == "Delete")
            {
                // Delete section
                try
                {
                    // Null for both key and value deletes the whole section with all its keys.
                    WritePrivateProfileString(sSectionName, null, null, sMailingListFileNameFull);
                }
                catch
                {
                }

                return sData;
            }



            // Reached only when the operation is none of the three exact, case-sensitive strings.
            return "ERROR";
        }
    }
}
