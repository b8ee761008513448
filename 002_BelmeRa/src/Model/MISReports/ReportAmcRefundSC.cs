/*
 * One result row of a refund report, holding client, bill, fee, period, amount and date values as
 * data-contract properties. Each setter passes its backing field by reference to the inherited
 * SetValue.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.MISReports
{
    /// <summary>
    /// Without Order settings, the data-contract serializer writes the members alphabetically by
    /// name, not in the order they are declared here.
    /// </summary>
    [DataContract]
    public class ReportAmcRefundSC : ModelBase<ReportAmcRefundSC>
    {
        /// <summary>
        /// Held as int, so an id with leading zeros or non-digit characters cannot be stored in
        /// this row.
        /// </summary>
        private int _CCLIENTBOID;
        [DataMember]
        public int CCLIENTBOID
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

        private string _CSTATUS;
        [DataMember]
        public string CSTATUS
        {
            get { return _CSTATUS; }
            set { SetValue(ref _CSTATUS, value, "CSTATUS"); }
        }

        /// <summary>
        /// Not nullable: a row without a closing date carries DateTime.MinValue rather than an
        /// empty value.
        /// </summary>
        private DateTime _DACCOUNTCLOSINGDATE;
        [DataMember]
        public DateTime DACCOUNTCLOSINGDATE
        {
            get { return _DACCOUNTCLOSINGDATE; }
            set { SetValue(ref _DACCOUNTCLOSINGDATE, value, "DACCOUNTCLOSINGDATE"); }
        }

        private DateTime _DTRANSACTIONDATE;
        [DataMember]
        public DateTime DTRANSACTIONDATE
        {
            get { return _DTRANSACTIONDATE; }
            set { SetValue(ref _DTRANSACTIONDATE, value, "DTRANSACTIONDATE"); }
        }

        /// <summary>
        /// The amount, period and refund members are int and hold whole numbers only, up to
        /// 2,147,483,647.
        /// </summary>
        private int _NAMCAMT;
        [DataMember]
        public int NAMCAMT
        {
            get { return _NAMCAMT; }
            set { SetValue(ref _NAMCAMT, value, "NAMCAMT"); }
        }

        private int _NAMCPERIOD;
        [DataMember]
        public int NAMCPERIOD
        {
            get { return _NAMCPERIOD; }
            set { SetValue(ref _NAMCPERIOD, value, "NAMCPERIOD"); }
        }

        private int _NAMCREFUND;
        [DataMember]
        public int NAMCREFUND
        {
            get { return _NAMCREFUND; }
            set { SetValue(ref _NAMCREFUND, value, "NAMCREFUND"); }
        }

        /// <summary>
        /// The property name is passed to SetValue as a literal, so renaming a property does not
        /// update that string unless it is edited as well.
        /// </summary>
        private int _NBILLNUMBER;
        [DataMember]
        public int NBILLNUMBER
        {
            get { return _NBILLNUMBER; }
            set { SetValue(ref _NBILLNUMBER, value, "NBILLNUMBER"); }
        }

        private int _NFEESCODE;
        [DataMember]
        public int NFEESCODE
        {
            get { return _NFEESCODE; }
            set { SetValue(ref _NFEESCODE, value, "NFEESCODE"); }
        }
    }
}
