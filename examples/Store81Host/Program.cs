// Example for 005: plays the native host of the SCI Store exports. Everything crosses as a native program would
// pass it: an opaque instance pointer, a config struct, NUL-terminated UTF-16 strings in unmanaged memory, a
// caller-owned result array and a caller buffer for the last error.
//
//   mono examples/Store81Host/bin/Debug/net48/Store81Host.exe URL USER PASSWORD [surname=S] [id=I] [dob=D] [max=N]
//
// URL is the SCI Store stand-in, e.g. http://127.0.0.1:8081/StoreWS/Store81/SCIStoreServices.asmx
using System;
using System.Runtime.InteropServices;
using SCIStoreWebInterface;

static unsafe class Program
{
    static int Main(string[] args)
    {
        // Only the first three arguments are positional, and the options may follow them in any
        // order.
        if (args.Length < 3)
        {
            Console.Error.WriteLine("usage: Store81Host.exe URL USER PASSWORD [surname=S] [id=I] [dob=D] [max=N]");
            return 2;
        }
        string surname = Option(args, "surname"), id = Option(args, "id"), dob = Option(args, "dob");
        // max defaults to 10 and sizes the result array below, and a non-numeric value makes
        // int.Parse throw.
        int max = int.Parse(Option(args, "max") ?? "10");
        // This is a 256-character error buffer on the stack, and the same size is passed with each
        // full LastError call.
        char* error = stackalloc char[256];

        void* instance = null;
        // The export fills instance through the pointer to it.
        Console.WriteLine("CreateInstance  " + Code(SCIStoreExports.SCIStore_CreateInstance(&instance)));
        SCIStoreConfig config = new SCIStoreConfig();
        // Each field is copied with its own length, so an over-long argument is cut to fit with
        // its terminator.
        Put(args[0], config.Url, SCIStoreConfig.UrlLength);
        Put(args[1], config.UserName, SCIStoreConfig.UserNameLength);
        Put(args[2], config.Password, SCIStoreConfig.PasswordLength);
        config.Timeout = 10000;
        Console.WriteLine("Configure       " + Code(SCIStoreExports.SCIStore_Configure(instance, &config)));

        int result = SCIStoreExports.SCIStore_Login(instance);
        Console.WriteLine("Login           " + Code(result));
        if (result != 0)
        {
            // After a failed login the instance's last error is read into the buffer, and new
            // string stops at its NUL.
            SCIStoreExports.SCIStore_LastError(instance, error, 256);
            Console.WriteLine("LastError       " + new string(error));
        }
        else
        {
            // A missing option gives IntPtr.Zero, so the export receives a null pointer for that
            // search field.
            IntPtr s = Marshal.StringToHGlobalUni(surname), i = Marshal.StringToHGlobalUni(id), d = Marshal.StringToHGlobalUni(dob);
            // The caller owns room for max items and passes the array together with that count.
            IntPtr items = Marshal.AllocHGlobal(sizeof(SCIStorePatientItem) * max);
            SCIStorePatientItem* found = (SCIStorePatientItem*)items;
            result = SCIStoreExports.SCIStore_SearchPatients(instance, found, max, (char*)s, (char*)i, (char*)d);
            // A non-negative return is the number of patients found, and a negative one is an
            // error code.
            Console.WriteLine("SearchPatients  " + (result >= 0 ? result + " found" : Code(result))
                + " (surname=" + surname + " id=" + id + " dob=" + dob + ")");
            // A negative result makes this loop run zero times.
            for (int n = 0; n < result; n++)
                Console.WriteLine("  " + new string(found[n].PatientID) + "  " + new string(found[n].Surname) + ", "
                    + new string(found[n].Forename) + "  " + new string(found[n].DateOfBirth) + "  " + new string(found[n].Sex));
            if (result < 0)
            {
                SCIStoreExports.SCIStore_LastError(instance, error, 256);
                Console.WriteLine("LastError       " + new string(error));
            }
            // The search is asked again with a zero-length array to show the code returned for max
            // 0.
            Console.WriteLine("SearchPatients  max 0: " + Code(SCIStoreExports.SCIStore_SearchPatients(instance, found, 0, (char*)s, (char*)i, (char*)d)));
            // These buffers are freed only after the last call that reads them.
            Marshal.FreeHGlobal(items);
            Marshal.FreeHGlobal(s); Marshal.FreeHGlobal(i); Marshal.FreeHGlobal(d);
            Console.WriteLine("Logout          " + Code(SCIStoreExports.SCIStore_Logout(instance)));
        }
        // Size 1 leaves room for the terminator alone.
        Console.WriteLine("LastError size 1: " + Code(SCIStoreExports.SCIStore_LastError(instance, error, 1)));
        Console.WriteLine("Login null handle: " + Code(SCIStoreExports.SCIStore_Login(null)));
        Console.WriteLine("CloseInstance   " + Code(SCIStoreExports.SCIStore_CloseInstance(instance)));
        return 0;
    }

    static string Option(string[] args, string name)
    {
        // The first argument that starts with name= wins, so max=5 returns 5 and max= returns an
        // empty string.
        foreach (string a in args)
            if (a.StartsWith(name + "=", StringComparison.Ordinal))
                return a.Substring(name.Length + 1);
        return null;
    }

    // Copies text into a fixed UTF-16 buffer with its terminator, as a native caller would.
    static void Put(string text, char* buffer, int size)
    {
        int n = 0;
        // Copying stops at size minus one, so size 4 and "abcdef" give "abc" plus the terminator,
        // and an empty text gives only the terminator.
        for (; n < size - 1 && n < text.Length; n++)
            buffer[n] = text[n];
        buffer[n] = '\0';
    }

    static string Code(int code)
    {
        // Non-zero codes show as eight hex digits, so -1 prints as 0xFFFFFFFF.
        return code == 0 ? "0" : "0x" + code.ToString("X8");
    }
}
