using System;
using System.IO;
using System.Security.Principal;
using System.Security.Cryptography;
using System.Text ;

namespace GalbeLio.ClientEventLog {
    /// <summary>
    /// Stateless helpers; no static fields, so every method can be called from any thread.
    /// </summary>
    public static class UtilityHelpers {
        #region MD5
        /// <summary>
        /// Calculate the MD5 hash for a file.
        /// 
        /// This will allocate 64K for buffer othewise
        /// </summary>
        public static string CalculateMd5(string fileName) {
            long fileBytes;
            return CalculateMd5(fileName, out fileBytes, null);
        }

        /// <summary>
        /// Calculate the MD5 hash for a file using an IO buffer to reduce
        /// allocations.
        /// </summary>
        /// <param name="fileName">name of the file</param>
        /// <param name="fileBytes">
        /// >number of bytes calculated (since this may be the whole file)</param>
        /// <param name="ioBuffer">
        /// >IO buffer to use in File IO or null to let this function allocate the buffer</param>
        public static string CalculateMd5(
            string fileName,
            out long fileBytes,
            byte[] ioBuffer
        ) {
            return CalculateMd5(fileName, out fileBytes, ioBuffer, 0);
        }

        /// <summary>
        /// Calculate the MD5 hash for a file using an IO buffer to reduce
        /// allocations.
        /// </summary>
        /// <param name="fileName">name of the file</param>
        /// <param name="fileBytes">
        /// >number of bytes calculated (since this may be the whole file)</param>
        /// <param name="ioBuffer">
        /// >IO buffer to use in File IO or null to let this function
        /// allocate the buffer</param>
        /// <param name="fileReadSize">
        /// <=0 to read the entire file (to EOF) or the number of bytes to
        /// read from the start of the file</param>
        /// 
        /// <returns>Hex string of the MD5 result bytes</returns>
        public static string CalculateMd5(
                string fileName,
                out long fileBytes,
                byte[] ioBuffer,
                long fileReadSize
        ) {
            // Set before the file is opened so the out parameter already holds zero if opening the
            // file throws.
            fileBytes = 0;
            using (FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.Read)) {

                // A caller-supplied buffer is reused across calls to avoid a 64K allocation for
                // each file; any length of at least one byte works.
                if (ioBuffer == null) {
                    ioBuffer = new byte[64 * 1024];
                }

                MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();

                // compute the buffer size to read
                int bytesRead;
                do {
                    bytesRead = ioBuffer.Length;
                    // With a size limit, the last read is shortened to what remains. For example,
                    // a limit of 100000 with a 65536 buffer reads 65536 and then 34464; after that
                    // the request is 0 and the loop ends.
                    if (fileReadSize > 0) {
                        if ((fileReadSize - fileBytes) >= ioBuffer.Length) {
                            bytesRead = ioBuffer.Length;
                        } else {
                            bytesRead = (int)(fileReadSize - fileBytes);
                        }
                    }

                    // an IO buffer sized read from the file unless EOF or are we done
                    if (bytesRead > 0) {
                        // Read can return fewer bytes than asked; the loop goes on until it
                        // returns 0 at end of file or the limit is met.
                        bytesRead = fs.Read(ioBuffer, 0, bytesRead);
                    }

                    // this call requires that the existing input and output buffers have the
                    // exact same size or the MD5 hash doesn't update.
                    if (bytesRead > 0) {
                        // Input and output are the same buffer at the same offset, so the
                        // copy-through output leaves the data unchanged.
                        md5.TransformBlock(ioBuffer, 0, bytesRead, ioBuffer, 0);
                    }

                    // track the bytes
                    fileBytes += bytesRead;
                } while (bytesRead > 0);

                // finish it up
                md5.TransformFinalBlock(ioBuffer, 0, 0);

                return Md5String(md5.Hash);
            }
        }

        /// <summary>
        /// Two uppercase hex digits per byte, no separators, so a 16-byte MD5 gives 32 characters,
        /// for example "0A1B...".
        /// </summary>
        public static string Md5String(byte[] bytes) {
            StringBuilder result = new StringBuilder();
            for (int i = 0; i < bytes.Length; i++) {
                result.AppendFormat(System.Globalization.CultureInfo.InvariantCulture, "{0:X2}", bytes[i]);
            }
            return result.ToString().ToUpperInvariant();
        }
        #endregion MD5

        #region Date/Time
        public static string MakeDateString(DateTime dt) {
            // Uses the current culture, so on some cultures the separators may come out
            // differently; MakeDateTimeMSString pins the invariant culture.
            return String.Format("{0:yyyy-MM-dd}", dt.Date);
        }

        public static string MakeDateTimeString(DateTime dt) {
            return String.Format("{0:yyyy-MM-dd HH:mm:ss}", dt);
        }

        public static string MakeDateTimeMSString(DateTime dt) {
            return String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:yyyy-MM-dd HH:mm:ss.fff}", dt);
        }
        #endregion Date/Time

        #region Non-language.dat Assorted Helpers

        /// <summary>
        /// Linear scan; the invalid-character arrays are short, so this costs little per character.
        /// </summary>
        private static bool Contains(char[] chars, char charToFind) {
            foreach (char c in chars) {
                if (c == charToFind) {
                    return true;
                }
            }
            return false;
        }
        public static string MakeValidPath(string path) {
            return MakeValidPath(path, '_');
        }

        /// <summary>
        /// Each invalid path or file name character is replaced one-for-one, so the length is
        /// preserved. Because the file name set includes the directory separators, the whole string
        /// is flattened into a single name. A null path throws on IndexOfAny.
        /// </summary>
        public static string MakeValidPath(string path, char replacementChar) {
            char[] invalidPathChars = System.IO.Path.GetInvalidPathChars();
            char[] invalidFileNameChars = System.IO.Path.GetInvalidFileNameChars();

            // Quick check so a path with nothing to replace is returned as the same string,
            // without building a copy.
            if (path.IndexOfAny(invalidPathChars) >= 0 || path.IndexOfAny(invalidFileNameChars) >= 0) {
                StringBuilder sb = new StringBuilder();
                foreach (char c in path) {
                    if (Contains(invalidPathChars, c) || Contains(invalidFileNameChars, c)) {
                        sb.Append(replacementChar);
                    } else {
                        sb.Append(c);
                    }
                }
                path = sb.ToString();
            }

            return path;
        }

        /// <summary>
        /// Determine if the current identity is in the administrator role.
        /// 
        /// This function provides better information than IsUserAnAdmin() which is
        /// no longer reliable on Vista
        /// </summary>
        /// 
        /// <returns>>true if user is an admin, false otherwise</returns>
        public static bool IsAdminUser() {
            // Checks the token of the current process. Under UAC, an unelevated administrator
            // usually gets false here.
            WindowsPrincipal principal = new WindowsPrincipal(WindowsIdentity.GetCurrent());
            return principal.IsInRole(WindowsBuiltInRole.Administrator);
        }
        #endregion Non-language.dat Assorted Helpers
    }
}
