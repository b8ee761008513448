/*
 * Serializable nominee row holding a counter id, a nominee name and number, a share percentage and
 * a sub-transaction number. It also carries a file name and directory, a firm number, a client
 * identifier and a nullable holding date. Each property stores into a backing field and writes
 * through SetValue with its name as a literal. The class does no checks across fields or rows.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters.Client
{
    [DataContract]
    public class AccloseOnetoManyNommineeGridDetailsSC : ModelBase<AccloseOnetoManyNommineeGridDetailsSC>
    {
        /// <summary>
        /// An int here, whereas AcClsISINDetails keeps CCOUNTERBOID as a string, so copying between
        /// the two needs int.Parse or ToString. A value with leading zeros such as "007" becomes 7.
        /// </summary>
        private int _CCOUNTERBOID;
        [DataMember]
        public int CCOUNTERBOID
        {
            get { return _CCOUNTERBOID; }
            set { SetValue(ref _CCOUNTERBOID, value, "CCOUNTERBOID"); }
        }

        private string _CNOMINEENAME;
        [DataMember]
        public string CNOMINEENAME
        {
            get { return _CNOMINEENAME; }
            set { SetValue(ref _CNOMINEENAME, value, "CNOMINEENAME"); }
        }

        private string _CRESIDUALCODE;
        [DataMember]
        public string CRESIDUALCODE
        {
            get { return _CRESIDUALCODE; }
            set { SetValue(ref _CRESIDUALCODE, value, "CRESIDUALCODE"); }
        }

        private int _NNOMINEENO;
        [DataMember]
        public int NNOMINEENO
        {
            get { return _NNOMINEENO; }
            set { SetValue(ref _NNOMINEENO, value, "NNOMINEENO"); }
        }

        /// <summary>
        /// A whole-number int percentage, so 33.5 cannot be stored. The class does not check that
        /// values lie between 0 and 100, or that a set of rows adds up to 100.
        /// </summary>
        private int _NSHAREPERCENT;
        [DataMember]
        public int NSHAREPERCENT
        {
            get { return _NSHAREPERCENT; }
            set { SetValue(ref _NSHAREPERCENT, value, "NSHAREPERCENT"); }
        }

        private int _NSUBTRANSACTION;
        [DataMember]
        public int NSUBTRANSACTION
        {
            get { return _NSUBTRANSACTION; }
            set { SetValue(ref _NSUBTRANSACTION, value, "NSUBTRANSACTION"); }
        }

        private string _CFILENAME;
        [DataMember]
        public string CFILENAME
        {
            get { return _CFILENAME; }
            set { SetValue(ref _CFILENAME, value, "CFILENAME"); }
        }

        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        private string _CCLIENTBOID;
        [DataMember]
        public string CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }

        /// <summary>
        /// The directory and the file name are held apart, and this class never joins them.
        /// </summary>
        private string _CFILEDIRECTORY;
        [DataMember]
        public string CFILEDIRECTORY
        {
            get { return _CFILEDIRECTORY; }
            set { SetValue(ref _CFILEDIRECTORY, value, "CFILEDIRECTORY"); }
        }

        private DateTime? _DHOLDINGDATE;
        [DataMember]
        public DateTime? DHOLDINGDATE
        {
            get { return _DHOLDINGDATE; }
            set { SetValue(ref _DHOLDINGDATE, value, "DHOLDINGDATE"); }
        }
    }
}
