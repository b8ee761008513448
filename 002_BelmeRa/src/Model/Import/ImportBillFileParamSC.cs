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

        private string _nDpid;
        [DataMember]
        public string nDpid
        {
            get { return _nDpid; }
            set { SetValue(ref _nDpid, value, "nDpid"); }
        }
    }
}
