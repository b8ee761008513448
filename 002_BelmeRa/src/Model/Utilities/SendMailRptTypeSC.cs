/*
 * Holds a report choice: a name string and NREPORTCODE as an object array.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Utilities
{
    [DataContract]
    public class SendMailRptTypeSC : ModelBase<SendMailRptTypeSC>
    {
        private string _CREPORTNAME;
        [DataMember]
        public string CREPORTNAME
        {
            get { return _CREPORTNAME; }
            set { SetValue(ref _CREPORTNAME, value, "CREPORTNAME"); }
        }

        /// <summary>
        /// Because the array holds object, DataContractSerializer must know each element's runtime
        /// type. An element of an unknown type makes serialization fail unless that type is added
        /// as a known type.
        /// </summary>
        private object[] _NREPORTCODE;
        [DataMember]
        public object[] NREPORTCODE
        {
            get { return _NREPORTCODE; }
            set { SetValue(ref _NREPORTCODE, value, "NREPORTCODE"); }
        }
    }
}
