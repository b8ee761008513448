/*
 * Describes one voucher series for a report. It holds account and branch names, the series code,
 * description, month, tag and type, and a nullable series date. It also holds NCORRELATE, NDPID
 * and a nullable NLASTSERIESNO, all serialized through SetValue.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    [DataContract]
    public class ReportVoucherSeriesSC : ModelBase<ReportVoucherSeriesSC>
    {
        private string _CACCOUNTNAME;
        [DataMember]
        public string CACCOUNTNAME
        {
            get { return _CACCOUNTNAME; }
            set { SetValue(ref _CACCOUNTNAME, value, "CACCOUNTNAME"); }
        }

        private string _CBRANCHNAME;
        [DataMember]
        public string CBRANCHNAME
        {
            get { return _CBRANCHNAME; }
            set { SetValue(ref _CBRANCHNAME, value, "CBRANCHNAME"); }
        }

        private string _CSERIESCODE;
        [DataMember]
        public string CSERIESCODE
        {
            get { return _CSERIESCODE; }
            set { SetValue(ref _CSERIESCODE, value, "CSERIESCODE"); }
        }

        private string _CSERIESDESCRIPTION;
        [DataMember]
        public string CSERIESDESCRIPTION
        {
            get { return _CSERIESDESCRIPTION; }
            set { SetValue(ref _CSERIESDESCRIPTION, value, "CSERIESDESCRIPTION"); }
        }

        /// <summary>
        /// CSERIESMONTH is a string kept apart from DSERIESDATE, so this class does not keep the
        /// two in step.
        /// </summary>
        private string _CSERIESMONTH;
        [DataMember]
        public string CSERIESMONTH
        {
            get { return _CSERIESMONTH; }
            set { SetValue(ref _CSERIESMONTH, value, "CSERIESMONTH"); }
        }

        private string _CSERIESTAG;
        [DataMember]
        public string CSERIESTAG
        {
            get { return _CSERIESTAG; }
            set { SetValue(ref _CSERIESTAG, value, "CSERIESTAG"); }
        }

        private string _CSERIESTYPE;
        [DataMember]
        public string CSERIESTYPE
        {
            get { return _CSERIESTYPE; }
            set { SetValue(ref _CSERIESTYPE, value, "CSERIESTYPE"); }
        }

        /// <summary>
        /// DSERIESDATE is nullable, so a series without a date serializes as nil rather than
        /// DateTime.MinValue, and readers must check HasValue before using it.
        /// </summary>
        private DateTime? _DSERIESDATE;
        [DataMember]
        public DateTime? DSERIESDATE
        {
            get { return _DSERIESDATE; }
            set { SetValue(ref _DSERIESDATE, value, "DSERIESDATE"); }
        }

        /// <summary>
        /// NCORRELATE and NDPID are non-nullable and read 0 when unset.
        /// </summary>
        private int _NCORRELATE;
        [DataMember]
        public int NCORRELATE
        {
            get { return _NCORRELATE; }
            set { SetValue(ref _NCORRELATE, value, "NCORRELATE"); }
        }

        private long _NDPID;
        [DataMember]
        public long NDPID
        {
            get { return _NDPID; }
            set { SetValue(ref _NDPID, value, "NDPID"); }
        }

        /// <summary>
        /// NLASTSERIESNO is int?, so null stays distinct from 0. C# lifted arithmetic makes
        /// NLASTSERIESNO + 1 yield null, not 1, when it is null, and code deriving a next number
        /// must handle that case itself.
        /// </summary>
        private int? _NLASTSERIESNO;
        [DataMember]
        public int? NLASTSERIESNO
        {
            get { return _NLASTSERIESNO; }
            set { SetValue(ref _NLASTSERIESNO, value, "NLASTSERIESNO"); }
        }
    }
}
