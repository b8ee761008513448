/*
 * Carries three checker strings (CCHECKER, CDORMANTCHECKER, CRECHECKER), a file name and int file
 * type, an option string, a firm number and a short menu index as a data contract. Each member is
 * set through the inherited SetValue with its own name as a literal.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    /// <summary>
    /// Unlike the verify parameter classes, its names use upper-case C and N prefixes. It also adds
    /// COPTION, NFIRMNUMBER and NMENUINDEX, so its serialized element names do not line up with
    /// theirs.
    /// </summary>
    [DataContract]
    public class SaveInstVerifyParamSC : ModelBase<SaveInstVerifyParamSC>
    {
        private string _CCHECKER;
        [DataMember]
        public string CCHECKER
        {
            get { return _CCHECKER; }
            set { SetValue(ref _CCHECKER, value, "CCHECKER"); }
        }

        private string _CDORMANTCHECKER;
        [DataMember]
        public string CDORMANTCHECKER
        {
            get { return _CDORMANTCHECKER; }
            set { SetValue(ref _CDORMANTCHECKER, value, "CDORMANTCHECKER"); }
        }

        /// <summary>
        /// Only a file name, with no separate directory member as in RematVerifyUnverifyParamSC.
        /// </summary>
        private string _CFILENAME;
        [DataMember]
        public string CFILENAME
        {
            get { return _CFILENAME; }
            set { SetValue(ref _CFILENAME, value, "CFILENAME"); }
        }

        private string _COPTION;
        [DataMember]
        public string COPTION
        {
            get { return _COPTION; }
            set { SetValue(ref _COPTION, value, "COPTION"); }
        }

        private string _CRECHECKER;
        [DataMember]
        public string CRECHECKER
        {
            get { return _CRECHECKER; }
            set { SetValue(ref _CRECHECKER, value, "CRECHECKER"); }
        }

        private int _NFILETYPE;
        [DataMember]
        public int NFILETYPE
        {
            get { return _NFILETYPE; }
            set { SetValue(ref _NFILETYPE, value, "NFILETYPE"); }
        }

        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        /// <summary>
        /// A short, so values are limited to -32768 through 32767. Assigning an int such as 40000
        /// needs an explicit cast, which wraps to -25536 when unchecked.
        /// </summary>
        private short _NMENUINDEX;
        [DataMember]
        public short NMENUINDEX
        {
            get { return _NMENUINDEX; }
            set { SetValue(ref _NMENUINDEX, value, "NMENUINDEX"); }
        }
    }
}
