using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using AppControls;
using Renci.SshNet;

namespace BelmeRa.BLL
{
    /// <summary>
    /// Moves files between this program and the database server's upload location: over FTP
    /// (FtpWebRequest), SFTP (SSH.NET) or a shared folder.
    /// </summary>
    public static class UploadFileBLL
    {
        /// <summary>
        /// Signs in to the upload location with the configured server account (UploadControl's rule).
        /// </summary>
        public static void CreateUserToken()
        {
            UploadControl.CreateUserToken(BLLPathHelper.DBUploadLocation);
        }

        /// <summary>
        /// An FTP request on vPath with the configured credentials: a download for "DownloadFile",
        /// an upload for any other action.
        /// </summary>
        public static WebRequest GetFtpWebRequest(string vPath, string vAction)
        {
            var request = (FtpWebRequest)WebRequest.Create(vPath);
            request.Credentials = UploadControl.getNetworkCredintials();
            request.Proxy = null;
            request.UseBinary = true;
            request.Method = vAction == "DownloadFile" ? WebRequestMethods.Ftp.DownloadFile : WebRequestMethods.Ftp.UploadFile;
            return request;
        }

        /// <summary>
        /// True when the FTP folder exists; when it does not and vCreate is set, it is made.
        /// </summary>
        public static bool FTPDirectoryExists(string vPath, bool vCreate)
        {
            try
            {
                var request = (FtpWebRequest)WebRequest.Create(vPath);
                request.Credentials = UploadControl.getNetworkCredintials();
                request.Proxy = null;
                request.Method = WebRequestMethods.Ftp.ListDirectory;
                using (request.GetResponse())
                {
                    return true;
                }
            }
            catch (WebException)
            {
                if (vCreate)
                {
                    var request = (FtpWebRequest)WebRequest.Create(vPath);
                    request.Credentials = UploadControl.getNetworkCredintials();
                    request.Proxy = null;
                    request.Method = WebRequestMethods.Ftp.MakeDirectory;
                    using (request.GetResponse())
                    {
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Uploads the bytes to vPath over FTP and returns the server's closing status.
        /// </summary>
        public static string UploadFileInAutoFTP(byte[] vData, string vPath, string vAction)
        {
            var request = GetFtpWebRequest(vPath, vAction);
            request.ContentLength = vData.Length;
            using (Stream requestStream = request.GetRequestStream())
            {
                requestStream.Write(vData, 0, vData.Length);
            }
            using (var response = (FtpWebResponse)request.GetResponse())
            {
                return response.StatusDescription;
            }
        }

        /// <summary>
        /// Writes the text as a new CSV file in the upload location and returns its file name,
        /// which the caller hands to the service.
        /// </summary>
        public static string GenerateCSVFile(string vContent, string vPrefix = "")
        {
            string fileName = string.Format("{0}{1}.csv", vPrefix, Guid.NewGuid());
            byte[] data = Encoding.UTF8.GetBytes(vContent ?? string.Empty);
            if (BLLPathHelper.ISFTPUPLOAD)
            {
                UploadFileInAutoFTP(data, BLLPathHelper.DBUploadLocation + fileName, "UploadFileToDB");
            }
            else
            {
                System.IO.File.WriteAllBytes(Path.Combine(BLLPathHelper.DBUploadLocation, fileName), data);
            }
            return fileName;
        }

        /// <summary>
        /// The files the server exported into the folder vFolderName of the upload location, or
        /// null when that folder is not there. The caller copies them to vLocalFolder.
        /// </summary>
        public static string[] GetFilesForBoExport(string vFolderName, string vLocalFolder)
        {
            string folder = Path.Combine(BLLPathHelper.DBUploadLocation, vFolderName);
            if (!Directory.Exists(folder))
                return null;
            return Directory.GetFiles(folder);
        }

        /// <summary>
        /// Downloads the remote file vRemotePath over SFTP into vLocalPath (a folder or a file
        /// name) and returns the local file written.
        /// </summary>
        public static string SFTPFORCOmmonExport(string vHost, int vPort, string vUserName, string vPassword, string vRemotePath, string vLocalPath)
        {
            string localFile = Directory.Exists(vLocalPath) ? Path.Combine(vLocalPath, Path.GetFileName(vRemotePath)) : vLocalPath;
            using (var client = new SftpClient(vHost, vPort, vUserName, vPassword))
            {
                client.Connect();
                using (Stream output = System.IO.File.Create(localFile))
                {
                    client.DownloadFile(vRemotePath, output);
                }
                client.Disconnect();
            }
            return localFile;
        }

        /// <summary>
        /// The head-office side of FileSrv's SFTPFORCOmmonExportGalvetro (FileSrvClient runs it in
        /// process): the source file is read from the remote directory over SFTP, written to the
        /// target file and returned.
        /// </summary>
        public static byte[] SFTPFORCOmmonExportGalvetro(string vHost, int vPort, string vUserName, string vPassword, string vSourceFile, string vTargetFile, string vRemoteDirectory, bool vFlag)
        {
            return SFTPDownloadFile(vHost, vPort, vUserName, vPassword, vSourceFile, vTargetFile, vRemoteDirectory);
        }

        /// <summary>
        /// The head-office side of FileSrv's SFTPDownloadFilesForGalvetro, as above; vReturnFiles
        /// is passed on by the caller and not needed here.
        /// </summary>
        public static byte[] SFTPDownloadFilesForGalvetro(string vHost, int vPort, string vUserName, string vPassword, string vReturnFiles, string vSourceFile, string vTargetFile, string vRemoteDirectory, bool vFlag)
        {
            return SFTPDownloadFile(vHost, vPort, vUserName, vPassword, vSourceFile, vTargetFile, vRemoteDirectory);
        }

        private static byte[] SFTPDownloadFile(string vHost, int vPort, string vUserName, string vPassword, string vSourceFile, string vTargetFile, string vRemoteDirectory)
        {
            string remotePath = string.IsNullOrEmpty(vRemoteDirectory) ? vSourceFile : vRemoteDirectory.TrimEnd('/') + "/" + vSourceFile;
            byte[] content;
            using (var client = new SftpClient(vHost, vPort, vUserName, vPassword))
            {
                client.Connect();
                using (var buffer = new MemoryStream())
                {
                    client.DownloadFile(remotePath, buffer);
                    content = buffer.ToArray();
                }
                client.Disconnect();
            }
            if (!string.IsNullOrEmpty(vTargetFile))
                System.IO.File.WriteAllBytes(vTargetFile, content);
            return content;
        }

        /// <summary>
        /// Downloads every file of the remote folder into vLocalFolder over SFTP and returns the
        /// local files written. The server must present the host key vHostKey (its SHA-256
        /// fingerprint as SSH.NET prints it).
        /// </summary>
        public static string[] SFTPDownloadFiles(string vUserName, int vPort, string vHost, string vHostKey, string vRemoteFolder, string vLocalFolder)
        {
            var written = new List<string>();
            var connection = new ConnectionInfo(vHost, vPort, vUserName, new NoneAuthenticationMethod(vUserName));
            using (var client = new SftpClient(connection))
            {
                client.HostKeyReceived += (s, e) => e.CanTrust = e.FingerPrintSHA256 == vHostKey;
                client.Connect();
                foreach (var remote in client.ListDirectory(vRemoteFolder).Where(f => f.IsRegularFile))
                {
                    string localFile = Path.Combine(vLocalFolder, remote.Name);
                    using (Stream output = System.IO.File.Create(localFile))
                    {
                        client.DownloadFile(remote.FullName, output);
                    }
                    written.Add(localFile);
                }
                client.Disconnect();
            }
            return written.ToArray();
        }
    }
}
