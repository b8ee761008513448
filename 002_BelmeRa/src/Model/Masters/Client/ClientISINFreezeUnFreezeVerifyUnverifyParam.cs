/*
 * Holds ten serializable values, two integers and eight strings, each kept in its own private
 * field that the getter returns directly and the setter hands to the inherited SetValue with the
 * property name as a literal string. No member reads or derives another, and nothing here checks
 * or defaults a value, so the integers begin at 0 and the strings at null until something sets
 * them.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters.Client
{
    /// <summary>
    /// Opts into data-contract serialization: each property carries DataMember, while the backing
    /// fields do not and travel only through their properties.
    /// </summary>
    [DataContract]
    public class ClientISINFreezeUnFreezeVerifyUnverifyParam : ModelBase<ClientISINFreezeUnFreezeVerifyUnverifyParam>
    {
        /// <summary>
        /// An int, so an unset value reads 0 and cannot be told apart from a real 0.
        /// </summary>
        private int _CCLIENTBOID;
        [DataMember]
        public int CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }

        private string _CFREEZEINTREFNO;
        [DataMember]
        public string CFREEZEINTREFNO
        {
            get { return _CFREEZEINTREFNO; }
            set { SetValue(ref _CFREEZEINTREFNO, value, "CFREEZEINTREFNO"); }
        }

        /// <summary>
        /// COPTION and CSTATUSFLAG are free strings; no allowed values are defined or checked here.
        /// </summary>
        private string _COPTION;
        [DataMember]
        public string COPTION
        {
            get { return _COPTION; }
            set { SetValue(ref _COPTION, value, "COPTION"); }
        }

        private string _CSTATUSFLAG;
        [DataMember]
        public string CSTATUSFLAG
        {
            get { return _CSTATUSFLAG; }
            set { SetValue(ref _CSTATUSFLAG, value, "CSTATUSFLAG"); }
        }

        private string _Checker;
        [DataMember]
        public string Checker
        {
            get { return _Checker; }
            set { SetValue(ref _Checker, value, "Checker"); }
        }

        private string _FileName;
        [DataMember]
        public string FileName
        {
            get { return _FileName; }
            set { SetValue(ref _FileName, value, "FileName"); }
        }

        private string _FileType;
        [DataMember]
        public string FileType
        {
            get { return _FileType; }
            set { SetValue(ref _FileType, value, "FileType"); }
        }

        /// <summary>
        /// The second integer member, with the same 0 default as CCLIENTBOID.
        /// </summary>
        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        /// <summary>
        /// WindowType and WindowTypeOption are independent strings, and neither is derived from the
        /// other.
        /// </summary>
        private string _WindowType;
        [DataMember]
        public string WindowType
        {
            get { return _WindowType; }
            set { SetValue(ref _WindowType, value, "WindowType"); }
        }

        private string _WindowTypeOption;
        [DataMember]
        public string WindowTypeOption
        {
            get { return _WindowTypeOption; }
            set { SetValue(ref _WindowTypeOption, value, "WindowTypeOption"); }
        }
    }
}
