/*
 * Groups the filter values for a report request: branch, family and group codes, a code, a
 * financial year string, a firm number, a from/to date pair and a ReportListType value. Each
 * property stores through the inherited SetValue under its own literal name and is a data contract
 * member, so the whole set travels between tiers as one object.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    [DataContract]
    public class OtherDetailsParamSC : ModelBase<OtherDetailsParamSC>
    {
        private string _BranchCode;
        [DataMember]
        public string BranchCode
        {
            get { return _BranchCode; }
            set { SetValue(ref _BranchCode, value, "BranchCode"); }
        }

        private string _CODE;
        [DataMember]
        public string CODE
        {
            get { return _CODE; }
            set { SetValue(ref _CODE, value, "CODE"); }
        }

        private string _FINANCIALYEAR;
        [DataMember]
        public string FINANCIALYEAR
        {
            get { return _FINANCIALYEAR; }
            set { SetValue(ref _FINANCIALYEAR, value, "FINANCIALYEAR"); }
        }

        private string _FamilyCode;
        [DataMember]
        public string FamilyCode
        {
            get { return _FamilyCode; }
            set { SetValue(ref _FamilyCode, value, "FamilyCode"); }
        }

        /// <summary>
        /// FromDate and ToDate are non-nullable DateTime values, so an unset one reads as
        /// DateTime.MinValue. Nothing here enforces FromDate &lt;= ToDate.
        /// </summary>
        private DateTime _FromDate;
        [DataMember]
        public DateTime FromDate
        {
            get { return _FromDate; }
            set { SetValue(ref _FromDate, value, "FromDate"); }
        }

        private string _GroupCode;
        [DataMember]
        public string GroupCode
        {
            get { return _GroupCode; }
            set { SetValue(ref _GroupCode, value, "GroupCode"); }
        }

        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        /// <summary>
        /// This is an enum, so when never assigned it holds the value 0, even if no named member of
        /// ReportListType is defined as 0.
        /// </summary>
        private BelmeRa.Model.ReportListType _ReportType;
        [DataMember]
        public BelmeRa.Model.ReportListType ReportType
        {
            get { return _ReportType; }
            set { SetValue(ref _ReportType, value, "ReportType"); }
        }

        private DateTime _ToDate;
        [DataMember]
        public DateTime ToDate
        {
            get { return _ToDate; }
            set { SetValue(ref _ToDate, value, "ToDate"); }
        }
    }
}
