/*
 * Carries query values: an optional client id and row id, a financial year, a from and a to date,
 * an option string and a firm number, all serialized under their property names.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Utilities
{
    [DataContract]
    public class AuditTrailStruc : ModelBase<AuditTrailStruc>
    {
        /// <summary>
        /// Being nullable, CCLIENTBOID and CROWID keep null as a value distinct from 0, and that
        /// distinction survives serialization.
        /// </summary>
        private int? _CCLIENTBOID;
        [DataMember]
        public int? CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }

        private string _CFINANCIALYEAR;
        [DataMember]
        public string CFINANCIALYEAR
        {
            get { return _CFINANCIALYEAR; }
            set { SetValue(ref _CFINANCIALYEAR, value, "CFINANCIALYEAR"); }
        }

        /// <summary>
        /// CFROMDATE and CTODATE are non-nullable and set independently; their order is not checked
        /// here, and an unset one is DateTime.MinValue.
        /// </summary>
        private DateTime _CFROMDATE;
        [DataMember]
        public DateTime CFROMDATE
        {
            get { return _CFROMDATE; }
            set { SetValue(ref _CFROMDATE, value, "CFROMDATE"); }
        }

        private string _COPTION;
        [DataMember]
        public string COPTION
        {
            get { return _COPTION; }
            set { SetValue(ref _COPTION, value, "COPTION"); }
        }

        private int? _CROWID;
        [DataMember]
        public int? CROWID
        {
            get { return _CROWID; }
            set { SetValue(ref _CROWID, value, "CROWID"); }
        }

        private DateTime _CTODATE;
        [DataMember]
        public DateTime CTODATE
        {
            get { return _CTODATE; }
            set { SetValue(ref _CTODATE, value, "CTODATE"); }
        }

        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }
    }
}
