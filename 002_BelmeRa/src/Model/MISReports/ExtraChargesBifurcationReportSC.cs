/*
 * Carries one row of charge data through a data contract. A client id and name, a bill date, a
 * bill number and three charge amounts each sit in a backing field assigned through SetValue.
 * Nothing here links the amounts, so any total must be computed by the caller.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.MISReports
{
    [DataContract]
    public class ExtraChargesBifurcationReportSC : ModelBase<ExtraChargesBifurcationReportSC>
    {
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
        /// An unset DBILLDATE reads as DateTime.MinValue.
        /// </summary>
        private DateTime _DBILLDATE;
        [DataMember]
        public DateTime DBILLDATE
        {
            get { return _DBILLDATE; }
            set { SetValue(ref _DBILLDATE, value, "DBILLDATE"); }
        }

        /// <summary>
        /// The charge amounts are int. C# has no implicit decimal-to-int conversion, so a decimal
        /// source needs an explicit cast, which truncates toward zero; for example, 12.75m becomes
        /// 12.
        /// </summary>
        private int _NAMCCHG;
        [DataMember]
        public int NAMCCHG
        {
            get { return _NAMCCHG; }
            set { SetValue(ref _NAMCCHG, value, "NAMCCHG"); }
        }

        /// <summary>
        /// Nothing checks that NBILLAMOUNT equals NAMCCHG plus NDOCCHG, so the three are stored
        /// independently.
        /// </summary>
        private int _NBILLAMOUNT;
        [DataMember]
        public int NBILLAMOUNT
        {
            get { return _NBILLAMOUNT; }
            set { SetValue(ref _NBILLAMOUNT, value, "NBILLAMOUNT"); }
        }

        /// <summary>
        /// NBILLNUMBER has no uniqueness check, and an unset one is 0.
        /// </summary>
        private int _NBILLNUMBER;
        [DataMember]
        public int NBILLNUMBER
        {
            get { return _NBILLNUMBER; }
            set { SetValue(ref _NBILLNUMBER, value, "NBILLNUMBER"); }
        }

        private int _NDOCCHG;
        [DataMember]
        public int NDOCCHG
        {
            get { return _NDOCCHG; }
            set { SetValue(ref _NDOCCHG, value, "NDOCCHG"); }
        }
    }
}
