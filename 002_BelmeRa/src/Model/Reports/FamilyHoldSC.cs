/*
 * Carries five serializable strings: a family code and name, a holding-type description, and an
 * ISIN code and short name. Each is stored through the inherited SetValue with the property's own
 * name as a literal.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    [DataContract]
    public class FamilyHoldSC : ModelBase<FamilyHoldSC>
    {
        /// <summary>
        /// No member is numeric, so codes keep any leading zeros, and comparing them compares text.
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

        private string _CHOLDINGTYPEDESCRIPTION;
        [DataMember]
        public string CHOLDINGTYPEDESCRIPTION
        {
            get { return _CHOLDINGTYPEDESCRIPTION; }
            set { SetValue(ref _CHOLDINGTYPEDESCRIPTION, value, "CHOLDINGTYPEDESCRIPTION"); }
        }

        /// <summary>
        /// Unset strings stay null. The class does not check that the ISIN code and short name
        /// belong together.
        /// </summary>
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
    }
}
