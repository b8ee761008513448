/*
 * Carries the fields of one freeze record as a data contract. Its members largely overlap
 * FreezeAccountsSC, but some names and some nullability differ. Each property is a private field
 * behind a setter that calls the inherited SetValue with the field by reference and the property
 * name as a string. Values are stored as given, with no checks and no links between them.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters.Client
{
    [DataContract]
    public class FreezeClientISINSC : ModelBase<FreezeClientISINSC>
    {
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

        private string _CFILENAME;
        [DataMember]
        public string CFILENAME
        {
            get { return _CFILENAME; }
            set { SetValue(ref _CFILENAME, value, "CFILENAME"); }
        }

        /// <summary>
        /// Named CFREEZEACTTYPE here but CFREEZEACTIVATIONTYPE in FreezeAccountsSC; since
        /// serialized names follow property names, data written from one class does not fill this
        /// member of the other.
        /// </summary>
        private string _CFREEZEACTTYPE;
        [DataMember]
        public string CFREEZEACTTYPE
        {
            get { return _CFREEZEACTTYPE; }
            set { SetValue(ref _CFREEZEACTTYPE, value, "CFREEZEACTTYPE"); }
        }

        /// <summary>
        /// Likewise, CFREEZEDFORCODE and CFREEZEREASONCODE below differ from the CFREEZEDFOR and
        /// CFREEZEREASON names in FreezeAccountsSC, so mapping between the two classes has to pair
        /// these members by hand.
        /// </summary>
        private string _CFREEZEDFORCODE;
        [DataMember]
        public string CFREEZEDFORCODE
        {
            get { return _CFREEZEDFORCODE; }
            set { SetValue(ref _CFREEZEDFORCODE, value, "CFREEZEDFORCODE"); }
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

        private string _CFREEZESUBOPTION;
        [DataMember]
        public string CFREEZESUBOPTION
        {
            get { return _CFREEZESUBOPTION; }
            set { SetValue(ref _CFREEZESUBOPTION, value, "CFREEZESUBOPTION"); }
        }

        private string _COPERATOR;
        [DataMember]
        public string COPERATOR
        {
            get { return _COPERATOR; }
            set { SetValue(ref _COPERATOR, value, "COPERATOR"); }
        }

        /// <summary>
        /// COPTION and CREMARKS are plain strings; no allowed set of values is enforced here.
        /// </summary>
        private string _COPTION;
        [DataMember]
        public string COPTION
        {
            get { return _COPTION; }
            set { SetValue(ref _COPTION, value, "COPTION"); }
        }

        private string _CREMARKS;
        [DataMember]
        public string CREMARKS
        {
            get { return _CREMARKS; }
            set { SetValue(ref _CREMARKS, value, "CREMARKS"); }
        }

        private string _CSTATUSFLAG;
        [DataMember]
        public string CSTATUSFLAG
        {
            get { return _CSTATUSFLAG; }
            set { SetValue(ref _CSTATUSFLAG, value, "CSTATUSFLAG"); }
        }

        /// <summary>
        /// Non-nullable, so an unset value reads as DateTime.MinValue, while the three dates after
        /// it are nullable and read as null.
        /// </summary>
        private DateTime _DDATEOFRECEIPT;
        [DataMember]
        public DateTime DDATEOFRECEIPT
        {
            get { return _DDATEOFRECEIPT; }
            set { SetValue(ref _DDATEOFRECEIPT, value, "DDATEOFRECEIPT"); }
        }

        /// <summary>
        /// Nullable here but non-nullable in FreezeAccountsSC; copying it into that class with
        /// .Value throws InvalidOperationException when it is null, so check HasValue first.
        /// </summary>
        private DateTime? _DFREEZEACTDATE;
        [DataMember]
        public DateTime? DFREEZEACTDATE
        {
            get { return _DFREEZEACTDATE; }
            set { SetValue(ref _DFREEZEACTDATE, value, "DFREEZEACTDATE"); }
        }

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
        /// Both ints read 0 until set, so a NFREEZEID of 0 looks the same as one never assigned.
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
