/*
 * Holds an account name, financial year, month, two marking switches, the opening balance in both
 * text and numeric form, a clearance date, several balances, a firm number and RECOSTATUS as
 * serializable properties. No balance is computed here; the caller sets each figure.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    [DataContract]
    public class BankRecoManualParamSC : ModelBase<BankRecoManualParamSC>
    {
        private string _ACCTNAME;
        [DataMember]
        public string ACCTNAME
        {
            get { return _ACCTNAME; }
            set { SetValue(ref _ACCTNAME, value, "ACCTNAME"); }
        }

        private string _CFINANCIALYEAR;
        [DataMember]
        public string CFINANCIALYEAR
        {
            get { return _CFINANCIALYEAR; }
            set { SetValue(ref _CFINANCIALYEAR, value, "CFINANCIALYEAR"); }
        }

        /// <summary>
        /// CMARKALL and CUNMARKALL are separate bools, so both can be true at once. Nothing in this
        /// class keeps them exclusive, so the code that reads them decides which one wins.
        /// </summary>
        private bool _CMARKALL;
        [DataMember]
        public bool CMARKALL
        {
            get { return _CMARKALL; }
            set { SetValue(ref _CMARKALL, value, "CMARKALL"); }
        }

        private string _CMONTH;
        [DataMember]
        public string CMONTH
        {
            get { return _CMONTH; }
            set { SetValue(ref _CMONTH, value, "CMONTH"); }
        }

        /// <summary>
        /// CTXTOPBAL is text while NOPBAL is a double. This class does not parse one into the
        /// other, so they stay in step only if the caller updates both.
        /// </summary>
        private string _CTXTOPBAL;
        [DataMember]
        public string CTXTOPBAL
        {
            get { return _CTXTOPBAL; }
            set { SetValue(ref _CTXTOPBAL, value, "CTXTOPBAL"); }
        }

        private bool _CUNMARKALL;
        [DataMember]
        public bool CUNMARKALL
        {
            get { return _CUNMARKALL; }
            set { SetValue(ref _CUNMARKALL, value, "CUNMARKALL"); }
        }

        /// <summary>
        /// DClearanceDate is non-nullable and reads as DateTime.MinValue until assigned.
        /// </summary>
        private DateTime _DClearanceDate;
        [DataMember]
        public DateTime DClearanceDate
        {
            get { return _DClearanceDate; }
            set { SetValue(ref _DClearanceDate, value, "DClearanceDate"); }
        }

        /// <summary>
        /// The balances are binary doubles, so sums drift: 0.1 + 0.2 gives 0.30000000000000004.
        /// Comparing a running balance with a bank balance by exact equality can therefore fail by
        /// such a margin.
        /// </summary>
        private double _NBANKBAL;
        [DataMember]
        public double NBANKBAL
        {
            get { return _NBANKBAL; }
            set { SetValue(ref _NBANKBAL, value, "NBANKBAL"); }
        }

        private double _NCLOSEBAL;
        [DataMember]
        public double NCLOSEBAL
        {
            get { return _NCLOSEBAL; }
            set { SetValue(ref _NCLOSEBAL, value, "NCLOSEBAL"); }
        }

        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        private double _NOPBAL;
        [DataMember]
        public double NOPBAL
        {
            get { return _NOPBAL; }
            set { SetValue(ref _NOPBAL, value, "NOPBAL"); }
        }

        private double _NRUNBAL;
        [DataMember]
        public double NRUNBAL
        {
            get { return _NRUNBAL; }
            set { SetValue(ref _NRUNBAL, value, "NRUNBAL"); }
        }

        /// <summary>
        /// NTEMPBANKBAL is held apart from NBANKBAL, and setting one does not copy its value to the
        /// other.
        /// </summary>
        private double _NTEMPBANKBAL;
        [DataMember]
        public double NTEMPBANKBAL
        {
            get { return _NTEMPBANKBAL; }
            set { SetValue(ref _NTEMPBANKBAL, value, "NTEMPBANKBAL"); }
        }

        private string _RECOSTATUS;
        [DataMember]
        public string RECOSTATUS
        {
            get { return _RECOSTATUS; }
            set { SetValue(ref _RECOSTATUS, value, "RECOSTATUS"); }
        }
    }
}
