/*
 * Holds an ISIN code, its short name, a firm number and an optional date range as one serializable
 * record.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters
{
    [DataContract]
    public class ExcludeISINforBillingSC : ModelBase<ExcludeISINforBillingSC>
    {
        private string _CISINCODE;
        [DataMember]
        public string CISINCODE
        {
            get { return _CISINCODE; }
            set { SetValue(ref _CISINCODE, value, "CISINCODE"); }
        }

        private string _CISINSHORTNAME;
        [DataMember]
        public string CISINSHORTNAME
        {
            get { return _CISINSHORTNAME; }
            set { SetValue(ref _CISINSHORTNAME, value, "CISINSHORTNAME"); }
        }

        /// <summary>
        /// Nullable, as is DTODATE, so either end of the range can be left open as null; nothing
        /// here checks that DFROMDATE is not after DTODATE.
        /// </summary>
        private DateTime? _DFROMDATE;
        [DataMember]
        public DateTime? DFROMDATE
        {
            get { return _DFROMDATE; }
            set { SetValue(ref _DFROMDATE, value, "DFROMDATE"); }
        }

        private DateTime? _DTODATE;
        [DataMember]
        public DateTime? DTODATE
        {
            get { return _DTODATE; }
            set { SetValue(ref _DTODATE, value, "DTODATE"); }
        }

        /// <summary>
        /// An int that reads 0 when unset, so it cannot mark a missing value the way the nullable
        /// dates can with null.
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
