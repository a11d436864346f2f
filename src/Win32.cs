namespace DF_FileSearch
{
    /// <summary>
    /// Windows shell constants passed to SHGetFolderPath.
    /// </summary>
    internal static class Win32
    {
        // CSIDL_APPDATA: the user's roaming application-data folder (same value as in
        // DFDataFile.DF_UserSystemFolder_Get).
        public const int CSIDL_APPDATA = 0x1a;
    }
}
