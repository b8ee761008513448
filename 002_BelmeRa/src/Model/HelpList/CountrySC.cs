/*
 * Holds one country entry as a serializable data contract: a country code, a name, a dialing code
 * and an integer id.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.HelpList
{
    [DataContract]
    public class CountrySC : ModelBase<CountrySC>
    {
        private string _CCOUNTRYCODE;
        [DataMember]
        public string CCOUNTRYCODE
        {
            get { return _CCOUNTRYCODE; }
            set { SetValue(ref _CCOUNTRYCODE, value, "CCOUNTRYCODE"); }
        }

        private string _CCOUNTRYNAME;
        [DataMember]
        public string CCOUNTRYNAME
        {
            get { return _CCOUNTRYNAME; }
            set { SetValue(ref _CCOUNTRYNAME, value, "CCOUNTRYNAME"); }
        }

        /// <summary>
        /// The dialing code is a string, so a leading plus sign or zero is kept exactly as entered.
        /// </summary>
        private string _CISDCODE;
        [DataMember]
        public string CISDCODE
        {
            get { return _CISDCODE; }
            set { SetValue(ref _CISDCODE, value, "CISDCODE"); }
        }

        /// <summary>
        /// ICOUNTRYID is an int and reads 0 when unset, so an unset value cannot be told apart from
        /// a real id of 0.
        /// </summary>
        private int _ICOUNTRYID;
        [DataMember]
        public int ICOUNTRYID
        {
            get { return _ICOUNTRYID; }
            set { SetValue(ref _ICOUNTRYID, value, "ICOUNTRYID"); }
        }
    }
}
