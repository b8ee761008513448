using System;
using BelmeRa.Model;
using BelmeRa.Model.Authentication;

namespace BelmeRa.BLL
{
    /// <summary>
    /// Where the program puts the files it exchanges with the database server: the user's upload
    /// path (a share, or an FTP/SFTP location when ISSFTPUPLOAD is set).
    /// </summary>
    public static class BLLPathHelper
    {
        /// <summary>
        /// The user the service clients last handed on (their CurrUser getters set it to User.Current).
        /// </summary>
        public static UserSC vUserSC { get; set; }

        public static bool ISFTPUPLOAD
        {
            get { return User.Current.ISSFTPUPLOAD; }
        }

        public static string DBUploadLocation
        {
            get { return User.Current.CUploadPath; }
        }

        /// <summary>
        /// Joins folder and file names under DBUploadLocation: "/" on an FTP location, "\" on a share.
        /// </summary>
        public static string DBFileSeparator
        {
            get { return ISFTPUPLOAD ? "/" : @"\"; }
        }

        /// <summary>
        /// The program's own folder, where it writes files before it sends them.
        /// </summary>
        public static string AppUploadLocation
        {
            get { return AppDomain.CurrentDomain.BaseDirectory; }
        }
    }
}
