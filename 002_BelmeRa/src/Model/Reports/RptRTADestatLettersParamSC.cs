/*
 * Holds parameters as a data contract derived from ReportBaseSC rather than directly from
 * ModelBase. These are RTA lists as text, three boolean switches, a sort value and a from/to pair
 * of text bounds. Each setter routes through the inherited SetValue, and no member reads another.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    /// <summary>
    /// If ReportBaseSC is itself a data contract, its members are serialized before these. Among
    /// these, lower-case names such as cDrnNoFrom sort after every upper-case one, UDSRTAs
    /// included.
    /// </summary>
    [DataContract]
    public class RptRTADestatLettersParamSC : BelmeRa.Model.Reports.ReportBaseSC
    {
        /// <summary>
        /// ActualRTAs, FilteredRTAs and UDSRTAs are single strings. No list splitting or validation
        /// happens here, and each may be null.
        /// </summary>
        private string _ActualRTAs;
        [DataMember]
        public string ActualRTAs
        {
            get { return _ActualRTAs; }
            set { SetValue(ref _ActualRTAs, value, "ActualRTAs"); }
        }

        private string _CRTAISINADDRESS;
        [DataMember]
        public string CRTAISINADDRESS
        {
            get { return _CRTAISINADDRESS; }
            set { SetValue(ref _CRTAISINADDRESS, value, "CRTAISINADDRESS"); }
        }

        private string _FilteredRTAs;
        [DataMember]
        public string FilteredRTAs
        {
            get { return _FilteredRTAs; }
            set { SetValue(ref _FilteredRTAs, value, "FilteredRTAs"); }
        }

        /// <summary>
        /// These bools default to false, so an unassigned switch is indistinguishable from one
        /// deliberately turned off.
        /// </summary>
        private bool _IsRTALIST;
        [DataMember]
        public bool IsRTALIST
        {
            get { return _IsRTALIST; }
            set { SetValue(ref _IsRTALIST, value, "IsRTALIST"); }
        }

        private bool _RTAALPHA;
        [DataMember]
        public bool RTAALPHA
        {
            get { return _RTAALPHA; }
            set { SetValue(ref _RTAALPHA, value, "RTAALPHA"); }
        }

        private bool _RTAUDS;
        [DataMember]
        public bool RTAUDS
        {
            get { return _RTAUDS; }
            set { SetValue(ref _RTAUDS, value, "RTAUDS"); }
        }

        private string _UDSRTAs;
        [DataMember]
        public string UDSRTAs
        {
            get { return _UDSRTAs; }
            set { SetValue(ref _UDSRTAs, value, "UDSRTAs"); }
        }

        /// <summary>
        /// The bounds are strings with no ordering check. A From greater than To, or a non-numeric
        /// value, is accepted as given.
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
        /// cSortAplha is text, separate from the bool RTAALPHA above; setting one does not change
        /// the other.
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
