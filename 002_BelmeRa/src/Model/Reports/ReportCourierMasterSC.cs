/*
 * Holds one courier master row as a data contract of five string members, each a DataMember whose
 * setter calls the inherited SetValue with the field by reference and its own name as a literal.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    [DataContract]
    public class ReportCourierMasterSC : ModelBase<ReportCourierMasterSC>
    {
        /// <summary>
        /// The string fields have no initializer, so a new row, or one deserialized without this
        /// member, holds null here rather than an empty string.
        /// </summary>
        private string _CCOURIERADDRESS1;
        [DataMember]
        public string CCOURIERADDRESS1
        {
            get { return _CCOURIERADDRESS1; }
            set { SetValue(ref _CCOURIERADDRESS1, value, "CCOURIERADDRESS1"); }
        }

        private string _CCOURIERCITYPIN;
        [DataMember]
        public string CCOURIERCITYPIN
        {
            get { return _CCOURIERCITYPIN; }
            set { SetValue(ref _CCOURIERCITYPIN, value, "CCOURIERCITYPIN"); }
        }

        private string _CCOURIERCODE;
        [DataMember]
        public string CCOURIERCODE
        {
            get { return _CCOURIERCODE; }
            set { SetValue(ref _CCOURIERCODE, value, "CCOURIERCODE"); }
        }

        private string _CCOURIERNAME;
        [DataMember]
        public string CCOURIERNAME
        {
            get { return _CCOURIERNAME; }
            set { SetValue(ref _CCOURIERNAME, value, "CCOURIERNAME"); }
        }

        /// <summary>
        /// CCOURIERPHONEFAX is one combined string; the class does no splitting or parsing of its
        /// contents.
        /// </summary>
        private string _CCOURIERPHONEFAX;
        [DataMember]
        public string CCOURIERPHONEFAX
        {
            get { return _CCOURIERPHONEFAX; }
            set { SetValue(ref _CCOURIERPHONEFAX, value, "CCOURIERPHONEFAX"); }
        }
    }
}
