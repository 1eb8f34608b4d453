/*
 * Pulls stored records from a server over TCP in several steps: a 16-byte hello, then a 16-byte
 * request naming the record size and whether encryption is used. The reply carries the record
 * count; then that many fixed-size records are each passed to the callback, and a closing exchange
 * follows. With a key, a 256-byte header is checked first by deciphering its check block under the
 * key from EncryptDecrypt.InitChannelProtocol. Each record is then decrypted with AES-256 CBC
 * starting from the header's IV. Problems are reported through IShowMessage and returned as
 * negative codes; success returns 0.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Net.Sockets;
using System.Text;

namespace GalbeLio.TCPUtility 
{
    /// <summary>
    /// Called once per record with its zero-based index and the record bytes found at offset for
    /// length bytes, which is 256 or 512 here.
    /// </summary>
    public delegate int ProcessReceivedOrder(int sequence, byte[] orderBytes, int offset, int length);

    static public class ReceiveOrders
    {
        /// <summary>
        /// Asks server to send all its stored records over the TCP channel.  As each record is
        /// received, the supplied callback is called.
        /// </summary>
        static public int Receive(
            string ipAddress, 
            int port, 
            bool extended, // true means we want to read extended records from the server, false means regular 256
            string encryptionKey,
            ProcessReceivedOrder callBack,
            IShowMessage showMsg)
        {
            // Connect failures are not caught here and reach the caller as exceptions. Each
            // failure detected by the checks below closes the client and returns its own negative
            // code.
            TcpClient tcpclnt = new TcpClient();
            showMsg.DisplayMessage("connecting\r\n");
            tcpclnt.Connect(ipAddress, port);
            showMsg.DisplayMessage("connected\r\n");

            Byte[] bytes = new Byte[16];

			int i;

            for (i=0;i<bytes.Length;++i)
            {
                bytes[i] = 0;
            }

            // ask the server how it wants to talk
            bytes[0] = (byte)'I';
            bytes[2] = 0;
            bytes[4] = 1;
            bytes[5] = 0;
            bytes[6] = 1;
            // The hello differs from the one in SendFile only in this byte, 'P' here against 'C'
            // there.
            bytes[7] = (byte)'P';
            bytes[8] = 8;
            bytes[9] = (byte)'e';
            bytes[10] = (byte)'l';
            bytes[11] = (byte)'2';
            bytes[12] = (byte)'5';
            bytes[13] = (byte)'0';
            bytes[15] = 0xf1;

            Stream stm = tcpclnt.GetStream();
            stm.Write(bytes,0,bytes.Length);
            Byte[] response = new Byte[16];
            stm.Read(response,0,response.Length);

            if (response[0] != (byte)'I')
            {
                tcpclnt.Close();
                showMsg.DisplayMessage("Invalid first response from server");
                return -2;
            }

            /* send back 16 bytes in return, telling required format */
            for (i=0;i<bytes.Length;++i)
            {
                bytes[i] = 0;
            }

            // The request code selects both options: RXW is plain 256-byte, RZW plain 512-byte,
            // RYE encrypted 256-byte and RY2 encrypted 512-byte. Only a null key means no
            // encryption; an empty key still takes the encrypted path and then gets the built-in
            // key.
            if (encryptionKey == null)
            {
                if (extended)
                {
                    bytes[0] = (byte)'R';
                    bytes[1] = (byte)'Z';
                    bytes[2] = (byte)'W';
                }
                else
                {
                    bytes[0] = (byte)'R';
                    bytes[1] = (byte)'X';
                    bytes[2] = (byte)'W';
                }
            }
            else
            {
                if (extended)
                {
                    bytes[0] = (byte)'R';
                    bytes[1] = (byte)'Y';
                    bytes[2] = (byte)'2';
                }
                else
                {
                    bytes[0] = (byte)'R';
                    bytes[1] = (byte)'Y';
                    bytes[2] = (byte)'E';
                }
            }
            bytes[3] = (byte)' ';
            bytes[4] = (byte)' ';
            bytes[5] = (byte)' ';
            bytes[6] = (byte)'1';

            stm.Write(bytes,0,bytes.Length);
            int readCount = stm.Read(response,0,response.Length);

            if (readCount != 16)
            {
                tcpclnt.Close();
                showMsg.DisplayMessage("Invalid length of second response from server");
                return -3;
            }

            if (response[0] != (byte)'R' || response[1] != (byte)'S')
            {
                tcpclnt.Close();
                if (response[0] == (byte)'S' && response[1] == (byte)'E')
                {
                    showMsg.DisplayMessage("Got 'SE' response from server");
                }
                else
                {
                    showMsg.DisplayMessage("Invalid 'RS' response from server");
                }
                return -4;
            }

            // The record count is five ASCII characters at bytes 3 to 7, and the format id is five
            // more at bytes 9 to 13. int.TryParse with its default style allows surrounding
            // spaces, so "00042" and "   42" both give 42.
            StringBuilder asciiCount = new StringBuilder();
            asciiCount.Append((char)response[3]);
            asciiCount.Append((char)response[4]);
            asciiCount.Append((char)response[5]);
            asciiCount.Append((char)response[6]);
            asciiCount.Append((char)response[7]);

            int count;

            if (!int.TryParse(asciiCount.ToString(), out count))
            {
                tcpclnt.Close();
                showMsg.DisplayMessage("Invalid record count");
                return -6;
            }

            // A count of zero ends the session with -7 rather than returning an empty success.
            if (count == 0)
            {
                tcpclnt.Close();
                showMsg.DisplayMessage("No records?");
                return -7;
            }

            asciiCount = new StringBuilder();
            asciiCount.Append((char)response[9]);
            asciiCount.Append((char)response[10]);
            asciiCount.Append((char)response[11]);
            asciiCount.Append((char)response[12]);
            asciiCount.Append((char)response[13]);

            int format;

            if (!int.TryParse(asciiCount.ToString(), out format))
            {
                tcpclnt.Close();
                showMsg.DisplayMessage("Invalid format id");
                return -8;
            }


            // Sends the SG acknowledgement; the records are read straight after it.
            bytes[0] = (byte)'S';
            bytes[1] = (byte)'G';
            for (i=2;i<bytes.Length;++i)
            {
                bytes[i] = (byte)' ';
            }
            stm.Write(bytes,0,bytes.Length);

            /* now get the records */
            byte[] encryptedData = new byte[512];
            // The 512-byte receive buffer above is reused for the header and for every record. In
            // the plain path the callback gets that same buffer each time, so it must copy any
            // bytes it needs after it returns.
            byte[] iv_source = new byte[16];
            byte[] iv_dest = new byte[16];
            byte[] key = null;

            if (encryptionKey != null)
            {
                /* read the encryption header */
                int bytesRead = ReadRecord(stm, encryptedData, 256);
                if (bytesRead != 256)
                {
                    showMsg.DisplayMessage(string.Format("Expected 256 bytes for encryption header, got {0}", bytesRead));
                    tcpclnt.Close();
                    return -9;
                }
                //
                // the first part of the encrypted message will be the IV

                // the second part is the encrypted block that contains the IV

                // if the decrypted version of the later is correct,
                // we're good to go

                for (int idx = 0; idx < 16; ++idx)
                {
                    // Header bytes 0 to 15 are the IV and bytes 16 to 31 are the check block; the
                    // remaining header bytes are read but not used.
                    iv_dest[idx] = encryptedData[idx];
                    iv_source[idx] = encryptedData[idx + 16];
                }

                key = EncryptDecrypt.InitChannelProtocol(encryptionKey);
                byte[] decrypted;

                // Create a new instance of the RijndaelManaged
                using (RijndaelManaged rijAlg = new RijndaelManaged())
                {
                    rijAlg.KeySize = 256;
                    rijAlg.Mode = CipherMode.CBC;
                    rijAlg.BlockSize = 16 * 8;
                    rijAlg.Padding = PaddingMode.None;
                    rijAlg.Key = key;
                    rijAlg.IV = EncryptDecrypt.CloneIV(iv_dest);

                    // Decrypt the check block.
                    decrypted = EncryptDecrypt.DecryptBytes(iv_source, rijAlg);
                }

                // The check passes only when the check block deciphers to the IV itself. A block
                // made by encrypting the IV under this key, with that IV as the CBC IV, satisfies
                // it; with any other key the session ends with -12.
                for (int idx = 0; idx < 16; ++idx)
                {
                    if (decrypted[idx] != iv_dest[idx])
                    {
                        showMsg.DisplayMessage("Encryption key mismatch.");
                        tcpclnt.Close();
                        return -12;
                    }
                }

                // Create a new instance of the RijndaelManaged
                using (RijndaelManaged rijAlg = new RijndaelManaged())
                {
                    rijAlg.KeySize = 256;
                    rijAlg.Mode = CipherMode.CBC;
                    rijAlg.BlockSize = 16 * 8;
                    rijAlg.Padding = PaddingMode.None;
                    rijAlg.Key = key;
                    rijAlg.IV = EncryptDecrypt.CloneIV(iv_dest);

                    for (int k = 0; k < count; ++k)
                    {
                        if (extended)
                        {
                            bytesRead = ReadRecord(stm, encryptedData, 512);
                            if (bytesRead != 512)
                            {
                                showMsg.DisplayMessage(string.Format("Expected 512 bytes, got {0}", bytesRead));
                                tcpclnt.Close();
                                return -10;
                            }
                            // The IV is reset to the header IV before each record, so every record
                            // is decrypted as a separate chain rather than continuing from the
                            // previous record.
                            rijAlg.IV = EncryptDecrypt.CloneIV(iv_dest);

                            // DecryptBytes returns a new array for each record, unlike the plain
                            // path, which hands over the shared buffer.
                            byte[] decrypted2 = EncryptDecrypt.DecryptBytes(encryptedData, 512, rijAlg);
                            callBack(k, decrypted2, 0, 512);
                        }
                        else
                        {

                            bytesRead = ReadRecord(stm, encryptedData, 256);
                            if (bytesRead != 256)
                            {
                                showMsg.DisplayMessage(string.Format("Expected 256 bytes, got {0}", bytesRead));
                                tcpclnt.Close();
                                return -10;
                            }
                            rijAlg.IV = EncryptDecrypt.CloneIV(iv_dest);

                            byte[] decrypted2 = EncryptDecrypt.DecryptBytes(encryptedData, 256, rijAlg);
                            callBack(k, decrypted2, 0, 256);
                        }
                    }
                }
            }
            else
            {
                for (int k = 0; k < count; ++k)
                {
                    if (extended)
                    {
                        int bytesRead = ReadRecord(stm, encryptedData, 512);
                        if (bytesRead != 512)
                        {
                            showMsg.DisplayMessage(string.Format("Expected 512 bytes, got {0}", bytesRead));
                            tcpclnt.Close();
                            return -10;
                        }
                        callBack(k, encryptedData, 0, 512);
                    }
                    else
                    {
                        int bytesRead = ReadRecord(stm, encryptedData, 256);
                        if (bytesRead != 256)
                        {
                            showMsg.DisplayMessage(string.Format("Expected 256 bytes, got {0}", bytesRead));
                            tcpclnt.Close();
                            return -10;
                        }

                        callBack(k, encryptedData, 0, 256);
                    }
                }
            }

            // After the last record one more SG is sent and a reply is read, then D ends the
            // session.
            bytes[0] = (byte)'S';
            bytes[1] = (byte)'G';
            for (i=2;i<bytes.Length;++i)
            {
                bytes[i] = (byte)' ';
            }
            stm.Write(bytes,0,bytes.Length);
            readCount = stm.Read(response,0,response.Length);

            // ready to be done
            bytes[0] = (byte)'D';
            for (i=1;i<bytes.Length;++i)
            {
                bytes[i] = (byte)' ';
            }
            stm.Write(bytes,0,bytes.Length);
            tcpclnt.Close();
            return 0;
        }

        /// <summary>
        /// Reads until count bytes are in or the server closes, since the network may split a
        /// record; returns the number of bytes read.
        /// </summary>
        static int ReadRecord(Stream stm, byte[] buffer, int count)
        {
            int total = 0;
            int n;
            // For example, a 256-byte record arriving as 100 and then 156 bytes takes two reads. A
            // result under count means the stream ended early.
            while (total < count && (n = stm.Read(buffer, total, count - total)) > 0)
            {
                total += n;
            }
            return total;
        }
    }
}
