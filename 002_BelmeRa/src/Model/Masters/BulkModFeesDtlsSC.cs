/*
 * Holds one detail row: identifier strings, a flag, a copy flag, an update marker with an optional
 * timestamp, a fee main code, a link string and three error fields. Every member except the
 * timestamp is a string, so nothing here parses or validates the content of any value.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters
{
    [DataContract]
    public class BulkModFeesDtlsSC : ModelBase<BulkModFeesDtlsSC>
    {
        /// <summary>
        /// The serialized member names follow these property spellings exactly, so renaming a
        /// property such as IRTANo or ICSR changes the data contract.
        /// </summary>
        private string _IRTANo;
        [DataMember]
        public string IRTANo
        {
            get { return _IRTANo; }
            set { SetValue(ref _IRTANo, value, "IRTANo"); }
        }

        private string _CPAN;
        [DataMember]
        public string CPAN
        {
            get { return _CPAN; }
            set { SetValue(ref _CPAN, value, "CPAN"); }
        }

        private string _ICSR;
        [DataMember]
        public string ICSR
        {
            get { return _ICSR; }
            set { SetValue(ref _ICSR, value, "ICSR"); }
        }

        /// <summary>
        /// A string, so whatever format the caller writes is passed on without parsing.
        /// </summary>
        private string _CWEF;
        [DataMember]
        public string CWEF
        {
            get { return _CWEF; }
            set { SetValue(ref _CWEF, value, "CWEF"); }
        }

        private string _CFLAG;
        [DataMember]
        public string CFLAG
        {
            get { return _CFLAG; }
            set { SetValue(ref _CFLAG, value, "CFLAG"); }
        }

        /// <summary>
        /// The copy flag is independent of CFLAG; each is set on its own.
        /// </summary>
        private string _CCOPYFLAG;
        [DataMember]
        public string CCOPYFLAG
        {
            get { return _CCOPYFLAG; }
            set { SetValue(ref _CCOPYFLAG, value, "CCOPYFLAG"); }
        }

        private string _CFAUP;
        [DataMember]
        public string CFAUP
        {
            get { return _CFAUP; }
            set { SetValue(ref _CFAUP, value, "CFAUP"); }
        }

        /// <summary>
        /// Although named with a C prefix like the strings, this is a DateTime?, so it holds null
        /// when no time is set.
        /// </summary>
        private DateTime? _CFAUPDATEDATETIME;
        [DataMember]
        public DateTime? CFAUPDATEDATETIME
        {
            get { return _CFAUPDATEDATETIME; }
            set { SetValue(ref _CFAUPDATEDATETIME, value, "CFAUPDATEDATETIME"); }
        }

        private string _CFEESMAINCODE;
        [DataMember]
        public string CFEESMAINCODE
        {
            get { return _CFEESMAINCODE; }
            set { SetValue(ref _CFEESMAINCODE, value, "CFEESMAINCODE"); }
        }

        private string _IPLink;
        [DataMember]
        public string IPLink
        {
            get { return _IPLink; }
            set { SetValue(ref _IPLink, value, "IPLink"); }
        }

        /// <summary>
        /// Three separate error fields; nothing in this class keeps CERRORFLAG, CERRORSTRING and
        /// CFLAGERROR consistent with one another.
        /// </summary>
        private string _CERRORFLAG;
        [DataMember]
        public string CERRORFLAG
        {
            get { return _CERRORFLAG; }
            set { SetValue(ref _CERRORFLAG, value, "CERRORFLAG"); }
        }

        private string _CERRORSTRING;
        [DataMember]
        public string CERRORSTRING
        {
            get { return _CERRORSTRING; }
            set { SetValue(ref _CERRORSTRING, value, "CERRORSTRING"); }
        }

        private string _CFLAGERROR;
        [DataMember]
        public string CFLAGERROR
        {
            get { return _CFLAGERROR; }
            set { SetValue(ref _CFLAGERROR, value, "CFLAGERROR"); }
        }
    }
}
