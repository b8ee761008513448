using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    [DataContract]
    public class vwRptGlobBillFirstPageSC : ModelBase<vwRptGlobBillFirstPageSC>
    {
        private int _cClientBoId;
        [DataMember]
        public int cClientBoId
        {
            get { return _cClientBoId; }
            set { SetValue(ref _cClientBoId, value, "cClientBoId"); }
        }
    }
}
