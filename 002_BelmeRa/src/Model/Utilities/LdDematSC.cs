/*
 * Holds one row of ten fields: a firm number, client and security identifiers and names, a decimal
 * quantity, a transaction date and type, a status and remarks. Each property stores its value
 * through SetValue under its own name, and DataContractSerializer uses those names on the wire.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Utilities
{
    [DataContract]
    public class LdDematSC : ModelBase<LdDematSC>
    {
        /// <summary>
        /// An int defaults to 0, so an unset firm number serializes as 0 rather than being left
        /// out.
        /// </summary>
        private int _FIRMNUMBER;
        [DataMember]
        public int FIRMNUMBER
        {
            get { return _FIRMNUMBER; }
            set { SetValue(ref _FIRMNUMBER, value, "FIRMNUMBER"); }
        }

        private string _CLIENTID;
        [DataMember]
        public string CLIENTID
        {
            get { return _CLIENTID; }
            set { SetValue(ref _CLIENTID, value, "CLIENTID"); }
        }

        private string _CLIENTNAME;
        [DataMember]
        public string CLIENTNAME
        {
            get { return _CLIENTNAME; }
            set { SetValue(ref _CLIENTNAME, value, "CLIENTNAME"); }
        }

        private string _ISIN;
        [DataMember]
        public string ISIN
        {
            get { return _ISIN; }
            set { SetValue(ref _ISIN, value, "ISIN"); }
        }

        private string _SECURITYNAME;
        [DataMember]
        public string SECURITYNAME
        {
            get { return _SECURITYNAME; }
            set { SetValue(ref _SECURITYNAME, value, "SECURITYNAME"); }
        }

        /// <summary>
        /// A decimal holds fractional quantities exactly and reads 0 when unset.
        /// </summary>
        private decimal _QUANTITY;
        [DataMember]
        public decimal QUANTITY
        {
            get { return _QUANTITY; }
            set { SetValue(ref _QUANTITY, value, "QUANTITY"); }
        }

        /// <summary>
        /// The date is not nullable, so a row with no date carries DateTime.MinValue instead of
        /// null.
        /// </summary>
        private DateTime _TRANSDATE;
        [DataMember]
        public DateTime TRANSDATE
        {
            get { return _TRANSDATE; }
            set { SetValue(ref _TRANSDATE, value, "TRANSDATE"); }
        }

        /// <summary>
        /// TRANSTYPE, STATUS and REMARKS are free strings, and this class enforces no allowed
        /// values for them.
        /// </summary>
        private string _TRANSTYPE;
        [DataMember]
        public string TRANSTYPE
        {
            get { return _TRANSTYPE; }
            set { SetValue(ref _TRANSTYPE, value, "TRANSTYPE"); }
        }

        private string _STATUS;
        [DataMember]
        public string STATUS
        {
            get { return _STATUS; }
            set { SetValue(ref _STATUS, value, "STATUS"); }
        }

        private string _REMARKS;
        [DataMember]
        public string REMARKS
        {
            get { return _REMARKS; }
            set { SetValue(ref _REMARKS, value, "REMARKS"); }
        }
    }
}
