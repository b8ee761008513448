/*
 * Carries a branch profile as a serializable data contract: a firm number, branch and operator
 * codes and names, and three text-valued switches. Every setter passes through ModelBase.SetValue.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Admin
{
    [DataContract]
    public class SetBranchProfileSC : ModelBase<SetBranchProfileSC>
    {
        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        /// <summary>
        /// Lowercase and uppercase property names are kept exactly as written. A data contract
        /// member name defaults to the property name, so renaming or recasing a property changes
        /// the serialized field and breaks any peer that expects the old name.
        /// </summary>
        private string _cbranchcode;
        [DataMember]
        public string cbranchcode
        {
            get { return _cbranchcode; }
            set { SetValue(ref _cbranchcode, value, "cbranchcode"); }
        }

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
    

        private string _CBRANCHNAME;
        [DataMember]
        public string CBRANCHNAME
        {
            get { return _CBRANCHNAME; }
            set { SetValue(ref _CBRANCHNAME, value, "CBRANCHNAME"); }
        }

        /// <summary>
        /// cshowsignature, cshowexcel and cissuedistoho are strings, not bools, so callers must
        /// compare their text. An unset value is null rather than false.
        /// </summary>
        private string _cshowsignature;
        [DataMember]
        public string cshowsignature
        {
            get { return _cshowsignature; }
            set { SetValue(ref _cshowsignature, value, "cshowsignature"); }
        }

        private string _cshowexcel;
        [DataMember]
        public string cshowexcel
        {
            get { return _cshowexcel; }
            set { SetValue(ref _cshowexcel, value, "cshowexcel"); }
        }

        private string _cissuedistoho;
        [DataMember]
        public string cissuedistoho
        {
            get { return _cissuedistoho; }
            set { SetValue(ref _cissuedistoho, value, "cissuedistoho"); }
        }
    }
}
