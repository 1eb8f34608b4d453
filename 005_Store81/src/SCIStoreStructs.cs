namespace SCIStoreWebInterface
{
    using System.Runtime.InteropServices;

    // Blittable layouts shared with the native host. Every string is UTF-16 in a fixed buffer and ends with '\0'
    // (the exports take and give char* and free nothing); longer text is cut so the terminator fits.

    /// <summary>Settings for SCIStore_Configure: web service URL, user name, password, timeout in milliseconds
    /// (0 or less keeps the proxy's default).</summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    public unsafe struct SCIStoreConfig
    {
        public const int UrlLength = 256;
        public const int UserNameLength = 64;
        public const int PasswordLength = 64;

        public fixed char Url[UrlLength];
        public fixed char UserName[UserNameLength];
        public fixed char Password[PasswordLength];
        public int Timeout;
    }

    /// <summary>One patient written by SCIStore_SearchPatients: id (CHI), surname, forename, date of birth as
    /// dd/MM/yyyy, sex.</summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    public unsafe struct SCIStorePatientItem
    {
        public const int PatientIDLength = 32;
        public const int SurnameLength = 64;
        public const int ForenameLength = 64;
        public const int DateOfBirthLength = 16;
        public const int SexLength = 16;

        public fixed char PatientID[PatientIDLength];
        public fixed char Surname[SurnameLength];
        public fixed char Forename[ForenameLength];
        public fixed char DateOfBirth[DateOfBirthLength];
        public fixed char Sex[SexLength];
    }
}
