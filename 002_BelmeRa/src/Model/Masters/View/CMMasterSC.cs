/*
 * A data-contract type adding no members to ModelBase<CMMasterSC>.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters.View
{
    [DataContract]
    public class CMMasterSC : ModelBase<CMMasterSC>
    {
    }
}
