/*
 * Holds eight data-contract properties, three strings, three nullable dates and two ints, each
 * stored in a private field and assigned through the inherited SetValue with its name as a
 * literal.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    [DataContract]
    public class BillZoomSC : ModelBase<BillZoomSC>
    {
        private string _CBILLNO;
        [DataMember]
        public string CBILLNO
        {
            get { return _CBILLNO; }
            set { SetValue(ref _CBILLNO, value, "CBILLNO"); }
        }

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

        /// <summary>
        /// All three dates are nullable, so null can mean unset; nothing here checks that DFROMDATE
        /// precedes DTODATE or that DBILLDATE falls between them.
        /// </summary>
        private DateTime? _DBILLDATE;
        [DataMember]
        public DateTime? DBILLDATE
        {
            get { return _DBILLDATE; }
            set { SetValue(ref _DBILLDATE, value, "DBILLDATE"); }
        }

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

        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        /// <summary>
        /// _CLIENTNAME is an int with its own field __CLIENTNAME, separate from the string
        /// CCLIENTNAME. Its contract name keeps the leading underscore because the name defaults to
        /// the property name.
        /// </summary>
        private int __CLIENTNAME;
        [DataMember]
        public int _CLIENTNAME
        {
            get { return __CLIENTNAME; }
            set { SetValue(ref __CLIENTNAME, value, "_CLIENTNAME"); }
        }
    }
}
