/*
 * Holds a serializable record of strings, DateTimes and ints, each set through the inherited
 * SetValue with its property name. Two members use lowercase names, and those exact spellings
 * become the serialized element names.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    [DataContract]
    public class InstructionStatusSC : ModelBase<InstructionStatusSC>
    {
        private string _CCLIENTBOID;
        [DataMember]
        public string CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }

        private string _CREMARKS;
        [DataMember]
        public string CREMARKS
        {
            get { return _CREMARKS; }
            set { SetValue(ref _CREMARKS, value, "CREMARKS"); }
        }

        private string _CSLIPNO;
        [DataMember]
        public string CSLIPNO
        {
            get { return _CSLIPNO; }
            set { SetValue(ref _CSLIPNO, value, "CSLIPNO"); }
        }

        /// <summary>
        /// Non-nullable DateTime: an omitted value stays DateTime.MinValue, and nothing here checks
        /// that ICFROMDATE is not later than ICTODATE.
        /// </summary>
        private DateTime _ICFROMDATE;
        [DataMember]
        public DateTime ICFROMDATE
        {
            get { return _ICFROMDATE; }
            set { SetValue(ref _ICFROMDATE, value, "ICFROMDATE"); }
        }

        private string _ICINSTATUS;
        [DataMember]
        public string ICINSTATUS
        {
            get { return _ICINSTATUS; }
            set { SetValue(ref _ICINSTATUS, value, "ICINSTATUS"); }
        }

        private string _ICOPTION;
        [DataMember]
        public string ICOPTION
        {
            get { return _ICOPTION; }
            set { SetValue(ref _ICOPTION, value, "ICOPTION"); }
        }

        private DateTime _ICTODATE;
        [DataMember]
        public DateTime ICTODATE
        {
            get { return _ICTODATE; }
            set { SetValue(ref _ICTODATE, value, "ICTODATE"); }
        }

        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        /// <summary>
        /// Non-nullable int, so 0 serves both as the default and as an explicit value.
        /// </summary>
        private int _NSERIALNO;
        [DataMember]
        public int NSERIALNO
        {
            get { return _NSERIALNO; }
            set { SetValue(ref _NSERIALNO, value, "NSERIALNO"); }
        }

        /// <summary>
        /// With no Order set, members are written sorted by ordinal name, so cinsttype and
        /// ddateofissue come after every uppercase name such as NSERIALNO, since 'c' (99) sorts
        /// after 'N' (78).
        /// </summary>
        private string _cinsttype;
        [DataMember]
        public string cinsttype
        {
            get { return _cinsttype; }
            set { SetValue(ref _cinsttype, value, "cinsttype"); }
        }

        /// <summary>
        /// Like ICFROMDATE, a missing ddateofissue holds DateTime.MinValue because the type is not
        /// nullable.
        /// </summary>
        private DateTime _ddateofissue;
        [DataMember]
        public DateTime ddateofissue
        {
            get { return _ddateofissue; }
            set { SetValue(ref _ddateofissue, value, "ddateofissue"); }
        }
    }
}
