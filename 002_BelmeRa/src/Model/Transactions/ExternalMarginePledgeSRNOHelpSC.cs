/*
 * Carries a single long serial number as a DataContract member stored through the inherited
 * SetValue; an unset value reads 0.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    [DataContract]
    public class ExternalMarginePledgeSRNOHelpSC : ModelBase<ExternalMarginePledgeSRNOHelpSC>
    {
        private long _NSERIALNO;
        [DataMember]
        public long NSERIALNO
        {
            get { return _NSERIALNO; }
            set { SetValue(ref _NSERIALNO, value, "NSERIALNO"); }
        }
    }
}
