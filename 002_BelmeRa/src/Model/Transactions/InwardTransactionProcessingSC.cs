/*
 * Holds client, fee, cash-pay bank, date and count values together with a nested
 * InwardBankDetailsSC, all as serializable properties whose setters go through ModelBase's
 * SetValue. The nested object serializes as a child element inside this one, so a receiver gets
 * both in one payload. The class performs no checks or calculations and only stores what callers
 * assign.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    [DataContract]
    public class InwardTransactionProcessingSC : ModelBase<InwardTransactionProcessingSC>
    {
        private string _CASHBANKDESC;
        [DataMember]
        public string CASHBANKDESC
        {
            get { return _CASHBANKDESC; }
            set { SetValue(ref _CASHBANKDESC, value, "CASHBANKDESC"); }
        }

        /// <summary>
        /// The CASHPAY strings are separate from the bank fields on the nested
        /// InwardBankDetailsSCData; nothing here copies values between them.
        /// </summary>
        private string _CASHPAYBANKACCOUNT;
        [DataMember]
        public string CASHPAYBANKACCOUNT
        {
            get { return _CASHPAYBANKACCOUNT; }
            set { SetValue(ref _CASHPAYBANKACCOUNT, value, "CASHPAYBANKACCOUNT"); }
        }

        private string _CASHPAYBANKCODE;
        [DataMember]
        public string CASHPAYBANKCODE
        {
            get { return _CASHPAYBANKCODE; }
            set { SetValue(ref _CASHPAYBANKCODE, value, "CASHPAYBANKCODE"); }
        }

        private string _CASHPAYCHEQUE;
        [DataMember]
        public string CASHPAYCHEQUE
        {
            get { return _CASHPAYCHEQUE; }
            set { SetValue(ref _CASHPAYCHEQUE, value, "CASHPAYCHEQUE"); }
        }

        /// <summary>
        /// Same name and type as on InstructionsSC; the classes are distinct ModelBase
        /// instantiations and nothing here links their values.
        /// </summary>
        private string _CCLIENTBOID;
        [DataMember]
        public string CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }

        private string _CCLIENTNAME;
        [DataMember]
        public string CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set { SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME"); }
        }

        private string _CDPINTERNALREFERENCENO;
        [DataMember]
        public string CDPINTERNALREFERENCENO
        {
            get { return _CDPINTERNALREFERENCENO; }
            set { SetValue(ref _CDPINTERNALREFERENCENO, value, "CDPINTERNALREFERENCENO"); }
        }

        private string _CFEESECODE;
        [DataMember]
        public string CFEESECODE
        {
            get { return _CFEESECODE; }
            set { SetValue(ref _CFEESECODE, value, "CFEESECODE"); }
        }

        private string _CFEESEDESC;
        [DataMember]
        public string CFEESEDESC
        {
            get { return _CFEESEDESC; }
            set { SetValue(ref _CFEESEDESC, value, "CFEESEDESC"); }
        }

        /// <summary>
        /// Also present on InwardBankDetailsSC under the same mixed-case name; this outer value and
        /// the nested one are stored separately.
        /// </summary>
        private string _CFinancialyear;
        [DataMember]
        public string CFinancialyear
        {
            get { return _CFinancialyear; }
            set { SetValue(ref _CFinancialyear, value, "CFinancialyear"); }
        }

        private string _COPERATOR;
        [DataMember]
        public string COPERATOR
        {
            get { return _COPERATOR; }
            set { SetValue(ref _COPERATOR, value, "COPERATOR"); }
        }

        /// <summary>
        /// DRECEIPTDATE and DRECEIVEDDATE are distinct non-nullable dates; each defaults to
        /// DateTime.MinValue, and neither is derived from the other.
        /// </summary>
        private DateTime _DRECEIPTDATE;
        [DataMember]
        public DateTime DRECEIPTDATE
        {
            get { return _DRECEIPTDATE; }
            set { SetValue(ref _DRECEIPTDATE, value, "DRECEIPTDATE"); }
        }

        private DateTime _DRECEIVEDDATE;
        [DataMember]
        public DateTime DRECEIVEDDATE
        {
            get { return _DRECEIVEDDATE; }
            set { SetValue(ref _DRECEIVEDDATE, value, "DRECEIVEDDATE"); }
        }

        /// <summary>
        /// A reference to the nested bank-details object; null is allowed and is written as a nil
        /// element. Changing a member of the nested object runs that object's setter, not this one;
        /// only replacing the whole object goes through this property's SetValue.
        /// </summary>
        private BelmeRa.Model.Transactions.InwardBankDetailsSC _InwardBankDetailsSCData;
        [DataMember]
        public BelmeRa.Model.Transactions.InwardBankDetailsSC InwardBankDetailsSCData
        {
            get { return _InwardBankDetailsSCData; }
            set { SetValue(ref _InwardBankDetailsSCData, value, "InwardBankDetailsSCData"); }
        }

        private int _NFILETYPE;
        [DataMember]
        public int NFILETYPE
        {
            get { return _NFILETYPE; }
            set { SetValue(ref _NFILETYPE, value, "NFILETYPE"); }
        }

        /// <summary>
        /// Held as int, so no set of allowed codes is enforced; any int is accepted, as for
        /// NRECEIVEMODE and NFILETYPE, including 0 when unset.
        /// </summary>
        private int _NINSTRUCTIONTYPE;
        [DataMember]
        public int NINSTRUCTIONTYPE
        {
            get { return _NINSTRUCTIONTYPE; }
            set { SetValue(ref _NINSTRUCTIONTYPE, value, "NINSTRUCTIONTYPE"); }
        }

        /// <summary>
        /// NOOFINSTRUCTION and NQUANTITY are plain ints set by callers; the class counts and sums
        /// nothing to fill them, and 0 is also their value when unset.
        /// </summary>
        private int _NOOFINSTRUCTION;
        [DataMember]
        public int NOOFINSTRUCTION
        {
            get { return _NOOFINSTRUCTION; }
            set { SetValue(ref _NOOFINSTRUCTION, value, "NOOFINSTRUCTION"); }
        }

        private int _NQUANTITY;
        [DataMember]
        public int NQUANTITY
        {
            get { return _NQUANTITY; }
            set { SetValue(ref _NQUANTITY, value, "NQUANTITY"); }
        }

        private int _NRECEIVEMODE;
        [DataMember]
        public int NRECEIVEMODE
        {
            get { return _NRECEIVEMODE; }
            set { SetValue(ref _NRECEIVEMODE, value, "NRECEIVEMODE"); }
        }

        /// <summary>
        /// An int with no uniqueness or sequence enforced here, so two instances may hold the same
        /// value.
        /// </summary>
        private int _NSERIALNO;
        [DataMember]
        public int NSERIALNO
        {
            get { return _NSERIALNO; }
            set { SetValue(ref _NSERIALNO, value, "NSERIALNO"); }
        }
    }
}
