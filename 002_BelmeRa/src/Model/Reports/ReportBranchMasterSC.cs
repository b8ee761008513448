/*
 * Holds branch details as eight string data members: a code, a name, three address lines and
 * further location and contact strings. Each value is written through SetValue.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    /// <summary>
    /// The class passes itself as ModelBase's type argument and adds no methods.
    /// </summary>
    [DataContract]
    public class ReportBranchMasterSC : ModelBase<ReportBranchMasterSC>
    {
        private string _CBRANCHADDRESS1;
        [DataMember]
        public string CBRANCHADDRESS1
        {
            get { return _CBRANCHADDRESS1; }
            set { SetValue(ref _CBRANCHADDRESS1, value, "CBRANCHADDRESS1"); }
        }

        private string _CBRANCHADDRESS2;
        [DataMember]
        public string CBRANCHADDRESS2
        {
            get { return _CBRANCHADDRESS2; }
            set { SetValue(ref _CBRANCHADDRESS2, value, "CBRANCHADDRESS2"); }
        }

        private string _CBRANCHADDRESS3;
        [DataMember]
        public string CBRANCHADDRESS3
        {
            get { return _CBRANCHADDRESS3; }
            set { SetValue(ref _CBRANCHADDRESS3, value, "CBRANCHADDRESS3"); }
        }

        /// <summary>
        /// Each value is a single string; nothing here splits or formats it, so its layout is
        /// whatever the caller assigns.
        /// </summary>
        private string _CBRANCHCITYPIN;
        [DataMember]
        public string CBRANCHCITYPIN
        {
            get { return _CBRANCHCITYPIN; }
            set { SetValue(ref _CBRANCHCITYPIN, value, "CBRANCHCITYPIN"); }
        }

        /// <summary>
        /// CBRANCHCODE and CBRANCHNAME are set independently; neither is looked up from the other.
        /// </summary>
        private string _CBRANCHCODE;
        [DataMember]
        public string CBRANCHCODE
        {
            get { return _CBRANCHCODE; }
            set { SetValue(ref _CBRANCHCODE, value, "CBRANCHCODE"); }
        }

        private string _CBRANCHNAME;
        [DataMember]
        public string CBRANCHNAME
        {
            get { return _CBRANCHNAME; }
            set { SetValue(ref _CBRANCHNAME, value, "CBRANCHNAME"); }
        }

        private string _CBRANCHPHONEFAXMAIL;
        [DataMember]
        public string CBRANCHPHONEFAXMAIL
        {
            get { return _CBRANCHPHONEFAXMAIL; }
            set { SetValue(ref _CBRANCHPHONEFAXMAIL, value, "CBRANCHPHONEFAXMAIL"); }
        }

        private string _CBRANCHSTATECOUNTRY;
        [DataMember]
        public string CBRANCHSTATECOUNTRY
        {
            get { return _CBRANCHSTATECOUNTRY; }
            set { SetValue(ref _CBRANCHSTATECOUNTRY, value, "CBRANCHSTATECOUNTRY"); }
        }
    }
}
