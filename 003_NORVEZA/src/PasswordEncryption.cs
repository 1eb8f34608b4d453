using System;
using System.Text;
using System.Security.Cryptography;
using System.IO;

namespace NORVEZA
{
	/// <summary>
	/// Static DES helpers that turn text into Base64 ciphertext and back. Each call builds its own
	/// provider, so no state is shared between calls.
	/// </summary>
	public class PasswordEncryption
	{
		// Note that one encryption key is hard coded here.
		private const string sSecretKey = "CHANGEME";

		
		public PasswordEncryption(){
		}
#region	 DES Encryption Untility Functions 
		/// <summary>
		/// Yields one character for each byte of a fresh 8-byte DES key.
		/// </summary>
		private static string GenerateKey()
		{
			// Create an instance of Symetric Algorithm. Key and IV is generated automatically.
			DESCryptoServiceProvider desCrypto=(DESCryptoServiceProvider)DES.Create();

			// Use the Automatically generated key for Encryption.
			return ASCIIEncoding.ASCII.GetString(desCrypto.Key);
		}

		/// <returns>byte array containig decoding of input string</returns>
		public static byte[] StringToByteArray(string data)
		{
			 // Throws FormatException for null or non-Base64 text. The Decrypt methods catch that
			 // and return null.
			 return Convert.FromBase64String(data);
		}
		/// <summary>
		/// given a bye array that is not printable, encode them into
		/// printable string using base64
		/// </summary>
		/// <param name="byData"> byte array cotaining information to encode</param>
		/// <returns>string containing encoding of input byte array</returns>
		public static string ByteArrayToString(byte[] byData)
		{
			return Convert.ToBase64String(byData);
		}

		/// <summary>
		/// Encrypt the given string using the specified key.
		/// Return the encrypted string. Convert encrypt string to 
		/// Base64 encoding.
		/// </summary>
		/// <param name="encryptString">Key used to encrypt</param>
		/// <param name="strInputData">String format of of data to encrypt</param>
		/// <returns>Base64 encoding of encoded input</returns>
		public static string  EncryptString(string encryptString,string strInputData)
		{

			// The key string must encode to exactly 8 ASCII bytes, because the same bytes serve as
			// both the DES key and the IV. Any other length makes the setter throw, and the method
			// then logs the error and returns null.
			try
			{
				// Create an instance of Symetric Algorithm. Key and IV is generated automatically.
				DESCryptoServiceProvider desCrypto=new DESCryptoServiceProvider();
			
				// Use the Key and IV provided.
				desCrypto.Key=ASCIIEncoding.ASCII.GetBytes(encryptString);
				// Decryption must follow the same key-as-IV rule, or the first block comes back
				// garbled.
				desCrypto.IV=ASCIIEncoding.ASCII.GetBytes(encryptString);

				// Create the crypto stream
				ICryptoTransform ct=desCrypto.CreateEncryptor();
				MemoryStream ms=new MemoryStream();
				CryptoStream encStream=new CryptoStream(ms, ct, CryptoStreamMode.Write);
				
				// Read in the clear text data into memory crypted
				// buffer, then write to the crypto stream
				byte[] crypted = ASCIIEncoding.ASCII.GetBytes(strInputData);
				// GetBytes turns any non-ASCII character into '?', so such characters cannot be
				// recovered on decrypt.
				encStream.Write(crypted, 0, crypted.Length);
				// Closing the crypto stream writes the final padded block, so it must happen
				// before ms.ToArray(). With PKCS7 padding the output grows to the next multiple of
				// 8: 5 input bytes give 8 (12 Base64 characters), and 8 give 16 (24 characters).
				encStream.Close();

				byte[] byReturn = ms.ToArray();
				ms.Close();
				
				return ByteArrayToString(byReturn);
				
			}
			catch(System.Exception ex)
			{
				string Msg;
                Msg = String.Format("Msg=[{0}], Source=[{1}], Trace=[{2}]", ex.Message, ex.Source, ex.StackTrace);

				Console.WriteLine("EncryptString: {0}",Msg);
			}

			// Reached only after a caught exception, so callers must treat null as failure.
			return null;
		}

		/// <summary>
		/// Decrypt the given Base64 encoded string using the given key.
		/// Return the unencrypted string.
		/// </summary>
		/// <param name="encryptString">Key used to decrypt</param>
		/// <param name="strInput">String containing Base64 encoded  string</param>
		/// <returns>unencrypted version of strInput</returns>
		public static string DecryptString(string encryptString,string strInput) 
		{
			// A null or non-Base64 input, or a key that is not 8 bytes long, ends in the catch
			// block and a null return.
			try
			{
				// convert the string to byte array first.
				byte[] strDecrypt = StringToByteArray(strInput);

				// Create an instance of Symetric Algorithm. Key and IV is generated automatically.
				DESCryptoServiceProvider desCrypto=new DESCryptoServiceProvider();
			
				// Use the Key and IV provided.
				desCrypto.Key=ASCIIEncoding.ASCII.GetBytes(encryptString);
				desCrypto.IV=ASCIIEncoding.ASCII.GetBytes(encryptString);
				
				// Create the crypto stream
				MemoryStream ms=new MemoryStream(strDecrypt);
				ICryptoTransform ct=desCrypto.CreateDecryptor();
				CryptoStream cs=new CryptoStream(ms,ct,CryptoStreamMode.Read);

				// using the mem and crypto stream decrypt the data
				StreamReader sr = new StreamReader(cs);
				// StreamReader decodes as UTF-8 by default, and the ASCII bytes written by
				// EncryptString read back unchanged.
				string strVersion = sr.ReadToEnd();

				// close the streams now
				ms.Close();

				return strVersion;
			}
			catch(System.Exception ex)
			{
				string Msg;
                Msg = String.Format("Msg=[{0}], Source=[{1}], Trace=[{2}]", ex.Message, ex.Source, ex.StackTrace);

				Console.WriteLine("DecryptString: {0}",Msg);
			}

			return null;
		}
		/// <summary>
		/// Encrypt the given string using a hardcoded encryption key.
		/// Return the encrypted string. Convert encrypt string to 
		/// Base64 encoding.
		/// </summary>
		/// <param name="strInputData">String to encrypt</param>
		/// <returns>Base64 encoding of encrypted input</returns>
		public static string  EncryptEKeyString(string strInputData)
		{

			// Same steps as EncryptString, with sSecretKey as both key and IV. Its output decrypts
			// through DecryptEKeyString, or through DecryptString given the same key.
			try
			{
				// Create an instance of Symetric Algorithm. Key and IV is generated automatically.
				DESCryptoServiceProvider desCrypto =new DESCryptoServiceProvider();

				// Use the Key and IV provided.
				desCrypto.Key=ASCIIEncoding.ASCII.GetBytes(sSecretKey);
				desCrypto.IV=ASCIIEncoding.ASCII.GetBytes(sSecretKey);

				// Create the crypto stream
				ICryptoTransform ct=desCrypto.CreateEncryptor();
				MemoryStream ms=new MemoryStream();
				CryptoStream encStream=new CryptoStream(ms, ct, CryptoStreamMode.Write);
				
				// Read in the clear text data into memory crypted
				// buffer, then write to the crypto stream
				byte[] crypted = ASCIIEncoding.ASCII.GetBytes(strInputData);
				encStream.Write(crypted, 0, crypted.Length);
				encStream.Close();

				byte[] byReturn = ms.ToArray();
				ms.Close();
				
				return ByteArrayToString(byReturn);
				
			}
			catch(System.Exception ex)
			{
				string Msg;
				Msg = String.Format("Msg=[{0}], Source=[{1}], Trace=[{2}]", ex.Message, ex.Source, ex.StackTrace);

				Console.WriteLine("EncryptEKeyString: {0}",Msg);
			}

			return null;
		}

		/// <summary>
		/// Decrypt the given Base64 encoded string using a hard-coded 
		/// encryption key.Return the unencrypted string.
		/// </summary>
		/// <param name="strInput">String containing Base64 encoded string</param>
		/// <returns>unencrypted version of strInput</returns>
		public static string DecryptEKeyString(string strInput) 
		{
			// Counterpart of EncryptEKeyString, and it likewise returns null on any failure.
			try
			{
				// convert the string to byte array first.
				byte[] strDecrypt = StringToByteArray(strInput);

				// Create an instance of Symetric Algorithm. Key and IV is generated automatically.
				DESCryptoServiceProvider desCrypto=new DESCryptoServiceProvider();
			
				// Use the Key and IV provided.
				desCrypto.Key=ASCIIEncoding.ASCII.GetBytes(sSecretKey);
				desCrypto.IV=ASCIIEncoding.ASCII.GetBytes(sSecretKey);
				
				// Create the crypto stream
				MemoryStream ms=new MemoryStream(strDecrypt);
				ICryptoTransform ct=desCrypto.CreateDecryptor();
				CryptoStream cs=new CryptoStream(ms,ct,CryptoStreamMode.Read);

				// using the mem and crypto stream decrypt the data
				StreamReader sr = new StreamReader(cs);
				string strVersion = sr.ReadToEnd();

				// close the streams now
				ms.Close();

				return strVersion;
			}
			catch(System.Exception ex)
			{
				string Msg;
				Msg = String.Format("Msg=[{0}], Source=[{1}], Trace=[{2}]", ex.Message, ex.Source, ex.StackTrace);

				Console.WriteLine("DecryptEKeyString: {0}",Msg);
			}

			return null;
		}
#endregion
	}
}
