/*
 * Carries one rejection remark: CISINCODE and CISINNAME, a rejection code and name, free remarks,
 * a reference number, entry and rejection dates and a window status flag. All nine are
 * DataMembers, and by default the data contract serializer writes them ordered by name rather than
 * by declaration.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    [DataContract]
    public class VerifyRejRemarkSC : ModelBase<VerifyRejRemarkSC>
    {
        /// <summary>
        /// A bool defaults to false, so a freshly built instance reports this status as false until
        /// it is set.
        /// </summary>
        private bool _BDXWindowStatus;
        [DataMember]
        public bool BDXWindowStatus
        {
            get { return _BDXWindowStatus; }
            set { SetValue(ref _BDXWindowStatus, value, "BDXWindowStatus"); }
        }

        private string _CISINCODE;
        [DataMember]
        public string CISINCODE
        {
            get { return _CISINCODE; }
            set { SetValue(ref _CISINCODE, value, "CISINCODE"); }
        }

        private string _CISINNAME;
        [DataMember]
        public string CISINNAME
        {
            get { return _CISINNAME; }
            set { SetValue(ref _CISINNAME, value, "CISINNAME"); }
        }

        private string _CREJCODE;
        [DataMember]
        public string CREJCODE
        {
            get { return _CREJCODE; }
            set { SetValue(ref _CREJCODE, value, "CREJCODE"); }
        }

        private string _CREJNAME;
        [DataMember]
        public string CREJNAME
        {
            get { return _CREJNAME; }
            set { SetValue(ref _CREJNAME, value, "CREJNAME"); }
        }

        private string _CREMARKS;
        [DataMember]
        public string CREMARKS
        {
            get { return _CREMARKS; }
            set { SetValue(ref _CREMARKS, value, "CREMARKS"); }
        }

        private string _CRRFNUMBER;
        [DataMember]
        public string CRRFNUMBER
        {
            get { return _CRRFNUMBER; }
            set { SetValue(ref _CRRFNUMBER, value, "CRRFNUMBER"); }
        }

        /// <summary>
        /// DateTime is a value type, so an unset entry or rejection date is DateTime.MinValue
        /// rather than null; code that must tell "no date" apart has to test for that value.
        /// </summary>
        private DateTime _DENTRYDATE;
        [DataMember]
        public DateTime DENTRYDATE
        {
            get { return _DENTRYDATE; }
            set { SetValue(ref _DENTRYDATE, value, "DENTRYDATE"); }
        }

        private DateTime _DREJECTDATE;
        [DataMember]
        public DateTime DREJECTDATE
        {
            get { return _DREJECTDATE; }
            set { SetValue(ref _DREJECTDATE, value, "DREJECTDATE"); }
        }
    }
}
