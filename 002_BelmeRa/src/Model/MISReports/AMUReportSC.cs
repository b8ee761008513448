/*
 * Collects the inputs of an AMU report as a data contract: financial year text, a branch-login
 * flag, firm number, user name, and two DateTime values for closing and holding dates.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.MISReports
{
    [DataContract]
    public class AMUReportSC : ModelBase<AMUReportSC>
    {
        private string _CFINANCIALYEAR;
        [DataMember]
        public string CFINANCIALYEAR
        {
            get { return _CFINANCIALYEAR; }
            set { SetValue(ref _CFINANCIALYEAR, value, "CFINANCIALYEAR"); }
        }

        /// <summary>
        /// Reads false until set, so an unset instance sends false.
        /// </summary>
        private bool _IsBranchLogin;
        [DataMember]
        public bool IsBranchLogin
        {
            get { return _IsBranchLogin; }
            set { SetValue(ref _IsBranchLogin, value, "IsBranchLogin"); }
        }

        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        /// <summary>
        /// The user name is plain text and stays null until set.
        /// </summary>
        private string _UserName;
        [DataMember]
        public string UserName
        {
            get { return _UserName; }
            set { SetValue(ref _UserName, value, "UserName"); }
        }

        /// <summary>
        /// Unlike the upper-case members, these two start with a lower-case d, and that casing is
        /// their serialized name. Unset, they hold DateTime.MinValue.
        /// </summary>
        private DateTime _dClosingDate;
        [DataMember]
        public DateTime dClosingDate
        {
            get { return _dClosingDate; }
            set { SetValue(ref _dClosingDate, value, "dClosingDate"); }
        }

        private DateTime _dHoldingDate;
        [DataMember]
        public DateTime dHoldingDate
        {
            get { return _dHoldingDate; }
            set { SetValue(ref _dHoldingDate, value, "dHoldingDate"); }
        }
    }
}
