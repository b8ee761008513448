/*
 * Gathers request parameters as data-contract members: text fields, integer identifiers and an
 * optional slip-number range. Each is assigned through SetValue from ModelBase<StopSlipParamSC>.
 * Nothing here checks the fields against each other; the class only stores and returns what
 * callers set.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters
{
    [DataContract]
    public class StopSlipParamSC : ModelBase<StopSlipParamSC>
    {
        private string _CCANCELREMARK;
        [DataMember]
        public string CCANCELREMARK
        {
            get { return _CCANCELREMARK; }
            set { SetValue(ref _CCANCELREMARK, value, "CCANCELREMARK"); }
        }

        /// <summary>
        /// CCLIENTBOID is an int, so it defaults to 0 and holds only values within the int range.
        /// </summary>
        private int _CCLIENTBOID;
        [DataMember]
        public int CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }

        private string _CDISBOOKTYPE;
        [DataMember]
        public string CDISBOOKTYPE
        {
            get { return _CDISBOOKTYPE; }
            set { SetValue(ref _CDISBOOKTYPE, value, "CDISBOOKTYPE"); }
        }

        private string _COPTION;
        [DataMember]
        public string COPTION
        {
            get { return _COPTION; }
            set { SetValue(ref _COPTION, value, "COPTION"); }
        }

        /// <summary>
        /// CSLIPNOFROM is text kept apart from the numeric NFROMSLIPNO, and assigning one does not
        /// update the other.
        /// </summary>
        private string _CSLIPNOFROM;
        [DataMember]
        public string CSLIPNOFROM
        {
            get { return _CSLIPNOFROM; }
            set { SetValue(ref _CSLIPNOFROM, value, "CSLIPNOFROM"); }
        }

        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        /// <summary>
        /// Both slip bounds are nullable long, so either end can be left null. No check enforces
        /// NFROMSLIPNO &lt;= NTOSLIPNO, so a range such as 50 to 10 is stored as given.
        /// </summary>
        private long? _NFROMSLIPNO;
        [DataMember]
        public long? NFROMSLIPNO
        {
            get { return _NFROMSLIPNO; }
            set { SetValue(ref _NFROMSLIPNO, value, "NFROMSLIPNO"); }
        }

        private long? _NTOSLIPNO;
        [DataMember]
        public long? NTOSLIPNO
        {
            get { return _NTOSLIPNO; }
            set { SetValue(ref _NTOSLIPNO, value, "NTOSLIPNO"); }
        }

        /// <summary>
        /// POAID and NFIRMNUMBER are plain ints and read as 0 until assigned.
        /// </summary>
        private int _POAID;
        [DataMember]
        public int POAID
        {
            get { return _POAID; }
            set { SetValue(ref _POAID, value, "POAID"); }
        }
    }
}
