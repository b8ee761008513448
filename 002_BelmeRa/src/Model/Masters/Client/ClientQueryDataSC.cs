/*
 * Bundles a set of values as one serializable object on ModelBase: a branch code and name, from
 * and to client and family strings, a pair of dates, a firm number, and several Excel-related
 * flags and strings. No member computes anything. Every property stores its private field through
 * the inherited SetValue, passing its own name as a string. Only the public properties are marked
 * DataMember, so they alone take part in data-contract serialization. Values keep the language
 * defaults until a caller assigns them.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters.Client
{
    [DataContract]
    public class ClientQueryDataSC : ModelBase<ClientQueryDataSC>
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
        /// The from side has CFROMCLIENTID and CFROMCLIENTNAME, but the to side has only
        /// CTOCLIENTID, so code that pairs the two sides by name will find no CTOCLIENTNAME.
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
        /// Cexceloption is a string and is stored apart from the bool Isexcel; in this class
        /// neither is derived from or checked against the other.
        /// </summary>
        private string _Cexceloption;
        [DataMember]
        public string Cexceloption
        {
            get { return _Cexceloption; }
            set { SetValue(ref _Cexceloption, value, "Cexceloption"); }
        }

        /// <summary>
        /// DFROMDATE and DTODATE are non-nullable, so an unset one reads DateTime.MinValue rather
        /// than null, and this class does not check that DFROMDATE comes before DTODATE.
        /// </summary>
        private DateTime _DFROMDATE;
        [DataMember]
        public DateTime DFROMDATE
        {
            get { return _DFROMDATE; }
            set { SetValue(ref _DFROMDATE, value, "DFROMDATE"); }
        }

        private DateTime _DTODATE;
        [DataMember]
        public DateTime DTODATE
        {
            get { return _DTODATE; }
            set { SetValue(ref _DTODATE, value, "DTODATE"); }
        }

        private bool _Isexcel;
        [DataMember]
        public bool Isexcel
        {
            get { return _Isexcel; }
            set { SetValue(ref _Isexcel, value, "Isexcel"); }
        }

        /// <summary>
        /// NFIRMNUMBER is an int and reads 0 when never assigned, so here a 0 cannot be told apart
        /// from an unset value.
        /// </summary>
        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        private bool _NONE;
        [DataMember]
        public bool NONE
        {
            get { return _NONE; }
            set { SetValue(ref _NONE, value, "NONE"); }
        }

        private string _cCheckValue;
        [DataMember]
        public string cCheckValue
        {
            get { return _cCheckValue; }
            set { SetValue(ref _cCheckValue, value, "cCheckValue"); }
        }

        /// <summary>
        /// cExcelSelName is a string while its partner cExcelSelValue is a bool, and the two are
        /// stored independently.
        /// </summary>
        private string _cExcelSelName;
        [DataMember]
        public string cExcelSelName
        {
            get { return _cExcelSelName; }
            set { SetValue(ref _cExcelSelName, value, "cExcelSelName"); }
        }

        private bool _cExcelSelValue;
        [DataMember]
        public bool cExcelSelValue
        {
            get { return _cExcelSelValue; }
            set { SetValue(ref _cExcelSelValue, value, "cExcelSelValue"); }
        }
    }
}
