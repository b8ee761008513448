/*
 * Serializable client row pairing an identifier and a name with a firm number, a transaction
 * number, a CBOIDS string and two status strings. Each property keeps a private backing field and
 * routes writes through SetValue. The name literal it passes must match the property name.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters.Client
{
    [DataContract]
    public class ACTranfClientDetailsSC : ModelBase<ACTranfClientDetailsSC>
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

        /// <summary>
        /// Nullable here, so an absent firm number serializes as null; AcClsTranfOnetoOneParam and
        /// ChequebookMasterSC use a plain int for it, which defaults to 0.
        /// </summary>
        private int? _NFIRMNUMBER;
        [DataMember]
        public int? NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        private int _NTRANNO;
        [DataMember]
        public int NTRANNO
        {
            get { return _NTRANNO; }
            set { SetValue(ref _NTRANNO, value, "NTRANNO"); }
        }

        /// <summary>
        /// A single string kept apart from CCLIENTBOID; nothing in this class splits, parses or
        /// validates it.
        /// </summary>
        private string _CBOIDS;
        [DataMember]
        public string CBOIDS
        {
            get { return _CBOIDS; }
            set { SetValue(ref _CBOIDS, value, "CBOIDS"); }
        }

        private string _CEQUITYBROKERAGESTATUS;
        [DataMember]
        public string CEQUITYBROKERAGESTATUS
        {
            get { return _CEQUITYBROKERAGESTATUS; }
            set { SetValue(ref _CEQUITYBROKERAGESTATUS, value, "CEQUITYBROKERAGESTATUS"); }
        }

        private string _CCLIENTSTATUS;
        [DataMember]
        public string CCLIENTSTATUS
        {
            get { return _CCLIENTSTATUS; }
            set { SetValue(ref _CCLIENTSTATUS, value, "CCLIENTSTATUS"); }
        }
    }
}
