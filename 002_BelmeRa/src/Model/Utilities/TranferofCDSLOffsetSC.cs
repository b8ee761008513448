/*
 * Holds an account code, an account name and a firm number, each stored through SetValue under its
 * own property name.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Utilities
{
    [DataContract]
    public class TranferofCDSLOffsetSC : ModelBase<TranferofCDSLOffsetSC>
    {
        /// <summary>
        /// The code and the name are separate strings, and nothing here looks one up from the
        /// other.
        /// </summary>
        private string _CDSLCACCCODE;
        [DataMember]
        public string CDSLCACCCODE
        {
            get { return _CDSLCACCCODE; }
            set { SetValue(ref _CDSLCACCCODE, value, "CDSLCACCCODE"); }
        }

        private string _CDSLCACCNAME;
        [DataMember]
        public string CDSLCACCNAME
        {
            get { return _CDSLCACCNAME; }
            set { SetValue(ref _CDSLCACCNAME, value, "CDSLCACCNAME"); }
        }

        /// <summary>
        /// NFIRMNUMBER is an int, unlike the string cldFirmNumber in PoaAccountVerifySC, and it
        /// reads 0 when unset.
        /// </summary>
        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }
    }
}
