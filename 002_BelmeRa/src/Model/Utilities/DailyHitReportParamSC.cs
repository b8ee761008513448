/*
 * Carries four string selections, for software, menu, operator and other details, each stored
 * through ModelBase's SetValue and serialized under its property name.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Utilities
{
    [DataContract]
    public class DailyHitReportParamSC : ModelBase<DailyHitReportParamSC>
    {
        /// <summary>
        /// AllSOFTWARE mixes case unlike its siblings; as the serialized name, it must be matched
        /// exactly.
        /// </summary>
        private string _AllSOFTWARE;
        [DataMember]
        public string AllSOFTWARE
        {
            get { return _AllSOFTWARE; }
            set { SetValue(ref _AllSOFTWARE, value, "AllSOFTWARE"); }
        }

        /// <summary>
        /// All four strings are null until set.
        /// </summary>
        private string _CMENUSELECTION;
        [DataMember]
        public string CMENUSELECTION
        {
            get { return _CMENUSELECTION; }
            set { SetValue(ref _CMENUSELECTION, value, "CMENUSELECTION"); }
        }

        private string _COPERATORSELECTION;
        [DataMember]
        public string COPERATORSELECTION
        {
            get { return _COPERATORSELECTION; }
            set { SetValue(ref _COPERATORSELECTION, value, "COPERATORSELECTION"); }
        }

        private string _COTHERDETAILS;
        [DataMember]
        public string COTHERDETAILS
        {
            get { return _COTHERDETAILS; }
            set { SetValue(ref _COTHERDETAILS, value, "COTHERDETAILS"); }
        }
    }
}
