/*
 * Carries a client identifier, an internal reference number, an image file name, a byte array and
 * a signature string as one serializable model. Each property sits in a private field assigned
 * through the inherited SetValue.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters
{
    [DataContract]
    public class ScanBOSC : ModelBase<ScanBOSC>
    {
        private string _CCLIENTBOID;
        [DataMember]
        public string CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }

        private string _CDPINTERNALREFERENCENO;
        [DataMember]
        public string CDPINTERNALREFERENCENO
        {
            get { return _CDPINTERNALREFERENCENO; }
            set { SetValue(ref _CDPINTERNALREFERENCENO, value, "CDPINTERNALREFERENCENO"); }
        }

        private string _CIMAGEFILENAME;
        [DataMember]
        public string CIMAGEFILENAME
        {
            get { return _CIMAGEFILENAME; }
            set { SetValue(ref _CIMAGEFILENAME, value, "CIMAGEFILENAME"); }
        }

        /// <summary>
        /// The setter stores the array reference, so changing elements of the array later bypasses
        /// SetValue. The serializer writes the bytes as base64.
        /// </summary>
        private byte[] _ScanImageByte;
        [DataMember]
        public byte[] ScanImageByte
        {
            get { return _ScanImageByte; }
            set { SetValue(ref _ScanImageByte, value, "ScanImageByte"); }
        }

        private string _Signature;
        [DataMember]
        public string Signature
        {
            get { return _Signature; }
            set { SetValue(ref _Signature, value, "Signature"); }
        }
    }
}
