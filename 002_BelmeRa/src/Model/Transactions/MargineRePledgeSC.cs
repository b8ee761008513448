/*
 * Holds one repledge row as a serializable data contract, the widest in this group, combining
 * codes, status strings, four dates, quantities, a rate and a value. Every property is backed by a
 * private field and assigned through ModelBase's SetValue together with its own name. The unpledge
 * quantities and value are double, the rate and confiscate total are int, and both
 * available-quantity fields are nullable, so fill and read code must respect those types. The
 * dates are non-nullable and read as DateTime.MinValue when never set.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    [DataContract]
    public class MargineRePledgeSC : ModelBase<MargineRePledgeSC>
    {
        private string _CAGREEMENTNO;
        [DataMember]
        public string CAGREEMENTNO
        {
            get { return _CAGREEMENTNO; }
            set { SetValue(ref _CAGREEMENTNO, value, "CAGREEMENTNO"); }
        }

        private string _CCMID;
        [DataMember]
        public string CCMID
        {
            get { return _CCMID; }
            set { SetValue(ref _CCMID, value, "CCMID"); }
        }

        /// <summary>
        /// Two exchange-id members sit side by side, CEXCHANGEDID and CEXCHNGEID; with default
        /// DataMember names a payload carrying one spelling fills only that property.
        /// </summary>
        private string _CEXCHANGEDID;
        [DataMember]
        public string CEXCHANGEDID
        {
            get { return _CEXCHANGEDID; }
            set { SetValue(ref _CEXCHANGEDID, value, "CEXCHANGEDID"); }
        }

        private string _CEXCHNGEID;
        [DataMember]
        public string CEXCHNGEID
        {
            get { return _CEXCHNGEID; }
            set { SetValue(ref _CEXCHNGEID, value, "CEXCHNGEID"); }
        }

        private string _CINTERNALSLIPNO;
        [DataMember]
        public string CINTERNALSLIPNO
        {
            get { return _CINTERNALSLIPNO; }
            set { SetValue(ref _CINTERNALSLIPNO, value, "CINTERNALSLIPNO"); }
        }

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

        /// <summary>
        /// CPLEDGESTATUS and CSTATUSFLAG below are both free strings, and nothing here ties one to
        /// the other.
        /// </summary>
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

        private string _CSTATUSFLAG;
        [DataMember]
        public string CSTATUSFLAG
        {
            get { return _CSTATUSFLAG; }
            set { SetValue(ref _CSTATUSFLAG, value, "CSTATUSFLAG"); }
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

        /// <summary>
        /// All four dates in this class are plain DateTime, so none can carry null.
        /// </summary>
        private DateTime _DDATEOFRECEIPT;
        [DataMember]
        public DateTime DDATEOFRECEIPT
        {
            get { return _DDATEOFRECEIPT; }
            set { SetValue(ref _DDATEOFRECEIPT, value, "DDATEOFRECEIPT"); }
        }

        private DateTime _DPLEDGEEXECDATE;
        [DataMember]
        public DateTime DPLEDGEEXECDATE
        {
            get { return _DPLEDGEEXECDATE; }
            set { SetValue(ref _DPLEDGEEXECDATE, value, "DPLEDGEEXECDATE"); }
        }

        private DateTime _DPLEDGEEXPDATE;
        [DataMember]
        public DateTime DPLEDGEEXPDATE
        {
            get { return _DPLEDGEEXPDATE; }
            set { SetValue(ref _DPLEDGEEXPDATE, value, "DPLEDGEEXPDATE"); }
        }

        private DateTime _DTRANSACTIONDATE;
        [DataMember]
        public DateTime DTRANSACTIONDATE
        {
            get { return _DTRANSACTIONDATE; }
            set { SetValue(ref _DTRANSACTIONDATE, value, "DTRANSACTIONDATE"); }
        }

        /// <summary>
        /// double? keeps null distinct from 0; lifted arithmetic with null gives null, so 10 +
        /// NAVAILABLEQTY is null, not 10, when it is unset.
        /// </summary>
        private double? _NAVAILABLEQTY;
        [DataMember]
        public double? NAVAILABLEQTY
        {
            get { return _NAVAILABLEQTY; }
            set { SetValue(ref _NAVAILABLEQTY, value, "NAVAILABLEQTY"); }
        }

        /// <summary>
        /// Also double?, so any arithmetic with it, such as NAVLQTYVAL * 2, yields null while it is
        /// null.
        /// </summary>
        private double? _NAVLQTYVAL;
        [DataMember]
        public double? NAVLQTYVAL
        {
            get { return _NAVLQTYVAL; }
            set { SetValue(ref _NAVLQTYVAL, value, "NAVLQTYVAL"); }
        }

        private int _NCCID;
        [DataMember]
        public int NCCID
        {
            get { return _NCCID; }
            set { SetValue(ref _NCCID, value, "NCCID"); }
        }

        /// <summary>
        /// Serialized as NFIRMNUMBER, while the param classes spell it NFirmNumber; contract names
        /// are case-sensitive, so one payload shape does not bind to both.
        /// </summary>
        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        /// <summary>
        /// int, so it cannot hold values above 2,147,483,647 that the long NSERIALNO below can.
        /// </summary>
        private int _NMPSEQUENCENO;
        [DataMember]
        public int NMPSEQUENCENO
        {
            get { return _NMPSEQUENCENO; }
            set { SetValue(ref _NMPSEQUENCENO, value, "NMPSEQUENCENO"); }
        }

        /// <summary>
        /// NPLEDGESUBTRAN and NUNPLEDGESUBTRANSACTION further down are separate int members; each
        /// reads 0 when unset.
        /// </summary>
        private int _NPLEDGESUBTRAN;
        [DataMember]
        public int NPLEDGESUBTRAN
        {
            get { return _NPLEDGESUBTRAN; }
            set { SetValue(ref _NPLEDGESUBTRAN, value, "NPLEDGESUBTRAN"); }
        }

        private long _NSERIALNO;
        [DataMember]
        public long NSERIALNO
        {
            get { return _NSERIALNO; }
            set { SetValue(ref _NSERIALNO, value, "NSERIALNO"); }
        }

        /// <summary>
        /// The confiscate total is int while the two unpledge quantities below are double, so
        /// mixing them promotes to double.
        /// </summary>
        private int _NTOTCONFISCATEQUANTITY;
        [DataMember]
        public int NTOTCONFISCATEQUANTITY
        {
            get { return _NTOTCONFISCATEQUANTITY; }
            set { SetValue(ref _NTOTCONFISCATEQUANTITY, value, "NTOTCONFISCATEQUANTITY"); }
        }

        private double _NTOTUNPLEDGEQUANTITY;
        [DataMember]
        public double NTOTUNPLEDGEQUANTITY
        {
            get { return _NTOTUNPLEDGEQUANTITY; }
            set { SetValue(ref _NTOTUNPLEDGEQUANTITY, value, "NTOTUNPLEDGEQUANTITY"); }
        }

        private double _NUNPLEDGEQUANTITY;
        [DataMember]
        public double NUNPLEDGEQUANTITY
        {
            get { return _NUNPLEDGEQUANTITY; }
            set { SetValue(ref _NUNPLEDGEQUANTITY, value, "NUNPLEDGEQUANTITY"); }
        }

        /// <summary>
        /// int, so a fractional rate must be rounded or truncated before it is stored; casting
        /// 12.75 to int gives 12.
        /// </summary>
        private int _NUNPLEDGERATE;
        [DataMember]
        public int NUNPLEDGERATE
        {
            get { return _NUNPLEDGERATE; }
            set { SetValue(ref _NUNPLEDGERATE, value, "NUNPLEDGERATE"); }
        }

        private int _NUNPLEDGESUBTRANSACTION;
        [DataMember]
        public int NUNPLEDGESUBTRANSACTION
        {
            get { return _NUNPLEDGESUBTRANSACTION; }
            set { SetValue(ref _NUNPLEDGESUBTRANSACTION, value, "NUNPLEDGESUBTRANSACTION"); }
        }

        /// <summary>
        /// Held as double, so sums can carry binary rounding: 0.1 + 0.2 gives 0.30000000000000004.
        /// </summary>
        private double _NUNPLEDGEVALUE;
        [DataMember]
        public double NUNPLEDGEVALUE
        {
            get { return _NUNPLEDGEVALUE; }
            set { SetValue(ref _NUNPLEDGEVALUE, value, "NUNPLEDGEVALUE"); }
        }

        /// <summary>
        /// The lowercase name is the wire name as written; CPLEDGEENAME in a payload would not
        /// bind.
        /// </summary>
        private string _cpledgeename;
        [DataMember]
        public string cpledgeename
        {
            get { return _cpledgeename; }
            set { SetValue(ref _cpledgeename, value, "cpledgeename"); }
        }
    }
}
