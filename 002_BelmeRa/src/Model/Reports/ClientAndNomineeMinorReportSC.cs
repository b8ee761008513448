/*
 * Carries report criteria as a serializable data contract. It holds a branch code and name,
 * from/to pairs of client id, client name, family code and family name, and two sets of from/to
 * dates, one nullable and one not. It also holds the IsPeriaod flag, a nullable firm number, a
 * window type, a setup date and an int pending period. Every property stores through the inherited
 * SetValue with its own name as a literal. No property checks or updates another, so keeping pairs
 * consistent and choosing which date set applies rests with whoever fills and reads the object.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    [DataContract]
    public class ClientAndNomineeMinorReportSC : ModelBase<ClientAndNomineeMinorReportSC>
    {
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

        /// <summary>
        /// Each from/to pair is two independent strings. Nothing here checks that the from value
        /// precedes the to value, or that a name matches its code.
        /// </summary>
        private string _CFROMCLIENTID;
        [DataMember]
        public string CFROMCLIENTID
        {
            get { return _CFROMCLIENTID; }
            set { SetValue(ref _CFROMCLIENTID, value, "CFROMCLIENTID"); }
        }

        private string _CFROMCLIENTNAME;
        [DataMember]
        public string CFROMCLIENTNAME
        {
            get { return _CFROMCLIENTNAME; }
            set { SetValue(ref _CFROMCLIENTNAME, value, "CFROMCLIENTNAME"); }
        }

        private string _CFROMFAMILYCODE;
        [DataMember]
        public string CFROMFAMILYCODE
        {
            get { return _CFROMFAMILYCODE; }
            set { SetValue(ref _CFROMFAMILYCODE, value, "CFROMFAMILYCODE"); }
        }

        private string _CFROMFAMILYNAME;
        [DataMember]
        public string CFROMFAMILYNAME
        {
            get { return _CFROMFAMILYNAME; }
            set { SetValue(ref _CFROMFAMILYNAME, value, "CFROMFAMILYNAME"); }
        }

        private string _CTOCLIENTID;
        [DataMember]
        public string CTOCLIENTID
        {
            get { return _CTOCLIENTID; }
            set { SetValue(ref _CTOCLIENTID, value, "CTOCLIENTID"); }
        }

        private string _CTOCLIENTNAME;
        [DataMember]
        public string CTOCLIENTNAME
        {
            get { return _CTOCLIENTNAME; }
            set { SetValue(ref _CTOCLIENTNAME, value, "CTOCLIENTNAME"); }
        }

        private string _CTOFAMILYCODE;
        [DataMember]
        public string CTOFAMILYCODE
        {
            get { return _CTOFAMILYCODE; }
            set { SetValue(ref _CTOFAMILYCODE, value, "CTOFAMILYCODE"); }
        }

        private string _CTOFAMILYNAME;
        [DataMember]
        public string CTOFAMILYNAME
        {
            get { return _CTOFAMILYNAME; }
            set { SetValue(ref _CTOFAMILYNAME, value, "CTOFAMILYNAME"); }
        }

        /// <summary>
        /// DFROMDATE and DTODATE are nullable, so null means unset. The dteFromDate and dteToDate
        /// pair below reads DateTime.MinValue when unset, and the two sets are not kept in step.
        /// </summary>
        private DateTime? _DFROMDATE;
        [DataMember]
        public DateTime? DFROMDATE
        {
            get { return _DFROMDATE; }
            set { SetValue(ref _DFROMDATE, value, "DFROMDATE"); }
        }

        private DateTime? _DTODATE;
        [DataMember]
        public DateTime? DTODATE
        {
            get { return _DTODATE; }
            set { SetValue(ref _DTODATE, value, "DTODATE"); }
        }

        /// <summary>
        /// The misspelled name is also the serialized member name. The flag defaults to false.
        /// </summary>
        private bool _IsPeriaod;
        [DataMember]
        public bool IsPeriaod
        {
            get { return _IsPeriaod; }
            set { SetValue(ref _IsPeriaod, value, "IsPeriaod"); }
        }

        /// <summary>
        /// This is nullable, so null and 0 are distinct states that a reader must handle
        /// separately.
        /// </summary>
        private int? _NFIRMNUMBER;
        [DataMember]
        public int? NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        private BelmeRa.Model.WindowType _VWindowType;
        [DataMember]
        public BelmeRa.Model.WindowType VWindowType
        {
            get { return _VWindowType; }
            set { SetValue(ref _VWindowType, value, "VWindowType"); }
        }

        /// <summary>
        /// This is non-nullable, so it reads as DateTime.MinValue until assigned.
        /// </summary>
        private DateTime _dSetupdatePeriod;
        [DataMember]
        public DateTime dSetupdatePeriod
        {
            get { return _dSetupdatePeriod; }
            set { SetValue(ref _dSetupdatePeriod, value, "dSetupdatePeriod"); }
        }

        private DateTime _dteFromDate;
        [DataMember]
        public DateTime dteFromDate
        {
            get { return _dteFromDate; }
            set { SetValue(ref _dteFromDate, value, "dteFromDate"); }
        }

        private DateTime _dteToDate;
        [DataMember]
        public DateTime dteToDate
        {
            get { return _dteToDate; }
            set { SetValue(ref _dteToDate, value, "dteToDate"); }
        }

        /// <summary>
        /// This is a plain int that defaults to 0. No range is enforced here, so negative values
        /// are stored as given.
        /// </summary>
        private int _nPendingPeriod;
        [DataMember]
        public int nPendingPeriod
        {
            get { return _nPendingPeriod; }
            set { SetValue(ref _nPendingPeriod, value, "nPendingPeriod"); }
        }
    }
}
