/*
 * Carries one row of nine serializable values: an int CCLIENTBOID, seven strings and a DateTime.
 * Each is written through ModelBase's SetValue, which gets the backing field by reference and the
 * property name as a literal. No DataMember sets a Name, so the property names are themselves the
 * contract names. Renaming any of them breaks exchange with peers that still use the old name.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.MISReports
{
    [DataContract]
    public class ReportSMSStatusSC : ModelBase<ReportSMSStatusSC>
    {
        /// <summary>
        /// CCLIENTBOID is an int here, unlike the string of the same name in several sibling
        /// classes. It cannot hold values above 2,147,483,647 or keep leading zeros, so text such
        /// as "0012" would have to become 12.
        /// </summary>
        private int _CCLIENTBOID;
        [DataMember]
        public int CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }

        private string _CCLIENTNAME;
        [DataMember]
        public string CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set { SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME"); }
        }

        private string _CINSTRUCTIONREFERENCENO;
        [DataMember]
        public string CINSTRUCTIONREFERENCENO
        {
            get { return _CINSTRUCTIONREFERENCENO; }
            set { SetValue(ref _CINSTRUCTIONREFERENCENO, value, "CINSTRUCTIONREFERENCENO"); }
        }

        private string _CMESSAGEDESCRIPTION;
        [DataMember]
        public string CMESSAGEDESCRIPTION
        {
            get { return _CMESSAGEDESCRIPTION; }
            set { SetValue(ref _CMESSAGEDESCRIPTION, value, "CMESSAGEDESCRIPTION"); }
        }

        private string _CRETURNMESSAGE;
        [DataMember]
        public string CRETURNMESSAGE
        {
            get { return _CRETURNMESSAGE; }
            set { SetValue(ref _CRETURNMESSAGE, value, "CRETURNMESSAGE"); }
        }

        private string _CSENDBYUSER;
        [DataMember]
        public string CSENDBYUSER
        {
            get { return _CSENDBYUSER; }
            set { SetValue(ref _CSENDBYUSER, value, "CSENDBYUSER"); }
        }

        private string _CSERIALNO;
        [DataMember]
        public string CSERIALNO
        {
            get { return _CSERIALNO; }
            set { SetValue(ref _CSERIALNO, value, "CSERIALNO"); }
        }

        private string _CSMSSENDTONUMBER;
        [DataMember]
        public string CSMSSENDTONUMBER
        {
            get { return _CSMSSENDTONUMBER; }
            set { SetValue(ref _CSMSSENDTONUMBER, value, "CSMSSENDTONUMBER"); }
        }

        /// <summary>
        /// Being a non-nullable DateTime, the field stays at DateTime.MinValue on a new instance
        /// until a setter runs, never null.
        /// </summary>
        private DateTime _DSENDONDATE;
        [DataMember]
        public DateTime DSENDONDATE
        {
            get { return _DSENDONDATE; }
            set { SetValue(ref _DSENDONDATE, value, "DSENDONDATE"); }
        }
    }
}
