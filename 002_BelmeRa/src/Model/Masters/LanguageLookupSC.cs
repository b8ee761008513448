/*
 * Pairs a string description with an int code as a serializable model. Both are DataMember
 * properties whose setters go through the inherited SetValue, and the code reads 0 when it is
 * never set.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters
{
    [DataContract]
    public class LanguageLookupSC : ModelBase<LanguageLookupSC>
    {
        private string _CLANGUAGEDESCRIPTION;
        [DataMember]
        public string CLANGUAGEDESCRIPTION
        {
            get { return _CLANGUAGEDESCRIPTION; }
            set { SetValue(ref _CLANGUAGEDESCRIPTION, value, "CLANGUAGEDESCRIPTION"); }
        }

        private int _NLANGUAGECODE;
        [DataMember]
        public int NLANGUAGECODE
        {
            get { return _NLANGUAGECODE; }
            set { SetValue(ref _NLANGUAGECODE, value, "NLANGUAGECODE"); }
        }
    }
}
