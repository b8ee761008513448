/*
 * Uploads a queue of files or streams to a server, choosing the transport from application
 * settings. In branch-login or cloud mode it posts chunks to a web handler. Otherwise it uploads
 * directly with WebClient and network credentials, or, when SFTP is enabled outside those modes,
 * uploads synchronously through SSH.NET. Callers fill Items, directly or through AddFile, and then
 * call a public start method, which hands each item to a WebClient or SFTP call. Asynchronous
 * requests carry a tuple of item, bytes read so far and package number in WebClient's user state,
 * and the completion handlers use it to send the next 10 MB chunk or finish the item. CompleteItem
 * removes each finished item, raises FileUploadCompleted and, once Items is empty,
 * TotalUploadCompleted; failed web uploads go to UploadError or an error dialog instead.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Utils;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Ribbon;
using DevExpress.Xpf.Core;
using System.Text;
using System.ServiceModel.Security;
using System.Security.Principal;
using Renci.SshNet;
using Renci.SshNet.Sftp;
#endregion

namespace AppControls
{
    /// <summary>
    /// The members here manage the upload queue and raise the events a hosting view listens to; the
    /// WPF Control base class supplies the rest.
    /// </summary>
    public class UploadControl : Control
    {

        /// <summary>
        /// Set by callers before starting. When true, UploadMultipleFiles appends Sign\\ to the
        /// base upload path, unless the BO sign type then replaces that path entirely.
        /// </summary>
        private bool _IsUploadImage;
        /// <summary>
        /// Points at the item a start method most recently took. Each loop pass overwrites it, so
        /// by the time asynchronous handlers run it holds the last item started; that is why they
        /// read the item from the user-state tuple instead.
        /// </summary>
        private ItemInfo _CurrItemInfo;

        /// <summary>
        /// Signature of UploadError; the exception passed is the one WebClient reported for the
        /// failed upload.
        /// </summary>
        public delegate void UploadErrorEventHandler(Object Sender, Exception e);

        public string UploadServerPath { get; set; }
        /// <summary>
        /// The upload queue. Finished and failed items are removed from it, and the count reaching
        /// zero inside CompleteItem is what signals the end of a batch.
        /// </summary>
        public List<ItemInfo> Items { get; set; }
        /// <summary>
        /// Endpoint for the chunked uploads of branch-login or cloud mode. Every chunk of an item
        /// posts here with the query string built by QueryString, while the direct WebClient path
        /// builds its URI from the upload path and the file name instead.
        /// </summary>
        public Uri WebHandlerUri
        { 
            get { return _WebHandlerUri; }
            set { _WebHandlerUri = value; }
        }

        public bool IsUploadImage
        {
            get { return _IsUploadImage; }
            set { _IsUploadImage = value; }
        }


        /// <summary>
        /// Raised when a WebClient upload completes with an error, after the item has already been
        /// removed and disposed; when nothing is subscribed, an error dialog is shown instead.
        /// </summary>
        public event UploadErrorEventHandler UploadError;
        /// <summary>
        /// Raised by CompleteItem for each finished item, after the item leaves Items and before it
        /// is disposed.
        /// </summary>
        public event EventHandler<UploadItemEventArgs> FileUploadCompleted;
        public event EventHandler TotalUploadCompleted;
        public event EventHandler UploadCancelled;
        public event EventHandler<UploadControlProgressChangedArgs> UploadControlProgressChanged;
        public event EventHandler UploadCompleted;

        /// <summary>
        /// Read from application settings on every access, so a changed UploadPath setting applies
        /// to the next upload. The SFTP branch reads the same setting as its host name.
        /// </summary>
        private string _UploadPath { get { return Convert.ToString(ApplicationSettings.AppSettings["UploadPath"]); } }
        private ItemInfo CurrItemInfo { get { return _CurrItemInfo; } }
        public bool ShowTotalUploadProgress { get; set; }
        /// <summary>
        /// Size of each chunk GetBytes reads, 10 * 1024 * 1024 bytes. In chunked mode a 25 MB item
        /// goes out as packages 0, 1 and 2 of 10, 10 and 5 MB.
        /// </summary>
        private int _ChunkSize = 10485760;//10 MB
        /// <summary>
        /// Public and sticky. UploadMultipleFiles sets it only for the BO and INSTRUCTIONS sign
        /// types and never clears it. A value from an earlier call, or one the caller set such as
        /// POA (which the SFTP branch checks), therefore carries into later uploads and into every
        /// query string.
        /// </summary>
        public string FileBoType = string.Empty;
        /// <summary>
        /// Receives the target name of each item uploaded while FileBoType is BO; with several
        /// items it ends up holding the last one's name.
        /// </summary>
        public string FileBoSignZipName = string.Empty;
        /// <summary>
        /// Stream length of the item being sent in chunked mode, placed in the totalFileSize query
        /// value of its first request; like _CurrItemInfo it is overwritten for every item.
        /// </summary>
        private long Totalfilesize;
        private Uri _WebHandlerUri;

        #region Constructors

        /// <summary>
        /// Constructor initializing the list of items to upload.
        /// </summary>
        public UploadControl()
        {
            // Items starts as an empty list rather than null, so AddFile works right away; the
            // public setter can still replace it, which is why two of the start methods test it
            // for null.
            Items = new List<ItemInfo>();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Adds a file to the list of items to upload.
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="stream"></param>
        public void AddFile(string fileName, Stream stream)
        {
            // Appends to the end of Items, and the upload loops walk the list in order, so items
            // start uploading in the order they were added.
            Items.Add(new ItemInfo(fileName, stream, null));
        }


        /// <summary>
        /// Start upload
        /// </summary>
        private void UploadMultipleFiles(List<ItemInfo> listiteminfo, string BoType = " ", bool imgwithcsv = false)
        {
            // Target name on the server; for the CD03 and CD07 files below it differs from the
            // item's own name.
            string ThisfileName = null;
            // Base target folder, adjusted once before the loop for image and BO uploads, so every
            // item of the batch shares the adjusted value.
            string trguploadPath = _UploadPath;
            string lcCDATABASEMAPPATH = string.Empty;
            // Image uploads go to a Sign\\ subfolder of the base path; for example C:\\Up\\
            // becomes C:\\Up\\Sign\\, and Path.Combine later appends the file name.
            if (IsUploadImage)
            {
                trguploadPath = trguploadPath + "Sign\\";
            }
            // BO replaces the path with UploadPathIMG, which drops any Sign\\ suffix added above.
            // It also sets FileBoType so that later steps route the file as a BO signature.
            if (BoType == "BO")
            {
                trguploadPath = Convert.ToString(ApplicationSettings.AppSettings["UploadPathIMG"]);
                FileBoType = "BO";
            }
            if (BoType == "INSTRUCTIONS")
            {
                FileBoType = "INSTRUCTIONS";
            }
            // Iterates over a copy because the SFTP branch completes items synchronously.
            // CompleteItem removes them from Items, usually the same list, and changing a List<T>
            // during a foreach over it throws InvalidOperationException.
            foreach (ItemInfo ItemInfo in listiteminfo.ToList())
            {
                // Kept for the synchronous code below, which reads the stream through
                // CurrItemInfo.
                _CurrItemInfo = ItemInfo;

                // Names containing CD03 or CD07, in any letter case, are stored under fixed server
                // names, with NEW in the name choosing between the two. For example cd07_new.csv
                // becomes cdslsetmasternew.txt and CD03.txt becomes cdslisinmasterold.txt. A name
                // containing both codes ends up with the CD07 name because that test runs second.
                if (ItemInfo.Name.ToUpper().Contains("CD03") || ItemInfo.Name.ToUpper().Contains("CD07"))
                {
                    if (ItemInfo.Name.ToUpper().Contains("CD03"))
                    {
                        if (ItemInfo.Name.ToUpper().Contains("CD03") && ItemInfo.Name.ToUpper().Contains("NEW"))
                            ThisfileName = "newisinmaster.txt";
                        else
                            ThisfileName = "cdslisinmasterold.txt";
                    }
                    if (ItemInfo.Name.ToUpper().Contains("CD07"))
                    {
                        if (ItemInfo.Name.ToUpper().Contains("CD07") && ItemInfo.Name.ToUpper().Contains("NEW"))
                            ThisfileName = "cdslsetmasternew.txt";
                        else
                            ThisfileName = "cdslsetmasterold.txt";
                    }
                }
                else
                {
                    // Every other item keeps its own name on the server.
                    ThisfileName = ItemInfo.Name;
                }
                if (FileBoType == "BO")
                {
                    FileBoSignZipName = ThisfileName;
                }
                string ThatuploadServerPath = trguploadPath;
                #region uploadsetting
                // offset counts the bytes already read from the item's stream, and packageNumber
                // numbers its chunks. Both start at zero for each item and travel in the
                // user-state tuple.
                long offset = 0;
                int packageNumber = 0;

                // When this is null or blank, the branches below send the stream's bytes instead
                // of a file on disk.
                string fileuploadpath = ItemInfo.FullFileName;
                // Path.Combine inserts a separator if the base lacks one; only the direct
                // WebClient branch uses this target.
                string uploadUrl = (Path.Combine(ThatuploadServerPath, ThisfileName));
                // A new WebClient for each item, so several asynchronous uploads can run at once;
                // the completion handlers unhook and dispose it.
                WebClient wc = new WebClient();
                Tuple<ItemInfo, long, int> item = null;
                // Transport choice: the SFTP setting is tested first, then branch-login or cloud
                // mode. SFTP combined with either mode still uses the web handler, but passes the
                // QueryString flag that sends filePath, user name and password unencoded.
                if ((Convert.ToBoolean(ApplicationSettings.AppSettings["IsSFTP"])))
                {
                    if (Convert.ToString(ApplicationSettings.AppSettings["IsBranchLogin"]).Equals("Y") || Convert.ToString(ApplicationSettings.AppSettings["IsCloudDatabase"]).Equals("Y"))
                    {
                        WriteMessageLog("WPF", "Err", "Uploadcontrol step1");
                        // The first request of an item carries the whole stream length. Later
                        // chunks reuse this query string with only packageNumber changed.
                        Totalfilesize = CurrItemInfo.Stream.Length;
                        int Port = Convert.ToInt16(ApplicationSettings.AppSettings["NSFTPPORT"]);
                        // In this branch filePath comes straight from the UploadPath setting, not
                        // from the Sign\\ or UploadPathIMG adjustments made above.
                        trguploadPath = ApplicationSettings.AppSettings["UploadPath"].ToString();
                        lcCDATABASEMAPPATH = ApplicationSettings.AppSettings["CDATABASEMAPPATH"].ToString();
                        wc.QueryString = QueryString(trguploadPath, ThisfileName, Convert.ToString(packageNumber), Totalfilesize, Port, FileBoType, lcCDATABASEMAPPATH, true);
                        wc.UploadProgressChanged += new UploadProgressChangedEventHandler(WebClient_UploadProgressChanged);
                        wc.UploadDataCompleted += new UploadDataCompletedEventHandler(WebClient_UploadDataCompleted);

                        // Only the first chunk is read here; WebClient_UploadDataCompleted reads
                        // and sends the rest, one request at a time.
                        var bytes = GetBytes(CurrItemInfo.Stream, ref offset);
                        item = new Tuple<ItemInfo, long, int>(_CurrItemInfo, offset, packageNumber);
                        // WebHandlerUri must be set before starting, because every chunk posts to
                        // it and UploadDataAsync throws ArgumentNullException for a null address.
                        wc.UploadDataAsync(WebHandlerUri, null, bytes, item);
                    }
                    else
                    {

                        // Direct SFTP: the host comes from UploadPath, and the stored password
                        // setting is base64 text that Decrypt turns back into a string before
                        // connecting.
                        string lcSftpUserId = ApplicationSettings.AppSettings["SFTPDBUserName"].ToString();
                        string lcSftpPassword = ApplicationSettings.AppSettings["SFTPDBPAssword"].ToString();
                        string gcSftpHostName = ApplicationSettings.AppSettings["UploadPath"].ToString();
                        // Convert.ToInt16 limits the port to the Int16 range before widening to
                        // int, so a value above 32767 throws OverflowException.
                        int gnSftpPort = Convert.ToInt16(ApplicationSettings.AppSettings["NSFTPPORT"]);
                        lcSftpPassword = Decrypt(lcSftpPassword);

                        
                            // These trace lines go to the daily message log before any connection
                            // is attempted.
                            WriteMessageLog("WPF", "Err", "Host" + gcSftpHostName);
                            WriteMessageLog("WPF", "Err", "username " + lcSftpUserId);
                            WriteMessageLog("WPF", "Err", "port " + gnSftpPort.ToString());
                            WriteMessageLog("WPF", "Err", "sourceFile" + fileuploadpath);
                            WriteMessageLog("WPF", "Err", "filename" + ThisfileName);

                            // Items with a file path are streamed from disk. BO and POA files go
                            // to the sign/bo folder under the SFTP working directory, and all
                            // others go to the working directory itself.
                            if (fileuploadpath != null)
                            {
                                if (FileBoType == "BO" || FileBoType == "POA")
                                {
                                    SFTPForBoSignature(gcSftpHostName, gnSftpPort,
                                
                                    lcSftpUserId, lcSftpPassword, fileuploadpath, ThisfileName);
                                }
                                else
                                {
                                    SFTP(gcSftpHostName, gnSftpPort,
                                
                                    lcSftpUserId, lcSftpPassword, fileuploadpath,  ThisfileName);
                                }
                            }
                            else
                            {
                                // A stream-only item sends one GetBytes chunk, at most _ChunkSize
                                // bytes, wrapped in a memory stream.
                                var bytes = GetBytes(CurrItemInfo.Stream, ref offset);

                                SFTPForRandomfile(gcSftpHostName, gnSftpPort,

                                lcSftpUserId, lcSftpPassword, bytes, ThisfileName);
                            }
                            // The SFTP calls return only after the transfer, so the item is
                            // completed here rather than in a WebClient handler. An exception from
                            // them leaves the method before this line, and the remaining items are
                            // not started.
                            CompleteItem(ItemInfo);
                       
                            
                    }
                }
                else
                {
                    // Non-SFTP branch or cloud mode uses the same chunked protocol as above, but
                    // QueryString base64-encodes filePath and the credentials.
                    if ((Convert.ToString(ApplicationSettings.AppSettings["IsBranchLogin"]).Equals("Y") || Convert.ToString(ApplicationSettings.AppSettings["IsCloudDatabase"]).Equals("Y")))
                    {
                        Totalfilesize = CurrItemInfo.Stream.Length;
                        int Port = Convert.ToInt16(ApplicationSettings.AppSettings["NSFTPPORT"]);
                        lcCDATABASEMAPPATH = ApplicationSettings.AppSettings["CDATABASEMAPPATH"].ToString();
                        // Here filePath is the adjusted trguploadPath, including any Sign\\ or
                        // UploadPathIMG change.
                        wc.QueryString = QueryString(trguploadPath, ThisfileName, Convert.ToString(packageNumber), Totalfilesize, Port, FileBoType, lcCDATABASEMAPPATH);
                        wc.UploadProgressChanged += new UploadProgressChangedEventHandler(WebClient_UploadProgressChanged);
                        wc.UploadDataCompleted += new UploadDataCompletedEventHandler(WebClient_UploadDataCompleted);
                        var bytes = GetBytes(CurrItemInfo.Stream, ref offset);

                        item = new Tuple<ItemInfo, long, int>(_CurrItemInfo, offset, packageNumber);
                        wc.UploadDataAsync(WebHandlerUri, null, bytes, item);
                    }
                    else
                    {
                     
                        // Direct WebClient upload to the target path with credentials from
                        // getNetworkCredintials; a null Proxy makes WebClient skip any system
                        // proxy.
                        wc.Proxy = null;
                        NetworkCredential MyNetworkCredential = getNetworkCredintials();
                        wc.Credentials = MyNetworkCredential;
                        // new Uri throws UriFormatException when the combined path is not an
                        // absolute URI or rooted path.
                        Uri uri = new Uri(uploadUrl);
                        // A stream-only item is sent whole in one request, with no chunking. The
                        // array is sized to the stream's Length and filled by one Read call
                        // starting at the stream's current position.
                        if (string.IsNullOrWhiteSpace(ItemInfo.FullFileName))
                        {
                            wc.UploadProgressChanged += new UploadProgressChangedEventHandler(WebClient_UploadProgressChanged);
                            wc.UploadDataCompleted += new UploadDataCompletedEventHandler(WebClient_UploadDataCompleted);
                            var bytes = new byte[CurrItemInfo.Stream.Length];
    
                            CurrItemInfo.Stream.Read(bytes, 0, bytes.Length);
    
                            item = new Tuple<ItemInfo, long, int>(_CurrItemInfo, offset, packageNumber);
    
                            wc.UploadDataAsync(uri, null, bytes, item);
                        }
                        else
                        {
                            // A file item goes through UploadFileAsync, which reads the file from
                            // disk itself; its completion arrives in WebClient_UploadFileCompleted
                            // rather than the data handler.
                            wc.UploadFileCompleted += new UploadFileCompletedEventHandler(WebClient_UploadFileCompleted);
                            wc.UploadProgressChanged += new UploadProgressChangedEventHandler(WebClient_UploadProgressChanged);
    
                            item = new Tuple<ItemInfo, long, int>(ItemInfo, offset, packageNumber);
                            wc.UploadFileAsync(uri, null, fileuploadpath, item);
                          }
                     }
                }


               
                #endregion
            }
        }
        /// <summary>
        /// Turns a base64 string back into text by reading the decoded bytes as UTF-16LE; for
        /// example QQBCAA== gives AB. Blank input gives an empty string, and text that is not valid
        /// base64 throws FormatException.
        /// </summary>
        public string Decrypt(string base64Input)
        {
            if (string.IsNullOrWhiteSpace(base64Input))
            {
                return string.Empty;
            }
            if (string.IsNullOrEmpty(base64Input))
                return base64Input;

            byte[] secret = Convert.FromBase64String(base64Input);
            return System.Text.Encoding.Unicode.GetString(secret, 0, secret.ToArray().Length);

        }
        /// <summary>
        /// Uploads an in-memory byte array as lcTargetFile, relative to the SFTP working directory.
        /// An SSH session with the same connection info and a 15 second timeout is opened first,
        /// and the SFTP client connects only when that session reports connected. If either client
        /// is not connected after Connect, nothing is uploaded.
        /// </summary>
        public void SFTPForRandomfile(
        string gcSftpHostName, int gnSftpPort,
        string gcSftpUserId, string gcSftpPassword, byte[] lcSourceFile, string lcTargetFile)
        {
            WriteMessageLog("WPF", "Err", "SFTPForRandomfile method called step1");
            SshClient ssh;

            ConnectionInfo ConnNfo =
                new PasswordConnectionInfo(gcSftpHostName, gnSftpPort, gcSftpUserId, gcSftpPassword);

            WriteMessageLog("WPF", "Err", "SFTPForRandomfile method called step2");
            // Setup Credentials and Server Information
            ConnNfo.Timeout = TimeSpan.FromSeconds(15);
            ssh = new Renci.SshNet.SshClient(ConnNfo);

            // Connect to the Server
            ssh.Connect();
            WriteMessageLog("WPF", "Err", "ssh conection done step3");
            if (ssh.IsConnected)
            {
                // A separate SftpClient is built from the same ConnectionInfo; the SshClient is
                // only connected, checked and closed.
                var client = new SftpClient(ConnNfo);


                WriteMessageLog("WPF", "Err", "SftpClient conection done step4");
                client.Connect();
                if (client.IsConnected)
                {
                    WriteMessageLog("WPF", "Err", "SFTPForRandomfile copying file start step5" + lcTargetFile);
                    // The MemoryStream reads from the given array, and UploadFile takes a relative
                    // path, so the file lands in the SFTP working directory.
                    using (MemoryStream ms = new System.IO.MemoryStream(lcSourceFile))
                    {
                        client.UploadFile(ms, lcTargetFile);
                        WriteMessageLog("WPF", "Err", "SFTPForRandomfile copying file End step6");
                    }
                }

                // Release resources and Exit...
                client.Disconnect();
                // Both clients are closed in the reverse of the order they were opened.
                client.Dispose();
                ssh.Disconnect();
                ssh.Dispose();
            }
        }
        /// <summary>
        /// Appends one line to a per-day file: log\\Err\\MessageLog under the application folder,
        /// then lcFileCode, then the date as ddMMyyyy, then .log. The line is lcExchange joined
        /// directly to 'Date : ', then the date as dd/MM/yyyy, a 12-hour hh:mm:ss time with no
        /// AM/PM marker, and the message. File.Open does not create the folder, so a missing
        /// log\\Err folder throws DirectoryNotFoundException.
        /// </summary>
        private void WriteMessageLog(string lcExchange, string lcFileCode, string lcMessage)
        {

            string lcLogFilePath = AppDomain.CurrentDomain.BaseDirectory + "\\log\\Err\\MessageLog" + lcFileCode + Convert.ToDateTime(DateTime.Today.ToString()).ToString("ddMMyyyy") + ".log";

            string lcDateTime = lcExchange + "Date : " + Convert.ToDateTime(DateTime.Today.ToString()).ToString("dd/MM/yyyy") + " Time : " + Convert.ToDateTime(DateTime.Now.ToString()).ToString("hh:mm:ss") + " Message : " + lcMessage;
            // FileShare.ReadWrite lets other readers and writers keep the same log file open while
            // this line is appended.
            using (StreamWriter writer = new StreamWriter(File.Open(lcLogFilePath, FileMode.Append, FileAccess.Write, FileShare.ReadWrite)))
            {
                writer.WriteLine(lcDateTime);
                writer.Close();
            }
        }


        /// <summary>
        /// Uploads one file by path, outside the Items loop. A queued item with the same
        /// FullFileName is reused; otherwise a new ItemInfo is built but not added to Items, so
        /// CompleteItem later finds nothing to remove. SingleOrDefault throws
        /// InvalidOperationException if two queued items share the path.
        /// </summary>
        private void StartUpload(string Filepath, string FileName)
        {

            string uploadServerPath = _UploadPath;
            string CDATABASEMAPPATH = string.Empty;
            long offset = 0;
            int packageNumber = 0;

            Tuple<ItemInfo, long, int> item = null;
            WebClient wc = new WebClient();

            if (Items.Any(x => x.FullFileName == Filepath))
            {
                _CurrItemInfo = Items.SingleOrDefault(x => x.FullFileName == Filepath);
            }
            else
            {
                _CurrItemInfo = new ItemInfo(FileName, Filepath);
            }
            // In branch or cloud mode the first chunk goes to WebHandlerUri and the data
            // completion handler sends the rest; otherwise the whole file goes out in one
            // UploadFileAsync call.
            if (Convert.ToString(ApplicationSettings.AppSettings["IsBranchLogin"]).Equals("Y") || Convert.ToString(ApplicationSettings.AppSettings["IsCloudDatabase"]).Equals("Y"))
            {
                Totalfilesize = CurrItemInfo.Stream.Length;
                int Port = Convert.ToInt16(ApplicationSettings.AppSettings["NSFTPPORT"]);
                CDATABASEMAPPATH = ApplicationSettings.AppSettings["CDATABASEMAPPATH"].ToString();
                wc.QueryString = QueryString(uploadServerPath, FileName, Convert.ToString(packageNumber), Totalfilesize, Port, FileBoType, CDATABASEMAPPATH);
                wc.UploadProgressChanged += new UploadProgressChangedEventHandler(WebClient_UploadProgressChanged);
                wc.UploadDataCompleted += new UploadDataCompletedEventHandler(WebClient_UploadDataCompleted);
                var bytes = GetBytes(CurrItemInfo.Stream, ref offset);

                item = new Tuple<ItemInfo, long, int>(_CurrItemInfo, offset, packageNumber);
                wc.UploadDataAsync(WebHandlerUri, null, bytes, item);
            }
            else
            {
                wc.Proxy = null;
                NetworkCredential MyNetworkCredential = getNetworkCredintials();
                Uri uri = new Uri(System.IO.Path.Combine(uploadServerPath, FileName));
                wc.Credentials = MyNetworkCredential;
                wc.UploadFileCompleted += new UploadFileCompletedEventHandler(WebClient_UploadFileCompleted);
                wc.UploadProgressChanged += new UploadProgressChangedEventHandler(WebClient_UploadProgressChanged);
                item = new Tuple<ItemInfo, long, int>(_CurrItemInfo, offset, packageNumber);
                wc.UploadFileAsync(uri, null, Filepath, item);
            }
        }


        /// <summary>
        /// Start upload
        /// </summary>
        private void StartUploadNew()
        {
            // Uses the default sign type, which leaves the upload path and FileBoType unchanged.
            UploadMultipleFiles(Items);
        }


        /// <summary>
        /// Public entry for the queued batch. Signtype BO or INSTRUCTIONS sets FileBoType, and BO
        /// also switches to the image upload path. A null or empty Items list does nothing, so no
        /// completion event fires.
        /// </summary>
        public void StartUpload(string Signtype = " ")
        {
            if (Items != null && Items.Count > 0)
            {
                UploadMultipleFiles(Items, Signtype);
            }
        }

        /// <summary>
        /// Same as StartUpload, except that it passes true for the third parameter of
        /// UploadMultipleFiles.
        /// </summary>
        public void StartUploadimgwithcsv(string Signtype = " ")
        {
            if (Items != null && Items.Count > 0)
            {
                UploadMultipleFiles(Items, Signtype, true);
            }
        }

        /// <summary>
        /// Uploads the queue to the given base URL instead of the UploadPath setting. Unlike
        /// StartUpload it does not test Items for null or empty, and it has no SFTP branch or
        /// CD03/CD07 renaming.
        /// </summary>
        public void StartLdUpload(string LdUploadUrl)
        {
            UploadLdFiles(Items, LdUploadUrl);

        }

        /// <summary>
        /// Start upload
        /// </summary>
        private void UploadLdFiles(List<ItemInfo> listiteminfo, string uploadUrl)
        {
            string ThisfileName = null;

            // Every item is uploaded to uploadUrl plus its own unchanged name.
            string ThatuploadServerPath = uploadUrl;
            string lcCDATABASEMAPPATH = string.Empty;

            foreach (ItemInfo ItemInfo in listiteminfo)
            {
                _CurrItemInfo = ItemInfo;

                ThisfileName = ItemInfo.Name;

                #region uploadsetting
                long offset = 0;
                int packageNumber = 0;

                string fileuploadpath = ItemInfo.FullFileName;
                string uploadUrl1 = (Path.Combine(ThatuploadServerPath, ThisfileName));
                WebClient wc = new WebClient();
                Tuple<ItemInfo, long, int> item = null;
                // Branch or cloud mode uses the chunked handler protocol, with this URL,
                // base64-encoded, as filePath in the query string.
                if ((Convert.ToString(ApplicationSettings.AppSettings["IsBranchLogin"]).Equals("Y") || Convert.ToString(ApplicationSettings.AppSettings["IsCloudDatabase"]).Equals("Y")))
                {
                    Totalfilesize = CurrItemInfo.Stream.Length;
                    int Port = Convert.ToInt16(ApplicationSettings.AppSettings["NSFTPPORT"]);
                    lcCDATABASEMAPPATH = ApplicationSettings.AppSettings["CDATABASEMAPPATH"].ToString();
                    wc.QueryString = QueryString(ThatuploadServerPath, ThisfileName, Convert.ToString(packageNumber), Totalfilesize, Port, FileBoType, lcCDATABASEMAPPATH);
                    wc.UploadProgressChanged += new UploadProgressChangedEventHandler(WebClient_UploadProgressChanged);
                    wc.UploadDataCompleted += new UploadDataCompletedEventHandler(WebClient_UploadDataCompleted);

                    var bytes = GetBytes(CurrItemInfo.Stream, ref offset);
                    item = new Tuple<ItemInfo, long, int>(_CurrItemInfo, offset, packageNumber);
                    wc.UploadDataAsync(WebHandlerUri, null, bytes, item);
                }
                else
                {
                    // Otherwise the same direct WebClient choice as UploadMultipleFiles: the whole
                    // stream as bytes when there is no file path, the file itself when there is.
                    wc.Proxy = null;
                    NetworkCredential MyNetworkCredential = getNetworkCredintials();
                    wc.Credentials = MyNetworkCredential;
                    Uri uri = new Uri(uploadUrl1);
                    if (string.IsNullOrWhiteSpace(ItemInfo.FullFileName))
                    {
                        wc.UploadProgressChanged += new UploadProgressChangedEventHandler(WebClient_UploadProgressChanged);
                        wc.UploadDataCompleted += new UploadDataCompletedEventHandler(WebClient_UploadDataCompleted);
                        var bytes = new byte[CurrItemInfo.Stream.Length];

                        CurrItemInfo.Stream.Read(bytes, 0, bytes.Length);

                        item = new Tuple<ItemInfo, long, int>(_CurrItemInfo, offset, packageNumber);

                        wc.UploadDataAsync(uri, null, bytes, item);
                    }
                    else
                    {
                        wc.UploadFileCompleted += new UploadFileCompletedEventHandler(WebClient_UploadFileCompleted);
                        wc.UploadProgressChanged += new UploadProgressChangedEventHandler(WebClient_UploadProgressChanged);

                        item = new Tuple<ItemInfo, long, int>(ItemInfo, offset, packageNumber);
                        wc.UploadFileAsync(uri, null, fileuploadpath, item);
                    }
                }

                #endregion
            }
        }
        /// <summary>
        /// Start upload
        /// </summary>
        private void UploadLdFiles(List<ItemInfo> listiteminfo, string uploadUrl, string isSFTP)
        {
            string ThisfileName = null;

            string ThatuploadServerPath = uploadUrl;
        
            string lcCDATABASEMAPPATH = string.Empty;

            foreach (ItemInfo ItemInfo in listiteminfo)
            {
                _CurrItemInfo = ItemInfo;

                ThisfileName = ItemInfo.Name;

                #region uploadsetting
                long offset = 0;
                int packageNumber = 0;

                string fileuploadpath = ItemInfo.FullFileName;
                string uploadUrl1 = (Path.Combine(ThatuploadServerPath, ThisfileName));
                WebClient wc = new WebClient();
                Tuple<ItemInfo, long, int> item = null;
                // Same transport decision as the two-argument overload: the chunked handler in
                // branch or cloud mode, a direct WebClient upload otherwise.
                if ((Convert.ToString(ApplicationSettings.AppSettings["IsBranchLogin"]).Equals("Y") || Convert.ToString(ApplicationSettings.AppSettings["IsCloudDatabase"]).Equals("Y")))
                {
                    Totalfilesize = CurrItemInfo.Stream.Length;
                    int Port = Convert.ToInt16(ApplicationSettings.AppSettings["NSFTPPORT"]);
                    lcCDATABASEMAPPATH = ApplicationSettings.AppSettings["CDATABASEMAPPATH"].ToString();
                    wc.QueryString = QueryString(ThatuploadServerPath, ThisfileName, Convert.ToString(packageNumber), Totalfilesize, Port, FileBoType, lcCDATABASEMAPPATH);
                    wc.UploadProgressChanged += new UploadProgressChangedEventHandler(WebClient_UploadProgressChanged);
                    wc.UploadDataCompleted += new UploadDataCompletedEventHandler(WebClient_UploadDataCompleted);

                    var bytes = GetBytes(CurrItemInfo.Stream, ref offset);
                    item = new Tuple<ItemInfo, long, int>(_CurrItemInfo, offset, packageNumber);
                    wc.UploadDataAsync(WebHandlerUri, null, bytes, item);
                }
                else
                {
                    wc.Proxy = null;
                    NetworkCredential MyNetworkCredential = getNetworkCredintials();
                    wc.Credentials = MyNetworkCredential;
                    Uri uri = new Uri(uploadUrl1);
                    if (string.IsNullOrWhiteSpace(ItemInfo.FullFileName))
                    {
                        wc.UploadProgressChanged += new UploadProgressChangedEventHandler(WebClient_UploadProgressChanged);
                        wc.UploadDataCompleted += new UploadDataCompletedEventHandler(WebClient_UploadDataCompleted);
                        var bytes = new byte[CurrItemInfo.Stream.Length];

                        CurrItemInfo.Stream.Read(bytes, 0, bytes.Length);

                        item = new Tuple<ItemInfo, long, int>(_CurrItemInfo, offset, packageNumber);

                        wc.UploadDataAsync(uri, null, bytes, item);
                    }
                    else
                    {
                        wc.UploadFileCompleted += new UploadFileCompletedEventHandler(WebClient_UploadFileCompleted);
                        wc.UploadProgressChanged += new UploadProgressChangedEventHandler(WebClient_UploadProgressChanged);

                        item = new Tuple<ItemInfo, long, int>(ItemInfo, offset, packageNumber);
                        wc.UploadFileAsync(uri, null, fileuploadpath, item);
                    }
                }

                #endregion
            }
        }
        #region Sftp
        /// <summary>
        /// Same steps as SFTP, but before uploading it changes into sign/bo under the SFTP working
        /// directory, so the file lands there as lcTargetFile. ChangeDirectory runs before the
        /// IsConnected test, so a missing folder makes SSH.NET throw rather than skip the upload.
        /// </summary>
        public void SFTPForBoSignature(
       string gcSftpHostName, int gnSftpPort,
       string gcSftpUserId, string gcSftpPassword, string lcSourceFile, string lcTargetFile)
        {
            WriteMessageLog("WPF", "Err", "SFTP method called step1");
            SshClient ssh;

            ConnectionInfo ConnNfo =
                new PasswordConnectionInfo(gcSftpHostName, gnSftpPort, gcSftpUserId, gcSftpPassword);

            WriteMessageLog("WPF", "Err", "SFTP method called step2");
            // Setup Credentials and Server Information
            ConnNfo.Timeout = TimeSpan.FromSeconds(15);
            ssh = new Renci.SshNet.SshClient(ConnNfo);

            // Connect to the Server
            ssh.Connect();
            WriteMessageLog("WPF", "Err", "ssh conection done step3");
            if (ssh.IsConnected)
            {
                var client = new SftpClient(ConnNfo);


                WriteMessageLog("WPF", "Err", "SftpClient conection done step4");
                client.Connect();
                // The target folder is built by appending /sign/bo/ to the working directory path
                // as plain text.
                WriteMessageLog("WPF", "Err", "SftpClient conection done   " + client.WorkingDirectory.ToString() + "/sign/bo/");
                 client.ChangeDirectory(client.WorkingDirectory + "/sign/bo/");
                if (client.IsConnected)
                {
                    WriteMessageLog("WPF", "Err", "copying file start step5" + lcSourceFile + " " + lcTargetFile);
                    // The source is opened read-only with FileShare.ReadWrite, so a file another
                    // process still holds open for writing can be read.
                    using (Stream stfs = new FileStream(lcSourceFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                    {
                        client.UploadFile(stfs, lcTargetFile);
                        WriteMessageLog("WPF", "Err", "copying file End step6");
                    }
                }

                // Release resources and Exit...
                client.Disconnect();
                client.Dispose();
                ssh.Disconnect();
                ssh.Dispose();
            }
        }

        /// <summary>
        /// Uploads a file from disk as lcTargetFile, relative to the SFTP working directory. An SSH
        /// session with a 15 second timeout is opened first as a connectivity check. Nothing is
        /// uploaded if either client reports not connected after Connect.
        /// </summary>
        public void SFTP(
        string gcSftpHostName, int gnSftpPort,
        string gcSftpUserId, string gcSftpPassword, string lcSourceFile, string lcTargetFile)
        {
            WriteMessageLog("WPF", "Err", "SFTP method called step1");
            SshClient ssh;

            ConnectionInfo ConnNfo =
                new PasswordConnectionInfo(gcSftpHostName, gnSftpPort, gcSftpUserId, gcSftpPassword);

            WriteMessageLog("WPF", "Err", "SFTP method called step2");
            // Setup Credentials and Server Information
            ConnNfo.Timeout = TimeSpan.FromSeconds(15);
            ssh = new Renci.SshNet.SshClient(ConnNfo);

            // Connect to the Server
            ssh.Connect();
            WriteMessageLog("WPF", "Err", "ssh conection done step3");
            if (ssh.IsConnected)
            {
                var client = new SftpClient(ConnNfo);


                WriteMessageLog("WPF", "Err", "SftpClient conection done step4");
                client.Connect();
                if (client.IsConnected)
                {
                    WriteMessageLog("WPF", "Err", "copying file start step5" + lcSourceFile + " " + lcTargetFile);
                    using (Stream stfs = new FileStream(lcSourceFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                    {
                        client.UploadFile(stfs, lcTargetFile);
                        WriteMessageLog("WPF", "Err", "copying file End step6");
                    }
                }

                // Release resources and Exit...
                client.Disconnect();
                client.Dispose();
                ssh.Disconnect();
                ssh.Dispose();
            }
        }

        #endregion

        /// <summary>
        /// Credentials for SFTP. When IsSFTP is present and true, it uses the SFTP user and
        /// password settings, with missing keys giving empty strings. Otherwise it uses the
        /// database user settings, falling back to DBServerUserName, DBServerPassword and
        /// DBServerDomain.
        /// </summary>
        public static NetworkCredential getNetworkCredintialsForSFTP()
        {
            string DBUserName = string.Empty;
            string DBPassword = string.Empty;
            string DBDomain = string.Empty;
            if (ApplicationSettings.AppSettings.ContainsKey("IsSFTP") && (Convert.ToBoolean(ApplicationSettings.AppSettings["IsSFTP"])))
            {
                DBUserName = ApplicationSettings.AppSettings.ContainsKey("SFTPDBUserName") ? Convert.ToString(ApplicationSettings.AppSettings["SFTPDBUserName"]) : string.Empty;
                DBPassword = ApplicationSettings.AppSettings.ContainsKey("SFTPDBPAssword") ? Convert.ToString(ApplicationSettings.AppSettings["SFTPDBPAssword"]) : string.Empty;
                DBDomain = string.Empty;
            }
            else
            {
                DBUserName = ApplicationSettings.AppSettings.ContainsKey("DBUser") ? Convert.ToString(ApplicationSettings.AppSettings["DBUser"]) : Convert.ToString(ApplicationSettings.AppSettings["DBServerUserName"]);
                DBPassword = ApplicationSettings.AppSettings.ContainsKey("DBPassword") ? Convert.ToString(ApplicationSettings.AppSettings["DBPassword"]) : Convert.ToString(ApplicationSettings.AppSettings["DBServerPassword"]);
                DBDomain = ApplicationSettings.AppSettings.ContainsKey("DBServerDomain") ? Convert.ToString(ApplicationSettings.AppSettings["DBServerDomain"]) : string.Empty;
            }
            return new NetworkCredential(DBUserName, DBPassword, DBDomain);
        }

        /// <summary>
        /// Credential precedence: IsFTP true wins, then IsSFTP true, then the database settings.
        /// For example IsFTP False with IsSFTP True gives SFTPDBUserName and SFTPDBPAssword with an
        /// empty domain. The values pass through as stored; unlike the SFTP upload branch, no
        /// Decrypt is applied.
        /// </summary>
        public static NetworkCredential getNetworkCredintials()
        {
            string DBUserName = string.Empty;
            string DBPassword = string.Empty;
            string DBDomain = string.Empty;
            if (ApplicationSettings.AppSettings.ContainsKey("IsFTP") && Convert.ToBoolean(ApplicationSettings.AppSettings["IsFTP"]))
            {
                DBUserName = ApplicationSettings.AppSettings.ContainsKey("FTPDBUserName") ? Convert.ToString(ApplicationSettings.AppSettings["FTPDBUserName"]) : string.Empty;
                DBPassword = ApplicationSettings.AppSettings.ContainsKey("FTPDBPAssword") ? Convert.ToString(ApplicationSettings.AppSettings["FTPDBPAssword"]) : string.Empty;
                DBDomain = string.Empty;
            }
            else if ((ApplicationSettings.AppSettings.ContainsKey("IsSFTP") && (Convert.ToBoolean(ApplicationSettings.AppSettings["IsSFTP"]))))
            {
                DBUserName = ApplicationSettings.AppSettings.ContainsKey("SFTPDBUserName") ? Convert.ToString(ApplicationSettings.AppSettings["SFTPDBUserName"]) : string.Empty;
                DBPassword = ApplicationSettings.AppSettings.ContainsKey("SFTPDBPAssword") ? Convert.ToString(ApplicationSettings.AppSettings["SFTPDBPAssword"]) : string.Empty;
                DBDomain = string.Empty;
            }
            else
            {
                DBUserName = ApplicationSettings.AppSettings.ContainsKey("DBUser") ? Convert.ToString(ApplicationSettings.AppSettings["DBUser"]) : Convert.ToString(ApplicationSettings.AppSettings["DBServerUserName"]);
                DBPassword = ApplicationSettings.AppSettings.ContainsKey("DBPassword") ?Convert.ToString(ApplicationSettings.AppSettings["DBPassword"]) : Convert.ToString(ApplicationSettings.AppSettings["DBServerPassword"]);
                DBDomain = ApplicationSettings.AppSettings.ContainsKey("DBServerDomain") ? Convert.ToString(ApplicationSettings.AppSettings["DBServerDomain"]) : string.Empty;
            }
            return new NetworkCredential(DBUserName, DBPassword, DBDomain);
        }
        /// <summary>
        /// Only in branch-login or cloud mode: logs on with the database account through LogonUser
        /// and impersonates the resulting token on the current thread. The domain is
        /// DBServerDomain, or vPath when that setting is blank. It returns false only when
        /// LogonUser fails; in other modes it returns true without doing anything.
        /// </summary>
        public static bool CreateUserToken(string vPath)
        {
            if (Convert.ToString(ApplicationSettings.AppSettings["IsBranchLogin"]).Equals("Y") || Convert.ToString(ApplicationSettings.AppSettings["IsCloudDatabase"]).Equals("Y"))
            {

                string UserName = null;
                string Password = null;
                string Domain = string.Empty;

                IntPtr userHandle = IntPtr.Zero;

                GetAuthenticationToken(out UserName, out Password, out Domain);

                if (!LogonUser(UserName, string.IsNullOrWhiteSpace(Domain) ? vPath : Domain, Password, 9, 0, ref userHandle))
                    return false;

                WindowsIdentity.Impersonate(userHandle);
            }
            return true;
        }
        /// <summary>
        /// Same lookups and fallbacks as the last branch of getNetworkCredintials, returned as
        /// three separate strings.
        /// </summary>
        private static void GetAuthenticationToken(out string UserName, out string Password, out string Domain)
        {
            UserName = ApplicationSettings.AppSettings.ContainsKey("DBUser") ? Convert.ToString(ApplicationSettings.AppSettings["DBUser"]) : Convert.ToString(ApplicationSettings.AppSettings["DBServerUserName"]);
            Password = ApplicationSettings.AppSettings.ContainsKey("DBPassword") ? Convert.ToString(ApplicationSettings.AppSettings["DBPassword"]) : Convert.ToString(ApplicationSettings.AppSettings["DBServerPassword"]);
            Domain = ApplicationSettings.AppSettings.ContainsKey("DBServerDomain") ? Convert.ToString(ApplicationSettings.AppSettings["DBServerDomain"]) : string.Empty;
        }

        /// <summary>
        /// Win32 logon call in advapi32. SetLastError lets Marshal.GetLastWin32Error report why a
        /// false result happened.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("advapi32.dll", SetLastError = true)]
        public static extern bool LogonUser(
            string lpszUsername,
            string lpszDomain,
            string lpszPassword,
            int dwLogonType,
            int dwLogonProvider,
            ref IntPtr phToken);

        /// <summary>
        /// Reads the next chunk, up to _ChunkSize bytes, from the stream's current position and
        /// advances offset by the count read. The result is trimmed to that count, so the last
        /// chunk is shorter. With 26214400 bytes in total and offset at 20971520, the read returns
        /// 5242880 bytes and offset becomes 26214400, which ends the chunk loop.
        /// </summary>
        private byte[] GetBytes(Stream vStream, ref long offset)
        {
            var bytes = new byte[_ChunkSize];
            int readLenght = vStream.Read(bytes, 0, bytes.Length);

            byte[] buffer = null;
            using (var memStream = new MemoryStream())
            {
                memStream.Write(bytes, 0, readLenght);
                buffer = memStream.ToArray();
            }

            offset += readLenght;
            return buffer;
        }

        /// <summary>
        /// Returns username;password;domain for QueryString to split. With the flag true the user
        /// name and password are left as stored; otherwise each becomes base64 of its UTF-8 bytes.
        /// </summary>
        private static string GetEncryptedCredintials(bool iskotak = false)
        {
            var MyNetworkCredential = getNetworkCredintials();
            string username = string.Empty;
            string password = string.Empty;
            if (iskotak)
            {
                username = MyNetworkCredential.UserName;
                password = MyNetworkCredential.Password;
            }
            else
            {
                username = EncryptData(MyNetworkCredential.UserName);
                password = EncryptData(MyNetworkCredential.Password);
            }
            var domain = string.Empty;
            if (!string.IsNullOrWhiteSpace(domain))
            {
                domain = EncryptData(MyNetworkCredential.Domain);
            }

            return string.Join(";", new[] { username, password, domain });
        }

        /// <summary>
        /// Base64 of the UTF-8 bytes; for example BO becomes Qk8=. Null input throws
        /// ArgumentNullException from GetBytes.
        /// </summary>
        private static string EncryptData(string data)
        {
            var byts = System.Text.Encoding.UTF8.GetBytes(data);
            return Convert.ToBase64String(byts);
        }

        /// <summary>
        /// Builds the parameters sent with every chunk request: FileBoType, filePath, fileName,
        /// SFTPRemoteDirectory, packageNumber, totalFileSize, Port, username, password, domain,
        /// IsFTP and IsSFTP. Most text values are base64 through EncryptData. packageNumber,
        /// totalFileSize and Port are plain numbers, and with the last flag true, filePath,
        /// username and password are plain as well.
        /// </summary>
        private static System.Collections.Specialized.NameValueCollection QueryString(string uploadserverpath
                                                                                        , string uploadfilename
                                                                                        , string packagesize
                                                                                        , long totalfilesize
                                                                                        , int Port
                                                                                        , string fileBoType
                                                                                        , string CDATABASEMAPPATH
                                                                                        ,bool iskotak = false
                                                                                        )
        {
            var queryString = new System.Collections.Specialized.NameValueCollection();
            queryString.Add("FileBoType", EncryptData(fileBoType));
            if (iskotak)
            {
                queryString.Add("filePath", uploadserverpath);
            }
            else
            {
                queryString.Add("filePath", EncryptData(uploadserverpath));
            }
            queryString.Add("fileName", EncryptData(uploadfilename));
            queryString.Add("SFTPRemoteDirectory", EncryptData(CDATABASEMAPPATH));
            // The packagesize parameter carries the package number. Callers pass 0, and
            // WebClient_UploadDataCompleted overwrites this key for each later chunk.
            queryString.Add("packageNumber", Convert.ToString(packagesize));
            queryString.Add("totalFileSize", Convert.ToString(totalfilesize));

            queryString.Add("Port", Convert.ToString(Port));
            if (iskotak)
            {
                var credintials = GetEncryptedCredintials(true);
                // RemoveEmptyEntries drops the trailing empty domain and leaves two entries, which
                // is why an empty string is added when the count is two.
                var uses = credintials.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                queryString.Add("username", uses[0]);
                queryString.Add("password", uses[1]);
                queryString.Add("domain", uses.Count() == 2 ? string.Empty : uses[2]);
            }
            else
            {
                var credintials = GetEncryptedCredintials();
                var uses = credintials.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                queryString.Add("username", uses[0]);
                queryString.Add("password", uses[1]);
                queryString.Add("domain", uses.Count() == 2 ? string.Empty : uses[2]);
            }

            queryString.Add("IsFTP", EncryptData(Convert.ToString(ApplicationSettings.AppSettings["IsFTP"])));
            // IsSFTP is sent as the encoded setting text when that setting is present and true,
            // and as encoded False otherwise, so the key is always in the query.
            if (ApplicationSettings.AppSettings.ContainsKey("IsSFTP") && (Convert.ToBoolean(ApplicationSettings.AppSettings["IsSFTP"])))
            {
                
                queryString.Add("IsSFTP", EncryptData(Convert.ToString(ApplicationSettings.AppSettings["IsSFTP"])));
            }
            else
            {
                queryString.Add("IsSFTP", EncryptData(Convert.ToString(false)));
            }

            return queryString;
        }

        /// <summary>
        /// In branch or cloud mode, Item2 of the tuple is the offset after the chunk in flight.
        /// Per-item progress therefore moves in whole-chunk steps and updates only when a chunk
        /// reports 100 percent; with Size 26214400, the second chunk gives 20971520 * 100 /
        /// 26214400 = 80. In the other mode WebClient's own percentage is used, and
        /// _ProgressPercentage keeps its default.
        /// </summary>
        private void WebClient_UploadProgressChanged(object sender, UploadProgressChangedEventArgs e)
        {
            // The user state is the tuple set by whichever method started the request; any other
            // state type would make this null.
            Tuple<ItemInfo, long, int> parameters = e.UserState as Tuple<ItemInfo, long, int>;

            if (Convert.ToString(ApplicationSettings.AppSettings["IsBranchLogin"]).Equals("Y") || Convert.ToString(ApplicationSettings.AppSettings["IsCloudDatabase"]).Equals("Y"))
            {
                if (e.ProgressPercentage == 100)
                {
                    parameters.Item1.Progress = Convert.ToInt32((parameters.Item2 * 100) / parameters.Item1.Size);
                    if (UploadControlProgressChanged != null)
                        UploadControlProgressChanged(this, new UploadControlProgressChangedArgs()
                        {
                            _BytesReceived = e.BytesReceived,
                            _BytesSent = e.BytesSent,
                            _TotalBytesToReceive = e.TotalBytesToReceive,
                            _TotalBytesToSend = e.TotalBytesToSend,
                            _ProgressPercentage = Convert.ToInt32((parameters.Item2 * 100) / parameters.Item1.Size)
                        });
                }
            }
            else
            {
                parameters.Item1.Progress = e.ProgressPercentage;
                if (UploadControlProgressChanged != null)
                    UploadControlProgressChanged(this, new UploadControlProgressChangedArgs()
                    {
                        _BytesReceived = e.BytesReceived,
                        _BytesSent = e.BytesSent,
                        _TotalBytesToReceive = e.TotalBytesToReceive,
                        _TotalBytesToSend = e.TotalBytesToSend,
                    });
            }
        }

        /// <summary>
        /// Drops a finished item and raises FileUploadCompleted for it, then TotalUploadCompleted
        /// once no item is left.
        /// </summary>
        private void CompleteItem(ItemInfo vItemInfo)
        {
            // The item leaves Items before the events fire, so handlers see the remaining count.
            // It is disposed only after them, so they can still read it.
            Items.Remove(vItemInfo);
            if (FileUploadCompleted != null)
                FileUploadCompleted(this, new UploadItemEventArgs(vItemInfo));
            // Every completion checks the count, so TotalUploadCompleted fires when the last
            // removal leaves Items empty. An item that was never in Items also triggers it if the
            // list is already empty.
            if ((Items.Count == 0))
            {
                if (TotalUploadCompleted != null)
                    TotalUploadCompleted(this, EventArgs.Empty);
            }
            vItemInfo.Dispose();
        }

        /// <summary>
        /// Handles the end of each UploadDataAsync request, covering both single-shot byte uploads
        /// and every chunk of the branch or cloud protocol.
        /// </summary>
        private void WebClient_UploadDataCompleted(object sender, UploadDataCompletedEventArgs e)
        {
            WebClient wc = sender as WebClient;
            Tuple<ItemInfo, long, int> parameters = e.UserState as Tuple<ItemInfo, long, int>;
            ItemInfo currItemInfo = parameters.Item1;

            // A failed request ends the item: it is removed and disposed, the WebClient is
            // unhooked and disposed, and the error goes to UploadError or, with no subscriber, an
            // error dialog. CompleteItem is not called, so neither FileUploadCompleted nor
            // TotalUploadCompleted fires for it.
            if (e.Error != null)
            {
                using (wc)
                {
                    Items.Remove(currItemInfo);
                    currItemInfo.Dispose();

                    // Removing a new delegate of the same method works because delegate equality
                    // compares the target and the method.
                    wc.UploadProgressChanged -= new UploadProgressChangedEventHandler(WebClient_UploadProgressChanged);
                    wc.UploadDataCompleted -= new UploadDataCompletedEventHandler(WebClient_UploadDataCompleted);
                }
                if (UploadError != null)
                {
                    UploadError(this, e.Error);
                }
                else
                {
                    MyMessageHelper.ShowError("Error while uploading file", e.Error);
                }

                return;
            }

            long offset = parameters.Item2;
            int packageNumber = parameters.Item3;
            // Chunk loop: while the bytes read stay below the item's Size, the same WebClient
            // sends the next chunk, with packageNumber incremented in both the query string and
            // the tuple. Its handlers stay attached, so this method runs again after each chunk.
            // For a 25 MB item, requests go out with packageNumber 0, 1 and 2, and the third
            // completion falls through to CompleteItem.
            if (Convert.ToString(ApplicationSettings.AppSettings["IsBranchLogin"]).Equals("Y") || Convert.ToString(ApplicationSettings.AppSettings["IsCloudDatabase"]).Equals("Y"))
            {
                if (offset < currItemInfo.Size)
                {
                    // The += inside the call updates the local first, so the query string and the
                    // new tuple carry the same number.
                    wc.QueryString["packageNumber"] = Convert.ToString(packageNumber += 1);
                    var bytes = GetBytes(currItemInfo.Stream, ref offset);
                    parameters = new Tuple<ItemInfo, long, int>(currItemInfo, offset, packageNumber);
                    wc.UploadDataAsync(WebHandlerUri, null, bytes, parameters);

                    return;
                }
            }
            // Reached after the last chunk or, outside branch or cloud mode, after the single
            // request.
            CompleteItem(currItemInfo);

            // The WebClient is disposed once its item is done, which is why every upload creates
            // its own instance.
            using (wc)
            {
                wc.UploadProgressChanged -= new UploadProgressChangedEventHandler(WebClient_UploadProgressChanged);
                wc.UploadDataCompleted -= new UploadDataCompletedEventHandler(WebClient_UploadDataCompleted);
            }


      
        }

        /// <summary>
        /// Completion of UploadFileAsync, used for items with a file path outside branch or cloud
        /// mode. Errors are handled as in the data handler, and success completes the item in one
        /// step because this path sends no chunks.
        /// </summary>
        void WebClient_UploadFileCompleted(object sender, UploadFileCompletedEventArgs e)
        {
            WebClient wc = sender as WebClient;
            Tuple<ItemInfo, long, int> parameters = e.UserState as Tuple<ItemInfo, long, int>;
            ItemInfo currItemInfo = parameters.Item1;
            if (e.Error != null)
            {
                using (wc)
                {
                    Items.Remove(currItemInfo);
                    currItemInfo.Dispose();

                    wc.UploadProgressChanged -= new UploadProgressChangedEventHandler(WebClient_UploadProgressChanged);
                    wc.UploadFileCompleted -= new UploadFileCompletedEventHandler(WebClient_UploadFileCompleted);
                }
                if (UploadError != null)
                {
                    UploadError(this, e.Error);
                }
                else
                {
                    MyMessageHelper.ShowError("Error while uploading file", e.Error);
                }
                return;
            }
            CompleteItem(currItemInfo);
            using (wc)
            {
                wc.UploadProgressChanged -= new UploadProgressChangedEventHandler(WebClient_UploadProgressChanged);
                wc.UploadFileCompleted -= new UploadFileCompletedEventHandler(WebClient_UploadFileCompleted);
            }
        }


        #endregion

    }


}
