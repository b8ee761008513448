/*
 * Holds three strings and one int in a data contract, each set through ModelBase's SetValue with
 * its property name as a literal.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    [DataContract]
    public class CashBankSC : ModelBase<CashBankSC>
    {
        private string _CBANKCODE;
        [DataMember]
        public string CBANKCODE
        {
            get { return _CBANKCODE; }
            set { SetValue(ref _CBANKCODE, value, "CBANKCODE"); }
        }

        private string _CBANKNAME;
        [DataMember]
        public string CBANKNAME
        {
            get { return _CBANKNAME; }
            set { SetValue(ref _CBANKNAME, value, "CBANKNAME"); }
        }

        /// <summary>
        /// NFIRMNUMBER is an int and reads 0 when unset; CashBankReceiptParam and
        /// CashBankReceiptPaymentSC carry an int of the same name, so it copies across without
        /// conversion.
        /// </summary>
        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        private string _CGROUPCODE;
        [DataMember]
        public string CGROUPCODE
        {
            get { return _CGROUPCODE; }
            set { SetValue(ref _CGROUPCODE, value, "CGROUPCODE"); }
        }
    }
}
