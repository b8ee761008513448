/*
 * Declares an empty data contract type that adds no members to its ModelBase base.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model
{
    [DataContract]
    public class GeneralCategorySC : ModelBase<GeneralCategorySC>
    {
    }
}
