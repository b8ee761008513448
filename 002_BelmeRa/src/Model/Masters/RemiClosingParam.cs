/*
 * Gathers a fee code and description, CINDIVIDUALBREAKUP, CRP, a file name and directory, two
 * double sharing values and a firm number into one serializable parameter object. Every property
 * uses a private backing field and passes changes to the inherited SetValue.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters
{
    [DataContract]
    public class RemiClosingParam : ModelBase<RemiClosingParam>
    {
        /// <summary>
        /// CINDIVIDUALBREAKUP is a string rather than a bool, so any text is accepted, and nothing
        /// in this class limits it to a fixed set of values.
        /// </summary>
        private string _CINDIVIDUALBREAKUP;
        [DataMember]
        public string CINDIVIDUALBREAKUP
        {
            get { return _CINDIVIDUALBREAKUP; }
            set { SetValue(ref _CINDIVIDUALBREAKUP, value, "CINDIVIDUALBREAKUP"); }
        }

        private string _CREMIFEESCODE;
        [DataMember]
        public string CREMIFEESCODE
        {
            get { return _CREMIFEESCODE; }
            set { SetValue(ref _CREMIFEESCODE, value, "CREMIFEESCODE"); }
        }

        private string _CREMIFEESDESCRIPTION;
        [DataMember]
        public string CREMIFEESDESCRIPTION
        {
            get { return _CREMIFEESDESCRIPTION; }
            set { SetValue(ref _CREMIFEESDESCRIPTION, value, "CREMIFEESDESCRIPTION"); }
        }

        private string _CRP;
        [DataMember]
        public string CRP
        {
            get { return _CRP; }
            set { SetValue(ref _CRP, value, "CRP"); }
        }

        private string _FileName;
        [DataMember]
        public string FileName
        {
            get { return _FileName; }
            set { SetValue(ref _FileName, value, "FileName"); }
        }

        private string _Icfiledirectory;
        [DataMember]
        public string Icfiledirectory
        {
            get { return _Icfiledirectory; }
            set { SetValue(ref _Icfiledirectory, value, "Icfiledirectory"); }
        }

        /// <summary>
        /// Both sharing values are doubles, so fractions such as 12.5 are kept as assigned, and
        /// nothing here restricts NSHARINGPERCENT to a range such as 0 to 100.
        /// </summary>
        private double _NSHARINGONNET;
        [DataMember]
        public double NSHARINGONNET
        {
            get { return _NSHARINGONNET; }
            set { SetValue(ref _NSHARINGONNET, value, "NSHARINGONNET"); }
        }

        private double _NSHARINGPERCENT;
        [DataMember]
        public double NSHARINGPERCENT
        {
            get { return _NSHARINGPERCENT; }
            set { SetValue(ref _NSHARINGPERCENT, value, "NSHARINGPERCENT"); }
        }

        /// <summary>
        /// Spelled NfirmNumber here, not NFIRMNUMBER as in the other models, and the serialized
        /// member name follows this exact casing.
        /// </summary>
        private int _NfirmNumber;
        [DataMember]
        public int NfirmNumber
        {
            get { return _NfirmNumber; }
            set { SetValue(ref _NfirmNumber, value, "NfirmNumber"); }
        }
    }
}
