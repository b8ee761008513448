/*
 * Bundles six strings (CCALLFROM, CCHKDATA, CEXCHANGEDID, CNEWVALUE, COLDVALUE and COPTION) and
 * seven ints into one serializable object. Each property is stored through ModelBase's SetValue
 * with its own name as a literal. The members are independent, and none is computed from another.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters.Client
{
    [DataContract]
    public class UCCPARAMSC : ModelBase<UCCPARAMSC>
    {
        private string _CCALLFROM;
        [DataMember]
        public string CCALLFROM
        {
            get { return _CCALLFROM; }
            set { SetValue(ref _CCALLFROM, value, "CCALLFROM"); }
        }

        private string _CCHKDATA;
        [DataMember]
        public string CCHKDATA
        {
            get { return _CCHKDATA; }
            set { SetValue(ref _CCHKDATA, value, "CCHKDATA"); }
        }

        private string _CEXCHANGEDID;
        [DataMember]
        public string CEXCHANGEDID
        {
            get { return _CEXCHANGEDID; }
            set { SetValue(ref _CEXCHANGEDID, value, "CEXCHANGEDID"); }
        }

        /// <summary>
        /// CNEWVALUE and COLDVALUE are two separate strings, and this class never compares or swaps
        /// them.
        /// </summary>
        private string _CNEWVALUE;
        [DataMember]
        public string CNEWVALUE
        {
            get { return _CNEWVALUE; }
            set { SetValue(ref _CNEWVALUE, value, "CNEWVALUE"); }
        }

        private string _COLDVALUE;
        [DataMember]
        public string COLDVALUE
        {
            get { return _COLDVALUE; }
            set { SetValue(ref _COLDVALUE, value, "COLDVALUE"); }
        }

        private string _COPTION;
        [DataMember]
        public string COPTION
        {
            get { return _COPTION; }
            set { SetValue(ref _COPTION, value, "COPTION"); }
        }

        /// <summary>
        /// The property name begins with one underscore and its backing field with two. The
        /// serialized name keeps the leading underscore, and the SetValue literal must keep it too.
        /// </summary>
        private int __ExchInRowFocusVal;
        [DataMember]
        public int _ExchInRowFocusVal
        {
            get { return __ExchInRowFocusVal; }
            set { SetValue(ref __ExchInRowFocusVal, value, "_ExchInRowFocusVal"); }
        }

        /// <summary>
        /// The int members start at 0 and cannot be null, so a value that was never set and an
        /// explicit 0 look the same to any reader.
        /// </summary>
        private int _excg;
        [DataMember]
        public int excg
        {
            get { return _excg; }
            set { SetValue(ref _excg, value, "excg"); }
        }

        private int _exchange;
        [DataMember]
        public int exchange
        {
            get { return _exchange; }
            set { SetValue(ref _exchange, value, "exchange"); }
        }

        private int _exchgid;
        [DataMember]
        public int exchgid
        {
            get { return _exchgid; }
            set { SetValue(ref _exchgid, value, "exchgid"); }
        }

        /// <summary>
        /// exchnagedid is an int and CEXCHANGEDID is a string. They are distinct members, and no
        /// conversion between them happens here.
        /// </summary>
        private int _exchnagedid;
        [DataMember]
        public int exchnagedid
        {
            get { return _exchnagedid; }
            set { SetValue(ref _exchnagedid, value, "exchnagedid"); }
        }

        private int _oCCID;
        [DataMember]
        public int oCCID
        {
            get { return _oCCID; }
            set { SetValue(ref _oCCID, value, "oCCID"); }
        }

        /// <summary>
        /// strExchangenew is typed int, so any text must be parsed before it is assigned.
        /// </summary>
        private int _strExchangenew;
        [DataMember]
        public int strExchangenew
        {
            get { return _strExchangenew; }
            set { SetValue(ref _strExchangenew, value, "strExchangenew"); }
        }
    }
}
