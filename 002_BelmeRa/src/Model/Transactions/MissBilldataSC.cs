/*
 * Data-contract record of nine serialized properties. Each one is backed by a private field and
 * written through the inherited SetValue, with its own name given as a string. The record holds
 * only int, string and DateTime members, and none is nullable. A value-type member that is never
 * set reads as 0 or DateTime.MinValue, never as null, so nothing tells "absent" apart from a real
 * zero.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    [DataContract]
    public class MissBilldataSC : ModelBase<MissBilldataSC>
    {
        /// <summary>
        /// CCLIENTBOID is an int here, but POAInstructionISINSC declares a CCLIENTBOID of type
        /// string, so a value copied between the two needs a conversion.
        /// </summary>
        private int _CCLIENTBOID;
        [DataMember]
        public int CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }

        private string _CISINCODE;
        [DataMember]
        public string CISINCODE
        {
            get { return _CISINCODE; }
            set { SetValue(ref _CISINCODE, value, "CISINCODE"); }
        }

        private string _CNEWFEESDESCRIPTION;
        [DataMember]
        public string CNEWFEESDESCRIPTION
        {
            get { return _CNEWFEESDESCRIPTION; }
            set { SetValue(ref _CNEWFEESDESCRIPTION, value, "CNEWFEESDESCRIPTION"); }
        }

        private int _CROWID;
        [DataMember]
        public int CROWID
        {
            get { return _CROWID; }
            set { SetValue(ref _CROWID, value, "CROWID"); }
        }

        /// <summary>
        /// DTRANSACTIONDATE is a non-nullable DateTime, so until it is assigned it reads as
        /// DateTime.MinValue rather than null.
        /// </summary>
        private DateTime _DTRANSACTIONDATE;
        [DataMember]
        public DateTime DTRANSACTIONDATE
        {
            get { return _DTRANSACTIONDATE; }
            set { SetValue(ref _DTRANSACTIONDATE, value, "DTRANSACTIONDATE"); }
        }

        private int _NBILLNUMBER;
        [DataMember]
        public int NBILLNUMBER
        {
            get { return _NBILLNUMBER; }
            set { SetValue(ref _NBILLNUMBER, value, "NBILLNUMBER"); }
        }

        private int _NFEESCODE;
        [DataMember]
        public int NFEESCODE
        {
            get { return _NFEESCODE; }
            set { SetValue(ref _NFEESCODE, value, "NFEESCODE"); }
        }

        private int _NQUANTITY;
        [DataMember]
        public int NQUANTITY
        {
            get { return _NQUANTITY; }
            set { SetValue(ref _NQUANTITY, value, "NQUANTITY"); }
        }

        /// <summary>
        /// NRATE holds whole numbers only. Assigning a double needs an explicit cast, which
        /// truncates, so 12.7 becomes 12.
        /// </summary>
        private int _NRATE;
        [DataMember]
        public int NRATE
        {
            get { return _NRATE; }
            set { SetValue(ref _NRATE, value, "NRATE"); }
        }
    }
}
