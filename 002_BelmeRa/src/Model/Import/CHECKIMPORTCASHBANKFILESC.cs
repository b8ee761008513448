/*
 * Groups eight values into one data contract: CCBCODE, CCBSERIES, a file directory and file name,
 * CFINYEAR, ICUACT, NDPID and a firm number. Each setter stores its value through SetValue.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Import
{
    [DataContract]
    public class CHECKIMPORTCASHBANKFILESC : ModelBase<CHECKIMPORTCASHBANKFILESC>
    {
        private string _CCBCODE;
        [DataMember]
        public string CCBCODE
        {
            get { return _CCBCODE; }
            set { SetValue(ref _CCBCODE, value, "CCBCODE"); }
        }

        private string _CCBSERIES;
        [DataMember]
        public string CCBSERIES
        {
            get { return _CCBSERIES; }
            set { SetValue(ref _CCBSERIES, value, "CCBSERIES"); }
        }

        /// <summary>
        /// Directory and file name are kept apart and nothing here joins them, so a caller that
        /// needs a full path must combine them itself, for example with Path.Combine.
        /// </summary>
        private string _CFILEDIRECTORY;
        [DataMember]
        public string CFILEDIRECTORY
        {
            get { return _CFILEDIRECTORY; }
            set { SetValue(ref _CFILEDIRECTORY, value, "CFILEDIRECTORY"); }
        }

        private string _CFILENAME;
        [DataMember]
        public string CFILENAME
        {
            get { return _CFILENAME; }
            set { SetValue(ref _CFILENAME, value, "CFILENAME"); }
        }

        private string _CFINYEAR;
        [DataMember]
        public string CFINYEAR
        {
            get { return _CFINYEAR; }
            set { SetValue(ref _CFINYEAR, value, "CFINYEAR"); }
        }

        private string _ICUACT;
        [DataMember]
        public string ICUACT
        {
            get { return _ICUACT; }
            set { SetValue(ref _ICUACT, value, "ICUACT"); }
        }

        /// <summary>
        /// Nullable long, so null means no value was given, while 0 is a stored value of its own.
        /// </summary>
        private long? _NDPID;
        [DataMember]
        public long? NDPID
        {
            get { return _NDPID; }
            set { SetValue(ref _NDPID, value, "NDPID"); }
        }

        /// <summary>
        /// int, so it reads 0 when never set, and values above 2,147,483,647 cannot be stored.
        /// </summary>
        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }
    }
}
