/*
 * Carries one int firm number through SetValue. It matches MultiBranchChangeDetailsSC member for
 * member but is a separate contract type.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Utilities
{
    [DataContract]
    public class MultiBranchSYSCheckSC : ModelBase<MultiBranchSYSCheckSC>
    {
        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }
    }
}
