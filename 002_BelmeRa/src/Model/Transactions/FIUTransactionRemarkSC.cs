/*
 * Holds one record of strings, a nullable date and a numeric id as data-contract properties, each
 * assignment passed with its property name to the inherited SetValue. The class keeps values
 * exactly as given and checks none of them.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    /// <summary>
    /// Each DataMember is written under its property name, so the two members declared last,
    /// CSCRIPNAME and CPURPOSE, sort by name among the others in the output rather than appearing
    /// last.
    /// </summary>
    [DataContract]
    public class FIUTransactionRemarkSC : ModelBase<FIUTransactionRemarkSC>
    {
        private string _CCLIENTBOID;
        [DataMember]
        public string CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }

        private string _CDISREFNO;
        [DataMember]
        public string CDISREFNO
        {
            get { return _CDISREFNO; }
            set { SetValue(ref _CDISREFNO, value, "CDISREFNO"); }
        }

        private string _CEDITSTATUS;
        [DataMember]
        public string CEDITSTATUS
        {
            get { return _CEDITSTATUS; }
            set { SetValue(ref _CEDITSTATUS, value, "CEDITSTATUS"); }
        }

        private string _CFILENAME;
        [DataMember]
        public string CFILENAME
        {
            get { return _CFILENAME; }
            set { SetValue(ref _CFILENAME, value, "CFILENAME"); }
        }

        private string _CISINCODE;
        [DataMember]
        public string CISINCODE
        {
            get { return _CISINCODE; }
            set { SetValue(ref _CISINCODE, value, "CISINCODE"); }
        }

        private string _CREMARKS;
        [DataMember]
        public string CREMARKS
        {
            get { return _CREMARKS; }
            set { SetValue(ref _CREMARKS, value, "CREMARKS"); }
        }

        /// <summary>
        /// CEDITSTATUS and CSTATUS are separate strings with no rule linking them.
        /// </summary>
        private string _CSTATUS;
        [DataMember]
        public string CSTATUS
        {
            get { return _CSTATUS; }
            set { SetValue(ref _CSTATUS, value, "CSTATUS"); }
        }

        /// <summary>
        /// DTRANSACTIONDATE is nullable, so an unset date is sent as null instead of
        /// DateTime.MinValue.
        /// </summary>
        private DateTime? _DTRANSACTIONDATE;
        [DataMember]
        public DateTime? DTRANSACTIONDATE
        {
            get { return _DTRANSACTIONDATE; }
            set { SetValue(ref _DTRANSACTIONDATE, value, "DTRANSACTIONDATE"); }
        }

        /// <summary>
        /// NTRADEID is a non-nullable int, so 0 is written when no id has been assigned.
        /// </summary>
        private int _NTRADEID;
        [DataMember]
        public int NTRADEID
        {
            get { return _NTRADEID; }
            set { SetValue(ref _NTRADEID, value, "NTRADEID"); }
        }

        private string _CSCRIPNAME;
        [DataMember]
        public string CSCRIPNAME
        {
            get { return _CSCRIPNAME; }
            set { SetValue(ref _CSCRIPNAME, value, "CSCRIPNAME"); }
        }

        /// <summary>
        /// CPURPOSE and CSCRIPNAME take any string, null included, and start as null.
        /// </summary>
        private string _CPURPOSE;
        [DataMember]
        public string CPURPOSE
        {
            get { return _CPURPOSE; }
            set { SetValue(ref _CPURPOSE, value, "CPURPOSE"); }
        }
    }
}
