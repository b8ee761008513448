/*
 * Groups the inputs of one request: CHKDETAIL and CHKSUMMARY flags, a DFROMDATE–DTODATE pair, an
 * ISGST flag and an int firm number, each stored via SetValue. The class does not check that
 * DFROMDATE precedes DTODATE. Nor does it limit CHKDETAIL and CHKSUMMARY to one set at a time, so
 * any such rule rests with the caller.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.MISReports
{
    [DataContract]
    public class ReportServiceTaxParamSC : ModelBase<ReportServiceTaxParamSC>
    {
        private bool _CHKDETAIL;
        [DataMember]
        public bool CHKDETAIL
        {
            get { return _CHKDETAIL; }
            set { SetValue(ref _CHKDETAIL, value, "CHKDETAIL"); }
        }

        private bool _CHKSUMMARY;
        [DataMember]
        public bool CHKSUMMARY
        {
            get { return _CHKSUMMARY; }
            set { SetValue(ref _CHKSUMMARY, value, "CHKSUMMARY"); }
        }

        private DateTime _DFROMDATE;
        [DataMember]
        public DateTime DFROMDATE
        {
            get { return _DFROMDATE; }
            set { SetValue(ref _DFROMDATE, value, "DFROMDATE"); }
        }

        private DateTime _DTODATE;
        [DataMember]
        public DateTime DTODATE
        {
            get { return _DTODATE; }
            set { SetValue(ref _DTODATE, value, "DTODATE"); }
        }

        /// <summary>
        /// A bool defaults to false, so an unset ISGST cannot be told apart from an explicit false.
        /// </summary>
        private bool _ISGST;
        [DataMember]
        public bool ISGST
        {
            get { return _ISGST; }
            set { SetValue(ref _ISGST, value, "ISGST"); }
        }

        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }
    }
}
