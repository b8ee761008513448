/*
 * Declares a data-contract type with no members beyond what ModelBase supplies.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters.Nominee
{
    [DataContract]
    public class NomineeSC : ModelBase<NomineeSC>
    {
    }
}
