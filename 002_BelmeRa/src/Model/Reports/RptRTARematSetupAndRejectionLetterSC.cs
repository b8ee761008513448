/*
 * Defines a serializable data contract of address, name, quantity, date and colour values. Each
 * public [DataMember] property wraps a private field, and each setter passes that field by ref,
 * with the new value and the literal property name, to SetValue from ModelBase. The properties are
 * independent: none reads, validates or derives another, so filling one address or name field
 * leaves the rest untouched. Unset members hold their type defaults: null for strings, zero for
 * integers, DateTime.MinValue for non-nullable dates, null for nullable ones, and default(Color)
 * for the two colours.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    /// <summary>
    /// Only the [DataMember] properties are serialized, and the private fields are reached through
    /// them. On deserialization the serializer fills each member by calling its setter, so SetValue
    /// runs then as well.
    /// </summary>
    [DataContract]
    public class RptRTARematSetupAndRejectionLetterSC : ModelBase<RptRTARematSetupAndRejectionLetterSC>
    {
        /// <summary>
        /// CADD1 to CADD3 and CRTAADDRESS1 to CRTAADDRESS3 are six separate strings. String
        /// concatenation treats a null part as empty, so a missing line adds no text, but any
        /// separator placed around it still appears.
        /// </summary>
        private string _CADD1;
        [DataMember]
        public string CADD1
        {
            get { return _CADD1; }
            set { SetValue(ref _CADD1, value, "CADD1"); }
        }

        private string _CADD2;
        [DataMember]
        public string CADD2
        {
            get { return _CADD2; }
            set { SetValue(ref _CADD2, value, "CADD2"); }
        }

        private string _CADD3;
        [DataMember]
        public string CADD3
        {
            get { return _CADD3; }
            set { SetValue(ref _CADD3, value, "CADD3"); }
        }

        /// <summary>
        /// Because this is stored as a string, ordinal ordering compares characters, so "10" sorts
        /// before "9". Numbers meant to order by value need equal padding; for example, "09" sorts
        /// before "10".
        /// </summary>
        private string _CATEGORY_PRIORITY_NUMBER;
        [DataMember]
        public string CATEGORY_PRIORITY_NUMBER
        {
            get { return _CATEGORY_PRIORITY_NUMBER; }
            set { SetValue(ref _CATEGORY_PRIORITY_NUMBER, value, "CATEGORY_PRIORITY_NUMBER"); }
        }

        private string _CBFH;
        [DataMember]
        public string CBFH
        {
            get { return _CBFH; }
            set { SetValue(ref _CBFH, value, "CBFH"); }
        }

        private string _CCITY;
        [DataMember]
        public string CCITY
        {
            get { return _CCITY; }
            set { SetValue(ref _CCITY, value, "CCITY"); }
        }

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

        private string _CCLIENTSHNAME;
        [DataMember]
        public string CCLIENTSHNAME
        {
            get { return _CCLIENTSHNAME; }
            set { SetValue(ref _CCLIENTSHNAME, value, "CCLIENTSHNAME"); }
        }

        private string _CCLIENTTHNAME;
        [DataMember]
        public string CCLIENTTHNAME
        {
            get { return _CCLIENTTHNAME; }
            set { SetValue(ref _CCLIENTTHNAME, value, "CCLIENTTHNAME"); }
        }

        /// <summary>
        /// CDPID and NDPID are two separate ints, both 0 until set.
        /// </summary>
        private int _CDPID;
        [DataMember]
        public int CDPID
        {
            get { return _CDPID; }
            set { SetValue(ref _CDPID, value, "CDPID"); }
        }

        private string _CDPNAME;
        [DataMember]
        public string CDPNAME
        {
            get { return _CDPNAME; }
            set { SetValue(ref _CDPNAME, value, "CDPNAME"); }
        }

        /// <summary>
        /// The address is kept exactly as given; nothing here checks its form.
        /// </summary>
        private string _CEMAILADDRESS;
        [DataMember]
        public string CEMAILADDRESS
        {
            get { return _CEMAILADDRESS; }
            set { SetValue(ref _CEMAILADDRESS, value, "CEMAILADDRESS"); }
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

        private string _CLOCKINSTATUS;
        [DataMember]
        public string CLOCKINSTATUS
        {
            get { return _CLOCKINSTATUS; }
            set { SetValue(ref _CLOCKINSTATUS, value, "CLOCKINSTATUS"); }
        }

        private string _CNOMINENAME;
        [DataMember]
        public string CNOMINENAME
        {
            get { return _CNOMINENAME; }
            set { SetValue(ref _CNOMINENAME, value, "CNOMINENAME"); }
        }

        /// <summary>
        /// An unassigned Color is default(Color), which equals Color.Empty and has IsEmpty true.
        /// Testing IsEmpty tells a colour that was never set apart from any chosen colour, black
        /// included.
        /// </summary>
        private System.Drawing.Color _COLOURFOOTER;
        [DataMember]
        public System.Drawing.Color COLOURFOOTER
        {
            get { return _COLOURFOOTER; }
            set { SetValue(ref _COLOURFOOTER, value, "COLOURFOOTER"); }
        }

        /// <summary>
        /// The same default rule as COLOURFOOTER applies: IsEmpty is true until a colour is
        /// assigned.
        /// </summary>
        private System.Drawing.Color _COLOURHEADER;
        [DataMember]
        public System.Drawing.Color COLOURHEADER
        {
            get { return _COLOURHEADER; }
            set { SetValue(ref _COLOURHEADER, value, "COLOURHEADER"); }
        }

        /// <summary>
        /// Because CPIN is a string, any leading zeros are kept.
        /// </summary>
        private string _CPIN;
        [DataMember]
        public string CPIN
        {
            get { return _CPIN; }
            set { SetValue(ref _CPIN, value, "CPIN"); }
        }

        /// <summary>
        /// The rejection reason is free text kept as given; nothing here trims it or limits its
        /// length.
        /// </summary>
        private string _CREJECTIONREASON;
        [DataMember]
        public string CREJECTIONREASON
        {
            get { return _CREJECTIONREASON; }
            set { SetValue(ref _CREJECTIONREASON, value, "CREJECTIONREASON"); }
        }

        private string _CRRFNUMBER;
        [DataMember]
        public string CRRFNUMBER
        {
            get { return _CRRFNUMBER; }
            set { SetValue(ref _CRRFNUMBER, value, "CRRFNUMBER"); }
        }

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

        private string _CRTAFIRSTNAME;
        [DataMember]
        public string CRTAFIRSTNAME
        {
            get { return _CRTAFIRSTNAME; }
            set { SetValue(ref _CRTAFIRSTNAME, value, "CRTAFIRSTNAME"); }
        }

        /// <summary>
        /// CRTANAME and CRTAFIRSTNAME are separate, and setting one does not fill the other.
        /// </summary>
        private string _CRTANAME;
        [DataMember]
        public string CRTANAME
        {
            get { return _CRTANAME; }
            set { SetValue(ref _CRTANAME, value, "CRTANAME"); }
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

        /// <summary>
        /// Like CPIN, the zip is text, so a value such as "01234" keeps its leading zero.
        /// </summary>
        private string _CRTAZIP;
        [DataMember]
        public string CRTAZIP
        {
            get { return _CRTAZIP; }
            set { SetValue(ref _CRTAZIP, value, "CRTAZIP"); }
        }

        private string _CSHORTNAME;
        [DataMember]
        public string CSHORTNAME
        {
            get { return _CSHORTNAME; }
            set { SetValue(ref _CSHORTNAME, value, "CSHORTNAME"); }
        }

        /// <summary>
        /// This date is not nullable, so a missing close date reads as DateTime.MinValue rather
        /// than null. Formatting code that does not test for MinValue will print that earliest
        /// possible date.
        /// </summary>
        private DateTime _DCLOSEDATE;
        [DataMember]
        public DateTime DCLOSEDATE
        {
            get { return _DCLOSEDATE; }
            set { SetValue(ref _DCLOSEDATE, value, "DCLOSEDATE"); }
        }

        /// <summary>
        /// This date is nullable and is null when no release date was set or sent. .Value on null
        /// throws InvalidOperationException, so check HasValue first.
        /// </summary>
        private DateTime? _DLOCKINRELEASEDATE;
        [DataMember]
        public DateTime? DLOCKINRELEASEDATE
        {
            get { return _DLOCKINRELEASEDATE; }
            set { SetValue(ref _DLOCKINRELEASEDATE, value, "DLOCKINRELEASEDATE"); }
        }

        /// <summary>
        /// The same nullable rule as DLOCKINRELEASEDATE applies.
        /// </summary>
        private DateTime? _DLTRDATE;
        [DataMember]
        public DateTime? DLTRDATE
        {
            get { return _DLTRDATE; }
            set { SetValue(ref _DLTRDATE, value, "DLTRDATE"); }
        }

        /// <summary>
        /// An index that was never set reads 0, the same as a real first position of 0.
        /// </summary>
        private int _INDEX;
        [DataMember]
        public int INDEX
        {
            get { return _INDEX; }
            set { SetValue(ref _INDEX, value, "INDEX"); }
        }

        private int _NBANKID;
        [DataMember]
        public int NBANKID
        {
            get { return _NBANKID; }
            set { SetValue(ref _NBANKID, value, "NBANKID"); }
        }

        private DateTime _NCLIENTTOTALQTY;
        [DataMember]
        public DateTime NCLIENTTOTALQTY
        {
            get { return _NCLIENTTOTALQTY; }
            set { SetValue(ref _NCLIENTTOTALQTY, value, "NCLIENTTOTALQTY"); }
        }

        private int _NDEMATREJECTEDQTY;
        [DataMember]
        public int NDEMATREJECTEDQTY
        {
            get { return _NDEMATREJECTEDQTY; }
            set { SetValue(ref _NDEMATREJECTEDQTY, value, "NDEMATREJECTEDQTY"); }
        }

        private int _NDPID;
        [DataMember]
        public int NDPID
        {
            get { return _NDPID; }
            set { SetValue(ref _NDPID, value, "NDPID"); }
        }

        private DateTime _NDRNNUMBER;
        [DataMember]
        public DateTime NDRNNUMBER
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
        /// These counts are ints, and nothing here rejects negative values.
        /// </summary>
        private int _NO_OF_DEMAT;
        [DataMember]
        public int NO_OF_DEMAT
        {
            get { return _NO_OF_DEMAT; }
            set { SetValue(ref _NO_OF_DEMAT, value, "NO_OF_DEMAT"); }
        }

        /// <summary>
        /// This is an int, so a double quantity copied in needs an explicit cast, which truncates
        /// toward zero: 12.9 becomes 12 and -12.9 becomes -12.
        /// </summary>
        private int _NQUANTITY;
        [DataMember]
        public int NQUANTITY
        {
            get { return _NQUANTITY; }
            set { SetValue(ref _NQUANTITY, value, "NQUANTITY"); }
        }

        /// <summary>
        /// Because this is an int, parsing "007" into it stores 7, and the leading zeros do not
        /// come back when the number is turned into text.
        /// </summary>
        private int _NRRNNUMBER;
        [DataMember]
        public int NRRNNUMBER
        {
            get { return _NRRNNUMBER; }
            set { SetValue(ref _NRRNNUMBER, value, "NRRNNUMBER"); }
        }

        private int _NRTAID;
        [DataMember]
        public int NRTAID
        {
            get { return _NRTAID; }
            set { SetValue(ref _NRTAID, value, "NRTAID"); }
        }

        private int _NRTANOOFDAYS;
        [DataMember]
        public int NRTANOOFDAYS
        {
            get { return _NRTANOOFDAYS; }
            set { SetValue(ref _NRTANOOFDAYS, value, "NRTANOOFDAYS"); }
        }

        /// <summary>
        /// This is an int, so copying it into a short serial field needs a cast, and values above
        /// 32767 do not fit.
        /// </summary>
        private int _NSERIALNO;
        [DataMember]
        public int NSERIALNO
        {
            get { return _NSERIALNO; }
            set { SetValue(ref _NSERIALNO, value, "NSERIALNO"); }
        }

        /// <summary>
        /// NSRNO and NSERIALNO are separate ints, and no link is kept between them.
        /// </summary>
        private int _NSRNO;
        [DataMember]
        public int NSRNO
        {
            get { return _NSRNO; }
            set { SetValue(ref _NSRNO, value, "NSRNO"); }
        }

        /// <summary>
        /// Any int is accepted here; no set of allowed status codes is enforced.
        /// </summary>
        private int _NSURVEILLANCESTATUS;
        [DataMember]
        public int NSURVEILLANCESTATUS
        {
            get { return _NSURVEILLANCESTATUS; }
            set { SetValue(ref _NSURVEILLANCESTATUS, value, "NSURVEILLANCESTATUS"); }
        }

        private string _RECOORIGINALBRANCH;
        [DataMember]
        public string RECOORIGINALBRANCH
        {
            get { return _RECOORIGINALBRANCH; }
            set { SetValue(ref _RECOORIGINALBRANCH, value, "RECOORIGINALBRANCH"); }
        }

        /// <summary>
        /// REJECTTYPE likewise takes any int and reads 0 when unset.
        /// </summary>
        private int _REJECTTYPE;
        [DataMember]
        public int REJECTTYPE
        {
            get { return _REJECTTYPE; }
            set { SetValue(ref _REJECTTYPE, value, "REJECTTYPE"); }
        }

        /// <summary>
        /// This is a string like CATEGORY_PRIORITY_NUMBER, so the same text-ordering rule holds:
        /// "100" sorts before "20" unless both are padded to equal width.
        /// </summary>
        private string _SPECIALINDEXFORSORT;
        [DataMember]
        public string SPECIALINDEXFORSORT
        {
            get { return _SPECIALINDEXFORSORT; }
            set { SetValue(ref _SPECIALINDEXFORSORT, value, "SPECIALINDEXFORSORT"); }
        }
    }
}
