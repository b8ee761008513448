/*
 * A serializable pair of integers, NFIRMNUMBER and NINSTYPE, each set through SetValue. Both are 0
 * when unassigned or missing from incoming data, so 0 also stands for no value.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    [DataContract]
    public class RejectionReportParamSC : ModelBase<RejectionReportParamSC>
    {
        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        private int _NINSTYPE;
        [DataMember]
        public int NINSTYPE
        {
            get { return _NINSTYPE; }
            set { SetValue(ref _NINSTYPE, value, "NINSTYPE"); }
        }
    }
}
