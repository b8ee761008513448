/*
 * Holds one row of bill and client fields as a serializable object, each property storing through
 * SetValue from ModelBase under its own name. The start and end transaction dates are nullable
 * DateTime, so an absent date is null rather than DateTime.MinValue. The bill amount is a
 * whole-number int.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    [DataContract]
    public class AccountCodeCheckRegenSC : ModelBase<AccountCodeCheckRegenSC>
    {
        private string _CBILLNUMBER;
        [DataMember]
        public string CBILLNUMBER
        {
            get { return _CBILLNUMBER; }
            set { SetValue(ref _CBILLNUMBER, value, "CBILLNUMBER"); }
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

        private string _CCLIENTSTATUS;
        [DataMember]
        public string CCLIENTSTATUS
        {
            get { return _CCLIENTSTATUS; }
            set { SetValue(ref _CCLIENTSTATUS, value, "CCLIENTSTATUS"); }
        }

        private string _CLDINVOICENO;
        [DataMember]
        public string CLDINVOICENO
        {
            get { return _CLDINVOICENO; }
            set { SetValue(ref _CLDINVOICENO, value, "CLDINVOICENO"); }
        }

        /// <summary>
        /// Either date may be null on its own, so code that builds a range from them must handle a
        /// missing end. Comparing a null DateTime? with &lt; or &gt; yields false rather than
        /// throwing.
        /// </summary>
        private DateTime? _DENDTRANSACTIONDATE;
        [DataMember]
        public DateTime? DENDTRANSACTIONDATE
        {
            get { return _DENDTRANSACTIONDATE; }
            set { SetValue(ref _DENDTRANSACTIONDATE, value, "DENDTRANSACTIONDATE"); }
        }

        private DateTime? _DSTARTTRANSACTIONDATE;
        [DataMember]
        public DateTime? DSTARTTRANSACTIONDATE
        {
            get { return _DSTARTTRANSACTIONDATE; }
            set { SetValue(ref _DSTARTTRANSACTIONDATE, value, "DSTARTTRANSACTIONDATE"); }
        }

        /// <summary>
        /// NBILLAMOUNT is an int, so a fraction such as 99.5 cannot be stored, and the range ends
        /// at 2,147,483,647.
        /// </summary>
        private int _NBILLAMOUNT;
        [DataMember]
        public int NBILLAMOUNT
        {
            get { return _NBILLAMOUNT; }
            set { SetValue(ref _NBILLAMOUNT, value, "NBILLAMOUNT"); }
        }
    }
}
