namespace DF_FileSearch
{
    /// <summary>
    /// One contact card read from the mail program's contact list.
    /// </summary>
    public class DFContact
    {
        public string FirstName;
        public string LastName;
        public string EmailAddress;
        public string Phone;
        public string Address;
    }
}
