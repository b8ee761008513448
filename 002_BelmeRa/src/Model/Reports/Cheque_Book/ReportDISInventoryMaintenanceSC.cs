/*
 * Holds one row of counts and balances as a serializable data contract. It has int counters, a
 * double NBALANCE, an int NBAL and a string SDPID. All values are stored through SetValue with the
 * property name, and none is computed from the others.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports.Cheque_Book
{
    [DataContract]
    public class ReportDISInventoryMaintenanceSC : ModelBase<ReportDISInventoryMaintenanceSC>
    {
        /// <summary>
        /// NTOTDISTROY and NDISTROYED are separate ints. Neither is derived from or kept equal to
        /// the other here.
        /// </summary>
        private int _NTOTDISTROY;
        [DataMember]
        public int NTOTDISTROY
        {
            get { return _NTOTDISTROY; }
            set { SetValue(ref _NTOTDISTROY, value, "NTOTDISTROY"); }
        }

        /// <summary>
        /// NBALANCE is a double while NBAL is an int, so the two can differ: 10.5 in NBALANCE has
        /// no int counterpart.
        /// </summary>
        private double _NBALANCE;
        [DataMember]
        public double NBALANCE
        {
            get { return _NBALANCE; }
            set { SetValue(ref _NBALANCE, value, "NBALANCE"); }
        }

        /// <summary>
        /// This is a string, so it keeps leading zeros and non-digits as written.
        /// </summary>
        private string _SDPID;
        [DataMember]
        public string SDPID
        {
            get { return _SDPID; }
            set { SetValue(ref _SDPID, value, "SDPID"); }
        }

        private int _NBAL;
        [DataMember]
        public int NBAL
        {
            get { return _NBAL; }
            set { SetValue(ref _NBAL, value, "NBAL"); }
        }

        private int _NLOSTREQ;
        [DataMember]
        public int NLOSTREQ
        {
            get { return _NLOSTREQ; }
            set { SetValue(ref _NLOSTREQ, value, "NLOSTREQ"); }
        }

        private int _NALOTED;
        [DataMember]
        public int NALOTED
        {
            get { return _NALOTED; }
            set { SetValue(ref _NALOTED, value, "NALOTED"); }
        }

        private int _NDISTROYED;
        [DataMember]
        public int NDISTROYED
        {
            get { return _NDISTROYED; }
            set { SetValue(ref _NDISTROYED, value, "NDISTROYED"); }
        }
    }
}
