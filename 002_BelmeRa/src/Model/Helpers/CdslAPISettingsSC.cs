/*
 * Declares a data contract type with no members beyond those of its ModelBase base.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Helpers
{
    [DataContract]
    public class CdslAPISettingsSC : ModelBase<CdslAPISettingsSC>
    {
    }
}
