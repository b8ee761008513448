/*
 * Holds two parallel forms of a flag: a byte id with its name and description, and a string flag
 * code with its own description. The class keeps both sets side by side without linking them to
 * each other.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters
{
    [DataContract]
    public class BonafiedFlagMasterSC : ModelBase<BonafiedFlagMasterSC>
    {
        private string _BonafiedFlagDescription;
        [DataMember]
        public string BonafiedFlagDescription
        {
            get { return _BonafiedFlagDescription; }
            set { SetValue(ref _BonafiedFlagDescription, value, "BonafiedFlagDescription"); }
        }

        /// <summary>
        /// A byte, so the id ranges from 0 to 255 and cannot be null; when unset it reads 0.
        /// </summary>
        private byte _BonafiedFlagId;
        [DataMember]
        public byte BonafiedFlagId
        {
            get { return _BonafiedFlagId; }
            set { SetValue(ref _BonafiedFlagId, value, "BonafiedFlagId"); }
        }

        private string _BonafiedFlagName;
        [DataMember]
        public string BonafiedFlagName
        {
            get { return _BonafiedFlagName; }
            set { SetValue(ref _BonafiedFlagName, value, "BonafiedFlagName"); }
        }

        private string _CBONAFIDEDESC;
        [DataMember]
        public string CBONAFIDEDESC
        {
            get { return _CBONAFIDEDESC; }
            set { SetValue(ref _CBONAFIDEDESC, value, "CBONAFIDEDESC"); }
        }

        /// <summary>
        /// A string code, unlike the byte id above; no code in this class updates one when the
        /// other is set.
        /// </summary>
        private string _CBONAFIDEFLAG;
        [DataMember]
        public string CBONAFIDEFLAG
        {
            get { return _CBONAFIDEFLAG; }
            set { SetValue(ref _CBONAFIDEFLAG, value, "CBONAFIDEFLAG"); }
        }
    }
}
