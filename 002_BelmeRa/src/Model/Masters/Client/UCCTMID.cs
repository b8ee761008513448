/*
 * Wraps the single string CTMID as a serializable record whose setter stores the value through
 * SetValue.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters.Client
{
    [DataContract]
    public class UCCTMID : ModelBase<UCCTMID>
    {
        private string _CTMID;
        [DataMember]
        public string CTMID
        {
            get { return _CTMID; }
            set { SetValue(ref _CTMID, value, "CTMID"); }
        }
    }
}
