/*
 * A serializable record of int, long and DateTime values, each set through the inherited SetValue
 * with its property name; the mixed-case member names become the serialized names exactly as
 * written.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters
{
    [DataContract]
    public class IncrementalChargesSC : ModelBase<IncrementalChargesSC>
    {
        private int _FeesCode;
        [DataMember]
        public int FeesCode
        {
            get { return _FeesCode; }
            set { SetValue(ref _FeesCode, value, "FeesCode"); }
        }

        /// <summary>
        /// FromBillAmt is long but ToBillAmt is int, so ToBillAmt can't exceed int.MaxValue,
        /// 2,147,483,647, even where FromBillAmt does.
        /// </summary>
        private long _FromBillAmt;
        [DataMember]
        public long FromBillAmt
        {
            get { return _FromBillAmt; }
            set { SetValue(ref _FromBillAmt, value, "FromBillAmt"); }
        }

        /// <summary>
        /// FromDate and ToDate are non-nullable and default to DateTime.MinValue; no setter
        /// compares them.
        /// </summary>
        private DateTime _FromDate;
        [DataMember]
        public DateTime FromDate
        {
            get { return _FromDate; }
            set { SetValue(ref _FromDate, value, "FromDate"); }
        }

        private int _Rate;
        [DataMember]
        public int Rate
        {
            get { return _Rate; }
            set { SetValue(ref _Rate, value, "Rate"); }
        }

        private int _ToBillAmt;
        [DataMember]
        public int ToBillAmt
        {
            get { return _ToBillAmt; }
            set { SetValue(ref _ToBillAmt, value, "ToBillAmt"); }
        }

        private DateTime _ToDate;
        [DataMember]
        public DateTime ToDate
        {
            get { return _ToDate; }
            set { SetValue(ref _ToDate, value, "ToDate"); }
        }

        private int _TransactionNo;
        [DataMember]
        public int TransactionNo
        {
            get { return _TransactionNo; }
            set { SetValue(ref _TransactionNo, value, "TransactionNo"); }
        }
    }
}
