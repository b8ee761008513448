/*
 * Carries one int, NPLEDGETYPECODE, as an auto-property, so its setter bypasses the inherited
 * SetValue.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    [DataContract]
    public class ExternalMarginPledgeSubTypeSC : ModelBase<ExternalMarginPledgeSubTypeSC>
    {

        [DataMember]
        public int NPLEDGETYPECODE { get; set; }
    }
}
