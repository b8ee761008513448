/*
 * Carries the filter values a caller fills in to request one letter run: free-text client and
 * address fields, a list of picked clients, two flags, a From/To pair and an integer id. Each
 * property is a [DataMember] whose getter returns its private field and whose setter passes a
 * reference to that field, the new value and the property's own name to the inherited SetValue.
 * The private fields are therefore the only state, and every write goes through that one base
 * method.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    /// <summary>
    /// Derives from ReportBaseSC, so members declared there are serialized along with these eight.
    /// With no Name set on the contract, renaming the class or a property changes the name used
    /// when it is serialized.
    /// </summary>
    [DataContract]
    public class RptInternalRejectionAndClientModifyLetterParamSC : BelmeRa.Model.Reports.ReportBaseSC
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
        /// Holds null until a caller assigns a list, so a reader must handle null as well as an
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

        private bool _IsOnlineModify;
        [DataMember]
        public bool IsOnlineModify
        {
            get { return _IsOnlineModify; }
            set { SetValue(ref _IsOnlineModify, value, "IsOnlineModify"); }
        }

        /// <summary>
        /// Both ends of the range are plain strings; nothing here checks their format or that From
        /// is not greater than To.
        /// </summary>
        private string _SelectionFrom;
        [DataMember]
        public string SelectionFrom
        {
            get { return _SelectionFrom; }
            set { SetValue(ref _SelectionFrom, value, "SelectionFrom"); }
        }

        private string _SelectionTo;
        [DataMember]
        public string SelectionTo
        {
            get { return _SelectionTo; }
            set { SetValue(ref _SelectionTo, value, "SelectionTo"); }
        }

        private int _nInstId;
        [DataMember]
        public int nInstId
        {
            get { return _nInstId; }
            set { SetValue(ref _nInstId, value, "nInstId"); }
        }
    }
}
