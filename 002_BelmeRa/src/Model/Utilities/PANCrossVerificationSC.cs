/*
 * Holds five strings: the number fields LDPANNUMBER and PANNUMBER, a cancel flag, DPID and
 * CRECATEDBY, each stored through SetValue.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Utilities
{
    [DataContract]
    public class PANCrossVerificationSC : ModelBase<PANCrossVerificationSC>
    {
        /// <summary>
        /// The two number fields sit side by side, and this class never compares them, so any match
        /// check is left to the caller.
        /// </summary>
        private string _LDPANNUMBER;
        [DataMember]
        public string LDPANNUMBER
        {
            get { return _LDPANNUMBER; }
            set { SetValue(ref _LDPANNUMBER, value, "LDPANNUMBER"); }
        }

        private string _PANNUMBER;
        [DataMember]
        public string PANNUMBER
        {
            get { return _PANNUMBER; }
            set { SetValue(ref _PANNUMBER, value, "PANNUMBER"); }
        }

        /// <summary>
        /// CANCELFLAG is a string, so the code that fills it decides its accepted values, not a
        /// type declared here.
        /// </summary>
        private string _CANCELFLAG;
        [DataMember]
        public string CANCELFLAG
        {
            get { return _CANCELFLAG; }
            set { SetValue(ref _CANCELFLAG, value, "CANCELFLAG"); }
        }

        private string _DPID;
        [DataMember]
        public string DPID
        {
            get { return _DPID; }
            set { SetValue(ref _DPID, value, "DPID"); }
        }

        /// <summary>
        /// CRECATEDBY keeps its spelling because DataContractSerializer uses the property name as
        /// the serialized member name.
        /// </summary>
        private string _CRECATEDBY;
        [DataMember]
        public string CRECATEDBY
        {
            get { return _CRECATEDBY; }
            set { SetValue(ref _CRECATEDBY, value, "CRECATEDBY"); }
        }
    }
}
