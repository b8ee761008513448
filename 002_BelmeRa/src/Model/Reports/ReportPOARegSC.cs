/*
 * Holds one row of the POA register report: account name, client BOID, first holder, the
 * CGPABPAFLAG flag, the POA id, address, city, state, country and PIN, CPOATOOPERATEACCOUNT, a
 * setup date, and INDEX and NSERIALNO. Each property reads its backing field and writes through
 * the inherited SetValue with the field by ref, the value and the property name. Every property is
 * a DataMember, so the row serializes under these exact names.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    /// <summary>
    /// Opt-in contract: a property added without DataMember will not be serialized.
    /// </summary>
    [DataContract]
    public class ReportPOARegSC : ModelBase<ReportPOARegSC>
    {
        private string _CACCOUNTNAME;
        [DataMember]
        public string CACCOUNTNAME
        {
            get { return _CACCOUNTNAME; }
            set { SetValue(ref _CACCOUNTNAME, value, "CACCOUNTNAME"); }
        }

        private string _CCLIENTBOID;
        [DataMember]
        public string CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }

        private string _CFIRSTHOLDER;
        [DataMember]
        public string CFIRSTHOLDER
        {
            get { return _CFIRSTHOLDER; }
            set { SetValue(ref _CFIRSTHOLDER, value, "CFIRSTHOLDER"); }
        }

        /// <summary>
        /// CGPABPAFLAG is a string, so this type does not limit its accepted values; any text or
        /// null is stored as given.
        /// </summary>
        private string _CGPABPAFLAG;
        [DataMember]
        public string CGPABPAFLAG
        {
            get { return _CGPABPAFLAG; }
            set { SetValue(ref _CGPABPAFLAG, value, "CGPABPAFLAG"); }
        }

        private string _CPOAADDRESS1;
        [DataMember]
        public string CPOAADDRESS1
        {
            get { return _CPOAADDRESS1; }
            set { SetValue(ref _CPOAADDRESS1, value, "CPOAADDRESS1"); }
        }

        private string _CPOAADDRESS2;
        [DataMember]
        public string CPOAADDRESS2
        {
            get { return _CPOAADDRESS2; }
            set { SetValue(ref _CPOAADDRESS2, value, "CPOAADDRESS2"); }
        }

        private string _CPOAADDRESS3;
        [DataMember]
        public string CPOAADDRESS3
        {
            get { return _CPOAADDRESS3; }
            set { SetValue(ref _CPOAADDRESS3, value, "CPOAADDRESS3"); }
        }

        private string _CPOACITY;
        [DataMember]
        public string CPOACITY
        {
            get { return _CPOACITY; }
            set { SetValue(ref _CPOACITY, value, "CPOACITY"); }
        }

        private string _CPOACOUNTRY;
        [DataMember]
        public string CPOACOUNTRY
        {
            get { return _CPOACOUNTRY; }
            set { SetValue(ref _CPOACOUNTRY, value, "CPOACOUNTRY"); }
        }

        /// <summary>
        /// CPOAID is kept as a string, so leading zeros or letters survive; comparing it with
        /// numeric ids needs a conversion.
        /// </summary>
        private string _CPOAID;
        [DataMember]
        public string CPOAID
        {
            get { return _CPOAID; }
            set { SetValue(ref _CPOAID, value, "CPOAID"); }
        }

        private string _CPOAPIN;
        [DataMember]
        public string CPOAPIN
        {
            get { return _CPOAPIN; }
            set { SetValue(ref _CPOAPIN, value, "CPOAPIN"); }
        }

        private string _CPOASTATE;
        [DataMember]
        public string CPOASTATE
        {
            get { return _CPOASTATE; }
            set { SetValue(ref _CPOASTATE, value, "CPOASTATE"); }
        }

        private string _CPOATOOPERATEACCOUNT;
        [DataMember]
        public string CPOATOOPERATEACCOUNT
        {
            get { return _CPOATOOPERATEACCOUNT; }
            set { SetValue(ref _CPOATOOPERATEACCOUNT, value, "CPOATOOPERATEACCOUNT"); }
        }

        /// <summary>
        /// DPOASETUPDATE is nullable and stays null until set, so a row can lack a setup date
        /// without a sentinel value.
        /// </summary>
        private DateTime? _DPOASETUPDATE;
        [DataMember]
        public DateTime? DPOASETUPDATE
        {
            get { return _DPOASETUPDATE; }
            set { SetValue(ref _DPOASETUPDATE, value, "DPOASETUPDATE"); }
        }

        /// <summary>
        /// INDEX and NSERIALNO are ints that default to 0; this class does not number rows itself.
        /// </summary>
        private int _INDEX;
        [DataMember]
        public int INDEX
        {
            get { return _INDEX; }
            set { SetValue(ref _INDEX, value, "INDEX"); }
        }

        private int _NSERIALNO;
        [DataMember]
        public int NSERIALNO
        {
            get { return _NSERIALNO; }
            set { SetValue(ref _NSERIALNO, value, "NSERIALNO"); }
        }
    }
}
