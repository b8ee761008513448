/*
 * Carries a file code, an optional upload date and a firm number in, and a status and result text
 * back, as one data contract whose setters each go through SetValue.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Import
{
    [DataContract]
    public class BoModifyFilesUsingAPISC : ModelBase<BoModifyFilesUsingAPISC>
    {
        private string _CFILECODE;
        [DataMember]
        public string CFILECODE
        {
            get { return _CFILECODE; }
            set { SetValue(ref _CFILECODE, value, "CFILECODE"); }
        }

        private DateTime? _DUPLOADDATE;
        [DataMember]
        public DateTime? DUPLOADDATE
        {
            get { return _DUPLOADDATE; }
            set { SetValue(ref _DUPLOADDATE, value, "DUPLOADDATE"); }
        }

        /// <summary>
        /// long, unlike the int NFIRMNUMBER in several other classes here, so a value above
        /// 2,147,483,647 fits here but would overflow when copied into one of those.
        /// </summary>
        private long _NFIRMNUMBER;
        [DataMember]
        public long NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        private string _LCSTATUS;
        [DataMember]
        public string LCSTATUS
        {
            get { return _LCSTATUS; }
            set { SetValue(ref _LCSTATUS, value, "LCSTATUS"); }
        }

        private string _CRESULT;
        [DataMember]
        public string CRESULT
        {
            get { return _CRESULT; }
            set { SetValue(ref _CRESULT, value, "CRESULT"); }
        }
    }
}
