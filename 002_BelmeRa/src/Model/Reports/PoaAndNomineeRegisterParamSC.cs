/*
 * Extends ReportBaseSC with a CMID string, a list of SelectedClientSC entries and three flags, two
 * of which are strings and one a bool. Each setter goes through SetValue with its property name.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    [DataContract]
    public class PoaAndNomineeRegisterParamSC : BelmeRa.Model.Reports.ReportBaseSC
    {
        private string _CMID;
        [DataMember]
        public string CMID
        {
            get { return _CMID; }
            set { SetValue(ref _CMID, value, "CMID"); }
        }

        /// <summary>
        /// The setter stores the list reference itself, so later Add or Remove calls on that list
        /// never pass through SetValue; only assigning a new list does. The list is null until
        /// assigned.
        /// </summary>
        private List<BelmeRa.Model.Reports.SelectedClientSC> _FilteredClients;
        [DataMember]
        public List<BelmeRa.Model.Reports.SelectedClientSC> FilteredClients
        {
            get { return _FilteredClients; }
            set { SetValue(ref _FilteredClients, value, "FilteredClients"); }
        }

        private string _ISFirst;
        [DataMember]
        public string ISFirst
        {
            get { return _ISFirst; }
            set { SetValue(ref _ISFirst, value, "ISFirst"); }
        }

        private bool _IsACOpenDate;
        [DataMember]
        public bool IsACOpenDate
        {
            get { return _IsACOpenDate; }
            set { SetValue(ref _IsACOpenDate, value, "IsACOpenDate"); }
        }

        private string _IsAll;
        [DataMember]
        public string IsAll
        {
            get { return _IsAll; }
            set { SetValue(ref _IsAll, value, "IsAll"); }
        }
    }
}
