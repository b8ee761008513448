/*
 * Holds one scanned instruction as a serializable data contract: a file name, the image bytes,
 * serial and slip numbers, a numeric file type, a batch number and a selection flag. Every
 * property stores into its backing field through the inherited SetValue, passing its own name as a
 * string.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    [DataContract]
    public class ScanInstructionSC : ModelBase<ScanInstructionSC>
    {
        private string _CSCANFILENAME;
        [DataMember]
        public string CSCANFILENAME
        {
            get { return _CSCANFILENAME; }
            set { SetValue(ref _CSCANFILENAME, value, "CSCANFILENAME"); }
        }

        /// <summary>
        /// A reference type: the getter hands back the stored array itself, so changing its bytes
        /// in place skips SetValue, and only assigning a new array goes through the setter. Under
        /// DataContractSerializer the bytes travel as base64 text.
        /// </summary>
        private byte[] _CSCANIMAGEBYTE;
        [DataMember]
        public byte[] CSCANIMAGEBYTE
        {
            get { return _CSCANIMAGEBYTE; }
            set { SetValue(ref _CSCANIMAGEBYTE, value, "CSCANIMAGEBYTE"); }
        }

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

        private int _NFILETYPE;
        [DataMember]
        public int NFILETYPE
        {
            get { return _NFILETYPE; }
            set { SetValue(ref _NFILETYPE, value, "NFILETYPE"); }
        }

        /// <summary>
        /// Lower-case name: with no Name on DataMember, the serialized element is spelled exactly
        /// like this, case included.
        /// </summary>
        private long _nmaxbatch;
        [DataMember]
        public long nmaxbatch
        {
            get { return _nmaxbatch; }
            set { SetValue(ref _nmaxbatch, value, "nmaxbatch"); }
        }

        private bool _IsSelected;
        [DataMember]
        public bool IsSelected
        {
            get { return _IsSelected; }
            set { SetValue(ref _IsSelected, value, "IsSelected"); }
        }
    }
}
