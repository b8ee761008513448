/*
 * Declares a data contract type that adds no members to its ModelBase base class.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Export
{
    [DataContract]
    public class TempExportDetailsSC : ModelBase<TempExportDetailsSC>
    {
    }
}
