/*
 * Holds an account code, branch, financial year, CFROMCODE, client name, a start and end date, a
 * grid filter string, a firm number, RECOSTATUS and a TOTALRECO figure as serializable properties.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    [DataContract]
    public class BankRecoParamSC : ModelBase<BankRecoParamSC>
    {
        private string _ACCTCODE;
        [DataMember]
        public string ACCTCODE
        {
            get { return _ACCTCODE; }
            set { SetValue(ref _ACCTCODE, value, "ACCTCODE"); }
        }

        /// <summary>
        /// BRANCH is named differently from the CBRANCHCODE used in other models, so serialized
        /// data does not map between them by name.
        /// </summary>
        private string _BRANCH;
        [DataMember]
        public string BRANCH
        {
            get { return _BRANCH; }
            set { SetValue(ref _BRANCH, value, "BRANCH"); }
        }

        private string _CFINANCIALYEAR;
        [DataMember]
        public string CFINANCIALYEAR
        {
            get { return _CFINANCIALYEAR; }
            set { SetValue(ref _CFINANCIALYEAR, value, "CFINANCIALYEAR"); }
        }

        private string _CFROMCODE;
        [DataMember]
        public string CFROMCODE
        {
            get { return _CFROMCODE; }
            set { SetValue(ref _CFROMCODE, value, "CFROMCODE"); }
        }

        private string _CLIENTNAME;
        [DataMember]
        public string CLIENTNAME
        {
            get { return _CLIENTNAME; }
            set { SetValue(ref _CLIENTNAME, value, "CLIENTNAME"); }
        }

        /// <summary>
        /// DENDDATE and DSTARTDATE are non-nullable, so an unset date reads as DateTime.MinValue.
        /// Nothing checks that DSTARTDATE is on or before DENDDATE.
        /// </summary>
        private DateTime _DENDDATE;
        [DataMember]
        public DateTime DENDDATE
        {
            get { return _DENDDATE; }
            set { SetValue(ref _DENDDATE, value, "DENDDATE"); }
        }

        private DateTime _DSTARTDATE;
        [DataMember]
        public DateTime DSTARTDATE
        {
            get { return _DSTARTDATE; }
            set { SetValue(ref _DSTARTDATE, value, "DSTARTDATE"); }
        }

        /// <summary>
        /// GRIDFILTER is stored as given; this class neither parses nor validates the text.
        /// </summary>
        private string _GRIDFILTER;
        [DataMember]
        public string GRIDFILTER
        {
            get { return _GRIDFILTER; }
            set { SetValue(ref _GRIDFILTER, value, "GRIDFILTER"); }
        }

        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        /// <summary>
        /// RECOSTATUS is a string here, as in BankRecoManualParamSC, while
        /// BankStatementDetailsParamSC carries an int NRECOSTATUS. Moving a status between them
        /// needs conversion.
        /// </summary>
        private string _RECOSTATUS;
        [DataMember]
        public string RECOSTATUS
        {
            get { return _RECOSTATUS; }
            set { SetValue(ref _RECOSTATUS, value, "RECOSTATUS"); }
        }

        /// <summary>
        /// TOTALRECO is a double set by the caller, not summed by this class, and it defaults to 0.
        /// </summary>
        private double _TOTALRECO;
        [DataMember]
        public double TOTALRECO
        {
            get { return _TOTALRECO; }
            set { SetValue(ref _TOTALRECO, value, "TOTALRECO"); }
        }
    }
}
