/*
 * Declares a data contract with no members of its own, so anything it carries comes from
 * ModelBase.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    [DataContract]
    public class CategoryWiseHoldingDtlsSC : ModelBase<CategoryWiseHoldingDtlsSC>
    {
    }
}
