/*
 * Holds one record of twelve serializable values: string codes and descriptions, two flags typed
 * as strings, a DFROMDATE–DTTODATE range, three ints, a double amount and a nullable long NDPID.
 * Each goes through SetValue with its field by reference and a literal name. Nothing here checks
 * that the range is ordered.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters
{
    [DataContract]
    public class AMCChargesMasterSC : ModelBase<AMCChargesMasterSC>
    {
        private string _CAMCSCHEMECODE;
        [DataMember]
        public string CAMCSCHEMECODE
        {
            get { return _CAMCSCHEMECODE; }
            set { SetValue(ref _CAMCSCHEMECODE, value, "CAMCSCHEMECODE"); }
        }

        private string _CAMCSCHEMEDESC;
        [DataMember]
        public string CAMCSCHEMEDESC
        {
            get { return _CAMCSCHEMEDESC; }
            set { SetValue(ref _CAMCSCHEMEDESC, value, "CAMCSCHEMEDESC"); }
        }

        private string _CFEESDESC;
        [DataMember]
        public string CFEESDESC
        {
            get { return _CFEESDESC; }
            set { SetValue(ref _CFEESDESC, value, "CFEESDESC"); }
        }

        /// <summary>
        /// CISFIXED and CISLIFETIME are strings, not bools, so any text is accepted, including null
        /// and empty. Producers and consumers must agree on the values used.
        /// </summary>
        private string _CISFIXED;
        [DataMember]
        public string CISFIXED
        {
            get { return _CISFIXED; }
            set { SetValue(ref _CISFIXED, value, "CISFIXED"); }
        }

        private string _CISLIFETIME;
        [DataMember]
        public string CISLIFETIME
        {
            get { return _CISLIFETIME; }
            set { SetValue(ref _CISLIFETIME, value, "CISLIFETIME"); }
        }

        private DateTime _DFROMDATE;
        [DataMember]
        public DateTime DFROMDATE
        {
            get { return _DFROMDATE; }
            set { SetValue(ref _DFROMDATE, value, "DFROMDATE"); }
        }

        /// <summary>
        /// The member is spelled DTTODATE, not DTODATE as in ReportServiceTaxParamSC, and its
        /// contract name follows that spelling. Mapping by name to a DTODATE member will therefore
        /// not match.
        /// </summary>
        private DateTime _DTTODATE;
        [DataMember]
        public DateTime DTTODATE
        {
            get { return _DTTODATE; }
            set { SetValue(ref _DTTODATE, value, "DTTODATE"); }
        }

        private int _NAMCCODE;
        [DataMember]
        public int NAMCCODE
        {
            get { return _NAMCCODE; }
            set { SetValue(ref _NAMCCODE, value, "NAMCCODE"); }
        }

        /// <summary>
        /// NAMOUNT is a double, so decimal fractions are approximate: 0.1 + 0.2 evaluates to
        /// 0.30000000000000004, not 0.3.
        /// </summary>
        private double _NAMOUNT;
        [DataMember]
        public double NAMOUNT
        {
            get { return _NAMOUNT; }
            set { SetValue(ref _NAMOUNT, value, "NAMOUNT"); }
        }

        /// <summary>
        /// NDPID is nullable, so null and 0 are distinct states, and a fresh instance starts at
        /// null.
        /// </summary>
        private long? _NDPID;
        [DataMember]
        public long? NDPID
        {
            get { return _NDPID; }
            set { SetValue(ref _NDPID, value, "NDPID"); }
        }

        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        private int _NYEAR;
        [DataMember]
        public int NYEAR
        {
            get { return _NYEAR; }
            set { SetValue(ref _NYEAR, value, "NYEAR"); }
        }
    }
}
