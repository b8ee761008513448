/*
 * Carries five values as a data contract: a financial-year string, a from date and a to date, an
 * int firm number and a Summary flag. The dates default to DateTime.MinValue, the int to 0 and the
 * flag to false.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    [DataContract]
    public class LdDpFinantialStSC : ModelBase<LdDpFinantialStSC>
    {
        private string _CFINANCIALYEAR;
        [DataMember]
        public string CFINANCIALYEAR
        {
            get { return _CFINANCIALYEAR; }
            set { SetValue(ref _CFINANCIALYEAR, value, "CFINANCIALYEAR"); }
        }

        /// <summary>
        /// Nothing in this type requires DFROMDATE to come before DTODATE; a reversed range is
        /// stored as given.
        /// </summary>
        private DateTime _DFROMDATE;
        [DataMember]
        public DateTime DFROMDATE
        {
            get { return _DFROMDATE; }
            set { SetValue(ref _DFROMDATE, value, "DFROMDATE"); }
        }

        private DateTime _DTODATE;
        [DataMember]
        public DateTime DTODATE
        {
            get { return _DTODATE; }
            set { SetValue(ref _DTODATE, value, "DTODATE"); }
        }

        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        /// <summary>
        /// The flag is false when unset or when it is absent from a payload.
        /// </summary>
        private bool _Summary;
        [DataMember]
        public bool Summary
        {
            get { return _Summary; }
            set { SetValue(ref _Summary, value, "Summary"); }
        }
    }
}
