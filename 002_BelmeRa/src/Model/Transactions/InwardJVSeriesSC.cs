using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    [DataContract]
    public class InwardJVSeriesSC : ModelBase<InwardJVSeriesSC>
    {
        private string _CSERIESCODE;
        [DataMember]
        public string CSERIESCODE
        {
            get { return _CSERIESCODE; }
            set { SetValue(ref _CSERIESCODE, value, "CSERIESCODE"); }
        }

        private string _CSERIESMONTH;
        [DataMember]
        public string CSERIESMONTH
        {
            get { return _CSERIESMONTH; }
            set { SetValue(ref _CSERIESMONTH, value, "CSERIESMONTH"); }
        }

        private string _CSERIESTYPE;
        [DataMember]
        public string CSERIESTYPE
        {
            get { return _CSERIESTYPE; }
            set { SetValue(ref _CSERIESTYPE, value, "CSERIESTYPE"); }
        }

        private DateTime _DSERIESDATE;
        [DataMember]
        public DateTime DSERIESDATE
        {
            get { return _DSERIESDATE; }
            set { SetValue(ref _DSERIESDATE, value, "DSERIESDATE"); }
        }
    }
}
