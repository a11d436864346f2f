// Stand-in for Microsoft Outlook's interop assembly (Microsoft.Office.Interop.Outlook), which is a
// host program and cannot be had here. It replaces only the members DF_FileSearch calls:
//   DFDataFile             contacts:  Application.Session.GetDefaultFolder(olFolderContacts).Items
//                                     as _ContactItem (FirstName, LastName, Email1Address,
//                                     Business2TelephoneNumber, BusinessAddress)
//   V2_FormDF_MailSetup    sending:   Application.CreateItem(olMailItem) as MailItem
//                                     (To, Subject, Body, Attachments.Add, Send)
// Outlook's data is kept in the folder named by the environment variable DF_OUTLOOK_FOLDER:
//   contacts.txt           one contact a line: FirstName<TAB>LastName<TAB>Email<TAB>Phone<TAB>Address
//   Sent/<n>/mail.txt      each sent mail (To:, Subject:, then a blank line and the body), with
//   Sent/<n>/<file>        copies of its attachments beside it.
// Without DF_OUTLOOK_FOLDER, creating Application fails as it does where Outlook is not installed.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Microsoft.Office.Interop.Outlook
{
    public enum OlDefaultFolders { olFolderContacts = 10 }

    public enum OlItemType { olMailItem = 0 }

    public enum OlAttachmentType { olByValue = 1 }

    public interface _Application
    {
        NameSpace Session { get; }
        object CreateItem(OlItemType ItemType);
    }

    public class Application : _Application
    {
        private readonly string sFolder;

        public Application()
        {
            sFolder = Environment.GetEnvironmentVariable("DF_OUTLOOK_FOLDER");
            if (string.IsNullOrEmpty(sFolder) || !Directory.Exists(sFolder))
            {
                throw new System.Runtime.InteropServices.COMException("Outlook is not available (DF_OUTLOOK_FOLDER).");
            }
        }

        public NameSpace Session { get { return new NameSpace(sFolder); } }

        public object CreateItem(OlItemType ItemType)
        {
            return new MailItem(sFolder);
        }
    }

    public class NameSpace
    {
        private readonly string sFolder;

        internal NameSpace(string folder) { sFolder = folder; }

        public MAPIFolder GetDefaultFolder(OlDefaultFolders FolderType)
        {
            return new MAPIFolder(Path.Combine(sFolder, "contacts.txt"));
        }
    }

    public class MAPIFolder
    {
        private readonly string sFile;

        internal MAPIFolder(string file) { sFile = file; }

        public IEnumerable Items
        {
            get
            {
                var items = new List<_ContactItem>();
                if (File.Exists(sFile))
                {
                    foreach (string line in File.ReadAllLines(sFile, Encoding.UTF8))
                    {
                        if (line.Length == 0) continue;
                        string[] f = (line + "\t\t\t\t").Split('\t');
                        items.Add(new ContactItem { FirstName = f[0], LastName = f[1], Email1Address = f[2], Business2TelephoneNumber = f[3], BusinessAddress = f[4] });
                    }
                }
                return items;
            }
        }
    }

    public interface _ContactItem
    {
        string FirstName { get; }
        string LastName { get; }
        string Email1Address { get; }
        string Business2TelephoneNumber { get; }
        string BusinessAddress { get; }
    }

    public class ContactItem : _ContactItem
    {
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Email1Address { get; set; }
        public string Business2TelephoneNumber { get; set; }
        public string BusinessAddress { get; set; }
    }

    public class Attachments
    {
        internal readonly List<string> Files = new List<string>();

        public void Add(object Source, object Type = null, object Position = null, object DisplayName = null)
        {
            Files.Add(Source.ToString());
        }
    }

    public class MailItem
    {
        private readonly string sFolder;

        internal MailItem(string folder) { sFolder = folder; }

        public string To { get; set; }
        public string Subject { get; set; }
        public string Body { get; set; }
        public Attachments Attachments { get; } = new Attachments();

        public void Send()
        {
            string sent = Path.Combine(sFolder, "Sent");
            Directory.CreateDirectory(sent);
            int n = 1;
            while (Directory.Exists(Path.Combine(sent, n.ToString()))) n++;
            string dir = Path.Combine(sent, n.ToString());
            Directory.CreateDirectory(dir);
            foreach (string file in Attachments.Files)
            {
                File.Copy(file, Path.Combine(dir, Path.GetFileName(file)));
            }
            File.WriteAllText(Path.Combine(dir, "mail.txt"), "To: " + To + "\r\nSubject: " + Subject + "\r\n\r\n" + Body, Encoding.UTF8);
        }
    }
}
