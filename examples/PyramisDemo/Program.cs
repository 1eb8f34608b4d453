// Example for WebReference (004): log in, save an acronym, read it back, log out.
//   mono PyramisDemo.exe URL USER PASSWORD   (URL as printed by stubs/PyramisServer)
using System;
using WebReference;

namespace PyramisDemo
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            // Exactly three arguments are needed, the URL, the user and the password, and anything
            // else exits with code 2.
            if (args.Length != 3) { Console.Error.WriteLine("usage: PyramisDemo.exe URL USER PASSWORD"); return 2; }
            var api = new PyramisUserAPI { Url = args[0] };
            // Login also receives this machine's name, and its last argument is passed as null.
            PyramisSession session = api.Login(args[1], args[2], Environment.MachineName, null);
            Console.WriteLine("Logged in as " + session.User.UserID + ", session " + session.ID);
            // The session ID from Login is set on the proxy before the later calls, so the save,
            // the listing and the logout run in this session.
            api.PyramisSessionTokenValue = new PyramisSessionToken { ID = session.ID };

            // The acronym is user-scoped, owned by the logged-in user and tied to the ECG access
            // context and group.
            var acronym = new PyramisAcronym
            {
                InstitutionID = 1, Scope = AcronymScope.User, UserID = session.User.UserID, Abbreviation = "NSR", Text = "Normal sinus rhythm",
                Contexts = new[] { new AcronymContext { Type = AcronymTestType.ACCESS_ECG, Groups = new[] { AcronymGroup.ECG } } },
            };
            Console.WriteLine("SaveAcronym: " + api.SaveAcronym(acronym));
            foreach (PyramisAcronymSimple a in api.SelectAcronyms(1, ECGTestType.ECG, AcronymGroup.ECG).Acronyms)
                Console.WriteLine("  " + a.Abbreviation + " = " + a.Text + " (" + a.Scope + ")");

            // Logs out the user object that Login returned.
            api.Logout(session.User, PyramisLogoutReason.User);
            Console.WriteLine("Logged out");
            return 0;
        }
    }
}
