/*
 * Holds a flag in two parallel forms: a string code with its description, and a nullable byte id
 * with its name and description.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters
{
    [DataContract]
    public class CaseFlagMasterSC : ModelBase<CaseFlagMasterSC>
    {
        /// <summary>
        /// CCASDESC is also declared in CaseModeMasterSC; the two classes are separate types, so a
        /// value set here is not shared with that class.
        /// </summary>
        private string _CCASDESC;
        [DataMember]
        public string CCASDESC
        {
            get { return _CCASDESC; }
            set { SetValue(ref _CCASDESC, value, "CCASDESC"); }
        }

        private string _CCASFLAG;
        [DataMember]
        public string CCASFLAG
        {
            get { return _CCASFLAG; }
            set { SetValue(ref _CCASFLAG, value, "CCASFLAG"); }
        }

        private string _CaseFlagDescription;
        [DataMember]
        public string CaseFlagDescription
        {
            get { return _CaseFlagDescription; }
            set { SetValue(ref _CaseFlagDescription, value, "CaseFlagDescription"); }
        }

        /// <summary>
        /// byte? allows 0 to 255 or null, unlike the plain byte BonafiedFlagId in the similar flag
        /// class, which can never be null.
        /// </summary>
        private byte? _CaseFlagId;
        [DataMember]
        public byte? CaseFlagId
        {
            get { return _CaseFlagId; }
            set { SetValue(ref _CaseFlagId, value, "CaseFlagId"); }
        }

        private string _CaseFlagName;
        [DataMember]
        public string CaseFlagName
        {
            get { return _CaseFlagName; }
            set { SetValue(ref _CaseFlagName, value, "CaseFlagName"); }
        }
    }
}
