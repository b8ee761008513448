/*
 * Carries nine values as a data contract: int journal credit and debit, five strings for series,
 * voucher number, account code, account name and narration, and two decimal quantities. Each
 * setter stores through SetValue with its own name. Serialized member names follow the property
 * spelling exactly, including the lower-case cseriescode and nvoucherno.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    [DataContract]
    public class JVREMainSC : ModelBase<JVREMainSC>
    {
        /// <summary>
        /// An int holds whole numbers up to 2,147,483,647, so a fractional amount such as 10.50
        /// cannot be stored here unless the caller rounds it.
        /// </summary>
        private int _NJOURNALCREDIT;
        [DataMember]
        public int NJOURNALCREDIT
        {
            get { return _NJOURNALCREDIT; }
            set { SetValue(ref _NJOURNALCREDIT, value, "NJOURNALCREDIT"); }
        }

        private int _NJOURNALDEBIT;
        [DataMember]
        public int NJOURNALDEBIT
        {
            get { return _NJOURNALDEBIT; }
            set { SetValue(ref _NJOURNALDEBIT, value, "NJOURNALDEBIT"); }
        }

        private string _cseriescode;
        [DataMember]
        public string cseriescode
        {
            get { return _cseriescode; }
            set { SetValue(ref _cseriescode, value, "cseriescode"); }
        }

        /// <summary>
        /// A string rather than a number, so "007" keeps its leading zeros and is compared as text.
        /// </summary>
        private string _nvoucherno;
        [DataMember]
        public string nvoucherno
        {
            get { return _nvoucherno; }
            set { SetValue(ref _nvoucherno, value, "nvoucherno"); }
        }

        private string _CACCOUNTCODE;
        [DataMember]
        public string CACCOUNTCODE
        {
            get { return _CACCOUNTCODE; }
            set { SetValue(ref _CACCOUNTCODE, value, "CACCOUNTCODE"); }
        }

        private string _CACCOUNTNAME;
        [DataMember]
        public string CACCOUNTNAME
        {
            get { return _CACCOUNTNAME; }
            set { SetValue(ref _CACCOUNTNAME, value, "CACCOUNTNAME"); }
        }

        private string _CNARRATION;
        [DataMember]
        public string CNARRATION
        {
            get { return _CNARRATION; }
            set { SetValue(ref _CNARRATION, value, "CNARRATION"); }
        }

        /// <summary>
        /// A decimal keeps base-10 quantities exact: 0.1 plus 0.2 gives exactly 0.3 here, where
        /// double would give 0.30000000000000004.
        /// </summary>
        private decimal _BCQty;
        [DataMember]
        public decimal BCQty
        {
            get { return _BCQty; }
            set { SetValue(ref _BCQty, value, "BCQty"); }
        }

        private decimal _SCQty;
        [DataMember]
        public decimal SCQty
        {
            get { return _SCQty; }
            set { SetValue(ref _SCQty, value, "SCQty"); }
        }
    }
}
