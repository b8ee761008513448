/*
 * Groups four lists of BankReconcilationSC rows, two balances held as strings and five nullable
 * doubles into one data contract. Each property is backed by a private field and replaced through
 * the inherited SetValue. The class computes nothing, so any relation between a list and its
 * like-named total is left to the code that fills it.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    [DataContract]
    public class BankReconcilationReportSC : ModelBase<BankReconcilationReportSC>
    {
        /// <summary>
        /// Each list is null until assigned. Adding or removing rows changes the list in place and
        /// does not pass through SetValue; only assigning a new list does.
        /// </summary>
        private List<BelmeRa.Model.Reports.BankReconcilationSC> _BankRecoCreditList;
        [DataMember]
        public List<BelmeRa.Model.Reports.BankReconcilationSC> BankRecoCreditList
        {
            get { return _BankRecoCreditList; }
            set { SetValue(ref _BankRecoCreditList, value, "BankRecoCreditList"); }
        }

        private List<BelmeRa.Model.Reports.BankReconcilationSC> _BankRecoDebitList;
        [DataMember]
        public List<BelmeRa.Model.Reports.BankReconcilationSC> BankRecoDebitList
        {
            get { return _BankRecoDebitList; }
            set { SetValue(ref _BankRecoDebitList, value, "BankRecoDebitList"); }
        }

        private List<BelmeRa.Model.Reports.BankReconcilationSC> _BankRecoPaymentList;
        [DataMember]
        public List<BelmeRa.Model.Reports.BankReconcilationSC> BankRecoPaymentList
        {
            get { return _BankRecoPaymentList; }
            set { SetValue(ref _BankRecoPaymentList, value, "BankRecoPaymentList"); }
        }

        private List<BelmeRa.Model.Reports.BankReconcilationSC> _BankRecoReceiptList;
        [DataMember]
        public List<BelmeRa.Model.Reports.BankReconcilationSC> BankRecoReceiptList
        {
            get { return _BankRecoReceiptList; }
            set { SetValue(ref _BankRecoReceiptList, value, "BankRecoReceiptList"); }
        }

        /// <summary>
        /// The same two balance strings appear in BankReconcilationReportParamSC; this class does
        /// not copy them from there.
        /// </summary>
        private string _CCLOSINGBALANCE;
        [DataMember]
        public string CCLOSINGBALANCE
        {
            get { return _CCLOSINGBALANCE; }
            set { SetValue(ref _CCLOSINGBALANCE, value, "CCLOSINGBALANCE"); }
        }

        private string _COPENINGBALANCE;
        [DataMember]
        public string COPENINGBALANCE
        {
            get { return _COPENINGBALANCE; }
            set { SetValue(ref _COPENINGBALANCE, value, "COPENINGBALANCE"); }
        }

        /// <summary>
        /// OPBALANCE is a nullable double beside the string COPENINGBALANCE; no code here keeps the
        /// two in step, so a reader should not assume they agree.
        /// </summary>
        private double? _OPBALANCE;
        [DataMember]
        public double? OPBALANCE
        {
            get { return _OPBALANCE; }
            set { SetValue(ref _OPBALANCE, value, "OPBALANCE"); }
        }

        /// <summary>
        /// The four totals are nullable, so null can mark an absent total as distinct from 0. As
        /// doubles, sums of fractional amounts may carry binary rounding, such as 0.1 plus 0.2
        /// giving 0.30000000000000004.
        /// </summary>
        private double? _NBankRecoReceipt;
        [DataMember]
        public double? NBankRecoReceipt
        {
            get { return _NBankRecoReceipt; }
            set { SetValue(ref _NBankRecoReceipt, value, "NBankRecoReceipt"); }
        }

        private double? _NBankRecoPayment;
        [DataMember]
        public double? NBankRecoPayment
        {
            get { return _NBankRecoPayment; }
            set { SetValue(ref _NBankRecoPayment, value, "NBankRecoPayment"); }
        }

        private double? _NBankRecoDebit;
        [DataMember]
        public double? NBankRecoDebit
        {
            get { return _NBankRecoDebit; }
            set { SetValue(ref _NBankRecoDebit, value, "NBankRecoDebit"); }
        }

        private double? _NBankRecoCredit;
        [DataMember]
        public double? NBankRecoCredit
        {
            get { return _NBankRecoCredit; }
            set { SetValue(ref _NBankRecoCredit, value, "NBankRecoCredit"); }
        }
    }
}
