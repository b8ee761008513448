/*
 * Holds an exchange id twice, as the string CEXCHANGEID and the int NEXCHANGEID, in one
 * serializable record; nothing here keeps the two in agreement.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters
{
    [DataContract]
    public class ExchangeDetailsSC : ModelBase<ExchangeDetailsSC>
    {
        private string _CEXCHANGEID;
        [DataMember]
        public string CEXCHANGEID
        {
            get { return _CEXCHANGEID; }
            set { SetValue(ref _CEXCHANGEID, value, "CEXCHANGEID"); }
        }

        private int _NEXCHANGEID;
        [DataMember]
        public int NEXCHANGEID
        {
            get { return _NEXCHANGEID; }
            set { SetValue(ref _NEXCHANGEID, value, "NEXCHANGEID"); }
        }
    }
}
