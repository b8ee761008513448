/*
 * Groups the CPLEDGER* and CPLEDGEE* identifiers and names, bank account and routing strings,
 * contact strings, a requested quantity and a nested list of MarginPledgeISINSC rows into one
 * serializable object. Every property is a [DataMember] backed by a private field, and every
 * setter routes through the inherited SetValue, passing the property name as a literal string.
 * Data-contract serialization names each member after its property, so renaming a property changes
 * its serialized element name as well as the literal SetValue receives. Nothing here validates,
 * derives or cross-checks values; the type only stores what callers assign.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    /// <summary>The bank side of a margin pledge (pledger, pledgee and the bank account the pledge is made through), as MarginPledge reads and fills it.</summary>
    [DataContract]
    public class MarginPledgeBankSC : ModelBase<MarginPledgeBankSC>
    {
        /// <summary>
        /// The backing fields carry no [DataMember], so serialization reads and writes through the
        /// marked properties, and deserialization therefore also goes through SetValue.
        /// </summary>
        private string _CPLEDGERBOID;
        [DataMember]
        public string CPLEDGERBOID
        {
            get { return _CPLEDGERBOID; }
            set { SetValue(ref _CPLEDGERBOID, value, "CPLEDGERBOID"); }
        }

        private string _CPLEDGERNAME;
        [DataMember]
        public string CPLEDGERNAME
        {
            get { return _CPLEDGERNAME; }
            set { SetValue(ref _CPLEDGERNAME, value, "CPLEDGERNAME"); }
        }

        private string _CPLEDGEEBOID;
        [DataMember]
        public string CPLEDGEEBOID
        {
            get { return _CPLEDGEEBOID; }
            set { SetValue(ref _CPLEDGEEBOID, value, "CPLEDGEEBOID"); }
        }

        private string _CPLEDGEENAME;
        [DataMember]
        public string CPLEDGEENAME
        {
            get { return _CPLEDGEENAME; }
            set { SetValue(ref _CPLEDGEENAME, value, "CPLEDGEENAME"); }
        }

        private string _CPLEDGERPRF;
        [DataMember]
        public string CPLEDGERPRF
        {
            get { return _CPLEDGERPRF; }
            set { SetValue(ref _CPLEDGERPRF, value, "CPLEDGERPRF"); }
        }

        /// <summary>
        /// Non-nullable, so an object never given a sequence number holds 0 rather than null.
        /// MarginPledgeSC keeps the same name as long? and can leave it unset.
        /// </summary>
        private long _NPLEDGESEQUENCENO;
        [DataMember]
        public long NPLEDGESEQUENCENO
        {
            get { return _NPLEDGESEQUENCENO; }
            set { SetValue(ref _NPLEDGESEQUENCENO, value, "NPLEDGESEQUENCENO"); }
        }

        /// <summary>
        /// Nullable, so null (no serial number) stays distinct from an explicit 0 when the object
        /// is serialized.
        /// </summary>
        private int? _NSERIALNO;
        [DataMember]
        public int? NSERIALNO
        {
            get { return _NSERIALNO; }
            set { SetValue(ref _NSERIALNO, value, "NSERIALNO"); }
        }

        private string _CISINCODE;
        [DataMember]
        public string CISINCODE
        {
            get { return _CISINCODE; }
            set { SetValue(ref _CISINCODE, value, "CISINCODE"); }
        }

        /// <summary>
        /// A double, so fractional quantities can be represented and the value defaults to 0.0. No
        /// range check is made here, so a negative value is stored unchanged.
        /// </summary>
        private double _NPLEDGEREQQTY;
        [DataMember]
        public double NPLEDGEREQQTY
        {
            get { return _NPLEDGEREQQTY; }
            set { SetValue(ref _NPLEDGEREQQTY, value, "NPLEDGEREQQTY"); }
        }

        private string _BICICICICLIENTID;
        [DataMember]
        public string BICICICICLIENTID
        {
            get { return _BICICICICLIENTID; }
            set { SetValue(ref _BICICICICLIENTID, value, "BICICICICLIENTID"); }
        }

        private string _CBANKACCOUNTNO;
        [DataMember]
        public string CBANKACCOUNTNO
        {
            get { return _CBANKACCOUNTNO; }
            set { SetValue(ref _CBANKACCOUNTNO, value, "CBANKACCOUNTNO"); }
        }

        private string _BBANKCODE;
        [DataMember]
        public string BBANKCODE
        {
            get { return _BBANKCODE; }
            set { SetValue(ref _BBANKCODE, value, "BBANKCODE"); }
        }

        private string _CCLIENTNAME;
        [DataMember]
        public string CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set { SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME"); }
        }

        private string _CPANNO;
        [DataMember]
        public string CPANNO
        {
            get { return _CPANNO; }
            set { SetValue(ref _CPANNO, value, "CPANNO"); }
        }

        private string _CMICRCODE;
        [DataMember]
        public string CMICRCODE
        {
            get { return _CMICRCODE; }
            set { SetValue(ref _CMICRCODE, value, "CMICRCODE"); }
        }

        private string _CBENEFICIARYNAME;
        [DataMember]
        public string CBENEFICIARYNAME
        {
            get { return _CBENEFICIARYNAME; }
            set { SetValue(ref _CBENEFICIARYNAME, value, "CBENEFICIARYNAME"); }
        }

        private string _CIFSCCODE;
        [DataMember]
        public string CIFSCCODE
        {
            get { return _CIFSCCODE; }
            set { SetValue(ref _CIFSCCODE, value, "CIFSCCODE"); }
        }

        private string _CALTPAN;
        [DataMember]
        public string CALTPAN
        {
            get { return _CALTPAN; }
            set { SetValue(ref _CALTPAN, value, "CALTPAN"); }
        }

        private string _CPHONE;
        [DataMember]
        public string CPHONE
        {
            get { return _CPHONE; }
            set { SetValue(ref _CPHONE, value, "CPHONE"); }
        }

        private string _CFAXNO;
        [DataMember]
        public string CFAXNO
        {
            get { return _CFAXNO; }
            set { SetValue(ref _CFAXNO, value, "CFAXNO"); }
        }

        private string _CEMAILID;
        [DataMember]
        public string CEMAILID
        {
            get { return _CEMAILID; }
            set { SetValue(ref _CEMAILID, value, "CEMAILID"); }
        }

        private string _CPLEDGERAUTHREF;
        [DataMember]
        public string CPLEDGERAUTHREF
        {
            get { return _CPLEDGERAUTHREF; }
            set { SetValue(ref _CPLEDGERAUTHREF, value, "CPLEDGERAUTHREF"); }
        }

        /// <summary>
        /// A plain bool defaulting to false. Nothing in this type sets it, so it is true only when
        /// a caller assigns it.
        /// </summary>
        private bool _IBANKISINDATAMISSING;
        [DataMember]
        public bool IBANKISINDATAMISSING
        {
            get { return _IBANKISINDATAMISSING; }
            set { SetValue(ref _IBANKISINDATAMISSING, value, "IBANKISINDATAMISSING"); }
        }

        /// <summary>
        /// Has no initializer, so the list is null until assigned and callers must check for null
        /// before enumerating. SetValue sees only the list reference, so later Add or Remove calls
        /// on the same list never pass through this setter.
        /// </summary>
        private List<MarginPledgeISINSC> _PledgeISINScs;
        [DataMember]
        public List<MarginPledgeISINSC> PledgeISINScs
        {
            get { return _PledgeISINScs; }
            set { SetValue(ref _PledgeISINScs, value, "PledgeISINScs"); }
        }
    }
}
