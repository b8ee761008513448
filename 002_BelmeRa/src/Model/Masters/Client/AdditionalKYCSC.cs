/*
 * Serializable record of a name string, a CKYCNUMBER string, an int NASNUMBER, a details string, a
 * resolution reason code and an occupation string. Each is written through the inherited SetValue.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters.Client
{
    [DataContract]
    public class AdditionalKYCSC : ModelBase<AdditionalKYCSC>
    {
        private string _CASNAME;
        [DataMember]
        public string CASNAME
        {
            get { return _CASNAME; }
            set { SetValue(ref _CASNAME, value, "CASNAME"); }
        }

        /// <summary>
        /// Kept as a string, so leading zeros and non-digit characters survive. NASNUMBER, by
        /// contrast, is an int and reads 0 when unset.
        /// </summary>
        private string _CKYCNUMBER;
        [DataMember]
        public string CKYCNUMBER
        {
            get { return _CKYCNUMBER; }
            set { SetValue(ref _CKYCNUMBER, value, "CKYCNUMBER"); }
        }

        private int _NASNUMBER;
        [DataMember]
        public int NASNUMBER
        {
            get { return _NASNUMBER; }
            set { SetValue(ref _NASNUMBER, value, "NASNUMBER"); }
        }

        private string _CDETAILS;
        [DataMember]
        public string CDETAILS
        {
            get { return _CDETAILS; }
            set { SetValue(ref _CDETAILS, value, "CDETAILS"); }
        }

        /// <summary>
        /// A code string only; this class does not look up its description.
        /// </summary>
        private string _CKYCRESOLUTIONREASONCODE;
        [DataMember]
        public string CKYCRESOLUTIONREASONCODE
        {
            get { return _CKYCRESOLUTIONREASONCODE; }
            set { SetValue(ref _CKYCRESOLUTIONREASONCODE, value, "CKYCRESOLUTIONREASONCODE"); }
        }

        /// <summary>
        /// Free text; no list of allowed values is enforced here.
        /// </summary>
        private string _COCCUPATION;
        [DataMember]
        public string COCCUPATION
        {
            get { return _COCCUPATION; }
            set { SetValue(ref _COCCUPATION, value, "COCCUPATION"); }
        }
    }
}
