/*
 * Records one entry as data-contract members: a long serial number, a text key, a date, two
 * decimal quantities and remarks. Each is stored through SetValue from ModelBase<UnPledgeDetSC>.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters
{
    [DataContract]
    public class UnPledgeDetSC : ModelBase<UnPledgeDetSC>
    {
        /// <summary>
        /// NSERIALNO is a long, so it reads as 0 until assigned; nothing here generates it.
        /// </summary>
        private long _NSERIALNO;
        [DataMember]
        public long NSERIALNO
        {
            get { return _NSERIALNO; }
            set { SetValue(ref _NSERIALNO, value, "NSERIALNO"); }
        }

        private string _CLOANNO;
        [DataMember]
        public string CLOANNO
        {
            get { return _CLOANNO; }
            set { SetValue(ref _CLOANNO, value, "CLOANNO"); }
        }

        /// <summary>
        /// DUNPLEDGEDATE is non-nullable, so an unset date reads as DateTime.MinValue.
        /// </summary>
        private DateTime _DUNPLEDGEDATE;
        [DataMember]
        public DateTime DUNPLEDGEDATE
        {
            get { return _DUNPLEDGEDATE; }
            set { SetValue(ref _DUNPLEDGEDATE, value, "DUNPLEDGEDATE"); }
        }

        /// <summary>
        /// NWEIGHT and NAMOUNT are decimal, so base-10 fractions such as 0.1 are held exactly. Both
        /// default to 0 when unset.
        /// </summary>
        private decimal _NWEIGHT;
        [DataMember]
        public decimal NWEIGHT
        {
            get { return _NWEIGHT; }
            set { SetValue(ref _NWEIGHT, value, "NWEIGHT"); }
        }

        private decimal _NAMOUNT;
        [DataMember]
        public decimal NAMOUNT
        {
            get { return _NAMOUNT; }
            set { SetValue(ref _NAMOUNT, value, "NAMOUNT"); }
        }

        private string _CREMARKS;
        [DataMember]
        public string CREMARKS
        {
            get { return _CREMARKS; }
            set { SetValue(ref _CREMARKS, value, "CREMARKS"); }
        }
    }
}
