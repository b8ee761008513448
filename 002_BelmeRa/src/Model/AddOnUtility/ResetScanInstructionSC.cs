/*
 * Identifies a scanned instruction by slip number, serial number, instruction date, file type and
 * firm number, as a serializable data contract.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.AddOnUtility
{
    [DataContract]
    public class ResetScanInstructionSC : ModelBase<ResetScanInstructionSC>
    {
        /// <summary>
        /// CSERIALNO and NSERIALNO are separate fields, and setting one leaves the other unchanged.
        /// If both are read, a serial of 42 must be written as both "42" and 42.
        /// </summary>
        private string _CSERIALNO;
        [DataMember]
        public string CSERIALNO
        {
            get { return _CSERIALNO; }
            set { SetValue(ref _CSERIALNO, value, "CSERIALNO"); }
        }

        private string _CSLIPNO;
        [DataMember]
        public string CSLIPNO
        {
            get { return _CSLIPNO; }
            set { SetValue(ref _CSLIPNO, value, "CSLIPNO"); }
        }

        /// <summary>
        /// Nullable, so an instruction with no date carries null instead of DateTime.MinValue.
        /// </summary>
        private DateTime? _DINSTDATE;
        [DataMember]
        public DateTime? DINSTDATE
        {
            get { return _DINSTDATE; }
            set { SetValue(ref _DINSTDATE, value, "DINSTDATE"); }
        }

        /// <summary>
        /// NFILETYPE, NFIRMNUMBER and NSERIALNO are plain int and read 0 when unset.
        /// </summary>
        private int _NFILETYPE;
        [DataMember]
        public int NFILETYPE
        {
            get { return _NFILETYPE; }
            set { SetValue(ref _NFILETYPE, value, "NFILETYPE"); }
        }

        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        private int _NSERIALNO;
        [DataMember]
        public int NSERIALNO
        {
            get { return _NSERIALNO; }
            set { SetValue(ref _NSERIALNO, value, "NSERIALNO"); }
        }
    }
}
