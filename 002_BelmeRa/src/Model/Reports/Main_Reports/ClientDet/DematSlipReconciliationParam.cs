/*
 * Adds two int settings to the report base class it derives from. Each setting is serialized under
 * its property name and written through SetValue.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports.Main_Reports.ClientDet
{
    [DataContract]
    public class DematSlipReconciliationParam : BelmeRa.Model.Reports.ReportBaseSC
    {
        /// <summary>
        /// Both are plain ints with no range check, and both read 0 when unset.
        /// </summary>
        private int _NFILETYPE;
        [DataMember]
        public int NFILETYPE
        {
            get { return _NFILETYPE; }
            set { SetValue(ref _NFILETYPE, value, "NFILETYPE"); }
        }

        private int _NInstMode;
        [DataMember]
        public int NInstMode
        {
            get { return _NInstMode; }
            set { SetValue(ref _NInstMode, value, "NInstMode"); }
        }
    }
}
