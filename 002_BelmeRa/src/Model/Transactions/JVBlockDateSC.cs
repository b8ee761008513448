/*
 * Carries a nullable DJVDATE and an int NFIRMNUMBER as data-contract members, each setter passing
 * its backing field, value and property name to the inherited SetValue.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    [DataContract]
    public class JVBlockDateSC : ModelBase<JVBlockDateSC>
    {
        /// <summary>
        /// Being nullable, an unset date stays null instead of defaulting to DateTime.MinValue.
        /// </summary>
        private DateTime? _DJVDATE;
        [DataMember]
        public DateTime? DJVDATE
        {
            get { return _DJVDATE; }
            set { SetValue(ref _DJVDATE, value, "DJVDATE"); }
        }

        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }
    }
}
