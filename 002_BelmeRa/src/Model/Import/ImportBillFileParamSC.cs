/*
 * Describes one file in an import list: a name, an optional date and a FileInfo, plus status,
 * message, party name and separate display-text values, each stored through SetValue. The
 * display-text properties are independent fields, so whatever sets FileDate, Status or Message
 * must also set the matching display text; nothing in this class derives one from the other.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Import
{
    [DataContract]
    public class ImportBillFileParamSC : ModelBase<ImportBillFileParamSC>
    {
        private string _BrowseButtonTag;
        [DataMember]
        public string BrowseButtonTag
        {
            get { return _BrowseButtonTag; }
            set { SetValue(ref _BrowseButtonTag, value, "BrowseButtonTag"); }
        }

        /// <summary>
        /// Nullable, so a file with no known date stays null instead of DateTime.MinValue.
        /// </summary>
        private DateTime? _FileDate;
        [DataMember]
        public DateTime? FileDate
        {
            get { return _FileDate; }
            set { SetValue(ref _FileDate, value, "FileDate"); }
        }

        private string _FileName;
        [DataMember]
        public string FileName
        {
            get { return _FileName; }
            set { SetValue(ref _FileName, value, "FileName"); }
        }

        /// <summary>
        /// A FileInfo describes a file by its path and holds none of the file's bytes, so reading
        /// the content still needs the file to exist where that path points.
        /// </summary>
        private System.IO.FileInfo _FileStreamInfo;
        [DataMember]
        public System.IO.FileInfo FileStreamInfo
        {
            get { return _FileStreamInfo; }
            set { SetValue(ref _FileStreamInfo, value, "FileStreamInfo"); }
        }

        private string _Message;
        [DataMember]
        public string Message
        {
            get { return _Message; }
            set { SetValue(ref _Message, value, "Message"); }
        }

        /// <summary>
        /// Kept as a string here, while NDPID is a nullable long in CHECKIMPORTCASHBANKFILESC, so
        /// converting between the two needs a parse that can fail on text that is not digits.
        /// </summary>
        private string _nDpid;
        [DataMember]
        public string nDpid
        {
            get { return _nDpid; }
            set { SetValue(ref _nDpid, value, "nDpid"); }
        }

        private string _PartyName;
        [DataMember]
        public string PartyName
        {
            get { return _PartyName; }
            set { SetValue(ref _PartyName, value, "PartyName"); }
        }

        private string _Status;
        [DataMember]
        public string Status
        {
            get { return _Status; }
            set { SetValue(ref _Status, value, "Status"); }
        }

        private string _RowStatusDisplayText;
        [DataMember]
        public string RowStatusDisplayText
        {
            get { return _RowStatusDisplayText; }
            set { SetValue(ref _RowStatusDisplayText, value, "RowStatusDisplayText"); }
        }

        private string _MessageDisplayText;
        [DataMember]
        public string MessageDisplayText
        {
            get { return _MessageDisplayText; }
            set { SetValue(ref _MessageDisplayText, value, "MessageDisplayText"); }
        }

        private string _FileDateDisplayText;
        [DataMember]
        public string FileDateDisplayText
        {
            get { return _FileDateDisplayText; }
            set { SetValue(ref _FileDateDisplayText, value, "FileDateDisplayText"); }
        }
    }
}
