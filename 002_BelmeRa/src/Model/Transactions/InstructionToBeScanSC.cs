/*
 * Holds strings, ints and a byte array in a data contract whose setters each pass the property
 * name to the inherited SetValue.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    [DataContract]
    public class InstructionToBeScanSC : ModelBase<InstructionToBeScanSC>
    {
        private string _ButtonTag;
        [DataMember]
        public string ButtonTag
        {
            get { return _ButtonTag; }
            set { SetValue(ref _ButtonTag, value, "ButtonTag"); }
        }

        private string _CIMAGEFILENAME;
        [DataMember]
        public string CIMAGEFILENAME
        {
            get { return _CIMAGEFILENAME; }
            set { SetValue(ref _CIMAGEFILENAME, value, "CIMAGEFILENAME"); }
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
        /// The data contract serializers write a byte[] as base64 text, which grows it by about a
        /// third: 3,000 bytes become 4,000 characters.
        /// </summary>
        private byte[] _ScannedImageByte;
        [DataMember]
        public byte[] ScannedImageByte
        {
            // The getter returns the stored array itself, not a copy, so changing its bytes
            // changes what this object holds.
            get { return _ScannedImageByte; }
            set { SetValue(ref _ScannedImageByte, value, "ScannedImageByte"); }
        }

        /// <summary>
        /// Plain int with no range check; negative values are stored as given.
        /// </summary>
        private int _SpecialIndex;
        [DataMember]
        public int SpecialIndex
        {
            get { return _SpecialIndex; }
            set { SetValue(ref _SpecialIndex, value, "SpecialIndex"); }
        }
    }
}
