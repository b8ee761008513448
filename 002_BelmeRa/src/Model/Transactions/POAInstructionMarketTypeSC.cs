/*
 * Data-contract model of four strings and one int, each written through the inherited SetValue
 * under its own property name. Only these five [DataMember] properties are serialized from this
 * class.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    [DataContract]
    public class POAInstructionMarketTypeSC : ModelBase<POAInstructionMarketTypeSC>
    {
        private string _CEXCHANGE;
        [DataMember]
        public string CEXCHANGE
        {
            get { return _CEXCHANGE; }
            set { SetValue(ref _CEXCHANGE, value, "CEXCHANGE"); }
        }

        private string _CEXCHANGECODE;
        [DataMember]
        public string CEXCHANGECODE
        {
            get { return _CEXCHANGECODE; }
            set { SetValue(ref _CEXCHANGECODE, value, "CEXCHANGECODE"); }
        }

        private string _CMARKETCODE;
        [DataMember]
        public string CMARKETCODE
        {
            get { return _CMARKETCODE; }
            set { SetValue(ref _CMARKETCODE, value, "CMARKETCODE"); }
        }

        /// <summary>
        /// CType is mixed case and serializes under exactly that name.
        /// </summary>
        private string _CType;
        [DataMember]
        public string CType
        {
            get { return _CType; }
            set { SetValue(ref _CType, value, "CType"); }
        }

        /// <summary>
        /// NFILETYPE also appears on POAInstructionSC with the same int type, so a value copies
        /// straight across. An unset value reads 0.
        /// </summary>
        private int _NFILETYPE;
        [DataMember]
        public int NFILETYPE
        {
            get { return _NFILETYPE; }
            set { SetValue(ref _NFILETYPE, value, "NFILETYPE"); }
        }
    }
}
