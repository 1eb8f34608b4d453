namespace SCIStoreWebInterface
{
    using System;
    using System.Globalization;
    using System.Net;
    using System.Runtime.InteropServices;
    using System.Web.Services.Protocols;
    using Store81;

    /// <summary>
    /// One SCI Store session behind the native exports: the SOAP proxy, the settings from Configure, the login
    /// token (sent in the Credentials header of later calls) and the text of the last error.
    /// Results: 0 or a count on success; -1 (0xFFFFFFFF) the server answered with a SOAP fault, -2 (0xFFFFFFFE)
    /// the server could not be reached or answered badly, -5 (0xFFFFFFFB) a date of birth with bad digits.
    /// (0xFFFFFFFD and 0xFFFFFFFC are the exports' own codes for a bad handle and a bad buffer.)
    /// </summary>
    public unsafe class Store81WS
    {
        internal const int SoapFault = -1;
        internal const int CommunicationError = -2;
        internal const int BadHandle = unchecked((int)0xFFFFFFFD);
        internal const int BadDateOfBirth = -5;

        private readonly SCIStoreServicesPort port = new SCIStoreServicesPort();
        private string userName;
        private string password;
        private string lastError = string.Empty;

        /// <summary>The instance behind a handle made by SCIStore_CreateInstance; null for a null handle or one
        /// that does not hold an instance.</summary>
        public static Store81WS GetInstance(void* pInstance)
        {
            if (pInstance == null)
            {
                return null;
            }
            try
            {
                return GCHandle.FromIntPtr(new IntPtr(pInstance)).Target as Store81WS;
            }
            catch (InvalidOperationException)
            {
                return null;
            }
        }

        /// <summary>Frees the handle made by SCIStore_CreateInstance: 0, or 0xFFFFFFFD for a bad handle.</summary>
        public static int CloseInstance(void* pInstance)
        {
            Store81WS store81WS = GetInstance(pInstance);
            if (store81WS == null)
            {
                return BadHandle;
            }
            GCHandle.FromIntPtr(new IntPtr(pInstance)).Free();
            store81WS.port.Dispose();
            return 0;
        }

        public void Configure(SCIStoreConfig* cfg)
        {
            port.Url = Text(cfg->Url, SCIStoreConfig.UrlLength);
            userName = Text(cfg->UserName, SCIStoreConfig.UserNameLength);
            password = Text(cfg->Password, SCIStoreConfig.PasswordLength);
            if (cfg->Timeout > 0)
            {
                port.Timeout = cfg->Timeout;
            }
        }

        public int Login()
        {
            try
            {
                Login login = new Login();
                login.UserName = userName;
                login.Password = password;
                LoginTokenResponse response = port.Login(login);
                Credentials credentials = new Credentials();
                credentials.Token = response == null ? null : response.Token;
                port.UserCredentials = credentials;
                return 0;
            }
            catch (SoapException e)
            {
                return Failed(e, SoapFault);
            }
            catch (Exception e) when (e is WebException || e is InvalidOperationException)
            {
                return Failed(e, CommunicationError);
            }
        }

        public int Logout()
        {
            try
            {
                port.Logout(new Logout());
                return 0;
            }
            catch (SoapException e)
            {
                return Failed(e, SoapFault);
            }
            catch (Exception e) when (e is WebException || e is InvalidOperationException)
            {
                return Failed(e, CommunicationError);
            }
        }

        public string GetLastError()
        {
            return lastError;
        }

        /// <summary>Finds patients by surname, id and date of birth (each left out when empty; the date as
        /// SCIStoreExports.ParseDateOfBirth reads it) and writes up to max of them; returns how many it wrote.</summary>
        public int SearchPatients(SCIStorePatientItem* results, int max, char* surname, char* patientId, char* dob)
        {
            try
            {
                FindPatientCriteria criteria = new FindPatientCriteria();
                string text = new string(surname);
                if (text.Length > 0)
                {
                    criteria.Name = new FindPatientNameCriteria();
                    criteria.Name.Surname = text;
                }
                text = new string(patientId);
                if (text.Length > 0)
                {
                    criteria.Ids = new FindPatientIDCriteria();
                    criteria.Ids.PatientID = text;
                }
                DateTime dateOfBirth = SCIStoreExports.ParseDateOfBirth(dob);
                if (dateOfBirth != default(DateTime))
                {
                    criteria.Date = new FindPatientCriteriaDate();
                    criteria.Date.DateOfBirth = dateOfBirth;
                    criteria.Date.DateOfBirthSpecified = true;
                }
                FindPatientResponse response = port.FindPatient(criteria);
                FindPatientItem[] patients = response == null || response.Patients == null ? new FindPatientItem[0] : response.Patients;
                int count = 0;
                for (; count < max && count < patients.Length; count++)
                {
                    SCIStorePatientItem* item = results + count;
                    Copy(patients[count].PatientID, item->PatientID, SCIStorePatientItem.PatientIDLength);
                    Copy(patients[count].Surname, item->Surname, SCIStorePatientItem.SurnameLength);
                    Copy(patients[count].Forename, item->Forename, SCIStorePatientItem.ForenameLength);
                    Copy(patients[count].DateOfBirth.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture), item->DateOfBirth, SCIStorePatientItem.DateOfBirthLength);
                    Copy(patients[count].Sex, item->Sex, SCIStorePatientItem.SexLength);
                }
                return count;
            }
            catch (FormatException e)
            {
                lastError = "Date of birth not understood: " + e.Message;
                return BadDateOfBirth;
            }
            catch (SoapException e)
            {
                return Failed(e, SoapFault);
            }
            catch (Exception e) when (e is WebException || e is InvalidOperationException)
            {
                return Failed(e, CommunicationError);
            }
        }

        // SOAP faults, transport errors and answers that are not SOAP become codes, their text kept for GetLastError.
        private int Failed(Exception e, int code)
        {
            lastError = e.Message;
            return code;
        }

        private static string Text(char* buffer, int length)
        {
            int n = 0;
            while (n < length && buffer[n] != '\0')
            {
                n++;
            }
            return new string(buffer, 0, n);
        }

        private static void Copy(string text, char* buffer, int length)
        {
            int n = 0;
            for (; text != null && n < length - 1 && n < text.Length; n++)
            {
                buffer[n] = text[n];
            }
            buffer[n] = '\0';
        }
    }
}
