/*
 * Declares a data contract that adds no members to those of ModelBase, so only its type sets it
 * apart.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.AddOnUtility
{
    [DataContract]
    public class DeleteMTFInstructionImportedfromJallaLorSC : ModelBase<DeleteMTFInstructionImportedfromJallaLorSC>
    {
    }
}
