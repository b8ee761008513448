/*
 * Serializable parameter set made of a client identifier, a financial-year string, the strings
 * ICOPTION and UACT, and firm and transaction numbers. Every write goes through the inherited
 * SetValue, with the property name passed as a literal.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters.Client
{
    [DataContract]
    public class AcClsTranfOnetoOneParam : ModelBase<AcClsTranfOnetoOneParam>
    {
        private string _CCLIENTBOID;
        [DataMember]
        public string CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }

        /// <summary>
        /// The year is kept as a string, so its format is whatever the caller supplies; nothing
        /// here checks it.
        /// </summary>
        private string _CFINANCIALYEAR;
        [DataMember]
        public string CFINANCIALYEAR
        {
            get { return _CFINANCIALYEAR; }
            set { SetValue(ref _CFINANCIALYEAR, value, "CFINANCIALYEAR"); }
        }

        private string _ICOPTION;
        [DataMember]
        public string ICOPTION
        {
            get { return _ICOPTION; }
            set { SetValue(ref _ICOPTION, value, "ICOPTION"); }
        }

        /// <summary>
        /// Both numbers are plain int and read 0 when never set, which callers cannot tell apart
        /// from a real 0.
        /// </summary>
        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        private int _NTRANNO;
        [DataMember]
        public int NTRANNO
        {
            get { return _NTRANNO; }
            set { SetValue(ref _NTRANNO, value, "NTRANNO"); }
        }

        private string _UACT;
        [DataMember]
        public string UACT
        {
            get { return _UACT; }
            set { SetValue(ref _UACT, value, "UACT"); }
        }
    }
}
