/*
 * Describes a single holding line as a serializable data object. It has five [DataMember]
 * properties, each writing through SetValue from ModelBase<PledgeHoldingSC> under its own name,
 * and no logic links them.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    [DataContract]
    public class PledgeHoldingSC : ModelBase<PledgeHoldingSC>
    {
        private string _CISIN;
        [DataMember]
        public string CISIN
        {
            get { return _CISIN; }
            set { SetValue(ref _CISIN, value, "CISIN"); }
        }

        private string _CISINCODE;
        [DataMember]
        public string CISINCODE
        {
            get { return _CISINCODE; }
            set { SetValue(ref _CISINCODE, value, "CISINCODE"); }
        }

        private string _CISINSHORTNAME;
        [DataMember]
        public string CISINSHORTNAME
        {
            get { return _CISINSHORTNAME; }
            set { SetValue(ref _CISINSHORTNAME, value, "CISINSHORTNAME"); }
        }

        /// <summary>
        /// NCLOSINGRATE is kept as a string while NHOLDINGQTY is an int, so any value computed as
        /// rate times quantity requires the caller to parse the rate first and handle text that
        /// does not parse.
        /// </summary>
        private string _NCLOSINGRATE;
        [DataMember]
        public string NCLOSINGRATE
        {
            get { return _NCLOSINGRATE; }
            set { SetValue(ref _NCLOSINGRATE, value, "NCLOSINGRATE"); }
        }

        private int _NHOLDINGQTY;
        [DataMember]
        public int NHOLDINGQTY
        {
            get { return _NHOLDINGQTY; }
            set { SetValue(ref _NHOLDINGQTY, value, "NHOLDINGQTY"); }
        }
    }
}
