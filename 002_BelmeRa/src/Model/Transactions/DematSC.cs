/*
 * Holds one record's values as a serializable property bag: customer identifiers and names,
 * security and lock-in details, courier and dispatch data, dates, counts, quantities and a
 * certificate number range. Each property keeps a private backing field and routes its setter
 * through SetValue inherited from ModelBase<DematSC>, passing the field by reference together with
 * the property name as a string literal. No member computes or checks anything itself, so any
 * validation or change handling belongs to the base class or to callers. Because every property
 * carries [DataMember], the public shape of the class is also its serialized form.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    /// <summary>
    /// [DataContract] makes serialization opt-in, so only [DataMember] members travel. With no Name
    /// set, each member is serialized under its property name, so renaming a property, or moving
    /// the class to another namespace, changes what peers must send. With no Order given, members
    /// are written in ordinal name order, which puts upper-case names such as CISIN ahead of
    /// lower-case ones such as cRemarks. The base takes this class as its type argument, so any
    /// ModelBase member that uses that argument is bound to DematSC.
    /// </summary>
    [DataContract]
    public class DematSC : ModelBase<DematSC>
    {
        /// <summary>
        /// Assigning this backing field directly skips the SetValue call in the setter, so whatever
        /// that base method does is bypassed. The value is text here but an int in
        /// DematVerifyUnverifySC, so copying between the two needs parsing, and int.Parse throws on
        /// empty or non-digit text.
        /// </summary>
        private string _CCLIENTBOID;
        [DataMember]
        public string CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            // The name reaches SetValue as a literal rather than through nameof, so the compiler
            // will not flag a property rename that leaves the literal behind. Every setter in this
            // class repeats this form with its own name.
            set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }

        private string _CCLIENTNAME;
        [DataMember]
        public string CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set { SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME"); }
        }

        private string _CCONSIGNEENUMBER;
        [DataMember]
        public string CCONSIGNEENUMBER
        {
            get { return _CCONSIGNEENUMBER; }
            set { SetValue(ref _CCONSIGNEENUMBER, value, "CCONSIGNEENUMBER"); }
        }

        private string _CCOURIERCODE;
        [DataMember]
        public string CCOURIERCODE
        {
            get { return _CCOURIERCODE; }
            set { SetValue(ref _CCOURIERCODE, value, "CCOURIERCODE"); }
        }

        private string _CCOURIERNAME;
        [DataMember]
        public string CCOURIERNAME
        {
            get { return _CCOURIERNAME; }
            set { SetValue(ref _CCOURIERNAME, value, "CCOURIERNAME"); }
        }

        private string _CDISPATCHNAME;
        [DataMember]
        public string CDISPATCHNAME
        {
            get { return _CDISPATCHNAME; }
            set { SetValue(ref _CDISPATCHNAME, value, "CDISPATCHNAME"); }
        }

        private string _CDOCUMENTDESC;
        [DataMember]
        public string CDOCUMENTDESC
        {
            get { return _CDOCUMENTDESC; }
            set { SetValue(ref _CDOCUMENTDESC, value, "CDOCUMENTDESC"); }
        }

        private string _CDOCUMENTTYPE;
        [DataMember]
        public string CDOCUMENTTYPE
        {
            get { return _CDOCUMENTTYPE; }
            set { SetValue(ref _CDOCUMENTTYPE, value, "CDOCUMENTTYPE"); }
        }

        private string _CDRFNUMBER;
        [DataMember]
        public string CDRFNUMBER
        {
            get { return _CDRFNUMBER; }
            set { SetValue(ref _CDRFNUMBER, value, "CDRFNUMBER"); }
        }

        /// <summary>
        /// Entry time is a string kept apart from the DateTime DENTRYDATE; nothing here combines or
        /// validates the two, and any parsing of this text is left to callers.
        /// </summary>
        private string _CENTRYTIME;
        [DataMember]
        public string CENTRYTIME
        {
            get { return _CENTRYTIME; }
            set { SetValue(ref _CENTRYTIME, value, "CENTRYTIME"); }
        }

        private string _CFEESCODE;
        [DataMember]
        public string CFEESCODE
        {
            get { return _CFEESCODE; }
            set { SetValue(ref _CFEESCODE, value, "CFEESCODE"); }
        }

        /// <summary>
        /// A string here, but an int in DematVerifyUnverifySC and DestatSC, so moving a value
        /// between those classes needs a parse or a ToString call.
        /// </summary>
        private string _CINTERNALDOCUMENTID;
        [DataMember]
        public string CINTERNALDOCUMENTID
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

        private string _CISINLISTED;
        [DataMember]
        public string CISINLISTED
        {
            get { return _CISINLISTED; }
            set { SetValue(ref _CISINLISTED, value, "CISINLISTED"); }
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

        private string _CLOCKINPERIOD;
        [DataMember]
        public string CLOCKINPERIOD
        {
            get { return _CLOCKINPERIOD; }
            set { SetValue(ref _CLOCKINPERIOD, value, "CLOCKINPERIOD"); }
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

        private string _COPERATIONMODE;
        [DataMember]
        public string COPERATIONMODE
        {
            get { return _COPERATIONMODE; }
            set { SetValue(ref _COPERATIONMODE, value, "COPERATIONMODE"); }
        }

        private string _CREMARKS;
        [DataMember]
        public string CREMARKS
        {
            get { return _CREMARKS; }
            set { SetValue(ref _CREMARKS, value, "CREMARKS"); }
        }

        /// <summary>
        /// Typed as object, unlike the string CSECURITYTYPE in DestatSC, DematVerifyUnverifySC and
        /// DestatCertificateDetailsSC. The serializer handles primitive values such as a string or
        /// int here without extra setup, but any other runtime type must be declared as a known
        /// type or serialization throws. Readers must also cast or type-check the value before use.
        /// </summary>
        private object _CSECURITYTYPE;
        [DataMember]
        public object CSECURITYTYPE
        {
            get { return _CSECURITYTYPE; }
            set { SetValue(ref _CSECURITYTYPE, value, "CSECURITYTYPE"); }
        }

        private string _CSECURITYTYPEDESCRIPTION;
        [DataMember]
        public string CSECURITYTYPEDESCRIPTION
        {
            get { return _CSECURITYTYPEDESCRIPTION; }
            set { SetValue(ref _CSECURITYTYPEDESCRIPTION, value, "CSECURITYTYPEDESCRIPTION"); }
        }

        /// <summary>
        /// The first, middle, last and full names of the CSH group, and likewise of the CTH group
        /// below, are independent properties. Setting a name part does not rebuild the full name,
        /// and setting the full name does not split it.
        /// </summary>
        private string _CSHFIRSTNAME;
        [DataMember]
        public string CSHFIRSTNAME
        {
            get { return _CSHFIRSTNAME; }
            set { SetValue(ref _CSHFIRSTNAME, value, "CSHFIRSTNAME"); }
        }

        private string _CSHFULLNAME;
        [DataMember]
        public string CSHFULLNAME
        {
            get { return _CSHFULLNAME; }
            set { SetValue(ref _CSHFULLNAME, value, "CSHFULLNAME"); }
        }

        private string _CSHLASTNAME;
        [DataMember]
        public string CSHLASTNAME
        {
            get { return _CSHLASTNAME; }
            set { SetValue(ref _CSHLASTNAME, value, "CSHLASTNAME"); }
        }

        private string _CSHMIDDLENAME;
        [DataMember]
        public string CSHMIDDLENAME
        {
            get { return _CSHMIDDLENAME; }
            set { SetValue(ref _CSHMIDDLENAME, value, "CSHMIDDLENAME"); }
        }

        private string _CTHFIRSTNAME;
        [DataMember]
        public string CTHFIRSTNAME
        {
            get { return _CTHFIRSTNAME; }
            set { SetValue(ref _CTHFIRSTNAME, value, "CTHFIRSTNAME"); }
        }

        private string _CTHFULLNAME;
        [DataMember]
        public string CTHFULLNAME
        {
            get { return _CTHFULLNAME; }
            set { SetValue(ref _CTHFULLNAME, value, "CTHFULLNAME"); }
        }

        private string _CTHLASTNAME;
        [DataMember]
        public string CTHLASTNAME
        {
            get { return _CTHLASTNAME; }
            set { SetValue(ref _CTHLASTNAME, value, "CTHLASTNAME"); }
        }

        private string _CTHMIDDLENAME;
        [DataMember]
        public string CTHMIDDLENAME
        {
            get { return _CTHMIDDLENAME; }
            set { SetValue(ref _CTHMIDDLENAME, value, "CTHMIDDLENAME"); }
        }

        /// <summary>
        /// Courier, dispatch and lock-in expiry dates are nullable and stay null until assigned.
        /// </summary>
        private DateTime? _DCOURIERDATE;
        [DataMember]
        public DateTime? DCOURIERDATE
        {
            get { return _DCOURIERDATE; }
            set { SetValue(ref _DCOURIERDATE, value, "DCOURIERDATE"); }
        }

        /// <summary>
        /// DDATEOFRECEIPT and DENTRYDATE are plain DateTime, so when never set they hold
        /// DateTime.MinValue, 1 January of year 1, and serialize that way. A check for a missing
        /// date must compare against that value, because these properties can never be null.
        /// </summary>
        private DateTime _DDATEOFRECEIPT;
        [DataMember]
        public DateTime DDATEOFRECEIPT
        {
            get { return _DDATEOFRECEIPT; }
            set { SetValue(ref _DDATEOFRECEIPT, value, "DDATEOFRECEIPT"); }
        }

        private DateTime? _DDISPATCHDATE;
        [DataMember]
        public DateTime? DDISPATCHDATE
        {
            get { return _DDISPATCHDATE; }
            set { SetValue(ref _DDISPATCHDATE, value, "DDISPATCHDATE"); }
        }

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

        /// <summary>
        /// Reads 0 until assigned, so an explicit zero cannot be told apart from an unset value.
        /// </summary>
        private int _NDRNNUMBER;
        [DataMember]
        public int NDRNNUMBER
        {
            get { return _NDRNNUMBER; }
            set { SetValue(ref _NDRNNUMBER, value, "NDRNNUMBER"); }
        }

        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        /// <summary>
        /// Held as a string despite the numeric fields around it, so it must be parsed before any
        /// arithmetic. Text such as "10.50" parses differently under cultures that use a comma as
        /// the decimal separator.
        /// </summary>
        private string _NISINPAIDUPVAL;
        [DataMember]
        public string NISINPAIDUPVAL
        {
            get { return _NISINPAIDUPVAL; }
            set { SetValue(ref _NISINPAIDUPVAL, value, "NISINPAIDUPVAL"); }
        }

        private int _NTotalCertificate;
        [DataMember]
        public int NTotalCertificate
        {
            get { return _NTotalCertificate; }
            set { SetValue(ref _NTotalCertificate, value, "NTotalCertificate"); }
        }

        /// <summary>
        /// A double, so quantities are not exact decimals: adding 0.1 and 0.2 yields
        /// 0.30000000000000004. Casting to int truncates, so 12.7 becomes 12.
        /// </summary>
        private double _NTotalQuantity;
        [DataMember]
        public double NTotalQuantity
        {
            get { return _NTotalQuantity; }
            set { SetValue(ref _NTotalQuantity, value, "NTotalQuantity"); }
        }

        /// <summary>
        /// cRemarks and CREMARKS are two separate members, because C# names and data contract names
        /// are both case-sensitive. Each has its own backing field and element name, and setting
        /// one leaves the other unchanged.
        /// </summary>
        private string _cRemarks;
        [DataMember]
        public string cRemarks
        {
            get { return _cRemarks; }
            set { SetValue(ref _cRemarks, value, "cRemarks"); }
        }

        private string _creject;
        [DataMember]
        public string creject
        {
            get { return _creject; }
            set { SetValue(ref _creject, value, "creject"); }
        }

        /// <summary>
        /// Because of its lower-case name, this member serializes as cstatusflag. Data carrying the
        /// upper-case CSTATUSFLAG used by DestatSC and DematStatusSC will not fill it, since names
        /// match case-sensitively.
        /// </summary>
        private string _cstatusflag;
        [DataMember]
        public string cstatusflag
        {
            get { return _cstatusflag; }
            set { SetValue(ref _cstatusflag, value, "cstatusflag"); }
        }

        /// <summary>
        /// These holder names are stored separately from the CSH and CTH name properties and are
        /// not derived from them.
        /// </summary>
        private string _SecondHolderName;
        [DataMember]
        public string SecondHolderName
        {
            get { return _SecondHolderName; }
            set { SetValue(ref _SecondHolderName, value, "SecondHolderName"); }
        }

        private string _ThirdHolderName;
        [DataMember]
        public string ThirdHolderName
        {
            get { return _ThirdHolderName; }
            set { SetValue(ref _ThirdHolderName, value, "ThirdHolderName"); }
        }

        private string _CISIN;
        [DataMember]
        public string CISIN
        {
            get { return _CISIN; }
            set { SetValue(ref _CISIN, value, "CISIN"); }
        }

        /// <summary>
        /// The from and to certificate numbers are strings, so comparing them by string order puts
        /// "10" before "9". A numeric range check needs both values parsed first.
        /// </summary>
        private string _CCERTIFICATENUMBER;
        [DataMember]
        public string CCERTIFICATENUMBER
        {
            get { return _CCERTIFICATENUMBER; }
            set { SetValue(ref _CCERTIFICATENUMBER, value, "CCERTIFICATENUMBER"); }
        }

        private string _CCERTIFICATENUMBERTO;
        [DataMember]
        public string CCERTIFICATENUMBERTO
        {
            get { return _CCERTIFICATENUMBERTO; }
            set { SetValue(ref _CCERTIFICATENUMBERTO, value, "CCERTIFICATENUMBERTO"); }
        }
    }
}
