/*
 * Downloads every file of a back-office export into a folder the user names, then runs an external
 * encryptor over selected files and bundles results into zip archives. The one async method
 * contains no await, so it runs to completion on the calling thread. It first fetches the file
 * list from one of three sources: SFTP or BLL calls, a chunked service download, or a copy from a
 * configured upload drive. It then walks the list again by file-name prefix, starting the
 * encryptor and polling the folder for its ".upbo_file" output. Paths are recorded in class-level
 * fields and arrays (zipFileEntries, groupFileEntries, singleFileEntries, fileforEncrypt,
 * encryptedFolderPath, encryptedFileName, fileFileNameForPwd) that outlive the call.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using AppControls;
using BelmeRa.BLL;
using BelmeRa.Model;

namespace BelmeRa
{


	public partial class AppHelpers
	{
		#region BO Export To NDP
		/// <summary>
		/// Runs only after an earlier confirmation set MyMessageHelper.DialogResult, and only if
		/// the user accepts the save dialog. Every exception inside is shown to the user and not
		/// rethrown.
		/// </summary>
		private async Task BODownloadFileTest()
		{
			// A false or null DialogResult makes the method return without any dialog or download.
			if (MyMessageHelper.DialogResult == true)
			{
				Microsoft.Win32.SaveFileDialog objFolder = new Microsoft.Win32.SaveFileDialog();
				// The suggested name in the save dialog is the selected record's ExportFileName.
				string zipFileName = SelectedRecord.ExportFileName;
				string[] filecollections;
				objFolder.FileName = zipFileName;
				if (objFolder.ShowDialog() == true)
				{
					try
					{
						// The chosen "file name" is used as a directory path. SafeFileName, its
						// last segment, is the export name used on the remote side.
						// CreateDirectory does nothing if the folder already exists.
						System.IO.DirectoryInfo Outputfolder = System.IO.Directory.CreateDirectory(objFolder.FileName);

						// Branch order: branch login "4407" or cloud database first (SFTP or
						// service), then SFTP alone, otherwise a copy from the configured upload
						// drive.
						if (User.Current.IsBranchLogin == "4407" || User.Current.IsCloudDatabase == true)
						{
							UploadRef.UploadSrvClient UploadSrvClient = ServiceFactory.GetUploadSrvClient();
							if (User.Current.ISSFTPUPLOAD)
							{
								string userName = ApplicationSettings.AppSettings["SFTPUserName"].ToString();
								string password = ApplicationSettings.AppSettings["SFTPPassword"].ToString();
								// Convert.ToInt16 throws OverflowException for a port setting
								// above 32767, and that lands in the catch below.
								int portnumber = Convert.ToInt16(ApplicationSettings.AppSettings["NSFTPPORT"]);
								string destinationDirectory = ApplicationSettings.AppSettings["sFTPodeDirectory"].ToString();
								string hostKey = ApplicationSettings.AppSettings["sFTPHostKey"].ToString();


								// These lines log the SFTP settings before the download, with the
								// password written as asterisks.
								AppHelpers.WriteLog("No File present in SFTP ----", "", "DownloadList Issue SFTPUpload" + User.Current.ISSFTPUPLOAD);
								AppHelpers.WriteLog("No File present in SFTP ----", "", "File Name" + objFolder.SafeFileName.ToString());
								AppHelpers.WriteLog("No File present in SFTP ----", "", "SFTP FILE Path ---" + objFolder.FileName.ToString());
								AppHelpers.WriteLog("No File present in SFTP ----", "", "SFTP username  ---" + userName);
								AppHelpers.WriteLog("No File present in SFTP ----", "", "SFTP Password ---" + "********");
								AppHelpers.WriteLog("No File present in SFTP ----", "", "SFTP Directory ---" + destinationDirectory);
								AppHelpers.WriteLog("No File present in SFTP ----", "", "SFTP Host Key ---" + hostKey);

								// For NDPID 101500 the files come from the SFTP folder
								// "\Temp\<export name>\Temp\". Other companies use
								// GetFilesForBoExport with the target folder as destination.
								if (Company.Current.NDPID == 101500)
								{
									string sftpsourcefolder = "\\Temp\\" + objFolder.SafeFileName + "\\Temp\\";
									filecollections = BLL.UploadFileBLL.SFTPDownloadFiles(userName, portnumber, destinationDirectory, hostKey, sftpsourcefolder, objFolder.FileName);
								}
								else
								{
									filecollections = BLL.UploadFileBLL.GetFilesForBoExport(objFolder.SafeFileName, objFolder.FileName);

									AppHelpers.WriteLog("No File present in SFTP ----", "", "DownloadList Issue SFTPUpload" + User.Current.ISSFTPUPLOAD);
								}
							}
							else
							{
								// Asks the upload service for the export's file list by export
								// name. A null list aborts with an error before anything is
								// written.
								List<string> colOfFilesInBOExp = UploadSrvClient.GetFilesForBoExport(objFolder.SafeFileName);

								if (colOfFilesInBOExp != null)
								{
									// The entry arrays get one slot per listed file, so
									// chunkLength below can index them once per file.
									filecollections = colOfFilesInBOExp.ToArray();
									zipFileEntries = new string[filecollections.Count()];
									singleFileEntries = new string[filecollections.Count()];
									groupFileEntries = new string[filecollections.Count()];
								}
								else
									throw new Exception("The file could not be located in the specified path  -" + objFolder.SafeFileName + " - in the Git hub!");
								// 10485760 bytes is 10 MiB per request. A 25 MiB file (26214400
								// bytes) takes requests at offsets 0, 10485760 and 20971520; then
								// index 31457280 reaches the limit and the loop stops.
								int chunkSize = 10485760;
								foreach (var spacename in filecollections)
								{
									// Only the segment after the last backslash names the local
									// file, so "x\\y\\BE_1.csv" becomes "BE_1.csv".
									var files = spacename.Split('\\');
									string FileName = files[files.Count() - 1];

									// Receive stream from WCF
									long index = 0;
									long upperlimit = 0;
									using (Stream stream = System.IO.File.Create(Path.Combine(objFolder.FileName, FileName)))
									{
										// The first call returns the first chunk and sets
										// upperlimit; each further call refreshes it. If
										// upperlimit comes back 0, the loop never runs and an
										// empty file is left.
										var data = UploadSrvClient.DownloadFilesForBOExport(out upperlimit, FileName, index, chunkSize, objFolder.SafeFileName);
										while (index < upperlimit)
										{
											stream.Write(data, 0, data.Length);
											index = index + chunkSize;
											if (index < upperlimit)
												data = UploadSrvClient.DownloadFilesForBOExport(out upperlimit, FileName, index, chunkSize, objFolder.SafeFileName);
										}
										stream.Close();
									}

								}
							}
						}
						else if (User.Current.ISSFTPUPLOAD)
						{
							// SFTP without cloud or branch login: the BLL call downloads straight
							// into the chosen folder.
							AppHelpers.WriteLog("No File present in SFTP ----", "", "No File present in download location ----");
							filecollections = BLL.UploadFileBLL.GetFilesForBoExport(objFolder.SafeFileName, objFolder.FileName);
						}
						else
						{
							// With a null destination the BLL only lists the files. Each one is
							// then copied from UploadDrive\<export name>\<entry> into the chosen
							// folder, and an empty or null list aborts.
							filecollections = BLL.UploadFileBLL.GetFilesForBoExport(objFolder.SafeFileName, null);

							if (filecollections == null || filecollections.Count() == 0)
								throw new Exception("The file could not be located in the specified path  -" + objFolder.SafeFileName + " - in the Git hub!");

							zipFileEntries = new string[filecollections.Count()];
							singleFileEntries = new string[filecollections.Count()];
							groupFileEntries = new string[filecollections.Count()];

							foreach (var spacename in filecollections)
							{
								var files2 = spacename.Split('\\');
								string FileName2 = files2[files2.Count() - 1];
								string FilePath = System.IO.Path.Combine(Convert.ToString(ApplicationSettings.AppSettings["UploadDrive"]), objFolder.SafeFileName, spacename);
								string DestFile = System.IO.Path.Combine(objFolder.FileName, FileName2);
								AppHelpers.DownloadFileForWPF(null, FilePath, null, DestFile);
							}
						}
						// chunkLength is the next free slot in zipFileEntries; it counts recorded
						// entries, not bytes.
						int chunkLength = 0;


						// The Excel path encrypts only "SA_" files, and only when
						// CEncryptInstFiles is "4407". Every other file type goes through the
						// per-prefix loop further down.
						if (userSelectedFileType == "Microsoft Excel Files")
						{
							AppHelpers.ExeFolderFilter folderFilter = new AppHelpers.ExeFolderFilter();
							string[] collupEncFiles = null;
							string[] encFolderFiles;

							foreach (var spacename in filecollections)
							{
								var files2 = spacename.Split('\\');
								fileforEncrypt = string.Empty;
								string FileName2 = files2[files2.Count() - 1];
								if (userSelectedFileType == "Microsoft Excel Files")
								{
									if (FileName2.StartsWith("SA_") == true && Company.Parameters.CEncryptInstFiles == "4407")
									{
										AppHelpers.ProcessFile app = new AppHelpers.ProcessFile();
										string FilePath = Path.Combine(objFolder.FileName, FileName2);
										// The encryptor gets the key and the quoted full path of
										// the downloaded file. NDPIDs 25100 and 56600 are passed a
										// different key.
										var psi = new ProcessStartInfo(@"C:\LdCBOEncryptionTool\AppBOFileEncryptor.exe");
										if (Company.Current.NDPID == 25100 || Company.Current.NDPID == 56600)
										{
											psi.Arguments = string.Format("{0} \"{1}\"", "<NDP_ENCRYPTION_KEY>", FilePath);

										}
										else
										{
											psi.Arguments = string.Format("{0} \"{1}\"", "<ENCRYPTION_KEY>", FilePath);

										}
										app.ProcessId = Process.Start(psi);

										app.ProcessId.EnableRaisingEvents = true;
										// Waits up to two minutes; the result is not used, and the
										// polling below carries on either way. The Exited handler
										// is attached only after this wait.
										bool exited = app.ProcessId.WaitForExit(120000);
										app.ProcessId.Exited += new EventHandler(app.ProcessId_Exited);
										// Blocks until a file whose name contains
										// "<FilePath>.upbo_file" appears in the output folder;
										// once the encryptor has exited without one, the export stops
										// with an error.
										while (string.IsNullOrWhiteSpace(fileforEncrypt))
										{
											// HasExited is read before the scan, so a process that
											// had already finished has all its output in this
											// listing. Only then does a missing file raise the
											// error.
											bool encryptorDone = app.ProcessId.HasExited;
											foreach (string file in Directory.GetFiles(System.IO.Path.Combine(new string[] { objFolder.FileName })))
											{
												// Matching is a case-insensitive substring test. For
												// "D:\Out\SA_1.xlsx" it looks for a name containing
												// "d:\out\sa_1.xlsx.upbo_file".
												string varNewFileName = FilePath + "." + "upbo_file";
												if (file.ToLower().Contains(varNewFileName.ToLower()))
												{
													fileforEncrypt = file;

													// encryptedFolderPath keeps the first encrypted file
													// found while it is empty, and it is not cleared
													// between files.
													if (string.IsNullOrWhiteSpace(encryptedFolderPath))
													{
														encryptedFolderPath = fileforEncrypt;
													}

													// Retries a write-access open with no delay until
													// the encryptor releases the file. The loop spins
													// for as long as the file stays locked.
													while (true)
													{
														try
														{
															System.IO.File.Open(file, FileMode.Open, FileAccess.Write, FileShare.Read).Close();
															fileforEncrypt = file;
															fileFileNameForPwd = file;
															break;
														}
														catch (IOException)
														{
														}
													}
												}
											}
											if (string.IsNullOrWhiteSpace(fileforEncrypt) && encryptorDone)
												throw new Exception("The encrypted file could not be located for -" + FilePath);
										}
										// Only the first "SA_" file does this, because
										// collupEncFiles stays non-null afterwards. It waits 8
										// seconds, lists the folder, filters it through
										// ExeFolderEmpty with fMultiplechk 2, and zips the result.
										if (collupEncFiles == null)
										{
											AppHelpers.ExeFolderEmpty ExeFolderEmpty = new AppHelpers.ExeFolderEmpty();

											Thread.Sleep(8000);
											collupEncFiles = Directory.GetFiles(System.IO.Path.Combine(new string[] { objFolder.FileName }));
											ExeFolderEmpty.fMultiplechk = 2;
											collupEncFiles = collupEncFiles.Where(ExeFolderEmpty.IsIncluded).ToArray();
											if (!string.IsNullOrWhiteSpace(fileFileNameForPwd))
											{
												AppHelpers.AddFilesToBOZip(fileFileNameForPwd + ".zip", collupEncFiles);
											}
										}




									}
								}
							}

							// After the loop, the folder is listed again and run through the three
							// ExeFolderFilter predicates in order, with their counters reset to 0.
							// The result is zipped under the last encrypted file's name.
							encFolderFiles = null;
							encFolderFiles = Directory.GetFiles(System.IO.Path.Combine(new string[] { objFolder.FileName }));
							folderFilter.fFirstChk = 0;
							folderFilter.fSecondChk = 0;
							folderFilter.fThirdChk = 0;
							encFolderFiles = encFolderFiles.Where(folderFilter.FirstFilter).ToArray();
							encFolderFiles = encFolderFiles.Where(folderFilter.SecondFilter).ToArray();
							encFolderFiles = encFolderFiles.Where(folderFilter.ThirdFilter).ToArray();
							if (!string.IsNullOrWhiteSpace(fileFileNameForPwd))
							{
								AppHelpers.AddFilesToBOZip(fileFileNameForPwd + ".zip", encFolderFiles);
							}
						}
						else
						{
							// Branch selection here uses userSelectedFileType, while the
							// Excel-specific entry handling inside uses the separate field
							// exportFileType.
							foreach (var spacename in filecollections)
							{
								var files2 = spacename.Split('\\');
								fileforEncrypt = string.Empty;
								string FileName2 = files2[files2.Count() - 1];

								// For the CSV and text types, "SA_" files may be encrypted. Any
								// other non-empty name is recorded as a plain entry.
								if (userSelectedFileType == "CSV Files - Semicolon Delimited Column Splitup (.csv)" || userSelectedFileType == "CSV Files - Single Column Pipeline Splitup (.csv)" || userSelectedFileType == "CSV Files - Multiple Columns Pipeline Splitup (.csv)" || userSelectedFileType == "Notepad Text Files with a comma(,)-separated value (.txt)" || userSelectedFileType == "CSV Files - Multiple Columns Comma Splitup (csv)")
								{
									if (FileName2.StartsWith("SA_") == true)
									{
										if (Company.Parameters.CEncryptInstFiles == "4407")
										{
											if (FileName2.StartsWith("SA_") == true)
											{
												AppHelpers.ProcessFile app = new AppHelpers.ProcessFile();
												string FilePath = Path.Combine(objFolder.FileName, FileName2);
												var psi = new ProcessStartInfo(@"C:\LdCBOEncryptionTool\AppBOFileEncryptor.exe");
												psi.Arguments = string.Format("{0} \"{1}\"", "<ENCRYPTION_KEY>", FilePath);


												app.ProcessId = Process.Start(psi);

												app.ProcessId.EnableRaisingEvents = true;
												// Same polling as the Excel path, with the standard
												// key and a two-minute wait.
												bool exited = app.ProcessId.WaitForExit(120000);
												app.ProcessId.Exited += new EventHandler(app.ProcessId_Exited);
												while (string.IsNullOrWhiteSpace(fileforEncrypt))
												{
													bool encryptorDone = app.ProcessId.HasExited;
													foreach (string file in Directory.GetFiles(System.IO.Path.Combine(new string[] { objFolder.FileName })))
													{
														string varNewFileName = FilePath + "." + "upbo_file";
														if (file.ToLower().Contains(varNewFileName.ToLower()))
														{
															fileforEncrypt = file;

															if (string.IsNullOrWhiteSpace(encryptedFolderPath))
															{
																encryptedFolderPath = fileforEncrypt;
															}

															while (true)
															{
																try
																{
																	System.IO.File.Open(file, FileMode.Open, FileAccess.Write, FileShare.Read).Close();
																	fileforEncrypt = file;
																	fileFileNameForPwd = file;
																	break;
																}
																catch (IOException)
																{


																}
															}
														}
													}
													if (string.IsNullOrWhiteSpace(fileforEncrypt) && encryptorDone)
														throw new Exception("The encrypted file could not be located for -" + FilePath);
												}

												// Unlike the Excel path, this zips every file in the
												// folder without filtering, once per "SA_" file,
												// after an 8-second wait.
												string[] assfolder = null;
												Thread.Sleep(8000);
												assfolder = Directory.GetFiles(System.IO.Path.Combine(new string[] { objFolder.FileName }));
												if (string.IsNullOrWhiteSpace(fileFileNameForPwd) == false)
													AppHelpers.AddFilesToBOZip(fileFileNameForPwd + ".zip", assfolder);
											}
										}
										else
										{
											// Without encryption, the plain path fills both
											// fields, so they compare equal further down.
											fileforEncrypt = encryptedFolderPath = Path.Combine(objFolder.FileName, FileName2);
											string[] assfolder = null;
											assfolder = Directory.GetFiles(System.IO.Path.Combine(new string[] { objFolder.FileName }));
											if (string.IsNullOrWhiteSpace(encryptedFolderPath) == false)
												AddFilesToBOZip(encryptedFolderPath + ".zip", assfolder);
										}

										// Only names with the BE_, PMS_MEMBERWISE_DATA_, FC_ or
										// TB_ prefixes go on to be recorded; any other name moves
										// to the next file.
										if (FileName2.StartsWith("BE_") == false && FileName2.StartsWith("PMS_MEMBERWISE_DATA_") == false && FileName2.StartsWith("FC_") == false && FileName2.StartsWith("TB_") == false)
											continue;

										// The paths are equal when encryption is off, or when this
										// file's output is the one first kept in
										// encryptedFolderPath. The name is cut after the last
										// backslash, so "D:\Out\BE_1.csv" gives "BE_1.csv".
										if (encryptedFolderPath == fileforEncrypt)
										{
											int lastIndex = encryptedFolderPath.LastIndexOf("\\");
											encryptedFileName = encryptedFolderPath.Substring(lastIndex + 1);
											if (FileName2.StartsWith("PMS_MEMBERWISE_DATA_") && exportFileType == "Microsoft Excel Files")
											{
												// For Excel exports a PMS_MEMBERWISE_DATA_ file
												// becomes the only entry of a fresh one-slot
												// singleFileEntries.
												singleFileName = encryptedFileName;
												singleFileEntries = new string[1];
												singleFileEntries[0] = System.IO.Path.Combine(new string[] { objFolder.FileName }) + "\\" + encryptedFileName;
											}
											if (FileName2.StartsWith("BE_") && exportFileType == "Microsoft Excel Files")
											{
												groupFileName = encryptedFileName;
												// The group array is replaced here with one of file
												// count minus one slots, and only slot 0 is set.
												groupFileEntries = new string[filecollections.Count() - 1];
												groupFileEntries[0] = System.IO.Path.Combine(new string[] { objFolder.FileName }) + "\\" + encryptedFileName;
											}
											zipFileEntries[chunkLength] = System.IO.Path.Combine(new string[] { objFolder.FileName }) + "\\" + encryptedFileName;
											chunkLength++;
										}
										else
										{
											// When encryptedFolderPath holds an earlier file, the
											// entry uses this file's own encrypted name instead.
											int lastIndex = fileforEncrypt.LastIndexOf("\\");
											string encryptedName = fileforEncrypt.Substring(lastIndex + 1);
											zipFileEntries[chunkLength] = System.IO.Path.Combine(new string[] { objFolder.FileName }) + "\\" + encryptedName;
											chunkLength++;
										}
									}
									else if (string.IsNullOrWhiteSpace(FileName2) == false)
									{
										// Plain files are recorded unencrypted. For Excel exports,
										// names outside the four prefixes also go into
										// groupFileEntries at the same index.
										zipFileEntries[chunkLength] = System.IO.Path.Combine(new string[] { objFolder.FileName }) + "\\" + FileName2;
										if (exportFileType == "Microsoft Excel Files" && FileName2.StartsWith("BE_") == false && FileName2.StartsWith("PMS_MEMBERWISE_DATA_") == false && FileName2.StartsWith("FC_") == false && FileName2.StartsWith("TB_") == false)
										{
											groupFileEntries[chunkLength] = System.IO.Path.Combine(new string[] { objFolder.FileName }) + "\\" + FileName2;
										}
										chunkLength++;
									}
								}

								else if (FileName2.StartsWith("Emp") == true || FileName2.StartsWith("BE_") == true || FileName2.StartsWith("PMS_MEMBERWISE_DATA_") == true || FileName2.StartsWith("TB_") == true || FileName2.StartsWith("FC_") == true || FileName2.StartsWith("COMPANY") == true)
								{
									// In the other file types, files starting with Emp, BE_,
									// PMS_MEMBERWISE_DATA_, TB_, FC_ or COMPANY are encrypted when
									// CEncryptInstFiles is "4407".
									if (Company.Parameters.CEncryptInstFiles == "4407")
									{
										AppHelpers.ProcessFile app = new AppHelpers.ProcessFile();
										string FilePath = Path.Combine(objFolder.FileName, FileName2);

										var psi = new ProcessStartInfo(@"C:\LdCBOEncryptionTool\AppBOFileEncryptor.exe");
										psi.Arguments = string.Format("{0} \"{1}\"", "<ENCRYPTION_KEY>", FilePath);

										app.ProcessId = Process.Start(psi);

										app.ProcessId.EnableRaisingEvents = true;
										// This path waits only one minute before polling.
										bool exited = app.ProcessId.WaitForExit(60000);
										app.ProcessId.Exited += new EventHandler(app.ProcessId_Exited);
										while (string.IsNullOrWhiteSpace(fileforEncrypt))
										{
											bool encryptorDone = app.ProcessId.HasExited;
											foreach (string file in Directory.GetFiles(System.IO.Path.Combine(new string[] { objFolder.FileName })))
											{
												string varNewFileName = FilePath + "." + "upbo_file";
												if (file.ToLower().Contains(varNewFileName.ToLower()))
												{
													fileforEncrypt = file;

													if (string.IsNullOrWhiteSpace(encryptedFolderPath))
													{
														encryptedFolderPath = fileforEncrypt;
													}

													while (true)
													{
														try
														{
															// Unlike the other two paths, this lock check leaves
															// fileFileNameForPwd unchanged.
															System.IO.File.Open(file, FileMode.Open, FileAccess.Write, FileShare.Read).Close();

															break;
														}
														catch (IOException)
														{


														}
													}
												}
											}
											if (string.IsNullOrWhiteSpace(fileforEncrypt) && encryptorDone)
												throw new Exception("The encrypted file could not be located for -" + FilePath);
										}
									}
									else
									{
										// With encryption off, the downloaded path itself is
										// treated as the encrypted file.
										fileforEncrypt = encryptedFolderPath = Path.Combine(objFolder.FileName, FileName2);
									}

									// Emp and COMPANY files are encrypted but never recorded; only
									// the four data prefixes continue.
									if (FileName2.StartsWith("BE_") == false && FileName2.StartsWith("PMS_MEMBERWISE_DATA_") == false && FileName2.StartsWith("FC_") == false && FileName2.StartsWith("TB_") == false)
										continue;

									// Same recording rules as the CSV path: the first-kept file
									// takes its own name, later ones take their own encrypted
									// names.
									if (encryptedFolderPath == fileforEncrypt)
									{
										int lastIndex = encryptedFolderPath.LastIndexOf("\\");
										encryptedFileName = encryptedFolderPath.Substring(lastIndex + 1);
										if (FileName2.StartsWith("PMS_MEMBERWISE_DATA_") && exportFileType == "Microsoft Excel Files")
										{
											singleFileName = encryptedFileName;
											singleFileEntries = new string[1];
											singleFileEntries[0] = System.IO.Path.Combine(new string[] { objFolder.FileName }) + "\\" + encryptedFileName;
										}
										if (FileName2.StartsWith("BE_") && exportFileType == "Microsoft Excel Files")
										{
											groupFileName = encryptedFileName;
											// This replaces the earlier array with a new one that
											// is sized to the file count, and only
											// slot 0 is filled.
											groupFileEntries = new string[filecollections.Count()];
											groupFileEntries[0] = System.IO.Path.Combine(new string[] { objFolder.FileName }) + "\\" + encryptedFileName;
										}
										zipFileEntries[chunkLength] = System.IO.Path.Combine(new string[] { objFolder.FileName }) + "\\" + encryptedFileName;
										chunkLength++;
									}
									else
									{
										// The file name after the last backslash of this file's
										// own output becomes the entry.
										int lastIndex = fileforEncrypt.LastIndexOf("\\");
										string encryptedName = fileforEncrypt.Substring(lastIndex + 1);
										zipFileEntries[chunkLength] = System.IO.Path.Combine(new string[] { objFolder.FileName }) + "\\" + encryptedName;
										chunkLength++;
									}
								}

								else if (string.IsNullOrWhiteSpace(FileName2) == false)
								{
									// Any other non-empty name is recorded unencrypted, with the
									// same Excel group rule as above.
									zipFileEntries[chunkLength] = System.IO.Path.Combine(new string[] { objFolder.FileName }) + "\\" + FileName2;
									if (exportFileType == "Microsoft Excel Files" && FileName2.StartsWith("BE_") == false && FileName2.StartsWith("PMS_MEMBERWISE_DATA_") == false && FileName2.StartsWith("FC_") == false && FileName2.StartsWith("TB_") == false)
									{
										// Entries are stored at their position in
										// zipFileEntries, because chunkLength has not been
										// incremented yet.
										groupFileEntries[chunkLength] = System.IO.Path.Combine(new string[] { objFolder.FileName }) + "\\" + FileName2;
									}
									chunkLength++;
								}

							}
						}

						// The final zip is built only when an encrypted name was recorded and
						// exportFileType is empty. Slots in zipFileEntries at or past chunkLength
						// stay unset.
						if (string.IsNullOrWhiteSpace(encryptedFileName) == false)
						{
							if (string.IsNullOrWhiteSpace(exportFileType))
							{
								// Path.Combine with a single argument returns it unchanged, so
								// this is the chosen folder plus a backslash and the name.
								encryptedFileName = Path.Combine(objFolder.FileName) + "\\" + encryptedFileName;

								AddFilesToBOZip(encryptedFileName + ".zip", zipFileEntries);
							}
						}

						// The success message appears only when no step above threw.
						MyMessageHelper.ShowMessage("ND-10000-File/Files Downloaded Successfuly.", null);
					}
					catch (Exception ex)
					{
						// Any failure, including overflow, missing files or encryptor errors, ends
						// here as a shown error, and the partly filled folder is left as it is.
						MyMessageHelper.ShowError(ex);
					}
				}
			}
		}





		#endregion

	}
}
