/*
 * Wraps a single string, CCMID, which is stored through SetValue, serialized under that name and
 * null until assigned.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters.Client
{
    [DataContract]
    public class UCCCMID : ModelBase<UCCCMID>
    {
        private string _CCMID;
        [DataMember]
        public string CCMID
        {
            get { return _CCMID; }
            set { SetValue(ref _CCMID, value, "CCMID"); }
        }
    }
}
