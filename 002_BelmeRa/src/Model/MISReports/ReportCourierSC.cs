/*
 * One courier report row: client and courier identity, three document numbers, and the entry and
 * dispatch dates. Each is a data-contract property stored in a private field and changed through
 * the inherited SetValue.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.MISReports
{
    /// <summary>
    /// With no Order values on the members, the data-contract serializer emits them alphabetically
    /// by name, which differs from their order here.
    /// </summary>
    [DataContract]
    public class ReportCourierSC : ModelBase<ReportCourierSC>
    {
        /// <summary>
        /// Held as string in this row, while the refund and client e-mail rows type CCLIENTBOID as
        /// int.
        /// </summary>
        private string _CCLIENTBOID;
        [DataMember]
        public string CCLIENTBOID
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

        private string _CCOURIERCODE;
        [DataMember]
        public string CCOURIERCODE
        {
            get { return _CCOURIERCODE; }
            set { SetValue(ref _CCOURIERCODE, value, "CCOURIERCODE"); }
        }

        private string _CCOURIERNAME;
        [DataMember]
        public string CCOURIERNAME
        {
            get { return _CCOURIERNAME; }
            set { SetValue(ref _CCOURIERNAME, value, "CCOURIERNAME"); }
        }

        private string _CDRFNUMBER;
        [DataMember]
        public string CDRFNUMBER
        {
            get { return _CDRFNUMBER; }
            set { SetValue(ref _CDRFNUMBER, value, "CDRFNUMBER"); }
        }

        private string _CINTERNALDOCUMENTID;
        [DataMember]
        public string CINTERNALDOCUMENTID
        {
            get { return _CINTERNALDOCUMENTID; }
            set { SetValue(ref _CINTERNALDOCUMENTID, value, "CINTERNALDOCUMENTID"); }
        }

        /// <summary>
        /// Both dates are non-nullable, so a row without a dispatch date cannot be marked by null;
        /// it carries DateTime.MinValue unless set.
        /// </summary>
        private DateTime _DDISPATCHDATE;
        [DataMember]
        public DateTime DDISPATCHDATE
        {
            get { return _DDISPATCHDATE; }
            set { SetValue(ref _DDISPATCHDATE, value, "DDISPATCHDATE"); }
        }

        private DateTime _DENTRYDATE;
        [DataMember]
        public DateTime DENTRYDATE
        {
            get { return _DENTRYDATE; }
            set { SetValue(ref _DENTRYDATE, value, "DENTRYDATE"); }
        }

        /// <summary>
        /// The only numeric identifier here; CDRFNUMBER and CINTERNALDOCUMENTID are strings and
        /// compare as text.
        /// </summary>
        private int _NDRNNUMBER;
        [DataMember]
        public int NDRNNUMBER
        {
            get { return _NDRNNUMBER; }
            set { SetValue(ref _NDRNNUMBER, value, "NDRNNUMBER"); }
        }
    }
}
