/*
 * Pairs a billing description with its integer frequency as a serializable object.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters
{
    [DataContract]
    public class BillingFrequencyMasterSC : ModelBase<BillingFrequencyMasterSC>
    {
        private string _CBILLINGDESCRIPTION;
        [DataMember]
        public string CBILLINGDESCRIPTION
        {
            get { return _CBILLINGDESCRIPTION; }
            set { SetValue(ref _CBILLINGDESCRIPTION, value, "CBILLINGDESCRIPTION"); }
        }

        /// <summary>
        /// Whole-number frequency; it reads 0 until assigned, the same as an explicit zero.
        /// </summary>
        private int _NBILLINGFREQUENCY;
        [DataMember]
        public int NBILLINGFREQUENCY
        {
            get { return _NBILLINGFREQUENCY; }
            set { SetValue(ref _NBILLINGFREQUENCY, value, "NBILLINGFREQUENCY"); }
        }
    }
}
