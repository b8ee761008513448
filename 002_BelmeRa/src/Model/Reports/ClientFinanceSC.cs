/*
 * Holds one client's finance row as a serializable data contract. It carries account, branch,
 * client, family, mobile and SMS strings, int debit, credit, net and opening amounts, an int
 * NDPID, and NFINALAMOUNT typed as string. Each property is stored through SetValue with its name
 * as a literal, and none is computed from another. The net and final values therefore match the
 * debit, credit and opening figures only if the caller sets them that way.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    [DataContract]
    public class ClientFinanceSC : ModelBase<ClientFinanceSC>
    {
        private string _CACCOUNTCODE;
        [DataMember]
        public string CACCOUNTCODE
        {
            get { return _CACCOUNTCODE; }
            set { SetValue(ref _CACCOUNTCODE, value, "CACCOUNTCODE"); }
        }

        private string _CBRANCHCODE;
        [DataMember]
        public string CBRANCHCODE
        {
            get { return _CBRANCHCODE; }
            set { SetValue(ref _CBRANCHCODE, value, "CBRANCHCODE"); }
        }

        private string _CCLIENTNAME;
        [DataMember]
        public string CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set { SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME"); }
        }

        private string _CFAMILYCODE;
        [DataMember]
        public string CFAMILYCODE
        {
            get { return _CFAMILYCODE; }
            set { SetValue(ref _CFAMILYCODE, value, "CFAMILYCODE"); }
        }

        private string _CMOBILENUMBER1;
        [DataMember]
        public string CMOBILENUMBER1
        {
            get { return _CMOBILENUMBER1; }
            set { SetValue(ref _CMOBILENUMBER1, value, "CMOBILENUMBER1"); }
        }

        /// <summary>
        /// This is a string rather than a bool, so the flag is carried as whatever text is
        /// assigned.
        /// </summary>
        private string _CSENDSMS;
        [DataMember]
        public string CSENDSMS
        {
            get { return _CSENDSMS; }
            set { SetValue(ref _CSENDSMS, value, "CSENDSMS"); }
        }

        /// <summary>
        /// The amounts are int, so they hold whole numbers up to 2,147,483,647 and any fraction is
        /// lost before it reaches this object.
        /// </summary>
        private int _NCRAMT;
        [DataMember]
        public int NCRAMT
        {
            get { return _NCRAMT; }
            set { SetValue(ref _NCRAMT, value, "NCRAMT"); }
        }

        private int _NDPID;
        [DataMember]
        public int NDPID
        {
            get { return _NDPID; }
            set { SetValue(ref _NDPID, value, "NDPID"); }
        }

        private int _NDRAMT;
        [DataMember]
        public int NDRAMT
        {
            get { return _NDRAMT; }
            set { SetValue(ref _NDRAMT, value, "NDRAMT"); }
        }

        /// <summary>
        /// Despite its N prefix this is typed as string, so summing it with the int amounts needs a
        /// parse first. A null value passed to int.Parse throws.
        /// </summary>
        private string _NFINALAMOUNT;
        [DataMember]
        public string NFINALAMOUNT
        {
            get { return _NFINALAMOUNT; }
            set { SetValue(ref _NFINALAMOUNT, value, "NFINALAMOUNT"); }
        }

        /// <summary>
        /// NNETCRAMT and NNETDRAMT are stored as given, not derived. For example, NCRAMT 500 and
        /// NDRAMT 200 do not set NNETCRAMT to 300.
        /// </summary>
        private int _NNETCRAMT;
        [DataMember]
        public int NNETCRAMT
        {
            get { return _NNETCRAMT; }
            set { SetValue(ref _NNETCRAMT, value, "NNETCRAMT"); }
        }

        private int _NNETDRAMT;
        [DataMember]
        public int NNETDRAMT
        {
            get { return _NNETDRAMT; }
            set { SetValue(ref _NNETDRAMT, value, "NNETDRAMT"); }
        }

        /// <summary>
        /// The opening credit and debit are independent ints, so both can be nonzero at once.
        /// </summary>
        private int _NOPCREDIT;
        [DataMember]
        public int NOPCREDIT
        {
            get { return _NOPCREDIT; }
            set { SetValue(ref _NOPCREDIT, value, "NOPCREDIT"); }
        }

        private int _NOPDEBIT;
        [DataMember]
        public int NOPDEBIT
        {
            get { return _NOPDEBIT; }
            set { SetValue(ref _NOPDEBIT, value, "NOPDEBIT"); }
        }
    }
}
