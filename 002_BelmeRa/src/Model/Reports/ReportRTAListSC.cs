/*
 * Holds one row of the RTA list report: address, RTA id and name, and a serial number, each set
 * through the inherited SetValue and serialized as a DataMember.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    [DataContract]
    public class ReportRTAListSC : ModelBase<ReportRTAListSC>
    {
        private string _ADDRESS;
        [DataMember]
        public string ADDRESS
        {
            get { return _ADDRESS; }
            set { SetValue(ref _ADDRESS, value, "ADDRESS"); }
        }

        private string _RTAID;
        [DataMember]
        public string RTAID
        {
            get { return _RTAID; }
            set { SetValue(ref _RTAID, value, "RTAID"); }
        }

        private string _RTANAME;
        [DataMember]
        public string RTANAME
        {
            get { return _RTANAME; }
            set { SetValue(ref _RTANAME, value, "RTANAME"); }
        }

        /// <summary>
        /// SrNo is an int that defaults to 0 and, unlike the other names, is mixed case; its
        /// serialized name follows this spelling exactly.
        /// </summary>
        private int _SrNo;
        [DataMember]
        public int SrNo
        {
            get { return _SrNo; }
            set { SetValue(ref _SrNo, value, "SrNo"); }
        }
    }
}
