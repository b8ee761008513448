using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    [DataContract]
    public class ReportStampDutyRegisterSC : ModelBase<ReportStampDutyRegisterSC>
    {
        private DateTime _DTIMPORT;
        [DataMember]
        public DateTime DTIMPORT
        {
            get { return _DTIMPORT; }
            set { SetValue(ref _DTIMPORT, value, "DTIMPORT"); }
        }

        private DateTime _DTOFSALE;
        [DataMember]
        public DateTime DTOFSALE
        {
            get { return _DTOFSALE; }
            set { SetValue(ref _DTOFSALE, value, "DTOFSALE"); }
        }

        private DateTime _DTDATECURRENT;
        [DataMember]
        public DateTime DTDATECURRENT
        {
            get { return _DTDATECURRENT; }
            set { SetValue(ref _DTDATECURRENT, value, "DTDATECURRENT"); }
        }

        private string _CREMAKS;
        [DataMember]
        public string CREMAKS
        {
            get { return _CREMAKS; }
            set { SetValue(ref _CREMAKS, value, "CREMAKS"); }
        }
    }
}
