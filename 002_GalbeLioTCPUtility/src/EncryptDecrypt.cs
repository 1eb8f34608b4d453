/*
 * Wraps RijndaelManaged stream transforms to encrypt and decrypt byte arrays, and derives the
 * 32-byte AES-256 key from a password string. It also converts strings to and from hex ciphertext.
 * The hex helpers turn each char into two big-endian bytes, zero-pad to a multiple of 16, and run
 * CBC without padding under the given key and a copy of the given IV; decryption reverses those
 * steps. The key derivation and CloneIV are also called by the send and receive classes.
 */
using System;	
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace GalbeLio.TCPUtility
{
	/// <summary>
	/// This class will make it easier to Encrypt and Decrypt 
	/// and array of bytes with a given key and Initialization
	/// Vector (IV).
	/// </summary>
    public static class EncryptDecrypt
	{
        public static byte[] DecryptBytes(byte[] cipherText, RijndaelManaged rijAlg)
        {
            return DecryptBytes(cipherText, cipherText.Length, rijAlg);
        }
        /// <summary>
        /// Reads back exactly length bytes from the decrypting stream; with PaddingMode.None, which
        /// every caller here sets, the plaintext is as long as the ciphertext. Only the first
        /// length bytes of cipherText are wrapped by the MemoryStream, so part of a larger buffer
        /// can be decrypted. A null array and a length of zero or less both raise
        /// ArgumentNullException.
        /// </summary>
        public static byte[] DecryptBytes(byte[] cipherText, int length, RijndaelManaged rijAlg)
        {
			// Check arguments.
            if (cipherText == null || length <= 0)
			{
                throw new ArgumentNullException("cipherText");
			}
            byte[] bytes;

			// Create an decryptor to perform the stream transform.
            ICryptoTransform decryptor = rijAlg.CreateDecryptor(rijAlg.Key, rijAlg.IV);
			
			// Create the streams used for decryption. 
			
            using (MemoryStream msDecrypt = new MemoryStream(cipherText, 0, length))
			{
				using (CryptoStream csDecrypt = new CryptoStream(msDecrypt, decryptor, CryptoStreamMode.Read))
				{
                    using (BinaryReader binDecrypt = new BinaryReader(csDecrypt))
					{
						// Read the decrypted bytes from the decrypting stream
						// and place them in the array to return.
                        bytes = binDecrypt.ReadBytes(length);
					}
				}
			}

            return bytes;
        }
		/// <summary>
		/// Encrypt an array of bytes.
		/// </summary>
        public static byte[] EncryptBytes(byte[] plainText, RijndaelManaged rijAlg)
        {
			// Create an encryptor to perform the stream transform.
			ICryptoTransform encryptor = 
				rijAlg.CreateEncryptor(rijAlg.Key, rijAlg.IV);

            byte[] bytes = null;
			// Create the streams used for encryption. 
			using (MemoryStream msEncrypt = new MemoryStream())
			{
				using (CryptoStream csEncrypt = 
						 new CryptoStream(msEncrypt, encryptor, CryptoStreamMode.Write))
				{
					// Disposing the writer at the end of this block closes the CryptoStream, which
					// pushes the final block into msEncrypt. ToArray is therefore called only
					// after the writer's block ends. Input must be a whole number of 16-byte
					// blocks when padding is None, which the callers here arrange by rounding up.
					using (BinaryWriter binEncrypt = new BinaryWriter(csEncrypt))
					{
                        //Write all bytes to the encrypting stream.
						binEncrypt.Write(plainText);
                    }

                    // The bytes are returned through the call
                    // to ToArray().
					bytes = msEncrypt.ToArray();
				}
			}

            return bytes;
 		}

        /// <summary>
        /// Returns a new 16-byte array holding the first 16 bytes of orig, so the algorithm object
        /// never receives the caller's array. If orig is shorter than 16 bytes, Array.Copy throws.
        /// </summary>
        public static byte[] CloneIV(byte[] orig)
        {
            byte[] val = new byte[16];
            Array.Copy(orig, val, 16);
            return val;
        }
        /// <summary>
        /// Adds the next byte of the built-in key.
        /// </summary>
        private static void InitChannelProtocol(ref int n, byte[] key, int[] array, int data)
        {
            for (int i = array.Length - 1; i > 0; --i)
            {
                if ((array[i] & 15) == 7)
                {
                    ++array[i];
                }
                array[i] += (data + n);
            }
            // Writes key[n] from the low 8 bits of data, inverted when n is even, and then
            // advances n. For example, data 5 at an even n stores (byte)~5 = 250.
            if ((n & 1) == 0)
            {
                key[n] = (byte)(~data);
            }
            else
            {
                key[n] = (byte)data;
            }
            if (n > 48)
            {
                key[n] -= (byte)(key[n] >> 1);
            }
            if ((data / 10) > 35)
            {
                array[0] += (byte)(data / 10);
                array[1] -= array[0];
                array[0] += (byte)key[n];
            }
            ++n;
        }
        /// <summary>
        /// This will create a key of 32 bytes based on the input string
        /// </summary>
        public static byte[] InitChannelProtocol(string data)
        {
            byte[] key;
            // Null or empty input takes the built-in sequence: 32 calls of the helper, each
            // writing the next key byte in turn, so the order of the calls fixes the key.
            if (data == null || data.Length < (1))
            {
                int n = 0;
                key = new byte[32];
                int[] array = new int[7];
                InitChannelProtocol(ref n, key, array, -47);
                InitChannelProtocol(ref n, key, array, 139);
                InitChannelProtocol(ref n, key, array, -111);
                InitChannelProtocol(ref n, key, array, 178);
                InitChannelProtocol(ref n, key, array, -49);
                InitChannelProtocol(ref n, key, array, 125);
                InitChannelProtocol(ref n, key, array, -187);
                InitChannelProtocol(ref n, key, array, 2);
                InitChannelProtocol(ref n, key, array, -195);
                InitChannelProtocol(ref n, key, array, 122);
                InitChannelProtocol(ref n, key, array, -64);
                InitChannelProtocol(ref n, key, array, 82);
                InitChannelProtocol(ref n, key, array, -171);
                InitChannelProtocol(ref n, key, array, 199);
                InitChannelProtocol(ref n, key, array, -133);
                InitChannelProtocol(ref n, key, array, 163);
                InitChannelProtocol(ref n, key, array, -157);
                InitChannelProtocol(ref n, key, array, 44);
                InitChannelProtocol(ref n, key, array, -189);
                InitChannelProtocol(ref n, key, array, 231);
                InitChannelProtocol(ref n, key, array, -227);
                InitChannelProtocol(ref n, key, array, 239);
                InitChannelProtocol(ref n, key, array, -19);
                InitChannelProtocol(ref n, key, array, 147);
                InitChannelProtocol(ref n, key, array, -13);
                InitChannelProtocol(ref n, key, array, 68);
                InitChannelProtocol(ref n, key, array, -71);
                InitChannelProtocol(ref n, key, array, 157);
                InitChannelProtocol(ref n, key, array, -51);
                InitChannelProtocol(ref n, key, array, 46);
                InitChannelProtocol(ref n, key, array, -238);
                InitChannelProtocol(ref n, key, array, 227);
            }
             else
             {
                key = new byte[32];
                int len = data.Length;
                UInt16 s = (UInt16)len;
                UInt16 t;
                int n = 0;
                // Each step stores one char as two big-endian bytes. Once the string runs out, the
                // running value s is stored instead; s is mixed with each visited char, wrapping
                // round the string. Trace for "AB": s starts at 2. Step 0 stores 00 41 and s
                // becomes 0x43. Step 1 stores 00 42 and s ^= 0x42 << 1 gives 0xC7. Step 2 stores
                // 00 C7 and s ^= 0x41 << 2 gives 0x1C3. Step 3 stores 01 C3. Only the first 16
                // chars reach the key.
                for (int j=0;j<32;)
                {
                    if (n < len)
                    {
                        t = data[n];
                        key[j++] = (byte)(t >> 8);
                        key[j++] = (byte)(t & 0xff);
                    }
                    else
                    {
                        key[j++] = (byte)(s >> 8);
                        key[j++] = (byte)(s & 0xff);
                    }
                    t = data[n % len];
                    s ^= (UInt16)(t << (n & 3));
                    n++;
                }
             }

             return key;
        }

        /// <summary>
        /// The IV comes from the system's cryptographic generator; the seed is not used.
        /// </summary>
        public static byte[] MakeIV(int seed)
        {
            byte[] bytes = new byte[16];

            using (RandomNumberGenerator rand = RandomNumberGenerator.Create())
            {
                rand.GetBytes(bytes);
            }
            return bytes;
        }

        /// <summary>
        /// An empty string returns "" without any encryption. Otherwise the output is uppercase hex
        /// with two digits per ciphertext byte, so its length is a multiple of 32.
        /// </summary>
        public static string EncryptHexString(string theString, byte[] iv, byte[] key)
        {
            if (theString.Length == 0)
            {
                return "";
            }
            
            // Each char takes two bytes, high byte first, and the buffer is rounded up to whole
            // blocks with zero bytes. For "abc": 6 bytes, (6 + 15) / 16 * 16 = 16, which gives 32
            // hex digits.
            int len = theString.Length*2;
            len += 15;
            len /= 16;
            len *= 16;
            byte[] bytes = new byte[len];
            for (int i = 0; i < theString.Length; ++i)
            {
                UInt16 c = theString[i];
                bytes[i * 2] = (byte)(c >> 8);
                bytes[i * 2 + 1] = (byte)(c & 0xff);
            }

            byte[] encrypted;

            // Create a new instance of the RijndaelManaged
            using (RijndaelManaged rijAlg = new RijndaelManaged())
            {
                rijAlg.KeySize = 256;
                rijAlg.Mode = CipherMode.CBC;
                rijAlg.BlockSize = 16 * 8;
                rijAlg.Padding = PaddingMode.None;
                rijAlg.Key = key;
                rijAlg.IV = CloneIV(iv);

                // Encrypt the string to an array of bytes.
                encrypted = EncryptBytes(bytes, rijAlg);
            }

            StringBuilder hex = new StringBuilder();
            for (int idx=0;idx<encrypted.Length;++idx)
            {
                hex.AppendFormat("{0:X2}",encrypted[idx]);
            }

            return hex.ToString();
        }

        /// <summary>
        /// Returns "" for empty input, an odd number of digits or any character that is not a hex
        /// digit; otherwise it undoes EncryptHexString.
        /// </summary>
        public static string DecryptHexString(string hex, byte[] iv, byte[] key)
        {
            if (hex.Length == 0 || (hex.Length & 1) != 0)
            {
                return "";
            }

            // estimate size of binary, then round it up
            int len = hex.Length/2;
            // The byte count is rounded up to whole blocks, so 40 hex digits (20 bytes) give a
            // 32-byte buffer whose last 12 bytes stay zero before decryption.
            len += 15;
            len /= 16;
            len *= 16;
            byte[] bytes = new byte[len];
            
            /* binary-ize it */
            int hexPos = 0;

            char c;
            byte b;
            for (int idx = 0; idx < bytes.Length; ++idx)
            {
                if (hexPos >= hex.Length)
                {
                    break;
                }

                c = hex[hexPos++];
                if ( c>='0' && c<='9')
                {
                    b = (byte)(c - '0');
                }
                else if ( c>='A' && c<='F')
                {
                    b = (byte)(10 + c - 'A');
                }
                else if ( c>='a' && c<='f')
                {
                    b = (byte)(10 + c - 'a');
                }
                else
                {
                    return "";
                }
                b <<= 4;
                // Digits are consumed in pairs with the first as the high nibble, so "4F" becomes
                // 0x4F.
                if (hexPos < hex.Length)
                {
                    c = hex[hexPos++];
                    if ( c>='0' && c<='9')
                    {
                        b |= (byte)(c - '0');
                    }
                    else if ( c>='A' && c<='F')
                    {
                        b |= (byte)(10 + c - 'A');
                    }
                    else if ( c>='a' && c<='f')
                    {
                        b |= (byte)(10 + c - 'a');
                    }
                    else
                    {
                        return "";
                    }
                }
                bytes[idx] = b;
            }

            byte[] decrypted; 
            
            // Create a new instance of the RijndaelManaged
            using (RijndaelManaged rijAlg = new RijndaelManaged())
            {
                rijAlg.KeySize = 256;
                rijAlg.Mode = CipherMode.CBC;
                rijAlg.BlockSize = 16 * 8;
                rijAlg.Padding = PaddingMode.None;
                rijAlg.Key = key;
                rijAlg.IV = CloneIV(iv);

                // Decrypt the array of bytes.
                decrypted = DecryptBytes(bytes, rijAlg);
            }
            StringBuilder chars = new StringBuilder();
            hexPos = 0;
            // Reads two bytes per char, high byte first. decrypted has a length that is a multiple
            // of 16, so a pair never runs off the end.
            while (hexPos < decrypted.Length)
            {
                UInt16 c16 = decrypted[hexPos++];
                c16 <<= 8;
                c16 |= decrypted[hexPos++];

                // Stopping at the first zero char drops the zero padding added before encryption.
                // A string that itself contains U+0000 is cut off at that point.
                if (c16 == 0)
                {
                    break;
                }
                chars.Append((char)c16);

            }

            return chars.ToString();
        }
	}

}
