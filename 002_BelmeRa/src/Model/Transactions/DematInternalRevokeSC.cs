/*
 * Carries the data of an internal revoke: client and CISINCODE, reference number, CREJECTBY and a
 * verify string, execution and reject dates, and firm, quantity, reason, sub-transaction and
 * transaction numbers. The dates, quantity and reason code are nullable and can be absent, while
 * the firm, sub-transaction and transaction numbers always hold a value, 0 by default. All
 * properties are [DataMember] and store their values through SetValue from
 * ModelBase<DematInternalRevokeSC>.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    [DataContract]
    public class DematInternalRevokeSC : ModelBase<DematInternalRevokeSC>
    {
        /// <summary>
        /// An int here, though DematInternalRejectSC holds CCLIENTBOID as a string. A string value
        /// such as "0012" would lose its leading zeros once converted to this type, coming through
        /// as 12.
        /// </summary>
        private int _CCLIENTBOID;
        [DataMember]
        public int CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }

        private string _CISINCODE;
        [DataMember]
        public string CISINCODE
        {
            get { return _CISINCODE; }
            set { SetValue(ref _CISINCODE, value, "CISINCODE"); }
        }

        private string _CREFNO;
        [DataMember]
        public string CREFNO
        {
            get { return _CREFNO; }
            set { SetValue(ref _CREFNO, value, "CREFNO"); }
        }

        private string _CREJECTBY;
        [DataMember]
        public string CREJECTBY
        {
            get { return _CREJECTBY; }
            set { SetValue(ref _CREJECTBY, value, "CREJECTBY"); }
        }

        private string _CREMARKS;
        [DataMember]
        public string CREMARKS
        {
            get { return _CREMARKS; }
            set { SetValue(ref _CREMARKS, value, "CREMARKS"); }
        }

        private string _CVERIFY;
        [DataMember]
        public string CVERIFY
        {
            get { return _CVERIFY; }
            set { SetValue(ref _CVERIFY, value, "CVERIFY"); }
        }

        /// <summary>
        /// DEXECDATE and DREJECTDATE are DateTime?, so either can be null. Readers must check
        /// HasValue before using .Value.
        /// </summary>
        private DateTime? _DEXECDATE;
        [DataMember]
        public DateTime? DEXECDATE
        {
            get { return _DEXECDATE; }
            set { SetValue(ref _DEXECDATE, value, "DEXECDATE"); }
        }

        private DateTime? _DREJECTDATE;
        [DataMember]
        public DateTime? DREJECTDATE
        {
            get { return _DREJECTDATE; }
            set { SetValue(ref _DREJECTDATE, value, "DREJECTDATE"); }
        }

        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        /// <summary>
        /// Nullable, unlike NQUANTITY in DematInternalRejectISINDetailsSC, so a null here has to be
        /// turned into a number before it is copied there.
        /// </summary>
        private int? _NQUANTITY;
        [DataMember]
        public int? NQUANTITY
        {
            get { return _NQUANTITY; }
            set { SetValue(ref _NQUANTITY, value, "NQUANTITY"); }
        }

        /// <summary>
        /// Nullable, so 0 and null stay distinct: null means no reason code was given.
        /// </summary>
        private int? _NREASONCODE;
        [DataMember]
        public int? NREASONCODE
        {
            get { return _NREASONCODE; }
            set { SetValue(ref _NREASONCODE, value, "NREASONCODE"); }
        }

        /// <summary>
        /// NSUBTRANSACTION and NTRANSACTION are non-nullable ints, so both are serialized as 0 when
        /// never set.
        /// </summary>
        private int _NSUBTRANSACTION;
        [DataMember]
        public int NSUBTRANSACTION
        {
            get { return _NSUBTRANSACTION; }
            set { SetValue(ref _NSUBTRANSACTION, value, "NSUBTRANSACTION"); }
        }

        private int _NTRANSACTION;
        [DataMember]
        public int NTRANSACTION
        {
            get { return _NTRANSACTION; }
            set { SetValue(ref _NTRANSACTION, value, "NTRANSACTION"); }
        }
    }
}
