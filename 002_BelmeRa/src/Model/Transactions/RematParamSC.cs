/*
 * Bundles two strings, ICReqFormNo and ICUACT, with an int NFirmNumber into a serializable data
 * contract. Every setter routes through the inherited SetValue, passing the property name as a
 * literal string.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    [DataContract]
    public class RematParamSC : ModelBase<RematParamSC>
    {
        private string _ICReqFormNo;
        [DataMember]
        public string ICReqFormNo
        {
            get { return _ICReqFormNo; }
            set { SetValue(ref _ICReqFormNo, value, "ICReqFormNo"); }
        }

        private string _ICUACT;
        [DataMember]
        public string ICUACT
        {
            get { return _ICUACT; }
            set { SetValue(ref _ICUACT, value, "ICUACT"); }
        }

        /// <summary>
        /// Spelled NFirmNumber rather than NFIRMNUMBER, so its serialized element name differs from
        /// the one the sibling classes use.
        /// </summary>
        private int _NFirmNumber;
        [DataMember]
        public int NFirmNumber
        {
            get { return _NFirmNumber; }
            set { SetValue(ref _NFirmNumber, value, "NFirmNumber"); }
        }
    }
}
