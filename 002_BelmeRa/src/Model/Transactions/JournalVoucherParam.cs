/*
 * Carries branch, financial-year, voucher, file-name, TYPE, UACT and cALLOWINVNo strings, a
 * nullable ledger date and an int firm number as data-contract members. Each setter routes through
 * the inherited SetValue with its backing field and literal property name.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    [DataContract]
    public class JournalVoucherParam : ModelBase<JournalVoucherParam>
    {
        private string _CBRANCHCODE;
        [DataMember]
        public string CBRANCHCODE
        {
            get { return _CBRANCHCODE; }
            set { SetValue(ref _CBRANCHCODE, value, "CBRANCHCODE"); }
        }

        private string _CFINANCIALYEAR;
        [DataMember]
        public string CFINANCIALYEAR
        {
            get { return _CFINANCIALYEAR; }
            set { SetValue(ref _CFINANCIALYEAR, value, "CFINANCIALYEAR"); }
        }

        private string _CJOURNALVOUCHER;
        [DataMember]
        public string CJOURNALVOUCHER
        {
            get { return _CJOURNALVOUCHER; }
            set { SetValue(ref _CJOURNALVOUCHER, value, "CJOURNALVOUCHER"); }
        }

        /// <summary>
        /// Nullable, so a caller can leave the ledger date unset and it serializes as null rather
        /// than DateTime.MinValue.
        /// </summary>
        private DateTime? _DLEDGERDATE;
        [DataMember]
        public DateTime? DLEDGERDATE
        {
            get { return _DLEDGERDATE; }
            set { SetValue(ref _DLEDGERDATE, value, "DLEDGERDATE"); }
        }

        /// <summary>
        /// FILENAME is only a string here; this type does no path handling or checking of it.
        /// </summary>
        private string _FILENAME;
        [DataMember]
        public string FILENAME
        {
            get { return _FILENAME; }
            set { SetValue(ref _FILENAME, value, "FILENAME"); }
        }

        /// <summary>
        /// An int defaulting to 0 when not set, which cannot be told apart from an explicit 0.
        /// </summary>
        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        private string _TYPE;
        [DataMember]
        public string TYPE
        {
            get { return _TYPE; }
            set { SetValue(ref _TYPE, value, "TYPE"); }
        }

        private string _UACT;
        [DataMember]
        public string UACT
        {
            get { return _UACT; }
            set { SetValue(ref _UACT, value, "UACT"); }
        }

        /// <summary>
        /// Same name and type as the cALLOWINVNo members in JournalVoucherDetailsSC and
        /// JournalVoucherSC, so the value copies across without conversion.
        /// </summary>
        private string _cALLOWINVNo;
        [DataMember]
        public string cALLOWINVNo
        {
            get { return _cALLOWINVNo; }
            set { SetValue(ref _cALLOWINVNo, value, "cALLOWINVNo"); }
        }
    }
}
