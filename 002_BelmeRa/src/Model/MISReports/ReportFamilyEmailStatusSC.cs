/*
 * Data contract of six strings and two dates that serializes as one flat record through its
 * [DataMember] properties. The private fields carry no attribute, so the serializer reads and
 * writes them only through the properties, and on deserialization each value passes through
 * SetValue.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.MISReports
{
    [DataContract]
    public class ReportFamilyEmailStatusSC : ModelBase<ReportFamilyEmailStatusSC>
    {
        /// <summary>
        /// Strings default to null, not an empty string, until they are assigned.
        /// </summary>
        private string _CENTRYID;
        [DataMember]
        public string CENTRYID
        {
            get { return _CENTRYID; }
            set { SetValue(ref _CENTRYID, value, "CENTRYID"); }
        }

        private string _CFAMILYCODE;
        [DataMember]
        public string CFAMILYCODE
        {
            get { return _CFAMILYCODE; }
            set { SetValue(ref _CFAMILYCODE, value, "CFAMILYCODE"); }
        }

        private string _CFAMILYNAME;
        [DataMember]
        public string CFAMILYNAME
        {
            get { return _CFAMILYNAME; }
            set { SetValue(ref _CFAMILYNAME, value, "CFAMILYNAME"); }
        }

        private string _CFILENAME;
        [DataMember]
        public string CFILENAME
        {
            get { return _CFILENAME; }
            set { SetValue(ref _CFILENAME, value, "CFILENAME"); }
        }

        private string _CREPORTNAME;
        [DataMember]
        public string CREPORTNAME
        {
            get { return _CREPORTNAME; }
            set { SetValue(ref _CREPORTNAME, value, "CREPORTNAME"); }
        }

        private string _CSENDER;
        [DataMember]
        public string CSENDER
        {
            get { return _CSENDER; }
            set { SetValue(ref _CSENDER, value, "CSENDER"); }
        }

        /// <summary>
        /// Both dates are non-nullable, so a missing date arrives as DateTime.MinValue, 0001-01-01,
        /// and cannot be told apart from that value.
        /// </summary>
        private DateTime _DMAILERDATE;
        [DataMember]
        public DateTime DMAILERDATE
        {
            get { return _DMAILERDATE; }
            set { SetValue(ref _DMAILERDATE, value, "DMAILERDATE"); }
        }

        private DateTime _DTRANSACTIONDATE;
        [DataMember]
        public DateTime DTRANSACTIONDATE
        {
            get { return _DTRANSACTIONDATE; }
            set { SetValue(ref _DTRANSACTIONDATE, value, "DTRANSACTIONDATE"); }
        }
    }
}
