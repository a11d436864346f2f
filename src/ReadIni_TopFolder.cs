/*
 * Reads and writes string settings in per-folder INI files through the Win32 profile API, and
 * encrypts, checks and decrypts the passwords kept in them. ReadWriteInitFile maps a numeric index
 * to a key in the "default" section of <folder>\.dfconf\FileStore.ini. The password methods use
 * that same file for a folder's Password key, and a DFFSConf.ini file for the PasswordSystem and
 * PasswordKW keys. That DFFSConf.ini lives either in a chosen folder or under the user's roaming
 * application data. Stored passwords are Base64 Rijndael ciphertext whose key and IV come from
 * PBKDF2 over a key phrase with a fixed salt. The same plaintext therefore always gives the same
 * text, so the check methods compare ciphertexts instead of decrypting, show dialogs, and answer
 * "PASSWORD-OK" or "PASSWORD-NO".
 */
using System;
using System.Text;
using System.IO;
using System.Runtime.InteropServices;
//
// 初期データIO設定ファイルのＩＯ
//
namespace DF_FileSearch
{
    class ReadIni_TopFolder
    {

        /// <summary>
        /// With CharSet.Auto this import marshals strings as Unicode on NT-family Windows. The
        /// function writes up to MAX_PATH characters, which the 1024-capacity builders passed in by
        /// this class cover.
        /// </summary>
        [DllImport("shfolder.dll", CharSet = CharSet.Auto)]
        internal static extern int SHGetFolderPath(IntPtr hwndOwner, int nFolder, IntPtr hToken, int dwFlags, StringBuilder lpszPath);

        /// <summary>
        /// With no CharSet given, these imports marshal strings as ANSI, so values pass through the
        /// system code page; Base64 password text is plain ASCII and is unaffected.
        /// GetPrivateProfileString copies at most nSize-1 characters plus a terminator and yields
        /// lpDefault when the file, section or key is missing.
        /// </summary>
        [DllImport("KERNEL32.DLL")]
        public static extern uint
          GetPrivateProfileString(
            string lpAppName,
            string lpKeyName,
            string lpDefault,
            StringBuilder lpReturnedString,
            uint nSize,
            string lpFileName);

        /// <summary>
        /// WritePrivateProfileString adds or replaces the key and creates the file if needed, but
        /// not its folder. No caller in this class checks its return value.
        /// </summary>
        [DllImport("KERNEL32.DLL")]
        public static extern uint
          WritePrivateProfileString(
            string lpAppName,
            string lpKeyName,
            string lpDefault,
            string lpFileName);

        DFDataFile dataFile = new DFDataFile();

        public void ReadWriteInitFile()
        {
        }
        //
        // １つの引数でRead,Writeしてしまう
        //
        public string ReadWriteInitFile(string folderNameFull, int index, string operation, string data)
        {
            // The index picks a key in the "default" section of
            // folderNameFull\.dfconf\FileStore.ini. Only the exact string "READ" reads; every
            // other operation value writes data. Indexes 31 and 101 both name FileName, and 41 and
            // 102 both name Index, so each pair shares one stored value.
            string appName = "default";
            string keyName = "";

            // Example: index 23 sets keyName to "OPT3Required", while index 9 is not listed and
            // falls to the default case.
            switch (index)
            {
                case 1:
                    appName = "default";
                    keyName = "Folder1";
                    break;
                case 2:
                    appName = "default";
                    keyName = "Folder2";
                    break;
                case 3:
                    appName = "default";
                    keyName = "Folder3";
                    break;
                case 4:
                    appName = "default";
                    keyName = "Folder4";
                    break;
                case 5:
                    appName = "default";
                    keyName = "Folder5";
                    break;
                case 6:
                    appName = "default";
                    keyName = "Folder6";
                    break;
                case 7:
                    appName = "default";
                    keyName = "Folder7";
                    break;
                case 8:
                    appName = "default";
                    keyName = "Folder8";
                    break;
                case 11:
                    appName = "default";
                    keyName = "OPT1";
                    break;
                case 12:
                    appName = "default";
                    keyName = "OPT2";
                    break;
                case 13:
                    appName = "default";
                    keyName = "OPT3";
                    break;
                case 14:
                    appName = "default";
                    keyName = "OPT4";
                    break;
                case 21:
                    appName = "default";
                    keyName = "OPT1Required";
                    break;
                case 22:
                    appName = "default";
                    keyName = "OPT2Required";
                    break;
                case 23:
                    appName = "default";
                    keyName = "OPT3Required";
                    break;
                case 24:
                    appName = "default";
                    keyName = "OPT4Required";
                    break;
                case 31:
                    appName = "default";
                    keyName = "FileName";
                    break;
                case 32:
                    appName = "default";
                    keyName = "FileNameSeparator";
                    break;
                case 41:      //Logging
                    appName = "default";
                    keyName = "Index";
                    break;
                case 42:      //Logging
                    appName = "default";
                    keyName = "Data1";
                    break;
                case 51:      //Backup
                    appName = "default";
                    keyName = "BackupFolder";
                    break;
                case 101:      //FtpInformation
                    appName = "default";
                    keyName = "FileName";
                    break;
                case 102:      //FtpInformation
                    appName = "default";
                    keyName = "Index";
                    break;
                case 103:      //FtpInformation
                    appName = "default";
                    keyName = "DATA1";
                    break;
                case 111:
                    appName = "default";
                    keyName = "Password";
                    break;
                case 112:
                    appName = "default";
                    keyName = "Owner";
                    break;
                case 121:      //Keyword Rule
                    appName = "default";
                    keyName = "RuleName";
                    break;
                case 122:      //Keyword Rule
                    appName = "default";
                    keyName = "Description";
                    break;
                case 123:      //Keyword Rule
                    appName = "default";
                    keyName = "DomainName";
                    break;
                case 131:
                    appName = "default";
                    keyName = "Color1";
                    break;
                case 132:
                    appName = "default";
                    keyName = "Color2";
                    break;
                case 133:
                    appName = "default";
                    keyName = "Color3";
                    break;
                case 134:
                    appName = "default";
                    keyName = "Color4";
                    break;
                case 135:
                    appName = "default";
                    keyName = "Color5";
                    break;
                case 211:
                    appName = "default";
                    keyName = "Owner1";
                    break;
                case 212:
                    appName = "default";
                    keyName = "Domain1";
                    break;
                case 221:
                    appName = "default";
                    keyName = "Owner2";
                    break;
                case 222:
                    appName = "default";
                    keyName = "Domain2";
                    break;
                case 231:
                    appName = "default";
                    keyName = "Owner3";
                    break;
                case 232:
                    appName = "default";
                    keyName = "Domain3";
                    break;
                case 241:
                    appName = "default";
                    keyName = "Owner4";
                    break;
                case 242:
                    appName = "default";
                    keyName = "Domain4";
                    break;
                case 251:
                    appName = "default";
                    keyName = "Owner5";
                    break;
                case 252:
                    appName = "default";
                    keyName = "Domain5";
                    break;
                case 301:      //News
                    appName = "default";
                    keyName = "News";
                    break;
                // Unlisted indexes, such as 0, 9 or 300, leave the key name empty.
                default:
                    appName = "default";
                    keyName = "";
                    break;
            }
            if (operation == "READ")
            {
                // The 1024-character buffer caps a read value at 1023 characters. A missing key
                // returns the empty default, so a caller cannot tell a missing key from an empty
                // one.
                StringBuilder sb = new StringBuilder(1024);
                string strDir = sb.ToString();
                strDir = folderNameFull + @"\.dfconf\FileStore.ini";
                GetPrivateProfileString(appName, keyName, "", sb, Convert.ToUInt32(sb.Capacity), strDir);
                return sb.ToString();
            }
            else         //Write 
            {
                // The write branch returns data unchanged whether or not the write succeeded; the
                // builder here plays no part in the result.
                StringBuilder sb2 = new StringBuilder(1024);
                string strDir = sb2.ToString();
                strDir = folderNameFull + @"\.dfconf\FileStore.ini";
                WritePrivateProfileString(appName, keyName, data, strDir);
                return data;
            }

        }
        //
        // パスワード関連メソッド
        //
        public string ReadPasswordRule(string folderNameFull)
        {
            // Returns the raw Password value from folderNameFull\.dfconf\FileStore.ini, which is
            // the Base64 text stored by WritePasswordRule, or "NO" when the file or key is
            // missing. The builder first receives the application data path, then
            // GetPrivateProfileString overwrites it with the value.
            StringBuilder sb = new StringBuilder(1024);
            SHGetFolderPath(IntPtr.Zero, Win32.CSIDL_APPDATA, IntPtr.Zero, 0, sb);
            string strDir = sb.ToString();
            strDir = folderNameFull + @"\.dfconf\FileStore.ini";
            string appName = "default";
            string keyName = "Password";
            GetPrivateProfileString(appName, keyName, "NO", sb, Convert.ToUInt32(sb.Capacity), strDir);
            return sb.ToString();
        }
        public string ReadPasswordSystem(string operation, string systemFolder, string folderNameFull)
        {
            // Reads PasswordSystem or PasswordKW from a DFFSConf.ini file chosen by systemFolder.
            // The value returned is the stored Base64 text, or "NO" when it is absent.
            StringBuilder sb = new StringBuilder(1024);
            SHGetFolderPath(IntPtr.Zero, Win32.CSIDL_APPDATA, IntPtr.Zero, 0, sb);
            string strDir = sb.ToString();
            // "SYSTEM-FOLDER" uses <roaming application data>\DocumentFusion\DFFSConf.ini,
            // creating the DocumentFusion folder first. "SELECTED-FOLDER" uses the ini directly
            // inside folderNameFull.
            if (systemFolder == "SYSTEM-FOLDER")
            {
                strDir = strDir + @"\DocumentFusion";
                if (!(Directory.Exists(@strDir)))
                {
                    Directory.CreateDirectory(@strDir);
                }
                strDir = strDir + @"\DFFSConf.ini";
            }
            else if (systemFolder == "SELECTED-FOLDER")
            {                
                strDir = folderNameFull + @"\DFFSConf.ini";
            }
            string appName = "default";
            string keyName = "";
            // Only "SYSTEM" selects PasswordSystem; "KEYWORD" and any other operation read
            // PasswordKW.
            if (operation == "SYSTEM")
            {
                keyName = "PasswordSystem";
            }
            else if (operation == "KEYWORD")    //Read.Keyword Rules
            {
                keyName = "PasswordKW";
            }
            else
            {
                keyName = "PasswordKW";
            }
            GetPrivateProfileString(appName, keyName, "NO", sb, Convert.ToUInt32(sb.Capacity), strDir);
            return sb.ToString();
        }

        public string WritePasswordRule(string folderNameFull, string passwordIn)
        {
            // Encrypts passwordIn with the class key phrase and stores the Base64 text as Password
            // in the folder's FileStore.ini. ReadPasswordRule and CheckPassword read that value
            // back.
            StringBuilder sb = new StringBuilder(1024);
            SHGetFolderPath(IntPtr.Zero, Win32.CSIDL_APPDATA, IntPtr.Zero, 0, sb);
            string strDir = sb.ToString();
            strDir = folderNameFull + @"\.dfconf\FileStore.ini";
            string appName = "default";
            string keyName = "Password";
            ReadIni_TopFolder ri = new ReadIni_TopFolder();
            string sEncoded = ri.EncryptString(passwordIn);
            WritePrivateProfileString(appName, keyName, sEncoded, strDir);
            // The returned text is the application data path that SHGetFolderPath put in the
            // builder, not the stored value.
            return sb.ToString();
        }
        public string WritePasswordSystem(string operation, string folderNameFull, string passwordIn)
        {
            // Always writes to folderNameFull\DFFSConf.ini. To set the value that
            // ReadPasswordSystem finds with "SYSTEM-FOLDER", the caller passes the DocumentFusion
            // folder path itself.
            StringBuilder sb = new StringBuilder(1024);
            SHGetFolderPath(IntPtr.Zero, Win32.CSIDL_APPDATA, IntPtr.Zero, 0, sb);
            string strDir = sb.ToString();
            strDir = folderNameFull + @"\DFFSConf.ini";
            string appName = "default";
            string keyName = "";
            // The operation names differ from the read side: "PASSWORD-SYSTEM" writes
            // PasswordSystem, where ReadPasswordSystem expects "SYSTEM". Every other value writes
            // PasswordKW.
            if (operation == "PASSWORD-SYSTEM")
            {
                keyName = "PasswordSystem";
            }
            else if (operation == "PASSWORD-KEYWORD")
            {
                keyName = "PasswordKW";
            }
            else
            {
                keyName = "PasswordKW";
            }
            ReadIni_TopFolder ri = new ReadIni_TopFolder();
            string sEncoded = ri.EncryptString(passwordIn);
            WritePrivateProfileString(appName, keyName, sEncoded, strDir);
            return sb.ToString();
        }
        /// <summary>
        /// EncryptString(string) and DecryptString use this key phrase. The check methods encrypt
        /// through a fresh instance, so they use this initial value even if this instance's field
        /// has been changed.
        /// </summary>
        public string sKeyPhrase = "YOUR_KEY_PHRASE";
        /// <summary>
        /// sPasswordStored holds the raw value last fetched by CheckPassword, CheckPasswordSystem
        /// or CheckPasswordProtected. sPasswordInput holds the text last typed into a password
        /// dialog.
        /// </summary>
        public string sPasswordStored = "";
        public string sPasswordInput = "";
        public String EncryptString(String sourceString)
        {
            return EncryptString(sourceString, sKeyPhrase);
        }
        public String EncryptString(String sourceString, String password)
        {
            // The output depends only on the source text and the password, because the key and IV
            // come from the password and a fixed salt. RijndaelManaged defaults to a 256-bit key,
            // 128-bit blocks, CBC mode and PKCS7 padding. Example: "Not Protected" is 13 UTF-8
            // bytes, padded to 16, giving 24 Base64 characters.
            Byte[] key;
            Byte[] iv;

            //オブジェクトを作成
            var rijndael = new System.Security.Cryptography.RijndaelManaged();

            //パスワードから共通鍵と初期化ベクトルを取得する
            GenerateKeyFromPassword(password, rijndael.KeySize, out key, rijndael.BlockSize, out iv);
            // These assignments replace the random key and IV that RijndaelManaged creates.
            // Without them each call would give different ciphertext, and the comparisons in the
            // check methods could not match.
            rijndael.Key = key;
            rijndael.IV = iv;

            //文字列をバイト型配列に変換する    
            Byte[] sourceBytes = System.Text.Encoding.UTF8.GetBytes(sourceString);

            //対称暗号化オブジェクトの作成
            System.Security.Cryptography.ICryptoTransform encryptor = rijndael.CreateEncryptor();

            //バイト型配列を暗号化する
            Byte[] encryptedBytes = encryptor.TransformFinalBlock(sourceBytes, 0, sourceBytes.Length);
            //リソースを解放する
            encryptor.Dispose();

            //バイナリデータを文字列に変換して返す
            return System.Convert.ToBase64String(encryptedBytes);
        }
        /// <summary>
        /// Derives bytes with PBKDF2, which uses HMAC-SHA1 with this constructor, over 1000
        /// iterations. The key and IV are consecutive slices of one byte stream: 32 key bytes, then
        /// the next 16 as IV. Swapping the two GetBytes calls would change both and make stored
        /// values unreadable.
        /// </summary>
        private static void GenerateKeyFromPassword(String password, int keySize, out Byte[] key, int blockSize, out Byte[] iv)
        {
            //パスワードからソルトを作る
            var salt = System.Text.Encoding.UTF8.GetBytes("saltは必ず8バイト以上");
            // Rfc2898DeriveBytes rejects salts shorter than 8 bytes. The salt is the same for
            // every password, which keeps the derived key and IV repeatable.
            var deriveBytes = new System.Security.Cryptography.Rfc2898DeriveBytes(password, salt);
            //繰り返し回数を指定する
            //デフォルトで1000回
            deriveBytes.IterationCount = 1000;
            //共通鍵を返す
            key = deriveBytes.GetBytes(keySize / 8);
            //初期化ベクトルを返す
            iv = deriveBytes.GetBytes(blockSize / 8);
        }
        //
        //パスワードの確認
        //フォルダ毎に使用可能なパスワードを単純文字列保存でなくEncryptさせて保存する
        public string CheckPassword(string folderName, string ruleName)
        {
            // A fresh instance does the reading and encrypting, so its default key phrase applies.
            // The folder counts as unprotected when the stored value equals the encryption of "Not
            // Protected".
            ReadIni_TopFolder ri = new ReadIni_TopFolder();
            sPasswordStored = ri.ReadPasswordRule(folderName);
            string sPasswordDefaltEncrypted = ri.EncryptString("Not Protected");
            // A missing key reads as "NO", two characters that can never equal a Base64 ciphertext
            // of at least 24 characters. So a folder without a Password key also prompts for a
            // password.
            if (sPasswordStored == sPasswordDefaltEncrypted)
            {
                return "PASSWORD-OK";
            }
            else
            {
                FormDF_NewNameInput fd1 = new FormDF_NewNameInput("パスワードで保護されています。", "パスワードを入力してください。");
                fd1.ShowDialog();
                // Closing the dialog any way other than "ENTERED" returns "PASSWORD-NO" without
                // showing a message.
                if (fd1.sFinishCheck == "ENTERED")
                {
                    sPasswordInput = fd1.sName;
                    string sEncode = ri.EncryptString(sPasswordInput);                     //入力パスワードから強力なEncryptを行い保存されたものと比較
                    if (sEncode == sPasswordStored) { return "PASSWORD-OK"; }
                    else
                    {
                        FormDF_Message fdm = new FormDF_Message("パスワードで保護されています。", "パスワードが一致しません。", "MESSAGE");
                        fdm.ShowDialog();
                        return "PASSWORD-NO";
                    }
                }
                else {return "PASSWORD-NO";}
            }
        }
        //
        //システムフォルダに関するパスワードの確認
        //
        public string CheckPasswordSystem(string operation, string systemFolder, string folderName)
        {
            // Operations other than "SYSTEM" and "KEYWORD" leave the dialog message empty.
            string sMessage = "";
            if (operation == "SYSTEM")
            {
                sMessage = "「バインダー」管理はパスワードで保護されています。";
            }
            else if (operation == "KEYWORD")
            {
                sMessage = "「キーワード編集」はパスワードで保護されています。";
            }
            ReadIni_TopFolder ri = new ReadIni_TopFolder();
            sPasswordStored = ri.ReadPasswordSystem(operation, systemFolder, folderName);
            // Unlike CheckPassword, an empty or "NO" value means no password is set, and access is
            // granted without a prompt.
            if (sPasswordStored.Length > 0 && sPasswordStored != "NO")
            {
                FormDF_NewNameInput fd1 = new FormDF_NewNameInput(sMessage, "パスワードを入力してください。");
                fd1.ShowDialog();
                if (fd1.sFinishCheck == "ENTERED")
                {
                    sPasswordInput = fd1.sName;
                    string sEncode = ri.EncryptString(sPasswordInput);                     //入力パスワードから強力なEncryptを行い保存されたものと比較
                    if (sEncode == sPasswordStored) { return "PASSWORD-OK"; }
                    else
                    {
                        FormDF_Message fdm = new FormDF_Message(sMessage, "パスワードが一致しません。", "MESSAGE");
                        fdm.ShowDialog();
                        return "PASSWORD-NO";
                    }
                }
                else { return "PASSWORD-NO"; }
            }
            else
            {
                return "PASSWORD-OK";
            }
        }
        public string CheckPasswordProtected(string folderName)
        {
            // Returns the raw Password value ("NO" when absent) without prompting, and keeps it in
            // sPasswordStored.
            ReadIni_TopFolder ri = new ReadIni_TopFolder();
            return sPasswordStored = ri.ReadPasswordRule(folderName);
        }
        //
        // =====パスワード処理関連(開始)
        //
        public void DF_Password_Decript()
        {
            var rijndael = new System.Security.Cryptography.RijndaelManaged();
            string sEncodedText = sPasswordStored;
            char[] ctChars = sEncodedText.ToCharArray();
            Byte[] ctBytes = new Byte[ctChars.Length];
            for (int i = 0; i < ctChars.Length; i++)
            {
                ctBytes[i] = System.Convert.ToByte(ctChars[i]);
            }
            var decodeor = rijndael.CreateDecryptor();
            //バイト型配列を復号化する
            Byte[] DecodeBytes = decodeor.TransformFinalBlock(ctBytes, 0, ctBytes.Length);
            //バイナリデータを文字列に変換する
            var charDecoder = System.Text.Encoding.UTF8.GetDecoder();
            char[] charsDecoded = new char[ctChars.Length];
            charDecoder.GetChars(DecodeBytes, 0, DecodeBytes.Length, charsDecoded, 0);
            foreach (char sC in charsDecoded)
            {
            }
            decodeor.Dispose();
        }
        public void DF_Password_CreateRead()
        {
            string plainText = "SampleUser";

            //オブジェクトを作成
            var rijndael = new System.Security.Cryptography.RijndaelManaged();
            Byte[] key;
            Byte[] iv;
            //パスワードから共通鍵と初期化ベクトルを取得する
            Byte[] salt = System.Text.Encoding.UTF8.GetBytes("saltは必ず8バイト以上");
            var deriveBytes = new System.Security.Cryptography.Rfc2898DeriveBytes(sKeyPhrase, salt);
            //繰り返し回数を指定する
            //デフォルトで1000回
            deriveBytes.IterationCount = 1000;
            //共通鍵を返す
            key = deriveBytes.GetBytes(rijndael.KeySize / 8);
            //初期化ベクトルを返す
            iv = deriveBytes.GetBytes(rijndael.BlockSize / 8);
            rijndael.Key = key;
            rijndael.IV = iv;

            //文字列をバイト型配列に変換する    
            Byte[] sourceBytes = System.Text.Encoding.UTF8.GetBytes(plainText);

            //対称暗号化オブジェクトの作成
            System.Security.Cryptography.ICryptoTransform encryptor = rijndael.CreateEncryptor();

            //バイト型配列を暗号化する
            Byte[] encryptedBytes = encryptor.TransformFinalBlock(sourceBytes, 0, sourceBytes.Length);
            //リソースを解放する
            encryptor.Dispose();

            //バイナリデータを文字列に変換して返す (list of characters)
            String retVal = System.Convert.ToString(encryptedBytes);
            System.Convert.ToBase64String(encryptedBytes);    //string
                        
            char[] ctChars = retVal.ToCharArray();
            
            var decodeor = rijndael.CreateDecryptor(key, iv);
            //バイト型配列を復号化する
            Byte[] DecodeBytes = decodeor.TransformFinalBlock(encryptedBytes, 0, encryptedBytes.Length);
            //バイナリデータを文字列に変換する

            var charDecoder = System.Text.Encoding.UTF8.GetDecoder();
            char[] charsDecoded = new char[10];
            charDecoder.GetChars(DecodeBytes, 0, DecodeBytes.Length, charsDecoded, 0);
            foreach(char sC in charsDecoded)
            {
            }
        }
        /// <summary>
        /// Static counterpart of EncryptString with an explicit password. It derives the key the
        /// same way, so equal inputs give the same Base64 text, and DF_DecryptString can reverse
        /// either method's output.
        /// </summary>
        public static String DF_EncryptString(String sourceString, String password)
        {
            Byte[] key;
            Byte[] iv;

            //オブジェクトを作成
            var rijndael = new System.Security.Cryptography.RijndaelManaged();

            //パスワードから共通鍵と初期化ベクトルを取得する
            DF_GenerateKeyFromPassword(password, rijndael.KeySize, out key, rijndael.BlockSize, out iv);
            rijndael.Key = key;
            rijndael.IV = iv;

            //文字列をバイト型配列に変換する    
            Byte[] sourceBytes = System.Text.Encoding.UTF8.GetBytes(sourceString);

            //対称暗号化オブジェクトの作成
            System.Security.Cryptography.ICryptoTransform encryptor = rijndael.CreateEncryptor();

            //バイト型配列を暗号化する
            Byte[] encryptedBytes = encryptor.TransformFinalBlock(sourceBytes, 0, sourceBytes.Length);
            //リソースを解放する
            encryptor.Dispose();

            //バイナリデータを文字列に変換して返す
            return System.Convert.ToBase64String(encryptedBytes);
        }
        //
        // [入力された文字列からパスワードを生成し、その文字列を復号化する]
        //
        public static String DF_DecryptString(String sourceString, String password)
        {
            // Reverses DF_EncryptString: it Base64-decodes the text, derives the same key and IV,
            // decrypts, then decodes UTF-8. Convert.FromBase64String throws FormatException on
            // text that is not Base64. An example is the "NO" default from the read methods, since
            // two characters is not a valid Base64 length.
            Byte[] key;
            Byte[] iv;

            //オブジェクトを作成
            var rijndael = new System.Security.Cryptography.RijndaelManaged();
            //復号化できるように鍵、初期化ベクトルを取得しておく
            DF_GenerateKeyFromPassword(password, rijndael.KeySize, out key, rijndael.BlockSize, out iv);
            rijndael.Key = key;
            rijndael.IV = iv;

            //文字列をバイト型配列に変換する
            var sourceBytes = System.Convert.FromBase64String(sourceString);

            //対称暗号化オブジェクトの作成
            var encryptor = rijndael.CreateDecryptor();

            //バイト型配列を復号化する
            //復号化に失敗すると例外CryptographicExceptionが発生
            var decryptBytes = encryptor.TransformFinalBlock(sourceBytes, 0, sourceBytes.Length);
            //リソースを解放する
            encryptor.Dispose();

            //バイナリデータを文字列に変換して返す
            return System.Text.Encoding.UTF8.GetString(decryptBytes);
        }

        /// <summary>
        /// Must keep the same salt, iteration count and slice order as GenerateKeyFromPassword.
        /// Otherwise text made by EncryptString would no longer decrypt through DF_DecryptString.
        /// </summary>
        private static void DF_GenerateKeyFromPassword(String password, int keySize, out Byte[] key, int blockSize, out Byte[] iv)
        {
            //パスワードからソルトを作る
            var salt = System.Text.Encoding.UTF8.GetBytes("saltは必ず8バイト以上");
            var deriveBytes = new System.Security.Cryptography.Rfc2898DeriveBytes(password, salt);
            //繰り返し回数を指定する
            //デフォルトで1000回
            deriveBytes.IterationCount = 1000;
            //共通鍵を返す
            key = deriveBytes.GetBytes(keySize / 8);
            //初期化ベクトルを返す
            iv = deriveBytes.GetBytes(blockSize / 8);
        }
        /// <summary>
        /// Decrypts with this instance's key phrase and so reverses EncryptString(string) when the
        /// key phrases match. For example, it turns the Password value written by WritePasswordRule
        /// back into the typed password.
        /// </summary>
        public string DecryptString(String sourceString)
        {
            return DF_DecryptString(sourceString, sKeyPhrase);
        }

        // =====パスワード処理関連(ここまで)  
    }
}
