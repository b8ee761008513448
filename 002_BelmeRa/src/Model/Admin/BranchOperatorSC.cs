/*
 * Holds the strings coperatorcode and coperatorname as serializable members, each stored through
 * the inherited SetValue.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Admin
{
    [DataContract]
    public class BranchOperatorSC : ModelBase<BranchOperatorSC>
    {
        /// <summary>
        /// These lower-case property names are also the serialized element names, since DataMember
        /// sets no Name.
        /// </summary>
        private string _coperatorcode;
        [DataMember]
        public string coperatorcode
        {
            get { return _coperatorcode; }
            set { SetValue(ref _coperatorcode, value, "coperatorcode"); }
        }

        private string _coperatorname;
        [DataMember]
        public string coperatorname
        {
            get { return _coperatorname; }
            set { SetValue(ref _coperatorname, value, "coperatorname"); }
        }
    }
}
