/*
 * Holds criteria and result fields in one contract: a date range that cannot be null, and codes,
 * statuses, names and a firm number, all as strings. Member names mix lower and upper case.
 * DataContractSerializer matches names case-sensitively, so each property's exact casing is part
 * of the contract. Every setter passes SetValue its backing field and its own name.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Utilities
{
    [DataContract]
    public class PoaAccountVerifySC : ModelBase<PoaAccountVerifySC>
    {
        /// <summary>
        /// cFromDate and cToDate are DateTime, not DateTime?, so an unset bound reads as
        /// DateTime.MinValue and "no limit" cannot be sent as null.
        /// </summary>
        private DateTime _cFromDate;
        [DataMember]
        public DateTime cFromDate
        {
            get { return _cFromDate; }
            set { SetValue(ref _cFromDate, value, "cFromDate"); }
        }

        private DateTime _cToDate;
        [DataMember]
        public DateTime cToDate
        {
            get { return _cToDate; }
            set { SetValue(ref _cToDate, value, "cToDate"); }
        }

        /// <summary>
        /// ccdslixrevancode and cixrevancode are separate members, and neither one fills the other.
        /// </summary>
        private string _ccdslixrevancode;
        [DataMember]
        public string ccdslixrevancode
        {
            get { return _ccdslixrevancode; }
            set { SetValue(ref _ccdslixrevancode, value, "ccdslixrevancode"); }
        }

        private string _cclientstatus;
        [DataMember]
        public string cclientstatus
        {
            get { return _cclientstatus; }
            set { SetValue(ref _cclientstatus, value, "cclientstatus"); }
        }

        private string _cixrevancode;
        [DataMember]
        public string cixrevancode
        {
            get { return _cixrevancode; }
            set { SetValue(ref _cixrevancode, value, "cixrevancode"); }
        }

        /// <summary>
        /// cpoastatus and cpoastatusdesc are independent strings. Nothing here keeps the
        /// description in step with the status, so both must be set together.
        /// </summary>
        private string _cpoastatus;
        [DataMember]
        public string cpoastatus
        {
            get { return _cpoastatus; }
            set { SetValue(ref _cpoastatus, value, "cpoastatus"); }
        }

        private string _cpowerofattorney;
        [DataMember]
        public string cpowerofattorney
        {
            get { return _cpowerofattorney; }
            set { SetValue(ref _cpowerofattorney, value, "cpowerofattorney"); }
        }
    

        private string _cclientboid;
        [DataMember]
        public string cclientboid
        {
            get { return _cclientboid; }
            set { SetValue(ref _cclientboid, value, "cclientboid"); }
        }

        private string _cclientname;
        [DataMember]
        public string cclientname
        {
            get { return _cclientname; }
            set { SetValue(ref _cclientname, value, "cclientname"); }
        }

        private string _CCDSLDDPIPOA;
        [DataMember]
        public string CCDSLDDPIPOA
        {
            get { return _CCDSLDDPIPOA; }
            set { SetValue(ref _CCDSLDDPIPOA, value, "CCDSLDDPIPOA"); }
        }

        private string _cpoastatusdesc;
        [DataMember]
        public string cpoastatusdesc
        {
            get { return _cpoastatusdesc; }
            set { SetValue(ref _cpoastatusdesc, value, "cpoastatusdesc"); }
        }

        /// <summary>
        /// cldFirmNumber is a string, unlike the int firm numbers in the other criteria types, so
        /// "7" and "07" count as different values.
        /// </summary>
        private string _cldFirmNumber;
        [DataMember]
        public string cldFirmNumber
        {
            get { return _cldFirmNumber; }
            set { SetValue(ref _cldFirmNumber, value, "cldFirmNumber"); }
        }

        /// <summary>
        /// cixrevanname is also separate from cixrevancode, and neither is looked up from the other
        /// here.
        /// </summary>
        private string _cixrevanname;
        [DataMember]
        public string cixrevanname
        {
            get { return _cixrevanname; }
            set { SetValue(ref _cixrevanname, value, "cixrevanname"); }
        }
    }
}
