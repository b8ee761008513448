/*
 * Declares a serializable type that adds no members of its own beyond whatever ModelBase supplies.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters.Client
{
    [DataContract]
    public class POAGardianSC : ModelBase<POAGardianSC>
    {
    }
}
