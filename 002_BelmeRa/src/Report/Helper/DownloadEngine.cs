/*
 * Downloads a file from the report configuration service in fixed-size chunks and writes them to a
 * stream the user picks through a save dialog. A download call stores the URI, creates a service
 * client, subscribes to its completion event and requests the range starting at startByte. Each
 * completion handler writes the chunk, advances startByte by chunkSize and requests the next range
 * until a limit is reached, then closes the stream, resets startByte and raises
 * DownloadFileCompleted. OnDialogClosed sets fileDialog and writeStream; until fileDialog is set,
 * each response is dropped and the same range is requested again.
 */
using Microsoft.Win32;
using BelmeRa.ReportConfigurationRef;
using System;
using System.IO;
using System.Windows.Controls;

namespace BelmeRa.Report.Helper
{
    public class DownloadEngine : IDisposable
    {
        public void DownloadFile(string DocURI)
        {
            // The URI is kept so the completion handlers can request the following chunks of the
            // same document.
            this.downloadNextURI = DocURI;
            this.canDownloadFile = true;
            this.objServiceClient = ServiceFactory.GetReportConfigurationClient();
            this.objServiceClient.DownloadPDFCompleted += this.objServiceClient_DownloadPDFCompleted;
            this.objServiceClient.DownloadPDFAsync(DocURI, this.startByte, this.chunkSize);
        }

        public void DownloadDigitalFile(string DocURI)
        {
            this.canDownloadFile = true;
            this.downloadNextURI = DocURI;
            this.objServiceClient = ServiceFactory.GetReportConfigurationClient();
            this.objServiceClient.DownloadDigitalFileCompleted += this.objServiceClient_DownloadDigitalFileCompleted;
            this.objServiceClient.DownloadDigitalFileAsync(DocURI, this.startByte, this.chunkSize, this.downloadfilesize);
        }

        private void objServiceClient_DownloadDigitalFileCompleted(object sender, DownloadDigitalFileCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                // A UserState of zero marks the response to the first request, which passed
                // downloadfilesize (still zero) as its fourth argument, so the total size is taken
                // only from that response.
                if (e.UserState != null && Convert.ToInt64(e.UserState) == 0L)
                {
                    this.downloadfilesize = e.DigitalFileSize;
                }
                byte[] result = e.Result;
                this.StartDownloadingFile(result);
                return;
            }
            // A service error is rethrown as a plain Exception carrying only the message, so its
            // original type is not kept.
            throw new Exception(e.Error.Message);
        }

        private void objServiceClient_DownloadPDFCompleted(object sender, DownloadPDFCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                byte[] result = e.Result;
                this.OnDownloadFileCompleted(result);
                return;
            }
            throw new Exception(e.Error.Message);
        }

        private void OnDownloadFileCompleted(byte[] bytearray)
        {
            if (this.canDownloadFile)
            {
                if (this.fileDialog != null)
                {
                    this.WriteIntoFile(bytearray);
                    // With chunkSize 10485760, offsets run 0, 10485760, 20971520 and so on, one
                    // request per chunk.
                    this.startByte += this.chunkSize;
                    if (this.startByte < 2147483647L)
                    {
                        this.isTerminating = true;
                        this.objServiceClient.DownloadPDFAsync(this.downloadNextURI, this.startByte, this.chunkSize);
                        return;
                    }
                    this.canDownloadFile = false;
                    this.startByte = 0L;
                    if (this.writeStream != null)
                    {
                        this.writeStream.Close();
                    }
                    this.DownloadFileCompleted();
                    return;
                }
                else
                {
                    // With no file chosen the chunk is dropped, and because startByte is not
                    // advanced the same range is asked for again.
                    this.objServiceClient.DownloadPDFAsync(this.downloadNextURI, this.startByte, this.chunkSize);
                }
            }
        }

        private void StartDownloadingFile(byte[] bytearray)
        {
            if (this.canDownloadFile)
            {
                if (this.fileDialog != null)
                {
                    this.WriteIntoFile(bytearray);
                    this.startByte += this.chunkSize;
                    // For a 25,000,000-byte file, chunks start at 0, 10485760 and 20971520; after
                    // the third, startByte is 31457280, which is not below the size, so the
                    // download ends.
                    if (this.startByte < this.downloadfilesize)
                    {
                        this.isTerminating = true;
                        this.objServiceClient.DownloadDigitalFileAsync(this.downloadNextURI, this.startByte, this.chunkSize);
                        return;
                    }
                    this.canDownloadFile = false;
                    this.startByte = 0L;
                    this.writeStream.Close();
                    // Unsubscribing here stops a later download on this client from reaching this
                    // handler.
                    this.objServiceClient.DownloadDigitalFileCompleted -= this.objServiceClient_DownloadDigitalFileCompleted;
                    this.DownloadFileCompleted();
                    return;
                }
                else
                {
                    this.objServiceClient.DownloadDigitalFileAsync(this.downloadNextURI, this.startByte, this.chunkSize);
                }
            }
        }

        public void WriteIntoFile(byte[] data)
        {
            // Chunks that arrive before a file is chosen are dropped, and write errors are
            // passed on to the caller.
            if (this.writeStream != null)
            {
                this.writeStream.Write(data, 0, data.Length);
            }
        }

        /// <summary>
        /// fileDialog is set even when the dialog is cancelled, so later chunks pass the file check
        /// but WriteIntoFile drops them while startByte still advances.
        /// </summary>
        public bool OnDialogClosed(string fileName)
        {
            bool dialogResult;
            this.fileDialog = new SaveFileDialog
            {
                FileName = fileName
            };
            if (this.fileDialog.ShowDialog() == true)
            {
                // The stream opened here receives every later chunk and is closed once the last
                // chunk has been written.
                this.writeStream = this.fileDialog.OpenFile();
                dialogResult = true;
            }
            else
            {
                dialogResult = false;
            }
            return dialogResult;
        }

        public void Dispose()
        {
        }

        public event DownloadCompleted DownloadFileCompleted;

        public delegate void DownloadCompleted();

        public SaveFileDialog fileDialog;

        private const int maxChunkSize = 2147483647;

        /// <summary>
        /// Byte offset of the next chunk to request; it is reset to zero when a download finishes.
        /// </summary>
        private long startByte = 0L;

        /// <summary>
        /// 10485760 bytes, so each request asks for up to 10 MiB.
        /// </summary>
        private int chunkSize = 10485760;

        private string downloadNextURI;

        private bool isTerminating;

        private Stream writeStream;

        private bool canDownloadFile;

        /// <summary>
        /// Total size reported by the first digital-file response; it stays zero until that
        /// response arrives.
        /// </summary>
        private long downloadfilesize = 0L;

        private ReportConfigurationClient objServiceClient;
    }
}
