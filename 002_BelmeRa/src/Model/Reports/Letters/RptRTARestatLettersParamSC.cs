/*
 * Carries twenty-one report settings as a data contract derived from ModelBase<T>: fourteen
 * strings, four booleans, the ints NDPID and NSORTORDER, and a ReportOutputType value. Each setter
 * forwards its backing field, value and name to SetValue. Serialized member names follow the
 * property spelling, including mixed-case names such as IsRTALIST and bRunDateRunTime. Unset
 * strings are null, booleans false and ints 0.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports.Letters
{
    [DataContract]
    public class RptRTARestatLettersParamSC : ModelBase<RptRTARestatLettersParamSC>
    {
        /// <summary>
        /// Three independent address strings; any one can be null while the others are set, and no
        /// combined address is formed here.
        /// </summary>
        private string _CADDRESS1;
        [DataMember]
        public string CADDRESS1
        {
            get { return _CADDRESS1; }
            set { SetValue(ref _CADDRESS1, value, "CADDRESS1"); }
        }

        private string _CADDRESS2;
        [DataMember]
        public string CADDRESS2
        {
            get { return _CADDRESS2; }
            set { SetValue(ref _CADDRESS2, value, "CADDRESS2"); }
        }

        private string _CADDRESS3;
        [DataMember]
        public string CADDRESS3
        {
            get { return _CADDRESS3; }
            set { SetValue(ref _CADDRESS3, value, "CADDRESS3"); }
        }

        private string _CALTERNATEINTEREST;
        [DataMember]
        public string CALTERNATEINTEREST
        {
            get { return _CALTERNATEINTEREST; }
            set { SetValue(ref _CALTERNATEINTEREST, value, "CALTERNATEINTEREST"); }
        }

        private string _CCIN;
        [DataMember]
        public string CCIN
        {
            get { return _CCIN; }
            set { SetValue(ref _CCIN, value, "CCIN"); }
        }

        private string _CCITY;
        [DataMember]
        public string CCITY
        {
            get { return _CCITY; }
            set { SetValue(ref _CCITY, value, "CCITY"); }
        }

        private string _CEMAIL;
        [DataMember]
        public string CEMAIL
        {
            get { return _CEMAIL; }
            set { SetValue(ref _CEMAIL, value, "CEMAIL"); }
        }

        private string _CFAX;
        [DataMember]
        public string CFAX
        {
            get { return _CFAX; }
            set { SetValue(ref _CFAX, value, "CFAX"); }
        }

        /// <summary>
        /// Stored exactly as given; this type does not check its characters, length or extension.
        /// </summary>
        private string _CFILENAME;
        [DataMember]
        public string CFILENAME
        {
            get { return _CFILENAME; }
            set { SetValue(ref _CFILENAME, value, "CFILENAME"); }
        }

        private string _CITPANNUMBER;
        [DataMember]
        public string CITPANNUMBER
        {
            get { return _CITPANNUMBER; }
            set { SetValue(ref _CITPANNUMBER, value, "CITPANNUMBER"); }
        }

        private string _CPIN;
        [DataMember]
        public string CPIN
        {
            get { return _CPIN; }
            set { SetValue(ref _CPIN, value, "CPIN"); }
        }

        private string _CSTATE;
        [DataMember]
        public string CSTATE
        {
            get { return _CSTATE; }
            set { SetValue(ref _CSTATE, value, "CSTATE"); }
        }

        private string _CTELEPHONE;
        [DataMember]
        public string CTELEPHONE
        {
            get { return _CTELEPHONE; }
            set { SetValue(ref _CTELEPHONE, value, "CTELEPHONE"); }
        }

        private string _CWEBSITE;
        [DataMember]
        public string CWEBSITE
        {
            get { return _CWEBSITE; }
            set { SetValue(ref _CWEBSITE, value, "CWEBSITE"); }
        }

        /// <summary>
        /// False unless set; a payload that omits it leaves it false.
        /// </summary>
        private bool _ISCLIENTWISEPDF;
        [DataMember]
        public bool ISCLIENTWISEPDF
        {
            get { return _ISCLIENTWISEPDF; }
            set { SetValue(ref _ISCLIENTWISEPDF, value, "ISCLIENTWISEPDF"); }
        }

        private bool _IsRTALIST;
        [DataMember]
        public bool IsRTALIST
        {
            get { return _IsRTALIST; }
            set { SetValue(ref _IsRTALIST, value, "IsRTALIST"); }
        }

        /// <summary>
        /// Has the same name and int type as NDPID in JournalRegisterReportSC, so both serialize
        /// under the member name NDPID.
        /// </summary>
        private int _NDPID;
        [DataMember]
        public int NDPID
        {
            get { return _NDPID; }
            set { SetValue(ref _NDPID, value, "NDPID"); }
        }

        /// <summary>
        /// An int that defaults to 0, so an unset order and an explicit 0 cannot be told apart.
        /// </summary>
        private int _NSORTORDER;
        [DataMember]
        public int NSORTORDER
        {
            get { return _NSORTORDER; }
            set { SetValue(ref _NSORTORDER, value, "NSORTORDER"); }
        }

        private bool _PAGESKIP;
        [DataMember]
        public bool PAGESKIP
        {
            get { return _PAGESKIP; }
            set { SetValue(ref _PAGESKIP, value, "PAGESKIP"); }
        }

        /// <summary>
        /// When unset, this holds default(ReportOutputType), the enum's zero value.
        /// DataContractSerializer writes enums by member name, so a value with no matching member,
        /// such as a cast from an undefined int, fails with SerializationException.
        /// </summary>
        private BelmeRa.Model.Reports.ReportOutputType _REPORTOUTPUTTYPE;
        [DataMember]
        public BelmeRa.Model.Reports.ReportOutputType REPORTOUTPUTTYPE
        {
            get { return _REPORTOUTPUTTYPE; }
            set { SetValue(ref _REPORTOUTPUTTYPE, value, "REPORTOUTPUTTYPE"); }
        }

        /// <summary>
        /// Serialized under exactly this mixed-case name, since DataContractSerializer matches
        /// member names case-sensitively.
        /// </summary>
        private bool _bRunDateRunTime;
        [DataMember]
        public bool bRunDateRunTime
        {
            get { return _bRunDateRunTime; }
            set { SetValue(ref _bRunDateRunTime, value, "bRunDateRunTime"); }
        }
    }
}
