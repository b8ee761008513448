/*
 * Holds three data-contract values for a combined-bill line: a BOID, a fee description and a bill
 * amount. Each is written through the base class's SetValue under its own name.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    [DataContract]
    public class ReportCombBillFirstSC : ModelBase<ReportCombBillFirstSC>
    {
        private string _CBOID;
        [DataMember]
        public string CBOID
        {
            get { return _CBOID; }
            set { SetValue(ref _CBOID, value, "CBOID"); }
        }

        private string _CFEESDESCRIPTION;
        [DataMember]
        public string CFEESDESCRIPTION
        {
            get { return _CFEESDESCRIPTION; }
            set { SetValue(ref _CFEESDESCRIPTION, value, "CFEESDESCRIPTION"); }
        }

        /// <summary>
        /// NBILLAMT is a binary double, unlike the decimal amounts in the fee-summary row, so a
        /// value such as 0.1 is held only approximately.
        /// </summary>
        private double _NBILLAMT;
        [DataMember]
        public double NBILLAMT
        {
            get { return _NBILLAMT; }
            set { SetValue(ref _NBILLAMT, value, "NBILLAMT"); }
        }
    }
}
