/*
 * A serializable string and int pair, each setter forwarding the field, the value and the property
 * name to the inherited SetValue.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters
{
    [DataContract]
    public class FreezeSubOptionMasterSC : ModelBase<FreezeSubOptionMasterSC>
    {
        /// <summary>
        /// Null or empty text is stored as given; no setter trims or checks it.
        /// </summary>
        private string _CFREEZESUBOPTION;
        [DataMember]
        public string CFREEZESUBOPTION
        {
            get { return _CFREEZESUBOPTION; }
            set { SetValue(ref _CFREEZESUBOPTION, value, "CFREEZESUBOPTION"); }
        }

        private int _NFREEZESUBOPTIONCODE;
        [DataMember]
        public int NFREEZESUBOPTIONCODE
        {
            get { return _NFREEZESUBOPTIONCODE; }
            set { SetValue(ref _NFREEZESUBOPTIONCODE, value, "NFREEZESUBOPTIONCODE"); }
        }
    }
}
