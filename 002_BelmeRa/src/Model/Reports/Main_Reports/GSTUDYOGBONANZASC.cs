using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports.Main_Reports
{
    /// <summary>
    /// Declares no members of its own, so any serialized state comes from ModelBase.
    /// </summary>
    [DataContract]
    public class GSTUDYOGBONANZASC : ModelBase<GSTUDYOGBONANZASC>
    {
    }
}
