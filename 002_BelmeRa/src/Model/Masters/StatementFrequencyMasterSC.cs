/*
 * Carries three string data members, each assigned through SetValue from
 * ModelBase<StatementFrequencyMasterSC>. None is validated here, and each is null until set.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters
{
    [DataContract]
    public class StatementFrequencyMasterSC : ModelBase<StatementFrequencyMasterSC>
    {
        /// <summary>
        /// The property name CCDSLSTATEMENTFREQUENCT is also its serialized name. Renaming it
        /// changes that name too, so both ends must agree on this exact spelling.
        /// </summary>
        private string _CCDSLSTATEMENTFREQUENCT;
        [DataMember]
        public string CCDSLSTATEMENTFREQUENCT
        {
            get { return _CCDSLSTATEMENTFREQUENCT; }
            set { SetValue(ref _CCDSLSTATEMENTFREQUENCT, value, "CCDSLSTATEMENTFREQUENCT"); }
        }

        private string _CSTATEMENTDESCRIPTION;
        [DataMember]
        public string CSTATEMENTDESCRIPTION
        {
            get { return _CSTATEMENTDESCRIPTION; }
            set { SetValue(ref _CSTATEMENTDESCRIPTION, value, "CSTATEMENTDESCRIPTION"); }
        }

        private string _CSTATEMENTFREQUENCY;
        [DataMember]
        public string CSTATEMENTFREQUENCY
        {
            get { return _CSTATEMENTFREQUENCY; }
            set { SetValue(ref _CSTATEMENTFREQUENCY, value, "CSTATEMENTFREQUENCY"); }
        }
    }
}
