/*
 * Pairs a bank code with an account name in a serializable data contract; each is a string whose
 * setter goes through the inherited SetValue.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Import
{
    [DataContract]
    public class BANKCODELISTSC : ModelBase<BANKCODELISTSC>
    {
        private string _CACCOUNTNAME;
        [DataMember]
        public string CACCOUNTNAME
        {
            get { return _CACCOUNTNAME; }
            set { SetValue(ref _CACCOUNTNAME, value, "CACCOUNTNAME"); }
        }

        /// <summary>
        /// The code is a string, so any leading zeros it has are kept.
        /// </summary>
        private string _CBANKCODE;
        [DataMember]
        public string CBANKCODE
        {
            get { return _CBANKCODE; }
            set { SetValue(ref _CBANKCODE, value, "CBANKCODE"); }
        }
    }
}
