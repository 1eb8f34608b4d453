/*
 * Sends two byte blocks to a server as one encrypted upload, on a stream the caller owns and that
 * stays open here. The blocks are joined and zero-padded to a multiple of 16. They are encrypted
 * with AES-256 CBC under a key from EncryptDecrypt.InitChannelProtocol and a fresh random IV. The
 * ciphertext is sent after an REO request, behind a 40-byte preamble of IV, block lengths and
 * check block. The server's replies are mapped to SendErrors values.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Net.Sockets;
using System.Text;

namespace GalbeLio.TCPUtility
{
    static public class SendEncryptedFile
    {
        /// <summary>
        /// A null second block is sent as an empty block of length 0; file1Bytes must not be null.
        /// </summary>
        static public SendErrors Send2Files(Stream stream, byte[] file1Bytes, byte[] file2Bytes, string encryptionKey, IShowMessage showMsg)
        {
            byte[][] blocks = new byte[2][];
            blocks[0] = file1Bytes;
            if (file2Bytes == null)
            {
                blocks[1] = new byte[0];
            }
            else
            {
                blocks[1] = file2Bytes;
            }

            return SendMultiple(stream, blocks, encryptionKey, showMsg);
        }

        static public SendErrors SendMultiple(Stream stream, byte[][] blocks,  string encryptionKey, IShowMessage showMsg)
        {
            if (blocks.Length != 2)
            {
                // for now, hard-coded for 2 blocks
                throw new ApplicationException("Invalid file count in SendMultiple");
            }

            // add up the lengths of all the blocks
            uint blockTotal = 0;
            for (int i = 0; i < blocks.Length; ++i)
            {
                blockTotal += (uint)blocks[i].Length;
            }

            // Rounds up to a multiple of 16 for the unpadded cipher, so 130 bytes become 144, and
            // the added bytes stay zero.
            uint roundedLen = (blockTotal + 15) & (~((UInt32)15));
            byte[] all = new byte[roundedLen];
            int allPos = 0;
            for (int i = 0; i < blocks.Length; ++i)
            {
                for (int k = 0; k < blocks[i].Length; ++k)
                {
                    all[allPos++] = blocks[i][k];
                }
            }

            byte[] encryptedData;

            /* encrypt */
            // Create a new instance of the RijndaelManaged

            byte[] encKey = EncryptDecrypt.InitChannelProtocol(encryptionKey);
            // A null or empty encryptionKey yields the built-in key from InitChannelProtocol.
            byte[] iv_source = new byte[16];
            using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
            {
                rng.GetBytes(iv_source);
            }
            byte[] iv_dest;

            // The check block is the IV encrypted under the key with the IV as its own CBC IV;
            // deciphering it with the right key and that IV gives the IV back.
            using (RijndaelManaged rijAlg = new RijndaelManaged())
            {
                rijAlg.KeySize = 256;
                rijAlg.Mode = CipherMode.CBC;
                rijAlg.BlockSize = 16 * 8;
                rijAlg.Padding = PaddingMode.None;
                rijAlg.Key = encKey;
                rijAlg.IV = EncryptDecrypt.CloneIV(iv_source);

                // Encrypt the IV to an array of bytes.
                iv_dest = EncryptDecrypt.EncryptBytes(iv_source, rijAlg);
            }

            // A second instance starts the data chain from the same IV, so the data ciphertext
            // does not continue from the check block.
            using (RijndaelManaged rijAlg = new RijndaelManaged())
            {
                rijAlg.KeySize = 256;
                rijAlg.Mode = CipherMode.CBC;
                rijAlg.BlockSize = 16 * 8;
                rijAlg.Padding = PaddingMode.None;
                rijAlg.Key = encKey;
                rijAlg.IV = EncryptDecrypt.CloneIV(iv_source);

                // Encrypt the data to an array of bytes.
                encryptedData = EncryptDecrypt.EncryptBytes(all, rijAlg);
            }

            /* first send the header */
            byte[] bytes = new byte[16];
            byte[] bytesin = new byte[16];
            for (int i = 0; i < bytes.Length; ++i)
            {
                bytes[i] = 0;
            }

            // With 4096-byte blocks, 144 bytes of data give 40 + 144 = 184, which is sent as one
            // 4096-byte message.
            int blocksize = 4096;

            bytes[0] = (byte)'R';
            bytes[1] = (byte)'E';
            bytes[2] = (byte)'O';
            /* 2 × 16 IV bytes + 2 × 4 size bytes + encrypted data, rounded up to the block size */

            int respLen = (int)((40 + roundedLen + blocksize - 1) / blocksize * blocksize);

            stream.Write(bytes, 0, bytes.Length);
            int bytesRead = stream.Read(bytesin, 0, bytesin.Length);
            if (bytesRead != 16)
            {
                showMsg.DisplayMessage("Invalid length of second response from server");
                return SendErrors.R2_InvalidLength;
            }

            if (bytesin[0] != (byte)'S' || bytesin[1] != (byte)'G')
            {
                showMsg.DisplayMessage("Invalid second response from server");
                return SendErrors.R2_InvalidResponse;
            }

            /* send actual size, 16 bytes for IV then encrypted data */

            byte[] resps = new byte[respLen];
            // Message layout: bytes 0 to 15 are the IV, 16 to 23 the two block lengths, 24 to 39
            // the check block, then the ciphertext and zero fill up to respLen.
            int j = 0;
            for (int i = 0; i < 16; ++i)
            {
                resps[j++] = iv_source[i];
            }

            // the next data to send is the data sizes of each block, as 32 bit little endian numbers
            foreach(var block in blocks)
            {
                // Each length is the unpadded block length in little-endian order, so 300 (0x12C)
                // is sent as 2C 01 00 00.
                uint tmp = (uint)block.Length;

                resps[j++] = (byte)(tmp & 0xff);
                resps[j++] = (byte)((tmp >> 8) & 0xff);
                resps[j++] = (byte)((tmp >> 16) & 0xff);
                resps[j++] = (byte)((tmp >> 24) & 0xff);
            }

            for (int k = 0; k < 16; ++k)
            {
                resps[j++] = iv_dest[k];
            }

            for (int k = 0; k < encryptedData.Length; ++k)
            {
                resps[j++] = encryptedData[k];
            }

            // pad the rest with zeros
            while (j < respLen)
            {
                resps[j++] = 0;
            }

            stream.Write(resps, 0, resps.Length);

            bytesRead = stream.Read(bytesin, 0, bytesin.Length);

            if (bytesRead != 16)
            {
                showMsg.DisplayMessage("Invalid length of third response from server");
                return SendErrors.R3_InvalidLength;
            }

            if (bytesin[0] != (byte)'S' || bytesin[1] != (byte)'G')
            {
                // An SE reply with spaces at bytes 3 to 6 carries a reason digit at byte 7: '2'
                // for mismatched keys, '3' for rejected data. Any other reply, including SE with
                // another digit, is reported as R3_InvalidResponse.
                if (bytesin[0] == (byte)'S'
                    && bytesin[1] == (byte)'E'
                    && bytesin[3] == ' '
                    && bytesin[4] == ' '
                    && bytesin[5] == ' '
                    && bytesin[6] == ' '
                    )
                {
                    if (bytesin[7] == (byte)'2')
                    {
                        showMsg.DisplayMessage("Mismatched encryption passwords");
                        return SendErrors.MismatchedEncryptionKeys;
                    }
                    else if (bytesin[7] == (byte)'3')
                    {
                        showMsg.DisplayMessage("Data rejected by server");
                        return SendErrors.R3_DataRejected;
                    }
                }
                showMsg.DisplayMessage("Invalid third response from server");
                return SendErrors.R3_InvalidResponse;
            }

            return SendErrors.NoError;
        }
    }
}
