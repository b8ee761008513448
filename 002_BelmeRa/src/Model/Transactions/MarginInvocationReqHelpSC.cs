/*
 * Holds three data-contract members: CCLIENTNAME, CPLEDGORBOID and the long NPLEDGESEQUENCENO.
 * Each has the same name and type as in MarginInvocationReqSC and MarginInvocationReqDetailsSC, so
 * its values copy into either without conversion. Setters pass the backing field, value and
 * literal property name to the inherited SetValue.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    [DataContract]
    public class MarginInvocationReqHelpSC : ModelBase<MarginInvocationReqHelpSC>
    {
        private string _CCLIENTNAME;
        [DataMember]
        public string CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set { SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME"); }
        }

        private string _CPLEDGORBOID;
        [DataMember]
        public string CPLEDGORBOID
        {
            get { return _CPLEDGORBOID; }
            set { SetValue(ref _CPLEDGORBOID, value, "CPLEDGORBOID"); }
        }

        private long _NPLEDGESEQUENCENO;
        [DataMember]
        public long NPLEDGESEQUENCENO
        {
            get { return _NPLEDGESEQUENCENO; }
            set { SetValue(ref _NPLEDGESEQUENCENO, value, "NPLEDGESEQUENCENO"); }
        }
    }
}
