/*
 * Wraps a single CCLIENTBOID string as a serializable model. The setter stores it through the
 * inherited SetValue, and the value is null until assigned.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    [DataContract]
    public class ObligationBillClientListSC : ModelBase<ObligationBillClientListSC>
    {
        private string _CCLIENTBOID;
        [DataMember]
        public string CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }
    }
}
