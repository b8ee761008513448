using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters.Client
{
    [DataContract]
    public class ClientBaseSC : ModelBase<ClientBaseSC>
    {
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

        private string _CAuthorisedSignRevertStatus;
        [DataMember]
        public string CAuthorisedSignRevertStatus
        {
            get { return _CAuthorisedSignRevertStatus; }
            set { SetValue(ref _CAuthorisedSignRevertStatus, value, "CAuthorisedSignRevertStatus"); }
        }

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

        private string _CCLIENTNO;
        [DataMember]
        public string CCLIENTNO
        {
            get { return _CCLIENTNO; }
            set { SetValue(ref _CCLIENTNO, value, "CCLIENTNO"); }
        }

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

        private string _CCLIENTSTATUS;
        [DataMember]
        public string CCLIENTSTATUS
        {
            get { return _CCLIENTSTATUS; }
            set { SetValue(ref _CCLIENTSTATUS, value, "CCLIENTSTATUS"); }
        }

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

        private string _CPANVERIFYFLAG;
        [DataMember]
        public string CPANVERIFYFLAG
        {
            get { return _CPANVERIFYFLAG; }
            set { SetValue(ref _CPANVERIFYFLAG, value, "CPANVERIFYFLAG"); }
        }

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

        private int? _CUID;
        [DataMember]
        public int? CUID
        {
            get { return _CUID; }
            set { SetValue(ref _CUID, value, "CUID"); }
        }

        private string _CUIDSTATUS;
        [DataMember]
        public string CUIDSTATUS
        {
            get { return _CUIDSTATUS; }
            set { SetValue(ref _CUIDSTATUS, value, "CUIDSTATUS"); }
        }

        private DateTime _DACCOUNTOPENINGDATE;
        [DataMember]
        public DateTime DACCOUNTOPENINGDATE
        {
            get { return _DACCOUNTOPENINGDATE; }
            set { SetValue(ref _DACCOUNTOPENINGDATE, value, "DACCOUNTOPENINGDATE"); }
        }

        private DateTime? _DDATEOFBIRTH;
        [DataMember]
        public DateTime? DDATEOFBIRTH
        {
            get { return _DDATEOFBIRTH; }
            set { SetValue(ref _DDATEOFBIRTH, value, "DDATEOFBIRTH"); }
        }

        private DateTime? _DMINORDATEOFBIRTH;
        [DataMember]
        public DateTime? DMINORDATEOFBIRTH
        {
            get { return _DMINORDATEOFBIRTH; }
            set { SetValue(ref _DMINORDATEOFBIRTH, value, "DMINORDATEOFBIRTH"); }
        }

        private DateTime? _DRECEIPTDATE;
        [DataMember]
        public DateTime? DRECEIPTDATE
        {
            get { return _DRECEIPTDATE; }
            set { SetValue(ref _DRECEIPTDATE, value, "DRECEIPTDATE"); }
        }

        private int _NBATCHNO;
        [DataMember]
        public int NBATCHNO
        {
            get { return _NBATCHNO; }
            set { SetValue(ref _NBATCHNO, value, "NBATCHNO"); }
        }

        private int _NBILLINGFREQUENCY;
        [DataMember]
        public int NBILLINGFREQUENCY
        {
            get { return _NBILLINGFREQUENCY; }
            set { SetValue(ref _NBILLINGFREQUENCY, value, "NBILLINGFREQUENCY"); }
        }

        private int _NCURRENY;
        [DataMember]
        public int NCURRENY
        {
            get { return _NCURRENY; }
            set { SetValue(ref _NCURRENY, value, "NCURRENY"); }
        }

        private int _NDIVIDENDBANKID;
        [DataMember]
        public int NDIVIDENDBANKID
        {
            get { return _NDIVIDENDBANKID; }
            set { SetValue(ref _NDIVIDENDBANKID, value, "NDIVIDENDBANKID"); }
        }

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
    }
}
