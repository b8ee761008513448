/*
 * Represents one account row: a code, a name, a CDEBITCREDIT string and three double amounts, all
 * serializable and all set through the inherited SetValue. No member is computed from another, so
 * NOpeningBal, NDEBITAMOUNT and NCREDITAMOUNT stay independent unless the code filling them keeps
 * them consistent.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters
{
    [DataContract]
    public class OpeningBalanceMasterSC : ModelBase<OpeningBalanceMasterSC>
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

        /// <summary>
        /// A free string with no values enforced here, so its encoding is decided by the code that
        /// fills and reads it.
        /// </summary>
        private string _CDEBITCREDIT;
        [DataMember]
        public string CDEBITCREDIT
        {
            get { return _CDEBITCREDIT; }
            set { SetValue(ref _CDEBITCREDIT, value, "CDEBITCREDIT"); }
        }

        /// <summary>
        /// Doubles are binary floating point, so 0.1 + 0.2 gives 0.30000000000000004. Equality
        /// checks on sums of these amounts need a tolerance, unlike the decimal amounts on the
        /// pledge types.
        /// </summary>
        private double _NCREDITAMOUNT;
        [DataMember]
        public double NCREDITAMOUNT
        {
            get { return _NCREDITAMOUNT; }
            set { SetValue(ref _NCREDITAMOUNT, value, "NCREDITAMOUNT"); }
        }

        private double _NDEBITAMOUNT;
        [DataMember]
        public double NDEBITAMOUNT
        {
            get { return _NDEBITAMOUNT; }
            set { SetValue(ref _NDEBITAMOUNT, value, "NDEBITAMOUNT"); }
        }

        private double _NOpeningBal;
        [DataMember]
        public double NOpeningBal
        {
            get { return _NOpeningBal; }
            set { SetValue(ref _NOpeningBal, value, "NOpeningBal"); }
        }
    }
}
