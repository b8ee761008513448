/*
 * Holds a string code and two integer identifiers as data-contract members, each assigned through
 * SetValue from ModelBase<ISINMainSC>.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters.View
{
    [DataContract]
    public class ISINMainSC : ModelBase<ISINMainSC>
    {
        private string _CISINCODE;
        [DataMember]
        public string CISINCODE
        {
            get { return _CISINCODE; }
            set { SetValue(ref _CISINCODE, value, "CISINCODE"); }
        }

        /// <summary>
        /// NISINCODE and NRTAID are non-nullable ints, so unset values read as 0. Nothing here
        /// derives either from CISINCODE.
        /// </summary>
        private int _NISINCODE;
        [DataMember]
        public int NISINCODE
        {
            get { return _NISINCODE; }
            set { SetValue(ref _NISINCODE, value, "NISINCODE"); }
        }

        private int _NRTAID;
        [DataMember]
        public int NRTAID
        {
            get { return _NRTAID; }
            set { SetValue(ref _NRTAID, value, "NRTAID"); }
        }
    }
}
