/*
 * Holds two string properties and a byte-array property as a data contract, each backed by a
 * private field and assigned through the inherited SetValue.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model
{
    [DataContract]
    public class POASignatureSC : ModelBase<POASignatureSC>
    {
        private string _CMASTERPOAID;
        [DataMember]
        public string CMASTERPOAID
        {
            get { return _CMASTERPOAID; }
            set { SetValue(ref _CMASTERPOAID, value, "CMASTERPOAID"); }
        }

        private string _CPOAID;
        [DataMember]
        public string CPOAID
        {
            get { return _CPOAID; }
            set { SetValue(ref _CPOAID, value, "CPOAID"); }
        }

        /// <summary>
        /// A byte array that is null until assigned; the getter hands out the stored array itself,
        /// so changes to its contents bypass SetValue.
        /// </summary>
        private byte[] _PSCANNEDIMAGE;
        [DataMember]
        public byte[] PSCANNEDIMAGE
        {
            get { return _PSCANNEDIMAGE; }
            set { SetValue(ref _PSCANNEDIMAGE, value, "PSCANNEDIMAGE"); }
        }
    }
}
