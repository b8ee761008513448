/*
 * Parameter contract of twenty properties: eight strings, six ints, one nullable int, two nullable
 * dates, two plain dates and a bool. Each is backed by a private field and assigned through
 * ModelBase's SetValue with its name. The nullable members can be sent as absent, while the others
 * always carry a value, which is their default when unset.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.MISReports
{
    [DataContract]
    public class ReportPledgeParamSC : ModelBase<ReportPledgeParamSC>
    {
        /// <summary>
        /// Strings default to null, not an empty string.
        /// </summary>
        private string _CCHECKER;
        [DataMember]
        public string CCHECKER
        {
            get { return _CCHECKER; }
            set { SetValue(ref _CCHECKER, value, "CCHECKER"); }
        }

        private string _CCLIENTNAME;
        [DataMember]
        public string CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set { SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME"); }
        }

        private string _CEXCHANGE;
        [DataMember]
        public string CEXCHANGE
        {
            get { return _CEXCHANGE; }
            set { SetValue(ref _CEXCHANGE, value, "CEXCHANGE"); }
        }

        private string _CFORMNAME;
        [DataMember]
        public string CFORMNAME
        {
            get { return _CFORMNAME; }
            set { SetValue(ref _CFORMNAME, value, "CFORMNAME"); }
        }

        private string _CISINCODE;
        [DataMember]
        public string CISINCODE
        {
            get { return _CISINCODE; }
            set { SetValue(ref _CISINCODE, value, "CISINCODE"); }
        }

        private string _CISINSHORTNAME;
        [DataMember]
        public string CISINSHORTNAME
        {
            get { return _CISINSHORTNAME; }
            set { SetValue(ref _CISINSHORTNAME, value, "CISINSHORTNAME"); }
        }

        private string _CMAKER;
        [DataMember]
        public string CMAKER
        {
            get { return _CMAKER; }
            set { SetValue(ref _CMAKER, value, "CMAKER"); }
        }

        /// <summary>
        /// Declared as a non-nullable int, so an unset value is 0. CPLEDGORBOID below is int? and
        /// is null instead, which lets a caller send it as absent.
        /// </summary>
        private int _CPLEDGEEBOID;
        [DataMember]
        public int CPLEDGEEBOID
        {
            get { return _CPLEDGEEBOID; }
            set { SetValue(ref _CPLEDGEEBOID, value, "CPLEDGEEBOID"); }
        }

        private string _CPLEDGESUBTYPE;
        [DataMember]
        public string CPLEDGESUBTYPE
        {
            get { return _CPLEDGESUBTYPE; }
            set { SetValue(ref _CPLEDGESUBTYPE, value, "CPLEDGESUBTYPE"); }
        }

        /// <summary>
        /// With DataContractSerializer, a null int? is written as a nil element rather than as 0.
        /// </summary>
        private int? _CPLEDGORBOID;
        [DataMember]
        public int? CPLEDGORBOID
        {
            get { return _CPLEDGORBOID; }
            set { SetValue(ref _CPLEDGORBOID, value, "CPLEDGORBOID"); }
        }

        /// <summary>
        /// Both pledge dates are DateTime?, so null means no date, while DFROMDATE and DTODATE are
        /// plain DateTime and fall back to 0001-01-01 when unset.
        /// </summary>
        private DateTime? _DDATEOFPLEDGE;
        [DataMember]
        public DateTime? DDATEOFPLEDGE
        {
            get { return _DDATEOFPLEDGE; }
            set { SetValue(ref _DDATEOFPLEDGE, value, "DDATEOFPLEDGE"); }
        }

        private DateTime _DFROMDATE;
        [DataMember]
        public DateTime DFROMDATE
        {
            get { return _DFROMDATE; }
            set { SetValue(ref _DFROMDATE, value, "DFROMDATE"); }
        }

        private DateTime? _DPLEDGEEXPDATE;
        [DataMember]
        public DateTime? DPLEDGEEXPDATE
        {
            get { return _DPLEDGEEXPDATE; }
            set { SetValue(ref _DPLEDGEEXPDATE, value, "DPLEDGEEXPDATE"); }
        }

        private DateTime _DTODATE;
        [DataMember]
        public DateTime DTODATE
        {
            get { return _DTODATE; }
            set { SetValue(ref _DTODATE, value, "DTODATE"); }
        }

        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        /// <summary>
        /// A sequence number held as an int that reads 0 when unset, so 0 cannot be told apart from
        /// an unassigned value.
        /// </summary>
        private int _NPLEDGESEQUENCENO;
        [DataMember]
        public int NPLEDGESEQUENCENO
        {
            get { return _NPLEDGESEQUENCENO; }
            set { SetValue(ref _NPLEDGESEQUENCENO, value, "NPLEDGESEQUENCENO"); }
        }

        /// <summary>
        /// An int, so it cannot carry fractions and tops out at 2,147,483,647.
        /// </summary>
        private int _NPLEDGEVALUE;
        [DataMember]
        public int NPLEDGEVALUE
        {
            get { return _NPLEDGEVALUE; }
            set { SetValue(ref _NPLEDGEVALUE, value, "NPLEDGEVALUE"); }
        }

        private int _NQUANTITY;
        [DataMember]
        public int NQUANTITY
        {
            get { return _NQUANTITY; }
            set { SetValue(ref _NQUANTITY, value, "NQUANTITY"); }
        }

        /// <summary>
        /// Defaults to false until set.
        /// </summary>
        private bool _SHOWVALUATION;
        [DataMember]
        public bool SHOWVALUATION
        {
            get { return _SHOWVALUATION; }
            set { SetValue(ref _SHOWVALUATION, value, "SHOWVALUATION"); }
        }

        /// <summary>
        /// An int count that reads 0 when unset.
        /// </summary>
        private int _NPLEDGEFREQTIMES;
        [DataMember]
        public int NPLEDGEFREQTIMES
        {
            get { return _NPLEDGEFREQTIMES; }
            set { SetValue(ref _NPLEDGEFREQTIMES, value, "NPLEDGEFREQTIMES"); }
        }
    }
}
