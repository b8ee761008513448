/*
 * Carries one client master record between layers as a flat [DataContract] property bag. It holds
 * scalar codes, names, contact and bank strings, bool flags, dates and ints, plus two nested
 * ClientAddressSC objects and a TradingClientSC. Every property has the same shape: a private
 * backing field, a getter that returns it, and a setter that passes the field by ref with its own
 * name as a literal string to the base SetValue. No property reads or writes another, so callers
 * must keep related pairs consistent, such as a bool and a string with similar names. The
 * serializer writes only [DataMember] properties, under their exact spelling, and after base-class
 * members it orders them by name, not by declaration order.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters.Client
{
    [DataContract]
    public class ClientBaseSC : ModelBase<ClientBaseSC>
    {
        /// <summary>
        /// Plain string with no validation here. Like every string member, it is null, not empty,
        /// until a caller assigns it, and the serializer writes it as null.
        /// </summary>
        private string _AccClass;
        [DataMember]
        public string AccClass
        {
            get { return _AccClass; }
            // The literal "AccClass" must stay equal to the property name. The compiler does not
            // check it, so a rename that missed the string would still pass the old name to
            // SetValue. The same holds for every setter below.
            set { SetValue(ref _AccClass, value, "AccClass"); }
        }

        private string _AdditionalKyc;
        [DataMember]
        public string AdditionalKyc
        {
            get { return _AdditionalKyc; }
            set { SetValue(ref _AdditionalKyc, value, "AdditionalKyc"); }
        }

        /// <summary>
        /// Nullable date, so "not given" is null. DACCOUNTOPENINGDATE and DRECEIPTDATE can only
        /// fall back to DateTime.MinValue instead.
        /// </summary>
        private DateTime? _BankMandate;
        [DataMember]
        public DateTime? BankMandate
        {
            get { return _BankMandate; }
            set { SetValue(ref _BankMandate, value, "BankMandate"); }
        }

        /// <summary>
        /// A separate string, not a text form of BankMandate. Setting either leaves the other
        /// unchanged, so the two can disagree until a caller assigns both.
        /// </summary>
        private string _BankMandate2;
        [DataMember]
        public string BankMandate2
        {
            get { return _BankMandate2; }
            set { SetValue(ref _BankMandate2, value, "BankMandate2"); }
        }

        private string _CACOPENSOURCE;
        [DataMember]
        public string CACOPENSOURCE
        {
            get { return _CACOPENSOURCE; }
            set { SetValue(ref _CACOPENSOURCE, value, "CACOPENSOURCE"); }
        }

        private string _CAICODE;
        [DataMember]
        public string CAICODE
        {
            get { return _CAICODE; }
            set { SetValue(ref _CAICODE, value, "CAICODE"); }
        }

        /// <summary>
        /// A bool that sits beside the string AccClass. The two are independent fields: on a new
        /// instance this is false while AccClass is null.
        /// </summary>
        private bool _CAccClass;
        [DataMember]
        public bool CAccClass
        {
            get { return _CAccClass; }
            set { SetValue(ref _CAccClass, value, "CAccClass"); }
        }

        /// <summary>
        /// CAdd1, CAdd2, CCity, CState and CCountry form one set of bools. CthAdd1 through CthState
        /// form a parallel set. All start false, and none is tied to the address strings or to
        /// FhAdd.
        /// </summary>
        private bool _CAdd1;
        [DataMember]
        public bool CAdd1
        {
            get { return _CAdd1; }
            set { SetValue(ref _CAdd1, value, "CAdd1"); }
        }

        private bool _CAdd2;
        [DataMember]
        public bool CAdd2
        {
            get { return _CAdd2; }
            set { SetValue(ref _CAdd2, value, "CAdd2"); }
        }

        /// <summary>
        /// One of four revert-status strings, with CBankDetailsRevertStatus,
        /// CFirstHolderRevertStatus and COtherDetailsRevertStatus. They are typed string, not
        /// RevertLog, so comparing one with that enum goes through its name:
        /// RevertLog.AUTHRIZED.ToString() yields the text AUTHRIZED.
        /// </summary>
        private string _CAuthorisedSignRevertStatus;
        [DataMember]
        public string CAuthorisedSignRevertStatus
        {
            get { return _CAuthorisedSignRevertStatus; }
            set { SetValue(ref _CAuthorisedSignRevertStatus, value, "CAuthorisedSignRevertStatus"); }
        }

        /// <summary>
        /// The branch code and CBRANCHNAME are stored separately. This class never looks one up
        /// from the other.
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

        private string _CBankDetailsRevertStatus;
        [DataMember]
        public string CBankDetailsRevertStatus
        {
            get { return _CBankDetailsRevertStatus; }
            set { SetValue(ref _CBankDetailsRevertStatus, value, "CBankDetailsRevertStatus"); }
        }

        /// <summary>
        /// The flat fields CCLIENTADDRESS1 to 3, CCLIENTCITY, CCLIENTSTATE, CCLIENTCOUNTRY and
        /// CCLIENTPINCODE are independent of FhAdd and InvAddNull. Assigning FhAdd does not fill
        /// these, and setting these does not fill FhAdd.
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
        /// Held as a string, so any leading zeros a caller passes survive serialization. No length
        /// or format is checked here.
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

        /// <summary>
        /// The first, middle and last name parts sit beside the single CCLIENTNAME. Nothing here
        /// joins the parts into CCLIENTNAME or splits it apart, so a caller has to set both forms.
        /// </summary>
        private string _CCLIENTFIRSTNAME;
        [DataMember]
        public string CCLIENTFIRSTNAME
        {
            get { return _CCLIENTFIRSTNAME; }
            set { SetValue(ref _CCLIENTFIRSTNAME, value, "CCLIENTFIRSTNAME"); }
        }

        private string _CCLIENTLASTNAME;
        [DataMember]
        public string CCLIENTLASTNAME
        {
            get { return _CCLIENTLASTNAME; }
            set { SetValue(ref _CCLIENTLASTNAME, value, "CCLIENTLASTNAME"); }
        }

        private string _CCLIENTMIDDLENAME;
        [DataMember]
        public string CCLIENTMIDDLENAME
        {
            get { return _CCLIENTMIDDLENAME; }
            set { SetValue(ref _CCLIENTMIDDLENAME, value, "CCLIENTMIDDLENAME"); }
        }

        private string _CCLIENTNAME;
        [DataMember]
        public string CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set { SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME"); }
        }

        /// <summary>
        /// A string rather than an int, so a value like "0012" keeps its two leading zeros and
        /// compares as text, not as a number.
        /// </summary>
        private string _CCLIENTNO;
        [DataMember]
        public string CCLIENTNO
        {
            get { return _CCLIENTNO; }
            set { SetValue(ref _CCLIENTNO, value, "CCLIENTNO"); }
        }

        /// <summary>
        /// A string, so formatting such as spaces is kept as given. ClientAddressSC has no matching
        /// field.
        /// </summary>
        private string _CCLIENTPINCODE;
        [DataMember]
        public string CCLIENTPINCODE
        {
            get { return _CCLIENTPINCODE; }
            set { SetValue(ref _CCLIENTPINCODE, value, "CCLIENTPINCODE"); }
        }

        private string _CCLIENTSTATE;
        [DataMember]
        public string CCLIENTSTATE
        {
            get { return _CCLIENTSTATE; }
            set { SetValue(ref _CCLIENTSTATE, value, "CCLIENTSTATE"); }
        }

        /// <summary>
        /// CCLIENTSTATUS, CCUSTOMERSTATUS, CCUSTOMERSTATUSCODE, CCUSTOMERSUBSTATUSCODE,
        /// CSTATUSFLAG, CSUBSTATUS and Status are all separate strings. No setter updates another
        /// when one changes.
        /// </summary>
        private string _CCLIENTSTATUS;
        [DataMember]
        public string CCLIENTSTATUS
        {
            get { return _CCLIENTSTATUS; }
            set { SetValue(ref _CCLIENTSTATUS, value, "CCLIENTSTATUS"); }
        }

        /// <summary>
        /// Each telephone number has its own field. CCLIENTTELEPHONENOFORMASk, near the end of the
        /// class, is not derived from this one inside the class.
        /// </summary>
        private string _CCLIENTTELEPHONENO;
        [DataMember]
        public string CCLIENTTELEPHONENO
        {
            get { return _CCLIENTTELEPHONENO; }
            set { SetValue(ref _CCLIENTTELEPHONENO, value, "CCLIENTTELEPHONENO"); }
        }

        private string _CCLIENTTELEPHONENO2;
        [DataMember]
        public string CCLIENTTELEPHONENO2
        {
            get { return _CCLIENTTELEPHONENO2; }
            set { SetValue(ref _CCLIENTTELEPHONENO2, value, "CCLIENTTELEPHONENO2"); }
        }

        /// <summary>
        /// CCMPIden and CPANIden are independent bools. Both may be true at once, because no setter
        /// clears the other.
        /// </summary>
        private bool _CCMPIden;
        [DataMember]
        public bool CCMPIden
        {
            get { return _CCMPIden; }
            set { SetValue(ref _CCMPIden, value, "CCMPIden"); }
        }

        /// <summary>
        /// CCUSTOMERCATEGORYCODE and CCATEGORY, which is declared near the end, are separate
        /// strings. Neither is derived from the other here.
        /// </summary>
        private string _CCUSTOMERCATEGORYCODE;
        [DataMember]
        public string CCUSTOMERCATEGORYCODE
        {
            get { return _CCUSTOMERCATEGORYCODE; }
            set { SetValue(ref _CCUSTOMERCATEGORYCODE, value, "CCUSTOMERCATEGORYCODE"); }
        }

        private string _CCUSTOMEREDUCATIONCODE;
        [DataMember]
        public string CCUSTOMEREDUCATIONCODE
        {
            get { return _CCUSTOMEREDUCATIONCODE; }
            set { SetValue(ref _CCUSTOMEREDUCATIONCODE, value, "CCUSTOMEREDUCATIONCODE"); }
        }

        private string _CCUSTOMEROCCUPATION;
        [DataMember]
        public string CCUSTOMEROCCUPATION
        {
            get { return _CCUSTOMEROCCUPATION; }
            set { SetValue(ref _CCUSTOMEROCCUPATION, value, "CCUSTOMEROCCUPATION"); }
        }

        /// <summary>
        /// Stored as text, so any leading zeros survive.
        /// </summary>
        private string _CCUSTOMERPRODUCTNO;
        [DataMember]
        public string CCUSTOMERPRODUCTNO
        {
            get { return _CCUSTOMERPRODUCTNO; }
            set { SetValue(ref _CCUSTOMERPRODUCTNO, value, "CCUSTOMERPRODUCTNO"); }
        }

        private string _CCUSTOMERSTATUS;
        [DataMember]
        public string CCUSTOMERSTATUS
        {
            get { return _CCUSTOMERSTATUS; }
            set { SetValue(ref _CCUSTOMERSTATUS, value, "CCUSTOMERSTATUS"); }
        }

        private string _CCUSTOMERSTATUSCODE;
        [DataMember]
        public string CCUSTOMERSTATUSCODE
        {
            get { return _CCUSTOMERSTATUSCODE; }
            set { SetValue(ref _CCUSTOMERSTATUSCODE, value, "CCUSTOMERSTATUSCODE"); }
        }

        private string _CCUSTOMERSUBSTATUSCODE;
        [DataMember]
        public string CCUSTOMERSUBSTATUSCODE
        {
            get { return _CCUSTOMERSUBSTATUSCODE; }
            set { SetValue(ref _CCUSTOMERSUBSTATUSCODE, value, "CCUSTOMERSUBSTATUSCODE"); }
        }

        private bool _CCity;
        [DataMember]
        public bool CCity
        {
            get { return _CCity; }
            set { SetValue(ref _CCity, value, "CCity"); }
        }

        /// <summary>
        /// The bools CClientDdp, CClientDdpdt and CClientDdpno pair by name with the strings
        /// ClientDdp, ClientDdpdt and ClientDdpno further down. Each of the six has its own backing
        /// field and changes alone.
        /// </summary>
        private bool _CClientDdp;
        [DataMember]
        public bool CClientDdp
        {
            get { return _CClientDdp; }
            set { SetValue(ref _CClientDdp, value, "CClientDdp"); }
        }

        private bool _CClientDdpdt;
        [DataMember]
        public bool CClientDdpdt
        {
            get { return _CClientDdpdt; }
            set { SetValue(ref _CClientDdpdt, value, "CClientDdpdt"); }
        }

        private bool _CClientDdpno;
        [DataMember]
        public bool CClientDdpno
        {
            get { return _CClientDdpno; }
            set { SetValue(ref _CClientDdpno, value, "CClientDdpno"); }
        }

        private bool _CClientFlag;
        [DataMember]
        public bool CClientFlag
        {
            get { return _CClientFlag; }
            set { SetValue(ref _CClientFlag, value, "CClientFlag"); }
        }

        /// <summary>
        /// This bool CClientName and the string CCLIENTNAME differ only in letter case. C# and the
        /// serialized member names both treat them as distinct, so they are two separate members on
        /// the wire.
        /// </summary>
        private bool _CClientName;
        [DataMember]
        public bool CClientName
        {
            get { return _CClientName; }
            set { SetValue(ref _CClientName, value, "CClientName"); }
        }

        private bool _CCountry;
        [DataMember]
        public bool CCountry
        {
            get { return _CCountry; }
            set { SetValue(ref _CCountry, value, "CCountry"); }
        }

        /// <summary>
        /// The CDIVBANKNAME and CDIVIDENDBANK* strings sit beside the int NDIVIDENDBANKID. The int
        /// reads 0 when unset while these read null, and nothing here keeps them consistent.
        /// </summary>
        private string _CDIVBANKNAME;
        [DataMember]
        public string CDIVBANKNAME
        {
            get { return _CDIVBANKNAME; }
            set { SetValue(ref _CDIVBANKNAME, value, "CDIVBANKNAME"); }
        }

        private string _CDIVIDEND;
        [DataMember]
        public string CDIVIDEND
        {
            get { return _CDIVIDEND; }
            set { SetValue(ref _CDIVIDEND, value, "CDIVIDEND"); }
        }

        private string _CDIVIDENDBANKACNO;
        [DataMember]
        public string CDIVIDENDBANKACNO
        {
            get { return _CDIVIDENDBANKACNO; }
            set { SetValue(ref _CDIVIDENDBANKACNO, value, "CDIVIDENDBANKACNO"); }
        }

        private string _CDIVIDENDBANKACTYPE;
        [DataMember]
        public string CDIVIDENDBANKACTYPE
        {
            get { return _CDIVIDENDBANKACTYPE; }
            set { SetValue(ref _CDIVIDENDBANKACTYPE, value, "CDIVIDENDBANKACTYPE"); }
        }

        private string _CDIVIDENDBANKBRANCH;
        [DataMember]
        public string CDIVIDENDBANKBRANCH
        {
            get { return _CDIVIDENDBANKBRANCH; }
            set { SetValue(ref _CDIVIDENDBANKBRANCH, value, "CDIVIDENDBANKBRANCH"); }
        }

        private string _CDIVIDENDBANKCODE;
        [DataMember]
        public string CDIVIDENDBANKCODE
        {
            get { return _CDIVIDENDBANKCODE; }
            set { SetValue(ref _CDIVIDENDBANKCODE, value, "CDIVIDENDBANKCODE"); }
        }

        private string _CDPINTERNALREFERENCENO;
        [DataMember]
        public string CDPINTERNALREFERENCENO
        {
            get { return _CDPINTERNALREFERENCENO; }
            set { SetValue(ref _CDPINTERNALREFERENCENO, value, "CDPINTERNALREFERENCENO"); }
        }

        /// <summary>
        /// A description string stored next to its codes, not derived from them. CREASONCODE and
        /// CREASONDESCRIPTION below are split the same way.
        /// </summary>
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

        /// <summary>
        /// As far as this class goes, CEMAILADDRESS, CEMAILFORSMS and CEMAILADDRESSFORMASK are
        /// three unrelated fields. None of them drives the bools EmailFlag or PhContEmail.
        /// </summary>
        private string _CEMAILADDRESS;
        [DataMember]
        public string CEMAILADDRESS
        {
            get { return _CEMAILADDRESS; }
            set { SetValue(ref _CEMAILADDRESS, value, "CEMAILADDRESS"); }
        }

        private string _CEMAILFORSMS;
        [DataMember]
        public string CEMAILFORSMS
        {
            get { return _CEMAILFORSMS; }
            set { SetValue(ref _CEMAILFORSMS, value, "CEMAILFORSMS"); }
        }

        /// <summary>
        /// Family code and CFAMILYNAME are separate strings, kept apart just like branch code and
        /// branch name.
        /// </summary>
        private string _CFAMILYCODE;
        [DataMember]
        public string CFAMILYCODE
        {
            get { return _CFAMILYCODE; }
            set { SetValue(ref _CFAMILYCODE, value, "CFAMILYCODE"); }
        }

        private string _CFAMILYNAME;
        [DataMember]
        public string CFAMILYNAME
        {
            get { return _CFAMILYNAME; }
            set { SetValue(ref _CFAMILYNAME, value, "CFAMILYNAME"); }
        }

        private string _CFATHERHUSBANDNAME;
        [DataMember]
        public string CFATHERHUSBANDNAME
        {
            get { return _CFATHERHUSBANDNAME; }
            set { SetValue(ref _CFATHERHUSBANDNAME, value, "CFATHERHUSBANDNAME"); }
        }

        /// <summary>
        /// Flags like this and CFREEZACCOUNT are strings, not bools, so any text is accepted. The
        /// class holds no list of allowed values.
        /// </summary>
        private string _CFHDELETEFLAG;
        [DataMember]
        public string CFHDELETEFLAG
        {
            get { return _CFHDELETEFLAG; }
            set { SetValue(ref _CFHDELETEFLAG, value, "CFHDELETEFLAG"); }
        }

        private string _CFREEZACCOUNT;
        [DataMember]
        public string CFREEZACCOUNT
        {
            get { return _CFREEZACCOUNT; }
            set { SetValue(ref _CFREEZACCOUNT, value, "CFREEZACCOUNT"); }
        }

        private string _CFirstHolderRevertStatus;
        [DataMember]
        public string CFirstHolderRevertStatus
        {
            get { return _CFirstHolderRevertStatus; }
            set { SetValue(ref _CFirstHolderRevertStatus, value, "CFirstHolderRevertStatus"); }
        }

        private string _CGROUPCODE;
        [DataMember]
        public string CGROUPCODE
        {
            get { return _CGROUPCODE; }
            set { SetValue(ref _CGROUPCODE, value, "CGROUPCODE"); }
        }

        private string _CINSTABOFLAG;
        [DataMember]
        public string CINSTABOFLAG
        {
            get { return _CINSTABOFLAG; }
            set { SetValue(ref _CINSTABOFLAG, value, "CINSTABOFLAG"); }
        }

        private string _CINSTABOID;
        [DataMember]
        public string CINSTABOID
        {
            get { return _CINSTABOID; }
            set { SetValue(ref _CINSTABOID, value, "CINSTABOID"); }
        }

        /// <summary>
        /// CISDCODE and CISDCODEIIND are two separate strings that are never parsed. Digits, a plus
        /// sign or spaces are all stored as given.
        /// </summary>
        private string _CISDCODE;
        [DataMember]
        public string CISDCODE
        {
            get { return _CISDCODE; }
            set { SetValue(ref _CISDCODE, value, "CISDCODE"); }
        }

        private string _CISDCODEIIND;
        [DataMember]
        public string CISDCODEIIND
        {
            get { return _CISDCODEIIND; }
            set { SetValue(ref _CISDCODEIIND, value, "CISDCODEIIND"); }
        }

        private string _CITCIRCLEWARDDISTRICT;
        [DataMember]
        public string CITCIRCLEWARDDISTRICT
        {
            get { return _CITCIRCLEWARDDISTRICT; }
            set { SetValue(ref _CITCIRCLEWARDDISTRICT, value, "CITCIRCLEWARDDISTRICT"); }
        }

        /// <summary>
        /// This value and CITPANNUMBERFORMASK live in separate fields. Setting one leaves the other
        /// as it was, so after a change the two can disagree until both are assigned.
        /// </summary>
        private string _CITPANNUMBER;
        [DataMember]
        public string CITPANNUMBER
        {
            get { return _CITPANNUMBER; }
            set { SetValue(ref _CITPANNUMBER, value, "CITPANNUMBER"); }
        }

        private string _CITPANNUMBERFORMASK;
        [DataMember]
        public string CITPANNUMBERFORMASK
        {
            get { return _CITPANNUMBERFORMASK; }
            set { SetValue(ref _CITPANNUMBERFORMASK, value, "CITPANNUMBERFORMASK"); }
        }

        /// <summary>
        /// Defaults to false on a new instance. Since a bool cannot be null, the serializer always
        /// writes a value for it.
        /// </summary>
        private bool _CMA;
        [DataMember]
        public bool CMA
        {
            get { return _CMA; }
            set { SetValue(ref _CMA, value, "CMA"); }
        }

        /// <summary>
        /// CMAKER, MakerInputRemark and CheckerInputRemark are plain strings. There is no length
        /// limit and no cross-check between them here.
        /// </summary>
        private string _CMAKER;
        [DataMember]
        public string CMAKER
        {
            get { return _CMAKER; }
            set { SetValue(ref _CMAKER, value, "CMAKER"); }
        }

        private string _CMENTALLYDISABLE;
        [DataMember]
        public string CMENTALLYDISABLE
        {
            get { return _CMENTALLYDISABLE; }
            set { SetValue(ref _CMENTALLYDISABLE, value, "CMENTALLYDISABLE"); }
        }

        /// <summary>
        /// A string status beside the nullable DMINORDATEOFBIRTH. Neither setter looks at the
        /// other, so the date may be null whatever this string holds.
        /// </summary>
        private string _CMINORSTATUS;
        [DataMember]
        public string CMINORSTATUS
        {
            get { return _CMINORSTATUS; }
            set { SetValue(ref _CMINORSTATUS, value, "CMINORSTATUS"); }
        }

        private string _CNATIONALITY;
        [DataMember]
        public string CNATIONALITY
        {
            get { return _CNATIONALITY; }
            set { SetValue(ref _CNATIONALITY, value, "CNATIONALITY"); }
        }

        private string _COtherDetailsRevertStatus;
        [DataMember]
        public string COtherDetailsRevertStatus
        {
            get { return _COtherDetailsRevertStatus; }
            set { SetValue(ref _COtherDetailsRevertStatus, value, "COtherDetailsRevertStatus"); }
        }

        private bool _CPANIden;
        [DataMember]
        public bool CPANIden
        {
            get { return _CPANIden; }
            set { SetValue(ref _CPANIden, value, "CPANIden"); }
        }

        /// <summary>
        /// A string flag that accepts any text. It does not change when CITPANNUMBER changes.
        /// </summary>
        private string _CPANVERIFYFLAG;
        [DataMember]
        public string CPANVERIFYFLAG
        {
            get { return _CPANVERIFYFLAG; }
            set { SetValue(ref _CPANVERIFYFLAG, value, "CPANVERIFYFLAG"); }
        }

        /// <summary>
        /// CPOAID and the string Poa further down are independent. This class does not reference
        /// CDSLPOAFLAGSC or CDSLPOAFLAGSINGLESC.
        /// </summary>
        private string _CPOAID;
        [DataMember]
        public string CPOAID
        {
            get { return _CPOAID; }
            set { SetValue(ref _CPOAID, value, "CPOAID"); }
        }

        private string _CPURCHASEWAIVER;
        [DataMember]
        public string CPURCHASEWAIVER
        {
            get { return _CPURCHASEWAIVER; }
            set { SetValue(ref _CPURCHASEWAIVER, value, "CPURCHASEWAIVER"); }
        }

        private string _CREASONCODE;
        [DataMember]
        public string CREASONCODE
        {
            get { return _CREASONCODE; }
            set { SetValue(ref _CREASONCODE, value, "CREASONCODE"); }
        }

        private string _CREASONDESCRIPTION;
        [DataMember]
        public string CREASONDESCRIPTION
        {
            get { return _CREASONDESCRIPTION; }
            set { SetValue(ref _CREASONDESCRIPTION, value, "CREASONDESCRIPTION"); }
        }

        private string _CSEX;
        [DataMember]
        public string CSEX
        {
            get { return _CSEX; }
            set { SetValue(ref _CSEX, value, "CSEX"); }
        }

        private string _CSMARTREGIND;
        [DataMember]
        public string CSMARTREGIND
        {
            get { return _CSMARTREGIND; }
            set { SetValue(ref _CSMARTREGIND, value, "CSMARTREGIND"); }
        }

        private string _CSTAFFRELATIVE;
        [DataMember]
        public string CSTAFFRELATIVE
        {
            get { return _CSTAFFRELATIVE; }
            set { SetValue(ref _CSTAFFRELATIVE, value, "CSTAFFRELATIVE"); }
        }

        /// <summary>
        /// A string, whereas NBILLINGFREQUENCY is an int. The two therefore default differently:
        /// null here and 0 there.
        /// </summary>
        private string _CSTATEMENTFREQUENCY;
        [DataMember]
        public string CSTATEMENTFREQUENCY
        {
            get { return _CSTATEMENTFREQUENCY; }
            set { SetValue(ref _CSTATEMENTFREQUENCY, value, "CSTATEMENTFREQUENCY"); }
        }

        private string _CSTATUSFLAG;
        [DataMember]
        public string CSTATUSFLAG
        {
            get { return _CSTATUSFLAG; }
            set { SetValue(ref _CSTATUSFLAG, value, "CSTATUSFLAG"); }
        }

        private string _CSUBSTATUS;
        [DataMember]
        public string CSUBSTATUS
        {
            get { return _CSUBSTATUS; }
            set { SetValue(ref _CSUBSTATUS, value, "CSUBSTATUS"); }
        }

        private string _CSUFFIX;
        [DataMember]
        public string CSUFFIX
        {
            get { return _CSUFFIX; }
            set { SetValue(ref _CSUFFIX, value, "CSUFFIX"); }
        }

        private bool _CState;
        [DataMember]
        public bool CState
        {
            get { return _CState; }
            set { SetValue(ref _CState, value, "CState"); }
        }

        private string _CTAXDEDUCTIONSTATUS;
        [DataMember]
        public string CTAXDEDUCTIONSTATUS
        {
            get { return _CTAXDEDUCTIONSTATUS; }
            set { SetValue(ref _CTAXDEDUCTIONSTATUS, value, "CTAXDEDUCTIONSTATUS"); }
        }

        private string _CTITLE;
        [DataMember]
        public string CTITLE
        {
            get { return _CTITLE; }
            set { SetValue(ref _CTITLE, value, "CTITLE"); }
        }

        private bool _CTrdFlag2;
        [DataMember]
        public bool CTrdFlag2
        {
            get { return _CTrdFlag2; }
            set { SetValue(ref _CTrdFlag2, value, "CTrdFlag2"); }
        }

        /// <summary>
        /// Nullable int, so null means unset and is distinct from 0; a plain int could not tell the
        /// two apart. Its status is carried separately in the string CUIDSTATUS.
        /// </summary>
        private int? _CUID;
        [DataMember]
        public int? CUID
        {
            get { return _CUID; }
            set { SetValue(ref _CUID, value, "CUID"); }
        }

        /// <summary>
        /// Can hold a value even while CUID is null, because the two setters do not check each
        /// other.
        /// </summary>
        private string _CUIDSTATUS;
        [DataMember]
        public string CUIDSTATUS
        {
            get { return _CUIDSTATUS; }
            set { SetValue(ref _CUIDSTATUS, value, "CUIDSTATUS"); }
        }

        /// <summary>
        /// CdslFhAddress and CdslFhAddress1 are bools, while CsdlFhCorAddress and CsdlFhCorAddress2
        /// are strings. The Cdsl and Csdl spellings differ and must be kept exactly, since each
        /// spelling is the serialized member name.
        /// </summary>
        private bool _CdslFhAddress;
        [DataMember]
        public bool CdslFhAddress
        {
            get { return _CdslFhAddress; }
            set { SetValue(ref _CdslFhAddress, value, "CdslFhAddress"); }
        }

        private bool _CdslFhAddress1;
        [DataMember]
        public bool CdslFhAddress1
        {
            get { return _CdslFhAddress1; }
            set { SetValue(ref _CdslFhAddress1, value, "CdslFhAddress1"); }
        }

        private string _CheckerInputRemark;
        [DataMember]
        public string CheckerInputRemark
        {
            get { return _CheckerInputRemark; }
            set { SetValue(ref _CheckerInputRemark, value, "CheckerInputRemark"); }
        }

        /// <summary>
        /// CithCsdlFlag and CithDpFlag are bools. Cith_DpFlag_Display and Cith_DpFlag2_Display are
        /// strings set on their own, so a display text does not follow a flag change automatically.
        /// </summary>
        private bool _CithCsdlFlag;
        [DataMember]
        public bool CithCsdlFlag
        {
            get { return _CithCsdlFlag; }
            set { SetValue(ref _CithCsdlFlag, value, "CithCsdlFlag"); }
        }

        private bool _CithDpFlag;
        [DataMember]
        public bool CithDpFlag
        {
            get { return _CithDpFlag; }
            set { SetValue(ref _CithDpFlag, value, "CithDpFlag"); }
        }

        private string _Cith_DpFlag2_Display;
        [DataMember]
        public string Cith_DpFlag2_Display
        {
            get { return _Cith_DpFlag2_Display; }
            set { SetValue(ref _Cith_DpFlag2_Display, value, "Cith_DpFlag2_Display"); }
        }

        private string _Cith_DpFlag_Display;
        [DataMember]
        public string Cith_DpFlag_Display
        {
            get { return _Cith_DpFlag_Display; }
            set { SetValue(ref _Cith_DpFlag_Display, value, "Cith_DpFlag_Display"); }
        }

        private string _ClientAmcId;
        [DataMember]
        public string ClientAmcId
        {
            get { return _ClientAmcId; }
            set { SetValue(ref _ClientAmcId, value, "ClientAmcId"); }
        }

        private string _ClientDdp;
        [DataMember]
        public string ClientDdp
        {
            get { return _ClientDdp; }
            set { SetValue(ref _ClientDdp, value, "ClientDdp"); }
        }

        private string _ClientDdpdt;
        [DataMember]
        public string ClientDdpdt
        {
            get { return _ClientDdpdt; }
            set { SetValue(ref _ClientDdpdt, value, "ClientDdpdt"); }
        }

        private string _ClientDdpno;
        [DataMember]
        public string ClientDdpno
        {
            get { return _ClientDdpno; }
            set { SetValue(ref _ClientDdpno, value, "ClientDdpno"); }
        }

        /// <summary>
        /// CsdlCmp is a bool and FhClientcmp is a string; each is set separately.
        /// </summary>
        private bool _CsdlCmp;
        [DataMember]
        public bool CsdlCmp
        {
            get { return _CsdlCmp; }
            set { SetValue(ref _CsdlCmp, value, "CsdlCmp"); }
        }

        /// <summary>
        /// Single strings, unlike the bool CdslFhAddress pair above, and not split into parts the
        /// way ClientAddressSC is.
        /// </summary>
        private string _CsdlFhCorAddress;
        [DataMember]
        public string CsdlFhCorAddress
        {
            get { return _CsdlFhCorAddress; }
            set { SetValue(ref _CsdlFhCorAddress, value, "CsdlFhCorAddress"); }
        }

        private string _CsdlFhCorAddress2;
        [DataMember]
        public string CsdlFhCorAddress2
        {
            get { return _CsdlFhCorAddress2; }
            set { SetValue(ref _CsdlFhCorAddress2, value, "CsdlFhCorAddress2"); }
        }

        /// <summary>
        /// CsdlId1 and CsdlId2 are independent strings. FHBOID1 and FHBOID2 below are another such
        /// pair, and nothing copies values between the pairs.
        /// </summary>
        private string _CsdlId1;
        [DataMember]
        public string CsdlId1
        {
            get { return _CsdlId1; }
            set { SetValue(ref _CsdlId1, value, "CsdlId1"); }
        }

        private string _CsdlId2;
        [DataMember]
        public string CsdlId2
        {
            get { return _CsdlId2; }
            set { SetValue(ref _CsdlId2, value, "CsdlId2"); }
        }

        /// <summary>
        /// Parallel to CAdd1 through CCountry. Each of the ten bools has its own field, and
        /// changing one leaves the rest as they were.
        /// </summary>
        private bool _CthAdd1;
        [DataMember]
        public bool CthAdd1
        {
            get { return _CthAdd1; }
            set { SetValue(ref _CthAdd1, value, "CthAdd1"); }
        }

        private bool _CthAdd2;
        [DataMember]
        public bool CthAdd2
        {
            get { return _CthAdd2; }
            set { SetValue(ref _CthAdd2, value, "CthAdd2"); }
        }

        private bool _CthCity;
        [DataMember]
        public bool CthCity
        {
            get { return _CthCity; }
            set { SetValue(ref _CthCity, value, "CthCity"); }
        }

        private bool _CthCountry;
        [DataMember]
        public bool CthCountry
        {
            get { return _CthCountry; }
            set { SetValue(ref _CthCountry, value, "CthCountry"); }
        }

        private bool _CthState;
        [DataMember]
        public bool CthState
        {
            get { return _CthState; }
            set { SetValue(ref _CthState, value, "CthState"); }
        }

        /// <summary>
        /// Non-nullable, so a new instance holds DateTime.MinValue (year 1), and that is the only
        /// way this field can read as unset. BankMandate, DDATEOFBIRTH and DMINORDATEOFBIRTH use
        /// DateTime? instead.
        /// </summary>
        private DateTime _DACCOUNTOPENINGDATE;
        [DataMember]
        public DateTime DACCOUNTOPENINGDATE
        {
            get { return _DACCOUNTOPENINGDATE; }
            set { SetValue(ref _DACCOUNTOPENINGDATE, value, "DACCOUNTOPENINGDATE"); }
        }

        /// <summary>
        /// Null when unknown. Because EmitDefaultValue is left at true, DataContractSerializer
        /// writes a nil element for null rather than leaving the member out.
        /// </summary>
        private DateTime? _DDATEOFBIRTH;
        [DataMember]
        public DateTime? DDATEOFBIRTH
        {
            get { return _DDATEOFBIRTH; }
            set { SetValue(ref _DDATEOFBIRTH, value, "DDATEOFBIRTH"); }
        }

        /// <summary>
        /// Nullable like DDATEOFBIRTH, and set independently of it and of CMINORSTATUS.
        /// </summary>
        private DateTime? _DMINORDATEOFBIRTH;
        [DataMember]
        public DateTime? DMINORDATEOFBIRTH
        {
            get { return _DMINORDATEOFBIRTH; }
            set { SetValue(ref _DMINORDATEOFBIRTH, value, "DMINORDATEOFBIRTH"); }
        }

        /// <summary>
        /// Has the same default as DACCOUNTOPENINGDATE: DateTime.MinValue until assigned. No
        /// ordering between the two dates is checked here.
        /// </summary>
        private DateTime _DRECEIPTDATE;
        [DataMember]
        public DateTime DRECEIPTDATE
        {
            get { return _DRECEIPTDATE; }
            set { SetValue(ref _DRECEIPTDATE, value, "DRECEIPTDATE"); }
        }

        private bool _EmailFlag;
        [DataMember]
        public bool EmailFlag
        {
            get { return _EmailFlag; }
            set { SetValue(ref _EmailFlag, value, "EmailFlag"); }
        }

        private string _Escode;
        [DataMember]
        public string Escode
        {
            get { return _Escode; }
            set { SetValue(ref _Escode, value, "Escode"); }
        }

        private string _FHBOID1;
        [DataMember]
        public string FHBOID1
        {
            get { return _FHBOID1; }
            set { SetValue(ref _FHBOID1, value, "FHBOID1"); }
        }

        private string _FHBOID2;
        [DataMember]
        public string FHBOID2
        {
            get { return _FHBOID2; }
            set { SetValue(ref _FHBOID2, value, "FHBOID2"); }
        }

        private string _FhClientcmp;
        [DataMember]
        public string FhClientcmp
        {
            get { return _FhClientcmp; }
            set { SetValue(ref _FhClientcmp, value, "FhClientcmp"); }
        }

        /// <summary>
        /// Another string beside CITPANNUMBER, PANKYC1 and PANKYC2. Each is stored on its own, and
        /// none is derived from another here.
        /// </summary>
        private string _FhPan;
        [DataMember]
        public string FhPan
        {
            get { return _FhPan; }
            set { SetValue(ref _FhPan, value, "FhPan"); }
        }

        /// <summary>
        /// InVesterType_Cbt and InVesterType_NCBT are two bools rather than one enum, so all four
        /// true/false combinations can be stored. Each setter writes only its own field.
        /// </summary>
        private bool _InVesterType_Cbt;
        [DataMember]
        public bool InVesterType_Cbt
        {
            get { return _InVesterType_Cbt; }
            set { SetValue(ref _InVesterType_Cbt, value, "InVesterType_Cbt"); }
        }

        private bool _InVesterType_NCBT;
        [DataMember]
        public bool InVesterType_NCBT
        {
            get { return _InVesterType_NCBT; }
            set { SetValue(ref _InVesterType_NCBT, value, "InVesterType_NCBT"); }
        }

        private string _MakerInputRemark;
        [DataMember]
        public string MakerInputRemark
        {
            get { return _MakerInputRemark; }
            set { SetValue(ref _MakerInputRemark, value, "MakerInputRemark"); }
        }

        private string _Misc;
        [DataMember]
        public string Misc
        {
            get { return _Misc; }
            set { SetValue(ref _Misc, value, "Misc"); }
        }

        /// <summary>
        /// Plain int, so it reads 0 both before assignment and after a caller sets 0, and the two
        /// cases cannot be told apart. The same holds for every non-nullable int below.
        /// </summary>
        private int _NBATCHNO;
        [DataMember]
        public int NBATCHNO
        {
            get { return _NBATCHNO; }
            set { SetValue(ref _NBATCHNO, value, "NBATCHNO"); }
        }

        /// <summary>
        /// The int counterpart to the string CSTATEMENTFREQUENCY. Nothing here limits its range, so
        /// negative values are stored as given.
        /// </summary>
        private int _NBILLINGFREQUENCY;
        [DataMember]
        public int NBILLINGFREQUENCY
        {
            get { return _NBILLINGFREQUENCY; }
            set { SetValue(ref _NBILLINGFREQUENCY, value, "NBILLINGFREQUENCY"); }
        }

        /// <summary>
        /// Spelled as shown, and the serialized member name is NCURRENY, so changing the spelling
        /// would change the wire name that peers expect.
        /// </summary>
        private int _NCURRENY;
        [DataMember]
        public int NCURRENY
        {
            get { return _NCURRENY; }
            set { SetValue(ref _NCURRENY, value, "NCURRENY"); }
        }

        /// <summary>
        /// Reads 0 until assigned. This class does not fill the CDIVIDENDBANK* strings from this
        /// id.
        /// </summary>
        private int _NDIVIDENDBANKID;
        [DataMember]
        public int NDIVIDENDBANKID
        {
            get { return _NDIVIDENDBANKID; }
            set { SetValue(ref _NDIVIDENDBANKID, value, "NDIVIDENDBANKID"); }
        }

        /// <summary>
        /// An int code with no enum behind it here. The setter accepts any int, including
        /// negatives.
        /// </summary>
        private int _NENTRYMETHOD;
        [DataMember]
        public int NENTRYMETHOD
        {
            get { return _NENTRYMETHOD; }
            set { SetValue(ref _NENTRYMETHOD, value, "NENTRYMETHOD"); }
        }

        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        private int _NLANGUAGECODE;
        [DataMember]
        public int NLANGUAGECODE
        {
            get { return _NLANGUAGECODE; }
            set { SetValue(ref _NLANGUAGECODE, value, "NLANGUAGECODE"); }
        }

        /// <summary>
        /// Nominee and NomineeDetail are plain strings. SecondHolder and ThirsHolder below follow
        /// the same pattern, one string each.
        /// </summary>
        private string _Nominee;
        [DataMember]
        public string Nominee
        {
            get { return _Nominee; }
            set { SetValue(ref _Nominee, value, "Nominee"); }
        }

        private string _NomineeDetail;
        [DataMember]
        public string NomineeDetail
        {
            get { return _NomineeDetail; }
            set { SetValue(ref _NomineeDetail, value, "NomineeDetail"); }
        }

        /// <summary>
        /// PANKYC1 and PANKYC2 are two independent strings, stored alongside AdditionalKyc with no
        /// link between them.
        /// </summary>
        private string _PANKYC1;
        [DataMember]
        public string PANKYC1
        {
            get { return _PANKYC1; }
            set { SetValue(ref _PANKYC1, value, "PANKYC1"); }
        }

        private string _PANKYC2;
        [DataMember]
        public string PANKYC2
        {
            get { return _PANKYC2; }
            set { SetValue(ref _PANKYC2, value, "PANKYC2"); }
        }

        private bool _Personheld;
        [DataMember]
        public bool Personheld
        {
            get { return _Personheld; }
            set { SetValue(ref _Personheld, value, "Personheld"); }
        }

        /// <summary>
        /// PhContEmail and PhResidence are bools that default to false. They are stored apart from
        /// the phone and email strings.
        /// </summary>
        private bool _PhContEmail;
        [DataMember]
        public bool PhContEmail
        {
            get { return _PhContEmail; }
            set { SetValue(ref _PhContEmail, value, "PhContEmail"); }
        }

        private bool _PhResidence;
        [DataMember]
        public bool PhResidence
        {
            get { return _PhResidence; }
            set { SetValue(ref _PhResidence, value, "PhResidence"); }
        }

        private string _Poa;
        [DataMember]
        public string Poa
        {
            get { return _Poa; }
            set { SetValue(ref _Poa, value, "Poa"); }
        }

        /// <summary>
        /// Remarks is separate from the maker and checker remarks and from msg. None of the four is
        /// appended to another.
        /// </summary>
        private string _Remarks;
        [DataMember]
        public string Remarks
        {
            get { return _Remarks; }
            set { SetValue(ref _Remarks, value, "Remarks"); }
        }

        private string _SecondHolder;
        [DataMember]
        public string SecondHolder
        {
            get { return _SecondHolder; }
            set { SetValue(ref _SecondHolder, value, "SecondHolder"); }
        }

        private bool _SpChemFlg;
        [DataMember]
        public bool SpChemFlg
        {
            get { return _SpChemFlg; }
            set { SetValue(ref _SpChemFlg, value, "SpChemFlg"); }
        }

        /// <summary>
        /// A plain string, not StatusType. With the enum's own names, assigning
        /// StatusType.Warning.ToString() stores the text "Warning".
        /// </summary>
        private string _Status;
        [DataMember]
        public string Status
        {
            get { return _Status; }
            set { SetValue(ref _Status, value, "Status"); }
        }

        /// <summary>
        /// A string flag that no setter in this class reads or resets.
        /// </summary>
        private string _TempFlag;
        [DataMember]
        public string TempFlag
        {
            get { return _TempFlag; }
            set { SetValue(ref _TempFlag, value, "TempFlag"); }
        }

        /// <summary>
        /// Spelled ThirsHolder, and that exact text is the serialized member name. Renaming it
        /// changes the contract that any peer reading this type sees.
        /// </summary>
        private string _ThirsHolder;
        [DataMember]
        public string ThirsHolder
        {
            get { return _ThirsHolder; }
            set { SetValue(ref _ThirsHolder, value, "ThirsHolder"); }
        }

        /// <summary>
        /// A bool flag with a string partner, Zebc_BeyondForm15Flagdc. The string is not computed
        /// from the bool, so both must be assigned for them to agree.
        /// </summary>
        private bool _Zebc_BeyondForm15Flag;
        [DataMember]
        public bool Zebc_BeyondForm15Flag
        {
            get { return _Zebc_BeyondForm15Flag; }
            set { SetValue(ref _Zebc_BeyondForm15Flag, value, "Zebc_BeyondForm15Flag"); }
        }

        private string _Zebc_BeyondForm15Flagdc;
        [DataMember]
        public string Zebc_BeyondForm15Flagdc
        {
            get { return _Zebc_BeyondForm15Flagdc; }
            set { SetValue(ref _Zebc_BeyondForm15Flagdc, value, "Zebc_BeyondForm15Flagdc"); }
        }

        /// <summary>
        /// A free-text string, not tied to Status or to the StatusType enum below. A caller has to
        /// convert that enum's values to or from text itself.
        /// </summary>
        private string _msg;
        [DataMember]
        public string msg
        {
            get { return _msg; }
            set { SetValue(ref _msg, value, "msg"); }
        }

        /// <summary>
        /// Nested enum with implicit values Success = 0, Warning = 1 and Error = 2, so
        /// default(StatusType) reads as Success.
        /// </summary>
        public enum StatusType
        {
            Success,
            Warning,
            Error
        }

        /// <summary>
        /// Single-member enum with AUTHRIZED = 0, spelled as declared. So default(RevertLog) is
        /// AUTHRIZED, and its ToString() text is "AUTHRIZED".
        /// </summary>
        public enum RevertLog
        {
            AUTHRIZED
        }

        /// <summary>
        /// Declared after the enums, but the serializer orders members by name, not position, so it
        /// is written among the other C-prefixed members.
        /// </summary>
        private string _CCATEGORY;
        [DataMember]
        public string CCATEGORY
        {
            get { return _CCATEGORY; }
            set { SetValue(ref _CCATEGORY, value, "CCATEGORY"); }
        }

        /// <summary>
        /// The trailing lower-case k is part of the property name and of the serialized member
        /// name. The masked text is stored as given, not computed from CCLIENTTELEPHONENO.
        /// </summary>
        private string _CCLIENTTELEPHONENOFORMASk;
        [DataMember]
        public string CCLIENTTELEPHONENOFORMASk
        {
            get { return _CCLIENTTELEPHONENOFORMASk; }
            set { SetValue(ref _CCLIENTTELEPHONENOFORMASk, value, "CCLIENTTELEPHONENOFORMASk"); }
        }

        private string _CEMAILADDRESSFORMASK;
        [DataMember]
        public string CEMAILADDRESSFORMASK
        {
            get { return _CEMAILADDRESSFORMASK; }
            set { SetValue(ref _CEMAILADDRESSFORMASK, value, "CEMAILADDRESSFORMASK"); }
        }

        private string _CINCLEXCL;
        [DataMember]
        public string CINCLEXCL
        {
            get { return _CINCLEXCL; }
            set { SetValue(ref _CINCLEXCL, value, "CINCLEXCL"); }
        }

        /// <summary>
        /// CSETEMAILSTATEMENT and CCOMMUNICATIONPREF are strings with no allowed-value check. They
        /// do not drive EmailFlag or any other member.
        /// </summary>
        private string _CSETEMAILSTATEMENT;
        [DataMember]
        public string CSETEMAILSTATEMENT
        {
            get { return _CSETEMAILSTATEMENT; }
            set { SetValue(ref _CSETEMAILSTATEMENT, value, "CSETEMAILSTATEMENT"); }
        }

        private string _CCOMMUNICATIONPREF;
        [DataMember]
        public string CCOMMUNICATIONPREF
        {
            get { return _CCOMMUNICATIONPREF; }
            set { SetValue(ref _CCOMMUNICATIONPREF, value, "CCOMMUNICATIONPREF"); }
        }

        /// <summary>
        /// Holds a reference to a ClientAddressSC and is null on a new instance, so reading
        /// FhAdd.City needs a null check first. Editing a field of the held object runs that
        /// object's own setter; this FhAdd setter runs only when the whole reference is replaced.
        /// </summary>
        private ClientAddressSC _FhAdd;
        [DataMember]
        public ClientAddressSC FhAdd
        {
            get { return _FhAdd; }
            set { SetValue(ref _FhAdd, value, "FhAdd"); }
        }

        /// <summary>
        /// A second, separate ClientAddressSC reference. If the same object is assigned to both
        /// FhAdd and InvAddNull, edits through one show through the other. The default serializer
        /// writes that object twice, so after deserializing they become two separate objects.
        /// </summary>
        private ClientAddressSC _InvAddNull;
        [DataMember]
        public ClientAddressSC InvAddNull
        {
            get { return _InvAddNull; }
            set { SetValue(ref _InvAddNull, value, "InvAddNull"); }
        }

        /// <summary>
        /// A reference to a TradingClientSC that is null until assigned. Once set, it is serialized
        /// as a nested member named Trading.
        /// </summary>
        private TradingClientSC _Trading;
        [DataMember]
        public TradingClientSC Trading
        {
            get { return _Trading; }
            set { SetValue(ref _Trading, value, "Trading"); }
        }
    }
}
