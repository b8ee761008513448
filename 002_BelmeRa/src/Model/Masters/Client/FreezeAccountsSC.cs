/*
 * Holds freeze-related fields of a client account as a serializable data contract: strings, dates
 * and two integers, each a public property over a private backing field. Every setter passes its
 * field by reference to the inherited SetValue, along with the property name as a string, so all
 * writes go through ModelBase while reads return the field directly. The class does no validation,
 * computes nothing, and keeps no link between its members.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters.Client
{
    /// <summary>
    /// Under this attribute, data contract serialization is opt-in: only members carrying
    /// DataMember are written and read, and each uses its property name as the serialized name
    /// unless a Name is given.
    /// </summary>
    [DataContract]
    public class FreezeAccountsSC : ModelBase<FreezeAccountsSC>
    {
        /// <summary>
        /// Each backing field is written only through SetValue in its setter, so any direct
        /// assignment to the field inside this class would bypass whatever ModelBase does there.
        /// </summary>
        private string _CCLIENTBOID;
        [DataMember]
        public string CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            // The last argument is the property's own name as a plain string, and the compiler
            // does not check it, so renaming the property needs the same change here.
            set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }

        private string _CCLIENTNAME;
        [DataMember]
        public string CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set { SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME"); }
        }

        private string _CFILENAME;
        [DataMember]
        public string CFILENAME
        {
            get { return _CFILENAME; }
            set { SetValue(ref _CFILENAME, value, "CFILENAME"); }
        }

        private string _CFREEZEACTIVATIONTYPE;
        [DataMember]
        public string CFREEZEACTIVATIONTYPE
        {
            get { return _CFREEZEACTIVATIONTYPE; }
            set { SetValue(ref _CFREEZEACTIVATIONTYPE, value, "CFREEZEACTIVATIONTYPE"); }
        }

        private string _CFREEZEDFOR;
        [DataMember]
        public string CFREEZEDFOR
        {
            get { return _CFREEZEDFOR; }
            set { SetValue(ref _CFREEZEDFOR, value, "CFREEZEDFOR"); }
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

        private string _CFREEZELEVELDESC;
        [DataMember]
        public string CFREEZELEVELDESC
        {
            get { return _CFREEZELEVELDESC; }
            set { SetValue(ref _CFREEZELEVELDESC, value, "CFREEZELEVELDESC"); }
        }

        private string _CFREEZEREASON;
        [DataMember]
        public string CFREEZEREASON
        {
            get { return _CFREEZEREASON; }
            set { SetValue(ref _CFREEZEREASON, value, "CFREEZEREASON"); }
        }

        private string _CFREEZESUBOPTION;
        [DataMember]
        public string CFREEZESUBOPTION
        {
            get { return _CFREEZESUBOPTION; }
            set { SetValue(ref _CFREEZESUBOPTION, value, "CFREEZESUBOPTION"); }
        }

        private string _CFREEZESUBOPTIONCODE;
        [DataMember]
        public string CFREEZESUBOPTIONCODE
        {
            get { return _CFREEZESUBOPTIONCODE; }
            set { SetValue(ref _CFREEZESUBOPTIONCODE, value, "CFREEZESUBOPTIONCODE"); }
        }

        private string _CFREEZETYPEDESC;
        [DataMember]
        public string CFREEZETYPEDESC
        {
            get { return _CFREEZETYPEDESC; }
            set { SetValue(ref _CFREEZETYPEDESC, value, "CFREEZETYPEDESC"); }
        }

        private string _COPERATOR;
        [DataMember]
        public string COPERATOR
        {
            get { return _COPERATOR; }
            set { SetValue(ref _COPERATOR, value, "COPERATOR"); }
        }

        /// <summary>
        /// Held as free text, like CUNFREEZESTATUSFLAG below; this class does not limit either one
        /// to a set of values.
        /// </summary>
        private string _CSTATUSFLAG;
        [DataMember]
        public string CSTATUSFLAG
        {
            get { return _CSTATUSFLAG; }
            set { SetValue(ref _CSTATUSFLAG, value, "CSTATUSFLAG"); }
        }

        private string _CUNFREEZEREMARKS;
        [DataMember]
        public string CUNFREEZEREMARKS
        {
            get { return _CUNFREEZEREMARKS; }
            set { SetValue(ref _CUNFREEZEREMARKS, value, "CUNFREEZEREMARKS"); }
        }

        private string _CUNFREEZEREMARKSTYPE;
        [DataMember]
        public string CUNFREEZEREMARKSTYPE
        {
            get { return _CUNFREEZEREMARKSTYPE; }
            set { SetValue(ref _CUNFREEZEREMARKSTYPE, value, "CUNFREEZEREMARKSTYPE"); }
        }

        private string _CUNFREEZESTATUSFLAG;
        [DataMember]
        public string CUNFREEZESTATUSFLAG
        {
            get { return _CUNFREEZESTATUSFLAG; }
            set { SetValue(ref _CUNFREEZESTATUSFLAG, value, "CUNFREEZESTATUSFLAG"); }
        }

        /// <summary>
        /// Non-nullable, so when it is unset or absent from deserialized data it reads as
        /// DateTime.MinValue, 1 January of year 1, not null.
        /// </summary>
        private DateTime _DDATEOFRECEIPT;
        [DataMember]
        public DateTime DDATEOFRECEIPT
        {
            get { return _DDATEOFRECEIPT; }
            set { SetValue(ref _DDATEOFRECEIPT, value, "DDATEOFRECEIPT"); }
        }

        private DateTime _DFREEZEACTDATE;
        [DataMember]
        public DateTime DFREEZEACTDATE
        {
            get { return _DFREEZEACTDATE; }
            set { SetValue(ref _DFREEZEACTDATE, value, "DFREEZEACTDATE"); }
        }

        /// <summary>
        /// Nullable, unlike the two dates above, so it can hold null; code that copies it into a
        /// non-nullable DateTime must handle null first.
        /// </summary>
        private DateTime? _DFREEZEINITDATE;
        [DataMember]
        public DateTime? DFREEZEINITDATE
        {
            get { return _DFREEZEINITDATE; }
            set { SetValue(ref _DFREEZEINITDATE, value, "DFREEZEINITDATE"); }
        }

        private DateTime? _DUNFREEZEDATE;
        [DataMember]
        public DateTime? DUNFREEZEDATE
        {
            get { return _DUNFREEZEDATE; }
            set { SetValue(ref _DUNFREEZEDATE, value, "DUNFREEZEDATE"); }
        }

        /// <summary>
        /// An unset int reads as 0, so a 0 here looks the same as a value never assigned; the same
        /// holds for NFREEZEID below.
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
    }
}
