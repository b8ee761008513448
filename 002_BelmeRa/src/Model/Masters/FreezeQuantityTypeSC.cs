/*
 * A serializable pair of string properties, each set through the inherited SetValue with its
 * property name.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters
{
    [DataContract]
    public class FreezeQuantityTypeSC : ModelBase<FreezeQuantityTypeSC>
    {
        private string _CFREEZEQTYTYPE;
        [DataMember]
        public string CFREEZEQTYTYPE
        {
            get { return _CFREEZEQTYTYPE; }
            set { SetValue(ref _CFREEZEQTYTYPE, value, "CFREEZEQTYTYPE"); }
        }

        /// <summary>
        /// This code is a string rather than an int, so leading zeros survive and matching on it is
        /// a string comparison.
        /// </summary>
        private string _CFREEZEQTYTYPECODE;
        [DataMember]
        public string CFREEZEQTYTYPECODE
        {
            get { return _CFREEZEQTYTYPECODE; }
            set { SetValue(ref _CFREEZEQTYTYPECODE, value, "CFREEZEQTYTYPECODE"); }
        }
    }
}
