/*
 * Holds twenty values in a data contract: eleven strings, five ints, an int?, two long? and a
 * bool. Several values come in pairs, such as a start and an end, a selection flag and a count, or
 * two names for a certificate number, and the class links none of them. Each setter only stores
 * its own field through ModelBase's SetValue, so any ordering or agreement within a pair is left
 * to callers.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    [DataContract]
    public class CertificateSC : ModelBase<CertificateSC>
    {
        /// <summary>
        /// CCERTIFICATENUMBER and CCERTIFICATENUMBERTO are strings, so nothing here checks that the
        /// second comes after the first, and comparing them as text puts "9" after "10".
        /// </summary>
        private string _CCERTIFICATENUMBER;
        [DataMember]
        public string CCERTIFICATENUMBER
        {
            get { return _CCERTIFICATENUMBER; }
            set { SetValue(ref _CCERTIFICATENUMBER, value, "CCERTIFICATENUMBER"); }
        }

        private string _CCERTIFICATENUMBERTO;
        [DataMember]
        public string CCERTIFICATENUMBERTO
        {
            get { return _CCERTIFICATENUMBERTO; }
            set { SetValue(ref _CCERTIFICATENUMBERTO, value, "CCERTIFICATENUMBERTO"); }
        }

        private string _CDRFNUMBER;
        [DataMember]
        public string CDRFNUMBER
        {
            get { return _CDRFNUMBER; }
            set { SetValue(ref _CDRFNUMBER, value, "CDRFNUMBER"); }
        }

        /// <summary>
        /// CSTARTDISTINCTIVENO and CENDDISTINCTIVENO form one start/end pair and DISTINCTIVENOFROM
        /// and DISTINCTIVENOTO another; all four are independent strings with no check between
        /// them.
        /// </summary>
        private string _CENDDISTINCTIVENO;
        [DataMember]
        public string CENDDISTINCTIVENO
        {
            get { return _CENDDISTINCTIVENO; }
            set { SetValue(ref _CENDDISTINCTIVENO, value, "CENDDISTINCTIVENO"); }
        }

        private string _CFOLIONUMBER;
        [DataMember]
        public string CFOLIONUMBER
        {
            get { return _CFOLIONUMBER; }
            set { SetValue(ref _CFOLIONUMBER, value, "CFOLIONUMBER"); }
        }

        /// <summary>
        /// CROWSTATE is an unchecked string; other classes here use the name RowState, which
        /// serializes under a different contract name.
        /// </summary>
        private string _CROWSTATE;
        [DataMember]
        public string CROWSTATE
        {
            get { return _CROWSTATE; }
            set { SetValue(ref _CROWSTATE, value, "CROWSTATE"); }
        }

        private string _CSTARTDISTINCTIVENO;
        [DataMember]
        public string CSTARTDISTINCTIVENO
        {
            get { return _CSTARTDISTINCTIVENO; }
            set { SetValue(ref _CSTARTDISTINCTIVENO, value, "CSTARTDISTINCTIVENO"); }
        }

        private int _NLINENO;
        [DataMember]
        public int NLINENO
        {
            get { return _NLINENO; }
            set { SetValue(ref _NLINENO, value, "NLINENO"); }
        }

        /// <summary>
        /// The count and quantity fields are nullable: NNOOFCERTIFICATES is int?, and NQUANTITY and
        /// NTOTAL are long?, so null marks an unset value, and long holds up to
        /// 9,223,372,036,854,775,807 where int stops at 2,147,483,647.
        /// </summary>
        private int? _NNOOFCERTIFICATES;
        [DataMember]
        public int? NNOOFCERTIFICATES
        {
            get { return _NNOOFCERTIFICATES; }
            set { SetValue(ref _NNOOFCERTIFICATES, value, "NNOOFCERTIFICATES"); }
        }

        private long? _NQUANTITY;
        [DataMember]
        public long? NQUANTITY
        {
            get { return _NQUANTITY; }
            set { SetValue(ref _NQUANTITY, value, "NQUANTITY"); }
        }

        /// <summary>
        /// NSUBTRANSACTION, NTRANSACTION and NLINENO are plain ints that read 0 until set.
        /// </summary>
        private int _NSUBTRANSACTION;
        [DataMember]
        public int NSUBTRANSACTION
        {
            get { return _NSUBTRANSACTION; }
            set { SetValue(ref _NSUBTRANSACTION, value, "NSUBTRANSACTION"); }
        }

        private long? _NTOTAL;
        [DataMember]
        public long? NTOTAL
        {
            get { return _NTOTAL; }
            set { SetValue(ref _NTOTAL, value, "NTOTAL"); }
        }

        private int _NTRANSACTION;
        [DataMember]
        public int NTRANSACTION
        {
            get { return _NTRANSACTION; }
            set { SetValue(ref _NTRANSACTION, value, "NTRANSACTION"); }
        }

        private int _NSTOCK;
        [DataMember]
        public int NSTOCK
        {
            get { return _NSTOCK; }
            set { SetValue(ref _NSTOCK, value, "NSTOCK"); }
        }

        /// <summary>
        /// CCERTIFICATENO is a separate string from CCERTIFICATENUMBER; setting one leaves the
        /// other unchanged.
        /// </summary>
        private string _CCERTIFICATENO;
        [DataMember]
        public string CCERTIFICATENO
        {
            get { return _CCERTIFICATENO; }
            set { SetValue(ref _CCERTIFICATENO, value, "CCERTIFICATENO"); }
        }

        /// <summary>
        /// IselectedCert is a bool and NSELECTEDCERT an int; the class does not keep them
        /// consistent, so a true flag with a 0 count is possible.
        /// </summary>
        private bool _IselectedCert;
        [DataMember]
        public bool IselectedCert
        {
            get { return _IselectedCert; }
            set { SetValue(ref _IselectedCert, value, "IselectedCert"); }
        }

        private int _NSELECTEDCERT;
        [DataMember]
        public int NSELECTEDCERT
        {
            get { return _NSELECTEDCERT; }
            set { SetValue(ref _NSELECTEDCERT, value, "NSELECTEDCERT"); }
        }

        private string _DISTINCTIVENOFROM;
        [DataMember]
        public string DISTINCTIVENOFROM
        {
            get { return _DISTINCTIVENOFROM; }
            set { SetValue(ref _DISTINCTIVENOFROM, value, "DISTINCTIVENOFROM"); }
        }

        private string _DISTINCTIVENOTO;
        [DataMember]
        public string DISTINCTIVENOTO
        {
            get { return _DISTINCTIVENOTO; }
            set { SetValue(ref _DISTINCTIVENOTO, value, "DISTINCTIVENOTO"); }
        }

        /// <summary>
        /// Status is free text with no set of values checked here.
        /// </summary>
        private string _Status;
        [DataMember]
        public string Status
        {
            get { return _Status; }
            set { SetValue(ref _Status, value, "Status"); }
        }
    }
}
