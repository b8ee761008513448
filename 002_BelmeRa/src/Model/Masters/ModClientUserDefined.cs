/*
 * Pairs two string values with an int as a serializable model. Each property writes through the
 * inherited SetValue under its own name; the strings default to null and the int to 0.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters
{
    [DataContract]
    public class ModClientUserDefined : ModelBase<ModClientUserDefined>
    {
        private string _CDATATYPE;
        [DataMember]
        public string CDATATYPE
        {
            get { return _CDATATYPE; }
            set { SetValue(ref _CDATATYPE, value, "CDATATYPE"); }
        }

        private string _CLABELIDENTIFIER;
        [DataMember]
        public string CLABELIDENTIFIER
        {
            get { return _CLABELIDENTIFIER; }
            set { SetValue(ref _CLABELIDENTIFIER, value, "CLABELIDENTIFIER"); }
        }

        /// <summary>
        /// NLABELNUMBER is a plain int, so a missing value and 0 cannot be told apart.
        /// </summary>
        private int _NLABELNUMBER;
        [DataMember]
        public int NLABELNUMBER
        {
            get { return _NLABELNUMBER; }
            set { SetValue(ref _NLABELNUMBER, value, "NLABELNUMBER"); }
        }
    }
}
