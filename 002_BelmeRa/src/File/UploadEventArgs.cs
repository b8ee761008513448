/*
 * Event data carrying a file upload's outcome to handlers, as a success flag plus error text.
 */
using System;

namespace BelmeRa.File
{
    public class UploadEventArgs:EventArgs
    {
        /// <summary>
        /// Both arguments are stored as given, with no check between flag and text.
        /// </summary>
        public UploadEventArgs(bool IsUploaded, string ErrorText)
        {
            IsFileUploaded = IsUploaded;
            this.ErrorText = ErrorText;
        }
        public bool IsFileUploaded { get; set; }
        public string ErrorText { get; set; }
    }
}
