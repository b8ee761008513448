/*
 * Carries one transaction row of TranMainSC.TblTransList: the ISIN code and short name, a CDRCR
 * string, transaction type and date, quantity, and several numeric reference numbers. Each value
 * is a [DataMember] property written through the inherited SetValue and read straight from its
 * field.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    [DataContract]
    public class TranSC : ModelBase<TranSC>
    {
        private string _CCDSLDESCRIPTION;
        [DataMember]
        public string CCDSLDESCRIPTION
        {
            get { return _CCDSLDESCRIPTION; }
            set { SetValue(ref _CCDSLDESCRIPTION, value, "CCDSLDESCRIPTION"); }
        }

        /// <summary>
        /// An int, while TranMainSC.CCLIENTBOID is a string. A value above 2,147,483,647 cannot be
        /// stored here, and a code with leading zeros loses them.
        /// </summary>
        private int _CCLIENTBOID;
        [DataMember]
        public int CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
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

        private string _CISINCODE;
        [DataMember]
        public string CISINCODE
        {
            get { return _CISINCODE; }
            set { SetValue(ref _CISINCODE, value, "CISINCODE"); }
        }

        /// <summary>
        /// Typed string, so any numeric content must be parsed before arithmetic.
        /// </summary>
        private string _CISINGRBAL;
        [DataMember]
        public string CISINGRBAL
        {
            get { return _CISINGRBAL; }
            set { SetValue(ref _CISINGRBAL, value, "CISINGRBAL"); }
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
        /// Nullable, so a row can exist with no date. Sorting or filtering by date must place null
        /// rows explicitly.
        /// </summary>
        private DateTime? _DTRANSACTIONDATE;
        [DataMember]
        public DateTime? DTRANSACTIONDATE
        {
            get { return _DTRANSACTIONDATE; }
            set { SetValue(ref _DTRANSACTIONDATE, value, "DTRANSACTIONDATE"); }
        }

        /// <summary>
        /// The int reference numbers default to 0 when absent, so 0 cannot be told apart from a
        /// missing value.
        /// </summary>
        private int _NCDSLTRANSACTIONNO;
        [DataMember]
        public int NCDSLTRANSACTIONNO
        {
            get { return _NCDSLTRANSACTIONNO; }
            set { SetValue(ref _NCDSLTRANSACTIONNO, value, "NCDSLTRANSACTIONNO"); }
        }

        private int _NDRNNUMBER;
        [DataMember]
        public int NDRNNUMBER
        {
            get { return _NDRNNUMBER; }
            set { SetValue(ref _NDRNNUMBER, value, "NDRNNUMBER"); }
        }

        /// <summary>
        /// Plain int quantity with no sign rule here; the class accepts negative and zero values
        /// alike.
        /// </summary>
        private int _NQUANTITY;
        [DataMember]
        public int NQUANTITY
        {
            get { return _NQUANTITY; }
            set { SetValue(ref _NQUANTITY, value, "NQUANTITY"); }
        }
    }
}
