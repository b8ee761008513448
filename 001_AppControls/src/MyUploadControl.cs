/*
 * Upload control that is configured on load and fed through several AddItem overloads. On every
 * Loaded event outside design mode it turns off tab stop, points the upload handler at the image
 * or FTP handler when branch login is on, and sets the server folder. Each AddItem wraps its input
 * as an ItemInfo and appends it to Items. Unless told otherwise, it then starts the upload at
 * once. GetUploadItem and RemoveUploadItem give access to queued items.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Text;
using System.IO;
using System.ComponentModel;
using Microsoft.Win32;
using System.ComponentModel.DataAnnotations;  

namespace AppControls
{
    public class MyUploadControl : UploadControl
    {
        string _Handler = string.Empty;
        /// <summary>
        /// Set by the views (ShowAllFilesIsActive="False"); nothing in the control reads it.
        /// </summary>
        public bool ShowAllFilesIsActive { get; set; }
        public MyUploadControl()
        {
            Loaded += this.UploadControl_Loaded;
            this.ShowTotalUploadProgress = true;
        }

        private void UploadControl_Loaded(object sender, RoutedEventArgs e)
        {
            if (!DesignerProperties.GetIsInDesignMode(this))
            {
                IsTabStop = false;
                // The indexer throws for a missing setting; App.config holds it.
                // The comparison is case-sensitive and accepts only "Y".
                if (Convert.ToString(ApplicationSettings.AppSettings["IsBranchLogin"]).Equals("Y"))
                {
                    if (this.IsUploadImage)
                    {
                        // The URI is the ApplicationServer setting with the handler path appended:
                        // a setting S gives S/Handlers/ImageUploadHandler.ashx, and a trailing
                        // slash on S gives a doubled slash. IsUploadImage chooses this image
                        // handler over the FTP one.
                        this.WebHandlerUri = new System.ServiceModel.EndpointAddress($"{ ApplicationSettings.AppSettings["ApplicationServer"]}/Handlers/ImageUploadHandler.ashx").Uri;
                    }
                    else
                    {
                        this.WebHandlerUri = new System.ServiceModel.EndpointAddress($"{ ApplicationSettings.AppSettings["ApplicationServer"]}/Handlers/FTPUploadHandler.ashx").Uri;
                    }
                }
                // Set whenever the control is not in design mode, whether or not branch login
                // replaced the handler URI.
                this.UploadServerPath = @"Uploads";
            }
        }

        public void AddItem(OpenFileDialog ofd, bool IsStartAutoUpload=true)
        { 
            // The opened stream is handed to the ItemInfo and is not disposed here; SafeFileName
            // supplies the file name without its directory.
            var stream = ofd.OpenFile();
            var info = new ItemInfo(ofd.SafeFileName, stream);
            this.Items.Add(info);
            if (Boolean.Equals(IsStartAutoUpload,true))
            {
                this.StartUpload(" ");
            }
        }

        /// <summary>
        /// Calls with only a stream and a name, or with the flag as well, bind to this overload and
        /// not the one with FileType, because C# prefers the candidate that needs no omitted
        /// optional arguments; the upload then starts with a FileType of a single space.
        /// </summary>
        public void AddItem(Stream stream, string FileName,bool IsStartAutoUpload = true)
        {
            try
            {

                var info = new ItemInfo(FileName, stream);
                this.Items.Add(info);
                if (Boolean.Equals(IsStartAutoUpload, true))
                {
                    this.StartUpload(" ");
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Reached only when FileType is passed explicitly; that value is forwarded to StartUpload.
        /// </summary>
        public void AddItem(Stream stream, string FileName, bool IsStartAutoUpload = true, string FileType = " ")
        {
            try
            {

                var info = new ItemInfo(FileName, stream);
                this.Items.Add(info);
                if (Boolean.Equals(IsStartAutoUpload, true))
                {
                    this.StartUpload(FileType);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        public void AddItem(string oContent, string filename, bool IsStartAutoUpload = true)
        {
            try
            {

                // The text is stored as UTF-8 bytes without a byte order mark.
                var stream = new MemoryStream(Encoding.UTF8.GetBytes(oContent));
                var info = new ItemInfo(filename, stream);
                this.Items.Add(info);
                if (Boolean.Equals(IsStartAutoUpload, true))
                {
                    this.StartUpload(" ");
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        public void RemoveUploadItem()
        {
            // Removes the item at index 0, which is the earliest one added when items only arrive
            // through AddItem.
            this.Items.RemoveAt(0);
        }

        public bool IsFTPUpload { get; set; }


        public ItemInfo GetUploadItem(ItemInfo info)
        {
            // Returns null when info is not in Items; if the same item was added twice,
            // SingleOrDefault throws InvalidOperationException.
            if (this.Items.Contains(info))
                return this.Items.SingleOrDefault(x => x == info);
            else
                return null;
        }
    }
}
