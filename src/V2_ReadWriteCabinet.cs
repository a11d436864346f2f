/*
 * Stores and fetches text values in one per-user INI file through the Win32 profile-string calls.
 * ReadWriteCabinet_Table copies its four arguments into instance fields and then calls
 * ReadWriteCabinet_AccessToFile, which reads only those fields; called on its own, that method
 * repeats the last stored request.
 */
using System;
using System.Text;
using System.IO;

using System.Runtime.InteropServices;


namespace DF_FileSearch
{
    public class V2_ReadWriteCabinet
    {
        [DllImport("shfolder.dll", CharSet = CharSet.Auto)]
        internal static extern int SHGetFolderPath(IntPtr hwndOwner, int nFolder, IntPtr hToken, int dwFlags, StringBuilder lpszPath);

        [DllImport("KERNEL32.DLL", SetLastError = false)]
        public static extern uint /*dword*/ GetPrivateProfileString(string lpAppName, string lpKeyName, string lpDefault, StringBuilder lpReturnedString, uint /*dword*/ nSize, string lpFileName);

        [DllImport("KERNEL32.DLL", SetLastError = false)]
        public static extern uint /*dword*/ WritePrivateProfileString(string lpAppName, string lpKeyName, string lpDefault, string lpFileName);



        DFDataFile dataFile = new DFDataFile();

        string sSystemUserLocation = "";
        string sCabinetFileNameFull = "";

        string sOperation = "";
        string sSectionName = "";
        string sKeyName = "";
        string sData = "";



        public V2_ReadWriteCabinet()
        {
        }



        /// <summary>
        /// Returns the read text for "Read", the passed data for "Write" and "Delete", and "ERROR"
        /// for any other value; matching is exact, so "read" yields "ERROR".
        /// </summary>
        public string ReadWriteCabinet_Table(string operation, string sectionName, string keyName, string data)
        {
            sOperation = operation;
            sSectionName = sectionName;
            sKeyName = keyName;
            sData = data;

            data = ReadWriteCabinet_AccessToFile();
            return data;
        }



        public string ReadWriteCabinet_AccessToFile()
        {
            // Reads are capped by this buffer: a stored value of 1024 or more characters comes
            // back cut short, because one slot is kept for the terminating null.
            int iCapacity = 1024;
            StringBuilder sbOutput = new StringBuilder(iCapacity);

            sSystemUserLocation = dataFile.DF_UserSystemFolder_Get();
            // The folder is created first so that a Write has a place to create the file.
            if (Directory.Exists(sSystemUserLocation) == false)
            {
                Directory.CreateDirectory(sSystemUserLocation);
            }

            sCabinetFileNameFull = sSystemUserLocation + @"\JALNERO-Cabinet.ini";



            // -------------
            if (sOperation == "Read")
            {
                try
                {
                    // The empty default makes a missing section or key return an empty string
                    // rather than null.
                    GetPrivateProfileString(sSectionName, sKeyName, "", sbOutput, Convert.ToUInt32(sbOutput.Capacity), sCabinetFileNameFull);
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
                    // The API result is not checked, so sData is returned whether or not the write
                    // succeeded.
                    WritePrivateProfileString(sSectionName, sKeyName, sData, sCabinetFileNameFull);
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
                    // A null key removes the named section and every key in it; sKeyName and sData
                    // are not used here.
                    WritePrivateProfileString(sSectionName, null, null, sCabinetFileNameFull);
                }
                catch
                {
                }

                return sData;
            }



            return "ERROR";
        }
    }
}
