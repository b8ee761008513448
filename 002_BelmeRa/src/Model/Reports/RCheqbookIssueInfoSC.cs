/*
 * Extends ReportBaseSC with two SelectedClientSC lists, a CINCLUDEDISTROY string and two bools.
 * All of them are serialized as data contract members and stored through SetValue.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    [DataContract]
    public class RCheqbookIssueInfoSC : BelmeRa.Model.Reports.ReportBaseSC
    {
        /// <summary>
        /// Both lists are null until assigned. Changing a list in place does not call the setter,
        /// so a new list has to be assigned whenever SetValue must see the change.
        /// </summary>
        private List<BelmeRa.Model.Reports.SelectedClientSC> _ActualClients;
        [DataMember]
        public List<BelmeRa.Model.Reports.SelectedClientSC> ActualClients
        {
            get { return _ActualClients; }
            set { SetValue(ref _ActualClients, value, "ActualClients"); }
        }

        private string _CINCLUDEDISTROY;
        [DataMember]
        public string CINCLUDEDISTROY
        {
            get { return _CINCLUDEDISTROY; }
            set { SetValue(ref _CINCLUDEDISTROY, value, "CINCLUDEDISTROY"); }
        }

        private bool _CallNewReport;
        [DataMember]
        public bool CallNewReport
        {
            get { return _CallNewReport; }
            set { SetValue(ref _CallNewReport, value, "CallNewReport"); }
        }

        private List<BelmeRa.Model.Reports.SelectedClientSC> _FilteredClients;
        [DataMember]
        public List<BelmeRa.Model.Reports.SelectedClientSC> FilteredClients
        {
            get { return _FilteredClients; }
            set { SetValue(ref _FilteredClients, value, "FilteredClients"); }
        }

        /// <summary>
        /// IsClientList and CallNewReport default to false. Nothing in this class links
        /// IsClientList to whether either list is empty or null.
        /// </summary>
        private bool _IsClientList;
        [DataMember]
        public bool IsClientList
        {
            get { return _IsClientList; }
            set { SetValue(ref _IsClientList, value, "IsClientList"); }
        }
    }
}
