/*
 * Holds the options for the account-opening and welcome-letter report as a serializable data
 * contract derived from ReportBaseSC, so these members are serialized alongside whatever that base
 * contributes. Every property follows one pattern: a private backing field that the getter returns
 * directly, and a setter that passes the new value, the field by reference and the property name
 * as a string literal to the inherited SetValue. No member reads another, so the flags and texts
 * are independent and can be set in any order. What each value means is left to the code that
 * consumes the object.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    /// <summary>
    /// DataContractSerializer writes base-class members before these. Within this class it orders
    /// members alphabetically by name because no Order is given, so moving a property within the
    /// source does not change the serialized layout.
    /// </summary>
    [DataContract]
    public class RptAccountOpeningAndWelComeLetterParamSC : BelmeRa.Model.Reports.ReportBaseSC
    {
        /// <summary>
        /// A bool starts as false. No member here is marked IsRequired, so a serialized message
        /// that omits this element also deserializes as false, and an omitted flag cannot be told
        /// apart from one explicitly set to false.
        /// </summary>
        private bool _BINTRODUCER;
        [DataMember]
        public bool BINTRODUCER
        {
            get { return _BINTRODUCER; }
            // The third argument must match the property name exactly, so change the two together.
            // A rename also changes the serialized element name, because [DataMember] sets no Name
            // here.
            set { SetValue(ref _BINTRODUCER, value, "BINTRODUCER"); }
        }

        /// <summary>
        /// Text members start as null rather than empty, so consumers must allow for null whenever
        /// no value was assigned or received.
        /// </summary>
        private string _CAnnexSubject;
        [DataMember]
        public string CAnnexSubject
        {
            get { return _CAnnexSubject; }
            set { SetValue(ref _CAnnexSubject, value, "CAnnexSubject"); }
        }

        private string _CAnnextureMsg;
        [DataMember]
        public string CAnnextureMsg
        {
            get { return _CAnnextureMsg; }
            set { SetValue(ref _CAnnextureMsg, value, "CAnnextureMsg"); }
        }

        /// <summary>
        /// CCoverMsg and CCoverMsgII are two separate strings; nothing in this class joins them or
        /// puts them in order.
        /// </summary>
        private string _CCoverMsg;
        [DataMember]
        public string CCoverMsg
        {
            get { return _CCoverMsg; }
            set { SetValue(ref _CCoverMsg, value, "CCoverMsg"); }
        }

        private string _CCoverMsgII;
        [DataMember]
        public string CCoverMsgII
        {
            get { return _CCoverMsgII; }
            set { SetValue(ref _CCoverMsgII, value, "CCoverMsgII"); }
        }

        private string _CDPSTATUS;
        [DataMember]
        public string CDPSTATUS
        {
            get { return _CDPSTATUS; }
            set { SetValue(ref _CDPSTATUS, value, "CDPSTATUS"); }
        }

        private string _CLETTERLIST;
        [DataMember]
        public string CLETTERLIST
        {
            get { return _CLETTERLIST; }
            set { SetValue(ref _CLETTERLIST, value, "CLETTERLIST"); }
        }

        /// <summary>
        /// CSelectCriteria is free-form text; nothing here validates or parses what it contains.
        /// </summary>
        private string _CSelectCriteria;
        [DataMember]
        public string CSelectCriteria
        {
            get { return _CSelectCriteria; }
            set { SetValue(ref _CSelectCriteria, value, "CSelectCriteria"); }
        }

        private bool _IsAgreement;
        [DataMember]
        public bool IsAgreement
        {
            get { return _IsAgreement; }
            set { SetValue(ref _IsAgreement, value, "IsAgreement"); }
        }

        /// <summary>
        /// IsCdslFormat and IsCdslLogo are separate flags, so setting one leaves the other as it
        /// was.
        /// </summary>
        private bool _IsCdslFormat;
        [DataMember]
        public bool IsCdslFormat
        {
            get { return _IsCdslFormat; }
            set { SetValue(ref _IsCdslFormat, value, "IsCdslFormat"); }
        }

        private bool _IsCdslLogo;
        [DataMember]
        public bool IsCdslLogo
        {
            get { return _IsCdslLogo; }
            set { SetValue(ref _IsCdslLogo, value, "IsCdslLogo"); }
        }

        private bool _IsClientList;
        [DataMember]
        public bool IsClientList
        {
            get { return _IsClientList; }
            set { SetValue(ref _IsClientList, value, "IsClientList"); }
        }

        private bool _IsDRF;
        [DataMember]
        public bool IsDRF
        {
            get { return _IsDRF; }
            set { SetValue(ref _IsDRF, value, "IsDRF"); }
        }

        private bool _IsDemateList;
        [DataMember]
        public bool IsDemateList
        {
            get { return _IsDemateList; }
            set { SetValue(ref _IsDemateList, value, "IsDemateList"); }
        }

        private bool _IsDig;
        [DataMember]
        public bool IsDig
        {
            get { return _IsDig; }
            set { SetValue(ref _IsDig, value, "IsDig"); }
        }

        private bool _IsFee;
        [DataMember]
        public bool IsFee
        {
            get { return _IsFee; }
            set { SetValue(ref _IsFee, value, "IsFee"); }
        }

        private bool _IsFrozon;
        [DataMember]
        public bool IsFrozon
        {
            get { return _IsFrozon; }
            set { SetValue(ref _IsFrozon, value, "IsFrozon"); }
        }

        private bool _IsGenInst;
        [DataMember]
        public bool IsGenInst
        {
            get { return _IsGenInst; }
            set { SetValue(ref _IsGenInst, value, "IsGenInst"); }
        }

        private bool _IsInterdeposlip;
        [DataMember]
        public bool IsInterdeposlip
        {
            get { return _IsInterdeposlip; }
            set { SetValue(ref _IsInterdeposlip, value, "IsInterdeposlip"); }
        }

        private bool _IsModifyDate;
        [DataMember]
        public bool IsModifyDate
        {
            get { return _IsModifyDate; }
            set { SetValue(ref _IsModifyDate, value, "IsModifyDate"); }
        }

        private bool _IsOffmrkslip;
        [DataMember]
        public bool IsOffmrkslip
        {
            get { return _IsOffmrkslip; }
            set { SetValue(ref _IsOffmrkslip, value, "IsOffmrkslip"); }
        }

        private bool _IsOnmrkslip;
        [DataMember]
        public bool IsOnmrkslip
        {
            get { return _IsOnmrkslip; }
            set { SetValue(ref _IsOnmrkslip, value, "IsOnmrkslip"); }
        }

        private bool _IsPassword;
        [DataMember]
        public bool IsPassword
        {
            get { return _IsPassword; }
            set { SetValue(ref _IsPassword, value, "IsPassword"); }
        }

        private bool _IsPoaCopy;
        [DataMember]
        public bool IsPoaCopy
        {
            get { return _IsPoaCopy; }
            set { SetValue(ref _IsPoaCopy, value, "IsPoaCopy"); }
        }

        private bool _IsStReg;
        [DataMember]
        public bool IsStReg
        {
            get { return _IsStReg; }
            set { SetValue(ref _IsStReg, value, "IsStReg"); }
        }

        /// <summary>
        /// NAnnuturestatus is an int with no range check in this class, so zero, negatives and any
        /// other int value are accepted as given.
        /// </summary>
        private int _NAnnuturestatus;
        [DataMember]
        public int NAnnuturestatus
        {
            get { return _NAnnuturestatus; }
            set { SetValue(ref _NAnnuturestatus, value, "NAnnuturestatus"); }
        }

        /// <summary>
        /// ReportName is an ordinary data member; nothing in this class links it to the flags or
        /// picks a report from it.
        /// </summary>
        private string _ReportName;
        [DataMember]
        public string ReportName
        {
            get { return _ReportName; }
            set { SetValue(ref _ReportName, value, "ReportName"); }
        }

        /// <summary>
        /// cConSecialMsg, cCoverSubject and cSecialMsg begin with a lowercase c. Their serialized
        /// element names keep that casing, and XML name matching is case-sensitive, so senders must
        /// use exactly this spelling.
        /// </summary>
        private string _cConSecialMsg;
        [DataMember]
        public string cConSecialMsg
        {
            get { return _cConSecialMsg; }
            set { SetValue(ref _cConSecialMsg, value, "cConSecialMsg"); }
        }

        private string _cCoverSubject;
        [DataMember]
        public string cCoverSubject
        {
            get { return _cCoverSubject; }
            set { SetValue(ref _cCoverSubject, value, "cCoverSubject"); }
        }

        private string _cSecialMsg;
        [DataMember]
        public string cSecialMsg
        {
            get { return _cSecialMsg; }
            set { SetValue(ref _cSecialMsg, value, "cSecialMsg"); }
        }
    }
}
