/*
 * Holds one bill's GST breakdown: a bill number, client BOID and name, and decimal rate and amount
 * members for CGST, IGST and SGST. Rates and amounts are stored side by side. Nothing here
 * computes an amount from a rate, so each value is whatever the producer set.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    [DataContract]
    public class ReportTransactionBreakupZoom : ModelBase<ReportTransactionBreakupZoom>
    {
        /// <summary>
        /// NBILLNUMBER is a long and reads 0 when it was never set.
        /// </summary>
        private long _NBILLNUMBER;
        [DataMember]
        public long NBILLNUMBER
        {
            get { return _NBILLNUMBER; }
            set { SetValue(ref _NBILLNUMBER, value, "NBILLNUMBER"); }
        }

        private string _CCLIENTBOID;
        [DataMember]
        public string CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }

        private string _CCLIENTNAME;
        [DataMember]
        public string CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set { SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME"); }
        }

        /// <summary>
        /// decimal keeps base-10 values exact, so a rate of 9.00 and an amount of 18.00 on a 200.00
        /// base (200.00 × 9% = 18.00) survive serialization without binary rounding error.
        /// </summary>
        private decimal _NCGSTRATE1;
        [DataMember]
        public decimal NCGSTRATE1
        {
            get { return _NCGSTRATE1; }
            set { SetValue(ref _NCGSTRATE1, value, "NCGSTRATE1"); }
        }

        private decimal _NCGSTAMT1;
        [DataMember]
        public decimal NCGSTAMT1
        {
            get { return _NCGSTAMT1; }
            set { SetValue(ref _NCGSTAMT1, value, "NCGSTAMT1"); }
        }

        /// <summary>
        /// NCGSTRATE2 has no NCGSTAMT2 member alongside it. SGST has only a first rate and amount,
        /// while IGST has three rate and amount pairs.
        /// </summary>
        private decimal _NCGSTRATE2;
        [DataMember]
        public decimal NCGSTRATE2
        {
            get { return _NCGSTRATE2; }
            set { SetValue(ref _NCGSTRATE2, value, "NCGSTRATE2"); }
        }

        /// <summary>
        /// The IGST pairs are numbered 1 to 3 and stored separately, so any total across them must
        /// be added by the reader; for example 18.00 + 0 + 0 = 18.00 when only the first pair is
        /// filled.
        /// </summary>
        private decimal _NIGSTRATE1;
        [DataMember]
        public decimal NIGSTRATE1
        {
            get { return _NIGSTRATE1; }
            set { SetValue(ref _NIGSTRATE1, value, "NIGSTRATE1"); }
        }

        private decimal _NIGSTAMT1;
        [DataMember]
        public decimal NIGSTAMT1
        {
            get { return _NIGSTAMT1; }
            set { SetValue(ref _NIGSTAMT1, value, "NIGSTAMT1"); }
        }

        private decimal _NIGSTRATE2;
        [DataMember]
        public decimal NIGSTRATE2
        {
            get { return _NIGSTRATE2; }
            set { SetValue(ref _NIGSTRATE2, value, "NIGSTRATE2"); }
        }

        private decimal _NIGSTAMT2;
        [DataMember]
        public decimal NIGSTAMT2
        {
            get { return _NIGSTAMT2; }
            set { SetValue(ref _NIGSTAMT2, value, "NIGSTAMT2"); }
        }

        private decimal _NIGSTRATE3;
        [DataMember]
        public decimal NIGSTRATE3
        {
            get { return _NIGSTRATE3; }
            set { SetValue(ref _NIGSTRATE3, value, "NIGSTRATE3"); }
        }

        private decimal _NIGSTAMT3;
        [DataMember]
        public decimal NIGSTAMT3
        {
            get { return _NIGSTAMT3; }
            set { SetValue(ref _NIGSTAMT3, value, "NIGSTAMT3"); }
        }

        private decimal _NSGSTRATE1;
        [DataMember]
        public decimal NSGSTRATE1
        {
            get { return _NSGSTRATE1; }
            set { SetValue(ref _NSGSTRATE1, value, "NSGSTRATE1"); }
        }

        private decimal _NSGSTAMT1;
        [DataMember]
        public decimal NSGSTAMT1
        {
            get { return _NSGSTAMT1; }
            set { SetValue(ref _NSGSTAMT1, value, "NSGSTAMT1"); }
        }
    }
}
