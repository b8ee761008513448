/*
 * Parameter contract extending ReportBaseSC with three strings, a WindowType, a bool and an int,
 * each assigned through SetValue under its own name.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.MISReports
{
    [DataContract]
    public class ReportHoldingPatternParamSC : BelmeRa.Model.Reports.ReportBaseSC
    {
        private string _CISINID;
        [DataMember]
        public string CISINID
        {
            get { return _CISINID; }
            set { SetValue(ref _CISINID, value, "CISINID"); }
        }

        private string _CORDER;
        [DataMember]
        public string CORDER
        {
            get { return _CORDER; }
            set { SetValue(ref _CORDER, value, "CORDER"); }
        }

        /// <summary>
        /// Serialized as a member, so BelmeRa.Model.WindowType must itself be serializable by the
        /// data contract serializer.
        /// </summary>
        private BelmeRa.Model.WindowType _CurrWindowType;
        [DataMember]
        public BelmeRa.Model.WindowType CurrWindowType
        {
            get { return _CurrWindowType; }
            set { SetValue(ref _CurrWindowType, value, "CurrWindowType"); }
        }

        /// <summary>
        /// Defaults to false when it is not set.
        /// </summary>
        private bool _IsNewClosingRate;
        [DataMember]
        public bool IsNewClosingRate
        {
            get { return _IsNewClosingRate; }
            set { SetValue(ref _IsNewClosingRate, value, "IsNewClosingRate"); }
        }

        private string _Type;
        [DataMember]
        public string Type
        {
            get { return _Type; }
            set { SetValue(ref _Type, value, "Type"); }
        }

        /// <summary>
        /// The lower-case name is used as it stands; an unset value reads 0.
        /// </summary>
        private int _nHoldtypeforzoom;
        [DataMember]
        public int nHoldtypeforzoom
        {
            get { return _nHoldtypeforzoom; }
            set { SetValue(ref _nHoldtypeforzoom, value, "nHoldtypeforzoom"); }
        }
    }
}
