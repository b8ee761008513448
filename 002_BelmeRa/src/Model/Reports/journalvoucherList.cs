/*
 * Wraps a single string, CVOUCHERFROM, as a serializable data contract on ModelBase, set through
 * SetValue by name.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    [DataContract]
    public class journalvoucherList : ModelBase<journalvoucherList>
    {
        private string _CVOUCHERFROM;
        [DataMember]
        public string CVOUCHERFROM
        {
            get { return _CVOUCHERFROM; }
            set { SetValue(ref _CVOUCHERFROM, value, "CVOUCHERFROM"); }
        }
    }
}
