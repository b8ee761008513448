using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    [DataContract]
    public class BlockDateSC : ModelBase<BlockDateSC>
    {
        private DateTime? _DCBPAYDATE;
        [DataMember]
        public DateTime? DCBPAYDATE
        {
            get { return _DCBPAYDATE; }
            set { SetValue(ref _DCBPAYDATE, value, "DCBPAYDATE"); }
        }

        private DateTime? _DCBRECDATE;
        [DataMember]
        public DateTime? DCBRECDATE
        {
            get { return _DCBRECDATE; }
            set { SetValue(ref _DCBRECDATE, value, "DCBRECDATE"); }
        }
    }
}
