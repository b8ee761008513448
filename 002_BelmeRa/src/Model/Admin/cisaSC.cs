/*
 * Carries a single ccisaaccountcode string as a serializable data contract. The lowercase class
 * name is kept as written and also becomes the default contract name.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Admin
{
    [DataContract]
    public class cisaSC : ModelBase<cisaSC>
    {
        private string _ccisaaccountcode;
        [DataMember]
        public string ccisaaccountcode
        {
            get { return _ccisaaccountcode; }
            set { SetValue(ref _ccisaaccountcode, value, "ccisaaccountcode"); }
        }
    }
}
