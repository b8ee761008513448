/*
 * Extends ReportBaseSC rather than ModelBase directly, inheriting that base's members and
 * SetValue. It adds fee and bill fields for the transaction breakup report: a CAPPLYTOALLHOLDERS
 * string, bill number, fee description and code, and a GST flag.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    [DataContract]
    public class ReportTransactionBreakupParam : BelmeRa.Model.Reports.ReportBaseSC
    {
        /// <summary>
        /// CAPPLYTOALLHOLDERS is a string rather than a bool, so its type does not limit it to two
        /// values, and it has no default beyond null.
        /// </summary>
        private string _CAPPLYTOALLHOLDERS;
        [DataMember]
        public string CAPPLYTOALLHOLDERS
        {
            get { return _CAPPLYTOALLHOLDERS; }
            set { SetValue(ref _CAPPLYTOALLHOLDERS, value, "CAPPLYTOALLHOLDERS"); }
        }

        private string _CBillNo;
        [DataMember]
        public string CBillNo
        {
            get { return _CBillNo; }
            set { SetValue(ref _CBillNo, value, "CBillNo"); }
        }

        private string _CFEESDESCRIPTION;
        [DataMember]
        public string CFEESDESCRIPTION
        {
            get { return _CFEESDESCRIPTION; }
            set { SetValue(ref _CFEESDESCRIPTION, value, "CFEESDESCRIPTION"); }
        }

        private bool _ISGST;
        [DataMember]
        public bool ISGST
        {
            get { return _ISGST; }
            set { SetValue(ref _ISGST, value, "ISGST"); }
        }

        /// <summary>
        /// NFEESCODE and CFEESDESCRIPTION match the same-named members of
        /// ReportTransactionBreakupSC in both name and type.
        /// </summary>
        private int _NFEESCODE;
        [DataMember]
        public int NFEESCODE
        {
            get { return _NFEESCODE; }
            set { SetValue(ref _NFEESCODE, value, "NFEESCODE"); }
        }
    }
}
