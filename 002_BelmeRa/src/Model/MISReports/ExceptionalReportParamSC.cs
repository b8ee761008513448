/*
 * Groups the inputs for a report request. These are a financial-year string, a DFROMDATE to
 * DTODATE range, a firm number, an option string and one further date. Each is serialized as a
 * [DataMember] and assigned through SetValue.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.MISReports
{
    [DataContract]
    public class ExceptionalReportParamSC : ModelBase<ExceptionalReportParamSC>
    {
        /// <summary>
        /// CFINANCIALYEAR is free text with no format check.
        /// </summary>
        private string _CFINANCIALYEAR;
        [DataMember]
        public string CFINANCIALYEAR
        {
            get { return _CFINANCIALYEAR; }
            set { SetValue(ref _CFINANCIALYEAR, value, "CFINANCIALYEAR"); }
        }

        /// <summary>
        /// Nothing checks that DFROMDATE is on or before DTODATE, so a reversed range is stored as
        /// given.
        /// </summary>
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

        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        /// <summary>
        /// coption and dAcopendate serialize under exactly these lower-case-led names, because
        /// member names follow the property names case for case.
        /// </summary>
        private string _coption;
        [DataMember]
        public string coption
        {
            get { return _coption; }
            set { SetValue(ref _coption, value, "coption"); }
        }

        private DateTime _dAcopendate;
        [DataMember]
        public DateTime dAcopendate
        {
            get { return _dAcopendate; }
            set { SetValue(ref _dAcopendate, value, "dAcopendate"); }
        }
    }
}
