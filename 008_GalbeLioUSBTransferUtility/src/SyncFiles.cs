/*
 * Sends the files collected from a directory to a TCP server over one connection and reports how
 * many went through. After connecting, it writes a 16-byte opening packet and requires the reply's
 * first byte to match the first byte it sent. Each file is then read, together with an optional
 * companion file found by name, and both are passed to Send2Files. Each success is logged and
 * recorded in the file's status file. A rejected or missing file is skipped, and any other send
 * error ends the loop. A closing packet follows.
 */
using System;
using System.Net.Sockets;
using GalbeLio.ClientEventLog;
using System.Text;
using System.IO;

namespace GalbeLio.USBTransferUtility
{
	internal static class SyncFiles
    {
		public interface IDisplayMessage
		{
			void DisplayMessage(string msg);
		}

		/// <summary>
		/// Returns true only when sent equals the file count, so an empty directory returns true
		/// without connecting.
		/// </summary>
		public static bool Send(string directory, string encryptionPassword, string ipAddr, int port, bool deleteAfterXmit, IDisplayMessage displayMsg, GalbeLio.TCPUtility.IShowMessage showMsg, ILogger logger, GalbeLio.UIControls.IGetString getString)
		{
			CartFiles cartFiles = new CartFiles();
			cartFiles.FillFromPath(directory, true);

			int cnt = cartFiles.Count;
			int sent = 0;
			int fileno = 0;
			if (cnt > 0)
			{
				TcpClient client = null;
				try
				{
					showMsg.DisplayMessage(
						"connecting\r\n");
					// Bytes not set below stay zero in both 16-byte buffers.
					Byte[] packet = new Byte[16];
					Byte[] reply = new Byte[16];

					client = new TcpClient();
					client.Connect(ipAddr, port);
					Stream stream = client.GetStream();

					showMsg.DisplayMessage(
						"connected\r\n");

					packet[0] = 73;  //Print the letter I for debugging purposes
					packet[2] = 0;
					packet[4] = 1;  // Major Version byte
					packet[5] = 0;  // Minor Version byte
					packet[6] = 1;  // Change Version byte

					packet[7] = 67;  //This is the C type. Sent when the machine gets a version response from someone trying to communicate
					packet[8] = 8;  //Host type 8. Host Type 3 is the ECG non-rack mounted. 	

					packet[9] = 0x65;
					packet[10] = 0x6c;
					packet[11] = 0x32;
					packet[12] = 0x35;
					packet[13] = 0x30;
					packet[15] = 241;
					stream.Write(packet, 0, packet.Length);

					stream.Read(reply, 0, reply.Length);

					// A first reply byte other than 73 ends the sync with false before any file is
					// sent.
					if (reply[0] != 73)
					{
						showMsg.DisplayMessage(
							"Invalid first response from server");
						client.Close();
						return false;
					}

					foreach (CartFile file in cartFiles)
					{
						displayMsg.DisplayMessage(
							string.Format("Sending {0} of {1}...",
							fileno + 1,
							cnt));
						try
						{
							GalbeLio.TCPUtility.SendErrors sendError;
							if (File.Exists(file.FileName))
							{
								Byte[] statusData = File.ReadAllBytes(file.FileName);
								Byte[] dynamicData = null;
								string statusFileName = Path.GetFileName(file.FileName);
								// The companion name replaces the first character with 'O', so
								// "S12345.dat" gives "O12345.dat". If that file doesn't exist, the
								// fallback keeps two characters, adds "ORD" and drops characters 2
								// to 4, giving "S1ORD5.dat".
								if (statusFileName.Length > 1)
								{
									string filePath = Path.GetDirectoryName(file.FileName);
									StringBuilder sb = new StringBuilder();
									sb.Append('O');
									sb.Append(statusFileName.Substring(1));
									string dynamicFileName = Path.Combine(filePath, sb.ToString());
									if (File.Exists(dynamicFileName))
									{
										dynamicData = File.ReadAllBytes(dynamicFileName);
									}
									else
									{
										sb = new StringBuilder();
										sb.Append(statusFileName.Substring(0, 2));
										sb.Append("ORD");
										// Names shorter than five characters throw here, and the
										// inner catch logs the error and moves on to the next
										// file.
										sb.Append(statusFileName.Substring(5));
										dynamicFileName = Path.Combine(filePath, sb.ToString());
										if (File.Exists(dynamicFileName))
										{
											dynamicData = File.ReadAllBytes(dynamicFileName);
										}
									}
								}
								showMsg.DisplayMessage(
									string.Format("Sending {0}\r\n", file.FileName));
								// dynamicData is null when neither companion file exists.
								sendError = TCPUtility.SendEncryptedFile.Send2Files(stream, statusData, dynamicData, encryptionPassword, showMsg);
							}
							else
								sendError = GalbeLio.TCPUtility.SendErrors.FileNotFound;

							if (sendError == GalbeLio.TCPUtility.SendErrors.NoError)
							{
								sent++;
								logger.AddTaggedMessageToLog(
								LogEntryType.Trace,
								LogCategory.Warning,
								"",
								"",
								"FileTransmitted",
								file.FileName + " " + ipAddr + " " +port.ToString(),
								null);
								StatusFile.SetStatusToTransmitted(file.StatusFileName, !file.ValidFileExists, deleteAfterXmit);
							}
							else
							{
								string errMsg = "CommProtocolError";
								if (sendError == GalbeLio.TCPUtility.SendErrors.FileNotFound)
									errMsg = "FileNotFound";
								else if (sendError == GalbeLio.TCPUtility.SendErrors.MismatchedEncryptionKeys)
									errMsg = "MismatchedEncryptionKeys";
								else if (sendError == GalbeLio.TCPUtility.SendErrors.R3_DataRejected)
									errMsg = "DataRejectedByServer";
								logger.DisplayTaggedErrorMessage(LogCategory.Warning, "", "", errMsg, String.Format(" {0}", ((int)sendError).ToString()), file.FileName, null);
								// Only a rejection or a missing file lets the loop continue; any
								// other error stops it, and the closing packet is still sent.
								if ((sendError != GalbeLio.TCPUtility.SendErrors.R3_DataRejected) &&
									(sendError != GalbeLio.TCPUtility.SendErrors.FileNotFound))
									break;
							}
						}
						catch (Exception ex)
						{
							// An exception while sending one file is logged and the loop goes on;
							// fileno still advances.
							logger.DisplayTaggedErrorMessage(LogCategory.Warning, "NetworkError", ex);
						}
						fileno++;
					}

					for (int i = 0; i < packet.Length; i++)
						packet[i] = 0;
					// The closing packet is all zeros except a first byte of 68.
					packet[0] = 68;
					stream.Write(packet, 0, packet.Length);
					client.Close();
				}
				catch (Exception ex)
				{
					// Connection or handshake failures land here, so sent keeps its partial count
					// and the result is false.
					logger.DisplayTaggedErrorMessage(LogCategory.Warning, "NetworkError", ex);
					if (client != null)
						client.Close();
				}

				if (sent == cnt)
					displayMsg.DisplayMessage(
						string.Format("Sync complete. Sent {0} of {1}.",
							sent,
						cnt));
				else
					displayMsg.DisplayMessage(
						string.Format("Sync incomplete. Sent {0} of {1}.",
							sent,
							cnt));
			}
			return (sent == cnt);
		}
	}

}
