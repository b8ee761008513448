/*
 * Serializable parameter set for a client modification report. It holds a from/to client id pair
 * and a client name, a financial year, explicit from/to dates or a period date with a day count,
 * batch and firm numbers, a user name, a branch-login flag and a date option. It derives directly
 * from ModelBase rather than ReportBaseSC, so it carries every filter itself. Every member is a
 * DataMember, and each setter passes the literal property name to SetValue.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.MISReports
{
    [DataContract]
    public class ClientModifyReportParam : ModelBase<ClientModifyReportParam>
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

        private string _CFINANCIALYEAR;
        [DataMember]
        public string CFINANCIALYEAR
        {
            get { return _CFINANCIALYEAR; }
            set { SetValue(ref _CFINANCIALYEAR, value, "CFINANCIALYEAR"); }
        }

        /// <summary>
        /// Client ids are held as strings; nothing here checks that either is set or that the from
        /// id precedes the to id.
        /// </summary>
        private string _CFROMCLIENTID;
        [DataMember]
        public string CFROMCLIENTID
        {
            get { return _CFROMCLIENTID; }
            set { SetValue(ref _CFROMCLIENTID, value, "CFROMCLIENTID"); }
        }

        private string _CTOCLIENTID;
        [DataMember]
        public string CTOCLIENTID
        {
            get { return _CTOCLIENTID; }
            set { SetValue(ref _CTOCLIENTID, value, "CTOCLIENTID"); }
        }

        /// <summary>
        /// The three dates are non-nullable, so any that are unset arrive as DateTime.MinValue.
        /// This class does not tie them to the ISENTEREDDATES and ISPERIODDATE flags; it stores
        /// each member independently.
        /// </summary>
        private DateTime _DFROMDATE;
        [DataMember]
        public DateTime DFROMDATE
        {
            get { return _DFROMDATE; }
            set { SetValue(ref _DFROMDATE, value, "DFROMDATE"); }
        }

        private DateTime _DPERIODDATE;
        [DataMember]
        public DateTime DPERIODDATE
        {
            get { return _DPERIODDATE; }
            set { SetValue(ref _DPERIODDATE, value, "DPERIODDATE"); }
        }

        private DateTime _DTODATE;
        [DataMember]
        public DateTime DTODATE
        {
            get { return _DTODATE; }
            set { SetValue(ref _DTODATE, value, "DTODATE"); }
        }

        private bool _ISENTEREDDATES;
        [DataMember]
        public bool ISENTEREDDATES
        {
            get { return _ISENTEREDDATES; }
            set { SetValue(ref _ISENTEREDDATES, value, "ISENTEREDDATES"); }
        }

        private bool _ISPERIODDATE;
        [DataMember]
        public bool ISPERIODDATE
        {
            get { return _ISPERIODDATE; }
            set { SetValue(ref _ISPERIODDATE, value, "ISPERIODDATE"); }
        }

        private bool _IsBranchLogin;
        [DataMember]
        public bool IsBranchLogin
        {
            get { return _IsBranchLogin; }
            set { SetValue(ref _IsBranchLogin, value, "IsBranchLogin"); }
        }

        /// <summary>
        /// This member is declared as a string rather than a bool, and the values it accepts are
        /// not defined in this class.
        /// </summary>
        private string _IsOnlineModify;
        [DataMember]
        public string IsOnlineModify
        {
            get { return _IsOnlineModify; }
            set { SetValue(ref _IsOnlineModify, value, "IsOnlineModify"); }
        }

        private int _NBATCHNO;
        [DataMember]
        public int NBATCHNO
        {
            get { return _NBATCHNO; }
            set { SetValue(ref _NBATCHNO, value, "NBATCHNO"); }
        }

        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        /// <summary>
        /// A plain int with no range check, so zero or negative day counts pass through unchanged.
        /// </summary>
        private int _NPERIODDAYS;
        [DataMember]
        public int NPERIODDAYS
        {
            get { return _NPERIODDAYS; }
            set { SetValue(ref _NPERIODDAYS, value, "NPERIODDAYS"); }
        }

        private string _UserName;
        [DataMember]
        public string UserName
        {
            get { return _UserName; }
            set { SetValue(ref _UserName, value, "UserName"); }
        }

        /// <summary>
        /// DataMember sets no Name, so this lower-case property name is also the serialized member
        /// name, and renaming it changes the contract.
        /// </summary>
        private string _cdateoption;
        [DataMember]
        public string cdateoption
        {
            get { return _cdateoption; }
            set { SetValue(ref _cdateoption, value, "cdateoption"); }
        }
    }
}
