/*
 * Serializable holder of three values that, unlike the sibling classes, uses auto-properties
 * rather than SetValue; IDPID is int? and may be null.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    [DataContract]
    public class MarginPledgeSubTypeSC : ModelBase<MarginPledgeSubTypeSC>
    {

        [DataMember]
        public int NMARGINPLEDGETYPECODE { get; set; }

        [DataMember]
        public int? IDPID { get; set; }

        [DataMember]
        public string CPLEDGESUBCODE { get; set; }
    }
}
