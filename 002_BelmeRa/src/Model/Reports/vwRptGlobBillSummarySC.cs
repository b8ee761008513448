/*
 * Holds one row of a bill summary report as a serializable object, each property storing through
 * SetValue from ModelBase with its own name. The bill date is a DateTime, while the start and end
 * transaction dates and the bill amount are strings. Any comparison or sum on those string fields
 * needs parsing first.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    [DataContract]
    public class vwRptGlobBillSummarySC : ModelBase<vwRptGlobBillSummarySC>
    {
        private string _cBillNumber;
        [DataMember]
        public string cBillNumber
        {
            get { return _cBillNumber; }
            set { SetValue(ref _cBillNumber, value, "cBillNumber"); }
        }

        private string _cClientBoId;
        [DataMember]
        public string cClientBoId
        {
            get { return _cClientBoId; }
            set { SetValue(ref _cClientBoId, value, "cClientBoId"); }
        }

        private string _cDEndTransactionDate;
        [DataMember]
        public string cDEndTransactionDate
        {
            get { return _cDEndTransactionDate; }
            set { SetValue(ref _cDEndTransactionDate, value, "cDEndTransactionDate"); }
        }

        private string _cDStartTransactionDate;
        [DataMember]
        public string cDStartTransactionDate
        {
            get { return _cDStartTransactionDate; }
            set { SetValue(ref _cDStartTransactionDate, value, "cDStartTransactionDate"); }
        }

        private DateTime _dBillDate;
        [DataMember]
        public DateTime dBillDate
        {
            get { return _dBillDate; }
            set { SetValue(ref _dBillDate, value, "dBillDate"); }
        }

        /// <summary>
        /// This amount is text. Adding two values with + concatenates them, so "100" + "50" gives
        /// "10050" unless both are parsed first.
        /// </summary>
        private string _nBillAmount;
        [DataMember]
        public string nBillAmount
        {
            get { return _nBillAmount; }
            set { SetValue(ref _nBillAmount, value, "nBillAmount"); }
        }
    }
}
