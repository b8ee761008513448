/*
 * A serializable string and int pair; DataContractSerializer fills both through their setters,
 * which forward to the inherited SetValue with the property name.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters
{
    [DataContract]
    public class FreezeReasonMasterSC : ModelBase<FreezeReasonMasterSC>
    {
        private string _CFREEZEREASON;
        [DataMember]
        public string CFREEZEREASON
        {
            get { return _CFREEZEREASON; }
            set { SetValue(ref _CFREEZEREASON, value, "CFREEZEREASON"); }
        }

        /// <summary>
        /// An int code, 0 whenever it was never set.
        /// </summary>
        private int _NFREEZEREASONCODE;
        [DataMember]
        public int NFREEZEREASONCODE
        {
            get { return _NFREEZEREASONCODE; }
            set { SetValue(ref _NFREEZEREASONCODE, value, "NFREEZEREASONCODE"); }
        }
    }
}
