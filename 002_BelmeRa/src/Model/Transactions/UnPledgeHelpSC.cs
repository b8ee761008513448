/*
 * Wraps a single int, NPLEDGESEQUENCENO, as a serializable data contract. It has the same name and
 * type as the member in UnPledgeSC and defaults to 0.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    [DataContract]
    public class UnPledgeHelpSC : ModelBase<UnPledgeHelpSC>
    {
        private int _NPLEDGESEQUENCENO;
        [DataMember]
        public int NPLEDGESEQUENCENO
        {
            get { return _NPLEDGESEQUENCENO; }
            set { SetValue(ref _NPLEDGESEQUENCENO, value, "NPLEDGESEQUENCENO"); }
        }
    }
}
