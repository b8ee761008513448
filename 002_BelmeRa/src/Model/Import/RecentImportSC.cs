using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Import
{
    [DataContract]
    public class RecentImportSC : ModelBase<RecentImportSC>
    {
        /// <summary>
        /// A long, while NFILESEQNO is an int; both hold 0 until set.
        /// </summary>
        private long _NoOfRecords;
        [DataMember]
        public long NoOfRecords
        {
            get { return _NoOfRecords; }
            set { SetValue(ref _NoOfRecords, value, "NoOfRecords"); }
        }

        private int _NFILESEQNO;
        [DataMember]
        public int NFILESEQNO
        {
            get { return _NFILESEQNO; }
            set { SetValue(ref _NFILESEQNO, value, "NFILESEQNO"); }
        }

        /// <summary>
        /// A plain DateTime, so it holds DateTime.MinValue when never assigned.
        /// </summary>
        private DateTime _DDATE;
        [DataMember]
        public DateTime DDATE
        {
            get { return _DDATE; }
            set { SetValue(ref _DDATE, value, "DDATE"); }
        }

        private string _VPATH;
        [DataMember]
        public string VPATH
        {
            get { return _VPATH; }
            set { SetValue(ref _VPATH, value, "VPATH"); }
        }

        /// <summary>
        /// Only the string is held; nothing here opens, reads or checks the file it names.
        /// </summary>
        private string _VERROR_LOGFILE;
        [DataMember]
        public string VERROR_LOGFILE
        {
            get { return _VERROR_LOGFILE; }
            set { SetValue(ref _VERROR_LOGFILE, value, "VERROR_LOGFILE"); }
        }
    }
}
