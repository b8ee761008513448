/*
 * Carries one row of counts as a data contract: an int ndpid, a string cdpname and four int
 * totals. Each value sits in a private field and is set through the base SetValue, with a literal
 * that repeats the property name.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Import
{
    [DataContract]
    public class RecoTranHoldingStatistics : ModelBase<RecoTranHoldingStatistics>
    {
        private int _ndpid;
        /// <summary>
        /// No DataMember here sets an Order, so members are written alphabetically rather than in
        /// declaration order: cdpname, ndiffcount, ndpid, nholdingcount, nmatchcount, ntrancount.
        /// </summary>
        [DataMember]
        public int ndpid
        {
            get { return _ndpid; }
            set { SetValue(ref _ndpid, value, "ndpid"); }
        }

        private string _cdpname;
        [DataMember]
        public string cdpname
        {
            get { return _cdpname; }
            set { SetValue(ref _cdpname, value, "cdpname"); }
        }

        private int _ntrancount;
        /// <summary>
        /// The int counts are not nullable. An unset count reads as 0 and is still serialized, so a
        /// 0 cannot be told apart from a count that was never assigned.
        /// </summary>
        [DataMember]
        public int ntrancount
        {
            get { return _ntrancount; }
            set { SetValue(ref _ntrancount, value, "ntrancount"); }
        }

        private int _nholdingcount;
        [DataMember]
        public int nholdingcount
        {
            get { return _nholdingcount; }
            set { SetValue(ref _nholdingcount, value, "nholdingcount"); }
        }

        private int _nmatchcount;
        [DataMember]
        public int nmatchcount
        {
            get { return _nmatchcount; }
            set { SetValue(ref _nmatchcount, value, "nmatchcount"); }
        }

        private int _ndiffcount;
        [DataMember]
        public int ndiffcount
        {
            get { return _ndiffcount; }
            set { SetValue(ref _ndiffcount, value, "ndiffcount"); }
        }
    }
}
