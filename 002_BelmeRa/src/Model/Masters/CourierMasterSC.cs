/*
 * Wraps a single courier code string as a serializable record whose setter stores the value
 * through SetValue.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters
{
    [DataContract]
    public class CourierMasterSC : ModelBase<CourierMasterSC>
    {
        private string _CCOURIERCODE;
        [DataMember]
        public string CCOURIERCODE
        {
            get { return _CCOURIERCODE; }
            set { SetValue(ref _CCOURIERCODE, value, "CCOURIERCODE"); }
        }
    }
}
