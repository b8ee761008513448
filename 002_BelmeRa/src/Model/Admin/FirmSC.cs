/*
 * Holds the strings cuserfirmcode and CFIRMCODE, each set through the inherited SetValue with its
 * name as a literal.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Admin
{
    [DataContract]
    public class FirmSC : ModelBase<FirmSC>
    {
        /// <summary>
        /// The two members differ in prefix and case, and each serializes under its exact property
        /// name, so the two are never interchangeable.
        /// </summary>
        private string _cuserfirmcode;
        [DataMember]
        public string cuserfirmcode
        {
            get { return _cuserfirmcode; }
            set { SetValue(ref _cuserfirmcode, value, "cuserfirmcode"); }
        }

        private string _CFIRMCODE;
        [DataMember]
        public string CFIRMCODE
        {
            get { return _CFIRMCODE; }
            set { SetValue(ref _CFIRMCODE, value, "CFIRMCODE"); }
        }
    }
}
