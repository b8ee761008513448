/*
 * Serializable data contract holding one string and one byte array; each setter hands its value to
 * ModelBase's SetValue together with the property name as a literal.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.MISReports
{
    [DataContract]
    public class ReportDigitalStatusSC : ModelBase<ReportDigitalStatusSC>
    {
        private string _CDIGICERTIFICATE;
        [DataMember]
        public string CDIGICERTIFICATE
        {
            get { return _CDIGICERTIFICATE; }
            set { SetValue(ref _CDIGICERTIFICATE, value, "CDIGICERTIFICATE"); }
        }

        /// <summary>
        /// Null until set; the getter returns the array reference itself, so changing its elements
        /// does not go through SetValue.
        /// </summary>
        private byte[] _FILEIMAGE;
        [DataMember]
        public byte[] FILEIMAGE
        {
            get { return _FILEIMAGE; }
            set { SetValue(ref _FILEIMAGE, value, "FILEIMAGE"); }
        }
    }
}
