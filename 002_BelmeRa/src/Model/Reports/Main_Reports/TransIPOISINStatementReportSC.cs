/*
 * Defines a serializable row shape for a statement report. It is a flat set of string, integer,
 * nullable date, double and decimal values, each kept in a private field behind a property whose
 * setter passes the field by reference, the new value and the property's name to the inherited
 * SetValue. The DataContract and DataMember attributes opt every property into data contract
 * serialization, so the class moves values between tiers. It holds no logic of its own and needs
 * no call order.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports.Main_Reports
{
    /// <summary>
    /// Data contract serialization is opt-in: only members marked DataMember are written, and each
    /// is named after its property. Renaming a property therefore changes the serialized name that
    /// the other side expects.
    /// </summary>
    [DataContract]
    public class TransIPOISINStatementReportSC : ModelBase<TransIPOISINStatementReportSC>
    {
        private string _CCDSLDESCRIPTION;
        [DataMember]
        public string CCDSLDESCRIPTION
        {
            get { return _CCDSLDESCRIPTION; }
            // The third argument is a string literal, so renaming the property does not update it;
            // every setter in this class keeps that literal equal to its property name by hand.
            set { SetValue(ref _CCDSLDESCRIPTION, value, "CCDSLDESCRIPTION"); }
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

        private string _CCOUNTERSETTLEMENTID;
        [DataMember]
        public string CCOUNTERSETTLEMENTID
        {
            get { return _CCOUNTERSETTLEMENTID; }
            set { SetValue(ref _CCOUNTERSETTLEMENTID, value, "CCOUNTERSETTLEMENTID"); }
        }

        private string _CDRCR;
        [DataMember]
        public string CDRCR
        {
            get { return _CDRCR; }
            set { SetValue(ref _CDRCR, value, "CDRCR"); }
        }

        private string _CFREEORDER;
        [DataMember]
        public string CFREEORDER
        {
            get { return _CFREEORDER; }
            set { SetValue(ref _CFREEORDER, value, "CFREEORDER"); }
        }

        private string _CGrIndex;
        [DataMember]
        public string CGrIndex
        {
            get { return _CGrIndex; }
            set { SetValue(ref _CGrIndex, value, "CGrIndex"); }
        }

        private string _CISINCODE;
        [DataMember]
        public string CISINCODE
        {
            get { return _CISINCODE; }
            set { SetValue(ref _CISINCODE, value, "CISINCODE"); }
        }

        private string _CISINSHORTNAME;
        [DataMember]
        public string CISINSHORTNAME
        {
            get { return _CISINSHORTNAME; }
            set { SetValue(ref _CISINSHORTNAME, value, "CISINSHORTNAME"); }
        }

        private string _CTRANSACTIONTYPE;
        [DataMember]
        public string CTRANSACTIONTYPE
        {
            get { return _CTRANSACTIONTYPE; }
            set { SetValue(ref _CTRANSACTIONTYPE, value, "CTRANSACTIONTYPE"); }
        }

        /// <summary>
        /// This is nullable, unlike the other value-type members here, so a missing date can arrive
        /// as null. Code that formats or compares it must handle the no-value case rather than
        /// expect DateTime.MinValue.
        /// </summary>
        private DateTime? _DTRANSACTIONDATE;
        [DataMember]
        public DateTime? DTRANSACTIONDATE
        {
            get { return _DTRANSACTIONDATE; }
            set { SetValue(ref _DTRANSACTIONDATE, value, "DTRANSACTIONDATE"); }
        }

        /// <summary>
        /// Integer members default to 0 when never set, and when absent from incoming serialized
        /// data, because the setter is then not called. A 0 here therefore cannot be told apart
        /// from a missing value.
        /// </summary>
        private int _INDEX;
        [DataMember]
        public int INDEX
        {
            get { return _INDEX; }
            set { SetValue(ref _INDEX, value, "INDEX"); }
        }

        private int _NCDSLTRANSACTIONNO;
        [DataMember]
        public int NCDSLTRANSACTIONNO
        {
            get { return _NCDSLTRANSACTIONNO; }
            set { SetValue(ref _NCDSLTRANSACTIONNO, value, "NCDSLTRANSACTIONNO"); }
        }

        private int _NCRQTY;
        [DataMember]
        public int NCRQTY
        {
            get { return _NCRQTY; }
            set { SetValue(ref _NCRQTY, value, "NCRQTY"); }
        }

        private int _NDRQTY;
        [DataMember]
        public int NDRQTY
        {
            get { return _NDRQTY; }
            set { SetValue(ref _NDRQTY, value, "NDRQTY"); }
        }

        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        private int _NFLAG;
        [DataMember]
        public int NFLAG
        {
            get { return _NFLAG; }
            set { SetValue(ref _NFLAG, value, "NFLAG"); }
        }

        private int _NMAINFLAG;
        [DataMember]
        public int NMAINFLAG
        {
            get { return _NMAINFLAG; }
            set { SetValue(ref _NMAINFLAG, value, "NMAINFLAG"); }
        }

        private int _NQUANTITY;
        [DataMember]
        public int NQUANTITY
        {
            get { return _NQUANTITY; }
            set { SetValue(ref _NQUANTITY, value, "NQUANTITY"); }
        }

        /// <summary>
        /// This is stored as double while the two money members below are decimal. Combining them
        /// in arithmetic needs an explicit conversion, and double cannot hold every decimal
        /// fraction exactly; 0.1, for example, is only approximated.
        /// </summary>
        private double _NSHARES;
        [DataMember]
        public double NSHARES
        {
            get { return _NSHARES; }
            set { SetValue(ref _NSHARES, value, "NSHARES"); }
        }

        /// <summary>
        /// decimal keeps base-10 values exact, so 100.10 + 0.20 gives exactly 100.30 with no
        /// rounding drift. Like the integer members, it defaults to 0 when unset.
        /// </summary>
        private decimal _TRANSACTIONAMOUNT;
        [DataMember]
        public decimal TRANSACTIONAMOUNT
        {
            get { return _TRANSACTIONAMOUNT; }
            set { SetValue(ref _TRANSACTIONAMOUNT, value, "TRANSACTIONAMOUNT"); }
        }

        private decimal _BROKERAGESTAXESLEVIES;
        [DataMember]
        public decimal BROKERAGESTAXESLEVIES
        {
            get { return _BROKERAGESTAXESLEVIES; }
            set { SetValue(ref _BROKERAGESTAXESLEVIES, value, "BROKERAGESTAXESLEVIES"); }
        }
    }
}
