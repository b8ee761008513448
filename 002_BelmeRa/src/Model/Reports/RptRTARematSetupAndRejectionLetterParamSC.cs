/*
 * Defines a serializable parameter set that inherits from ReportBaseSC and adds six strings and
 * three flags. Each setter forwards its field by ref, with the property name, to the SetValue it
 * reaches through that base, and no property checks or derives another.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    [DataContract]
    public class RptRTARematSetupAndRejectionLetterParamSC : BelmeRa.Model.Reports.ReportBaseSC
    {
        /// <summary>
        /// ActualRTAs, FilteredRTAs and UDSRTAs are plain strings stored exactly as given; nothing
        /// here splits or validates any list they hold.
        /// </summary>
        private string _ActualRTAs;
        [DataMember]
        public string ActualRTAs
        {
            get { return _ActualRTAs; }
            set { SetValue(ref _ActualRTAs, value, "ActualRTAs"); }
        }

        /// <summary>
        /// CRRNFROM and CRRNTO are independent strings, and nothing here keeps the from value at or
        /// below the to value.
        /// </summary>
        private string _CRRNFROM;
        [DataMember]
        public string CRRNFROM
        {
            get { return _CRRNFROM; }
            set { SetValue(ref _CRRNFROM, value, "CRRNFROM"); }
        }

        private string _CRRNTO;
        [DataMember]
        public string CRRNTO
        {
            get { return _CRRNTO; }
            set { SetValue(ref _CRRNTO, value, "CRRNTO"); }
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
        /// The three bools start false and stay false when they are absent from incoming data, so
        /// false cannot separate "chosen as off" from "not sent".
        /// </summary>
        private bool _IsRTAtList;
        [DataMember]
        public bool IsRTAtList
        {
            get { return _IsRTAtList; }
            set { SetValue(ref _IsRTAtList, value, "IsRTAtList"); }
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
    }
}
