/*
 * Carries five serializable values: a string, a pair of dates and two integers. Each setter passes
 * its backing field by reference to the inherited SetValue, together with its own name as a string
 * literal, and a rename of the property does not update that literal.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    [DataContract]
    public class DormentInstructionVerificationStatusReportParamSC : ModelBase<DormentInstructionVerificationStatusReportParamSC>
    {
        private string _CSTATUSFLAG;
        [DataMember]
        public string CSTATUSFLAG
        {
            get { return _CSTATUSFLAG; }
            set { SetValue(ref _CSTATUSFLAG, value, "CSTATUSFLAG"); }
        }

        /// <summary>
        /// An unset DateTime stays DateTime.MinValue (1 January 0001). Nothing here checks that
        /// DFROMDATE falls on or before DTODATE, so a reversed range passes through unchanged.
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

        private int _NFILETYPE;
        [DataMember]
        public int NFILETYPE
        {
            get { return _NFILETYPE; }
            set { SetValue(ref _NFILETYPE, value, "NFILETYPE"); }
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
