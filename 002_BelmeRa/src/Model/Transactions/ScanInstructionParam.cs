/*
 * Carries a CSCAN string, a DDATEOFISSUE date, an int NFILETYPE and an int NFIRMNUMBER as a data
 * contract. Each setter goes through the inherited SetValue with its own name as a literal.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    [DataContract]
    public class ScanInstructionParam : ModelBase<ScanInstructionParam>
    {
        private string _CSCAN;
        [DataMember]
        public string CSCAN
        {
            get { return _CSCAN; }
            set { SetValue(ref _CSCAN, value, "CSCAN"); }
        }

        /// <summary>
        /// Non-nullable, so it holds DateTime.MinValue if never assigned.
        /// </summary>
        private DateTime _DDATEOFISSUE;
        [DataMember]
        public DateTime DDATEOFISSUE
        {
            get { return _DDATEOFISSUE; }
            set { SetValue(ref _DDATEOFISSUE, value, "DDATEOFISSUE"); }
        }

        /// <summary>
        /// Same name and int type as NFILETYPE in SaveInstVerifyParamSC, so the value copies across
        /// directly.
        /// </summary>
        private int _NFILETYPE;
        [DataMember]
        public int NFILETYPE
        {
            get { return _NFILETYPE; }
            set { SetValue(ref _NFILETYPE, value, "NFILETYPE"); }
        }

        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }
    }
}
