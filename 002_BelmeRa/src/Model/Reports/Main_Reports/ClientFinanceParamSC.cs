/*
 * Extends the report base class with one serializable int, nOption, written through SetValue.
 * Unset, it reads 0, and no range is enforced.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports.Main_Reports
{
    [DataContract]
    public class ClientFinanceParamSC : BelmeRa.Model.Reports.ReportBaseSC
    {
        private int _nOption;
        [DataMember]
        public int nOption
        {
            get { return _nOption; }
            set { SetValue(ref _nOption, value, "nOption"); }
        }
    }
}
