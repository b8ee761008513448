/*
 * Holds one row of bill amendment data as a flat data contract. It is made of strings, integers
 * and two DateTime values, and has no logic of its own. Each property keeps its value in a private
 * backing field and passes every assignment to the inherited SetValue, together with a string
 * literal of the property's name. The class passes itself as the type argument to ModelBase. Under
 * DataContractSerializer, only the properties marked DataMember are written, and the property
 * setters run when an instance is read back, so SetValue is called then too.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    /// <summary>
    /// The contract name and namespace come from the class name and its CLR namespace, so renaming
    /// or moving the class changes what serialized data must match.
    /// </summary>
    [DataContract]
    public class BillAmendmentDataSC : ModelBase<BillAmendmentDataSC>
    {
        private string _CCDSLDESCRIPTION;
        [DataMember]
        public string CCDSLDESCRIPTION
        {
            get { return _CCDSLDESCRIPTION; }
            set { SetValue(ref _CCDSLDESCRIPTION, value, "CCDSLDESCRIPTION"); }
        }

        /// <summary>
        /// The property is an int, so values that are not whole numbers, or that fall outside the
        /// Int32 range, cannot be held.
        /// </summary>
        private int _CCLIENTBOID;
        [DataMember]
        public int CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }

        /// <summary>
        /// The name literal passed to SetValue has to match the property's name exactly; a renamed
        /// property with an old literal leaves the two out of step.
        /// </summary>
        private string _CCLIENTNAME;
        [DataMember]
        public string CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set { SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME"); }
        }

        private string _CDRCR;
        [DataMember]
        public string CDRCR
        {
            get { return _CDRCR; }
            set { SetValue(ref _CDRCR, value, "CDRCR"); }
        }

        private string _CFLAG;
        [DataMember]
        public string CFLAG
        {
            get { return _CFLAG; }
            set { SetValue(ref _CFLAG, value, "CFLAG"); }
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

        private string _CLDINVOICENO;
        [DataMember]
        public string CLDINVOICENO
        {
            get { return _CLDINVOICENO; }
            set { SetValue(ref _CLDINVOICENO, value, "CLDINVOICENO"); }
        }

        /// <summary>
        /// DateTime is not nullable here, so an unset value reads as DateTime.MinValue rather than
        /// null.
        /// </summary>
        private DateTime _DTRANSACTIONDATE;
        [DataMember]
        public DateTime DTRANSACTIONDATE
        {
            get { return _DTRANSACTIONDATE; }
            set { SetValue(ref _DTRANSACTIONDATE, value, "DTRANSACTIONDATE"); }
        }

        /// <summary>
        /// This is a second, separate DateTime member; it shares no value or logic with
        /// DTRANSACTIONDATE and must be set on its own.
        /// </summary>
        private DateTime _DTRANSACTIONDATE1;
        [DataMember]
        public DateTime DTRANSACTIONDATE1
        {
            get { return _DTRANSACTIONDATE1; }
            set { SetValue(ref _DTRANSACTIONDATE1, value, "DTRANSACTIONDATE1"); }
        }

        private int _NBILLNUMBER;
        [DataMember]
        public int NBILLNUMBER
        {
            get { return _NBILLNUMBER; }
            set { SetValue(ref _NBILLNUMBER, value, "NBILLNUMBER"); }
        }

        /// <summary>
        /// This and the rate members below are all int, so a value such as 12.5 cannot be stored
        /// without losing its fraction.
        /// </summary>
        private int _NCDSLCHARGES;
        [DataMember]
        public int NCDSLCHARGES
        {
            get { return _NCDSLCHARGES; }
            set { SetValue(ref _NCDSLCHARGES, value, "NCDSLCHARGES"); }
        }

        private int _NCDSLRATEAPPLICABLE;
        [DataMember]
        public int NCDSLRATEAPPLICABLE
        {
            get { return _NCDSLRATEAPPLICABLE; }
            set { SetValue(ref _NCDSLRATEAPPLICABLE, value, "NCDSLRATEAPPLICABLE"); }
        }

        private int _NCDSLTRADENO;
        [DataMember]
        public int NCDSLTRADENO
        {
            get { return _NCDSLTRADENO; }
            set { SetValue(ref _NCDSLTRADENO, value, "NCDSLTRADENO"); }
        }

        private int _NCDSLTRANSACTIONNO;
        [DataMember]
        public int NCDSLTRANSACTIONNO
        {
            get { return _NCDSLTRANSACTIONNO; }
            set { SetValue(ref _NCDSLTRANSACTIONNO, value, "NCDSLTRANSACTIONNO"); }
        }

        private int _NFEESCODE;
        [DataMember]
        public int NFEESCODE
        {
            get { return _NFEESCODE; }
            set { SetValue(ref _NFEESCODE, value, "NFEESCODE"); }
        }

        /// <summary>
        /// NMANUALRATE and NOLDMANUALRATE are independent fields; nothing in this class copies one
        /// into the other when either changes.
        /// </summary>
        private int _NMANUALRATE;
        [DataMember]
        public int NMANUALRATE
        {
            get { return _NMANUALRATE; }
            set { SetValue(ref _NMANUALRATE, value, "NMANUALRATE"); }
        }

        private int _NOLDMANUALRATE;
        [DataMember]
        public int NOLDMANUALRATE
        {
            get { return _NOLDMANUALRATE; }
            set { SetValue(ref _NOLDMANUALRATE, value, "NOLDMANUALRATE"); }
        }

        /// <summary>
        /// An unset quantity reads as 0, so a zero here cannot be told apart from a value that was
        /// never assigned.
        /// </summary>
        private int _NQUANTITY;
        [DataMember]
        public int NQUANTITY
        {
            get { return _NQUANTITY; }
            set { SetValue(ref _NQUANTITY, value, "NQUANTITY"); }
        }

        private int _NRATEAPPLIED;
        [DataMember]
        public int NRATEAPPLIED
        {
            get { return _NRATEAPPLIED; }
            set { SetValue(ref _NRATEAPPLIED, value, "NRATEAPPLIED"); }
        }
    }
}
