/*
 * Declares an empty data contract that adds nothing to ModelBase<CdslAPIBOSettingsSC>.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Admin
{
    [DataContract]
    public class CdslAPIBOSettingsSC : ModelBase<CdslAPIBOSettingsSC>
    {
    }
}
