/*
 * Carries the inputs for a report in one serializable object. It holds a pair of from/to code
 * strings with matching descriptions, a from/to date pair, a financial year string, a firm number,
 * a user name and several boolean switches. Every property stores through the inherited SetValue
 * with a literal name string and is a data contract member. The object can therefore be filled on
 * one tier and read on another without conversion.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports.Main_Reports
{
    [DataContract]
    public class TransactionTypewiseReportParamSC : ModelBase<TransactionTypewiseReportParamSC>
    {
        /// <summary>
        /// ALPHA, CODE and NONE are three independent bools. Nothing in this class stops more than
        /// one of them being true at once, so any one-of-three rule has to be enforced by whoever
        /// sets them.
        /// </summary>
        private bool _ALPHA;
        [DataMember]
        public bool ALPHA
        {
            get { return _ALPHA; }
            set { SetValue(ref _ALPHA, value, "ALPHA"); }
        }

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

        private string _CDRCR;
        [DataMember]
        public string CDRCR
        {
            get { return _CDRCR; }
            set { SetValue(ref _CDRCR, value, "CDRCR"); }
        }

        private string _CFINANCIALYEAR;
        [DataMember]
        public string CFINANCIALYEAR
        {
            get { return _CFINANCIALYEAR; }
            set { SetValue(ref _CFINANCIALYEAR, value, "CFINANCIALYEAR"); }
        }

        /// <summary>
        /// Nothing here checks that CFROMCODE sorts before CTOCODE; an inverted range is passed on
        /// unchanged.
        /// </summary>
        private string _CFROMCODE;
        [DataMember]
        public string CFROMCODE
        {
            get { return _CFROMCODE; }
            set { SetValue(ref _CFROMCODE, value, "CFROMCODE"); }
        }

        private string _CFROMDESC;
        [DataMember]
        public string CFROMDESC
        {
            get { return _CFROMDESC; }
            set { SetValue(ref _CFROMDESC, value, "CFROMDESC"); }
        }

        private bool _CODE;
        [DataMember]
        public bool CODE
        {
            get { return _CODE; }
            set { SetValue(ref _CODE, value, "CODE"); }
        }

        private string _CTOCODE;
        [DataMember]
        public string CTOCODE
        {
            get { return _CTOCODE; }
            set { SetValue(ref _CTOCODE, value, "CTOCODE"); }
        }

        private string _CTRANSACTIONTYPE;
        [DataMember]
        public string CTRANSACTIONTYPE
        {
            get { return _CTRANSACTIONTYPE; }
            set { SetValue(ref _CTRANSACTIONTYPE, value, "CTRANSACTIONTYPE"); }
        }

        /// <summary>
        /// DFROMDATE and DTODATE are non-nullable, so an unset date reads as DateTime.MinValue
        /// rather than null. No check keeps DFROMDATE at or before DTODATE.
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
        /// Defaults to 0 when not assigned, including when the member is missing from incoming
        /// serialized data.
        /// </summary>
        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        private bool _NONE;
        [DataMember]
        public bool NONE
        {
            get { return _NONE; }
            set { SetValue(ref _NONE, value, "NONE"); }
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
