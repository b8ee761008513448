/*
 * Parameter contract that derives from ModelBase directly, not ReportBaseSC, and holds a date and
 * two ints written through SetValue.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.MISReports
{
    [DataContract]
    public class ReportImportBatchParamSC : ModelBase<ReportImportBatchParamSC>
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
        /// The lower-case int is named as it stands; it reads 0 when unset.
        /// </summary>
        private int _nFiletype;
        [DataMember]
        public int nFiletype
        {
            get { return _nFiletype; }
            set { SetValue(ref _nFiletype, value, "nFiletype"); }
        }
    }
}
