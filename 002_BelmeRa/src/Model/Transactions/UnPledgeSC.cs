/*
 * Holds a full unpledge record as a serializable data contract: agreement and pledge codes,
 * pledgor and pledgee strings, exchange, segment and settlement fields, remarks, several dates,
 * and quantity, value and sequence numbers. Each setter passes its field, the new value and the
 * property name to the inherited SetValue. The types are mixed: some dates and quantities are
 * nullable and some are not, and quantities appear as int, int?, double and double?. Moving values
 * between members, or to UnPledgeDetailsSC and UnPledgeParam, therefore needs explicit
 * conversions.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    [DataContract]
    public class UnPledgeSC : ModelBase<UnPledgeSC>
    {
        private string _CAGREEMENTNO;
        [DataMember]
        public string CAGREEMENTNO
        {
            get { return _CAGREEMENTNO; }
            set { SetValue(ref _CAGREEMENTNO, value, "CAGREEMENTNO"); }
        }

        /// <summary>
        /// CCCID, CCMID and CTMID are three separate strings, and this class derives none of them
        /// from the others.
        /// </summary>
        private string _CCCID;
        [DataMember]
        public string CCCID
        {
            get { return _CCCID; }
            set { SetValue(ref _CCCID, value, "CCCID"); }
        }

        private string _CCMID;
        [DataMember]
        public string CCMID
        {
            get { return _CCMID; }
            set { SetValue(ref _CCMID, value, "CCMID"); }
        }

        /// <summary>
        /// Flag members such as this and COTHRDPSTRYFLG are strings, so their meaning rests on the
        /// text callers store; the class fixes no allowed set.
        /// </summary>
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

        private string _CISINCODE;
        [DataMember]
        public string CISINCODE
        {
            get { return _CISINCODE; }
            set { SetValue(ref _CISINCODE, value, "CISINCODE"); }
        }

        /// <summary>
        /// An int, unlike most C-prefixed members here, which are strings. It keeps no leading
        /// zeros, so text such as 00123 parsed into it becomes 123, and formatting it back gives
        /// 123 unless a padded format is used.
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
        /// CPLEDGECODE, CPLEDGESUBCODE, CPLEDGETYPE, CPLEDGESUBTYPE and CPLEDGESTATUS are
        /// independent strings; setting one leaves the others as they were.
        /// </summary>
        private string _CPLEDGECODE;
        [DataMember]
        public string CPLEDGECODE
        {
            get { return _CPLEDGECODE; }
            set { SetValue(ref _CPLEDGECODE, value, "CPLEDGECODE"); }
        }

        private string _CPLEDGEEBOID;
        [DataMember]
        public string CPLEDGEEBOID
        {
            get { return _CPLEDGEEBOID; }
            set { SetValue(ref _CPLEDGEEBOID, value, "CPLEDGEEBOID"); }
        }

        private string _CPLEDGESTATUS;
        [DataMember]
        public string CPLEDGESTATUS
        {
            get { return _CPLEDGESTATUS; }
            set { SetValue(ref _CPLEDGESTATUS, value, "CPLEDGESTATUS"); }
        }

        private string _CPLEDGESUBCODE;
        [DataMember]
        public string CPLEDGESUBCODE
        {
            get { return _CPLEDGESUBCODE; }
            set { SetValue(ref _CPLEDGESUBCODE, value, "CPLEDGESUBCODE"); }
        }

        private string _CPLEDGESUBTYPE;
        [DataMember]
        public string CPLEDGESUBTYPE
        {
            get { return _CPLEDGESUBTYPE; }
            set { SetValue(ref _CPLEDGESUBTYPE, value, "CPLEDGESUBTYPE"); }
        }

        private string _CPLEDGETYPE;
        [DataMember]
        public string CPLEDGETYPE
        {
            get { return _CPLEDGETYPE; }
            set { SetValue(ref _CPLEDGETYPE, value, "CPLEDGETYPE"); }
        }

        private string _CPLEDGORBOID;
        [DataMember]
        public string CPLEDGORBOID
        {
            get { return _CPLEDGORBOID; }
            set { SetValue(ref _CPLEDGORBOID, value, "CPLEDGORBOID"); }
        }

        /// <summary>
        /// CREMARKS and CUNPLARREMARKS are two separate remark members. SlipReconciliationSC also
        /// has a CREMARKS string, so the two classes share that serialized name.
        /// </summary>
        private string _CREMARKS;
        [DataMember]
        public string CREMARKS
        {
            get { return _CREMARKS; }
            set { SetValue(ref _CREMARKS, value, "CREMARKS"); }
        }

        private string _CSECURITYTYPE;
        [DataMember]
        public string CSECURITYTYPE
        {
            get { return _CSECURITYTYPE; }
            set { SetValue(ref _CSECURITYTYPE, value, "CSECURITYTYPE"); }
        }

        private string _CSEGMENTCODE;
        [DataMember]
        public string CSEGMENTCODE
        {
            get { return _CSEGMENTCODE; }
            set { SetValue(ref _CSEGMENTCODE, value, "CSEGMENTCODE"); }
        }

        /// <summary>
        /// An int like CNSDLCMBPIDCDSLDPID, so leading zeros are lost and an unset value reads as
        /// 0.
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

        private string _CUNPLARREMARKS;
        [DataMember]
        public string CUNPLARREMARKS
        {
            get { return _CUNPLARREMARKS; }
            set { SetValue(ref _CUNPLARREMARKS, value, "CUNPLARREMARKS"); }
        }

        /// <summary>
        /// DDATEOFPLEDGE, DDATEOFRECEIPT and DUnPledgeDate are non-nullable, so an unset one holds
        /// DateTime.MinValue. The nullable DPLEDGEEXPDATE and DTRANSACTIONDATE below stay null
        /// until assigned.
        /// </summary>
        private DateTime _DDATEOFPLEDGE;
        [DataMember]
        public DateTime DDATEOFPLEDGE
        {
            get { return _DDATEOFPLEDGE; }
            set { SetValue(ref _DDATEOFPLEDGE, value, "DDATEOFPLEDGE"); }
        }

        private DateTime _DDATEOFRECEIPT;
        [DataMember]
        public DateTime DDATEOFRECEIPT
        {
            get { return _DDATEOFRECEIPT; }
            set { SetValue(ref _DDATEOFRECEIPT, value, "DDATEOFRECEIPT"); }
        }

        /// <summary>
        /// Nullable here but a plain DateTime in UnPledgeDetailsSC. With EmitDefaultValue left at
        /// its default of true, DataContractSerializer writes a null as a nil element rather than
        /// dropping it.
        /// </summary>
        private DateTime? _DPLEDGEEXPDATE;
        [DataMember]
        public DateTime? DPLEDGEEXPDATE
        {
            get { return _DPLEDGEEXPDATE; }
            set { SetValue(ref _DPLEDGEEXPDATE, value, "DPLEDGEEXPDATE"); }
        }

        private DateTime? _DTRANSACTIONDATE;
        [DataMember]
        public DateTime? DTRANSACTIONDATE
        {
            get { return _DTRANSACTIONDATE; }
            set { SetValue(ref _DTRANSACTIONDATE, value, "DTRANSACTIONDATE"); }
        }

        /// <summary>
        /// Mixed case, so it serializes as DUnPledgeDate, unlike the all-capital date members
        /// beside it.
        /// </summary>
        private DateTime _DUnPledgeDate;
        [DataMember]
        public DateTime DUnPledgeDate
        {
            get { return _DUnPledgeDate; }
            set { SetValue(ref _DUnPledgeDate, value, "DUnPledgeDate"); }
        }

        /// <summary>
        /// NAVAILABLEQTY and NAVLQTYVAL are both double? but separate members, and this class does
        /// not keep one in step with the other.
        /// </summary>
        private double? _NAVAILABLEQTY;
        [DataMember]
        public double? NAVAILABLEQTY
        {
            get { return _NAVAILABLEQTY; }
            set { SetValue(ref _NAVAILABLEQTY, value, "NAVAILABLEQTY"); }
        }

        private double? _NAVLQTYVAL;
        [DataMember]
        public double? NAVLQTYVAL
        {
            get { return _NAVLQTYVAL; }
            set { SetValue(ref _NAVLQTYVAL, value, "NAVLQTYVAL"); }
        }

        /// <summary>
        /// All-capital NFIRMNUMBER, not UnPledgeParam's NFirmNumber; serialized names are
        /// case-sensitive, so mapping between the two is done by hand.
        /// </summary>
        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        /// <summary>
        /// An int, while NUNPLEDGEQUANTITY is a double; storing a quantity of 10.6 here needs a
        /// cast, which truncates it to 10.
        /// </summary>
        private int _NOLDQUANTITY;
        [DataMember]
        public int NOLDQUANTITY
        {
            get { return _NOLDQUANTITY; }
            set { SetValue(ref _NOLDQUANTITY, value, "NOLDQUANTITY"); }
        }

        private int _NPLEDGESEQUENCENO;
        [DataMember]
        public int NPLEDGESEQUENCENO
        {
            get { return _NPLEDGESEQUENCENO; }
            set { SetValue(ref _NPLEDGESEQUENCENO, value, "NPLEDGESEQUENCENO"); }
        }

        private int _NPLEDGESUBTRAN;
        [DataMember]
        public int NPLEDGESUBTRAN
        {
            get { return _NPLEDGESUBTRAN; }
            set { SetValue(ref _NPLEDGESUBTRAN, value, "NPLEDGESUBTRAN"); }
        }

        /// <summary>
        /// int? here, a long in UnPledgeParam and an int in UnPledgeDetailsSC. Reading it into an
        /// int needs a null check, because .Value throws InvalidOperationException when no sequence
        /// is set.
        /// </summary>
        private int? _NSEQUENCENO;
        [DataMember]
        public int? NSEQUENCENO
        {
            get { return _NSEQUENCENO; }
            set { SetValue(ref _NSEQUENCENO, value, "NSEQUENCENO"); }
        }

        private int _NSERIALNO;
        [DataMember]
        public int NSERIALNO
        {
            get { return _NSERIALNO; }
            set { SetValue(ref _NSERIALNO, value, "NSERIALNO"); }
        }

        private int _NTOTCONFISCATEQUANTITY;
        [DataMember]
        public int NTOTCONFISCATEQUANTITY
        {
            get { return _NTOTCONFISCATEQUANTITY; }
            set { SetValue(ref _NTOTCONFISCATEQUANTITY, value, "NTOTCONFISCATEQUANTITY"); }
        }

        /// <summary>
        /// The int? NTOTUNPLEDGEQTY and the double NTOTUNPLEDGEQUANTITY below are two members with
        /// near-identical names and different types. UnPledgeDetailsSC holds NTOTUNPLEDGEQTY as a
        /// double, so a copy from there casts, and a value like 12.5 arrives as 12.
        /// </summary>
        private int? _NTOTUNPLEDGEQTY;
        [DataMember]
        public int? NTOTUNPLEDGEQTY
        {
            get { return _NTOTUNPLEDGEQTY; }
            set { SetValue(ref _NTOTUNPLEDGEQTY, value, "NTOTUNPLEDGEQTY"); }
        }

        private double _NTOTUNPLEDGEQUANTITY;
        [DataMember]
        public double NTOTUNPLEDGEQUANTITY
        {
            get { return _NTOTUNPLEDGEQUANTITY; }
            set { SetValue(ref _NTOTUNPLEDGEQUANTITY, value, "NTOTUNPLEDGEQUANTITY"); }
        }

        /// <summary>
        /// A double cannot hold every decimal fraction exactly: 0.1 plus 0.2 gives
        /// 0.30000000000000004, so comparing quantities with == can fail.
        /// </summary>
        private double _NUNPLEDGEQUANTITY;
        [DataMember]
        public double NUNPLEDGEQUANTITY
        {
            get { return _NUNPLEDGEQUANTITY; }
            set { SetValue(ref _NUNPLEDGEQUANTITY, value, "NUNPLEDGEQUANTITY"); }
        }

        /// <summary>
        /// An int, so the rate holds whole numbers only; a rate of 2.5 cannot be stored here
        /// without rounding or truncation.
        /// </summary>
        private int _NUNPLEDGERATE;
        [DataMember]
        public int NUNPLEDGERATE
        {
            get { return _NUNPLEDGERATE; }
            set { SetValue(ref _NUNPLEDGERATE, value, "NUNPLEDGERATE"); }
        }

        /// <summary>
        /// NUNPLEDGESUBTRANSACTION here and NPLEDGESUBTRAN above are separate int members, and
        /// UnPledgeDetailsSC carries only NPLEDGESUBTRAN.
        /// </summary>
        private int _NUNPLEDGESUBTRANSACTION;
        [DataMember]
        public int NUNPLEDGESUBTRANSACTION
        {
            get { return _NUNPLEDGESUBTRANSACTION; }
            set { SetValue(ref _NUNPLEDGESUBTRANSACTION, value, "NUNPLEDGESUBTRANSACTION"); }
        }

        /// <summary>
        /// A double, while NUNPLEDGEVALUEOLD below is an int. Copying the current value into the
        /// old one needs a cast that truncates toward zero, so 1,234.99 becomes 1,234 and -3.7
        /// becomes -3.
        /// </summary>
        private double _NUNPLEDGEVALUE;
        [DataMember]
        public double NUNPLEDGEVALUE
        {
            get { return _NUNPLEDGEVALUE; }
            set { SetValue(ref _NUNPLEDGEVALUE, value, "NUNPLEDGEVALUE"); }
        }

        private int _NUNPLEDGEVALUEOLD;
        [DataMember]
        public int NUNPLEDGEVALUEOLD
        {
            get { return _NUNPLEDGEVALUEOLD; }
            set { SetValue(ref _NUNPLEDGEVALUEOLD, value, "NUNPLEDGEVALUEOLD"); }
        }
    }
}
