/*
 * Holds one flat, serializable record of forty-four values: twenty-eight strings, thirteen ints,
 * two non-nullable DateTime values and one nullable one. Each property keeps its value in a
 * private field, returns it directly and writes it through SetValue from ModelBase with its own
 * name as text. No member is computed from another and the type enforces no ranges, so whatever a
 * caller assigns is carried as given, including duplicates, zeros and empty strings.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    /// <summary>
    /// ModelBase is given this class as its type argument. With no constructor, every member starts
    /// at its type's default: null strings, 0 for ints, DateTime.MinValue for the non-nullable
    /// dates and null for DLOCKINRELEASEDATE.
    /// </summary>
    [DataContract]
    public class RptClientRematSetupAndRejectionSC : ModelBase<RptClientRematSetupAndRejectionSC>
    {
        private string _CBRANCHCODE;
        [DataMember]
        public string CBRANCHCODE
        {
            get { return _CBRANCHCODE; }
            set { SetValue(ref _CBRANCHCODE, value, "CBRANCHCODE"); }
        }

        private string _CBRANCHNAME;
        [DataMember]
        public string CBRANCHNAME
        {
            get { return _CBRANCHNAME; }
            set { SetValue(ref _CBRANCHNAME, value, "CBRANCHNAME"); }
        }

        /// <summary>
        /// The address is split over three separate strings; nothing here joins them or requires
        /// the earlier lines to be filled first.
        /// </summary>
        private string _CCLIENTADDRESS1;
        [DataMember]
        public string CCLIENTADDRESS1
        {
            get { return _CCLIENTADDRESS1; }
            set { SetValue(ref _CCLIENTADDRESS1, value, "CCLIENTADDRESS1"); }
        }

        private string _CCLIENTADDRESS2;
        [DataMember]
        public string CCLIENTADDRESS2
        {
            get { return _CCLIENTADDRESS2; }
            set { SetValue(ref _CCLIENTADDRESS2, value, "CCLIENTADDRESS2"); }
        }

        private string _CCLIENTADDRESS3;
        [DataMember]
        public string CCLIENTADDRESS3
        {
            get { return _CCLIENTADDRESS3; }
            set { SetValue(ref _CCLIENTADDRESS3, value, "CCLIENTADDRESS3"); }
        }

        private string _CCLIENTBOID;
        [DataMember]
        public string CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }

        /// <summary>
        /// City and pin travel as one string here, while RptCommonLetterSC carries CCLIENTCITY and
        /// CCLIENTPINCODE apart. Copying between the two types therefore means splitting or joining
        /// this value.
        /// </summary>
        private string _CCLIENTCITYPIN;
        [DataMember]
        public string CCLIENTCITYPIN
        {
            get { return _CCLIENTCITYPIN; }
            set { SetValue(ref _CCLIENTCITYPIN, value, "CCLIENTCITYPIN"); }
        }

        private string _CCLIENTCOUNTRY;
        [DataMember]
        public string CCLIENTCOUNTRY
        {
            get { return _CCLIENTCOUNTRY; }
            set { SetValue(ref _CCLIENTCOUNTRY, value, "CCLIENTCOUNTRY"); }
        }

        private string _CCLIENTFAXNO;
        [DataMember]
        public string CCLIENTFAXNO
        {
            get { return _CCLIENTFAXNO; }
            set { SetValue(ref _CCLIENTFAXNO, value, "CCLIENTFAXNO"); }
        }

        private string _CCLIENTNAME;
        [DataMember]
        public string CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set { SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME"); }
        }

        private string _CCLIENTSTATE;
        [DataMember]
        public string CCLIENTSTATE
        {
            get { return _CCLIENTSTATE; }
            set { SetValue(ref _CCLIENTSTATE, value, "CCLIENTSTATE"); }
        }

        private string _CCLIENTTELEPHONENO;
        [DataMember]
        public string CCLIENTTELEPHONENO
        {
            get { return _CCLIENTTELEPHONENO; }
            set { SetValue(ref _CCLIENTTELEPHONENO, value, "CCLIENTTELEPHONENO"); }
        }

        private string _CDEPOSITORYTYPE;
        [DataMember]
        public string CDEPOSITORYTYPE
        {
            get { return _CDEPOSITORYTYPE; }
            set { SetValue(ref _CDEPOSITORYTYPE, value, "CDEPOSITORYTYPE"); }
        }

        /// <summary>
        /// The plain, CC and BCC addresses are three independent strings, and none is derived from
        /// another. CEMAILADDRESSORIGNAL is a fourth, separate value with no link in code to
        /// CEMAILADDRESS.
        /// </summary>
        private string _CEMAILADDRESS;
        [DataMember]
        public string CEMAILADDRESS
        {
            get { return _CEMAILADDRESS; }
            set { SetValue(ref _CEMAILADDRESS, value, "CEMAILADDRESS"); }
        }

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

        private string _CLOCKINSTATUS;
        [DataMember]
        public string CLOCKINSTATUS
        {
            get { return _CLOCKINSTATUS; }
            set { SetValue(ref _CLOCKINSTATUS, value, "CLOCKINSTATUS"); }
        }

        private string _CLOTTYPE;
        [DataMember]
        public string CLOTTYPE
        {
            get { return _CLOTTYPE; }
            set { SetValue(ref _CLOTTYPE, value, "CLOTTYPE"); }
        }

        /// <summary>
        /// COLDRECORDBOID is an int, unlike the string CCLIENTBOID, so it defaults to 0 and cannot
        /// keep leading zeros.
        /// </summary>
        private int _COLDRECORDBOID;
        [DataMember]
        public int COLDRECORDBOID
        {
            get { return _COLDRECORDBOID; }
            set { SetValue(ref _COLDRECORDBOID, value, "COLDRECORDBOID"); }
        }

        private string _CREJREMARK;
        [DataMember]
        public string CREJREMARK
        {
            get { return _CREJREMARK; }
            set { SetValue(ref _CREJREMARK, value, "CREJREMARK"); }
        }

        private string _CREMARKS;
        [DataMember]
        public string CREMARKS
        {
            get { return _CREMARKS; }
            set { SetValue(ref _CREMARKS, value, "CREMARKS"); }
        }

        private string _CRRFNUMBER;
        [DataMember]
        public string CRRFNUMBER
        {
            get { return _CRRFNUMBER; }
            set { SetValue(ref _CRRFNUMBER, value, "CRRFNUMBER"); }
        }

        private string _CRTAFIRSTNAME;
        [DataMember]
        public string CRTAFIRSTNAME
        {
            get { return _CRTAFIRSTNAME; }
            set { SetValue(ref _CRTAFIRSTNAME, value, "CRTAFIRSTNAME"); }
        }

        /// <summary>
        /// DCLOSEDATE cannot be null, so a record without a close date reads DateTime.MinValue;
        /// code that prints it must test for that value rather than for null.
        /// </summary>
        private DateTime _DCLOSEDATE;
        [DataMember]
        public DateTime DCLOSEDATE
        {
            get { return _DCLOSEDATE; }
            set { SetValue(ref _DCLOSEDATE, value, "DCLOSEDATE"); }
        }

        /// <summary>
        /// This is the one nullable date in the type, so an absent release date stays null instead
        /// of collapsing to DateTime.MinValue as DCLOSEDATE and DOPERATIONDATE do.
        /// </summary>
        private DateTime? _DLOCKINRELEASEDATE;
        [DataMember]
        public DateTime? DLOCKINRELEASEDATE
        {
            get { return _DLOCKINRELEASEDATE; }
            set { SetValue(ref _DLOCKINRELEASEDATE, value, "DLOCKINRELEASEDATE"); }
        }

        /// <summary>
        /// INDEX, NSLNO and NSRNO are plain ints with no setter logic. Nothing in the type numbers
        /// records or keeps these values unique, so duplicates and gaps pass through unchanged.
        /// </summary>
        private int _INDEX;
        [DataMember]
        public int INDEX
        {
            get { return _INDEX; }
            set { SetValue(ref _INDEX, value, "INDEX"); }
        }

        /// <summary>
        /// The rejected count and NQUANTITY are separate ints, and no rule here keeps the rejected
        /// figure at or below NQUANTITY.
        /// </summary>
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

        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        private int _NINSTRUCID;
        [DataMember]
        public int NINSTRUCID
        {
            get { return _NINSTRUCID; }
            set { SetValue(ref _NINSTRUCID, value, "NINSTRUCID"); }
        }

        private int _NQUANTITY;
        [DataMember]
        public int NQUANTITY
        {
            get { return _NQUANTITY; }
            set { SetValue(ref _NQUANTITY, value, "NQUANTITY"); }
        }

        /// <summary>
        /// NRRNNUMBER is an int, while CRRNFROM and CRRNTO in
        /// RptClientRematSetupAndRejectionParamSC are strings, so comparing this value with those
        /// needs a conversion one way or the other.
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

        private int _NSLNO;
        [DataMember]
        public int NSLNO
        {
            get { return _NSLNO; }
            set { SetValue(ref _NSLNO, value, "NSLNO"); }
        }

        private int _NSRNO;
        [DataMember]
        public int NSRNO
        {
            get { return _NSRNO; }
            set { SetValue(ref _NSRNO, value, "NSRNO"); }
        }

        private int _NTRANNO;
        [DataMember]
        public int NTRANNO
        {
            get { return _NTRANNO; }
            set { SetValue(ref _NTRANNO, value, "NTRANNO"); }
        }

        private string _RECOORIGINALBRANCH;
        [DataMember]
        public string RECOORIGINALBRANCH
        {
            get { return _RECOORIGINALBRANCH; }
            set { SetValue(ref _RECOORIGINALBRANCH, value, "RECOORIGINALBRANCH"); }
        }

        /// <summary>
        /// REJECTTYPE is a bare int with no enum or range check, so any Int32 is accepted,
        /// including negative ones.
        /// </summary>
        private int _REJECTTYPE;
        [DataMember]
        public int REJECTTYPE
        {
            get { return _REJECTTYPE; }
            set { SetValue(ref _REJECTTYPE, value, "REJECTTYPE"); }
        }

        /// <summary>
        /// Being a string, this sorts textually when used as a key: "10" comes before "9" because
        /// '1' precedes '9'. Numeric order needs padded values such as "09" and "10".
        /// </summary>
        private string _SPECIALINDEXFORSORT;
        [DataMember]
        public string SPECIALINDEXFORSORT
        {
            get { return _SPECIALINDEXFORSORT; }
            set { SetValue(ref _SPECIALINDEXFORSORT, value, "SPECIALINDEXFORSORT"); }
        }
    

        /// <summary>
        /// It is declared last, but [DataMember] sets no Order, so the serializer still writes
        /// members alphabetically and this one lands after DLOCKINRELEASEDATE and before INDEX.
        /// Adding Order values would change that layout.
        /// </summary>
        private DateTime _DOPERATIONDATE;
        [DataMember]
        public DateTime DOPERATIONDATE
        {
            get { return _DOPERATIONDATE; }
            set { SetValue(ref _DOPERATIONDATE, value, "DOPERATIONDATE"); }
        }
    }
}
