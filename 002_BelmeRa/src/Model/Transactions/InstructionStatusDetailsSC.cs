/*
 * Bundles several strings and a single int into a data contract whose setters each pass the
 * property name to the inherited SetValue. Every date and slip field here is text, so callers must
 * format and parse those values themselves.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    [DataContract]
    public class InstructionStatusDetailsSC : ModelBase<InstructionStatusDetailsSC>
    {
        private string _ICCLIENTBOID;
        [DataMember]
        public string ICCLIENTBOID
        {
            get { return _ICCLIENTBOID; }
            set { SetValue(ref _ICCLIENTBOID, value, "ICCLIENTBOID"); }
        }

        /// <summary>
        /// ICFROMDATE and ICTODATE are strings here but DateTime in InstructionStatusSC, so moving
        /// values between the two classes needs explicit parsing or formatting.
        /// </summary>
        private string _ICFROMDATE;
        [DataMember]
        public string ICFROMDATE
        {
            get { return _ICFROMDATE; }
            set { SetValue(ref _ICFROMDATE, value, "ICFROMDATE"); }
        }

        private string _ICHELPOPTION;
        [DataMember]
        public string ICHELPOPTION
        {
            get { return _ICHELPOPTION; }
            set { SetValue(ref _ICHELPOPTION, value, "ICHELPOPTION"); }
        }

        /// <summary>
        /// ICSLIPNO and ISLIPNO are distinct members; assigning one leaves the other untouched.
        /// </summary>
        private string _ICSLIPNO;
        [DataMember]
        public string ICSLIPNO
        {
            get { return _ICSLIPNO; }
            set { SetValue(ref _ICSLIPNO, value, "ICSLIPNO"); }
        }

        private string _ICTODATE;
        [DataMember]
        public string ICTODATE
        {
            get { return _ICTODATE; }
            set { SetValue(ref _ICTODATE, value, "ICTODATE"); }
        }

        private string _IRECOSTATUS;
        [DataMember]
        public string IRECOSTATUS
        {
            get { return _IRECOSTATUS; }
            set { SetValue(ref _IRECOSTATUS, value, "IRECOSTATUS"); }
        }

        private string _ISLIPNO;
        [DataMember]
        public string ISLIPNO
        {
            get { return _ISLIPNO; }
            set { SetValue(ref _ISLIPNO, value, "ISLIPNO"); }
        }

        /// <summary>
        /// The only numeric member in this class: it reads 0 when a payload omits it.
        /// </summary>
        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }
    }
}
