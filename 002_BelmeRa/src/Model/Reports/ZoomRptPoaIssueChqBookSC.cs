/*
 * Declares no members and sits in the Cheque_Book sub-namespace, unlike the classes beside it.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports.Cheque_Book
{
    [DataContract]
    public class ZoomRptPoaIssueChqBookSC : ModelBase<ZoomRptPoaIssueChqBookSC>
    {
    }
}
