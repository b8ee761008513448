/*
 * Holds one fee transaction row of a bill report as a serializable object, each property storing
 * through SetValue from ModelBase with its name. Here quantity and rates are doubles and the fee
 * code is a long, unlike the all-text vwRptGlobBillTranAllSC. The transaction date exists twice,
 * once as a string and once as a DateTime. The two are set independently, and nothing in the class
 * keeps them in step.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    [DataContract]
    public class vwRptGlobBillTranOnlySC : ModelBase<vwRptGlobBillTranOnlySC>
    {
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

        private string _cFeesDescription;
        [DataMember]
        public string cFeesDescription
        {
            get { return _cFeesDescription; }
            set { SetValue(ref _cFeesDescription, value, "cFeesDescription"); }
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

        private string _cTransactionDate;
        [DataMember]
        public string cTransactionDate
        {
            get { return _cTransactionDate; }
            set { SetValue(ref _cTransactionDate, value, "cTransactionDate"); }
        }

        /// <summary>
        /// If never set, this reads as DateTime.MinValue, whatever cTransactionDate holds.
        /// </summary>
        private DateTime _dTransactiondate;
        [DataMember]
        public DateTime dTransactiondate
        {
            get { return _dTransactiondate; }
            set { SetValue(ref _dTransactiondate, value, "dTransactiondate"); }
        }

        /// <summary>
        /// The fee code is a long here but a string in vwRptGlobBillTranAllSC. A code written as
        /// "007" there becomes 7 once parsed into this field, so the leading zeros are lost.
        /// </summary>
        private long _nFeescode;
        [DataMember]
        public long nFeescode
        {
            get { return _nFeescode; }
            set { SetValue(ref _nFeescode, value, "nFeescode"); }
        }

        /// <summary>
        /// Rates and quantity are doubles, so arithmetic on them is binary floating point. For
        /// example, 0.1 * 3 gives 0.30000000000000004, not exactly 0.3.
        /// </summary>
        private double _nManualRate;
        [DataMember]
        public double nManualRate
        {
            get { return _nManualRate; }
            set { SetValue(ref _nManualRate, value, "nManualRate"); }
        }

        private double _nQuantity;
        [DataMember]
        public double nQuantity
        {
            get { return _nQuantity; }
            set { SetValue(ref _nQuantity, value, "nQuantity"); }
        }

        private double _nRateApplied;
        [DataMember]
        public double nRateApplied
        {
            get { return _nRateApplied; }
            set { SetValue(ref _nRateApplied, value, "nRateApplied"); }
        }
    }
}
