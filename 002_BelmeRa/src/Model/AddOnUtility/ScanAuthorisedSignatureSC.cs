/*
 * Carries an authorised person's name, a firm number and the raw bytes of a scanned image as a
 * serializable data contract.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.AddOnUtility
{
    [DataContract]
    public class ScanAuthorisedSignatureSC : ModelBase<ScanAuthorisedSignatureSC>
    {
        private string _CAUTHORISEDNAME;
        [DataMember]
        public string CAUTHORISEDNAME
        {
            get { return _CAUTHORISEDNAME; }
            set { SetValue(ref _CAUTHORISEDNAME, value, "CAUTHORISEDNAME"); }
        }

        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        /// <summary>
        /// Null until set. As a DataMember, the whole byte array travels in the serialized form.
        /// </summary>
        private byte[] _ScanImageByte;
        [DataMember]
        public byte[] ScanImageByte
        {
            get { return _ScanImageByte; }
            set { SetValue(ref _ScanImageByte, value, "ScanImageByte"); }
        }
    }
}
