/*
 * Holds one wide row of a transaction and holding report as a serializable object, each property
 * storing through SetValue from ModelBase under its own name. It carries several groups of related
 * values side by side: balance quantities, opening and closing balances, debit and credit amounts,
 * and closing rate and value. Several facts appear more than once under different names and types;
 * the date, for example, is held in dTransactiondate, TRANDATE and DTRANDATE. Nothing in the class
 * derives one field from another, so each field is only as consistent as whatever fills it.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    /// <summary>
    /// When reading, the DataContractSerializer matches members by name, so each property must keep
    /// its exact spelling and case, including forms such as Closing_Bal. A member absent from
    /// incoming data is left at its default rather than raising an error, since none is marked
    /// IsRequired.
    /// </summary>
    [DataContract]
    public class vwRptTranAllSC : ModelBase<vwRptTranAllSC>
    {
        private string _CCOUNTERSETTLEMENTID;
        [DataMember]
        public string CCOUNTERSETTLEMENTID
        {
            get { return _CCOUNTERSETTLEMENTID; }
            set { SetValue(ref _CCOUNTERSETTLEMENTID, value, "CCOUNTERSETTLEMENTID"); }
        }

        /// <summary>
        /// NBAL is int?, so null means no balance was supplied and stays distinct from 0. Reading
        /// it as an int needs NBAL ?? 0 or .Value, and .Value throws when NBAL is null.
        /// </summary>
        private int? _NBAL;
        [DataMember]
        public int? NBAL
        {
            get { return _NBAL; }
            set { SetValue(ref _NBAL, value, "NBAL"); }
        }

        private string _cCdslDescription;
        [DataMember]
        public string cCdslDescription
        {
            get { return _cCdslDescription; }
            set { SetValue(ref _cCdslDescription, value, "cCdslDescription"); }
        }

        private string _cClientBoId;
        [DataMember]
        public string cClientBoId
        {
            get { return _cClientBoId; }
            set { SetValue(ref _cClientBoId, value, "cClientBoId"); }
        }

        private string _cIsinShortname;
        [DataMember]
        public string cIsinShortname
        {
            get { return _cIsinShortname; }
            set { SetValue(ref _cIsinShortname, value, "cIsinShortname"); }
        }

        private string _cIsincode;
        [DataMember]
        public string cIsincode
        {
            get { return _cIsincode; }
            set { SetValue(ref _cIsincode, value, "cIsincode"); }
        }

        private string _cTransactiontype;
        [DataMember]
        public string cTransactiontype
        {
            get { return _cTransactiontype; }
            set { SetValue(ref _cTransactiontype, value, "cTransactiontype"); }
        }

        /// <summary>
        /// The three balance quantities are int, whose range ends at 2,147,483,647. Adding them in
        /// int arithmetic can overflow: two values of 1,500,000,000 sum past the limit and, in the
        /// default unchecked context, wrap to a negative number.
        /// </summary>
        private int _nconBalQty;
        [DataMember]
        public int nconBalQty
        {
            get { return _nconBalQty; }
            set { SetValue(ref _nconBalQty, value, "nconBalQty"); }
        }

        private int _nholdBalQty;
        [DataMember]
        public int nholdBalQty
        {
            get { return _nholdBalQty; }
            set { SetValue(ref _nholdBalQty, value, "nholdBalQty"); }
        }

        private int _nmatBalQty;
        [DataMember]
        public int nmatBalQty
        {
            get { return _nmatBalQty; }
            set { SetValue(ref _nmatBalQty, value, "nmatBalQty"); }
        }
    

        /// <summary>
        /// cDrCr is a string kept apart from the DEBIT/CREDIT and NDEBIT/NCREDIT amounts below. The
        /// class does not tie this marker to which amount is filled.
        /// </summary>
        private string _cDrCr;
        [DataMember]
        public string cDrCr
        {
            get { return _cDrCr; }
            set { SetValue(ref _cDrCr, value, "cDrCr"); }
        }

        /// <summary>
        /// nQuantity is a double while NDRQTY and NCRQTY are decimal. C# has no implicit conversion
        /// between double and decimal, so comparing or adding them needs an explicit cast.
        /// </summary>
        private double _nQuantity;
        [DataMember]
        public double nQuantity
        {
            get { return _nQuantity; }
            set { SetValue(ref _nQuantity, value, "nQuantity"); }
        }

        /// <summary>
        /// This number is a long here but a string in vwRptGlobBillTranAllSC, so moving values
        /// between the two row types needs a conversion.
        /// </summary>
        private long _nDrnNumber;
        [DataMember]
        public long nDrnNumber
        {
            get { return _nDrnNumber; }
            set { SetValue(ref _nDrnNumber, value, "nDrnNumber"); }
        }

        private DateTime _dTransactiondate;
        [DataMember]
        public DateTime dTransactiondate
        {
            get { return _dTransactiondate; }
            set { SetValue(ref _dTransactiondate, value, "dTransactiondate"); }
        }

        private string _nCdslTransactionNo;
        [DataMember]
        public string nCdslTransactionNo
        {
            get { return _nCdslTransactionNo; }
            set { SetValue(ref _nCdslTransactionNo, value, "nCdslTransactionNo"); }
        }

        /// <summary>
        /// BEGINBALANCE, ENDBALANCE and RUNNINGBALANCE are doubles, while CREDIT and DEBIT are
        /// decimal. An expression such as RUNNINGBALANCE + (double)CREDIT - (double)DEBIT needs
        /// those casts and picks up binary rounding. For example, 0.1 + 0.2 gives
        /// 0.30000000000000004 as a double but exactly 0.3 as a decimal.
        /// </summary>
        private double _BEGINBALANCE;
        [DataMember]
        public double BEGINBALANCE
        {
            get { return _BEGINBALANCE; }
            set { SetValue(ref _BEGINBALANCE, value, "BEGINBALANCE"); }
        }

        private double _ENDBALANCE;
        [DataMember]
        public double ENDBALANCE
        {
            get { return _ENDBALANCE; }
            set { SetValue(ref _ENDBALANCE, value, "ENDBALANCE"); }
        }

        private double _NBOQTY;
        [DataMember]
        public double NBOQTY
        {
            get { return _NBOQTY; }
            set { SetValue(ref _NBOQTY, value, "NBOQTY"); }
        }

        private double _NBOVAL;
        [DataMember]
        public double NBOVAL
        {
            get { return _NBOVAL; }
            set { SetValue(ref _NBOVAL, value, "NBOVAL"); }
        }

        private string _ISIN;
        [DataMember]
        public string ISIN
        {
            get { return _ISIN; }
            set { SetValue(ref _ISIN, value, "ISIN"); }
        }

        private string _SCRIPNAME;
        [DataMember]
        public string SCRIPNAME
        {
            get { return _SCRIPNAME; }
            set { SetValue(ref _SCRIPNAME, value, "SCRIPNAME"); }
        }

        /// <summary>
        /// TRANDATE, DTRANDATE and dTransactiondate are three independent DateTime fields. Each one
        /// that is never set reads as DateTime.MinValue.
        /// </summary>
        private DateTime _TRANDATE;
        [DataMember]
        public DateTime TRANDATE
        {
            get { return _TRANDATE; }
            set { SetValue(ref _TRANDATE, value, "TRANDATE"); }
        }

        private string _TRANTYPE;
        [DataMember]
        public string TRANTYPE
        {
            get { return _TRANTYPE; }
            set { SetValue(ref _TRANTYPE, value, "TRANTYPE"); }
        }

        private string _NARRATION;
        [DataMember]
        public string NARRATION
        {
            get { return _NARRATION; }
            set { SetValue(ref _NARRATION, value, "NARRATION"); }
        }

        /// <summary>
        /// CREDIT/DEBIT and NCREDIT/NDEBIT are two separate decimal pairs. Setting one pair leaves
        /// the other at 0m.
        /// </summary>
        private decimal _CREDIT;
        [DataMember]
        public decimal CREDIT
        {
            get { return _CREDIT; }
            set { SetValue(ref _CREDIT, value, "CREDIT"); }
        }

        private decimal _DEBIT;
        [DataMember]
        public decimal DEBIT
        {
            get { return _DEBIT; }
            set { SetValue(ref _DEBIT, value, "DEBIT"); }
        }

        private double _RUNNINGBALANCE;
        [DataMember]
        public double RUNNINGBALANCE
        {
            get { return _RUNNINGBALANCE; }
            set { SetValue(ref _RUNNINGBALANCE, value, "RUNNINGBALANCE"); }
        }

        /// <summary>
        /// Closing_Value is stored, not computed from Closing_Bal and Closing_Rate. For a balance
        /// of 100 at a rate of 12.5, the class keeps whatever value it is given, whether 1250 or
        /// anything else.
        /// </summary>
        private decimal _Closing_Bal;
        [DataMember]
        public decimal Closing_Bal
        {
            get { return _Closing_Bal; }
            set { SetValue(ref _Closing_Bal, value, "Closing_Bal"); }
        }

        private decimal _Closing_Rate;
        [DataMember]
        public decimal Closing_Rate
        {
            get { return _Closing_Rate; }
            set { SetValue(ref _Closing_Rate, value, "Closing_Rate"); }
        }

        private decimal _Closing_Value;
        [DataMember]
        public decimal Closing_Value
        {
            get { return _Closing_Value; }
            set { SetValue(ref _Closing_Value, value, "Closing_Value"); }
        }

        private DateTime _DTRANDATE;
        [DataMember]
        public DateTime DTRANDATE
        {
            get { return _DTRANDATE; }
            set { SetValue(ref _DTRANDATE, value, "DTRANDATE"); }
        }

        private string _CDESCRIPTION;
        [DataMember]
        public string CDESCRIPTION
        {
            get { return _CDESCRIPTION; }
            set { SetValue(ref _CDESCRIPTION, value, "CDESCRIPTION"); }
        }

        private decimal _NDEBIT;
        [DataMember]
        public decimal NDEBIT
        {
            get { return _NDEBIT; }
            set { SetValue(ref _NDEBIT, value, "NDEBIT"); }
        }

        private decimal _NCREDIT;
        [DataMember]
        public decimal NCREDIT
        {
            get { return _NCREDIT; }
            set { SetValue(ref _NCREDIT, value, "NCREDIT"); }
        }

        private string _CTRANTYPE;
        [DataMember]
        public string CTRANTYPE
        {
            get { return _CTRANTYPE; }
            set { SetValue(ref _CTRANTYPE, value, "CTRANTYPE"); }
        }

        private string _CNARRATION;
        [DataMember]
        public string CNARRATION
        {
            get { return _CNARRATION; }
            set { SetValue(ref _CNARRATION, value, "CNARRATION"); }
        }

        /// <summary>
        /// NDRQTY, NCRQTY and NRATE are decimal, which gives exact base-10 results for products
        /// such as 3 * 0.1m = 0.3m.
        /// </summary>
        private decimal _NDRQTY;
        [DataMember]
        public decimal NDRQTY
        {
            get { return _NDRQTY; }
            set { SetValue(ref _NDRQTY, value, "NDRQTY"); }
        }

        private decimal _NCRQTY;
        [DataMember]
        public decimal NCRQTY
        {
            get { return _NCRQTY; }
            set { SetValue(ref _NCRQTY, value, "NCRQTY"); }
        }

        private decimal _NRATE;
        [DataMember]
        public decimal NRATE
        {
            get { return _NRATE; }
            set { SetValue(ref _NRATE, value, "NRATE"); }
        }
    }
}
