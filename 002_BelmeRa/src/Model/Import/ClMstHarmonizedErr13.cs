/*
 * Declares no members of its own, so anything it serializes comes from ModelBase.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Import
{
    [DataContract]
    public class ClMstHarmonizedErr13 : ModelBase<ClMstHarmonizedErr13>
    {
    }
}
