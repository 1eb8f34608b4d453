/*
 * Drives the SCIStoreExports entry points as a native host would. StandInFixture starts the server
 * once for the whole class with one known user. Each test creates an instance through a pointer
 * out-parameter, fills a SCIStoreConfig of fixed-size char buffers, configures it and usually logs
 * in. It then searches or reads the last error and closes the instance. Calls return ints: 0 or a
 * count on success, negative on failure, with fixed codes for a null instance and for an unusable
 * buffer. LastError copies the latest failure's message into the caller's buffer.
 */
using System;
using System.Collections.Generic;
using SCIStoreStandIn;
using SCIStoreWebInterface;
using Xunit;

// The export jobs of 005, called as a native host would (pointers, NUL-terminated UTF-16), against the SCI Store
// stand-in started in-process on a free port of 127.0.0.1.
public sealed class StandInFixture : IDisposable
{
    /// <summary>
    /// The only user the server accepts; Create sends this name with whichever password a test
    /// chooses.
    /// </summary>
    public readonly SCIStoreServer Server = new SCIStoreServer(new Dictionary<string, string> { { "clinic", "Secret-81" } });
    public StandInFixture() { Server.Start(); }
    public void Dispose() { Server.Dispose(); }
}

public unsafe class Store81ExportsTests : IClassFixture<StandInFixture>
{
    /// <summary>
    /// The codes the exports return for a null instance and for a missing or too-small buffer or
    /// count, written as the signed ints they come back as.
    /// </summary>
    const int BadHandle = unchecked((int)0xFFFFFFFD), BadBuffer = unchecked((int)0xFFFFFFFC);
    readonly string url;

    public Store81ExportsTests(StandInFixture fixture)
    {
        // The port is chosen when the fixture starts the server, so the URL is built from the
        // fixture in each test class instance.
        url = "http://127.0.0.1:" + fixture.Server.Port + "/StoreWS/Store81/SCIStoreServices.asmx";
    }

    /// <summary>
    /// Returns an instance that is configured but not logged in. Each step is asserted to return 0,
    /// so a failure shows which step broke.
    /// </summary>
    void* Create(string password)
    {
        void* instance = null;
        Assert.Equal(0, SCIStoreExports.SCIStore_CreateInstance(&instance));
        SCIStoreConfig config = new SCIStoreConfig();
        Put(url, config.Url, SCIStoreConfig.UrlLength);
        Put("clinic", config.UserName, SCIStoreConfig.UserNameLength);
        Put(password, config.Password, SCIStoreConfig.PasswordLength);
        config.Timeout = 10000;
        Assert.Equal(0, SCIStoreExports.SCIStore_Configure(instance, &config));
        return instance;
    }

    void* LoggedIn()
    {
        void* instance = Create("Secret-81");
        Assert.Equal(0, SCIStoreExports.SCIStore_Login(instance));
        return instance;
    }

    /// <summary>
    /// Copies at most size-1 characters and always writes a terminator, truncating long text. For
    /// example, "clinic" with size 4 writes "cli" followed by NUL.
    /// </summary>
    static void Put(string text, char* buffer, int size)
    {
        int n = 0;
        for (; n < size - 1 && n < text.Length; n++) buffer[n] = text[n];
        buffer[n] = '\0';
    }

    static int Search(void* instance, SCIStorePatientItem* items, int max, string surname, string id, string dob)
    {
        // Appending "\0" makes each pinned string NUL-terminated for the export. An empty string
        // leaves that criterion unused, as the surname-only and ID-only searches show.
        fixed (char* s = surname + "\0", i = id + "\0", d = dob + "\0")
            return SCIStoreExports.SCIStore_SearchPatients(instance, items, max, s, i, d);
    }

    /// <summary>
    /// The stack buffer is read back up to its first NUL, so this relies on the export terminating
    /// the message within size.
    /// </summary>
    static string LastError(void* instance, int size = 256)
    {
        char* buffer = stackalloc char[size];
        Assert.Equal(0, SCIStoreExports.SCIStore_LastError(instance, buffer, size));
        return new string(buffer);
    }

    [Fact]
    public void CreateConfigureLoginAndClose()
    {
        void* instance = LoggedIn();
        Assert.True(instance != null);
        Assert.Equal(0, SCIStoreExports.SCIStore_CloseInstance(instance));
    }

    [Fact]
    public void LoginWithWrongPasswordFailsAndLastErrorSaysWhy()
    {
        void* instance = Create("wrong");
        Assert.True(SCIStoreExports.SCIStore_Login(instance) < 0);
        Assert.Contains("wrong password", LastError(instance));
        // A buffer of 6 cuts the message to 5 characters plus NUL, which leaves its first word.
        Assert.Equal("Login", LastError(instance, 6));
        SCIStoreExports.SCIStore_CloseInstance(instance);
    }

    [Fact]
    public void SearchBySurnameWritesEveryMatchUpToMax()
    {
        void* instance = LoggedIn();
        SCIStorePatientItem* items = stackalloc SCIStorePatientItem[10];
        // The stored surname's case differs from the query, so matching ignores case. The return
        // is the number of items written; with max 2, only two of the three matches are written
        // and 2 is returned.
        Assert.Equal(3, Search(instance, items, 10, "MACLEOD", "", ""));
        for (int n = 0; n < 3; n++) Assert.Equal("Macleod", new string(items[n].Surname));
        Assert.Equal("Angus", new string(items[1].Forename));
        Assert.Equal("15/07/1985", new string(items[1].DateOfBirth));
        Assert.Equal("M", new string(items[1].Sex));
        Assert.Equal(2, Search(instance, items, 2, "Macleod", "", ""));
        SCIStoreExports.SCIStore_CloseInstance(instance);
    }

    [Fact]
    public void SearchByPatientIdFindsOne()
    {
        void* instance = LoggedIn();
        SCIStorePatientItem* items = stackalloc SCIStorePatientItem[10];
        Assert.Equal(1, Search(instance, items, 10, "", "2212006789", ""));
        Assert.Equal("2212006789", new string(items[0].PatientID));
        Assert.Equal("Fraser", new string(items[0].Surname));
        SCIStoreExports.SCIStore_CloseInstance(instance);
    }

    [Fact]
    public void SearchByDateOfBirthFindsOne()
    {
        void* instance = LoggedIn();
        SCIStorePatientItem* items = stackalloc SCIStorePatientItem[10];
        Assert.Equal(1, Search(instance, items, 10, "", "", "5/3/72"));
        Assert.Equal("0503725555", new string(items[0].PatientID));
        SCIStoreExports.SCIStore_CloseInstance(instance);
    }

    [Fact]
    public void SearchAfterLogoutGetsTheFault()
    {
        void* instance = LoggedIn();
        SCIStorePatientItem* items = stackalloc SCIStorePatientItem[10];
        Assert.Equal(0, SCIStoreExports.SCIStore_Logout(instance));
        // After Logout the server has ended the session, so a search fails, and the error text
        // says it ended.
        Assert.True(Search(instance, items, 10, "Macleod", "", "") < 0);
        Assert.Contains("ended", LastError(instance));
        SCIStoreExports.SCIStore_CloseInstance(instance);
    }

    [Fact]
    public void NullHandleGivesHandleCode()
    {
        SCIStoreConfig config = new SCIStoreConfig();
        SCIStorePatientItem* items = stackalloc SCIStorePatientItem[1];
        char* buffer = stackalloc char[16];
        // A null instance gives BadHandle from every export, even where the items pointer or
        // strings are also null.
        Assert.Equal(BadHandle, SCIStoreExports.SCIStore_Configure(null, &config));
        Assert.Equal(BadHandle, SCIStoreExports.SCIStore_Login(null));
        Assert.Equal(BadHandle, SCIStoreExports.SCIStore_Logout(null));
        Assert.Equal(BadHandle, SCIStoreExports.SCIStore_LastError(null, buffer, 16));
        Assert.Equal(BadHandle, SCIStoreExports.SCIStore_SearchPatients(null, items, 1, null, null, null));
        Assert.Equal(BadHandle, SCIStoreExports.SCIStore_CloseInstance(null));
    }

    [Fact]
    public void TooSmallBufferGivesBufferCode()
    {
        void* instance = Create("Secret-81");
        char* buffer = stackalloc char[1];
        SCIStorePatientItem* items = stackalloc SCIStorePatientItem[1];
        // A one-char buffer, a null buffer, a zero max and a null items array each give BadBuffer.
        // These checks need no login.
        Assert.Equal(BadBuffer, SCIStoreExports.SCIStore_LastError(instance, buffer, 1));
        Assert.Equal(BadBuffer, SCIStoreExports.SCIStore_LastError(instance, null, 16));
        Assert.Equal(BadBuffer, SCIStoreExports.SCIStore_SearchPatients(instance, items, 0, null, null, null));
        Assert.Equal(BadBuffer, SCIStoreExports.SCIStore_SearchPatients(instance, null, 1, null, null, null));
        SCIStoreExports.SCIStore_CloseInstance(instance);
    }

    [Fact]
    public void DateOfBirthForms()
    {
        // Day comes first in every form. Any mix of one- or two-digit day and month, '-' or '/'
        // separators, and two- or four-digit year parses to the same date.
        string[] accepted = { "05-03-1972", "05/03/1972", "05-3-1972", "05/3/1972", "5-3-1972", "5/3/1972", "5-03-1972",
            "5/03/1972", "05/03/72", "05-03-72", "05-3-72", "05/3/72", "5-3-72", "5/3/72", "5-03-72", "5/03/72" };
        foreach (string dob in accepted)
            fixed (char* d = dob + "\0")
                Assert.Equal(new DateTime(1972, 3, 5), SCIStoreExports.ParseDateOfBirth(d));
        // A year-first form is not accepted: ParseDateOfBirth returns default(DateTime) instead of
        // throwing.
        fixed (char* d = "1972-03-05\0")
            Assert.Equal(default(DateTime), SCIStoreExports.ParseDateOfBirth(d));
        void* instance = LoggedIn();
        SCIStorePatientItem* items = stackalloc SCIStorePatientItem[1];
        // Day 32 and month 13 cannot form a date, so the search fails instead of running without a
        // birth date.
        Assert.True(Search(instance, items, 1, "", "", "32/13/1990") < 0);
        Assert.StartsWith("Date of birth not understood", LastError(instance));
        SCIStoreExports.SCIStore_CloseInstance(instance);
    }
}
