using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Import
{
    [DataContract]
    public class RecentImportSC : ModelBase<RecentImportSC>
    {
        private long _NoOfRecords;
        [DataMember]
        public long NoOfRecords
        {
            get { return _NoOfRecords; }
            set { SetValue(ref _NoOfRecords, value, "NoOfRecords"); }
        }
    }
}
