/*
 * Serializable reason entry holding a closure code and description, a status, a transfer code, a
 * screen string, a one-character reason type and CCODEDESC. Each property writes through the
 * inherited SetValue with its name as a literal.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters.Client
{
    [DataContract]
    public class AcTransferReasonSC : ModelBase<AcTransferReasonSC>
    {
        private string _CCLOSURECODE;
        [DataMember]
        public string CCLOSURECODE
        {
            get { return _CCLOSURECODE; }
            set { SetValue(ref _CCLOSURECODE, value, "CCLOSURECODE"); }
        }

        private string _CCLOSUREDESC;
        [DataMember]
        public string CCLOSUREDESC
        {
            get { return _CCLOSUREDESC; }
            set { SetValue(ref _CCLOSUREDESC, value, "CCLOSUREDESC"); }
        }

        private string _CSTATUS;
        [DataMember]
        public string CSTATUS
        {
            get { return _CSTATUS; }
            set { SetValue(ref _CSTATUS, value, "CSTATUS"); }
        }

        private string _CTRANSFERCODE;
        [DataMember]
        public string CTRANSFERCODE
        {
            get { return _CTRANSFERCODE; }
            set { SetValue(ref _CTRANSFERCODE, value, "CTRANSFERCODE"); }
        }

        private string _CSCREENMASTERSHORT;
        [DataMember]
        public string CSCREENMASTERSHORT
        {
            get { return _CSCREENMASTERSHORT; }
            set { SetValue(ref _CSCREENMASTERSHORT, value, "CSCREENMASTERSHORT"); }
        }

        /// <summary>
        /// The only char member in this class. When unset it holds '\0', and a multi-character
        /// value must be cut down to one character before it can be stored; for example, 'AB'[0] is
        /// 'A'.
        /// </summary>
        private char _CREASONTYPE;
        [DataMember]
        public char CREASONTYPE
        {
            get { return _CREASONTYPE; }
            set { SetValue(ref _CREASONTYPE, value, "CREASONTYPE"); }
        }

        /// <summary>
        /// A separate string from CCLOSURECODE and CCLOSUREDESC; the class does not build it from
        /// them.
        /// </summary>
        private string _CCODEDESC;
        [DataMember]
        public string CCODEDESC
        {
            get { return _CCODEDESC; }
            set { SetValue(ref _CCODEDESC, value, "CCODEDESC"); }
        }
    }
}
