/*
 * Holds a second block of back-office client settings as a data contract: string flags, email
 * settings, processing options and five user-defined slots. COtherDetails2RevertStatus is the
 * block's revert-status string. All twenty properties are [DataMember] strings written through the
 * inherited SetValue with the property name as a literal. Because every member is a string, flag
 * and code values arrive as text, no member constrains its content, and null is the unset state.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters.Client
{
    [DataContract]
    public class BackOfficeSecondSC : ModelBase<BackOfficeSecondSC>
    {
        private string _CARTYPE;
        [DataMember]
        public string CARTYPE
        {
            get { return _CARTYPE; }
            set { SetValue(ref _CARTYPE, value, "CARTYPE"); }
        }

        /// <summary>
        /// CCASFLAG and CCASMODE also exist in BackOfficeFourthSC. When both objects describe one
        /// client, each must be set on its own, because neither class reads the other.
        /// </summary>
        private string _CCASFLAG;
        [DataMember]
        public string CCASFLAG
        {
            get { return _CCASFLAG; }
            set { SetValue(ref _CCASFLAG, value, "CCASFLAG"); }
        }

        private string _CCASMODE;
        [DataMember]
        public string CCASMODE
        {
            get { return _CCASMODE; }
            set { SetValue(ref _CCASMODE, value, "CCASMODE"); }
        }

        private string _CCUSTODIANEMAIL;
        [DataMember]
        public string CCUSTODIANEMAIL
        {
            get { return _CCUSTODIANEMAIL; }
            set { SetValue(ref _CCUSTODIANEMAIL, value, "CCUSTODIANEMAIL"); }
        }

        private string _CDOWNLOADEMAILIDTORTA;
        [DataMember]
        public string CDOWNLOADEMAILIDTORTA
        {
            get { return _CDOWNLOADEMAILIDTORTA; }
            set { SetValue(ref _CDOWNLOADEMAILIDTORTA, value, "CDOWNLOADEMAILIDTORTA"); }
        }

        private string _CEMAILSTMT;
        [DataMember]
        public string CEMAILSTMT
        {
            get { return _CEMAILSTMT; }
            set { SetValue(ref _CEMAILSTMT, value, "CEMAILSTMT"); }
        }

        private string _CFAMILYFLAG;
        [DataMember]
        public string CFAMILYFLAG
        {
            get { return _CFAMILYFLAG; }
            set { SetValue(ref _CFAMILYFLAG, value, "CFAMILYFLAG"); }
        }

        private string _COtherDetails2RevertStatus;
        [DataMember]
        public string COtherDetails2RevertStatus
        {
            get { return _COtherDetails2RevertStatus; }
            set { SetValue(ref _COtherDetails2RevertStatus, value, "COtherDetails2RevertStatus"); }
        }

        private string _CPANEXEMPTCODE;
        [DataMember]
        public string CPANEXEMPTCODE
        {
            get { return _CPANEXEMPTCODE; }
            set { SetValue(ref _CPANEXEMPTCODE, value, "CPANEXEMPTCODE"); }
        }

        private string _CPLPROCESSINGSTANDINST;
        [DataMember]
        public string CPLPROCESSINGSTANDINST
        {
            get { return _CPLPROCESSINGSTANDINST; }
            set { SetValue(ref _CPLPROCESSINGSTANDINST, value, "CPLPROCESSINGSTANDINST"); }
        }

        /// <summary>
        /// CPREFEREDDP here and CCASPREFERDP in BackOfficeFourthSC are different members with
        /// different serialized names.
        /// </summary>
        private string _CPREFEREDDP;
        [DataMember]
        public string CPREFEREDDP
        {
            get { return _CPREFEREDDP; }
            set { SetValue(ref _CPREFEREDDP, value, "CPREFEREDDP"); }
        }

        private string _CRGESS;
        [DataMember]
        public string CRGESS
        {
            get { return _CRGESS; }
            set { SetValue(ref _CRGESS, value, "CRGESS"); }
        }

        /// <summary>
        /// The five user-defined slots are plain strings and are not a collection. A sixth slot
        /// would need its own field, property and [DataMember] in the same pattern.
        /// </summary>
        private string _CUSERDEFINED1;
        [DataMember]
        public string CUSERDEFINED1
        {
            get { return _CUSERDEFINED1; }
            set { SetValue(ref _CUSERDEFINED1, value, "CUSERDEFINED1"); }
        }

        private string _CUSERDEFINED2;
        [DataMember]
        public string CUSERDEFINED2
        {
            get { return _CUSERDEFINED2; }
            set { SetValue(ref _CUSERDEFINED2, value, "CUSERDEFINED2"); }
        }

        private string _CUSERDEFINED3;
        [DataMember]
        public string CUSERDEFINED3
        {
            get { return _CUSERDEFINED3; }
            set { SetValue(ref _CUSERDEFINED3, value, "CUSERDEFINED3"); }
        }

        private string _CUSERDEFINED4;
        [DataMember]
        public string CUSERDEFINED4
        {
            get { return _CUSERDEFINED4; }
            set { SetValue(ref _CUSERDEFINED4, value, "CUSERDEFINED4"); }
        }

        private string _CUSERDEFINED5;
        [DataMember]
        public string CUSERDEFINED5
        {
            get { return _CUSERDEFINED5; }
            set { SetValue(ref _CUSERDEFINED5, value, "CUSERDEFINED5"); }
        }

        /// <summary>
        /// CEASIFACILITY, CFINANCETRANSFER and CEMAILFORSMS come last in the source, but
        /// DataContractSerializer still places them alphabetically among the other members.
        /// </summary>
        private string _CEASIFACILITY;
        [DataMember]
        public string CEASIFACILITY
        {
            get { return _CEASIFACILITY; }
            set { SetValue(ref _CEASIFACILITY, value, "CEASIFACILITY"); }
        }

        private string _CFINANCETRANSFER;
        [DataMember]
        public string CFINANCETRANSFER
        {
            get { return _CFINANCETRANSFER; }
            set { SetValue(ref _CFINANCETRANSFER, value, "CFINANCETRANSFER"); }
        }

        private string _CEMAILFORSMS;
        [DataMember]
        public string CEMAILFORSMS
        {
            get { return _CEMAILFORSMS; }
            set { SetValue(ref _CEMAILFORSMS, value, "CEMAILFORSMS"); }
        }
    }
}
