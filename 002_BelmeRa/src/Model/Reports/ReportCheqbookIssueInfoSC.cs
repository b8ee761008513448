/*
 * Carries four data-contract values (CBranch, CClientBOID, CClientName and INDEX) for one report
 * query or row. Each setter passes the new value and the property's own name to the base class's
 * SetValue, so every write goes through the shared model base.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    [DataContract]
    public class ReportCheqbookIssueInfoSC : ModelBase<ReportCheqbookIssueInfoSC>
    {
        private string _CBranch;
        [DataMember]
        public string CBranch
        {
            get { return _CBranch; }
            set { SetValue(ref _CBranch, value, "CBranch"); }
        }

        private string _CClientBOID;
        [DataMember]
        public string CClientBOID
        {
            get { return _CClientBOID; }
            set { SetValue(ref _CClientBOID, value, "CClientBOID"); }
        }

        private string _CClientName;
        [DataMember]
        public string CClientName
        {
            get { return _CClientName; }
            set { SetValue(ref _CClientName, value, "CClientName"); }
        }

        /// <summary>
        /// INDEX is a plain int, so an instance that never sets it holds 0 rather than null.
        /// </summary>
        private int _INDEX;
        [DataMember]
        public int INDEX
        {
            get { return _INDEX; }
            set { SetValue(ref _INDEX, value, "INDEX"); }
        }
    }
}
