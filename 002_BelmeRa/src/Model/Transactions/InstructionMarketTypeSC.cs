/*
 * Describes a market type under an exchange as a data contract of two string codes and three int
 * identifiers. Each is set through the inherited SetValue with its field by reference and its name
 * as a literal.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    [DataContract]
    public class InstructionMarketTypeSC : ModelBase<InstructionMarketTypeSC>
    {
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
        /// NEXCHANGEID is an int while CEXCHANGECODE is a string; they are independent, and
        /// NEXCHANGEID stays 0 when it is absent from incoming data.
        /// </summary>
        private int _NEXCHANGEID;
        [DataMember]
        public int NEXCHANGEID
        {
            get { return _NEXCHANGEID; }
            set { SetValue(ref _NEXCHANGEID, value, "NEXCHANGEID"); }
        }

        /// <summary>
        /// NFILETYPE is an unconstrained int, and no range is enforced here.
        /// </summary>
        private int _NFILETYPE;
        [DataMember]
        public int NFILETYPE
        {
            get { return _NFILETYPE; }
            set { SetValue(ref _NFILETYPE, value, "NFILETYPE"); }
        }

        private int _NMARKETTYPEID;
        [DataMember]
        public int NMARKETTYPEID
        {
            get { return _NMARKETTYPEID; }
            set { SetValue(ref _NMARKETTYPEID, value, "NMARKETTYPEID"); }
        }
    }
}
