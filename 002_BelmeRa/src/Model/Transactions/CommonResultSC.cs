using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    [DataContract]
    public class CommonResultSC : ModelBase<CommonResultSC>
    {
        private string _CTRANSACTIONNO;
        [DataMember]
        public string CTRANSACTIONNO
        {
            get { return _CTRANSACTIONNO; }
            set { SetValue(ref _CTRANSACTIONNO, value, "CTRANSACTIONNO"); }
        }
    }
}
