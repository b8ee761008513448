/*
 * Carries four strings (CCLIENTBOID, CCLIENTNAME, CMAKER, CMFRRFNUMBER), a DateTime DENTRYDATE and
 * an int NFIRMNUMBER as a data contract, each set through the inherited SetValue. Every member has
 * a same-named, same-typed counterpart in RestateSC, so values copy between the two by direct
 * assignment.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    [DataContract]
    public class RestateFilterSC : ModelBase<RestateFilterSC>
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

        private string _CMAKER;
        [DataMember]
        public string CMAKER
        {
            get { return _CMAKER; }
            set { SetValue(ref _CMAKER, value, "CMAKER"); }
        }

        private string _CMFRRFNUMBER;
        [DataMember]
        public string CMFRRFNUMBER
        {
            get { return _CMFRRFNUMBER; }
            set { SetValue(ref _CMFRRFNUMBER, value, "CMFRRFNUMBER"); }
        }

        /// <summary>
        /// Non-nullable, so every serialized instance carries a date. If it was never assigned,
        /// that date is DateTime.MinValue rather than null.
        /// </summary>
        private DateTime _DENTRYDATE;
        [DataMember]
        public DateTime DENTRYDATE
        {
            get { return _DENTRYDATE; }
            set { SetValue(ref _DENTRYDATE, value, "DENTRYDATE"); }
        }

        /// <summary>
        /// 0 when unassigned, and emitted as 0 because DataMember keeps default values.
        /// </summary>
        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }
    }
}
