/*
 * Carries one row of the opening balance master report: account code and name, branch code and
 * name, and credit and debit amounts, each set through the inherited SetValue and serialized as a
 * DataMember.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    [DataContract]
    public class ReportOpeningBalanceMasterSC : ModelBase<ReportOpeningBalanceMasterSC>
    {
        private string _CACCOUNTCODE;
        [DataMember]
        public string CACCOUNTCODE
        {
            get { return _CACCOUNTCODE; }
            set { SetValue(ref _CACCOUNTCODE, value, "CACCOUNTCODE"); }
        }

        private string _CACCOUNTNAME;
        [DataMember]
        public string CACCOUNTNAME
        {
            get { return _CACCOUNTNAME; }
            set { SetValue(ref _CACCOUNTNAME, value, "CACCOUNTNAME"); }
        }

        private string _CBRANCHCODE;
        [DataMember]
        public string CBRANCHCODE
        {
            get { return _CBRANCHCODE; }
            set { SetValue(ref _CBRANCHCODE, value, "CBRANCHCODE"); }
        }

        private string _CBRANCHNAME;
        [DataMember]
        public string CBRANCHNAME
        {
            get { return _CBRANCHNAME; }
            set { SetValue(ref _CBRANCHNAME, value, "CBRANCHNAME"); }
        }

        /// <summary>
        /// NCREDIT and NDEBIT are ints, so they hold whole units only and read 0 when unset; a
        /// value such as 10.50 cannot be stored without losing the fraction, and nothing here nets
        /// one against the other.
        /// </summary>
        private int _NCREDIT;
        [DataMember]
        public int NCREDIT
        {
            get { return _NCREDIT; }
            set { SetValue(ref _NCREDIT, value, "NCREDIT"); }
        }

        private int _NDEBIT;
        [DataMember]
        public int NDEBIT
        {
            get { return _NDEBIT; }
            set { SetValue(ref _NDEBIT, value, "NDEBIT"); }
        }
    }
}
