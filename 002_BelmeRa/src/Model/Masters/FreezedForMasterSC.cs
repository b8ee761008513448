/*
 * Two serializable string properties set through the inherited SetValue with their literal
 * property names.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters
{
    [DataContract]
    public class FreezedForMasterSC : ModelBase<FreezedForMasterSC>
    {
        private string _CFREEZEDFOR;
        [DataMember]
        public string CFREEZEDFOR
        {
            get { return _CFREEZEDFOR; }
            set { SetValue(ref _CFREEZEDFOR, value, "CFREEZEDFOR"); }
        }

        /// <summary>
        /// The code is a string, so "01" and "1" are distinct values here.
        /// </summary>
        private string _CFREEZEDFORCODE;
        [DataMember]
        public string CFREEZEDFORCODE
        {
            get { return _CFREEZEDFORCODE; }
            set { SetValue(ref _CFREEZEDFORCODE, value, "CFREEZEDFORCODE"); }
        }
    }
}
