/*
 * Holds one row of data for the account-opening and welcome-letter report as a serializable data
 * contract. It covers client names, addresses and contact numbers, bank and dividend details,
 * nominee and guardian slots, status codes, sort keys, and strings such as _FILENAME and
 * _DATAFOLDERPATH. Every property pairs a private backing field with a getter that returns it and
 * a setter that passes the value, the field by reference and the property name to the inherited
 * SetValue. No property reads or writes another, so look-alike pairs such as CEMAILADDRESS and
 * CEMAILADDRESSORIGNAL stay in step only if callers set both.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    /// <summary>
    /// Inherits ModelBase with its own type as the type argument, as RiskCategorywiseSummarySC
    /// does. With no Order on any member, the serializer sorts members by name. The position of
    /// NDPID and the other members declared after the lowercase group therefore has no effect on
    /// where they appear in the output.
    /// </summary>
    [DataContract]
    public class RptAccountOpeningAndWelComeLetterSC : ModelBase<RptAccountOpeningAndWelComeLetterSC>
    {
        /// <summary>
        /// String members start as null. None is marked IsRequired, so an element missing from the
        /// input leaves the member at its default, and an absent BENTYPE reads back as null, not as
        /// an empty string.
        /// </summary>
        private string _BENTYPE;
        [DataMember]
        public string BENTYPE
        {
            get { return _BENTYPE; }
            // The field is passed by ref, so SetValue can assign it. The name literal must match
            // the property exactly and be renamed with it. Renaming also changes the serialized
            // element name, because no Name is given.
            set { SetValue(ref _BENTYPE, value, "BENTYPE"); }
        }

        /// <summary>
        /// CACCOUNTNAME, CCLIENTNAME and CFAMILYNAME are three separate strings; no member builds
        /// one from the others.
        /// </summary>
        private string _CACCOUNTNAME;
        [DataMember]
        public string CACCOUNTNAME
        {
            get { return _CACCOUNTNAME; }
            set { SetValue(ref _CACCOUNTNAME, value, "CACCOUNTNAME"); }
        }

        /// <summary>
        /// CACCOUNTNO and _ACCOUNTNUMBER each have their own field, so assigning one leaves the
        /// other unchanged.
        /// </summary>
        private string _CACCOUNTNO;
        [DataMember]
        public string CACCOUNTNO
        {
            get { return _CACCOUNTNO; }
            set { SetValue(ref _CACCOUNTNO, value, "CACCOUNTNO"); }
        }

        private string _CARTYPE;
        [DataMember]
        public string CARTYPE
        {
            get { return _CARTYPE; }
            set { SetValue(ref _CARTYPE, value, "CARTYPE"); }
        }

        /// <summary>
        /// CBANKACCOUNTTYPEDESC holds text only; this class keeps no code value beside it to check
        /// it against.
        /// </summary>
        private string _CBANKACCOUNTTYPEDESC;
        [DataMember]
        public string CBANKACCOUNTTYPEDESC
        {
            get { return _CBANKACCOUNTTYPEDESC; }
            set { SetValue(ref _CBANKACCOUNTTYPEDESC, value, "CBANKACCOUNTTYPEDESC"); }
        }

        /// <summary>
        /// CBRANCHCODE, CBRANCHCD and _BRANCHCODE are three separate strings. Nothing copies
        /// between them, so code that fills one and reads another gets null.
        /// </summary>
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

        private string _CBSDAACCOUNT;
        [DataMember]
        public string CBSDAACCOUNT
        {
            get { return _CBSDAACCOUNT; }
            set { SetValue(ref _CBSDAACCOUNT, value, "CBSDAACCOUNT"); }
        }

        /// <summary>
        /// The client address is spread over CCLIENTADDRESS1 to 3, CCLIENTCITY, CCLIENTCITYPIN,
        /// CCLIENTSTATE and CCLIENTCOUNTRY. CPCLIENTADDRESS1 to 3 and CPCLIENTCITY form a second,
        /// parallel set with no link to these.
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

        /// <summary>
        /// CCLIENTBOID is a string while CLASTCLIENTBOID is an int, so a caller that moves a value
        /// between them must convert it explicitly. Any leading zeros in the string are lost once
        /// it is parsed to int.
        /// </summary>
        private string _CCLIENTBOID;
        [DataMember]
        public string CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }

        private string _CCLIENTCITY;
        [DataMember]
        public string CCLIENTCITY
        {
            get { return _CCLIENTCITY; }
            set { SetValue(ref _CCLIENTCITY, value, "CCLIENTCITY"); }
        }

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

        /// <summary>
        /// Fax and telephone numbers are strings, so leading zeros, spaces and plus signs are kept
        /// as given. Nothing here checks their format.
        /// </summary>
        private string _CCLIENTFAXNO;
        [DataMember]
        public string CCLIENTFAXNO
        {
            get { return _CCLIENTFAXNO; }
            set { SetValue(ref _CCLIENTFAXNO, value, "CCLIENTFAXNO"); }
        }

        /// <summary>
        /// CCLIENTID is a string, and NCLIENTID is declared as a string as well. Go by the declared
        /// type, not the leading letter of the name.
        /// </summary>
        private string _CCLIENTID;
        [DataMember]
        public string CCLIENTID
        {
            get { return _CCLIENTID; }
            set { SetValue(ref _CCLIENTID, value, "CCLIENTID"); }
        }

        /// <summary>
        /// CCLIENTNAME is one string with no split into parts. CSHFIRSTNAME and CTHFIRSTNAME are
        /// separate members that this one does not feed.
        /// </summary>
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

        /// <summary>
        /// CCLIENTTELNODIGITAL is stored apart from CCLIENTTELEPHONENO and CPCLIENTTELEPHONENO;
        /// writing one does not change the others.
        /// </summary>
        private string _CCLIENTTELNODIGITAL;
        [DataMember]
        public string CCLIENTTELNODIGITAL
        {
            get { return _CCLIENTTELNODIGITAL; }
            set { SetValue(ref _CCLIENTTELNODIGITAL, value, "CCLIENTTELNODIGITAL"); }
        }

        private string _CCUSTOMERCATEGORY;
        [DataMember]
        public string CCUSTOMERCATEGORY
        {
            get { return _CCUSTOMERCATEGORY; }
            set { SetValue(ref _CCUSTOMERCATEGORY, value, "CCUSTOMERCATEGORY"); }
        }

        /// <summary>
        /// CCUSTOMERSTATUS and CSUBSTATUS are text, NCUSTOMERSTATUSCODE is an int and
        /// CCUSTOMERSUBSTATUSCODE is text. These four are separate members, and none is derived
        /// from another.
        /// </summary>
        private string _CCUSTOMERSTATUS;
        [DataMember]
        public string CCUSTOMERSTATUS
        {
            get { return _CCUSTOMERSTATUS; }
            set { SetValue(ref _CCUSTOMERSTATUS, value, "CCUSTOMERSTATUS"); }
        }

        /// <summary>
        /// CDIVIDENDBANKACNO and CDIVIDENDBANKCODE are strings, so an account number such as "0012"
        /// keeps its leading zeros. An int would store it as 12.
        /// </summary>
        private string _CDIVIDENDBANKACNO;
        [DataMember]
        public string CDIVIDENDBANKACNO
        {
            get { return _CDIVIDENDBANKACNO; }
            set { SetValue(ref _CDIVIDENDBANKACNO, value, "CDIVIDENDBANKACNO"); }
        }

        private string _CDIVIDENDBANKCODE;
        [DataMember]
        public string CDIVIDENDBANKCODE
        {
            get { return _CDIVIDENDBANKCODE; }
            set { SetValue(ref _CDIVIDENDBANKCODE, value, "CDIVIDENDBANKCODE"); }
        }

        private string _CDOWNLOADEMAILIDTORTA;
        [DataMember]
        public string CDOWNLOADEMAILIDTORTA
        {
            get { return _CDOWNLOADEMAILIDTORTA; }
            set { SetValue(ref _CDOWNLOADEMAILIDTORTA, value, "CDOWNLOADEMAILIDTORTA"); }
        }

        /// <summary>
        /// Mixed-case names such as CDPBANKADDRESS1and2 and CDPBANKADDRESS3citypin are serialized
        /// with that exact casing, and XML matching is case-sensitive.
        /// </summary>
        private string _CDPBANKADDRESS1and2;
        [DataMember]
        public string CDPBANKADDRESS1and2
        {
            get { return _CDPBANKADDRESS1and2; }
            set { SetValue(ref _CDPBANKADDRESS1and2, value, "CDPBANKADDRESS1and2"); }
        }

        private string _CDPBANKADDRESS3citypin;
        [DataMember]
        public string CDPBANKADDRESS3citypin
        {
            get { return _CDPBANKADDRESS3citypin; }
            set { SetValue(ref _CDPBANKADDRESS3citypin, value, "CDPBANKADDRESS3citypin"); }
        }

        private string _CDPBANKADDRESSSTATECOUNTY;
        [DataMember]
        public string CDPBANKADDRESSSTATECOUNTY
        {
            get { return _CDPBANKADDRESSSTATECOUNTY; }
            set { SetValue(ref _CDPBANKADDRESSSTATECOUNTY, value, "CDPBANKADDRESSSTATECOUNTY"); }
        }

        private string _CDPBANKNAME;
        [DataMember]
        public string CDPBANKNAME
        {
            get { return _CDPBANKNAME; }
            set { SetValue(ref _CDPBANKNAME, value, "CDPBANKNAME"); }
        }

        /// <summary>
        /// CDPID and NDPID are ints, while NDPNUMBER is a string. An unset or absent int reads as
        /// 0, so a stored 0 cannot be told apart from a missing value.
        /// </summary>
        private int _CDPID;
        [DataMember]
        public int CDPID
        {
            get { return _CDPID; }
            set { SetValue(ref _CDPID, value, "CDPID"); }
        }

        /// <summary>
        /// CDPINTERNALREFERENCENO and CRBIREFERENCENO are unconstrained strings; this class does
        /// not check length or format.
        /// </summary>
        private string _CDPINTERNALREFERENCENO;
        [DataMember]
        public string CDPINTERNALREFERENCENO
        {
            get { return _CDPINTERNALREFERENCENO; }
            set { SetValue(ref _CDPINTERNALREFERENCENO, value, "CDPINTERNALREFERENCENO"); }
        }

        private string _CDPSTATUSDESCRIPTION;
        [DataMember]
        public string CDPSTATUSDESCRIPTION
        {
            get { return _CDPSTATUSDESCRIPTION; }
            set { SetValue(ref _CDPSTATUSDESCRIPTION, value, "CDPSTATUSDESCRIPTION"); }
        }

        private string _CECS;
        [DataMember]
        public string CECS
        {
            get { return _CECS; }
            set { SetValue(ref _CECS, value, "CECS"); }
        }

        private string _CEMAIL;
        [DataMember]
        public string CEMAIL
        {
            get { return _CEMAIL; }
            set { SetValue(ref _CEMAIL, value, "CEMAIL"); }
        }

        /// <summary>
        /// CEMAIL, CEMAILADDRESS, _EMAIL, CPEMAILADDRESS and CEMAILADDRESSORIGNAL are five separate
        /// strings. CEMAILADDRESSCC and CEMAILADDRESSBCC are single strings too, so several
        /// addresses must be packed into one string, in a format this class does not define.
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

        private string _CFAMILYNAME;
        [DataMember]
        public string CFAMILYNAME
        {
            get { return _CFAMILYNAME; }
            set { SetValue(ref _CFAMILYNAME, value, "CFAMILYNAME"); }
        }

        private string _CFootNote;
        [DataMember]
        public string CFootNote
        {
            get { return _CFootNote; }
            set { SetValue(ref _CFootNote, value, "CFootNote"); }
        }

        /// <summary>
        /// CITPANNUMBER and CITPANNUMBERORIGNAL are stored independently. Neither is checked for
        /// length or format, so any string, including an empty one, is accepted.
        /// </summary>
        private string _CITPANNUMBER;
        [DataMember]
        public string CITPANNUMBER
        {
            get { return _CITPANNUMBER; }
            set { SetValue(ref _CITPANNUMBER, value, "CITPANNUMBER"); }
        }

        private string _CITPANNUMBERORIGNAL;
        [DataMember]
        public string CITPANNUMBERORIGNAL
        {
            get { return _CITPANNUMBERORIGNAL; }
            set { SetValue(ref _CITPANNUMBERORIGNAL, value, "CITPANNUMBERORIGNAL"); }
        }

        private int _CLASTCLIENTBOID;
        [DataMember]
        public int CLASTCLIENTBOID
        {
            get { return _CLASTCLIENTBOID; }
            set { SetValue(ref _CLASTCLIENTBOID, value, "CLASTCLIENTBOID"); }
        }

        private string _CMASTERPOAID;
        [DataMember]
        public string CMASTERPOAID
        {
            get { return _CMASTERPOAID; }
            set { SetValue(ref _CMASTERPOAID, value, "CMASTERPOAID"); }
        }

        /// <summary>
        /// CPASSWORD and _PDFPASSWORD are ordinary data members and are serialized together with
        /// every other member whenever the object is.
        /// </summary>
        private string _CPASSWORD;
        [DataMember]
        public string CPASSWORD
        {
            get { return _CPASSWORD; }
            set { SetValue(ref _CPASSWORD, value, "CPASSWORD"); }
        }

        private string _CPCLIENTADDRESS1;
        [DataMember]
        public string CPCLIENTADDRESS1
        {
            get { return _CPCLIENTADDRESS1; }
            set { SetValue(ref _CPCLIENTADDRESS1, value, "CPCLIENTADDRESS1"); }
        }

        private string _CPCLIENTADDRESS2;
        [DataMember]
        public string CPCLIENTADDRESS2
        {
            get { return _CPCLIENTADDRESS2; }
            set { SetValue(ref _CPCLIENTADDRESS2, value, "CPCLIENTADDRESS2"); }
        }

        private string _CPCLIENTADDRESS3;
        [DataMember]
        public string CPCLIENTADDRESS3
        {
            get { return _CPCLIENTADDRESS3; }
            set { SetValue(ref _CPCLIENTADDRESS3, value, "CPCLIENTADDRESS3"); }
        }

        private string _CPCLIENTCITY;
        [DataMember]
        public string CPCLIENTCITY
        {
            get { return _CPCLIENTCITY; }
            set { SetValue(ref _CPCLIENTCITY, value, "CPCLIENTCITY"); }
        }

        private string _CPCLIENTTELEPHONENO;
        [DataMember]
        public string CPCLIENTTELEPHONENO
        {
            get { return _CPCLIENTTELEPHONENO; }
            set { SetValue(ref _CPCLIENTTELEPHONENO, value, "CPCLIENTTELEPHONENO"); }
        }

        private string _CPEMAILADDRESS;
        [DataMember]
        public string CPEMAILADDRESS
        {
            get { return _CPEMAILADDRESS; }
            set { SetValue(ref _CPEMAILADDRESS, value, "CPEMAILADDRESS"); }
        }

        private string _CPLPROCESSINGSTANDINST;
        [DataMember]
        public string CPLPROCESSINGSTANDINST
        {
            get { return _CPLPROCESSINGSTANDINST; }
            set { SetValue(ref _CPLPROCESSINGSTANDINST, value, "CPLPROCESSINGSTANDINST"); }
        }

        private string _CPOAID;
        [DataMember]
        public string CPOAID
        {
            get { return _CPOAID; }
            set { SetValue(ref _CPOAID, value, "CPOAID"); }
        }

        /// <summary>
        /// CRBIAPPROVALDATE is a string, not a DateTime. No parsing or range check happens here,
        /// and its format is whatever the producer writes.
        /// </summary>
        private string _CRBIAPPROVALDATE;
        [DataMember]
        public string CRBIAPPROVALDATE
        {
            get { return _CRBIAPPROVALDATE; }
            set { SetValue(ref _CRBIAPPROVALDATE, value, "CRBIAPPROVALDATE"); }
        }

        private string _CRBIREFERENCENO;
        [DataMember]
        public string CRBIREFERENCENO
        {
            get { return _CRBIREFERENCENO; }
            set { SetValue(ref _CRBIREFERENCENO, value, "CRBIREFERENCENO"); }
        }

        private string _CRGESS;
        [DataMember]
        public string CRGESS
        {
            get { return _CRGESS; }
            set { SetValue(ref _CRGESS, value, "CRGESS"); }
        }

        /// <summary>
        /// CSEX, CSMSREG and ccasflag are strings, so the set of allowed values is not restricted
        /// in this class.
        /// </summary>
        private string _CSEX;
        [DataMember]
        public string CSEX
        {
            get { return _CSEX; }
            set { SetValue(ref _CSEX, value, "CSEX"); }
        }

        private string _CSHFIRSTNAME;
        [DataMember]
        public string CSHFIRSTNAME
        {
            get { return _CSHFIRSTNAME; }
            set { SetValue(ref _CSHFIRSTNAME, value, "CSHFIRSTNAME"); }
        }

        private string _CSHITPANNUMBER;
        [DataMember]
        public string CSHITPANNUMBER
        {
            get { return _CSHITPANNUMBER; }
            set { SetValue(ref _CSHITPANNUMBER, value, "CSHITPANNUMBER"); }
        }

        private string _CSMSREG;
        [DataMember]
        public string CSMSREG
        {
            get { return _CSMSREG; }
            set { SetValue(ref _CSMSREG, value, "CSMSREG"); }
        }

        private string _CSUBSTATUS;
        [DataMember]
        public string CSUBSTATUS
        {
            get { return _CSUBSTATUS; }
            set { SetValue(ref _CSUBSTATUS, value, "CSUBSTATUS"); }
        }

        private string _CTHFIRSTNAME;
        [DataMember]
        public string CTHFIRSTNAME
        {
            get { return _CTHFIRSTNAME; }
            set { SetValue(ref _CTHFIRSTNAME, value, "CTHFIRSTNAME"); }
        }

        private string _CTHITPANNUMBER;
        [DataMember]
        public string CTHITPANNUMBER
        {
            get { return _CTHITPANNUMBER; }
            set { SetValue(ref _CTHITPANNUMBER, value, "CTHITPANNUMBER"); }
        }

        private string _CUID;
        [DataMember]
        public string CUID
        {
            get { return _CUID; }
            set { SetValue(ref _CUID, value, "CUID"); }
        }

        /// <summary>
        /// DACCOUNTCLOSINGDATE is nullable and stays null until assigned. Test HasValue to tell
        /// whether a date is present, since null is what marks its absence.
        /// </summary>
        private DateTime? _DACCOUNTCLOSINGDATE;
        [DataMember]
        public DateTime? DACCOUNTCLOSINGDATE
        {
            get { return _DACCOUNTCLOSINGDATE; }
            set { SetValue(ref _DACCOUNTCLOSINGDATE, value, "DACCOUNTCLOSINGDATE"); }
        }

        /// <summary>
        /// DACCOUNTOPENINGDATE is not nullable. An unset or absent value reads as
        /// default(DateTime), which equals DateTime.MinValue, rather than null, so detecting "no
        /// date" means comparing against that value.
        /// </summary>
        private DateTime _DACCOUNTOPENINGDATE;
        [DataMember]
        public DateTime DACCOUNTOPENINGDATE
        {
            get { return _DACCOUNTOPENINGDATE; }
            set { SetValue(ref _DACCOUNTOPENINGDATE, value, "DACCOUNTOPENINGDATE"); }
        }

        /// <summary>
        /// DDATEOFBIRTH is nullable like the closing date, so it reads null when no date has been
        /// given.
        /// </summary>
        private DateTime? _DDATEOFBIRTH;
        [DataMember]
        public DateTime? DDATEOFBIRTH
        {
            get { return _DDATEOFBIRTH; }
            set { SetValue(ref _DDATEOFBIRTH, value, "DDATEOFBIRTH"); }
        }

        /// <summary>
        /// ID, INDEX and SORTID are ints that default to 0. SPECIALINDEXFORSORT is a string, so
        /// string ordering applies if it is used as a sort key: an ordinal comparison puts "10"
        /// before "9".
        /// </summary>
        private int _ID;
        [DataMember]
        public int ID
        {
            get { return _ID; }
            set { SetValue(ref _ID, value, "ID"); }
        }

        private int _INDEX;
        [DataMember]
        public int INDEX
        {
            get { return _INDEX; }
            set { SetValue(ref _INDEX, value, "INDEX"); }
        }

        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        /// <summary>
        /// Ten numbered name slots, NM1 to NM10, plus NMCNOMINEENM hold names. Only slots 1 to 3
        /// also carry a residual code and a share value. With name ordering, NM10CNOMINEENM
        /// serializes before NM1CNOMINEENM, because after the common "NM1" the character '0' sorts
        /// below 'C'.
        /// </summary>
        private string _NM10CNOMINEENM;
        [DataMember]
        public string NM10CNOMINEENM
        {
            get { return _NM10CNOMINEENM; }
            set { SetValue(ref _NM10CNOMINEENM, value, "NM10CNOMINEENM"); }
        }

        private string _NM1CNOMINEENM;
        [DataMember]
        public string NM1CNOMINEENM
        {
            get { return _NM1CNOMINEENM; }
            set { SetValue(ref _NM1CNOMINEENM, value, "NM1CNOMINEENM"); }
        }

        private string _NM1CRESIDUALCODE;
        [DataMember]
        public string NM1CRESIDUALCODE
        {
            get { return _NM1CRESIDUALCODE; }
            set { SetValue(ref _NM1CRESIDUALCODE, value, "NM1CRESIDUALCODE"); }
        }

        /// <summary>
        /// NM1NSHAREPERCENT and the matching members for slots 2 and 3 are ints, so only whole
        /// values fit: 33.5 cannot be stored. Nothing here checks their range or their total across
        /// slots.
        /// </summary>
        private int _NM1NSHAREPERCENT;
        [DataMember]
        public int NM1NSHAREPERCENT
        {
            get { return _NM1NSHAREPERCENT; }
            set { SetValue(ref _NM1NSHAREPERCENT, value, "NM1NSHAREPERCENT"); }
        }

        private string _NM2CNOMINEENM;
        [DataMember]
        public string NM2CNOMINEENM
        {
            get { return _NM2CNOMINEENM; }
            set { SetValue(ref _NM2CNOMINEENM, value, "NM2CNOMINEENM"); }
        }

        private string _NM2CRESIDUALCODE;
        [DataMember]
        public string NM2CRESIDUALCODE
        {
            get { return _NM2CRESIDUALCODE; }
            set { SetValue(ref _NM2CRESIDUALCODE, value, "NM2CRESIDUALCODE"); }
        }

        private int _NM2NSHAREPERCENT;
        [DataMember]
        public int NM2NSHAREPERCENT
        {
            get { return _NM2NSHAREPERCENT; }
            set { SetValue(ref _NM2NSHAREPERCENT, value, "NM2NSHAREPERCENT"); }
        }

        private string _NM3CNOMINEENM;
        [DataMember]
        public string NM3CNOMINEENM
        {
            get { return _NM3CNOMINEENM; }
            set { SetValue(ref _NM3CNOMINEENM, value, "NM3CNOMINEENM"); }
        }

        private string _NM3CRESIDUALCODE;
        [DataMember]
        public string NM3CRESIDUALCODE
        {
            get { return _NM3CRESIDUALCODE; }
            set { SetValue(ref _NM3CRESIDUALCODE, value, "NM3CRESIDUALCODE"); }
        }

        private int _NM3NSHAREPERCENT;
        [DataMember]
        public int NM3NSHAREPERCENT
        {
            get { return _NM3NSHAREPERCENT; }
            set { SetValue(ref _NM3NSHAREPERCENT, value, "NM3NSHAREPERCENT"); }
        }

        private string _NM4CNOMINEENM;
        [DataMember]
        public string NM4CNOMINEENM
        {
            get { return _NM4CNOMINEENM; }
            set { SetValue(ref _NM4CNOMINEENM, value, "NM4CNOMINEENM"); }
        }

        private string _NM5CNOMINEENM;
        [DataMember]
        public string NM5CNOMINEENM
        {
            get { return _NM5CNOMINEENM; }
            set { SetValue(ref _NM5CNOMINEENM, value, "NM5CNOMINEENM"); }
        }

        private string _NM6CNOMINEENM;
        [DataMember]
        public string NM6CNOMINEENM
        {
            get { return _NM6CNOMINEENM; }
            set { SetValue(ref _NM6CNOMINEENM, value, "NM6CNOMINEENM"); }
        }

        private string _NM7CNOMINEENM;
        [DataMember]
        public string NM7CNOMINEENM
        {
            get { return _NM7CNOMINEENM; }
            set { SetValue(ref _NM7CNOMINEENM, value, "NM7CNOMINEENM"); }
        }

        private string _NM8CNOMINEENM;
        [DataMember]
        public string NM8CNOMINEENM
        {
            get { return _NM8CNOMINEENM; }
            set { SetValue(ref _NM8CNOMINEENM, value, "NM8CNOMINEENM"); }
        }

        private string _NM9CNOMINEENM;
        [DataMember]
        public string NM9CNOMINEENM
        {
            get { return _NM9CNOMINEENM; }
            set { SetValue(ref _NM9CNOMINEENM, value, "NM9CNOMINEENM"); }
        }

        private string _NMCNOMINEENM;
        [DataMember]
        public string NMCNOMINEENM
        {
            get { return _NMCNOMINEENM; }
            set { SetValue(ref _NMCNOMINEENM, value, "NMCNOMINEENM"); }
        }

        /// <summary>
        /// NMGR1CNMGRNAME to NMGR3CNMGRNAME are three separate name strings. This class gives them
        /// no code, share or date members beside them.
        /// </summary>
        private string _NMGR1CNMGRNAME;
        [DataMember]
        public string NMGR1CNMGRNAME
        {
            get { return _NMGR1CNMGRNAME; }
            set { SetValue(ref _NMGR1CNMGRNAME, value, "NMGR1CNMGRNAME"); }
        }

        private string _NMGR2CNMGRNAME;
        [DataMember]
        public string NMGR2CNMGRNAME
        {
            get { return _NMGR2CNMGRNAME; }
            set { SetValue(ref _NMGR2CNMGRNAME, value, "NMGR2CNMGRNAME"); }
        }

        private string _NMGR3CNMGRNAME;
        [DataMember]
        public string NMGR3CNMGRNAME
        {
            get { return _NMGR3CNMGRNAME; }
            set { SetValue(ref _NMGR3CNMGRNAME, value, "NMGR3CNMGRNAME"); }
        }

        /// <summary>
        /// The list starts as null and this class never creates it, so assign a List before calling
        /// Add, or a NullReferenceException follows. Only assigning a new list goes through the
        /// setter; adding to or removing from an assigned list does not.
        /// </summary>
        private List<ReportAthoriseSignSC> _ReportAthoriseSignSC;
        [DataMember]
        public List<ReportAthoriseSignSC> ReportAthoriseSignSC
        {
            get { return _ReportAthoriseSignSC; }
            set { SetValue(ref _ReportAthoriseSignSC, value, "ReportAthoriseSignSC"); }
        }

        /// <summary>
        /// ReportBoPoaSC is a plain string, unlike the list-typed ReportAthoriseSignSC above it.
        /// </summary>
        private string _ReportBoPoaSC;
        [DataMember]
        public string ReportBoPoaSC
        {
            get { return _ReportBoPoaSC; }
            set { SetValue(ref _ReportBoPoaSC, value, "ReportBoPoaSC"); }
        }

        private int _SORTID;
        [DataMember]
        public int SORTID
        {
            get { return _SORTID; }
            set { SetValue(ref _SORTID, value, "SORTID"); }
        }

        private string _SPECIALINDEXFORSORT;
        [DataMember]
        public string SPECIALINDEXFORSORT
        {
            get { return _SPECIALINDEXFORSORT; }
            set { SetValue(ref _SPECIALINDEXFORSORT, value, "SPECIALINDEXFORSORT"); }
        }

        /// <summary>
        /// Properties whose names start with an underscore use a double-underscore backing field,
        /// keeping the underscore-plus-property-name pattern for fields. Their serialized element
        /// names also start with an underscore.
        /// </summary>
        private string __ACCOUNTNUMBER;
        [DataMember]
        public string _ACCOUNTNUMBER
        {
            get { return __ACCOUNTNUMBER; }
            set { SetValue(ref __ACCOUNTNUMBER, value, "_ACCOUNTNUMBER"); }
        }

        private string __BRANCHCODE;
        [DataMember]
        public string _BRANCHCODE
        {
            get { return __BRANCHCODE; }
            set { SetValue(ref __BRANCHCODE, value, "_BRANCHCODE"); }
        }

        /// <summary>
        /// _DATAFOLDERPATH and _FILENAME are separate strings. Nothing here joins them or checks
        /// that the path exists.
        /// </summary>
        private string __DATAFOLDERPATH;
        [DataMember]
        public string _DATAFOLDERPATH
        {
            get { return __DATAFOLDERPATH; }
            set { SetValue(ref __DATAFOLDERPATH, value, "_DATAFOLDERPATH"); }
        }

        private string __EMAIL;
        [DataMember]
        public string _EMAIL
        {
            get { return __EMAIL; }
            set { SetValue(ref __EMAIL, value, "_EMAIL"); }
        }

        private string __FILENAME;
        [DataMember]
        public string _FILENAME
        {
            get { return __FILENAME; }
            set { SetValue(ref __FILENAME, value, "_FILENAME"); }
        }

        /// <summary>
        /// _HIDECOPYOFORIGINALPARAM is a string, not a bool, so whatever it signals is encoded as
        /// text chosen by whoever sets it.
        /// </summary>
        private string __HIDECOPYOFORIGINALPARAM;
        [DataMember]
        public string _HIDECOPYOFORIGINALPARAM
        {
            get { return __HIDECOPYOFORIGINALPARAM; }
            set { SetValue(ref __HIDECOPYOFORIGINALPARAM, value, "_HIDECOPYOFORIGINALPARAM"); }
        }

        private string __PDFPASSWORD;
        [DataMember]
        public string _PDFPASSWORD
        {
            get { return __PDFPASSWORD; }
            set { SetValue(ref __PDFPASSWORD, value, "_PDFPASSWORD"); }
        }

        private string __STR;
        [DataMember]
        public string _STR
        {
            get { return __STR; }
            set { SetValue(ref __STR, value, "_STR"); }
        }

        /// <summary>
        /// Members from caidescription to cthuid are all lowercase, and senders must use exactly
        /// this casing because XML element names are case-sensitive.
        /// </summary>
        private string _caidescription;
        [DataMember]
        public string caidescription
        {
            get { return _caidescription; }
            set { SetValue(ref _caidescription, value, "caidescription"); }
        }

        private string _ccasflag;
        [DataMember]
        public string ccasflag
        {
            get { return _ccasflag; }
            set { SetValue(ref _ccasflag, value, "ccasflag"); }
        }

        /// <summary>
        /// cclosureinitby, cdematreq and cdigitalstatus are strings with no allowed-value check
        /// here. An absent element leaves each of them null.
        /// </summary>
        private string _cclosureinitby;
        [DataMember]
        public string cclosureinitby
        {
            get { return _cclosureinitby; }
            set { SetValue(ref _cclosureinitby, value, "cclosureinitby"); }
        }

        private string _cdematreq;
        [DataMember]
        public string cdematreq
        {
            get { return _cdematreq; }
            set { SetValue(ref _cdematreq, value, "cdematreq"); }
        }

        private string _cdigitalstatus;
        [DataMember]
        public string cdigitalstatus
        {
            get { return _cdigitalstatus; }
            set { SetValue(ref _cdigitalstatus, value, "cdigitalstatus"); }
        }

        /// <summary>
        /// ceasiestfacility and ceasifacility are distinct members with distinct fields, so setting
        /// one leaves the other null.
        /// </summary>
        private string _ceasiestfacility;
        [DataMember]
        public string ceasiestfacility
        {
            get { return _ceasiestfacility; }
            set { SetValue(ref _ceasiestfacility, value, "ceasiestfacility"); }
        }

        private string _ceasifacility;
        [DataMember]
        public string ceasifacility
        {
            get { return _ceasifacility; }
            set { SetValue(ref _ceasifacility, value, "ceasifacility"); }
        }

        /// <summary>
        /// cgenslip, coffmrkslip, conmrkslip and csliplist are strings here, while the parameter
        /// class carries bool flags such as IsOffmrkslip and IsOnmrkslip. No code in this class
        /// maps one onto the other.
        /// </summary>
        private string _cgenslip;
        [DataMember]
        public string cgenslip
        {
            get { return _cgenslip; }
            set { SetValue(ref _cgenslip, value, "cgenslip"); }
        }

        private string _cholder;
        [DataMember]
        public string cholder
        {
            get { return _cholder; }
            set { SetValue(ref _cholder, value, "cholder"); }
        }

        private string _cixrevancode;
        [DataMember]
        public string cixrevancode
        {
            get { return _cixrevancode; }
            set { SetValue(ref _cixrevancode, value, "cixrevancode"); }
        }

        /// <summary>
        /// cmobilenumber1 is a string, so a leading plus sign or zero is kept as given. Nothing
        /// here checks its length.
        /// </summary>
        private string _cmobilenumber1;
        [DataMember]
        public string cmobilenumber1
        {
            get { return _cmobilenumber1; }
            set { SetValue(ref _cmobilenumber1, value, "cmobilenumber1"); }
        }

        /// <summary>
        /// cnationdescription and coccupation are description strings; this class keeps no matching
        /// code members to check them against.
        /// </summary>
        private string _cnationdescription;
        [DataMember]
        public string cnationdescription
        {
            get { return _cnationdescription; }
            set { SetValue(ref _cnationdescription, value, "cnationdescription"); }
        }

        private string _coccupation;
        [DataMember]
        public string coccupation
        {
            get { return _coccupation; }
            set { SetValue(ref _coccupation, value, "coccupation"); }
        }

        private string _coffmrkslip;
        [DataMember]
        public string coffmrkslip
        {
            get { return _coffmrkslip; }
            set { SetValue(ref _coffmrkslip, value, "coffmrkslip"); }
        }

        private string _conmrkslip;
        [DataMember]
        public string conmrkslip
        {
            get { return _conmrkslip; }
            set { SetValue(ref _conmrkslip, value, "conmrkslip"); }
        }

        /// <summary>
        /// cshuid and cthuid sit beside CUID as three separate strings, just as CSHITPANNUMBER and
        /// CTHITPANNUMBER sit beside CITPANNUMBER.
        /// </summary>
        private string _cshuid;
        [DataMember]
        public string cshuid
        {
            get { return _cshuid; }
            set { SetValue(ref _cshuid, value, "cshuid"); }
        }

        private string _csliplist;
        [DataMember]
        public string csliplist
        {
            get { return _csliplist; }
            set { SetValue(ref _csliplist, value, "csliplist"); }
        }

        private string _cstdesc;
        [DataMember]
        public string cstdesc
        {
            get { return _cstdesc; }
            set { SetValue(ref _cstdesc, value, "cstdesc"); }
        }

        private string _cthuid;
        [DataMember]
        public string cthuid
        {
            get { return _cthuid; }
            set { SetValue(ref _cthuid, value, "cthuid"); }
        }

        /// <summary>
        /// NDPID, CBRANCHCD, NCLIENTID, NDPNUMBER, NCUSTOMERSTATUSCODE and CCUSTOMERSUBSTATUSCODE
        /// are declared after the lowercase group. Because serialization orders members by name,
        /// they still appear among the other uppercase names in the output.
        /// </summary>
        private int _NDPID;
        [DataMember]
        public int NDPID
        {
            get { return _NDPID; }
            set { SetValue(ref _NDPID, value, "NDPID"); }
        }

        private string _CBRANCHCD;
        [DataMember]
        public string CBRANCHCD
        {
            get { return _CBRANCHCD; }
            set { SetValue(ref _CBRANCHCD, value, "CBRANCHCD"); }
        }

        private string _NCLIENTID;
        [DataMember]
        public string NCLIENTID
        {
            get { return _NCLIENTID; }
            set { SetValue(ref _NCLIENTID, value, "NCLIENTID"); }
        }

        private string _NDPNUMBER;
        [DataMember]
        public string NDPNUMBER
        {
            get { return _NDPNUMBER; }
            set { SetValue(ref _NDPNUMBER, value, "NDPNUMBER"); }
        }
    

        /// <summary>
        /// NCUSTOMERSTATUSCODE has no range check here. It reads 0 when unset or absent, the same
        /// as an explicit 0.
        /// </summary>
        private int _NCUSTOMERSTATUSCODE;
        [DataMember]
        public int NCUSTOMERSTATUSCODE
        {
            get { return _NCUSTOMERSTATUSCODE; }
            set { SetValue(ref _NCUSTOMERSTATUSCODE, value, "NCUSTOMERSTATUSCODE"); }
        }

        /// <summary>
        /// CCUSTOMERSUBSTATUSCODE is a string, so a code such as "01" keeps its leading zero.
        /// Comparing it with the int NCUSTOMERSTATUSCODE needs an explicit conversion.
        /// </summary>
        private string _CCUSTOMERSUBSTATUSCODE;
        [DataMember]
        public string CCUSTOMERSUBSTATUSCODE
        {
            get { return _CCUSTOMERSUBSTATUSCODE; }
            set { SetValue(ref _CCUSTOMERSUBSTATUSCODE, value, "CCUSTOMERSUBSTATUSCODE"); }
        }
    }
}
