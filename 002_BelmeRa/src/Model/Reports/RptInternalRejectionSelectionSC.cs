/*
 * Wraps a single Selection string as a serializable model item; its setter routes through the
 * inherited SetValue like the other report models.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    [DataContract]
    public class RptInternalRejectionSelectionSC : ModelBase<RptInternalRejectionSelectionSC>
    {
        private string _Selection;
        [DataMember]
        public string Selection
        {
            get { return _Selection; }
            set { SetValue(ref _Selection, value, "Selection"); }
        }
    }
}
