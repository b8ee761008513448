/*
 * Handles the user's answer to an export prompt: after a yes, it asks where to save the file and
 * then gets the exported file from the server into that place or starts a server-side SFTP
 * transfer for it. GalvetroExportConfirmation only acts when SFTP upload is on for a non-branch or
 * non-cloud login, and starts an asynchronous service call whose completion goes to the owning
 * AppHelpers. ExportFileState picks among SFTP, chunked service download, BLL SFTP and WebClient
 * paths by login type and settings, then may run an external encryptor, locate its output and add
 * it to a zip. Both read the prompt's result from MyMessageHelper.DialogResult, so they must run
 * as that dialog's close handler.
 */
using AppControls;
using BelmeRa.FileRef;
using BelmeRa.Model;
using BelmeRa.UploadRef;
using System;
using System.Diagnostics;
using System.IO;
using System.Net;

namespace BelmeRa
{
	public partial class AppHelpers
	{
		private sealed partial class GalvetroExportConfirmation
		{
			/// <summary>
			/// Proposed name for the save dialog; the chosen file name later replaces it in
			/// uploadPath.
			/// </summary>
			public string lzPath;
			public string uploadPath;
			/// <summary>
			/// Receives the chosen name and full path before the asynchronous call starts, and
			/// supplies the completion handler.
			/// </summary>
			public AppHelpers Owner;

			internal void OnGalvetroExportConfirmed(object sender, EventArgs args)
			{
				Nullable<bool> DialogResult = MyMessageHelper.DialogResult;
				// A null or false result both count as "not confirmed", so nothing happens unless
				// the user said yes.
				if (DialogResult.GetValueOrDefault())
				{
					var saveFileDialog = new Microsoft.Win32.SaveFileDialog();
					saveFileDialog.FileName = lzPath;
					if (saveFileDialog.ShowDialog() == true)
					{
						string fileName = saveFileDialog.SafeFileName;
						Owner.exportFileName = saveFileDialog.SafeFileName;
						Owner.vtempFilePath = saveFileDialog.FileName;
						// Only non-branch logins or non-cloud databases reach the SFTP path; any
						// other login ends here with nothing done.
						if (User.Current.IsBranchLogin == "N" || User.Current.IsCloudDatabase == false)
						{
							if (User.Current.ISSFTPUPLOAD)
							{
								try
								{
									AppHelpers.WriteLog("Trace", "AppHelpers", "Upload file using SFTP");
									uploadPath = Convert.ToString(ApplicationSettings.AppSettings["UploadPath"]);
									AppHelpers.WriteLog("Trace", "AppHelpers", "uploadPath : " + uploadPath);
									// The configured UploadPath is only logged; the value sent to
									// the service is the bare file name picked by the user.
									uploadPath = fileName;
									AppHelpers.WriteLog("Trace", "AppHelpers", "uploadPath changed to: " + uploadPath + " localFilePath : " + fileName);
									string sLGUser = ApplicationSettings.AppSettings["LGUser"].ToString();
									string username = Convert.ToString(ApplicationSettings.AppSettings["UploadPath"]);
									// UploadPath is read again and decrypted, and the text before
									// the first ':' is used as the SFTP user name, e.g. "abc:xyz"
									// gives "abc".
									username = AppHelpers.DecryptData(username);
									string sftpUsername = Convert.ToString(username.Split(':').GetValue(0));
									// Convert.ToInt16 limits the port to 32767; a larger setting
									// throws OverflowException, which the catch below reports.
									int port = Convert.ToInt16(ApplicationSettings.AppSettings["UploadPort"]);
									string sftpServer = Convert.ToString(ApplicationSettings.AppSettings["PublicIp"]);
									string sUploadPath = Convert.ToString(ApplicationSettings.AppSettings["UploadToBase"]);
									AppHelpers.WriteLog("Trace", "AppHelpers", "Username : " + sftpUsername);
									AppHelpers.WriteLog("Trace", "AppHelpers", "Password : " + "******");
									AppHelpers.WriteLog("Trace", "AppHelpers", "port : " + port.ToString());
									AppHelpers.WriteLog("Trace", "AppHelpers", "Server : " + sftpServer);
									AppHelpers.WriteLog("Trace", "AppHelpers", "uploadPath : " + sUploadPath);
									// The remote file is always looked for under /BOT/Update, so
									// "a.txt" becomes "/BOT/Update/a.txt".
									string downloadfilefilename = @"/BOT/Update/" + fileName;
									AppHelpers.WriteLog("Trace", "AppHelpers", "localFilePath : " + downloadfilefilename);
									AppHelpers.WriteLog("Trace", "AppHelpers", "LGUser : " + sLGUser);
									FileSrvClient FileServer = ServiceFactory.GetFileSrvClient();
									// The handler is attached before the call starts so the
									// completion event cannot be missed.
									FileServer.SFTPFORCOmmonExportGalvetroCompleted += new EventHandler<SFTPFORCOmmonExportGalvetroCompletedEventArgs>(Owner.onDownloadOTCCompleted);
									FileServer.SFTPFORCOmmonExportGalvetroAsync(App.Encrypt(sftpUsername), port, sftpServer, sUploadPath, uploadPath, downloadfilefilename, sLGUser, null);
									AppHelpers.WriteLog("Trace", "AppHelpers", "Upload Started");
								}
								catch (Exception ex)
								{
									MyMessageHelper.ShowError(ex);
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Holds one export's settings and results; the caller must fill zipFiles with room at
		/// fileIndex unless skipPostProcessing is set.
		/// </summary>
		private sealed class ExportFileState
		{
			public string lzPath;
			public string uploadPath;
			/// <summary>
			/// When true, both the encryption step and the zip step are skipped.
			/// </summary>
			public bool skipPostProcessing;
			/// <summary>
			/// Skips only encryption; outputFilePath then becomes the saved file itself.
			/// </summary>
			public bool skipEncryption;
			public string exportedFileName;
			/// <summary>
			/// If already set before the handler runs, the search for the encrypted file is skipped
			/// and this value is zipped.
			/// </summary>
			public string outputFilePath;
			public string[] zipFiles;
			public int fileIndex;

			internal void OnExportConfirmed(object sender, EventArgs args)
			{
				Nullable<bool> DialogResult = MyMessageHelper.DialogResult;
				if (DialogResult.GetValueOrDefault())
				{
					var saveFileDialog = new Microsoft.Win32.SaveFileDialog();
					saveFileDialog.FileName = lzPath;
					if (saveFileDialog.ShowDialog() == true)
					{
						string fileName = saveFileDialog.SafeFileName;
						string selectedPath = saveFileDialog.FileName;
						int lastSlash;
						string selectedDir;
						if (User.Current.IsBranchLogin == "N" || User.Current.IsCloudDatabase == false)
						{
							if (User.Current.ISSFTPUPLOAD)
							{
								try
								{
									AppHelpers.WriteLog("Trace", "AppHelpers", "Upload file using SFTP");
									uploadPath = Convert.ToString(ApplicationSettings.AppSettings["UploadPath"]);
									AppHelpers.WriteLog("Trace", "AppHelpers", "uploadPath : " + uploadPath);
									uploadPath = fileName;
									AppHelpers.WriteLog("Trace", "AppHelpers", "uploadPath changed to: " + uploadPath + " localFilePath : " + fileName);
									string username = Convert.ToString(ApplicationSettings.AppSettings["UploadPath"]);
									int port = Convert.ToInt16(ApplicationSettings.AppSettings["UploadPort"]);
									string sftpServer = Convert.ToString(ApplicationSettings.AppSettings["PublicIp"]);
									string uploadFolder = Convert.ToString(ApplicationSettings.AppSettings["UploadToBase"]);
									AppHelpers.WriteLog("Trace", "AppHelpers", "Password : " + username);
									AppHelpers.WriteLog("Trace", "AppHelpers", "port : " + port.ToString());
									AppHelpers.WriteLog("Trace", "AppHelpers", "Server : " + sftpServer);
									AppHelpers.WriteLog("Trace", "AppHelpers", "uploadPath : " + uploadFolder);
									string downloadfilefilename = @"/BOT/Update/" + fileName;
									AppHelpers.WriteLog("Trace", "AppHelpers", "localFilePath : " + downloadfilefilename);
									FileSrvClient FileServer = ServiceFactory.GetFileSrvClient();
									FileServer.SFTPFORCOmmonExportCompleted += new EventHandler<SFTPFORCOmmonExportCompletedEventArgs>(AppHelpers.DownloadFileforCommonFileUpload_Completed);
									// Unlike the Galvetro call, the raw UploadPath setting is
									// passed as the first argument here, not decrypted.
									FileServer.SFTPFORCOmmonExportAsync(username, port, sftpServer, uploadFolder, uploadPath, downloadfilefilename, null);
									AppHelpers.WriteLog("Trace", "AppHelpers", "Upload Started");
									// For these two company ids the file is also read by WebClient
									// from a fixed server folder, and every newline in it becomes
									// the literal text "CRLF" before it is written to the chosen
									// path.
									if (Company.Current.NDPID == 25100 || Company.Current.NDPID == 56600)
									{
										try
										{
											using (WebClient wb = new WebClient())
											{
												wb.Proxy = null;
												wb.Credentials = UploadControl.getNetworkCredintials();
												uploadPath = @"D:\server\pdb\" + fileName;
												string dataString = wb.DownloadString(uploadPath);
												dataString = dataString.Replace(Environment.NewLine, "CRLF");
												using (StreamWriter outputFile = new StreamWriter(selectedPath))
												{
													outputFile.Write(dataString);
												}
											}
										}
										catch (Exception ex)
										{
											MyMessageHelper.ShowError(ex);
										}
									}
								}
								catch (Exception ex)
								{
									MyMessageHelper.ShowError(ex);
								}
							}
							else
							{
								// Downloads in 10 MiB pieces; a 25 MiB file needs requests at
								// offsets 0, 10 MiB and 20 MiB. Each call also refreshes fileSize
								// through the out parameter.
								int chunkSize = 10485760;
								long offset = 0L;
								long fileSize = 0L;
								UploadSrvClient uploadClient = ServiceFactory.GetUploadSrvClient();
								string tempPath, content;
								using (Stream stream = saveFileDialog.OpenFile())
								{
									byte[] buffer = uploadClient.DBDownloadFileforCommonFileUpload(out fileSize, fileName, offset, chunkSize);
									// When the first call reports a size of zero, the loop never
									// runs and the saved file stays empty.
									while (offset < fileSize)
									{
										stream.Write(buffer, 0, buffer.Length);
										offset += chunkSize;
										if (offset < fileSize)
										{
											buffer = uploadClient.DBDownloadFileforCommonFileUpload(out fileSize, fileName, offset, chunkSize);
										}
									}
									stream.Close();
								}
								// The temp file name is relative, so it lands in the process's
								// current directory; it then replaces the saved file after each
								// newline is turned into "CRLF".
								tempPath = fileName + ".tmp";
								content = System.IO.File.ReadAllText(selectedPath);
								content = content.Replace(Environment.NewLine, "CRLF");
								using (StreamWriter tempFile = new StreamWriter(tempPath))
								{
									tempFile.Write(content);
									tempFile.Close();
								}
								System.IO.File.Delete(selectedPath);
								System.IO.File.Move(tempPath, selectedPath);
							}
						}
						else if (User.Current.ISSFTPUPLOAD)
						{
							try
							{
								uploadPath = Convert.ToString(ApplicationSettings.AppSettings["UploadPath"]);
								uploadPath = fileName;
								// Branch logins on a cloud database use the BLL SFTP helper, with
								// the host, port and credentials taken from BLLPathHelper.vUserSC.
								BLL.UploadFileBLL.SFTPFORCOmmonExport(BLL.BLLPathHelper.vUserSC.CUploadPath, BLL.BLLPathHelper.vUserSC.NSFTPPORT, BLL.BLLPathHelper.vUserSC.SFTPUSERNAME, BLL.BLLPathHelper.vUserSC.SFTPPASSWORD, uploadPath, selectedPath);
							}
							catch (Exception ex)
							{
								MyMessageHelper.ShowError(ex);
							}
						}
						else
						{
							try
							{
								using (WebClient wb = new WebClient())
								{
									wb.Proxy = null;
									wb.Credentials = UploadControl.getNetworkCredintials();
									uploadPath = Convert.ToString(ApplicationSettings.AppSettings["UploadPath"]);
									uploadPath = Path.Combine(uploadPath, fileName);
									string dataString = wb.DownloadString(uploadPath);
									dataString = dataString.Replace(Environment.NewLine, "CRLF");
									using (StreamWriter outputFile = new StreamWriter(selectedPath))
									{
										outputFile.Write(dataString);
									}
								}
							}
							catch (Exception ex)
							{
								MyMessageHelper.ShowError(ex);
							}
						}
						// The encryptor runs only when instance-file encryption is set to "N" and
						// neither skip flag is set; WaitForExit keeps its output from being
						// searched for before the process ends.
						if (Company.Parameters.CEncryptInstFiles == "N" && !skipPostProcessing && !skipEncryption)
						{
							string arguments = string.Empty;
							if (Company.Current.NDPID == 25100 || Company.Current.NDPID == 56600)
							{
								arguments = string.Format("{0} \"{1}\"", "ENCRYPT_OPTION_SPECIAL", selectedPath);
							}
							else
							{
								arguments = string.Format("{0} \"{1}\"", "ENCRYPT_OPTION_DEFAULT", selectedPath);
							}
							Process process = Process.Start(new ProcessStartInfo("FileEncryptor.exe") { Arguments = arguments });
							process.WaitForExit();
							process.Close();
						}
						AppHelpers.WriteLog("Trace", "AppHelpers", "Export file saved");
						// Splits the full path at its last backslash, so "C:\exp\a.txt" gives the
						// folder "C:\exp" and the name "a.txt".
						lastSlash = selectedPath.LastIndexOf("\\");
						selectedDir = selectedPath.Substring(0, lastSlash);
						exportedFileName = selectedPath.Substring(lastSlash + 1);
						AppHelpers.WriteLog("Trace", "AppHelpers", "Export file : " + selectedPath);
						if (Company.Parameters.CEncryptInstFiles == "N" && !skipPostProcessing && !skipEncryption)
						{
							// Checks the folder once for the encryptor's output, as the encryptor
							// has already exited. The match is
							// a substring test on the full path for fileName + ".enc". A file only
							// counts once it can be opened for writing, which shows the encryptor
							// has released it.
							if (string.IsNullOrWhiteSpace(outputFilePath))
							{
								foreach (string file in Directory.GetFiles(selectedDir))
								{
									string encryptedName = fileName + ".enc";
									if (file.Contains(encryptedName))
									{
										// Keeps trying to open the file until no IOException is
										// thrown; each match found in the folder overwrites
										// outputFilePath, so the last one wins.
										while (true)
										{
											try
											{
												System.IO.File.Open(file, FileMode.Open, FileAccess.Write, FileShare.Read).Close();
												outputFilePath = file;
											}
											catch (IOException)
											{
												continue;
											}
											break;
										}
									}
								}
							}
						}
						else
						{
							AppHelpers.WriteLog("Trace", "AppHelpers", "Selected file : " + selectedPath);
							outputFilePath = selectedPath;
							AppHelpers.WriteLog("Trace", "AppHelpers", "Output file : " + outputFilePath);
						}
						if (!skipPostProcessing)
						{
							AppHelpers.WriteLog("Trace", "AppHelpers", "Adding file to zip list");
							// The slot is filled even when no encrypted file was found, but the
							// zip is made only when a path exists; the zip name is that path plus
							// ".zip".
							zipFiles[fileIndex] = outputFilePath;
							AppHelpers.WriteLog("Trace", "AppHelpers", "File added to zip list");
							if (!string.IsNullOrWhiteSpace(outputFilePath))
							{
								AppHelpers.WriteLog("Trace", "AppHelpers", "Creating zip file");
								AppHelpers.AddFilesToBOZip(outputFilePath + ".zip", zipFiles);
								AppHelpers.WriteLog("Trace", "AppHelpers", "Zip file created");
							}
						}
						// Shown after every path, even after an error above was caught and
						// reported, because the catch blocks do not return.
						new MyMessageBox("File exported successfully.", LdMessageType.IsInformation, null);
					}
				}
			}
		}

		private sealed partial class c84033b9dda08b401b1ad4ab2c0d6a166
		{
			/// <summary>
			/// Only holds a path string; nothing in this file reads it.
			/// </summary>
			public string lzPath;
		}

		// The name of the Galvetro export chosen in OnGalvetroExportConfirmed.
		private string exportFileName;
	}
}
