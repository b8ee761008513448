/*
 * Holds a request record as data-contract members: string codes, one non-nullable and one nullable
 * date, double quantities and values, and int and long counters. Each setter passes its backing
 * field, value and literal name to the inherited SetValue. Compared with
 * MarginInvocationReqDetailsSC it adds members such as CENTITY, CINVOCATIONCODE, CPLEDGESTATUS and
 * NSUBTRANSACTION, and several shared names differ in type, so copying between the two needs
 * per-member conversion. Declaration order is ordinal alphabetical, the order
 * DataContractSerializer uses without an explicit Order.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    [DataContract]
    public class MarginInvocationReqSC : ModelBase<MarginInvocationReqSC>
    {
        private string _CAGREEMENTNO;
        [DataMember]
        public string CAGREEMENTNO
        {
            get { return _CAGREEMENTNO; }
            set { SetValue(ref _CAGREEMENTNO, value, "CAGREEMENTNO"); }
        }

        private string _CCCID;
        [DataMember]
        public string CCCID
        {
            get { return _CCCID; }
            set { SetValue(ref _CCCID, value, "CCCID"); }
        }

        /// <summary>
        /// CCDSLPLEDGESUBCODE, like CCUSPATRANFLAG and CENTITY, has no same-named member in
        /// MarginInvocationReqDetailsSC.
        /// </summary>
        private string _CCDSLPLEDGESUBCODE;
        [DataMember]
        public string CCDSLPLEDGESUBCODE
        {
            get { return _CCDSLPLEDGESUBCODE; }
            set { SetValue(ref _CCDSLPLEDGESUBCODE, value, "CCDSLPLEDGESUBCODE"); }
        }

        private string _CCLIENTNAME;
        [DataMember]
        public string CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set { SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME"); }
        }

        private string _CCMID;
        [DataMember]
        public string CCMID
        {
            get { return _CCMID; }
            set { SetValue(ref _CCMID, value, "CCMID"); }
        }

        private string _CCUSPATRANFLAG;
        [DataMember]
        public string CCUSPATRANFLAG
        {
            get { return _CCUSPATRANFLAG; }
            set { SetValue(ref _CCUSPATRANFLAG, value, "CCUSPATRANFLAG"); }
        }

        private string _CEARLYPAYINACCOUNT;
        [DataMember]
        public string CEARLYPAYINACCOUNT
        {
            get { return _CEARLYPAYINACCOUNT; }
            set { SetValue(ref _CEARLYPAYINACCOUNT, value, "CEARLYPAYINACCOUNT"); }
        }

        private string _CENTITY;
        [DataMember]
        public string CENTITY
        {
            get { return _CENTITY; }
            set { SetValue(ref _CENTITY, value, "CENTITY"); }
        }

        private string _CEXCHANGEID;
        [DataMember]
        public string CEXCHANGEID
        {
            get { return _CEXCHANGEID; }
            set { SetValue(ref _CEXCHANGEID, value, "CEXCHANGEID"); }
        }

        private string _CINTERNALSLIPNO;
        [DataMember]
        public string CINTERNALSLIPNO
        {
            get { return _CINTERNALSLIPNO; }
            set { SetValue(ref _CINTERNALSLIPNO, value, "CINTERNALSLIPNO"); }
        }

        /// <summary>
        /// CINVOCATIONCODE and CINVOCATIONSUBCODE are plain strings with no allowed-value check in
        /// this type.
        /// </summary>
        private string _CINVOCATIONCODE;
        [DataMember]
        public string CINVOCATIONCODE
        {
            get { return _CINVOCATIONCODE; }
            set { SetValue(ref _CINVOCATIONCODE, value, "CINVOCATIONCODE"); }
        }

        private string _CINVOCATIONSUBCODE;
        [DataMember]
        public string CINVOCATIONSUBCODE
        {
            get { return _CINVOCATIONSUBCODE; }
            set { SetValue(ref _CINVOCATIONSUBCODE, value, "CINVOCATIONSUBCODE"); }
        }

        private string _CISINCODE;
        [DataMember]
        public string CISINCODE
        {
            get { return _CISINCODE; }
            set { SetValue(ref _CISINCODE, value, "CISINCODE"); }
        }

        /// <summary>
        /// An int here but a string in MarginInvocationReqDetailsSC. int.Parse throws
        /// FormatException on text with letters and drops leading zeros, so a string value 0042
        /// becomes 42 and does not round-trip.
        /// </summary>
        private int _CNSDLCMBPIDCDSLDPID;
        [DataMember]
        public int CNSDLCMBPIDCDSLDPID
        {
            get { return _CNSDLCMBPIDCDSLDPID; }
            set { SetValue(ref _CNSDLCMBPIDCDSLDPID, value, "CNSDLCMBPIDCDSLDPID"); }
        }

        private string _COTHRDPSTRYFLG;
        [DataMember]
        public string COTHRDPSTRYFLG
        {
            get { return _COTHRDPSTRYFLG; }
            set { SetValue(ref _COTHRDPSTRYFLG, value, "COTHRDPSTRYFLG"); }
        }

        /// <summary>
        /// CPLEDGESTATUS is a string with no value check here.
        /// </summary>
        private string _CPLEDGESTATUS;
        [DataMember]
        public string CPLEDGESTATUS
        {
            get { return _CPLEDGESTATUS; }
            set { SetValue(ref _CPLEDGESTATUS, value, "CPLEDGESTATUS"); }
        }

        private string _CPLEDGORBOID;
        [DataMember]
        public string CPLEDGORBOID
        {
            get { return _CPLEDGORBOID; }
            set { SetValue(ref _CPLEDGORBOID, value, "CPLEDGORBOID"); }
        }

        private string _CREMARKS;
        [DataMember]
        public string CREMARKS
        {
            get { return _CREMARKS; }
            set { SetValue(ref _CREMARKS, value, "CREMARKS"); }
        }

        private string _CSEGMENTCODE;
        [DataMember]
        public string CSEGMENTCODE
        {
            get { return _CSEGMENTCODE; }
            set { SetValue(ref _CSEGMENTCODE, value, "CSEGMENTCODE"); }
        }

        /// <summary>
        /// An int here but a string in MarginInvocationReqDetailsSC, so the same parsing and
        /// leading-zero behaviour as CNSDLCMBPIDCDSLDPID applies.
        /// </summary>
        private int _CSETTLEMENTID;
        [DataMember]
        public int CSETTLEMENTID
        {
            get { return _CSETTLEMENTID; }
            set { SetValue(ref _CSETTLEMENTID, value, "CSETTLEMENTID"); }
        }

        private string _CTMID;
        [DataMember]
        public string CTMID
        {
            get { return _CTMID; }
            set { SetValue(ref _CTMID, value, "CTMID"); }
        }

        private string _CUCC;
        [DataMember]
        public string CUCC
        {
            get { return _CUCC; }
            set { SetValue(ref _CUCC, value, "CUCC"); }
        }

        private DateTime? _DCONFISCATESETUPDATE;
        [DataMember]
        public DateTime? DCONFISCATESETUPDATE
        {
            get { return _DCONFISCATESETUPDATE; }
            set { SetValue(ref _DCONFISCATESETUPDATE, value, "DCONFISCATESETUPDATE"); }
        }

        /// <summary>
        /// Non-nullable, unlike DCONFISCATESETUPDATE above and DDATEOFRECEIPT in
        /// MarginInvocationReqDetailsSC, so an unset receipt date reads as DateTime.MinValue.
        /// </summary>
        private DateTime _DDATEOFRECEIPT;
        [DataMember]
        public DateTime DDATEOFRECEIPT
        {
            get { return _DDATEOFRECEIPT; }
            set { SetValue(ref _DDATEOFRECEIPT, value, "DDATEOFRECEIPT"); }
        }

        /// <summary>
        /// A double? here but a double in MarginInvocationReqDetailsSC; copying there needs a null
        /// check or GetValueOrDefault, which turns null into 0.
        /// </summary>
        private double? _NAVAILABLEQTY;
        [DataMember]
        public double? NAVAILABLEQTY
        {
            get { return _NAVAILABLEQTY; }
            set { SetValue(ref _NAVAILABLEQTY, value, "NAVAILABLEQTY"); }
        }

        /// <summary>
        /// NFIRMNUMBER is uppercase here while MarginInvocationReqParam uses NFirmNumber, and
        /// serialized names are case-sensitive, so the two go out under different names.
        /// </summary>
        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        /// <summary>
        /// A long, matching NPLEDGESEQUENCENO in the help, param and details types.
        /// </summary>
        private long _NPLEDGESEQUENCENO;
        [DataMember]
        public long NPLEDGESEQUENCENO
        {
            get { return _NPLEDGESEQUENCENO; }
            set { SetValue(ref _NPLEDGESEQUENCENO, value, "NPLEDGESEQUENCENO"); }
        }

        /// <summary>
        /// A double here but an int? in MarginInvocationReqDetailsSC. Assigning an int? here needs
        /// .Value or a default, and the reverse cast truncates, so 250.9 becomes 250.
        /// </summary>
        private double _NPLEDGEVALUE;
        [DataMember]
        public double NPLEDGEVALUE
        {
            get { return _NPLEDGEVALUE; }
            set { SetValue(ref _NPLEDGEVALUE, value, "NPLEDGEVALUE"); }
        }

        /// <summary>
        /// Same double versus int? split as NPLEDGEVALUE.
        /// </summary>
        private double _NQUANTITY;
        [DataMember]
        public double NQUANTITY
        {
            get { return _NQUANTITY; }
            set { SetValue(ref _NQUANTITY, value, "NQUANTITY"); }
        }

        /// <summary>
        /// An int, the same type as NSERIALNO in MarginInvocationReqDetailsSC and NSerialNo in
        /// MarginInvocationReqParam.
        /// </summary>
        private int _NSERIALNO;
        [DataMember]
        public int NSERIALNO
        {
            get { return _NSERIALNO; }
            set { SetValue(ref _NSERIALNO, value, "NSERIALNO"); }
        }

        /// <summary>
        /// NSUBTRANSACTION is an int defaulting to 0 and has no same-named member in
        /// MarginInvocationReqDetailsSC.
        /// </summary>
        private int _NSUBTRANSACTION;
        [DataMember]
        public int NSUBTRANSACTION
        {
            get { return _NSUBTRANSACTION; }
            set { SetValue(ref _NSUBTRANSACTION, value, "NSUBTRANSACTION"); }
        }
    }
}
