/*
 * Holds a serializable record of fourteen strings, two ints, a nullable date and a dictionary that
 * maps strings to byte arrays. All of them are DataMember properties whose setters go through the
 * inherited SetValue. The dictionary is the only member whose contents can change without its
 * setter running. This matters to any code that relies on SetValue to see every change.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters
{
    [DataContract]
    public class MasterPOASC : ModelBase<MasterPOASC>
    {
        /// <summary>
        /// Every string member starts as null, so callers reading a fresh instance must handle null
        /// before using the text.
        /// </summary>
        private string _CACCOUNTNAME;
        [DataMember]
        public string CACCOUNTNAME
        {
            get { return _CACCOUNTNAME; }
            set { SetValue(ref _CACCOUNTNAME, value, "CACCOUNTNAME"); }
        }

        private string _CCHECKER;
        [DataMember]
        public string CCHECKER
        {
            get { return _CCHECKER; }
            set { SetValue(ref _CCHECKER, value, "CCHECKER"); }
        }

        private string _CCMIDFILENAME;
        [DataMember]
        public string CCMIDFILENAME
        {
            get { return _CCMIDFILENAME; }
            set { SetValue(ref _CCMIDFILENAME, value, "CCMIDFILENAME"); }
        }

        private string _CMAKER;
        [DataMember]
        public string CMAKER
        {
            get { return _CMAKER; }
            set { SetValue(ref _CMAKER, value, "CMAKER"); }
        }

        private string _CMASTERPOAID;
        [DataMember]
        public string CMASTERPOAID
        {
            get { return _CMASTERPOAID; }
            set { SetValue(ref _CMASTERPOAID, value, "CMASTERPOAID"); }
        }

        private string _CMASTERPOATYPE;
        [DataMember]
        public string CMASTERPOATYPE
        {
            get { return _CMASTERPOATYPE; }
            set { SetValue(ref _CMASTERPOATYPE, value, "CMASTERPOATYPE"); }
        }

        private string _CPOAINTERNALREFID;
        [DataMember]
        public string CPOAINTERNALREFID
        {
            get { return _CPOAINTERNALREFID; }
            set { SetValue(ref _CPOAINTERNALREFID, value, "CPOAINTERNALREFID"); }
        }

        private string _CPOATYPE;
        [DataMember]
        public string CPOATYPE
        {
            get { return _CPOATYPE; }
            set { SetValue(ref _CPOATYPE, value, "CPOATYPE"); }
        }

        private string _CUSERFIELD4;
        [DataMember]
        public string CUSERFIELD4
        {
            get { return _CUSERFIELD4; }
            set { SetValue(ref _CUSERFIELD4, value, "CUSERFIELD4"); }
        }

        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        /// <summary>
        /// NPOAMAPPINGFLAG is an int that defaults to 0, unlike CPOADEFAULT and CPOADELETEFLAG
        /// below, which are strings that default to null.
        /// </summary>
        private int _NPOAMAPPINGFLAG;
        [DataMember]
        public int NPOAMAPPINGFLAG
        {
            get { return _NPOAMAPPINGFLAG; }
            set { SetValue(ref _NPOAMAPPINGFLAG, value, "NPOAMAPPINGFLAG"); }
        }

        /// <summary>
        /// POAImages starts as null, so the dictionary must be created before anything is added.
        /// Adding or replacing entries in an existing dictionary never calls this setter; only
        /// assigning a new dictionary goes through SetValue. Add throws on a duplicate key, while
        /// the indexer overwrites the entry.
        /// </summary>
        private Dictionary<string, byte[]> _POAImages;
        /// <summary>
        /// With DataContractSerializer the dictionary is written as key/value entries, and each
        /// byte array as base64 text. That makes the payload about a third larger: 300 bytes become
        /// 400 characters.
        /// </summary>
        [DataMember]
        public Dictionary<string, byte[]> POAImages
        {
            get { return _POAImages; }
            set { SetValue(ref _POAImages, value, "POAImages"); }
        }

        /// <summary>
        /// cfilename and filenameforpoasing keep their all-lowercase names in the literals, so
        /// their serialized element names are lowercase too. CCMIDFILENAME is a separate member.
        /// </summary>
        private string _cfilename;
        [DataMember]
        public string cfilename
        {
            get { return _cfilename; }
            set { SetValue(ref _cfilename, value, "cfilename"); }
        }

        private string _filenameforpoasing;
        [DataMember]
        public string filenameforpoasing
        {
            get { return _filenameforpoasing; }
            set { SetValue(ref _filenameforpoasing, value, "filenameforpoasing"); }
        }

        private string _CPOADEFAULT;
        [DataMember]
        public string CPOADEFAULT
        {
            get { return _CPOADEFAULT; }
            set { SetValue(ref _CPOADEFAULT, value, "CPOADEFAULT"); }
        }

        private string _CPOADELETEFLAG;
        [DataMember]
        public string CPOADELETEFLAG
        {
            get { return _CPOADELETEFLAG; }
            set { SetValue(ref _CPOADELETEFLAG, value, "CPOADELETEFLAG"); }
        }

        private string _CTYPEOFDPCODE;
        [DataMember]
        public string CTYPEOFDPCODE
        {
            get { return _CTYPEOFDPCODE; }
            set { SetValue(ref _CTYPEOFDPCODE, value, "CTYPEOFDPCODE"); }
        }

        /// <summary>
        /// DWITHDRAWAL is the only nullable date in this class, so null can stand for no value.
        /// DataContractSerializer still writes a null as a nil element unless EmitDefaultValue is
        /// turned off.
        /// </summary>
        private DateTime? _DWITHDRAWAL;
        [DataMember]
        public DateTime? DWITHDRAWAL
        {
            get { return _DWITHDRAWAL; }
            set { SetValue(ref _DWITHDRAWAL, value, "DWITHDRAWAL"); }
        }
    }
}
