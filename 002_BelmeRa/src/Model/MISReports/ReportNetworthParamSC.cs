/*
 * Parameter contract holding a date and three ints, each stored in a private field and assigned
 * through SetValue.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.MISReports
{
    [DataContract]
    public class ReportNetworthParamSC : ModelBase<ReportNetworthParamSC>
    {
        private DateTime _DFROMDATE;
        [DataMember]
        public DateTime DFROMDATE
        {
            get { return _DFROMDATE; }
            set { SetValue(ref _DFROMDATE, value, "DFROMDATE"); }
        }

        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        /// <summary>
        /// Both lower-case ints stay 0 unless set; the names are kept as written, and each SetValue
        /// literal repeats its property name exactly.
        /// </summary>
        private int _nCompanynetworth;
        [DataMember]
        public int nCompanynetworth
        {
            get { return _nCompanynetworth; }
            set { SetValue(ref _nCompanynetworth, value, "nCompanynetworth"); }
        }

        private int _nallownetworth;
        [DataMember]
        public int nallownetworth
        {
            get { return _nallownetworth; }
            set { SetValue(ref _nallownetworth, value, "nallownetworth"); }
        }
    }
}
