/*
 * Describes one record with six string codes and two int codes. They are serialized through
 * DataMember properties that each write through the inherited SetValue.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters
{
    [DataContract]
    public class MarketTypeSC : ModelBase<MarketTypeSC>
    {
        /// <summary>
        /// CEXCHANGECODE and NEXCHANGECODE, like CFILETYPE and NFILETYPE, are independent members
        /// of different types. Setting the string does not parse it into the int, and an unset int
        /// stays 0.
        /// </summary>
        private string _CEXCHANGECODE;
        [DataMember]
        public string CEXCHANGECODE
        {
            get { return _CEXCHANGECODE; }
            set { SetValue(ref _CEXCHANGECODE, value, "CEXCHANGECODE"); }
        }

        private string _CFILETYPE;
        [DataMember]
        public string CFILETYPE
        {
            get { return _CFILETYPE; }
            set { SetValue(ref _CFILETYPE, value, "CFILETYPE"); }
        }

        private string _CMARKETCODE;
        [DataMember]
        public string CMARKETCODE
        {
            get { return _CMARKETCODE; }
            set { SetValue(ref _CMARKETCODE, value, "CMARKETCODE"); }
        }

        /// <summary>
        /// CMARKETTYPE and CMARKETTYPEDESC sit side by side but are unlinked, and nothing here
        /// updates one when the other is set.
        /// </summary>
        private string _CMARKETTYPE;
        [DataMember]
        public string CMARKETTYPE
        {
            get { return _CMARKETTYPE; }
            set { SetValue(ref _CMARKETTYPE, value, "CMARKETTYPE"); }
        }

        private string _CMARKETTYPEDESC;
        [DataMember]
        public string CMARKETTYPEDESC
        {
            get { return _CMARKETTYPEDESC; }
            set { SetValue(ref _CMARKETTYPEDESC, value, "CMARKETTYPEDESC"); }
        }

        /// <summary>
        /// CSEGMENTCODE is text like the other codes, so null and any string value pass through
        /// serialization unchanged.
        /// </summary>
        private string _CSEGMENTCODE;
        [DataMember]
        public string CSEGMENTCODE
        {
            get { return _CSEGMENTCODE; }
            set { SetValue(ref _CSEGMENTCODE, value, "CSEGMENTCODE"); }
        }

        private int _NEXCHANGECODE;
        [DataMember]
        public int NEXCHANGECODE
        {
            get { return _NEXCHANGECODE; }
            set { SetValue(ref _NEXCHANGECODE, value, "NEXCHANGECODE"); }
        }

        private int _NFILETYPE;
        [DataMember]
        public int NFILETYPE
        {
            get { return _NFILETYPE; }
            set { SetValue(ref _NFILETYPE, value, "NFILETYPE"); }
        }
    }
}
