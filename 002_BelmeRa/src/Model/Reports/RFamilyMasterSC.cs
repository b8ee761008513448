/*
 * Adds two strings, ActualClients and CudsFAMILY, to ReportBaseSC. Both go through SetValue and
 * are null until set, and ActualClients here is a string, not a list.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    [DataContract]
    public class RFamilyMasterSC : BelmeRa.Model.Reports.ReportBaseSC
    {
        private string _ActualClients;
        [DataMember]
        public string ActualClients
        {
            get { return _ActualClients; }
            set { SetValue(ref _ActualClients, value, "ActualClients"); }
        }

        private string _CudsFAMILY;
        [DataMember]
        public string CudsFAMILY
        {
            get { return _CudsFAMILY; }
            set { SetValue(ref _CudsFAMILY, value, "CudsFAMILY"); }
        }
    }
}
