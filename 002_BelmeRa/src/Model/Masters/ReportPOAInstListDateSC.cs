/*
 * Holds a single CDATE value as a string rather than a DateTime, so its format is whatever the
 * assigning code supplies, and nothing here parses it.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters
{
    [DataContract]
    public class ReportPOAInstListDateSC : ModelBase<ReportPOAInstListDateSC>
    {
        private string _CDATE;
        [DataMember]
        public string CDATE
        {
            get { return _CDATE; }
            set { SetValue(ref _CDATE, value, "CDATE"); }
        }
    }
}
