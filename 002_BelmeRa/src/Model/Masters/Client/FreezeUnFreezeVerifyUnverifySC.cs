/*
 * Holds one row of freeze data with maker, checker and verification fields as a data contract.
 * Each property is a private field behind a setter that passes the field by reference, with the
 * property name, to the inherited SetValue. Some types differ from those in the other freeze
 * classes here, so values copied between them need conversion or null handling, as noted below.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters.Client
{
    [DataContract]
    public class FreezeUnFreezeVerifyUnverifySC : ModelBase<FreezeUnFreezeVerifyUnverifySC>
    {
        /// <summary>
        /// CCHECKER and CMAKER are independent strings; this class does not compare them or require
        /// either one to be set.
        /// </summary>
        private string _CCHECKER;
        [DataMember]
        public string CCHECKER
        {
            get { return _CCHECKER; }
            set { SetValue(ref _CCHECKER, value, "CCHECKER"); }
        }

        /// <summary>
        /// Held as an int here, while FreezeAccountsSC and FreezeClientISINSC hold a member of this
        /// name as a string. Mapping between them needs parsing, such as int.Parse or int.TryParse,
        /// which fails on text that is not a whole number within int range.
        /// </summary>
        private int _CCLIENTBOID;
        [DataMember]
        public int CCLIENTBOID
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

        private string _CFREEZEACTTYPE;
        [DataMember]
        public string CFREEZEACTTYPE
        {
            get { return _CFREEZEACTTYPE; }
            set { SetValue(ref _CFREEZEACTTYPE, value, "CFREEZEACTTYPE"); }
        }

        private string _CFREEZEINITIATEDBY;
        [DataMember]
        public string CFREEZEINITIATEDBY
        {
            get { return _CFREEZEINITIATEDBY; }
            set { SetValue(ref _CFREEZEINITIATEDBY, value, "CFREEZEINITIATEDBY"); }
        }

        private string _CFREEZEINTREFNO;
        [DataMember]
        public string CFREEZEINTREFNO
        {
            get { return _CFREEZEINTREFNO; }
            set { SetValue(ref _CFREEZEINTREFNO, value, "CFREEZEINTREFNO"); }
        }

        private string _CFREEZEREASONCODE;
        [DataMember]
        public string CFREEZEREASONCODE
        {
            get { return _CFREEZEREASONCODE; }
            set { SetValue(ref _CFREEZEREASONCODE, value, "CFREEZEREASONCODE"); }
        }

        /// <summary>
        /// CFREEZESTATUS, CSTATUS and CVERIFY are free strings; no allowed set of values is
        /// enforced here.
        /// </summary>
        private string _CFREEZESTATUS;
        [DataMember]
        public string CFREEZESTATUS
        {
            get { return _CFREEZESTATUS; }
            set { SetValue(ref _CFREEZESTATUS, value, "CFREEZESTATUS"); }
        }

        private string _CFREEZESUBOPTION;
        [DataMember]
        public string CFREEZESUBOPTION
        {
            get { return _CFREEZESUBOPTION; }
            set { SetValue(ref _CFREEZESUBOPTION, value, "CFREEZESUBOPTION"); }
        }

        private string _CMAKER;
        [DataMember]
        public string CMAKER
        {
            get { return _CMAKER; }
            set { SetValue(ref _CMAKER, value, "CMAKER"); }
        }

        private string _CSHFIRSTNAME;
        [DataMember]
        public string CSHFIRSTNAME
        {
            get { return _CSHFIRSTNAME; }
            set { SetValue(ref _CSHFIRSTNAME, value, "CSHFIRSTNAME"); }
        }

        private string _CSTATUS;
        [DataMember]
        public string CSTATUS
        {
            get { return _CSTATUS; }
            set { SetValue(ref _CSTATUS, value, "CSTATUS"); }
        }

        private string _CTHFIRSTNAME;
        [DataMember]
        public string CTHFIRSTNAME
        {
            get { return _CTHFIRSTNAME; }
            set { SetValue(ref _CTHFIRSTNAME, value, "CTHFIRSTNAME"); }
        }

        private string _CVERIFY;
        [DataMember]
        public string CVERIFY
        {
            get { return _CVERIFY; }
            set { SetValue(ref _CVERIFY, value, "CVERIFY"); }
        }

        /// <summary>
        /// Non-nullable, so an unset expiry reads as DateTime.MinValue rather than null.
        /// </summary>
        private DateTime _DEXPIRYDATE;
        [DataMember]
        public DateTime DEXPIRYDATE
        {
            get { return _DEXPIRYDATE; }
            set { SetValue(ref _DEXPIRYDATE, value, "DEXPIRYDATE"); }
        }

        /// <summary>
        /// Nullable, so it may be null even when DFREEZEINITDATE is set; no order between the two
        /// dates is checked.
        /// </summary>
        private DateTime? _DFREEZEACTDATE;
        [DataMember]
        public DateTime? DFREEZEACTDATE
        {
            get { return _DFREEZEACTDATE; }
            set { SetValue(ref _DFREEZEACTDATE, value, "DFREEZEACTDATE"); }
        }

        /// <summary>
        /// Non-nullable here, though FreezeAccountsSC and FreezeClientISINSC declare
        /// DFREEZEINITDATE as DateTime?; assigning from them needs a null check, since .Value on a
        /// null throws InvalidOperationException.
        /// </summary>
        private DateTime _DFREEZEINITDATE;
        [DataMember]
        public DateTime DFREEZEINITDATE
        {
            get { return _DFREEZEINITDATE; }
            set { SetValue(ref _DFREEZEINITDATE, value, "DFREEZEINITDATE"); }
        }

        /// <summary>
        /// NFIRMNUMBER and NFREEZEID read 0 until set.
        /// </summary>
        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        private int _NFREEZEID;
        [DataMember]
        public int NFREEZEID
        {
            get { return _NFREEZEID; }
            set { SetValue(ref _NFREEZEID, value, "NFREEZEID"); }
        }

        /// <summary>
        /// Holds a date as a string rather than a DateTime, so comparing or sorting by date means
        /// parsing it first, and text order need not match date order.
        /// </summary>
        private string _CVERIFIEDDATE;
        [DataMember]
        public string CVERIFIEDDATE
        {
            get { return _CVERIFIEDDATE; }
            set { SetValue(ref _CVERIFIEDDATE, value, "CVERIFIEDDATE"); }
        }
    }
}
