/*
 * Carries the filter settings for a destat letter report as a data contract derived from
 * ReportBaseSC. It mirrors the demat letter parameters and adds RTA selection, held as the strings
 * ActualRTAs and FilteredRTAs, plus a sort choice in cSortAplha. Every setter passes its backing
 * field by ref, the value and the property name as a literal to SetValue.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    [DataContract]
    public class RptClientDestatLettersParamSC : BelmeRa.Model.Reports.ReportBaseSC
    {
        private string _ActualClients;
        [DataMember]
        public string ActualClients
        {
            get { return _ActualClients; }
            set { SetValue(ref _ActualClients, value, "ActualClients"); }
        }

        private string _ActualRTAs;
        [DataMember]
        public string ActualRTAs
        {
            get { return _ActualRTAs; }
            set { SetValue(ref _ActualRTAs, value, "ActualRTAs"); }
        }

        private string _CDRFSTRINGLIST;
        [DataMember]
        public string CDRFSTRINGLIST
        {
            get { return _CDRFSTRINGLIST; }
            set { SetValue(ref _CDRFSTRINGLIST, value, "CDRFSTRINGLIST"); }
        }

        private string _CRTAISINADDRESS;
        [DataMember]
        public string CRTAISINADDRESS
        {
            get { return _CRTAISINADDRESS; }
            set { SetValue(ref _CRTAISINADDRESS, value, "CRTAISINADDRESS"); }
        }

        /// <summary>
        /// FilteredClients is a list of SelectedClientSC, while FilteredRTAs below is a single
        /// string, so the two filters are shaped differently; both are null until assigned.
        /// </summary>
        private List<BelmeRa.Model.Reports.SelectedClientSC> _FilteredClients;
        [DataMember]
        public List<BelmeRa.Model.Reports.SelectedClientSC> FilteredClients
        {
            get { return _FilteredClients; }
            set { SetValue(ref _FilteredClients, value, "FilteredClients"); }
        }

        private string _FilteredRTAs;
        [DataMember]
        public string FilteredRTAs
        {
            get { return _FilteredRTAs; }
            set { SetValue(ref _FilteredRTAs, value, "FilteredRTAs"); }
        }

        /// <summary>
        /// IsClientList and IsRejection default to false, and the serializer writes them even when
        /// they are false.
        /// </summary>
        private bool _IsClientList;
        [DataMember]
        public bool IsClientList
        {
            get { return _IsClientList; }
            set { SetValue(ref _IsClientList, value, "IsClientList"); }
        }

        private bool _IsRejection;
        [DataMember]
        public bool IsRejection
        {
            get { return _IsRejection; }
            set { SetValue(ref _IsRejection, value, "IsRejection"); }
        }

        /// <summary>
        /// The two bounds are strings, with no check that From precedes To.
        /// </summary>
        private string _cDrnNoFrom;
        [DataMember]
        public string cDrnNoFrom
        {
            get { return _cDrnNoFrom; }
            set { SetValue(ref _cDrnNoFrom, value, "cDrnNoFrom"); }
        }

        private string _cDrnNoTo;
        [DataMember]
        public string cDrnNoTo
        {
            get { return _cDrnNoTo; }
            set { SetValue(ref _cDrnNoTo, value, "cDrnNoTo"); }
        }

        /// <summary>
        /// cSortAplha keeps that exact spelling; as the serialized member name, it must match the
        /// other side character for character.
        /// </summary>
        private string _cSortAplha;
        [DataMember]
        public string cSortAplha
        {
            get { return _cSortAplha; }
            set { SetValue(ref _cSortAplha, value, "cSortAplha"); }
        }
    }
}
