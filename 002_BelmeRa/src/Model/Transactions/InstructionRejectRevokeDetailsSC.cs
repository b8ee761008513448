/*
 * Declares an empty data contract that derives from ModelBase over its own type and adds no
 * members.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    [DataContract]
    public class InstructionRejectRevokeDetailsSC : ModelBase<InstructionRejectRevokeDetailsSC>
    {
    }
}
