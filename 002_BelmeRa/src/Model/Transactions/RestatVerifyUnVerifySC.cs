/*
 * Represents one row of twenty-five values as a data contract: sixteen strings, six ints, a
 * required entry date and two optional dates, each stored through the inherited SetValue with its
 * own name as a literal. Its shape mirrors RematVerifyUnverifySC, differing in five members on
 * each side. This class has CALLQTYFLAG, CMFRRFNUMBER, CREJECTREMARKS, CREMARKS and DREJECTDATE,
 * where that one has CLOTTYPE, CREJREMARK, CREMATREMARKS, CRRFNUMBER and DREJDATE. Code that reads
 * both cannot rely on identical member names.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    /// <summary>
    /// The class name is spelled UnVerify, while its parameter class is
    /// RestatVerifyUnverifyParamSC. Contract names follow each spelling exactly.
    /// </summary>
    [DataContract]
    public class RestatVerifyUnVerifySC : ModelBase<RestatVerifyUnVerifySC>
    {
        /// <summary>
        /// A string rather than a bool, so any text is accepted. Comparisons on it are ordinal
        /// string matches unless the caller chooses otherwise.
        /// </summary>
        private string _CALLQTYFLAG;
        [DataMember]
        public string CALLQTYFLAG
        {
            get { return _CALLQTYFLAG; }
            set { SetValue(ref _CALLQTYFLAG, value, "CALLQTYFLAG"); }
        }

        private string _CCHECKER;
        [DataMember]
        public string CCHECKER
        {
            get { return _CCHECKER; }
            set { SetValue(ref _CCHECKER, value, "CCHECKER"); }
        }

        /// <summary>
        /// An int, whereas RestateSC and RestateFilterSC hold CCLIENTBOID as a string. Values must
        /// be parsed when moving from those classes into this one.
        /// </summary>
        private int _CCLIENTBOID;
        [DataMember]
        public int CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }

        private string _CCLIENTNAME;
        [DataMember]
        public string CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set { SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME"); }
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

        private string _CLOCKINCODE;
        [DataMember]
        public string CLOCKINCODE
        {
            get { return _CLOCKINCODE; }
            set { SetValue(ref _CLOCKINCODE, value, "CLOCKINCODE"); }
        }

        /// <summary>
        /// An int, while RestateSC keeps a mixed-case string CLockinID, so neither the type nor the
        /// element name lines up.
        /// </summary>
        private int _CLOCKINID;
        [DataMember]
        public int CLOCKINID
        {
            get { return _CLOCKINID; }
            set { SetValue(ref _CLOCKINID, value, "CLOCKINID"); }
        }

        private string _CLOCKINSTATUS;
        [DataMember]
        public string CLOCKINSTATUS
        {
            get { return _CLOCKINSTATUS; }
            set { SetValue(ref _CLOCKINSTATUS, value, "CLOCKINSTATUS"); }
        }

        private string _CMAKER;
        [DataMember]
        public string CMAKER
        {
            get { return _CMAKER; }
            set { SetValue(ref _CMAKER, value, "CMAKER"); }
        }

        /// <summary>
        /// Same name and type as CMFRRFNUMBER in RestateSC and RestateFilterSC, so it copies across
        /// by direct assignment.
        /// </summary>
        private string _CMFRRFNUMBER;
        [DataMember]
        public string CMFRRFNUMBER
        {
            get { return _CMFRRFNUMBER; }
            set { SetValue(ref _CMFRRFNUMBER, value, "CMFRRFNUMBER"); }
        }

        private string _CREJCODE;
        [DataMember]
        public string CREJCODE
        {
            get { return _CREJCODE; }
            set { SetValue(ref _CREJCODE, value, "CREJCODE"); }
        }

        private string _CREJECTREMARKS;
        [DataMember]
        public string CREJECTREMARKS
        {
            get { return _CREJECTREMARKS; }
            set { SetValue(ref _CREJECTREMARKS, value, "CREJECTREMARKS"); }
        }

        private string _CREMARKS;
        [DataMember]
        public string CREMARKS
        {
            get { return _CREMARKS; }
            set { SetValue(ref _CREMARKS, value, "CREMARKS"); }
        }

        private string _CSHFIRSTNAME;
        [DataMember]
        public string CSHFIRSTNAME
        {
            get { return _CSHFIRSTNAME; }
            set { SetValue(ref _CSHFIRSTNAME, value, "CSHFIRSTNAME"); }
        }

        private string _CSTATUSFLAG;
        [DataMember]
        public string CSTATUSFLAG
        {
            get { return _CSTATUSFLAG; }
            set { SetValue(ref _CSTATUSFLAG, value, "CSTATUSFLAG"); }
        }

        private string _CTHFIRSTNAME;
        [DataMember]
        public string CTHFIRSTNAME
        {
            get { return _CTHFIRSTNAME; }
            set { SetValue(ref _CTHFIRSTNAME, value, "CTHFIRSTNAME"); }
        }

        private string _CVERIFY;
        [DataMember]
        public string CVERIFY
        {
            get { return _CVERIFY; }
            set { SetValue(ref _CVERIFY, value, "CVERIFY"); }
        }

        /// <summary>
        /// Non-nullable: it holds DateTime.MinValue until set. The two dates below are nullable and
        /// can stay null.
        /// </summary>
        private DateTime _DENTRYDATE;
        [DataMember]
        public DateTime DENTRYDATE
        {
            get { return _DENTRYDATE; }
            set { SetValue(ref _DENTRYDATE, value, "DENTRYDATE"); }
        }

        private DateTime? _DLOCKINRELEASEDATE;
        [DataMember]
        public DateTime? DLOCKINRELEASEDATE
        {
            get { return _DLOCKINRELEASEDATE; }
            set { SetValue(ref _DLOCKINRELEASEDATE, value, "DLOCKINRELEASEDATE"); }
        }

        /// <summary>
        /// Spelled DREJECTDATE here but DREJDATE in RematVerifyUnverifySC. Code handling both
        /// classes must name each one separately.
        /// </summary>
        private DateTime? _DREJECTDATE;
        [DataMember]
        public DateTime? DREJECTDATE
        {
            get { return _DREJECTDATE; }
            set { SetValue(ref _DREJECTDATE, value, "DREJECTDATE"); }
        }

        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        /// <summary>
        /// An int limited to 2147483647. RematSC keeps its quantity as a long, so moving a larger
        /// count into this field overflows.
        /// </summary>
        private int _NQUANTITY;
        [DataMember]
        public int NQUANTITY
        {
            get { return _NQUANTITY; }
            set { SetValue(ref _NQUANTITY, value, "NQUANTITY"); }
        }

        private int _NTRANSACTION;
        [DataMember]
        public int NTRANSACTION
        {
            get { return _NTRANSACTION; }
            set { SetValue(ref _NTRANSACTION, value, "NTRANSACTION"); }
        }

        /// <summary>
        /// Reads 0 until assigned, and that 0 is serialized.
        /// </summary>
        private int _NVALUE;
        [DataMember]
        public int NVALUE
        {
            get { return _NVALUE; }
            set { SetValue(ref _NVALUE, value, "NVALUE"); }
        }
    }
}
