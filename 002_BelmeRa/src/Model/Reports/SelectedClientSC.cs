/*
 * Defines a serializable client record with many overlapping identifiers, names, codes, dates and
 * flags. Each one is a [DataMember] property over a private field, and its setter passes the field
 * by ref, with the value and the literal name, to SetValue from ModelBase. Members whose names
 * differ only in letter case or spelling, such as CLIENTID and ClientID, are distinct fields that
 * serialize under distinct names, and none copies into another. The one method, ShortenClientName,
 * trims two name strings in place and returns the same object so the call can sit inside a chain.
 * Declaration order does not matter on the wire, because without Order the serializer sorts
 * members by name.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    /// <summary>
    /// Only the [DataMember] properties cross the wire. ShortenClientName, being a method, is never
    /// serialized, so trimming happens only where it is called.
    /// </summary>
    [DataContract]
    public class SelectedClientSC : ModelBase<SelectedClientSC>
    {
        /// <summary>
        /// BranchCode, CBRANCHCODE and cBranchCode are three independent strings. Data-contract
        /// member names are case-sensitive, so each has its own entry, and a value sent under one
        /// name never appears under the others.
        /// </summary>
        private string _BranchCode;
        [DataMember]
        public string BranchCode
        {
            get { return _BranchCode; }
            set { SetValue(ref _BranchCode, value, "BranchCode"); }
        }

        private string _CBRANCHCODE;
        [DataMember]
        public string CBRANCHCODE
        {
            get { return _CBRANCHCODE; }
            set { SetValue(ref _CBRANCHCODE, value, "CBRANCHCODE"); }
        }

        private string _CCLIENTNAME;
        [DataMember]
        public string CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set { SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME"); }
        }

        private string _CCLIIDSTATUS;
        [DataMember]
        public string CCLIIDSTATUS
        {
            get { return _CCLIIDSTATUS; }
            set { SetValue(ref _CCLIIDSTATUS, value, "CCLIIDSTATUS"); }
        }

        private string _CDMATACNO;
        [DataMember]
        public string CDMATACNO
        {
            get { return _CDMATACNO; }
            set { SetValue(ref _CDMATACNO, value, "CDMATACNO"); }
        }

        /// <summary>
        /// CFAMIILYCODE, CFAMILYCODE, FamilyCode and cFamilyCode are four separate strings, each
        /// null until it is set under its own exact name.
        /// </summary>
        private string _CFAMIILYCODE;
        [DataMember]
        public string CFAMIILYCODE
        {
            get { return _CFAMIILYCODE; }
            set { SetValue(ref _CFAMIILYCODE, value, "CFAMIILYCODE"); }
        }

        private string _CFAMILYCODE;
        [DataMember]
        public string CFAMILYCODE
        {
            get { return _CFAMILYCODE; }
            set { SetValue(ref _CFAMILYCODE, value, "CFAMILYCODE"); }
        }

        private string _CGROUPCODE;
        [DataMember]
        public string CGROUPCODE
        {
            get { return _CGROUPCODE; }
            set { SetValue(ref _CGROUPCODE, value, "CGROUPCODE"); }
        }

        /// <summary>
        /// CLIENTID, ClientID and nClientId are separate ints that default to 0, while cclientid is
        /// a string. Converting between them needs int.Parse or ToString, and parsing text that is
        /// not a whole number throws FormatException.
        /// </summary>
        private int _CLIENTID;
        [DataMember]
        public int CLIENTID
        {
            get { return _CLIENTID; }
            set { SetValue(ref _CLIENTID, value, "CLIENTID"); }
        }

        private string _CNAME;
        [DataMember]
        public string CNAME
        {
            get { return _CNAME; }
            set { SetValue(ref _CNAME, value, "CNAME"); }
        }

        private int _ClientID;
        [DataMember]
        public int ClientID
        {
            get { return _ClientID; }
            set { SetValue(ref _ClientID, value, "ClientID"); }
        }

        /// <summary>
        /// CompareBOID is an int, not a string like cClientBoId, and reads 0 when not set.
        /// </summary>
        private int _CompareBOID;
        [DataMember]
        public int CompareBOID
        {
            get { return _CompareBOID; }
            set { SetValue(ref _CompareBOID, value, "CompareBOID"); }
        }

        /// <summary>
        /// DATE1 and DATE3 are non-nullable, so when unset they hold DateTime.MinValue, not null.
        /// </summary>
        private DateTime _DATE1;
        [DataMember]
        public DateTime DATE1
        {
            get { return _DATE1; }
            set { SetValue(ref _DATE1, value, "DATE1"); }
        }

        private DateTime _DATE3;
        [DataMember]
        public DateTime DATE3
        {
            get { return _DATE3; }
            set { SetValue(ref _DATE3, value, "DATE3"); }
        }

        /// <summary>
        /// Nothing here keeps DFROMDATE at or before DTODATE. Both start at DateTime.MinValue, so
        /// an untouched pair holds two equal values.
        /// </summary>
        private DateTime _DFROMDATE;
        [DataMember]
        public DateTime DFROMDATE
        {
            get { return _DFROMDATE; }
            set { SetValue(ref _DFROMDATE, value, "DFROMDATE"); }
        }

        private DateTime _DTODATE;
        [DataMember]
        public DateTime DTODATE
        {
            get { return _DTODATE; }
            set { SetValue(ref _DTODATE, value, "DTODATE"); }
        }

        private string _FamilyCode;
        [DataMember]
        public string FamilyCode
        {
            get { return _FamilyCode; }
            set { SetValue(ref _FamilyCode, value, "FamilyCode"); }
        }

        /// <summary>
        /// IsSelected and IsChecked are two unrelated flags, both false until set, and setting one
        /// does not set the other.
        /// </summary>
        private bool _IsSelected;
        [DataMember]
        public bool IsSelected
        {
            get { return _IsSelected; }
            set { SetValue(ref _IsSelected, value, "IsSelected"); }
        }

        /// <summary>
        /// An unset enum holds the underlying value 0, even if ReportListType declares no member
        /// with that value.
        /// </summary>
        private BelmeRa.Model.ReportListType _ReportType;
        [DataMember]
        public BelmeRa.Model.ReportListType ReportType
        {
            get { return _ReportType; }
            set { SetValue(ref _ReportType, value, "ReportType"); }
        }

        /// <summary>
        /// RowServiceCode and ServiceCode are separate strings.
        /// </summary>
        private string _RowServiceCode;
        [DataMember]
        public string RowServiceCode
        {
            get { return _RowServiceCode; }
            set { SetValue(ref _RowServiceCode, value, "RowServiceCode"); }
        }

        private string _SerialNumber;
        [DataMember]
        public string SerialNumber
        {
            get { return _SerialNumber; }
            set { SetValue(ref _SerialNumber, value, "SerialNumber"); }
        }

        private string _cBranchCode;
        [DataMember]
        public string cBranchCode
        {
            get { return _cBranchCode; }
            set { SetValue(ref _cBranchCode, value, "cBranchCode"); }
        }

        private string _cClientAddress1;
        [DataMember]
        public string cClientAddress1
        {
            get { return _cClientAddress1; }
            set { SetValue(ref _cClientAddress1, value, "cClientAddress1"); }
        }

        private string _cClientBoId;
        [DataMember]
        public string cClientBoId
        {
            get { return _cClientBoId; }
            set { SetValue(ref _cClientBoId, value, "cClientBoId"); }
        }

        private string _cClientName;
        [DataMember]
        public string cClientName
        {
            get { return _cClientName; }
            set { SetValue(ref _cClientName, value, "cClientName"); }
        }

        private string _cClientPOA;
        [DataMember]
        public string cClientPOA
        {
            get { return _cClientPOA; }
            set { SetValue(ref _cClientPOA, value, "cClientPOA"); }
        }

        private string _cDigitalStatus;
        [DataMember]
        public string cDigitalStatus
        {
            get { return _cDigitalStatus; }
            set { SetValue(ref _cDigitalStatus, value, "cDigitalStatus"); }
        }

        private string _cEasiFacility;
        [DataMember]
        public string cEasiFacility
        {
            get { return _cEasiFacility; }
            set { SetValue(ref _cEasiFacility, value, "cEasiFacility"); }
        }

        private string _cFamilyCode;
        [DataMember]
        public string cFamilyCode
        {
            get { return _cFamilyCode; }
            set { SetValue(ref _cFamilyCode, value, "cFamilyCode"); }
        }

        private string _cGroupCode;
        [DataMember]
        public string cGroupCode
        {
            get { return _cGroupCode; }
            set { SetValue(ref _cGroupCode, value, "cGroupCode"); }
        }

        /// <summary>
        /// cNoHolding and cOmitBoHoldingStatement are strings, not bools. No text is interpreted
        /// here, and null means unset.
        /// </summary>
        private string _cNoHolding;
        [DataMember]
        public string cNoHolding
        {
            get { return _cNoHolding; }
            set { SetValue(ref _cNoHolding, value, "cNoHolding"); }
        }

        private string _cOmitBoHoldingStatement;
        [DataMember]
        public string cOmitBoHoldingStatement
        {
            get { return _cOmitBoHoldingStatement; }
            set { SetValue(ref _cOmitBoHoldingStatement, value, "cOmitBoHoldingStatement"); }
        }

        private string _cPClientAddress1;
        [DataMember]
        public string cPClientAddress1
        {
            get { return _cPClientAddress1; }
            set { SetValue(ref _cPClientAddress1, value, "cPClientAddress1"); }
        }

        private string _cclientid;
        [DataMember]
        public string cclientid
        {
            get { return _cclientid; }
            set { SetValue(ref _cclientid, value, "cclientid"); }
        }

        private string _cdpaccount;
        [DataMember]
        public string cdpaccount
        {
            get { return _cdpaccount; }
            set { SetValue(ref _cdpaccount, value, "cdpaccount"); }
        }

        private string _cdpinternalreferenceno;
        [DataMember]
        public string cdpinternalreferenceno
        {
            get { return _cdpinternalreferenceno; }
            set { SetValue(ref _cdpinternalreferenceno, value, "cdpinternalreferenceno"); }
        }

        /// <summary>
        /// nFirmnumber is the only firm number in this class, and it reads 0 when not sent.
        /// </summary>
        private int _nClientId;
        [DataMember]
        public int nClientId
        {
            get { return _nClientId; }
            set { SetValue(ref _nClientId, value, "nClientId"); }
        }

        private int _nFirmnumber;
        [DataMember]
        public int nFirmnumber
        {
            get { return _nFirmnumber; }
            set { SetValue(ref _nFirmnumber, value, "nFirmnumber"); }
        }

        /// <summary>
        /// The client with surrounding blanks taken off its names, as the lists of selected clients
        /// show them. Returns this client.
        /// </summary>
        public SelectedClientSC ShortenClientName()
        {
            // The null check is needed because calling Trim on a null string throws
            // NullReferenceException; a null name simply stays null. Trim removes only leading and
            // trailing white space, so "  A  B " becomes "A  B" with its inner spaces kept.
            if (CCLIENTNAME != null)
                CCLIENTNAME = CCLIENTNAME.Trim();
            // cClientName gets the same treatment. Both assignments go through the setters, so
            // SetValue runs even when the trimmed text equals the old value.
            if (cClientName != null)
                cClientName = cClientName.Trim();
            // Returning this rather than a copy means the caller's object is changed in place, so
            // any other holder of the same reference sees the trimmed names.
            return this;
        }

        /// <summary>
        /// CCLIENTCODE, CLIENTCODE and ACCODE are three separate code strings.
        /// </summary>
        private string _CCLIENTCODE;
        [DataMember]
        public string CCLIENTCODE
        {
            get { return _CCLIENTCODE; }
            set { SetValue(ref _CCLIENTCODE, value, "CCLIENTCODE"); }
        }

        private string _CLIENTCODE;
        [DataMember]
        public string CLIENTCODE
        {
            get { return _CLIENTCODE; }
            set { SetValue(ref _CLIENTCODE, value, "CLIENTCODE"); }
        }

        /// <summary>
        /// DELETED is a string, not a bool, so no particular text is treated as true here.
        /// </summary>
        private string _DELETED;
        [DataMember]
        public string DELETED
        {
            get { return _DELETED; }
            set { SetValue(ref _DELETED, value, "DELETED"); }
        }

        private string _CBENPOSBACCCLICODE;
        [DataMember]
        public string CBENPOSBACCCLICODE
        {
            get { return _CBENPOSBACCCLICODE; }
            set { SetValue(ref _CBENPOSBACCCLICODE, value, "CBENPOSBACCCLICODE"); }
        }

        private string _SELECTIONFROM;
        [DataMember]
        public string SELECTIONFROM
        {
            get { return _SELECTIONFROM; }
            set { SetValue(ref _SELECTIONFROM, value, "SELECTIONFROM"); }
        }

        private bool _IsChecked;
        [DataMember]
        public bool IsChecked
        {
            get { return _IsChecked; }
            set { SetValue(ref _IsChecked, value, "IsChecked"); }
        }

        private string _FULLNAME;
        [DataMember]
        public string FULLNAME
        {
            get { return _FULLNAME; }
            set { SetValue(ref _FULLNAME, value, "FULLNAME"); }
        }

        private string _ServiceCode;
        [DataMember]
        public string ServiceCode
        {
            get { return _ServiceCode; }
            set { SetValue(ref _ServiceCode, value, "ServiceCode"); }
        }

        /// <summary>
        /// BoolAccopIntroducerText is a string and NACCOPININTRODUCERCODE is a long, and neither is
        /// kept in step with the other.
        /// </summary>
        private string _BoolAccopIntroducerText;
        [DataMember]
        public string BoolAccopIntroducerText
        {
            get { return _BoolAccopIntroducerText; }
            set { SetValue(ref _BoolAccopIntroducerText, value, "BoolAccopIntroducerText"); }
        }

        private long _NACCOPININTRODUCERCODE;
        [DataMember]
        public long NACCOPININTRODUCERCODE
        {
            get { return _NACCOPININTRODUCERCODE; }
            set { SetValue(ref _NACCOPININTRODUCERCODE, value, "NACCOPININTRODUCERCODE"); }
        }

        private string _CCRN;
        [DataMember]
        public string CCRN
        {
            get { return _CCRN; }
            set { SetValue(ref _CCRN, value, "CCRN"); }
        }

        /// <summary>
        /// BOID and cClientBoId are separate strings, so a value sent under one name is not seen
        /// under the other.
        /// </summary>
        private string _BOID;
        [DataMember]
        public string BOID
        {
            get { return _BOID; }
            set { SetValue(ref _BOID, value, "BOID"); }
        }

        /// <summary>
        /// CLIENTNAME is another client-name string besides CCLIENTNAME, cClientName and CNAME.
        /// ShortenClientName leaves it, CNAME and FULLNAME untrimmed.
        /// </summary>
        private string _CLIENTNAME;
        [DataMember]
        public string CLIENTNAME
        {
            get { return _CLIENTNAME; }
            set { SetValue(ref _CLIENTNAME, value, "CLIENTNAME"); }
        }

        private string _ACCODE;
        [DataMember]
        public string ACCODE
        {
            get { return _ACCODE; }
            set { SetValue(ref _ACCODE, value, "ACCODE"); }
        }
    }
}
