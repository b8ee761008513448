/*
 * Carries four strings as one serializable record; each setter stores through ModelBase SetValue,
 * passing the field by reference with a literal name that matches the property.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters.Client
{
    [DataContract]
    public class SMSOutputSC : ModelBase<SMSOutputSC>
    {
        private string _CSMSTOBESEND;
        [DataMember]
        public string CSMSTOBESEND
        {
            get { return _CSMSTOBESEND; }
            set { SetValue(ref _CSMSTOBESEND, value, "CSMSTOBESEND"); }
        }

        /// <summary>
        /// Stored as a string, so leading zeros and a leading plus sign survive, and the property
        /// itself applies no format check.
        /// </summary>
        private string _CMOBILE;
        [DataMember]
        public string CMOBILE
        {
            get { return _CMOBILE; }
            set { SetValue(ref _CMOBILE, value, "CMOBILE"); }
        }

        private string _CCATEGORYCODE;
        [DataMember]
        public string CCATEGORYCODE
        {
            get { return _CCATEGORYCODE; }
            set { SetValue(ref _CCATEGORYCODE, value, "CCATEGORYCODE"); }
        }

        private string _CCATEGORYDESCRIPTION;
        [DataMember]
        public string CCATEGORYDESCRIPTION
        {
            get { return _CCATEGORYDESCRIPTION; }
            set { SetValue(ref _CCATEGORYDESCRIPTION, value, "CCATEGORYDESCRIPTION"); }
        }
    }
}
