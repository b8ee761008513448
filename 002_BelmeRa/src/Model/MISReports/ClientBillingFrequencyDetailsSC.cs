/*
 * Serializable record pairing a billing description with a client identifier; both setters go
 * through SetValue with the property name spelled out.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.MISReports
{
    [DataContract]
    public class ClientBillingFrequencyDetailsSC : ModelBase<ClientBillingFrequencyDetailsSC>
    {
        private string _CBILLINGDESCRIPTION;
        [DataMember]
        public string CBILLINGDESCRIPTION
        {
            get { return _CBILLINGDESCRIPTION; }
            set { SetValue(ref _CBILLINGDESCRIPTION, value, "CBILLINGDESCRIPTION"); }
        }

        /// <summary>
        /// This CCLIENTBOID is an int, while the member of the same name in BuyerDetailsLogSC is a
        /// string, so values need converting between the two.
        /// </summary>
        private int _CCLIENTBOID;
        [DataMember]
        public int CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }
    }
}
