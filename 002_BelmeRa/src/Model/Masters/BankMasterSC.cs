/*
 * Holds one bank entry, meaning its code, name, branch and numeric id, as a serializable object
 * whose setters all go through ModelBase's SetValue.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters
{
    [DataContract]
    public class BankMasterSC : ModelBase<BankMasterSC>
    {
        /// <summary>
        /// A string, so any leading zeros in the code are kept as entered.
        /// </summary>
        private string _CDPBANKMICRCODE;
        [DataMember]
        public string CDPBANKMICRCODE
        {
            get { return _CDPBANKMICRCODE; }
            set { SetValue(ref _CDPBANKMICRCODE, value, "CDPBANKMICRCODE"); }
        }

        private string _CDPBANKNAME;
        [DataMember]
        public string CDPBANKNAME
        {
            get { return _CDPBANKNAME; }
            set { SetValue(ref _CDPBANKNAME, value, "CDPBANKNAME"); }
        }

        private string _CDPBRANCH;
        [DataMember]
        public string CDPBRANCH
        {
            get { return _CDPBRANCH; }
            set { SetValue(ref _CDPBRANCH, value, "CDPBRANCH"); }
        }

        /// <summary>
        /// The id reads 0 when unset, which cannot be told apart from a stored id of 0.
        /// </summary>
        private int _NDPBANKID;
        [DataMember]
        public int NDPBANKID
        {
            get { return _NDPBANKID; }
            set { SetValue(ref _NDPBANKID, value, "NDPBANKID"); }
        }
    }
}
