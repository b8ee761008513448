/*
 * A serializable string and int pair set through the inherited SetValue; since the DataContract
 * sets no Name, the class name as written is the contract name that serialized data must match.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters
{
    [DataContract]
    public class FreezeInititatedBySC : ModelBase<FreezeInititatedBySC>
    {
        private string _CFREEZEINITIATEDBY;
        [DataMember]
        public string CFREEZEINITIATEDBY
        {
            get { return _CFREEZEINITIATEDBY; }
            set { SetValue(ref _CFREEZEINITIATEDBY, value, "CFREEZEINITIATEDBY"); }
        }

        /// <summary>
        /// Reads 0 when unset.
        /// </summary>
        private int _NFREEZEINITIATEDBYCODE;
        [DataMember]
        public int NFREEZEINITIATEDBYCODE
        {
            get { return _NFREEZEINITIATEDBYCODE; }
            set { SetValue(ref _NFREEZEINITIATEDBYCODE, value, "NFREEZEINITIATEDBYCODE"); }
        }
    }
}
