/*
 * A serializable record of seven string values and two int values. Each property writes through
 * the inherited SetValue under its own name literal, and the ints default to 0 while the strings
 * default to null.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters
{
    [DataContract]
    public class LetterReportMessageSC : ModelBase<LetterReportMessageSC>
    {
        private string _CATTRIBUTE;
        [DataMember]
        public string CATTRIBUTE
        {
            get { return _CATTRIBUTE; }
            set { SetValue(ref _CATTRIBUTE, value, "CATTRIBUTE"); }
        }

        private string _CCODEDATA;
        [DataMember]
        public string CCODEDATA
        {
            get { return _CCODEDATA; }
            set { SetValue(ref _CCODEDATA, value, "CCODEDATA"); }
        }

        /// <summary>
        /// The underscore in CLETTER_COVER is part of both the property name and the literal, so it
        /// also appears in the serialized element name.
        /// </summary>
        private string _CLETTER_COVER;
        [DataMember]
        public string CLETTER_COVER
        {
            get { return _CLETTER_COVER; }
            set { SetValue(ref _CLETTER_COVER, value, "CLETTER_COVER"); }
        }

        /// <summary>
        /// NCODE is an int while CCODEDATA above is a string. They are separate fields, and neither
        /// is derived from the other here.
        /// </summary>
        private int _NCODE;
        [DataMember]
        public int NCODE
        {
            get { return _NCODE; }
            set { SetValue(ref _NCODE, value, "NCODE"); }
        }

        /// <summary>
        /// CSTARTID and CENDID are strings, so ordering them compares text character by character.
        /// With ordinal comparison, "100" sorts before "99".
        /// </summary>
        private string _CSTARTID;
        [DataMember]
        public string CSTARTID
        {
            get { return _CSTARTID; }
            set { SetValue(ref _CSTARTID, value, "CSTARTID"); }
        }

        private string _CENDID;
        [DataMember]
        public string CENDID
        {
            get { return _CENDID; }
            set { SetValue(ref _CENDID, value, "CENDID"); }
        }

        private string _CSTAGEID;
        [DataMember]
        public string CSTAGEID
        {
            get { return _CSTAGEID; }
            set { SetValue(ref _CSTAGEID, value, "CSTAGEID"); }
        }

        /// <summary>
        /// NFIRMNUMBER is a plain int, so a sender that omits it leaves 0 here after
        /// deserialization.
        /// </summary>
        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        private string _CMESSAGETYPE;
        [DataMember]
        public string CMESSAGETYPE
        {
            get { return _CMESSAGETYPE; }
            set { SetValue(ref _CMESSAGETYPE, value, "CMESSAGETYPE"); }
        }
    }
}
