/*
 * Holds a serial number, a date, CPLEDGENO, CPLEDGEDTO, a decimal amount and remarks, each written
 * through the inherited SetValue for data contract serialization. NSERIALNO and NAMOUNT share
 * their names and types with PledgeDetSC, so those two values can move between the types without
 * conversion.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters
{
    [DataContract]
    public class PledgeMainSC : ModelBase<PledgeMainSC>
    {
        /// <summary>
        /// Wire order follows the name sort, not declaration: CPLEDGEDTO, CPLEDGENO, CREMARKS,
        /// DPLEDGEDATE, NAMOUNT, NSERIALNO.
        /// </summary>
        private long _NSERIALNO;
        [DataMember]
        public long NSERIALNO
        {
            get { return _NSERIALNO; }
            set { SetValue(ref _NSERIALNO, value, "NSERIALNO"); }
        }

        /// <summary>
        /// Non-nullable, so an unset date reads as DateTime.MinValue instead of null.
        /// </summary>
        private DateTime _DPLEDGEDATE;
        [DataMember]
        public DateTime DPLEDGEDATE
        {
            get { return _DPLEDGEDATE; }
            set { SetValue(ref _DPLEDGEDATE, value, "DPLEDGEDATE"); }
        }

        private string _CPLEDGENO;
        [DataMember]
        public string CPLEDGENO
        {
            get { return _CPLEDGENO; }
            set { SetValue(ref _CPLEDGENO, value, "CPLEDGENO"); }
        }

        private string _CPLEDGEDTO;
        [DataMember]
        public string CPLEDGEDTO
        {
            get { return _CPLEDGEDTO; }
            set { SetValue(ref _CPLEDGEDTO, value, "CPLEDGEDTO"); }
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
