/*
 * Carries CFILENAME, COPTION and NFIRMNUMBER as one data contract, each written through SetValue
 * under its own name.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.AddOnUtility
{
    [DataContract]
    public class CASFileDeletionParamSC : ModelBase<CASFileDeletionParamSC>
    {
        private string _CFILENAME;
        [DataMember]
        public string CFILENAME
        {
            get { return _CFILENAME; }
            set { SetValue(ref _CFILENAME, value, "CFILENAME"); }
        }

        /// <summary>
        /// COPTION is free text; the class holds whatever string it is given, including null.
        /// </summary>
        private string _COPTION;
        [DataMember]
        public string COPTION
        {
            get { return _COPTION; }
            set { SetValue(ref _COPTION, value, "COPTION"); }
        }

        /// <summary>
        /// An int, so an unset NFIRMNUMBER travels as 0.
        /// </summary>
        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }
    }
}
