/*
 * Uploads one file or record to a server over TCP in four steps. It sends a 16-byte hello, then a
 * request whose block size of 256 or 4096 bytes is chosen from bit 0 of the hello reply. Next
 * comes the record zero-padded to whole blocks, and finally a closing D message. Every reply is
 * checked; a failure closes the connection and returns a negative code, and success returns 0.
 */
using System;
using System.IO;
using System.Net.Sockets;

namespace GalbeLio.TCPUtility
{
    static public class SendFile
    {
        /// <summary>
        /// Returns -1 without connecting when the file does not exist.
        /// </summary>
        static public int Send(string ipAddress, int port, string fileName, IShowMessage showMsg)
        {
            if (File.Exists( fileName))
            {
                byte[] sendBytes = File.ReadAllBytes(fileName);
                return Send(ipAddress, port, sendBytes, showMsg);
            }
            return -1;
        }

        static public int Send(string ipAddress, int port, byte[] record, IShowMessage showMsg)
        {
            TcpClient tcpclnt = new TcpClient();
            showMsg.DisplayMessage("connecting\r\n");
            tcpclnt.Connect(ipAddress, port);
            showMsg.DisplayMessage("connected\r\n");

            byte[] bytes = new Byte[16];
            int i;
            for (i = 0; i < bytes.Length; ++i)
            {
                bytes[i] = 0;
            }

            bytes[0] = (byte)'I';
            bytes[2] = 0;
            bytes[4] = 1;
            bytes[5] = 0;
            bytes[6] = 1;
            bytes[7] = (byte)'C';
            bytes[8] = 8;
            bytes[9] = (byte)'e';
            bytes[10] = (byte)'l';
            bytes[11] = (byte)'2';
            bytes[12] = (byte)'5';
            bytes[13] = (byte)'0';
            bytes[15] = 0xf1;

            Stream stm = tcpclnt.GetStream();

            stm.Write(bytes, 0, bytes.Length);
            int count = stm.Read(bytes, 0, bytes.Length);

            // Byte 15 of the reply is saved before the buffer is reused for the next request; its
            // bit 0 selects 4096-byte blocks.
            byte respBits = bytes[15];

            if (count != 16 || bytes[0] != (byte)'I')
            {
                tcpclnt.Close();
                showMsg.DisplayMessage("Invalid first response from server");
                // bad first response
                return -2;
            }

            int blocksize;

			// The size comes from the record itself: bytes 2 and 3 as a little-endian value or,
			// when they hold 0xFFFF, a 32-bit little-endian value at bytes 4 to 7. For example,
			// 0x2C and 0x01 give 300, padded to 512 with 256-byte blocks or to 4096 with 4096-byte
			// blocks. The record needs at least 4 bytes, or 8 when the 0xFFFF escape is used.
			UInt32 fileSize = record[3];
			fileSize <<= 8;
			fileSize |= record[2];
			if (fileSize == 0xffff)
			{
				fileSize = ((UInt32)record[7] << 24) |
							((UInt32)record[6] << 16) |
							((UInt32)record[5] << 8) |
							(UInt32)record[4];
			}


            for (i = 0; i < bytes.Length; ++i)
            {
                bytes[i] = 0;
            }

            if ((respBits & 1) == 1)
            {
                // extended block size
                blocksize = 4096;
                bytes[0] = (byte)'R';
				bytes[1] = (byte)'X';
				bytes[2] = (byte)'S';
            }
            else
            {
                blocksize = 256;
                bytes[0] = (byte)'R';
                bytes[1] = (byte)'S';
				bytes[2] = (byte)' ';
			}

			/* rounded up to blocksize multiple */
            int respLen = (int)((fileSize+blocksize-1) / blocksize * blocksize);

            stm.Write(bytes, 0, bytes.Length);
            count = stm.Read(bytes, 0, bytes.Length);
            if (count != 16)
            {
                tcpclnt.Close();
                showMsg.DisplayMessage("Invalid length of second response from server");
                // bad second response
                return -3;
            }
            if (bytes[0] != (byte)'S' || bytes[1] != (byte)'G')
            {
                tcpclnt.Close();
                showMsg.DisplayMessage("Invalid second response from server");
                // bad second response
                return -4;
            }

            // copy to our full size buffer
            byte[] resps = new byte[respLen];


            // copy the record into the beginning of the block
            int j = 0;
            // The copy assumes record.Length is no more than respLen, so the size stored in the
            // record must cover the whole array.
            for (; j < record.Length; ++j)
            {
                resps[j] = record[j];
            }

            for (; j < respLen; ++j)
            {
                resps[j] = 0;
            }

            stm.Write(resps, 0, resps.Length);

            count = stm.Read(bytes, 0, bytes.Length);
            if (count != 16)
            {
                tcpclnt.Close();
                showMsg.DisplayMessage("Invalid length of third response from server");
                // bad third response
                return -5;
            }

            if (bytes[0] != (byte)'S' || bytes[1] != (byte)'G')
            {
                tcpclnt.Close();
                showMsg.DisplayMessage("Invalid third response from server");
                // bad third response
                return -6;
            }


            // normal termination response
            for (i = 0; i < bytes.Length; ++i)
            {
                bytes[i] = 0;
            }
            bytes[0] = (byte)'D';
            stm.Write(bytes, 0, bytes.Length);

            tcpclnt.Close();
            return 0;
        }
    }
}
