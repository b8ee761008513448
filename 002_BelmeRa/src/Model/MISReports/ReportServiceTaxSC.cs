/*
 * Describes one row: client identifiers as strings, a bill date, start and end transaction dates
 * and an int bill number. Each is kept in a private field and stored via SetValue. No DataMember
 * gives an Order, so DataContractSerializer writes them alphabetically, which here matches the
 * declaration order.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.MISReports
{
    [DataContract]
    public class ReportServiceTaxSC : ModelBase<ReportServiceTaxSC>
    {
        /// <summary>
        /// CCLIENTBOID is a string here, unlike the int of the same name in ReportSMSStatusSC.
        /// Moving values between the two needs a parse that fails on non-numeric text.
        /// </summary>
        private string _CCLIENTBOID;
        [DataMember]
        public string CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }

        private string _CCLIENTBONAME;
        [DataMember]
        public string CCLIENTBONAME
        {
            get { return _CCLIENTBONAME; }
            set { SetValue(ref _CCLIENTBONAME, value, "CCLIENTBONAME"); }
        }

        private string _CCLIENTCODE;
        [DataMember]
        public string CCLIENTCODE
        {
            get { return _CCLIENTCODE; }
            set { SetValue(ref _CCLIENTCODE, value, "CCLIENTCODE"); }
        }

        private DateTime _DBILLDATE;
        [DataMember]
        public DateTime DBILLDATE
        {
            get { return _DBILLDATE; }
            set { SetValue(ref _DBILLDATE, value, "DBILLDATE"); }
        }

        private DateTime _DENDTRANSACTIONDATE;
        [DataMember]
        public DateTime DENDTRANSACTIONDATE
        {
            get { return _DENDTRANSACTIONDATE; }
            set { SetValue(ref _DENDTRANSACTIONDATE, value, "DENDTRANSACTIONDATE"); }
        }

        private DateTime _DSTARTTRANSACTIONDATE;
        [DataMember]
        public DateTime DSTARTTRANSACTIONDATE
        {
            get { return _DSTARTTRANSACTIONDATE; }
            set { SetValue(ref _DSTARTTRANSACTIONDATE, value, "DSTARTTRANSACTIONDATE"); }
        }

        /// <summary>
        /// As an int, NBILLNUMBER cannot represent bill numbers above 2,147,483,647.
        /// </summary>
        private int _NBILLNUMBER;
        [DataMember]
        public int NBILLNUMBER
        {
            get { return _NBILLNUMBER; }
            set { SetValue(ref _NBILLNUMBER, value, "NBILLNUMBER"); }
        }
    }
}
