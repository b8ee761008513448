/*
 * Pairs two strings, CISINCODE and CISINNAME, in a serializable contract. Both are null until
 * assigned.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    [DataContract]
    public class IsinSC : ModelBase<IsinSC>
    {
        /// <summary>
        /// The literal passed to SetValue is the only link to the property name, so rename both
        /// together.
        /// </summary>
        private string _CISINCODE;
        [DataMember]
        public string CISINCODE
        {
            get { return _CISINCODE; }
            set { SetValue(ref _CISINCODE, value, "CISINCODE"); }
        }

        private string _CISINNAME;
        [DataMember]
        public string CISINNAME
        {
            get { return _CISINNAME; }
            set { SetValue(ref _CISINNAME, value, "CISINNAME"); }
        }
    }
}
