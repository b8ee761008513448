using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    [DataContract]
    public class BillDetSC : ModelBase<BillDetSC>
    {

        private string _CSHOWCDSLCHGSINBILL;
        [DataMember]
        public string CSHOWCDSLCHGSINBILL
        {
            get { return _CSHOWCDSLCHGSINBILL; }
            set { SetValue(ref _CSHOWCDSLCHGSINBILL, value, "CSHOWCDSLCHGSINBILL"); }
        }
    }
}
