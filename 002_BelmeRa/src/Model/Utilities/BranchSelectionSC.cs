/*
 * An empty data contract; it serializes with no members of its own.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Utilities
{
    [DataContract]
    public class BranchSelectionSC : ModelBase<BranchSelectionSC>
    {
    }
}
