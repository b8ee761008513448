/*
 * Carries the inputs and amounts of an AMC history report as a data contract: a date range held as
 * text, a firm number, a bill number and two decimal amounts. Each member is serialized under its
 * property name, so renaming one changes the data name the other side sees.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.InspectionReports
{
    [DataContract]
    public class AMCHistoryReportSC : ModelBase<AMCHistoryReportSC>
    {
        /// <summary>
        /// The range ends are strings, not DateTime, so this class checks neither their format nor
        /// their order.
        /// </summary>
        private string _DFROMDATE;
        [DataMember]
        public string DFROMDATE
        {
            get { return _DFROMDATE; }
            set { SetValue(ref _DFROMDATE, value, "DFROMDATE"); }
        }

        private string _DTODATE;
        [DataMember]
        public string DTODATE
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

        private string _RPBILLNO;
        [DataMember]
        public string RPBILLNO
        {
            get { return _RPBILLNO; }
            set { SetValue(ref _RPBILLNO, value, "RPBILLNO"); }
        }

        /// <summary>
        /// The amounts are decimals, and both read 0 until set.
        /// </summary>
        private decimal _NAMCAMOUNT;
        [DataMember]
        public decimal NAMCAMOUNT
        {
            get { return _NAMCAMOUNT; }
            set { SetValue(ref _NAMCAMOUNT, value, "NAMCAMOUNT"); }
        }

        private decimal _NRPAMOUNT;
        [DataMember]
        public decimal NRPAMOUNT
        {
            get { return _NRPAMOUNT; }
            set { SetValue(ref _NRPAMOUNT, value, "NRPAMOUNT"); }
        }
    }
}
