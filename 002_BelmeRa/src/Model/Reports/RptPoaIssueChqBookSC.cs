/*
 * Holds one integer, NFIRMNUMBER, as a serializable data contract; the setter hands the backing
 * field by reference and the property name to the inherited SetValue.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    /// <summary>
    /// Passes itself as ModelBase's type argument, and only members marked DataMember are written
    /// by DataContractSerializer; with no Name set, the wire name is exactly NFIRMNUMBER, and an
    /// unset value travels as 0.
    /// </summary>
    [DataContract]
    public class RptPoaIssueChqBookSC : ModelBase<RptPoaIssueChqBookSC>
    {
        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }
    }
}
