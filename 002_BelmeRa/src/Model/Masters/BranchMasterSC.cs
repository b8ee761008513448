/*
 * Describes a branch with its region, activation and deactivation dates, a DP id and a firm
 * number. Some members are nullable and some are not, and that decides whether "not set" can be
 * told apart from a real value.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters
{
    [DataContract]
    public class BranchMasterSC : ModelBase<BranchMasterSC>
    {
        private string _CBRANCHCODE;
        [DataMember]
        public string CBRANCHCODE
        {
            get { return _CBRANCHCODE; }
            set { SetValue(ref _CBRANCHCODE, value, "CBRANCHCODE"); }
        }

        private string _CBRANCHNAME;
        [DataMember]
        public string CBRANCHNAME
        {
            get { return _CBRANCHNAME; }
            set { SetValue(ref _CBRANCHNAME, value, "CBRANCHNAME"); }
        }

        private string _CREGIONCODE;
        [DataMember]
        public string CREGIONCODE
        {
            get { return _CREGIONCODE; }
            set { SetValue(ref _CREGIONCODE, value, "CREGIONCODE"); }
        }

        private string _CREGIONNAME;
        [DataMember]
        public string CREGIONNAME
        {
            get { return _CREGIONNAME; }
            set { SetValue(ref _CREGIONNAME, value, "CREGIONNAME"); }
        }

        /// <summary>
        /// Non-nullable: until it is set it holds DateTime.MinValue.
        /// </summary>
        private DateTime _DACTIVATEDATE;
        [DataMember]
        public DateTime DACTIVATEDATE
        {
            get { return _DACTIVATEDATE; }
            set { SetValue(ref _DACTIVATEDATE, value, "DACTIVATEDATE"); }
        }

        /// <summary>
        /// Nullable, so it can be left null, whereas DDEACTIVATEDATEAC below always carries a date,
        /// DateTime.MinValue when unset.
        /// </summary>
        private DateTime? _DDEACTIVATEDATE;
        [DataMember]
        public DateTime? DDEACTIVATEDATE
        {
            get { return _DDEACTIVATEDATE; }
            set { SetValue(ref _DDEACTIVATEDATE, value, "DDEACTIVATEDATE"); }
        }

        /// <summary>
        /// Copying a null DDEACTIVATEDATE into this non-nullable field needs an explicit default
        /// value, since a null cannot be stored here.
        /// </summary>
        private DateTime _DDEACTIVATEDATEAC;
        [DataMember]
        public DateTime DDEACTIVATEDATEAC
        {
            get { return _DDEACTIVATEDATEAC; }
            set { SetValue(ref _DDEACTIVATEDATEAC, value, "DDEACTIVATEDATEAC"); }
        }

        /// <summary>
        /// long? allows ids beyond the int range as well as null; NFIRMNUMBER is int? here, unlike
        /// the plain int firm numbers in the other classes of this namespace.
        /// </summary>
        private long? _NDPID;
        [DataMember]
        public long? NDPID
        {
            get { return _NDPID; }
            set { SetValue(ref _NDPID, value, "NDPID"); }
        }

        private int? _NFIRMNUMBER;
        [DataMember]
        public int? NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }
    }
}
