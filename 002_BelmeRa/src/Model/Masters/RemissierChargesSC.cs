/*
 * Carries a fee code and description, CINDIVIDUALBREAKUP, a nullable NDPID, a firm number and two
 * double sharing values in a serializable model. Its fee and sharing fields match
 * RemiClosingParam's in name and type. The fee code here is a string, while
 * RemissierChargesDetailSC holds NFEESCODE as an int.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters
{
    [DataContract]
    public class RemissierChargesSC : ModelBase<RemissierChargesSC>
    {
        private string _CINDIVIDUALBREAKUP;
        [DataMember]
        public string CINDIVIDUALBREAKUP
        {
            get { return _CINDIVIDUALBREAKUP; }
            set { SetValue(ref _CINDIVIDUALBREAKUP, value, "CINDIVIDUALBREAKUP"); }
        }

        private string _CREMIFEESCODE;
        [DataMember]
        public string CREMIFEESCODE
        {
            get { return _CREMIFEESCODE; }
            set { SetValue(ref _CREMIFEESCODE, value, "CREMIFEESCODE"); }
        }

        private string _CREMIFEESDESCRIPTION;
        [DataMember]
        public string CREMIFEESDESCRIPTION
        {
            get { return _CREMIFEESDESCRIPTION; }
            set { SetValue(ref _CREMIFEESDESCRIPTION, value, "CREMIFEESDESCRIPTION"); }
        }

        /// <summary>
        /// Nullable, so a missing NDPID serializes as nil rather than as 0 the way NFIRMNUMBER
        /// does.
        /// </summary>
        private long? _NDPID;
        [DataMember]
        public long? NDPID
        {
            get { return _NDPID; }
            set { SetValue(ref _NDPID, value, "NDPID"); }
        }

        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        /// <summary>
        /// These are doubles. Assigning from RemissierChargesDetailSC's int fields widens
        /// implicitly, but going the other way needs a cast that drops any fraction.
        /// </summary>
        private double _NSHARINGONNET;
        [DataMember]
        public double NSHARINGONNET
        {
            get { return _NSHARINGONNET; }
            set { SetValue(ref _NSHARINGONNET, value, "NSHARINGONNET"); }
        }

        private double _NSHARINGPERCENT;
        [DataMember]
        public double NSHARINGPERCENT
        {
            get { return _NSHARINGPERCENT; }
            set { SetValue(ref _NSHARINGPERCENT, value, "NSHARINGPERCENT"); }
        }
    }
}
