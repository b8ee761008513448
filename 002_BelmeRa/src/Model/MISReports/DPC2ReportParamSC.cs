/*
 * Extends ReportBaseSC with parameters that select clients: an id, a name and a product number as
 * strings, a show-all flag, and an optional list of selected clients with a flag named
 * IsClientList. Each member serializes under its own property name.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.MISReports
{
    [DataContract]
    public class DPC2ReportParamSC : BelmeRa.Model.Reports.ReportBaseSC
    {
        private string _CCLIENTBOID;
        [DataMember]
        public string CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }

        private string _CCLIENTNAME;
        [DataMember]
        public string CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set { SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME"); }
        }

        private bool _ChkShowAllFatca;
        [DataMember]
        public bool ChkShowAllFatca
        {
            get { return _ChkShowAllFatca; }
            set { SetValue(ref _ChkShowAllFatca, value, "ChkShowAllFatca"); }
        }

        /// <summary>
        /// The list has no initializer, so it is null until assigned, and a receiver that iterates
        /// it must check for null. Only assigning a new list goes through SetValue; adding items to
        /// the existing list does not.
        /// </summary>
        private List<BelmeRa.Model.Reports.SelectedClientSC> _FilteredClients;
        [DataMember]
        public List<BelmeRa.Model.Reports.SelectedClientSC> FilteredClients
        {
            get { return _FilteredClients; }
            set { SetValue(ref _FilteredClients, value, "FilteredClients"); }
        }

        /// <summary>
        /// This flag is stored separately, and this class does not tie it to whether
        /// FilteredClients is populated.
        /// </summary>
        private bool _IsClientList;
        [DataMember]
        public bool IsClientList
        {
            get { return _IsClientList; }
            set { SetValue(ref _IsClientList, value, "IsClientList"); }
        }

        private string _ccustomerproductno;
        [DataMember]
        public string ccustomerproductno
        {
            get { return _ccustomerproductno; }
            set { SetValue(ref _ccustomerproductno, value, "ccustomerproductno"); }
        }
    }
}
