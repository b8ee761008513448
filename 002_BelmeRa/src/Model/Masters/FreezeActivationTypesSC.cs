/*
 * A serializable pair of a string and an int, each backed by a private field and set through the
 * inherited SetValue with the property's name.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters
{
    [DataContract]
    public class FreezeActivationTypesSC : ModelBase<FreezeActivationTypesSC>
    {
        private string _CFREEZEACTIVATIONTYPE;
        [DataMember]
        public string CFREEZEACTIVATIONTYPE
        {
            get { return _CFREEZEACTIVATIONTYPE; }
            set { SetValue(ref _CFREEZEACTIVATIONTYPE, value, "CFREEZEACTIVATIONTYPE"); }
        }

        /// <summary>
        /// Being a plain int, this code reads 0 when unset or absent from a payload.
        /// </summary>
        private int _NFREEZEACTIVATIONTYPECODE;
        [DataMember]
        public int NFREEZEACTIVATIONTYPECODE
        {
            get { return _NFREEZEACTIVATIONTYPECODE; }
            set { SetValue(ref _NFREEZEACTIVATIONTYPECODE, value, "NFREEZEACTIVATIONTYPECODE"); }
        }
    }
}
