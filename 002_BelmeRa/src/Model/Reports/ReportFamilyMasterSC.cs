/*
 * Holds one family master row as a data contract of eight string members. They are CFAMILYCODE,
 * CFAMILYNAME, three numbered address lines and three combined members (CFAMILYCITYPIN,
 * CFAMILYSTATECOUNTRY, CFAMILYPHONEFAXMAIL). Every setter passes its field by reference and its
 * own name to SetValue.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    [DataContract]
    public class ReportFamilyMasterSC : ModelBase<ReportFamilyMasterSC>
    {
        /// <summary>
        /// The three address members are separate strings with no ordering or fill rule; unset ones
        /// stay null, so code that joins them has to handle null in any of the three.
        /// </summary>
        private string _CFAMILYADDRESS1;
        [DataMember]
        public string CFAMILYADDRESS1
        {
            get { return _CFAMILYADDRESS1; }
            set { SetValue(ref _CFAMILYADDRESS1, value, "CFAMILYADDRESS1"); }
        }

        private string _CFAMILYADDRESS2;
        [DataMember]
        public string CFAMILYADDRESS2
        {
            get { return _CFAMILYADDRESS2; }
            set { SetValue(ref _CFAMILYADDRESS2, value, "CFAMILYADDRESS2"); }
        }

        private string _CFAMILYADDRESS3;
        [DataMember]
        public string CFAMILYADDRESS3
        {
            get { return _CFAMILYADDRESS3; }
            set { SetValue(ref _CFAMILYADDRESS3, value, "CFAMILYADDRESS3"); }
        }

        private string _CFAMILYCITYPIN;
        [DataMember]
        public string CFAMILYCITYPIN
        {
            get { return _CFAMILYCITYPIN; }
            set { SetValue(ref _CFAMILYCITYPIN, value, "CFAMILYCITYPIN"); }
        }

        /// <summary>
        /// The same member name appears on ReportGlobHoldSC, but the two types are unrelated, so
        /// any link between their rows is made by comparing values.
        /// </summary>
        private string _CFAMILYCODE;
        [DataMember]
        public string CFAMILYCODE
        {
            get { return _CFAMILYCODE; }
            set { SetValue(ref _CFAMILYCODE, value, "CFAMILYCODE"); }
        }

        private string _CFAMILYNAME;
        [DataMember]
        public string CFAMILYNAME
        {
            get { return _CFAMILYNAME; }
            set { SetValue(ref _CFAMILYNAME, value, "CFAMILYNAME"); }
        }

        /// <summary>
        /// Combined members such as this one are stored as single strings, and nothing here splits
        /// them into parts.
        /// </summary>
        private string _CFAMILYPHONEFAXMAIL;
        [DataMember]
        public string CFAMILYPHONEFAXMAIL
        {
            get { return _CFAMILYPHONEFAXMAIL; }
            set { SetValue(ref _CFAMILYPHONEFAXMAIL, value, "CFAMILYPHONEFAXMAIL"); }
        }

        private string _CFAMILYSTATECOUNTRY;
        [DataMember]
        public string CFAMILYSTATECOUNTRY
        {
            get { return _CFAMILYSTATECOUNTRY; }
            set { SetValue(ref _CFAMILYSTATECOUNTRY, value, "CFAMILYSTATECOUNTRY"); }
        }
    }
}
