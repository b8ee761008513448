/*
 * Extends ReportBaseSC with a branch-login flag, a user name and two option strings, all
 * serializable. The SetValue used by each setter reaches this class through ReportBaseSC, and
 * serialization writes this class's members after any that the base contract declares.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters
{
    [DataContract]
    public class PrintAutoDISClientParamSC : BelmeRa.Model.Reports.ReportBaseSC
    {
        /// <summary>
        /// Defaults to false when not set, since bool is non-nullable.
        /// </summary>
        private bool _IsBranchLogin;
        [DataMember]
        public bool IsBranchLogin
        {
            get { return _IsBranchLogin; }
            set { SetValue(ref _IsBranchLogin, value, "IsBranchLogin"); }
        }

        private string _UserName;
        [DataMember]
        public string UserName
        {
            get { return _UserName; }
            set { SetValue(ref _UserName, value, "UserName"); }
        }

        /// <summary>
        /// coption and cprintolddosformat are plain strings, so their accepted values are decided
        /// by the code reading them and are not enforced here.
        /// </summary>
        private string _coption;
        [DataMember]
        public string coption
        {
            get { return _coption; }
            set { SetValue(ref _coption, value, "coption"); }
        }

        private string _cprintolddosformat;
        [DataMember]
        public string cprintolddosformat
        {
            get { return _cprintolddosformat; }
            set { SetValue(ref _cprintolddosformat, value, "cprintolddosformat"); }
        }
    }
}
