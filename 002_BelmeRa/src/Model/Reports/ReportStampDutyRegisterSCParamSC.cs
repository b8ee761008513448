/*
 * Carries the filter values for the stamp duty register report to the code that runs it. These are
 * client BOID and name, financial year, a date range, detail and summary switches, a branch login
 * flag, DP id, firm number and user name, all serialized through SetValue.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    [DataContract]
    public class ReportStampDutyRegisterSCParamSC : ModelBase<ReportStampDutyRegisterSCParamSC>
    {
        private string _CCLIENTBOID;
        [DataMember]
        public string CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }

        private string _CCLIENTNAME;
        [DataMember]
        public string CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set { SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME"); }
        }

        /// <summary>
        /// CFINANCIALYEAR is a string, so its format is whatever the caller supplies; this class
        /// does not parse or validate it.
        /// </summary>
        private string _CFINANCIALYEAR;
        [DataMember]
        public string CFINANCIALYEAR
        {
            get { return _CFINANCIALYEAR; }
            set { SetValue(ref _CFINANCIALYEAR, value, "CFINANCIALYEAR"); }
        }

        /// <summary>
        /// CHKDETAIL and CHKSUMMARY are separate bools; nothing here stops both being true or both
        /// false, so code reading them must handle those cases.
        /// </summary>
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

        /// <summary>
        /// The range bounds are not checked against each other, so DFROMDATE may be later than
        /// DTODATE; an unset bound defaults to DateTime.MinValue.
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

        private bool _IsBranchLogin;
        [DataMember]
        public bool IsBranchLogin
        {
            get { return _IsBranchLogin; }
            set { SetValue(ref _IsBranchLogin, value, "IsBranchLogin"); }
        }

        /// <summary>
        /// NDPID is long while NFIRMNUMBER is int; both read 0 when never set, which cannot be told
        /// apart from an explicit zero.
        /// </summary>
        private long _NDPID;
        [DataMember]
        public long NDPID
        {
            get { return _NDPID; }
            set { SetValue(ref _NDPID, value, "NDPID"); }
        }

        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        private string _UserName;
        [DataMember]
        public string UserName
        {
            get { return _UserName; }
            set { SetValue(ref _UserName, value, "UserName"); }
        }
    }
}
