/*
 * Holds the request filters for a pledge letter run: client and address text, a list of picked
 * clients, a flag, a serial-number range and a sort value. It derives from ReportBaseSC, and each
 * [DataMember] property stores its value in a private field through the inherited SetValue,
 * passing its own name as the last argument.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    [DataContract]
    public class RptPledgeLettersParamSC : BelmeRa.Model.Reports.ReportBaseSC
    {
        private string _ActualClients;
        [DataMember]
        public string ActualClients
        {
            get { return _ActualClients; }
            set { SetValue(ref _ActualClients, value, "ActualClients"); }
        }

        private string _CRTAISINADDRESS;
        [DataMember]
        public string CRTAISINADDRESS
        {
            get { return _CRTAISINADDRESS; }
            set { SetValue(ref _CRTAISINADDRESS, value, "CRTAISINADDRESS"); }
        }

        /// <summary>
        /// Starts as null until a caller assigns a list, so a reader must handle both null and an
        /// empty list.
        /// </summary>
        private List<BelmeRa.Model.Reports.SelectedClientSC> _FilteredClients;
        [DataMember]
        public List<BelmeRa.Model.Reports.SelectedClientSC> FilteredClients
        {
            get { return _FilteredClients; }
            set { SetValue(ref _FilteredClients, value, "FilteredClients"); }
        }

        private bool _IsClientList;
        [DataMember]
        public bool IsClientList
        {
            get { return _IsClientList; }
            set { SetValue(ref _IsClientList, value, "IsClientList"); }
        }

        /// <summary>
        /// Both ends of the serial-number range are strings, so no numeric parsing or
        /// From-not-greater-than-To check happens here.
        /// </summary>
        private string _cSerialNoFrom;
        [DataMember]
        public string cSerialNoFrom
        {
            get { return _cSerialNoFrom; }
            set { SetValue(ref _cSerialNoFrom, value, "cSerialNoFrom"); }
        }

        private string _cSerialNoTo;
        [DataMember]
        public string cSerialNoTo
        {
            get { return _cSerialNoTo; }
            set { SetValue(ref _cSerialNoTo, value, "cSerialNoTo"); }
        }

        /// <summary>
        /// Stored as free text with no check on which values are allowed.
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
