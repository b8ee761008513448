/*
 * Gathers the parameters of an alert query for data-contract transfer: alert type, transaction
 * option, a DateTime range, firm number, a period and a substantial percentage. The class enforces
 * no relation among them. Nothing here checks that DFROMDATE comes before DTODATE or that the
 * percentage lies between 0 and 100.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.InspectionReports
{
    [DataContract]
    public class CDSLFIUAlertsParamSC : ModelBase<CDSLFIUAlertsParamSC>
    {
        private string _CALERTTYPE;
        [DataMember]
        public string CALERTTYPE
        {
            get { return _CALERTTYPE; }
            set { SetValue(ref _CALERTTYPE, value, "CALERTTYPE"); }
        }

        private string _CTRANOPTION;
        [DataMember]
        public string CTRANOPTION
        {
            get { return _CTRANOPTION; }
            set { SetValue(ref _CTRANOPTION, value, "CTRANOPTION"); }
        }

        /// <summary>
        /// An unset DateTime holds DateTime.MinValue rather than null, so a missing date cannot be
        /// told apart from that value.
        /// </summary>
        private DateTime _DFROMDATE;
        [DataMember]
        public DateTime DFROMDATE
        {
            get { return _DFROMDATE; }
            set { SetValue(ref _DFROMDATE, value, "DFROMDATE"); }
        }

        private DateTime _DTODATE;
        [DataMember]
        public DateTime DTODATE
        {
            get { return _DTODATE; }
            set { SetValue(ref _DTODATE, value, "DTODATE"); }
        }

        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        private int _NPERIOD;
        [DataMember]
        public int NPERIOD
        {
            get { return _NPERIOD; }
            set { SetValue(ref _NPERIOD, value, "NPERIOD"); }
        }

        /// <summary>
        /// The percentage is a whole number, so a fraction such as 12.5 cannot be stored. It reads
        /// 0 until set.
        /// </summary>
        private int _NSUBSTANTIALPERCENT;
        [DataMember]
        public int NSUBSTANTIALPERCENT
        {
            get { return _NSUBSTANTIALPERCENT; }
            set { SetValue(ref _NSUBSTANTIALPERCENT, value, "NSUBSTANTIALPERCENT"); }
        }
    }
}
