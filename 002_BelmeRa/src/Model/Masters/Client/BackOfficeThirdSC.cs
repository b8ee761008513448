/*
 * Holds a client address block as a data contract: three address lines, city, state, country, pin
 * code, fax and email. Its ten members are all [DataMember] strings. Setters pass their field and
 * name literal to the inherited SetValue. CPerAddressDetailsRevertStatus is the block's own
 * revert-status string.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters.Client
{
    [DataContract]
    public class BackOfficeThirdSC : ModelBase<BackOfficeThirdSC>
    {
        /// <summary>
        /// The three address lines are separate fields with no joining logic, so an address that
        /// fits on fewer lines leaves the later fields null.
        /// </summary>
        private string _CPCLIENTADDRESS1;
        [DataMember]
        public string CPCLIENTADDRESS1
        {
            get { return _CPCLIENTADDRESS1; }
            set { SetValue(ref _CPCLIENTADDRESS1, value, "CPCLIENTADDRESS1"); }
        }

        private string _CPCLIENTADDRESS2;
        [DataMember]
        public string CPCLIENTADDRESS2
        {
            get { return _CPCLIENTADDRESS2; }
            set { SetValue(ref _CPCLIENTADDRESS2, value, "CPCLIENTADDRESS2"); }
        }

        private string _CPCLIENTADDRESS3;
        [DataMember]
        public string CPCLIENTADDRESS3
        {
            get { return _CPCLIENTADDRESS3; }
            set { SetValue(ref _CPCLIENTADDRESS3, value, "CPCLIENTADDRESS3"); }
        }

        private string _CPCLIENTCITY;
        [DataMember]
        public string CPCLIENTCITY
        {
            get { return _CPCLIENTCITY; }
            set { SetValue(ref _CPCLIENTCITY, value, "CPCLIENTCITY"); }
        }

        private string _CPCLIENTCOUNTRY;
        [DataMember]
        public string CPCLIENTCOUNTRY
        {
            get { return _CPCLIENTCOUNTRY; }
            set { SetValue(ref _CPCLIENTCOUNTRY, value, "CPCLIENTCOUNTRY"); }
        }

        private string _CPCLIENTFAXNO;
        [DataMember]
        public string CPCLIENTFAXNO
        {
            get { return _CPCLIENTFAXNO; }
            set { SetValue(ref _CPCLIENTFAXNO, value, "CPCLIENTFAXNO"); }
        }

        /// <summary>
        /// Because CPCLIENTPINCODE is a string, leading zeros are kept as entered, where an int
        /// field would drop them: "0123" stays four characters.
        /// </summary>
        private string _CPCLIENTPINCODE;
        [DataMember]
        public string CPCLIENTPINCODE
        {
            get { return _CPCLIENTPINCODE; }
            set { SetValue(ref _CPCLIENTPINCODE, value, "CPCLIENTPINCODE"); }
        }

        private string _CPCLIENTSTATE;
        [DataMember]
        public string CPCLIENTSTATE
        {
            get { return _CPCLIENTSTATE; }
            set { SetValue(ref _CPCLIENTSTATE, value, "CPCLIENTSTATE"); }
        }

        private string _CPerAddressDetailsRevertStatus;
        [DataMember]
        public string CPerAddressDetailsRevertStatus
        {
            get { return _CPerAddressDetailsRevertStatus; }
            set { SetValue(ref _CPerAddressDetailsRevertStatus, value, "CPerAddressDetailsRevertStatus"); }
        }

        /// <summary>
        /// CPEMAILADDRESS is separate from CEMAILADDRESS in BackOfficeFirstSC. The two are
        /// serialized under different names and are not linked.
        /// </summary>
        private string _CPEMAILADDRESS;
        [DataMember]
        public string CPEMAILADDRESS
        {
            get { return _CPEMAILADDRESS; }
            set { SetValue(ref _CPEMAILADDRESS, value, "CPEMAILADDRESS"); }
        }
    }
}
