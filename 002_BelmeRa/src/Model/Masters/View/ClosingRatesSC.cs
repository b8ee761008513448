/*
 * Holds string identifiers, an optional date range, a required as-on date and an integer rate as
 * data-contract members. Each is assigned through SetValue from ModelBase<ClosingRatesSC>. The
 * class only stores values and compares, converts or validates none of them.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters.View
{
    [DataContract]
    public class ClosingRatesSC : ModelBase<ClosingRatesSC>
    {
        private string _CEXCHANGEID;
        [DataMember]
        public string CEXCHANGEID
        {
            get { return _CEXCHANGEID; }
            set { SetValue(ref _CEXCHANGEID, value, "CEXCHANGEID"); }
        }

        /// <summary>
        /// CEXCHANGEIDOLD is a separate string from CEXCHANGEID. Setting CEXCHANGEID does not copy
        /// its previous value here.
        /// </summary>
        private string _CEXCHANGEIDOLD;
        [DataMember]
        public string CEXCHANGEIDOLD
        {
            get { return _CEXCHANGEIDOLD; }
            set { SetValue(ref _CEXCHANGEIDOLD, value, "CEXCHANGEIDOLD"); }
        }

        private string _CEXCHSHORTCODE;
        [DataMember]
        public string CEXCHSHORTCODE
        {
            get { return _CEXCHSHORTCODE; }
            set { SetValue(ref _CEXCHSHORTCODE, value, "CEXCHSHORTCODE"); }
        }

        private string _CISINCODE;
        [DataMember]
        public string CISINCODE
        {
            get { return _CISINCODE; }
            set { SetValue(ref _CISINCODE, value, "CISINCODE"); }
        }

        private string _CSHORTNAME;
        [DataMember]
        public string CSHORTNAME
        {
            get { return _CSHORTNAME; }
            set { SetValue(ref _CSHORTNAME, value, "CSHORTNAME"); }
        }

        /// <summary>
        /// DFROMDATE and DTODATE are nullable, so either can be left as null. DMARKETRATEASON is a
        /// plain DateTime and reads as DateTime.MinValue when unset.
        /// </summary>
        private DateTime? _DFROMDATE;
        [DataMember]
        public DateTime? DFROMDATE
        {
            get { return _DFROMDATE; }
            set { SetValue(ref _DFROMDATE, value, "DFROMDATE"); }
        }

        private DateTime _DMARKETRATEASON;
        [DataMember]
        public DateTime DMARKETRATEASON
        {
            get { return _DMARKETRATEASON; }
            set { SetValue(ref _DMARKETRATEASON, value, "DMARKETRATEASON"); }
        }

        private DateTime? _DTODATE;
        [DataMember]
        public DateTime? DTODATE
        {
            get { return _DTODATE; }
            set { SetValue(ref _DTODATE, value, "DTODATE"); }
        }

        /// <summary>
        /// INAPPLTTOALL holds whatever string the caller stores; no set of allowed values is
        /// enforced.
        /// </summary>
        private string _INAPPLTTOALL;
        [DataMember]
        public string INAPPLTTOALL
        {
            get { return _INAPPLTTOALL; }
            set { SetValue(ref _INAPPLTTOALL, value, "INAPPLTTOALL"); }
        }

        /// <summary>
        /// NCLOSINGRATE is an int, so it holds whole numbers only. A fractional value must be
        /// converted by the caller before assignment; an explicit cast of 101.75 truncates to 101.
        /// </summary>
        private int _NCLOSINGRATE;
        [DataMember]
        public int NCLOSINGRATE
        {
            get { return _NCLOSINGRATE; }
            set { SetValue(ref _NCLOSINGRATE, value, "NCLOSINGRATE"); }
        }
    }
}
