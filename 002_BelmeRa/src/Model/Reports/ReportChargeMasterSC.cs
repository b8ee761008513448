/*
 * Holds a charge definition as a data contract: a fee code, a description and a DP fee string, an
 * optional date range and five optional double figures. Each value is written through SetValue,
 * and no member combines them.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    [DataContract]
    public class ReportChargeMasterSC : ModelBase<ReportChargeMasterSC>
    {
        /// <summary>
        /// CDPFEES, CFEESDESCRIPTION and CFEESMAINCODE are plain strings with no link between them
        /// in this class.
        /// </summary>
        private string _CDPFEES;
        [DataMember]
        public string CDPFEES
        {
            get { return _CDPFEES; }
            set { SetValue(ref _CDPFEES, value, "CDPFEES"); }
        }

        private string _CFEESDESCRIPTION;
        [DataMember]
        public string CFEESDESCRIPTION
        {
            get { return _CFEESDESCRIPTION; }
            set { SetValue(ref _CFEESDESCRIPTION, value, "CFEESDESCRIPTION"); }
        }

        private string _CFEESMAINCODE;
        [DataMember]
        public string CFEESMAINCODE
        {
            get { return _CFEESMAINCODE; }
            set { SetValue(ref _CFEESMAINCODE, value, "CFEESMAINCODE"); }
        }

        /// <summary>
        /// Both dates are nullable, so either end of the range can be left null rather than set to
        /// a placeholder date.
        /// </summary>
        private DateTime? _DFROMDATE;
        [DataMember]
        public DateTime? DFROMDATE
        {
            get { return _DFROMDATE; }
            set { SetValue(ref _DFROMDATE, value, "DFROMDATE"); }
        }

        private DateTime? _DTODATE;
        [DataMember]
        public DateTime? DTODATE
        {
            get { return _DTODATE; }
            set { SetValue(ref _DTODATE, value, "DTODATE"); }
        }

        /// <summary>
        /// Every charge figure is double?, so null is distinct from 0; reading .Value on a null one
        /// throws InvalidOperationException, while GetValueOrDefault() gives 0.
        /// </summary>
        private double? _NCHARGEFIXED;
        [DataMember]
        public double? NCHARGEFIXED
        {
            get { return _NCHARGEFIXED; }
            set { SetValue(ref _NCHARGEFIXED, value, "NCHARGEFIXED"); }
        }

        /// <summary>
        /// No member of this class checks that NCHARGEMINIMUM is at most NCHARGEMAXIMUM or works
        /// out a charge from the figures; each is stored as assigned.
        /// </summary>
        private double? _NCHARGEMAXIMUM;
        [DataMember]
        public double? NCHARGEMAXIMUM
        {
            get { return _NCHARGEMAXIMUM; }
            set { SetValue(ref _NCHARGEMAXIMUM, value, "NCHARGEMAXIMUM"); }
        }

        private double? _NCHARGEMINIMUM;
        [DataMember]
        public double? NCHARGEMINIMUM
        {
            get { return _NCHARGEMINIMUM; }
            set { SetValue(ref _NCHARGEMINIMUM, value, "NCHARGEMINIMUM"); }
        }

        private double? _NCHARGEPERCENTAGE;
        [DataMember]
        public double? NCHARGEPERCENTAGE
        {
            get { return _NCHARGEPERCENTAGE; }
            set { SetValue(ref _NCHARGEPERCENTAGE, value, "NCHARGEPERCENTAGE"); }
        }

        private double? _NCHARGEPERCERTIFICATE;
        [DataMember]
        public double? NCHARGEPERCERTIFICATE
        {
            get { return _NCHARGEPERCERTIFICATE; }
            set { SetValue(ref _NCHARGEPERCERTIFICATE, value, "NCHARGEPERCERTIFICATE"); }
        }
    }
}
