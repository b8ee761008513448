/*
 * Holds a flat set of serializable values as a data contract: text identifiers, contact and
 * address lines, integer numbers, three DateTime values and one double quantity. Every property
 * pairs a private backing field with a getter that returns it and a setter that hands the field by
 * reference, plus the property's name, to SetValue inherited from ModelBase. No member reads or
 * derives another, so the values are independent and may be assigned in any order. A consumer
 * receives them through DataContractSerializer, which writes only members marked DataMember.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    /// <summary>
    /// No DataMember sets Name or Order. Wire names therefore equal the property names, and members
    /// are written in ordinal alphabetical order, not declaration order. For example, CRTAZIP comes
    /// before ClientID because 'R' (0x52) sorts before 'l' (0x6C). Renaming a property renames its
    /// serialized element too.
    /// </summary>
    [DataContract]
    public class RptRTADematRejLetSC : ModelBase<RptRTADematRejLetSC>
    {
        /// <summary>
        /// An int defaults to 0, so a receiver cannot tell a value that was never set from one set
        /// to 0.
        /// </summary>
        private int _CBENEFID;
        [DataMember]
        public int CBENEFID
        {
            get { return _CBENEFID; }
            // The name argument is a plain string literal that the compiler does not check. If the
            // property is renamed, the literal has to be changed with it so that SetValue keeps
            // receiving the matching name.
            set { SetValue(ref _CBENEFID, value, "CBENEFID"); }
        }

        /// <summary>
        /// A string defaults to null, and this class does no trimming, length check or format
        /// check. Whatever text is assigned is passed to SetValue as given.
        /// </summary>
        private string _CCLIENTBOID;
        [DataMember]
        public string CCLIENTBOID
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

        private string _CDRFNUMBER;
        [DataMember]
        public string CDRFNUMBER
        {
            get { return _CDRFNUMBER; }
            set { SetValue(ref _CDRFNUMBER, value, "CDRFNUMBER"); }
        }

        /// <summary>
        /// These three address fields are independent strings. Setting one neither fills nor clears
        /// the others, and each may be null.
        /// </summary>
        private string _CEMAILADDRESSBCC;
        [DataMember]
        public string CEMAILADDRESSBCC
        {
            get { return _CEMAILADDRESSBCC; }
            set { SetValue(ref _CEMAILADDRESSBCC, value, "CEMAILADDRESSBCC"); }
        }

        private string _CEMAILADDRESSCC;
        [DataMember]
        public string CEMAILADDRESSCC
        {
            get { return _CEMAILADDRESSCC; }
            set { SetValue(ref _CEMAILADDRESSCC, value, "CEMAILADDRESSCC"); }
        }

        private string _CEMAILADDRESSORIGNAL;
        [DataMember]
        public string CEMAILADDRESSORIGNAL
        {
            get { return _CEMAILADDRESSORIGNAL; }
            set { SetValue(ref _CEMAILADDRESSORIGNAL, value, "CEMAILADDRESSORIGNAL"); }
        }

        private string _CEXTERNALREFTYPE;
        [DataMember]
        public string CEXTERNALREFTYPE
        {
            get { return _CEXTERNALREFTYPE; }
            set { SetValue(ref _CEXTERNALREFTYPE, value, "CEXTERNALREFTYPE"); }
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

        private string _CITPANNUMBERORIGNAL;
        [DataMember]
        public string CITPANNUMBERORIGNAL
        {
            get { return _CITPANNUMBERORIGNAL; }
            set { SetValue(ref _CITPANNUMBERORIGNAL, value, "CITPANNUMBERORIGNAL"); }
        }

        /// <summary>
        /// CLTDPID is an int while CLTPRINO is a string. A value with leading zeros such as "007"
        /// keeps them only in a string field; stored in an int it becomes 7.
        /// </summary>
        private int _CLTDPID;
        [DataMember]
        public int CLTDPID
        {
            get { return _CLTDPID; }
            set { SetValue(ref _CLTDPID, value, "CLTDPID"); }
        }

        private int _CLTID;
        [DataMember]
        public int CLTID
        {
            get { return _CLTID; }
            set { SetValue(ref _CLTID, value, "CLTID"); }
        }

        private string _CLTPRINO;
        [DataMember]
        public string CLTPRINO
        {
            get { return _CLTPRINO; }
            set { SetValue(ref _CLTPRINO, value, "CLTPRINO"); }
        }

        /// <summary>
        /// The three address lines are separate members with no joining or ordering logic here. An
        /// empty middle line stays empty rather than being collapsed.
        /// </summary>
        private string _CRTAADDRESS1;
        [DataMember]
        public string CRTAADDRESS1
        {
            get { return _CRTAADDRESS1; }
            set { SetValue(ref _CRTAADDRESS1, value, "CRTAADDRESS1"); }
        }

        private string _CRTAADDRESS2;
        [DataMember]
        public string CRTAADDRESS2
        {
            get { return _CRTAADDRESS2; }
            set { SetValue(ref _CRTAADDRESS2, value, "CRTAADDRESS2"); }
        }

        private string _CRTAADDRESS3;
        [DataMember]
        public string CRTAADDRESS3
        {
            get { return _CRTAADDRESS3; }
            set { SetValue(ref _CRTAADDRESS3, value, "CRTAADDRESS3"); }
        }

        private string _CRTACITY;
        [DataMember]
        public string CRTACITY
        {
            get { return _CRTACITY; }
            set { SetValue(ref _CRTACITY, value, "CRTACITY"); }
        }

        private string _CRTACOUNTRY;
        [DataMember]
        public string CRTACOUNTRY
        {
            get { return _CRTACOUNTRY; }
            set { SetValue(ref _CRTACOUNTRY, value, "CRTACOUNTRY"); }
        }

        private string _CRTAEMAILID;
        [DataMember]
        public string CRTAEMAILID
        {
            get { return _CRTAEMAILID; }
            set { SetValue(ref _CRTAEMAILID, value, "CRTAEMAILID"); }
        }

        private string _CRTAFIRSTNAME;
        [DataMember]
        public string CRTAFIRSTNAME
        {
            get { return _CRTAFIRSTNAME; }
            set { SetValue(ref _CRTAFIRSTNAME, value, "CRTAFIRSTNAME"); }
        }

        private string _CRTAPHONE1;
        [DataMember]
        public string CRTAPHONE1
        {
            get { return _CRTAPHONE1; }
            set { SetValue(ref _CRTAPHONE1, value, "CRTAPHONE1"); }
        }

        private string _CRTAPHONE2;
        [DataMember]
        public string CRTAPHONE2
        {
            get { return _CRTAPHONE2; }
            set { SetValue(ref _CRTAPHONE2, value, "CRTAPHONE2"); }
        }

        private string _CRTASTATE;
        [DataMember]
        public string CRTASTATE
        {
            get { return _CRTASTATE; }
            set { SetValue(ref _CRTASTATE, value, "CRTASTATE"); }
        }

        private string _CRTAZIP;
        [DataMember]
        public string CRTAZIP
        {
            get { return _CRTAZIP; }
            set { SetValue(ref _CRTAZIP, value, "CRTAZIP"); }
        }

        /// <summary>
        /// ClientID is mixed case, unlike the upper-case members around it. Data contract names are
        /// case-sensitive, so a consumer must match this exact casing.
        /// </summary>
        private string _ClientID;
        [DataMember]
        public string ClientID
        {
            get { return _ClientID; }
            set { SetValue(ref _ClientID, value, "ClientID"); }
        }

        /// <summary>
        /// DCLOSEDATE is a non-nullable DateTime, so an unset value is DateTime.MinValue, not null.
        /// Code that needs to detect "not set" has to compare against MinValue.
        /// </summary>
        private DateTime _DCLOSEDATE;
        [DataMember]
        public DateTime DCLOSEDATE
        {
            get { return _DCLOSEDATE; }
            set { SetValue(ref _DCLOSEDATE, value, "DCLOSEDATE"); }
        }

        /// <summary>
        /// This is the only nullable member here. It may be null, and reading .Value while HasValue
        /// is false throws InvalidOperationException.
        /// </summary>
        private DateTime? _DPID;
        [DataMember]
        public DateTime? DPID
        {
            get { return _DPID; }
            set { SetValue(ref _DPID, value, "DPID"); }
        }

        /// <summary>
        /// Like DCLOSEDATE this DateTime cannot be null; an unassigned value carries
        /// DateTime.MinValue through serialization.
        /// </summary>
        private DateTime _DPIDCLTID;
        [DataMember]
        public DateTime DPIDCLTID
        {
            get { return _DPIDCLTID; }
            set { SetValue(ref _DPIDCLTID, value, "DPIDCLTID"); }
        }

        private int _EMPID;
        [DataMember]
        public int EMPID
        {
            get { return _EMPID; }
            set { SetValue(ref _EMPID, value, "EMPID"); }
        }

        /// <summary>
        /// The FOG address and contact text fields are independent strings. None is derived from
        /// FOGID or any other member.
        /// </summary>
        private string _FOGADD1;
        [DataMember]
        public string FOGADD1
        {
            get { return _FOGADD1; }
            set { SetValue(ref _FOGADD1, value, "FOGADD1"); }
        }

        private string _FOGADD2;
        [DataMember]
        public string FOGADD2
        {
            get { return _FOGADD2; }
            set { SetValue(ref _FOGADD2, value, "FOGADD2"); }
        }

        private string _FOGADD3;
        [DataMember]
        public string FOGADD3
        {
            get { return _FOGADD3; }
            set { SetValue(ref _FOGADD3, value, "FOGADD3"); }
        }

        private string _FOGFAX;
        [DataMember]
        public string FOGFAX
        {
            get { return _FOGFAX; }
            set { SetValue(ref _FOGFAX, value, "FOGFAX"); }
        }

        private int _FOGID;
        [DataMember]
        public int FOGID
        {
            get { return _FOGID; }
            set { SetValue(ref _FOGID, value, "FOGID"); }
        }

        private string _FOGMBNO;
        [DataMember]
        public string FOGMBNO
        {
            get { return _FOGMBNO; }
            set { SetValue(ref _FOGMBNO, value, "FOGMBNO"); }
        }

        private int _FOGNAME;
        [DataMember]
        public int FOGNAME
        {
            get { return _FOGNAME; }
            set { SetValue(ref _FOGNAME, value, "FOGNAME"); }
        }

        /// <summary>
        /// INDEX and NSPECIALINDEX are plain ints with no range check. Negative values and
        /// duplicates across records are accepted.
        /// </summary>
        private int _INDEX;
        [DataMember]
        public int INDEX
        {
            get { return _INDEX; }
            set { SetValue(ref _INDEX, value, "INDEX"); }
        }

        /// <summary>
        /// Stored as double, so fractional quantities survive: 12.5 stays 12.5, whereas the integer
        /// request number beside it holds whole values only.
        /// </summary>
        private double _NDEMATREJECTEDQTY;
        [DataMember]
        public double NDEMATREJECTEDQTY
        {
            get { return _NDEMATREJECTEDQTY; }
            set { SetValue(ref _NDEMATREJECTEDQTY, value, "NDEMATREJECTEDQTY"); }
        }

        private int _NDEMATREQUESTNUMBER;
        [DataMember]
        public int NDEMATREQUESTNUMBER
        {
            get { return _NDEMATREQUESTNUMBER; }
            set { SetValue(ref _NDEMATREQUESTNUMBER, value, "NDEMATREQUESTNUMBER"); }
        }

        private int _NDPMID;
        [DataMember]
        public int NDPMID
        {
            get { return _NDPMID; }
            set { SetValue(ref _NDPMID, value, "NDPMID"); }
        }

        /// <summary>
        /// NEXTERNALREFNUMBER is an int while CEXTERNALREFTYPE is text. Neither is validated
        /// against the other, so either may be set alone.
        /// </summary>
        private int _NEXTERNALREFNUMBER;
        [DataMember]
        public int NEXTERNALREFNUMBER
        {
            get { return _NEXTERNALREFNUMBER; }
            set { SetValue(ref _NEXTERNALREFNUMBER, value, "NEXTERNALREFNUMBER"); }
        }

        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        /// <summary>
        /// NRECORDORDER, NROWNUM and NSEQNO are independent ints. Nothing here enforces uniqueness,
        /// a starting value or consecutive numbering across records.
        /// </summary>
        private int _NRECORDORDER;
        [DataMember]
        public int NRECORDORDER
        {
            get { return _NRECORDORDER; }
            set { SetValue(ref _NRECORDORDER, value, "NRECORDORDER"); }
        }

        private int _NROWNUM;
        [DataMember]
        public int NROWNUM
        {
            get { return _NROWNUM; }
            set { SetValue(ref _NROWNUM, value, "NROWNUM"); }
        }

        /// <summary>
        /// NRTAID is an int and defaults to 0 when not assigned.
        /// </summary>
        private int _NRTAID;
        [DataMember]
        public int NRTAID
        {
            get { return _NRTAID; }
            set { SetValue(ref _NRTAID, value, "NRTAID"); }
        }

        private int _NSEQNO;
        [DataMember]
        public int NSEQNO
        {
            get { return _NSEQNO; }
            set { SetValue(ref _NSEQNO, value, "NSEQNO"); }
        }

        private int _NSPECIALINDEX;
        [DataMember]
        public int NSPECIALINDEX
        {
            get { return _NSPECIALINDEX; }
            set { SetValue(ref _NSPECIALINDEX, value, "NSPECIALINDEX"); }
        }

        /// <summary>
        /// POSITION is free text; no list of allowed values is enforced.
        /// </summary>
        private string _POSITION;
        [DataMember]
        public string POSITION
        {
            get { return _POSITION; }
            set { SetValue(ref _POSITION, value, "POSITION"); }
        }

        private int _REFID;
        [DataMember]
        public int REFID
        {
            get { return _REFID; }
            set { SetValue(ref _REFID, value, "REFID"); }
        }

        /// <summary>
        /// RTANMLIST is a single string. No splitting, separator handling or parsing happens in
        /// this class.
        /// </summary>
        private string _RTANMLIST;
        [DataMember]
        public string RTANMLIST
        {
            get { return _RTANMLIST; }
            set { SetValue(ref _RTANMLIST, value, "RTANMLIST"); }
        }
    }
}
