/*
 * Holds three data-contract properties, an int and two strings, each backed by a private field and
 * assigned through the inherited SetValue.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model
{
    [DataContract]
    public class NSDLDetailsSC : ModelBase<NSDLDetailsSC>
    {
        /// <summary>
        /// CDPID is an int here, so it reads 0 when unset and cannot hold null.
        /// </summary>
        private int _CDPID;
        [DataMember]
        public int CDPID
        {
            get { return _CDPID; }
            set { SetValue(ref _CDPID, value, "CDPID"); }
        }

        private string _CDPNAME;
        [DataMember]
        public string CDPNAME
        {
            get { return _CDPNAME; }
            set { SetValue(ref _CDPNAME, value, "CDPNAME"); }
        }

        private string _DECODE;
        [DataMember]
        public string DECODE
        {
            get { return _DECODE; }
            set { SetValue(ref _DECODE, value, "DECODE"); }
        }
    }
}
