/*
 * Carries the contact block of a client's back-office record as a serializable data contract:
 * phones, mobile and email, plus two code-and-name pairs and a digital-status string. All eleven
 * properties are [DataMember] strings set through the inherited SetValue, each with its property
 * name as a literal. CEmailPhoneRevertStatus is the block's own revert-status string, which
 * matches the one-per-block pattern in BackOfficeSecondSC and BackOfficeThirdSC. Null is the unset
 * state for every member.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters.Client
{
    [DataContract]
    public class BackOfficeFirstSC : ModelBase<BackOfficeFirstSC>
    {
        private string _CADDITIONALPHONE;
        [DataMember]
        public string CADDITIONALPHONE
        {
            get { return _CADDITIONALPHONE; }
            set { SetValue(ref _CADDITIONALPHONE, value, "CADDITIONALPHONE"); }
        }

        /// <summary>
        /// CCLIENTMOBILE, CCLIENTTELEPHONENO2 and CADDITIONALPHONE are plain strings with no format
        /// check, so whatever text the producer sends is kept as given.
        /// </summary>
        private string _CCLIENTMOBILE;
        [DataMember]
        public string CCLIENTMOBILE
        {
            get { return _CCLIENTMOBILE; }
            set { SetValue(ref _CCLIENTMOBILE, value, "CCLIENTMOBILE"); }
        }

        private string _CCLIENTTELEPHONENO2;
        [DataMember]
        public string CCLIENTTELEPHONENO2
        {
            get { return _CCLIENTTELEPHONENO2; }
            set { SetValue(ref _CCLIENTTELEPHONENO2, value, "CCLIENTTELEPHONENO2"); }
        }

        private string _CEMAILADDRESS;
        [DataMember]
        public string CEMAILADDRESS
        {
            get { return _CEMAILADDRESS; }
            set { SetValue(ref _CEMAILADDRESS, value, "CEMAILADDRESS"); }
        }

        private string _CEmailPhoneRevertStatus;
        [DataMember]
        public string CEmailPhoneRevertStatus
        {
            get { return _CEmailPhoneRevertStatus; }
            set { SetValue(ref _CEmailPhoneRevertStatus, value, "CEmailPhoneRevertStatus"); }
        }

        /// <summary>
        /// Code and name are stored separately in each pair. Setting CREMIFEESCODE neither looks up
        /// nor updates CREMIFEESNAME, and the same holds for CREMISSIERCODE and CREMISSIERNAME.
        /// </summary>
        private string _CREMIFEESCODE;
        [DataMember]
        public string CREMIFEESCODE
        {
            get { return _CREMIFEESCODE; }
            set { SetValue(ref _CREMIFEESCODE, value, "CREMIFEESCODE"); }
        }

        private string _CREMIFEESNAME;
        [DataMember]
        public string CREMIFEESNAME
        {
            get { return _CREMIFEESNAME; }
            set { SetValue(ref _CREMIFEESNAME, value, "CREMIFEESNAME"); }
        }

        private string _CREMISSIERCODE;
        [DataMember]
        public string CREMISSIERCODE
        {
            get { return _CREMISSIERCODE; }
            set { SetValue(ref _CREMISSIERCODE, value, "CREMISSIERCODE"); }
        }

        private string _CREMISSIERNAME;
        [DataMember]
        public string CREMISSIERNAME
        {
            get { return _CREMISSIERNAME; }
            set { SetValue(ref _CREMISSIERNAME, value, "CREMISSIERNAME"); }
        }

        /// <summary>
        /// CTELINDICATOR2 is a free string that is not checked against CCLIENTTELEPHONENO2.
        /// </summary>
        private string _CTELINDICATOR2;
        [DataMember]
        public string CTELINDICATOR2
        {
            get { return _CTELINDICATOR2; }
            set { SetValue(ref _CTELINDICATOR2, value, "CTELINDICATOR2"); }
        }

        private string _CDIGITALSTATUS;
        [DataMember]
        public string CDIGITALSTATUS
        {
            get { return _CDIGITALSTATUS; }
            set { SetValue(ref _CDIGITALSTATUS, value, "CDIGITALSTATUS"); }
        }
    }
}
