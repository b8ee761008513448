/*
 * Groups request inputs for a report: a branch code and name, two bool switches, a date range and
 * a firm number. Each value is a [DataMember] whose setter passes the field and property name to
 * SetValue. The members are independent, and nothing checks that the dates form a valid range.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.MISReports
{
    [DataContract]
    public class ExtraChargesBifurcationReportParamSC : ModelBase<ExtraChargesBifurcationReportParamSC>
    {
        private string _CBRANCHCODE;
        [DataMember]
        public string CBRANCHCODE
        {
            get { return _CBRANCHCODE; }
            set { SetValue(ref _CBRANCHCODE, value, "CBRANCHCODE"); }
        }

        /// <summary>
        /// CBRANCHNAME is not looked up from CBRANCHCODE, so a caller must set both itself.
        /// </summary>
        private string _CBRANCHNAME;
        [DataMember]
        public string CBRANCHNAME
        {
            get { return _CBRANCHNAME; }
            set { SetValue(ref _CBRANCHNAME, value, "CBRANCHNAME"); }
        }

        /// <summary>
        /// Both bool members default to false. A request built without setting them sends both as
        /// false rather than leaving them out.
        /// </summary>
        private bool _CHKBLLNUMBER;
        [DataMember]
        public bool CHKBLLNUMBER
        {
            get { return _CHKBLLNUMBER; }
            set { SetValue(ref _CHKBLLNUMBER, value, "CHKBLLNUMBER"); }
        }

        private bool _CHKHOLDVALUE;
        [DataMember]
        public bool CHKHOLDVALUE
        {
            get { return _CHKHOLDVALUE; }
            set { SetValue(ref _CHKHOLDVALUE, value, "CHKHOLDVALUE"); }
        }

        /// <summary>
        /// A DFROMDATE later than DTODATE is accepted and stored unchanged.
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
    }
}
