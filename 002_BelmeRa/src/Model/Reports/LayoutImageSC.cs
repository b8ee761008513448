/*
 * Holds one string, PBLOBSTRING, in a serializable contract. It is null until assigned.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    [DataContract]
    public class LayoutImageSC : ModelBase<LayoutImageSC>
    {
        /// <summary>
        /// Stays null when a payload omits the member.
        /// </summary>
        private string _PBLOBSTRING;
        [DataMember]
        public string PBLOBSTRING
        {
            get { return _PBLOBSTRING; }
            set { SetValue(ref _PBLOBSTRING, value, "PBLOBSTRING"); }
        }
    }
}
