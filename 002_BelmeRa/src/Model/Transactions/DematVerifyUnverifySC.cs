/*
 * Extends CertificateSC with serializable values for one row: client, security and lock-in
 * details, maker and checker names, rejection details, verification and selection flags, and
 * several address and certificate text fields. Each property keeps a private backing field and
 * assigns it through SetValue, reached via the CertificateSC base, passing its name as a literal.
 * Many names match members of DematSC and DestatSC, but some carry different types, so values
 * copied between these classes may need conversion.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    /// <summary>
    /// Derives from CertificateSC rather than directly from ModelBase. Any data members the base
    /// contributes are written before the ones declared here, which follow in ordinal name order.
    /// </summary>
    [DataContract]
    public class DematVerifyUnverifySC : BelmeRa.Model.Transactions.CertificateSC
    {
        /// <summary>
        /// BDXWindowStatus and ICHECK are plain bools, so they read false until set and cannot
        /// express an unknown state.
        /// </summary>
        private bool _BDXWindowStatus;
        [DataMember]
        public bool BDXWindowStatus
        {
            get { return _BDXWindowStatus; }
            set { SetValue(ref _BDXWindowStatus, value, "BDXWindowStatus"); }
        }

        private string _CCHECKER;
        [DataMember]
        public string CCHECKER
        {
            get { return _CCHECKER; }
            set { SetValue(ref _CCHECKER, value, "CCHECKER"); }
        }

        /// <summary>
        /// CCLIENTBOID and CINTERNALDOCUMENTID are ints here but strings in DematSC, so copying
        /// from DematSC needs int.Parse or int.TryParse. An identifier with leading zeros such as
        /// "00123" comes back as "123" when turned into text again.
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

        private int _CINTERNALDOCUMENTID;
        [DataMember]
        public int CINTERNALDOCUMENTID
        {
            get { return _CINTERNALDOCUMENTID; }
            set { SetValue(ref _CINTERNALDOCUMENTID, value, "CINTERNALDOCUMENTID"); }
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

        private string _CLOCKINREMARKS;
        [DataMember]
        public string CLOCKINREMARKS
        {
            get { return _CLOCKINREMARKS; }
            set { SetValue(ref _CLOCKINREMARKS, value, "CLOCKINREMARKS"); }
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
        /// The rejection code, name and remark are three independent strings alongside the DREJDATE
        /// date, and nothing here keeps them consistent with one another.
        /// </summary>
        private string _CREJCODE;
        [DataMember]
        public string CREJCODE
        {
            get { return _CREJCODE; }
            set { SetValue(ref _CREJCODE, value, "CREJCODE"); }
        }

        private string _CREJNAME;
        [DataMember]
        public string CREJNAME
        {
            get { return _CREJNAME; }
            set { SetValue(ref _CREJNAME, value, "CREJNAME"); }
        }

        private string _CREJREMARK;
        [DataMember]
        public string CREJREMARK
        {
            get { return _CREJREMARK; }
            set { SetValue(ref _CREJREMARK, value, "CREJREMARK"); }
        }

        /// <summary>
        /// A string here, while DematSC types its CSECURITYTYPE as object.
        /// </summary>
        private string _CSECURITYTYPE;
        [DataMember]
        public string CSECURITYTYPE
        {
            get { return _CSECURITYTYPE; }
            set { SetValue(ref _CSECURITYTYPE, value, "CSECURITYTYPE"); }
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

        /// <summary>
        /// A string flag kept separate from the bool ICHECK and from CSTATUSFLAG; the class imposes
        /// no allowed values on it.
        /// </summary>
        private string _CVERIFY;
        [DataMember]
        public string CVERIFY
        {
            get { return _CVERIFY; }
            set { SetValue(ref _CVERIFY, value, "CVERIFY"); }
        }

        private DateTime? _DDISPATCHDATE;
        [DataMember]
        public DateTime? DDISPATCHDATE
        {
            get { return _DDISPATCHDATE; }
            set { SetValue(ref _DDISPATCHDATE, value, "DDISPATCHDATE"); }
        }

        /// <summary>
        /// DENTRYDATE and DREJDATE are non-nullable, so an unset value reads as DateTime.MinValue
        /// rather than null. The dispatch and lock-in expiry dates, by contrast, are nullable.
        /// </summary>
        private DateTime _DENTRYDATE;
        [DataMember]
        public DateTime DENTRYDATE
        {
            get { return _DENTRYDATE; }
            set { SetValue(ref _DENTRYDATE, value, "DENTRYDATE"); }
        }

        private DateTime? _DLOCKINEXPIRYDATE;
        [DataMember]
        public DateTime? DLOCKINEXPIRYDATE
        {
            get { return _DLOCKINEXPIRYDATE; }
            set { SetValue(ref _DLOCKINEXPIRYDATE, value, "DLOCKINEXPIRYDATE"); }
        }

        private DateTime _DREJDATE;
        [DataMember]
        public DateTime DREJDATE
        {
            get { return _DREJDATE; }
            set { SetValue(ref _DREJDATE, value, "DREJDATE"); }
        }

        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        /// <summary>
        /// Defaults to 0 and holds at most 2,147,483,647. Arithmetic past that limit wraps silently
        /// in the default unchecked context.
        /// </summary>
        private int _NVALUE;
        [DataMember]
        public int NVALUE
        {
            get { return _NVALUE; }
            set { SetValue(ref _NVALUE, value, "NVALUE"); }
        }

        private bool _ICHECK;
        [DataMember]
        public bool ICHECK
        {
            get { return _ICHECK; }
            set { SetValue(ref _ICHECK, value, "ICHECK"); }
        }

        private string _CREMAT;
        [DataMember]
        public string CREMAT
        {
            get { return _CREMAT; }
            set { SetValue(ref _CREMAT, value, "CREMAT"); }
        }

        private string _CNAME;
        [DataMember]
        public string CNAME
        {
            get { return _CNAME; }
            set { SetValue(ref _CNAME, value, "CNAME"); }
        }

        /// <summary>
        /// Text, not a DateTime, so it is not validated as a date here, and any sorting or
        /// comparison on it follows string order.
        /// </summary>
        private string _CCERTISSDATE;
        [DataMember]
        public string CCERTISSDATE
        {
            get { return _CCERTISSDATE; }
            set { SetValue(ref _CCERTISSDATE, value, "CCERTISSDATE"); }
        }

        private string _CADDR;
        [DataMember]
        public string CADDR
        {
            get { return _CADDR; }
            set { SetValue(ref _CADDR, value, "CADDR"); }
        }

        /// <summary>
        /// CIISINSHORTNAME is a separate member from CISINSHORTNAME, with its own backing field and
        /// serialized name, so setting one leaves the other unchanged.
        /// </summary>
        private string _CIISINSHORTNAME;
        [DataMember]
        public string CIISINSHORTNAME
        {
            get { return _CIISINSHORTNAME; }
            set { SetValue(ref _CIISINSHORTNAME, value, "CIISINSHORTNAME"); }
        }

        private string _CUSEDINSANCTIONNO;
        [DataMember]
        public string CUSEDINSANCTIONNO
        {
            get { return _CUSEDINSANCTIONNO; }
            set { SetValue(ref _CUSEDINSANCTIONNO, value, "CUSEDINSANCTIONNO"); }
        }

        /// <summary>
        /// A string, so any arithmetic on the count needs parsing first, and int.Parse throws on
        /// empty or non-numeric text.
        /// </summary>
        private string _CNOOFCOPIES;
        [DataMember]
        public string CNOOFCOPIES
        {
            get { return _CNOOFCOPIES; }
            set { SetValue(ref _CNOOFCOPIES, value, "CNOOFCOPIES"); }
        }
    }
}
