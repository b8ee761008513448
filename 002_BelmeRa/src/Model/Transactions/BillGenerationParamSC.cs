/*
 * Carries the parameters for bill generation as a data contract. It holds string flags and a
 * string client list, integer settings, and five non-nullable DateTime values for the bill period
 * and related dates. Every setter passes its new value through the inherited SetValue along with
 * the property's name. The class holds no rules linking the dates to each other, so their order is
 * left to whoever reads them.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    [DataContract]
    public class BillGenerationParamSC : ModelBase<BillGenerationParamSC>
    {
        private string _CENABLEBSDABILLING;
        [DataMember]
        public string CENABLEBSDABILLING
        {
            get { return _CENABLEBSDABILLING; }
            set { SetValue(ref _CENABLEBSDABILLING, value, "CENABLEBSDABILLING"); }
        }

        private string _CFILENAME;
        [DataMember]
        public string CFILENAME
        {
            get { return _CFILENAME; }
            set { SetValue(ref _CFILENAME, value, "CFILENAME"); }
        }

        private string _CINCLUDECDSLCHG;
        [DataMember]
        public string CINCLUDECDSLCHG
        {
            get { return _CINCLUDECDSLCHG; }
            set { SetValue(ref _CINCLUDECDSLCHG, value, "CINCLUDECDSLCHG"); }
        }

        private string _CMERGECOURIERCHARGES;
        [DataMember]
        public string CMERGECOURIERCHARGES
        {
            get { return _CMERGECOURIERCHARGES; }
            set { SetValue(ref _CMERGECOURIERCHARGES, value, "CMERGECOURIERCHARGES"); }
        }

        /// <summary>
        /// CUCACT and cAction are separate string members; with ordinal ordering, cAction is
        /// written after every member whose name starts with an uppercase letter.
        /// </summary>
        private string _CUCACT;
        [DataMember]
        public string CUCACT
        {
            get { return _CUCACT; }
            set { SetValue(ref _CUCACT, value, "CUCACT"); }
        }

        /// <summary>
        /// The rate is held as an int, so any fractional part is lost before it reaches this
        /// property.
        /// </summary>
        private int _NCLOSERATE;
        [DataMember]
        public int NCLOSERATE
        {
            get { return _NCLOSERATE; }
            set { SetValue(ref _NCLOSERATE, value, "NCLOSERATE"); }
        }

        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        /// <summary>
        /// NFLAG is an int while the other flags here are strings, so those flags do not share one
        /// set of values.
        /// </summary>
        private int _NFLAG;
        [DataMember]
        public int NFLAG
        {
            get { return _NFLAG; }
            set { SetValue(ref _NFLAG, value, "NFLAG"); }
        }

        /// <summary>
        /// The client selection is held as one string, so any list structure inside it is not
        /// modelled or checked by this class.
        /// </summary>
        private string _UDSClients;
        [DataMember]
        public string UDSClients
        {
            get { return _UDSClients; }
            set { SetValue(ref _UDSClients, value, "UDSClients"); }
        }

        private string _cAction;
        [DataMember]
        public string cAction
        {
            get { return _cAction; }
            set { SetValue(ref _cAction, value, "cAction"); }
        }

        /// <summary>
        /// None of the dates is nullable; an unassigned one reads as DateTime.MinValue, and nothing
        /// here checks that dBillStartDate comes before dBillEndDate.
        /// </summary>
        private DateTime _dBillEndDate;
        [DataMember]
        public DateTime dBillEndDate
        {
            get { return _dBillEndDate; }
            set { SetValue(ref _dBillEndDate, value, "dBillEndDate"); }
        }

        private DateTime _dBillGenDate;
        [DataMember]
        public DateTime dBillGenDate
        {
            get { return _dBillGenDate; }
            set { SetValue(ref _dBillGenDate, value, "dBillGenDate"); }
        }

        private DateTime _dBillPostDate;
        [DataMember]
        public DateTime dBillPostDate
        {
            get { return _dBillPostDate; }
            set { SetValue(ref _dBillPostDate, value, "dBillPostDate"); }
        }

        private DateTime _dBillStartDate;
        [DataMember]
        public DateTime dBillStartDate
        {
            get { return _dBillStartDate; }
            set { SetValue(ref _dBillStartDate, value, "dBillStartDate"); }
        }

        private DateTime _dtobfromDate;
        [DataMember]
        public DateTime dtobfromDate
        {
            get { return _dtobfromDate; }
            set { SetValue(ref _dtobfromDate, value, "dtobfromDate"); }
        }

        /// <summary>
        /// An unset frequency reads as 0.
        /// </summary>
        private int _nBillFrequency;
        [DataMember]
        public int nBillFrequency
        {
            get { return _nBillFrequency; }
            set { SetValue(ref _nBillFrequency, value, "nBillFrequency"); }
        }
    }
}
