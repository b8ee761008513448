/*
 * Groups request inputs: a date range, a separate market date, three int codes and a firm number.
 * Each is a [DataMember] assigned through SetValue, and no member is compared with or derived from
 * another. Unset ints read 0 and unset dates read DateTime.MinValue.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.MISReports
{
    [DataContract]
    public class MakerCheckerOtherThanInstSC : ModelBase<MakerCheckerOtherThanInstSC>
    {
        /// <summary>
        /// DFROMDATE is not checked against DTODATE, so a reversed range is kept as given.
        /// </summary>
        private DateTime _DFROMDATE;
        [DataMember]
        public DateTime DFROMDATE
        {
            get { return _DFROMDATE; }
            set { SetValue(ref _DFROMDATE, value, "DFROMDATE"); }
        }

        /// <summary>
        /// DMARKETDATE stands apart from the DFROMDATE and DTODATE pair, and nothing compares it
        /// with them.
        /// </summary>
        private DateTime _DMARKETDATE;
        [DataMember]
        public DateTime DMARKETDATE
        {
            get { return _DMARKETDATE; }
            set { SetValue(ref _DMARKETDATE, value, "DMARKETDATE"); }
        }

        private DateTime _DTODATE;
        [DataMember]
        public DateTime DTODATE
        {
            get { return _DTODATE; }
            set { SetValue(ref _DTODATE, value, "DTODATE"); }
        }

        /// <summary>
        /// NCMBEXCHANGE, NFiletype and NTRANSTYPE are plain ints with no range check. An unset one
        /// is 0, which looks the same as a deliberate 0.
        /// </summary>
        private int _NCMBEXCHANGE;
        [DataMember]
        public int NCMBEXCHANGE
        {
            get { return _NCMBEXCHANGE; }
            set { SetValue(ref _NCMBEXCHANGE, value, "NCMBEXCHANGE"); }
        }

        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        /// <summary>
        /// NFiletype serializes under this exact mixed-case spelling.
        /// </summary>
        private int _NFiletype;
        [DataMember]
        public int NFiletype
        {
            get { return _NFiletype; }
            set { SetValue(ref _NFiletype, value, "NFiletype"); }
        }

        private int _NTRANSTYPE;
        [DataMember]
        public int NTRANSTYPE
        {
            get { return _NTRANSTYPE; }
            set { SetValue(ref _NTRANSTYPE, value, "NTRANSTYPE"); }
        }
    }
}
