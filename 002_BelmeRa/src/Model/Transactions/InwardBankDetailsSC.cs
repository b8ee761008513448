/*
 * Carries bank account, bank code, series, voucher, cheque, narration and amount values as
 * serializable properties, each setter passing the field, the new value and the property's name to
 * ModelBase's SetValue. Voucher numbers, fee code, amounts and the service-tax members are
 * whole-number types, while codes, series, cheque and narration text are strings.
 * InwardTransactionProcessingSC embeds one instance through its InwardBankDetailsSCData property,
 * so this contract also travels nested inside that one.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    [DataContract]
    public class InwardBankDetailsSC : ModelBase<InwardBankDetailsSC>
    {
        private string _CBANKACCOUNTNUMBER;
        [DataMember]
        public string CBANKACCOUNTNUMBER
        {
            get { return _CBANKACCOUNTNUMBER; }
            set { SetValue(ref _CBANKACCOUNTNUMBER, value, "CBANKACCOUNTNUMBER"); }
        }

        private string _CBANKCODE;
        [DataMember]
        public string CBANKCODE
        {
            get { return _CBANKCODE; }
            set { SetValue(ref _CBANKCODE, value, "CBANKCODE"); }
        }

        private string _CBSERIES;
        [DataMember]
        public string CBSERIES
        {
            get { return _CBSERIES; }
            set { SetValue(ref _CBSERIES, value, "CBSERIES"); }
        }

        private string _CCASHBANKNAME;
        [DataMember]
        public string CCASHBANKNAME
        {
            get { return _CCASHBANKNAME; }
            set { SetValue(ref _CCASHBANKNAME, value, "CCASHBANKNAME"); }
        }

        private string _CCASHBANKVOUCHER;
        [DataMember]
        public string CCASHBANKVOUCHER
        {
            get { return _CCASHBANKVOUCHER; }
            set { SetValue(ref _CCASHBANKVOUCHER, value, "CCASHBANKVOUCHER"); }
        }

        private string _CENTRYDESCRIPTION;
        [DataMember]
        public string CENTRYDESCRIPTION
        {
            get { return _CENTRYDESCRIPTION; }
            set { SetValue(ref _CENTRYDESCRIPTION, value, "CENTRYDESCRIPTION"); }
        }

        /// <summary>
        /// CFinancialyear is the one mixed-case name here; XML element names are case-sensitive, so
        /// serialized data must spell it exactly this way.
        /// </summary>
        private string _CFinancialyear;
        [DataMember]
        public string CFinancialyear
        {
            get { return _CFinancialyear; }
            set { SetValue(ref _CFinancialyear, value, "CFinancialyear"); }
        }

        private string _CJVSERIES;
        [DataMember]
        public string CJVSERIES
        {
            get { return _CJVSERIES; }
            set { SetValue(ref _CJVSERIES, value, "CJVSERIES"); }
        }

        private string _CNARRATION;
        [DataMember]
        public string CNARRATION
        {
            get { return _CNARRATION; }
            set { SetValue(ref _CNARRATION, value, "CNARRATION"); }
        }

        /// <summary>
        /// Kept beside CCASHBANKVOUCHER as an independent string, as COLDJOURNALVOUCHER is beside
        /// the long NJVVOUCHERNO; setting either member of a pair leaves the other as it was.
        /// </summary>
        private string _COLDCASHBANKVOUCHER;
        [DataMember]
        public string COLDCASHBANKVOUCHER
        {
            get { return _COLDCASHBANKVOUCHER; }
            set { SetValue(ref _COLDCASHBANKVOUCHER, value, "COLDCASHBANKVOUCHER"); }
        }

        private string _COLDJOURNALVOUCHER;
        [DataMember]
        public string COLDJOURNALVOUCHER
        {
            get { return _COLDJOURNALVOUCHER; }
            set { SetValue(ref _COLDJOURNALVOUCHER, value, "COLDJOURNALVOUCHER"); }
        }

        /// <summary>
        /// A string, so leading zeros in the cheque number are kept and no numeric range applies.
        /// </summary>
        private string _CRECEIPTCHEQUENO;
        [DataMember]
        public string CRECEIPTCHEQUENO
        {
            get { return _CRECEIPTCHEQUENO; }
            set { SetValue(ref _CRECEIPTCHEQUENO, value, "CRECEIPTCHEQUENO"); }
        }

        private int _NFEESCODE;
        [DataMember]
        public int NFEESCODE
        {
            get { return _NFEESCODE; }
            set { SetValue(ref _NFEESCODE, value, "NFEESCODE"); }
        }

        /// <summary>
        /// A long, unlike the voucher strings above; an unset instance reads 0.
        /// </summary>
        private long _NJVVOUCHERNO;
        [DataMember]
        public long NJVVOUCHERNO
        {
            get { return _NJVVOUCHERNO; }
            set { SetValue(ref _NJVVOUCHERNO, value, "NJVVOUCHERNO"); }
        }

        /// <summary>
        /// NOPAMT, the four service-tax members and NTOTALBILLAMT are all int, so they carry whole
        /// units up to 2,147,483,647. The class does not compute NTOTALBILLAMT from the others;
        /// each is stored exactly as assigned.
        /// </summary>
        private int _NOPAMT;
        [DataMember]
        public int NOPAMT
        {
            get { return _NOPAMT; }
            set { SetValue(ref _NOPAMT, value, "NOPAMT"); }
        }

        /// <summary>
        /// NSERVICETAXI through NSERVICETAXIV are four separate int members; nothing here indexes,
        /// sums or validates them.
        /// </summary>
        private int _NSERVICETAXI;
        [DataMember]
        public int NSERVICETAXI
        {
            get { return _NSERVICETAXI; }
            set { SetValue(ref _NSERVICETAXI, value, "NSERVICETAXI"); }
        }

        private int _NSERVICETAXII;
        [DataMember]
        public int NSERVICETAXII
        {
            get { return _NSERVICETAXII; }
            set { SetValue(ref _NSERVICETAXII, value, "NSERVICETAXII"); }
        }

        private int _NSERVICETAXIII;
        [DataMember]
        public int NSERVICETAXIII
        {
            get { return _NSERVICETAXIII; }
            set { SetValue(ref _NSERVICETAXIII, value, "NSERVICETAXIII"); }
        }

        private int _NSERVICETAXIV;
        [DataMember]
        public int NSERVICETAXIV
        {
            get { return _NSERVICETAXIV; }
            set { SetValue(ref _NSERVICETAXIV, value, "NSERVICETAXIV"); }
        }

        private int _NTOTALBILLAMT;
        [DataMember]
        public int NTOTALBILLAMT
        {
            get { return _NTOTALBILLAMT; }
            set { SetValue(ref _NTOTALBILLAMT, value, "NTOTALBILLAMT"); }
        }
    }
}
