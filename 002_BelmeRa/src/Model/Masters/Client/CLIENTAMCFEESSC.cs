/*
 * Carries one scheme code, a from/to date range and two more strings as a [DataContract] model.
 * Each setter passes its field and its literal name to SetValue.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters.Client
{
    [DataContract]
    public class CLIENTAMCFEESSC : ModelBase<CLIENTAMCFEESSC>
    {
        private string _CAMCSCHEMECODE;
        [DataMember]
        public string CAMCSCHEMECODE
        {
            get { return _CAMCSCHEMECODE; }
            set { SetValue(ref _CAMCSCHEMECODE, value, "CAMCSCHEMECODE"); }
        }

        /// <summary>
        /// Both dates are non-nullable and default to DateTime.MinValue. Neither setter checks that
        /// DFROMDATE is not after DTODATE, so a range from 10 March to 1 March is stored as given.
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

        private string _CCLIENTAMCFEES6_TYPE;
        [DataMember]
        public string CCLIENTAMCFEES6_TYPE
        {
            get { return _CCLIENTAMCFEES6_TYPE; }
            set { SetValue(ref _CCLIENTAMCFEES6_TYPE, value, "CCLIENTAMCFEES6_TYPE"); }
        }

        private string _CCOUNTRYID;
        [DataMember]
        public string CCOUNTRYID
        {
            get { return _CCOUNTRYID; }
            set { SetValue(ref _CCOUNTRYID, value, "CCOUNTRYID"); }
        }
    }
}
