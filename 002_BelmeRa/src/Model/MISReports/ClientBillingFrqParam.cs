/*
 * Serializable parameter holding a client id, a billing frequency and a firm number, all as ints.
 * Unset members stay 0, so a receiver cannot tell an unset value from an explicit zero.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.MISReports
{
    [DataContract]
    public class ClientBillingFrqParam : ModelBase<ClientBillingFrqParam>
    {
        private int _CCLIENTBOID;
        [DataMember]
        public int CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }

        /// <summary>
        /// This has the same name and type as the member in ClientBillingFrequencySC, so a selected
        /// frequency can be copied across directly.
        /// </summary>
        private int _NBILLINGFREQUENCY;
        [DataMember]
        public int NBILLINGFREQUENCY
        {
            get { return _NBILLINGFREQUENCY; }
            set { SetValue(ref _NBILLINGFREQUENCY, value, "NBILLINGFREQUENCY"); }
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
