using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Import
{
    [DataContract]
    public class ImportStatsSC : ModelBase<ImportStatsSC>
    {
        private string _FILECODE;
        [DataMember]
        public string FILECODE
        {
            get { return _FILECODE; }
            set { SetValue(ref _FILECODE, value, "FILECODE"); }
        }

        private long _NDPID;
        [DataMember]
        public long NDPID
        {
            get { return _NDPID; }
            set { SetValue(ref _NDPID, value, "NDPID"); }
        }

        /// <summary>
        /// Stored apart from NTOTALNOOFLINES, and no setter relates the two counts; either may be
        /// set alone.
        /// </summary>
        private long _NSUCESSFULNOOFLINES;
        [DataMember]
        public long NSUCESSFULNOOFLINES
        {
            get { return _NSUCESSFULNOOFLINES; }
            set { SetValue(ref _NSUCESSFULNOOFLINES, value, "NSUCESSFULNOOFLINES"); }
        }

        private long _NTOTALNOOFLINES;
        [DataMember]
        public long NTOTALNOOFLINES
        {
            get { return _NTOTALNOOFLINES; }
            set { SetValue(ref _NTOTALNOOFLINES, value, "NTOTALNOOFLINES"); }
        }

        /// <summary>
        /// fileId is an int and fileNo a string; they are independent values that are never derived
        /// from each other.
        /// </summary>
        private int _fileId;
        [DataMember]
        public int fileId
        {
            get { return _fileId; }
            set { SetValue(ref _fileId, value, "fileId"); }
        }

        private string _fileNo;
        [DataMember]
        public string fileNo
        {
            get { return _fileNo; }
            set { SetValue(ref _fileNo, value, "fileNo"); }
        }
    }
}
