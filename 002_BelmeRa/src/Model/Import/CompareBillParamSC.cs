/*
 * Bundles a file code, a transaction code, a date range and a firm number as the parameters of a
 * comparison, each stored through SetValue.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Import
{
    [DataContract]
    public class CompareBillParamSC : ModelBase<CompareBillParamSC>
    {
        private string _CFILECODE;
        [DataMember]
        public string CFILECODE
        {
            get { return _CFILECODE; }
            set { SetValue(ref _CFILECODE, value, "CFILECODE"); }
        }

        private string _CTRANSCODE;
        [DataMember]
        public string CTRANSCODE
        {
            get { return _CTRANSCODE; }
            set { SetValue(ref _CTRANSCODE, value, "CTRANSCODE"); }
        }

        /// <summary>
        /// Non-nullable, so an unset bound serializes as DateTime.MinValue. Nothing here checks
        /// that DFROMDATE is on or before DTODATE, so a range from 10 March to 1 March is stored as
        /// given.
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
    }
}
