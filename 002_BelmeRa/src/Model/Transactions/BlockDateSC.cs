/*
 * Holds a firm number, a type string and two optional dates as a serializable data contract, with
 * every setter going through the inherited SetValue.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    [DataContract]
    public class BlockDateSC : ModelBase<BlockDateSC>
    {
        /// <summary>
        /// Both dates are nullable, so a missing date stays null instead of defaulting to
        /// DateTime.MinValue, and is written as nil when serialized.
        /// </summary>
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

        private string _CTYPE;
        [DataMember]
        public string CTYPE
        {
            get { return _CTYPE; }
            set { SetValue(ref _CTYPE, value, "CTYPE"); }
        }

        /// <summary>
        /// An unset firm number reads as 0.
        /// </summary>
        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }
    }
}
