/*
 * Carries the parameters for the closure instruction verification request as a data contract:
 * checker strings, a file name, an option, a file type and a firm number, each set through the
 * inherited SetValue.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    [DataContract]
    public class BoClosureInstructionVerifySCParam : ModelBase<BoClosureInstructionVerifySCParam>
    {
        /// <summary>
        /// The members here are spelled CCHEKER and CRECHEKER, while BoClosureInstructionVerifySC
        /// uses CCHECKER. Serialized names follow these exact spellings, so the two types have no
        /// member name in common, and renaming either one changes what it reads and writes.
        /// </summary>
        private string _CCHEKER;
        [DataMember]
        public string CCHEKER
        {
            get { return _CCHEKER; }
            set { SetValue(ref _CCHEKER, value, "CCHEKER"); }
        }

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

        private string _CRECHEKER;
        [DataMember]
        public string CRECHEKER
        {
            get { return _CRECHEKER; }
            set { SetValue(ref _CRECHEKER, value, "CRECHEKER"); }
        }

        /// <summary>
        /// An unset file type reads as 0.
        /// </summary>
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
    }
}
