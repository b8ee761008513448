/*
 * Holds one transaction row of a bill report as a serializable object, each property storing
 * through SetValue from ModelBase under its own name. Every value except Mainflag is a string,
 * including quantity, rates, fee code and transaction numbers. The row therefore carries them in
 * whatever text form it is given, and any numeric work needs parsing.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    /// <summary>
    /// No [DataMember] here sets an Order, so the DataContractSerializer writes members in
    /// alphabetical order. The sequence of properties in this class does not decide the serialized
    /// layout.
    /// </summary>
    [DataContract]
    public class vwRptGlobBillTranAllSC : ModelBase<vwRptGlobBillTranAllSC>
    {
        /// <summary>
        /// An int defaults to 0, so a row that never sets Mainflag cannot be told apart from one
        /// explicitly set to 0.
        /// </summary>
        private int _Mainflag;
        [DataMember]
        public int Mainflag
        {
            get { return _Mainflag; }
            set { SetValue(ref _Mainflag, value, "Mainflag"); }
        }

        private string _cCdslDescription;
        [DataMember]
        public string cCdslDescription
        {
            get { return _cCdslDescription; }
            set { SetValue(ref _cCdslDescription, value, "cCdslDescription"); }
        }

        private string _cClientBoId;
        [DataMember]
        public string cClientBoId
        {
            get { return _cClientBoId; }
            set { SetValue(ref _cClientBoId, value, "cClientBoId"); }
        }

        private string _cDrCr;
        [DataMember]
        public string cDrCr
        {
            get { return _cDrCr; }
            set { SetValue(ref _cDrCr, value, "cDrCr"); }
        }

        private string _cIsinShortname;
        [DataMember]
        public string cIsinShortname
        {
            get { return _cIsinShortname; }
            set { SetValue(ref _cIsinShortname, value, "cIsinShortname"); }
        }

        private string _cIsincode;
        [DataMember]
        public string cIsincode
        {
            get { return _cIsincode; }
            set { SetValue(ref _cIsincode, value, "cIsincode"); }
        }

        private string _cTransactiontype;
        [DataMember]
        public string cTransactiontype
        {
            get { return _cTransactiontype; }
            set { SetValue(ref _cTransactiontype, value, "cTransactiontype"); }
        }

        /// <summary>
        /// Sorting rows by this string compares characters, not dates. For example, "9" sorts after
        /// "10" because '9' is greater than '1'.
        /// </summary>
        private string _cdTransactiondate;
        [DataMember]
        public string cdTransactiondate
        {
            get { return _cdTransactiondate; }
            set { SetValue(ref _cdTransactiondate, value, "cdTransactiondate"); }
        }

        private string _nCdslTransactionNo;
        [DataMember]
        public string nCdslTransactionNo
        {
            get { return _nCdslTransactionNo; }
            set { SetValue(ref _nCdslTransactionNo, value, "nCdslTransactionNo"); }
        }

        private string _nDrnNumber;
        [DataMember]
        public string nDrnNumber
        {
            get { return _nDrnNumber; }
            set { SetValue(ref _nDrnNumber, value, "nDrnNumber"); }
        }

        private string _nFeescode;
        [DataMember]
        public string nFeescode
        {
            get { return _nFeescode; }
            set { SetValue(ref _nFeescode, value, "nFeescode"); }
        }

        private string _nManualRate;
        [DataMember]
        public string nManualRate
        {
            get { return _nManualRate; }
            set { SetValue(ref _nManualRate, value, "nManualRate"); }
        }

        /// <summary>
        /// Quantity and the two rates are strings here, unlike the double fields of
        /// vwRptGlobBillTranOnlySC. Copying between the two row types needs a parse such as
        /// double.Parse, which throws on null or non-numeric text.
        /// </summary>
        private string _nQuantity;
        [DataMember]
        public string nQuantity
        {
            get { return _nQuantity; }
            set { SetValue(ref _nQuantity, value, "nQuantity"); }
        }

        private string _nRateApplied;
        [DataMember]
        public string nRateApplied
        {
            get { return _nRateApplied; }
            set { SetValue(ref _nRateApplied, value, "nRateApplied"); }
        }
    }
}
