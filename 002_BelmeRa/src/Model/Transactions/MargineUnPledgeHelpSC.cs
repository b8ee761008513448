/*
 * Wraps one long sequence number in a serializable contract; MargineRePledgeHelpSC holds the same
 * name as int.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    [DataContract]
    public class MargineUnPledgeHelpSC : ModelBase<MargineUnPledgeHelpSC>
    {
        private long _NPLEDGESEQUENCENO;
        [DataMember]
        public long NPLEDGESEQUENCENO
        {
            get { return _NPLEDGESEQUENCENO; }
            set { SetValue(ref _NPLEDGESEQUENCENO, value, "NPLEDGESEQUENCENO"); }
        }
    }
}
