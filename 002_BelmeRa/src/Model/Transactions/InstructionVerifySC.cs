using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    [DataContract]
    public class InstructionVerifySC : ModelBase<InstructionVerifySC>
    {
        private bool _BDXWindowStatus;
        [DataMember]
        public bool BDXWindowStatus
        {
            get { return _BDXWindowStatus; }
            set { SetValue(ref _BDXWindowStatus, value, "BDXWindowStatus"); }
        }

        private string _CBRANCHNAME;
        [DataMember]
        public string CBRANCHNAME
        {
            get { return _CBRANCHNAME; }
            set { SetValue(ref _CBRANCHNAME, value, "CBRANCHNAME"); }
        }

        private string _CCHECKER;
        [DataMember]
        public string CCHECKER
        {
            get { return _CCHECKER; }
            set { SetValue(ref _CCHECKER, value, "CCHECKER"); }
        }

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

        private int _CCMID;
        [DataMember]
        public int CCMID
        {
            get { return _CCMID; }
            set { SetValue(ref _CCMID, value, "CCMID"); }
        }

        private string _CCNTREXCHCODE;
        [DataMember]
        public string CCNTREXCHCODE
        {
            get { return _CCNTREXCHCODE; }
            set { SetValue(ref _CCNTREXCHCODE, value, "CCNTREXCHCODE"); }
        }

        private string _CCNTRMARKETTYPEDESC;
        [DataMember]
        public string CCNTRMARKETTYPEDESC
        {
            get { return _CCNTRMARKETTYPEDESC; }
            set { SetValue(ref _CCNTRMARKETTYPEDESC, value, "CCNTRMARKETTYPEDESC"); }
        }

        private int _CCOUNTERCDSLBOID;
        [DataMember]
        public int CCOUNTERCDSLBOID
        {
            get { return _CCOUNTERCDSLBOID; }
            set { SetValue(ref _CCOUNTERCDSLBOID, value, "CCOUNTERCDSLBOID"); }
        }

        private string _CCOUNTERSETTLEMENT;
        [DataMember]
        public string CCOUNTERSETTLEMENT
        {
            get { return _CCOUNTERSETTLEMENT; }
            set { SetValue(ref _CCOUNTERSETTLEMENT, value, "CCOUNTERSETTLEMENT"); }
        }

        private int _CCUSPABOID;
        [DataMember]
        public int CCUSPABOID
        {
            get { return _CCUSPABOID; }
            set { SetValue(ref _CCUSPABOID, value, "CCUSPABOID"); }
        }

        private int _CCUSPADPID;
        [DataMember]
        public int CCUSPADPID
        {
            get { return _CCUSPADPID; }
            set { SetValue(ref _CCUSPADPID, value, "CCUSPADPID"); }
        }

        private string _CCUSPAFLAG;
        [DataMember]
        public string CCUSPAFLAG
        {
            get { return _CCUSPAFLAG; }
            set { SetValue(ref _CCUSPAFLAG, value, "CCUSPAFLAG"); }
        }

        private string _CDORMANTCHECKER;
        [DataMember]
        public string CDORMANTCHECKER
        {
            get { return _CDORMANTCHECKER; }
            set { SetValue(ref _CDORMANTCHECKER, value, "CDORMANTCHECKER"); }
        }

        private string _CDORMANTVERIFY;
        [DataMember]
        public string CDORMANTVERIFY
        {
            get { return _CDORMANTVERIFY; }
            set { SetValue(ref _CDORMANTVERIFY, value, "CDORMANTVERIFY"); }
        }

        private int _CEARLYPAYINBOID;
        [DataMember]
        public int CEARLYPAYINBOID
        {
            get { return _CEARLYPAYINBOID; }
            set { SetValue(ref _CEARLYPAYINBOID, value, "CEARLYPAYINBOID"); }
        }

        private string _CEPFLAG;
        [DataMember]
        public string CEPFLAG
        {
            get { return _CEPFLAG; }
            set { SetValue(ref _CEPFLAG, value, "CEPFLAG"); }
        }

        private string _CEXCHANGECODE;
        [DataMember]
        public string CEXCHANGECODE
        {
            get { return _CEXCHANGECODE; }
            set { SetValue(ref _CEXCHANGECODE, value, "CEXCHANGECODE"); }
        }

        private string _CFAMILYNAME;
        [DataMember]
        public string CFAMILYNAME
        {
            get { return _CFAMILYNAME; }
            set { SetValue(ref _CFAMILYNAME, value, "CFAMILYNAME"); }
        }

        private string _CINSTPAYMENTBANKAC;
        [DataMember]
        public string CINSTPAYMENTBANKAC
        {
            get { return _CINSTPAYMENTBANKAC; }
            set { SetValue(ref _CINSTPAYMENTBANKAC, value, "CINSTPAYMENTBANKAC"); }
        }

        private string _CINSTPAYMENTBANKBRANCH;
        [DataMember]
        public string CINSTPAYMENTBANKBRANCH
        {
            get { return _CINSTPAYMENTBANKBRANCH; }
            set { SetValue(ref _CINSTPAYMENTBANKBRANCH, value, "CINSTPAYMENTBANKBRANCH"); }
        }

        private string _CINSTPAYMENTBANKNAME;
        [DataMember]
        public string CINSTPAYMENTBANKNAME
        {
            get { return _CINSTPAYMENTBANKNAME; }
            set { SetValue(ref _CINSTPAYMENTBANKNAME, value, "CINSTPAYMENTBANKNAME"); }
        }

        private string _CINSTPAYMENTCHEQUENUMBER;
        [DataMember]
        public string CINSTPAYMENTCHEQUENUMBER
        {
            get { return _CINSTPAYMENTCHEQUENUMBER; }
            set { SetValue(ref _CINSTPAYMENTCHEQUENUMBER, value, "CINSTPAYMENTCHEQUENUMBER"); }
        }

        private string _CINSTPAYMENTDESC;
        [DataMember]
        public string CINSTPAYMENTDESC
        {
            get { return _CINSTPAYMENTDESC; }
            set { SetValue(ref _CINSTPAYMENTDESC, value, "CINSTPAYMENTDESC"); }
        }

        private string _CINSTPAYMENTMODE;
        [DataMember]
        public string CINSTPAYMENTMODE
        {
            get { return _CINSTPAYMENTMODE; }
            set { SetValue(ref _CINSTPAYMENTMODE, value, "CINSTPAYMENTMODE"); }
        }

        private string _CINSTPAYMENTTRANSFREE;
        [DataMember]
        public string CINSTPAYMENTTRANSFREE
        {
            get { return _CINSTPAYMENTTRANSFREE; }
            set { SetValue(ref _CINSTPAYMENTTRANSFREE, value, "CINSTPAYMENTTRANSFREE"); }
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

        private string _CMAKER;
        [DataMember]
        public string CMAKER
        {
            get { return _CMAKER; }
            set { SetValue(ref _CMAKER, value, "CMAKER"); }
        }

        private string _CMARKETTYPEDESC;
        [DataMember]
        public string CMARKETTYPEDESC
        {
            get { return _CMARKETTYPEDESC; }
            set { SetValue(ref _CMARKETTYPEDESC, value, "CMARKETTYPEDESC"); }
        }

        private int _CMASTERPOAID;
        [DataMember]
        public int CMASTERPOAID
        {
            get { return _CMASTERPOAID; }
            set { SetValue(ref _CMASTERPOAID, value, "CMASTERPOAID"); }
        }

        private string _COUNTERCLIENTNAME;
        [DataMember]
        public string COUNTERCLIENTNAME
        {
            get { return _COUNTERCLIENTNAME; }
            set { SetValue(ref _COUNTERCLIENTNAME, value, "COUNTERCLIENTNAME"); }
        }

        private int _COUNTERNSDLCLID;
        [DataMember]
        public int COUNTERNSDLCLID
        {
            get { return _COUNTERNSDLCLID; }
            set { SetValue(ref _COUNTERNSDLCLID, value, "COUNTERNSDLCLID"); }
        }

        private int _COUNTERNSDLDPID;
        [DataMember]
        public int COUNTERNSDLDPID
        {
            get { return _COUNTERNSDLDPID; }
            set { SetValue(ref _COUNTERNSDLDPID, value, "COUNTERNSDLDPID"); }
        }

        private string _CPOAINSTRUCTION;
        [DataMember]
        public string CPOAINSTRUCTION
        {
            get { return _CPOAINSTRUCTION; }
            set { SetValue(ref _CPOAINSTRUCTION, value, "CPOAINSTRUCTION"); }
        }

        private string _CRECHECKER;
        [DataMember]
        public string CRECHECKER
        {
            get { return _CRECHECKER; }
            set { SetValue(ref _CRECHECKER, value, "CRECHECKER"); }
        }

        private string _CREJECTED;
        [DataMember]
        public string CREJECTED
        {
            get { return _CREJECTED; }
            set { SetValue(ref _CREJECTED, value, "CREJECTED"); }
        }

        private string _CREMARKS;
        [DataMember]
        public string CREMARKS
        {
            get { return _CREMARKS; }
            set { SetValue(ref _CREMARKS, value, "CREMARKS"); }
        }

        private string _CREVERIFY;
        [DataMember]
        public string CREVERIFY
        {
            get { return _CREVERIFY; }
            set { SetValue(ref _CREVERIFY, value, "CREVERIFY"); }
        }

        private string _CSELECTED;
        [DataMember]
        public string CSELECTED
        {
            get { return _CSELECTED; }
            set { SetValue(ref _CSELECTED, value, "CSELECTED"); }
        }

        private string _CSERIALNO;
        [DataMember]
        public string CSERIALNO
        {
            get { return _CSERIALNO; }
            set { SetValue(ref _CSERIALNO, value, "CSERIALNO"); }
        }

        private string _CSERIALNOCHAR;
        [DataMember]
        public string CSERIALNOCHAR
        {
            get { return _CSERIALNOCHAR; }
            set { SetValue(ref _CSERIALNOCHAR, value, "CSERIALNOCHAR"); }
        }

        private string _CSETTLEMENTTYPE;
        [DataMember]
        public string CSETTLEMENTTYPE
        {
            get { return _CSETTLEMENTTYPE; }
            set { SetValue(ref _CSETTLEMENTTYPE, value, "CSETTLEMENTTYPE"); }
        }

        private string _CSTATUSFLAG;
        [DataMember]
        public string CSTATUSFLAG
        {
            get { return _CSTATUSFLAG; }
            set { SetValue(ref _CSTATUSFLAG, value, "CSTATUSFLAG"); }
        }

        private string _CTRANSFEROPTION;
        [DataMember]
        public string CTRANSFEROPTION
        {
            get { return _CTRANSFEROPTION; }
            set { SetValue(ref _CTRANSFEROPTION, value, "CTRANSFEROPTION"); }
        }

        private string _CTRANSFERREASONDESCRIPTION;
        [DataMember]
        public string CTRANSFERREASONDESCRIPTION
        {
            get { return _CTRANSFERREASONDESCRIPTION; }
            set { SetValue(ref _CTRANSFERREASONDESCRIPTION, value, "CTRANSFERREASONDESCRIPTION"); }
        }

        private string _CUCC;
        [DataMember]
        public string CUCC
        {
            get { return _CUCC; }
            set { SetValue(ref _CUCC, value, "CUCC"); }
        }

        private int _CUCCCMID;
        [DataMember]
        public int CUCCCMID
        {
            get { return _CUCCCMID; }
            set { SetValue(ref _CUCCCMID, value, "CUCCCMID"); }
        }

        private string _CUCCSEGMENT;
        [DataMember]
        public string CUCCSEGMENT
        {
            get { return _CUCCSEGMENT; }
            set { SetValue(ref _CUCCSEGMENT, value, "CUCCSEGMENT"); }
        }

        private int _CUCCTMCPID;
        [DataMember]
        public int CUCCTMCPID
        {
            get { return _CUCCTMCPID; }
            set { SetValue(ref _CUCCTMCPID, value, "CUCCTMCPID"); }
        }

        private string _CVERIFYSTATUS;
        [DataMember]
        public string CVERIFYSTATUS
        {
            get { return _CVERIFYSTATUS; }
            set { SetValue(ref _CVERIFYSTATUS, value, "CVERIFYSTATUS"); }
        }

        private DateTime? _DEXECUTIONDATE;
        [DataMember]
        public DateTime? DEXECUTIONDATE
        {
            get { return _DEXECUTIONDATE; }
            set { SetValue(ref _DEXECUTIONDATE, value, "DEXECUTIONDATE"); }
        }

        private DateTime? _DINSTPAYMENTDATE;
        [DataMember]
        public DateTime? DINSTPAYMENTDATE
        {
            get { return _DINSTPAYMENTDATE; }
            set { SetValue(ref _DINSTPAYMENTDATE, value, "DINSTPAYMENTDATE"); }
        }

        private int _NCLOSINGRATE;
        [DataMember]
        public int NCLOSINGRATE
        {
            get { return _NCLOSINGRATE; }
            set { SetValue(ref _NCLOSINGRATE, value, "NCLOSINGRATE"); }
        }

        private int _NCONAMT;
        [DataMember]
        public int NCONAMT
        {
            get { return _NCONAMT; }
            set { SetValue(ref _NCONAMT, value, "NCONAMT"); }
        }

        private int _NDPID;
        [DataMember]
        public int NDPID
        {
            get { return _NDPID; }
            set { SetValue(ref _NDPID, value, "NDPID"); }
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

        private int _NIMPBATCHNO;
        [DataMember]
        public int NIMPBATCHNO
        {
            get { return _NIMPBATCHNO; }
            set { SetValue(ref _NIMPBATCHNO, value, "NIMPBATCHNO"); }
        }

        private int _NQTY;
        [DataMember]
        public int NQTY
        {
            get { return _NQTY; }
            set { SetValue(ref _NQTY, value, "NQTY"); }
        }

        private int _NQUANTITY;
        [DataMember]
        public int NQUANTITY
        {
            get { return _NQUANTITY; }
            set { SetValue(ref _NQUANTITY, value, "NQUANTITY"); }
        }

        private int _NSERIALNO;
        [DataMember]
        public int NSERIALNO
        {
            get { return _NSERIALNO; }
            set { SetValue(ref _NSERIALNO, value, "NSERIALNO"); }
        }

        private int? _NSUBTRANSACTION;
        [DataMember]
        public int? NSUBTRANSACTION
        {
            get { return _NSUBTRANSACTION; }
            set { SetValue(ref _NSUBTRANSACTION, value, "NSUBTRANSACTION"); }
        }

        private int _NTRANSACTION;
        [DataMember]
        public int NTRANSACTION
        {
            get { return _NTRANSACTION; }
            set { SetValue(ref _NTRANSACTION, value, "NTRANSACTION"); }
        }

        private int _NTRANSFERREASONCODE;
        [DataMember]
        public int NTRANSFERREASONCODE
        {
            get { return _NTRANSFERREASONCODE; }
            set { SetValue(ref _NTRANSFERREASONCODE, value, "NTRANSFERREASONCODE"); }
        }

        private int _NUCCEXCHID;
        [DataMember]
        public int NUCCEXCHID
        {
            get { return _NUCCEXCHID; }
            set { SetValue(ref _NUCCEXCHID, value, "NUCCEXCHID"); }
        }

        private int _NVALUE;
        [DataMember]
        public int NVALUE
        {
            get { return _NVALUE; }
            set { SetValue(ref _NVALUE, value, "NVALUE"); }
        }
    }
}
