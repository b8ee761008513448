/*
 * Carries the date inputs for a report as a data contract. It has five DateTime members (DDATE, a
 * start/end transaction pair and a custom from/to pair), a nullable NFIRMNUMBER and a txtFrom
 * string. No setter compares a start with its end, so a range whose end comes first is stored
 * unchanged.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    [DataContract]
    public class ReportDateSC : ModelBase<ReportDateSC>
    {
        /// <summary>
        /// DateTime is a value type, so an unset DDATE reads DateTime.MinValue, not null, and a
        /// caller cannot tell "not set" from that value.
        /// </summary>
        private DateTime _DDATE;
        [DataMember]
        public DateTime DDATE
        {
            get { return _DDATE; }
            set { SetValue(ref _DDATE, value, "DDATE"); }
        }

        private DateTime _DENDTRANSACTIONDATE;
        [DataMember]
        public DateTime DENDTRANSACTIONDATE
        {
            get { return _DENDTRANSACTIONDATE; }
            set { SetValue(ref _DENDTRANSACTIONDATE, value, "DENDTRANSACTIONDATE"); }
        }

        private DateTime _DSTARTTRANSACTIONDATE;
        [DataMember]
        public DateTime DSTARTTRANSACTIONDATE
        {
            get { return _DSTARTTRANSACTIONDATE; }
            set { SetValue(ref _DSTARTTRANSACTIONDATE, value, "DSTARTTRANSACTIONDATE"); }
        }

        /// <summary>
        /// int? lets an unset value stay null and be told apart from 0, unlike the int NFIRMNUMBER
        /// in the other report rows.
        /// </summary>
        private int? _NFIRMNUMBER;
        [DataMember]
        public int? NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        /// <summary>
        /// DataMember takes the property name when none is given, so this member is serialized as
        /// txtFrom, with its lower-case prefix, exactly.
        /// </summary>
        private string _txtFrom;
        [DataMember]
        public string txtFrom
        {
            get { return _txtFrom; }
            set { SetValue(ref _txtFrom, value, "txtFrom"); }
        }

        private DateTime _CustomFromDate;
        [DataMember]
        public DateTime CustomFromDate
        {
            get { return _CustomFromDate; }
            set { SetValue(ref _CustomFromDate, value, "CustomFromDate"); }
        }

        private DateTime _CustomToDate;
        [DataMember]
        public DateTime CustomToDate
        {
            get { return _CustomToDate; }
            set { SetValue(ref _CustomToDate, value, "CustomToDate"); }
        }
    }
}
