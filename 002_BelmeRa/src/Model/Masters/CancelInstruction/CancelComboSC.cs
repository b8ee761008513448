/*
 * Declares no members of its own; it is an empty data-contract class deriving from ModelBase.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters.CancelInstruction
{
    [DataContract]
    public class CancelComboSC : ModelBase<CancelComboSC>
    {
    }
}
