/*
 * Holds a fee code, two description strings and a bool as one data contract, each property stored
 * through SetValue under its own name.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.AddOnUtility
{
    [DataContract]
    public class ChangeFeesDescriptionSC : ModelBase<ChangeFeesDescriptionSC>
    {
        /// <summary>
        /// CAPPLYSERVICETAX is typed bool, not string like the other C-named members, so it
        /// defaults to false rather than null.
        /// </summary>
        private bool _CAPPLYSERVICETAX;
        [DataMember]
        public bool CAPPLYSERVICETAX
        {
            get { return _CAPPLYSERVICETAX; }
            set { SetValue(ref _CAPPLYSERVICETAX, value, "CAPPLYSERVICETAX"); }
        }

        private string _CFEESDESCRIPTION;
        [DataMember]
        public string CFEESDESCRIPTION
        {
            get { return _CFEESDESCRIPTION; }
            set { SetValue(ref _CFEESDESCRIPTION, value, "CFEESDESCRIPTION"); }
        }

        /// <summary>
        /// CNEWFEESDESCRIPTION is a separate field from CFEESDESCRIPTION; nothing here copies one
        /// into the other.
        /// </summary>
        private string _CNEWFEESDESCRIPTION;
        [DataMember]
        public string CNEWFEESDESCRIPTION
        {
            get { return _CNEWFEESDESCRIPTION; }
            set { SetValue(ref _CNEWFEESDESCRIPTION, value, "CNEWFEESDESCRIPTION"); }
        }

        private int _NFEESCODE;
        [DataMember]
        public int NFEESCODE
        {
            get { return _NFEESCODE; }
            set { SetValue(ref _NFEESCODE, value, "NFEESCODE"); }
        }
    }
}
