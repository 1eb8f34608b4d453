/*
 * Exposes static entry points through which unmanaged callers drive a Store81WS client by an
 * opaque handle. SCIStore_CreateInstance must run first, since every other entry point takes the
 * value it writes out. The others resolve that value with Store81WS.GetInstance, return BadHandle
 * when nothing is found, and otherwise forward to the client and pass its status code back.
 * ParseDateOfBirth separately turns a native date string into a DateTime.
 */
using System;
using System.Globalization;
using System.Runtime.InteropServices;
using SCIStoreWebInterface;

internal class SCIStoreExports
{
    private const char Dash = '-';
    private const char Slash = '/';

    /// <summary>
    /// Checks the length first, so the indexing that follows never reads past the end of a short
    /// string.
    /// </summary>
    private static bool HasSeparators(string text, int expectedLength, int first, int second, char separator)
    {
        return text.Length == expectedLength && text[first] == separator && text[second] == separator;
    }

    /// <summary>
    /// Chooses an exact format from length and separator positions alone, then parses with the
    /// invariant culture so the order is always day, month, year. Example: "5/12/1990" is 9 chars
    /// with '/' at 1 and 4, giving "d/MM/yyyy".
    /// </summary>
    internal unsafe static DateTime ParseDateOfBirth(char* dob)
    {
        // The pointer must point to a NUL-terminated UTF-16 string, because the string constructor
        // reads up to the first zero char.
        string text = new string(dob);
        string format = null;

        if (HasSeparators(text, 10, 2, 5, Dash))
            format = "dd-MM-yyyy";
        else if (HasSeparators(text, 10, 2, 5, Slash))
            format = "dd/MM/yyyy";
        else if (HasSeparators(text, 9, 2, 4, Dash))
            format = "dd-M-yyyy";
        else if (HasSeparators(text, 9, 2, 4, Slash))
            format = "dd/M/yyyy";
        else if (HasSeparators(text, 8, 1, 3, Dash))
            format = "d-M-yyyy";
        else if (HasSeparators(text, 8, 1, 3, Slash))
            format = "d/M/yyyy";
        else if (HasSeparators(text, 9, 1, 4, Dash))
            format = "d-MM-yyyy";
        else if (HasSeparators(text, 9, 1, 4, Slash))
            format = "d/MM/yyyy";
        else if (HasSeparators(text, 8, 2, 5, Slash))
            format = "dd/MM/yy";
        else if (HasSeparators(text, 8, 2, 5, Dash))
            format = "dd-MM-yy";
        else if (HasSeparators(text, 7, 2, 4, Dash))
            format = "dd-M-yy";
        else if (HasSeparators(text, 7, 2, 4, Slash))
            format = "dd/M/yy";
        else if (HasSeparators(text, 6, 1, 3, Dash))
            format = "d-M-yy";
        else if (HasSeparators(text, 6, 1, 3, Slash))
            format = "d/M/yy";
        else if (HasSeparators(text, 7, 1, 4, Dash))
            format = "d-MM-yy";
        else if (HasSeparators(text, 7, 1, 4, Slash))
            format = "d/MM/yy";

        // Input matching none of the sixteen shapes, including an empty string, returns
        // DateTime.MinValue instead of throwing.
        if (format == null)
        {
            return default(DateTime);
        }
        // A matching shape with impossible values, such as month 13, still makes ParseExact throw
        // a FormatException.
        DateTime dateOfBirth = DateTime.ParseExact(text, format, CultureInfo.InvariantCulture);
        // A two-digit year that would put the birth in the future belongs to the century before.
        if (!format.EndsWith("yyyy") && dateOfBirth > DateTime.Today)
        {
            dateOfBirth = dateOfBirth.AddYears(-100);
        }
        return dateOfBirth;
    }

    internal unsafe static int SCIStore_CreateInstance(void** pInstance)
    {
        Store81WS store81WS = new Store81WS();
        // A normal (not pinned) handle keeps the client from being garbage collected. The value
        // written out is the handle itself, not the object's address.
        GCHandle handle = GCHandle.Alloc(store81WS);
        *pInstance = GCHandle.ToIntPtr(handle).ToPointer();
        return 0;
    }

    internal unsafe static int SCIStore_CloseInstance(void* pInstance)
    {
        return Store81WS.CloseInstance(pInstance);
    }

    internal unsafe static int SCIStore_Configure(void* pInstance, SCIStoreConfig* cfg)
    {
        Store81WS store81WS = Store81WS.GetInstance(pInstance);
        int result;
        if (store81WS == null)
        {
            result = Store81WS.BadHandle;
        }
        else
        {
            // The result is always 0 here, because Configure gives back no status.
            store81WS.Configure(cfg);
            result = 0;
        }
        return result;
    }

    internal unsafe static int SCIStore_Login(void* pInstance)
    {
        Store81WS store81WS = Store81WS.GetInstance(pInstance);
        int result;
        if (store81WS == null)
        {
            result = Store81WS.BadHandle;
        }
        else
        {
            result = store81WS.Login();
        }
        return result;
    }

    internal unsafe static int SCIStore_Logout(void* pInstance)
    {
        Store81WS store81WS = Store81WS.GetInstance(pInstance);
        int result;
        if (store81WS == null)
        {
            result = Store81WS.BadHandle;
        }
        else
        {
            result = store81WS.Logout();
        }
        return result;
    }

    internal unsafe static int SCIStore_LastError(void* pInstance, char* errorMessageBuffer, int errorMessageBufferSize)
    {
        // The smallest buffer of 2 chars holds one character plus the terminator. This check runs
        // before the handle lookup, so a bad buffer with a bad handle yields this code, not
        // BadHandle.
        if (errorMessageBuffer == null || errorMessageBufferSize < 2)
        {
            return unchecked((int)0xFFFFFFFC);
        }
        Store81WS store81WS = Store81WS.GetInstance(pInstance);
        if (store81WS == null)
        {
            return Store81WS.BadHandle;
        }
        string lastError = store81WS.GetLastError();
        int i;
        // Copies at most size minus 1 chars, so a long message is cut short. For example, size 5
        // with "Timeout" gives "Time" followed by the terminator.
        for (i = 0; i < errorMessageBufferSize - 1 && i < lastError.Length; i++)
        {
            errorMessageBuffer[i] = lastError[i];
        }
        errorMessageBuffer[i] = '\0';
        return 0;
    }

    internal unsafe static int SCIStore_SearchPatients(void* pInstance, SCIStorePatientItem* results, int maxResults, char* surName, char* patientID, char* dob)
    {
        Store81WS store81WS = Store81WS.GetInstance(pInstance);
        // The handle is checked before the buffer, which is the reverse of the order in
        // SCIStore_LastError. Both invalid here yields BadHandle.
        if (store81WS == null)
        {
            return Store81WS.BadHandle;
        }
        if (results == null || maxResults < 1)
        {
            return unchecked((int)0xFFFFFFFC);
        }
        // The name, ID and birth-date pointers go through unchanged, and the client's result code
        // is returned as is.
        return store81WS.SearchPatients(results, maxResults, surName, patientID, dob);
    }
}
