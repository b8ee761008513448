/*
 * Declares a serializable contract with no members of its own, so instances carry no data here.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters
{
    [DataContract]
    public class LastExportedBuyerDetailsSC : ModelBase<LastExportedBuyerDetailsSC>
    {
    }
}
