/*
 * Combines two kinds of member in one data contract. Some read as report inputs: financial year, a
 * date and a ledger date, a branch-login flag, firm number, two valuation switches and user name.
 * Others read as results: holder counts, two valuations, ISIN code and name, and quantity. Every
 * one is a data member, so all are serialized whichever way an instance is used. Nothing here
 * derives one value from another.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.MISReports
{
    [DataContract]
    public class ActiveInactiveISINHolderReportSC : ModelBase<ActiveInactiveISINHolderReportSC>
    {
        private string _CFINANCIALYEAR;
        [DataMember]
        public string CFINANCIALYEAR
        {
            get { return _CFINANCIALYEAR; }
            set { SetValue(ref _CFINANCIALYEAR, value, "CFINANCIALYEAR"); }
        }

        /// <summary>
        /// DDATE and DLEDGERDATE are separate DateTime values. Unset, each holds DateTime.MinValue.
        /// </summary>
        private DateTime _DDATE;
        [DataMember]
        public DateTime DDATE
        {
            get { return _DDATE; }
            set { SetValue(ref _DDATE, value, "DDATE"); }
        }

        private DateTime _DLEDGERDATE;
        [DataMember]
        public DateTime DLEDGERDATE
        {
            get { return _DLEDGERDATE; }
            set { SetValue(ref _DLEDGERDATE, value, "DLEDGERDATE"); }
        }

        private bool _IsBranchLogin;
        [DataMember]
        public bool IsBranchLogin
        {
            get { return _IsBranchLogin; }
            set { SetValue(ref _IsBranchLogin, value, "IsBranchLogin"); }
        }

        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        /// <summary>
        /// These are two independent flags, both false until set. This class ties SHOWVALUATION to
        /// no valuation value, and SHOWVALUATIONLEDGER to no ledger value.
        /// </summary>
        private bool _SHOWVALUATION;
        [DataMember]
        public bool SHOWVALUATION
        {
            get { return _SHOWVALUATION; }
            set { SetValue(ref _SHOWVALUATION, value, "SHOWVALUATION"); }
        }

        private bool _SHOWVALUATIONLEDGER;
        [DataMember]
        public bool SHOWVALUATIONLEDGER
        {
            get { return _SHOWVALUATIONLEDGER; }
            set { SetValue(ref _SHOWVALUATIONLEDGER, value, "SHOWVALUATIONLEDGER"); }
        }

        /// <summary>
        /// The user name is plain text and stays null until set.
        /// </summary>
        private string _UserName;
        [DataMember]
        public string UserName
        {
            get { return _UserName; }
            set { SetValue(ref _UserName, value, "UserName"); }
        }

        /// <summary>
        /// The counts are stored separately, and NTOTALHOLDERS is not computed from the others.
        /// With 3 active and 2 inactive holders, the total reads 5 only if the producer sets it to
        /// 5.
        /// </summary>
        private int _NACTIVEHOLDERS;
        [DataMember]
        public int NACTIVEHOLDERS
        {
            get { return _NACTIVEHOLDERS; }
            set { SetValue(ref _NACTIVEHOLDERS, value, "NACTIVEHOLDERS"); }
        }

        private int _NINACTIVEHOLDERS;
        [DataMember]
        public int NINACTIVEHOLDERS
        {
            get { return _NINACTIVEHOLDERS; }
            set { SetValue(ref _NINACTIVEHOLDERS, value, "NINACTIVEHOLDERS"); }
        }

        private int _NTOTALHOLDERS;
        [DataMember]
        public int NTOTALHOLDERS
        {
            get { return _NTOTALHOLDERS; }
            set { SetValue(ref _NTOTALHOLDERS, value, "NTOTALHOLDERS"); }
        }

        /// <summary>
        /// Decimal valuations that read 0 until set.
        /// </summary>
        private decimal _LEDGERVALUATION;
        [DataMember]
        public decimal LEDGERVALUATION
        {
            get { return _LEDGERVALUATION; }
            set { SetValue(ref _LEDGERVALUATION, value, "LEDGERVALUATION"); }
        }

        private decimal _LEDGERVALUATIONONLEDGER;
        [DataMember]
        public decimal LEDGERVALUATIONONLEDGER
        {
            get { return _LEDGERVALUATIONONLEDGER; }
            set { SetValue(ref _LEDGERVALUATIONONLEDGER, value, "LEDGERVALUATIONONLEDGER"); }
        }

        /// <summary>
        /// The ISIN code and name are plain text, unchecked for length or format.
        /// </summary>
        private string _CISIN;
        [DataMember]
        public string CISIN
        {
            get { return _CISIN; }
            set { SetValue(ref _CISIN, value, "CISIN"); }
        }

        private string _CISINNAME;
        [DataMember]
        public string CISINNAME
        {
            get { return _CISINNAME; }
            set { SetValue(ref _CISINNAME, value, "CISINNAME"); }
        }

        /// <summary>
        /// The quantity is a decimal, so fractional quantities can be represented.
        /// </summary>
        private decimal _NQUANTITY;
        [DataMember]
        public decimal NQUANTITY
        {
            get { return _NQUANTITY; }
            set { SetValue(ref _NQUANTITY, value, "NQUANTITY"); }
        }
    }
}
