/*
 * Holds one row as serializable properties: account code and name, cheque and voucher text, a
 * description, financial year, payment and receipt amounts, three date fields and two entry
 * numbers. The class has no logic of its own.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    [DataContract]
    public class BankRecoManualSC : ModelBase<BankRecoManualSC>
    {
        private string _CACCTCODE;
        [DataMember]
        public string CACCTCODE
        {
            get { return _CACCTCODE; }
            set { SetValue(ref _CACCTCODE, value, "CACCTCODE"); }
        }

        private string _CACCTNAME;
        [DataMember]
        public string CACCTNAME
        {
            get { return _CACCTNAME; }
            set { SetValue(ref _CACCTNAME, value, "CACCTNAME"); }
        }

        /// <summary>
        /// CCHEQUE is text, so a cheque number keeps any leading zeros; for example, 000123 stays
        /// six characters.
        /// </summary>
        private string _CCHEQUE;
        [DataMember]
        public string CCHEQUE
        {
            get { return _CCHEQUE; }
            set { SetValue(ref _CCHEQUE, value, "CCHEQUE"); }
        }

        private string _CCOL10;
        [DataMember]
        public string CCOL10
        {
            get { return _CCOL10; }
            set { SetValue(ref _CCOL10, value, "CCOL10"); }
        }

        private string _CDESCRIPTION;
        [DataMember]
        public string CDESCRIPTION
        {
            get { return _CDESCRIPTION; }
            set { SetValue(ref _CDESCRIPTION, value, "CDESCRIPTION"); }
        }

        private string _CFINANCIALYEAR;
        [DataMember]
        public string CFINANCIALYEAR
        {
            get { return _CFINANCIALYEAR; }
            set { SetValue(ref _CFINANCIALYEAR, value, "CFINANCIALYEAR"); }
        }

        /// <summary>
        /// COLDDATE and DVALUEDATE are strings while DDATE is a DateTime. These two hold whatever
        /// date text the caller supplies, in any format, and need parsing before any date
        /// comparison.
        /// </summary>
        private string _COLDDATE;
        [DataMember]
        public string COLDDATE
        {
            get { return _COLDDATE; }
            set { SetValue(ref _COLDDATE, value, "COLDDATE"); }
        }

        /// <summary>
        /// CPAYMENT and CRECEIPT are doubles despite their prefix and default to 0. A row with
        /// neither set reads as a zero payment and zero receipt rather than as missing values.
        /// </summary>
        private double _CPAYMENT;
        [DataMember]
        public double CPAYMENT
        {
            get { return _CPAYMENT; }
            set { SetValue(ref _CPAYMENT, value, "CPAYMENT"); }
        }

        private double _CRECEIPT;
        [DataMember]
        public double CRECEIPT
        {
            get { return _CRECEIPT; }
            set { SetValue(ref _CRECEIPT, value, "CRECEIPT"); }
        }

        private string _CVOUCHER;
        [DataMember]
        public string CVOUCHER
        {
            get { return _CVOUCHER; }
            set { SetValue(ref _CVOUCHER, value, "CVOUCHER"); }
        }

        /// <summary>
        /// DDATE is non-nullable and reads as DateTime.MinValue until assigned.
        /// </summary>
        private DateTime _DDATE;
        [DataMember]
        public DateTime DDATE
        {
            get { return _DDATE; }
            set { SetValue(ref _DDATE, value, "DDATE"); }
        }

        private string _DVALUEDATE;
        [DataMember]
        public string DVALUEDATE
        {
            get { return _DVALUEDATE; }
            set { SetValue(ref _DVALUEDATE, value, "DVALUEDATE"); }
        }

        /// <summary>
        /// NENTRYNUMBER and NORDERENTRYNUMBER are independent ints defaulting to 0. Neither is
        /// derived from the other, and neither is checked for uniqueness here.
        /// </summary>
        private int _NENTRYNUMBER;
        [DataMember]
        public int NENTRYNUMBER
        {
            get { return _NENTRYNUMBER; }
            set { SetValue(ref _NENTRYNUMBER, value, "NENTRYNUMBER"); }
        }

        private int _NORDERENTRYNUMBER;
        [DataMember]
        public int NORDERENTRYNUMBER
        {
            get { return _NORDERENTRYNUMBER; }
            set { SetValue(ref _NORDERENTRYNUMBER, value, "NORDERENTRYNUMBER"); }
        }
    }
}
