/*
 * Serializable parameter and result holder for a debit/credit aging analysis. It combines branch,
 * family and financial-year filters with twelve decimal bucket columns, a current total, hold date
 * bounds, an up-to date, and several string options and boolean switches. It derives from
 * ModelBase, and every property is a DataMember whose setter stores into a private field through
 * SetValue with the property name as a literal string. No member is computed from another; each
 * holds exactly what the caller assigned.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.MISReports
{
    [DataContract]
    public class DebitCreditAgingAnalysisParamSC : ModelBase<DebitCreditAgingAnalysisParamSC>
    {
        private string _CBRANCHNAME;
        [DataMember]
        public string CBRANCHNAME
        {
            get { return _CBRANCHNAME; }
            set { SetValue(ref _CBRANCHNAME, value, "CBRANCHNAME"); }
        }

        private string _CFAMILYNAME;
        [DataMember]
        public string CFAMILYNAME
        {
            get { return _CFAMILYNAME; }
            set { SetValue(ref _CFAMILYNAME, value, "CFAMILYNAME"); }
        }

        private string _CFINANCIALYEAR;
        [DataMember]
        public string CFINANCIALYEAR
        {
            get { return _CFINANCIALYEAR; }
            set { SetValue(ref _CFINANCIALYEAR, value, "CFINANCIALYEAR"); }
        }

        /// <summary>
        /// Members appear in the ordinal alphabetical order that DataContractSerializer uses when
        /// no Order is given, which is why COL10 to COL12 come before COL2; the serialized order is
        /// not numeric.
        /// </summary>
        private decimal _COL1;
        [DataMember]
        public decimal COL1
        {
            get { return _COL1; }
            set { SetValue(ref _COL1, value, "COL1"); }
        }

        private decimal _COL10;
        [DataMember]
        public decimal COL10
        {
            get { return _COL10; }
            set { SetValue(ref _COL10, value, "COL10"); }
        }

        private decimal _COL11;
        [DataMember]
        public decimal COL11
        {
            get { return _COL11; }
            set { SetValue(ref _COL11, value, "COL11"); }
        }

        private decimal _COL12;
        [DataMember]
        public decimal COL12
        {
            get { return _COL12; }
            set { SetValue(ref _COL12, value, "COL12"); }
        }

        private decimal _COL2;
        [DataMember]
        public decimal COL2
        {
            get { return _COL2; }
            set { SetValue(ref _COL2, value, "COL2"); }
        }

        private decimal _COL3;
        [DataMember]
        public decimal COL3
        {
            get { return _COL3; }
            set { SetValue(ref _COL3, value, "COL3"); }
        }

        private decimal _COL4;
        [DataMember]
        public decimal COL4
        {
            get { return _COL4; }
            set { SetValue(ref _COL4, value, "COL4"); }
        }

        private decimal _COL5;
        [DataMember]
        public decimal COL5
        {
            get { return _COL5; }
            set { SetValue(ref _COL5, value, "COL5"); }
        }

        private decimal _COL6;
        [DataMember]
        public decimal COL6
        {
            get { return _COL6; }
            set { SetValue(ref _COL6, value, "COL6"); }
        }

        private decimal _COL7;
        [DataMember]
        public decimal COL7
        {
            get { return _COL7; }
            set { SetValue(ref _COL7, value, "COL7"); }
        }

        private decimal _COL8;
        [DataMember]
        public decimal COL8
        {
            get { return _COL8; }
            set { SetValue(ref _COL8, value, "COL8"); }
        }

        private decimal _COL9;
        [DataMember]
        public decimal COL9
        {
            get { return _COL9; }
            set { SetValue(ref _COL9, value, "COL9"); }
        }

        /// <summary>
        /// CurrTotal is not summed from COL1 to COL12 here. For example, setting COL1 to 100 and
        /// COL2 to 50 leaves CurrTotal unchanged until it is assigned.
        /// </summary>
        private decimal _CurrTotal;
        [DataMember]
        public decimal CurrTotal
        {
            get { return _CurrTotal; }
            set { SetValue(ref _CurrTotal, value, "CurrTotal"); }
        }

        /// <summary>
        /// Nothing in this class reads EnableCols, and it does not stop the column values from
        /// being set.
        /// </summary>
        private bool _EnableCols;
        [DataMember]
        public bool EnableCols
        {
            get { return _EnableCols; }
            set { SetValue(ref _EnableCols, value, "EnableCols"); }
        }

        /// <summary>
        /// The hold bounds are nullable, so either can be null, while UpToDate below is
        /// non-nullable and reads as DateTime.MinValue when unset.
        /// </summary>
        private DateTime? _HoldFromDate;
        [DataMember]
        public DateTime? HoldFromDate
        {
            get { return _HoldFromDate; }
            set { SetValue(ref _HoldFromDate, value, "HoldFromDate"); }
        }

        private DateTime? _HoldToDate;
        [DataMember]
        public DateTime? HoldToDate
        {
            get { return _HoldToDate; }
            set { SetValue(ref _HoldToDate, value, "HoldToDate"); }
        }

        /// <summary>
        /// IsHoldValue is stored independently of the hold dates; this class does not require them
        /// to be set when the flag is true.
        /// </summary>
        private bool _IsHoldValue;
        [DataMember]
        public bool IsHoldValue
        {
            get { return _IsHoldValue; }
            set { SetValue(ref _IsHoldValue, value, "IsHoldValue"); }
        }

        private bool _IsPreviewsYear;
        [DataMember]
        public bool IsPreviewsYear
        {
            get { return _IsPreviewsYear; }
            set { SetValue(ref _IsPreviewsYear, value, "IsPreviewsYear"); }
        }

        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        /// <summary>
        /// This date is non-nullable, so a caller that never sets it sends DateTime.MinValue.
        /// </summary>
        private DateTime _UpToDate;
        [DataMember]
        public DateTime UpToDate
        {
            get { return _UpToDate; }
            set { SetValue(ref _UpToDate, value, "UpToDate"); }
        }

        /// <summary>
        /// cCondition, cDebitCreditOption and cSelection are free strings whose accepted values are
        /// not defined in this class.
        /// </summary>
        private string _cCondition;
        [DataMember]
        public string cCondition
        {
            get { return _cCondition; }
            set { SetValue(ref _cCondition, value, "cCondition"); }
        }

        private string _cDebitCreditOption;
        [DataMember]
        public string cDebitCreditOption
        {
            get { return _cDebitCreditOption; }
            set { SetValue(ref _cDebitCreditOption, value, "cDebitCreditOption"); }
        }

        /// <summary>
        /// The file name is carried as text only; nothing here opens, creates or checks a file.
        /// </summary>
        private string _cFilename;
        [DataMember]
        public string cFilename
        {
            get { return _cFilename; }
            set { SetValue(ref _cFilename, value, "cFilename"); }
        }

        /// <summary>
        /// cIsBalCheck and cIsNewCheck are bools; here the leading c does not mean a string type,
        /// as it does for cCondition and cSelection.
        /// </summary>
        private bool _cIsBalCheck;
        [DataMember]
        public bool cIsBalCheck
        {
            get { return _cIsBalCheck; }
            set { SetValue(ref _cIsBalCheck, value, "cIsBalCheck"); }
        }

        private bool _cIsNewCheck;
        [DataMember]
        public bool cIsNewCheck
        {
            get { return _cIsNewCheck; }
            set { SetValue(ref _cIsNewCheck, value, "cIsNewCheck"); }
        }

        private string _cSelection;
        [DataMember]
        public string cSelection
        {
            get { return _cSelection; }
            set { SetValue(ref _cSelection, value, "cSelection"); }
        }
    }
}
