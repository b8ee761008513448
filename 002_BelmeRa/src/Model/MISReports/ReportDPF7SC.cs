/*
 * One row of the DPF7 report: client id and name, security code and short name, a description, a
 * transaction date and a quantity, all serialized as data-contract members.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.MISReports
{
    [DataContract]
    public class ReportDPF7SC : ModelBase<ReportDPF7SC>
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

        private string _CDESCRIPTION;
        [DataMember]
        public string CDESCRIPTION
        {
            get { return _CDESCRIPTION; }
            set { SetValue(ref _CDESCRIPTION, value, "CDESCRIPTION"); }
        }

        private string _CISINCODE;
        [DataMember]
        public string CISINCODE
        {
            get { return _CISINCODE; }
            set { SetValue(ref _CISINCODE, value, "CISINCODE"); }
        }

        private string _CISINSHORTNAME;
        [DataMember]
        public string CISINSHORTNAME
        {
            get { return _CISINSHORTNAME; }
            set { SetValue(ref _CISINSHORTNAME, value, "CISINSHORTNAME"); }
        }

        /// <summary>
        /// Non-nullable, so a row without a transaction date carries DateTime.MinValue.
        /// </summary>
        private DateTime _DTRANSACTIONDATE;
        [DataMember]
        public DateTime DTRANSACTIONDATE
        {
            get { return _DTRANSACTIONDATE; }
            set { SetValue(ref _DTRANSACTIONDATE, value, "DTRANSACTIONDATE"); }
        }

        /// <summary>
        /// The quantity is int, so it holds whole units up to 2,147,483,647, whereas
        /// ReportDematRegisterSC keeps its NQUANTITY as decimal.
        /// </summary>
        private int _NQUANTITY;
        [DataMember]
        public int NQUANTITY
        {
            get { return _NQUANTITY; }
            set { SetValue(ref _NQUANTITY, value, "NQUANTITY"); }
        }
    }
}
