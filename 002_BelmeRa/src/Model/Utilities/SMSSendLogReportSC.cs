/*
 * Holds filter and header values: a company phone, a name, from and to dates kept as text, and a
 * nullable long identifier.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Utilities
{
    [DataContract]
    public class SMSSendLogReportSC : ModelBase<SMSSendLogReportSC>
    {
        private string _CCOMPANYPHONE;
        [DataMember]
        public string CCOMPANYPHONE
        {
            get { return _CCOMPANYPHONE; }
            set { SetValue(ref _CCOMPANYPHONE, value, "CCOMPANYPHONE"); }
        }

        private string _CDPNAME;
        [DataMember]
        public string CDPNAME
        {
            get { return _CDPNAME; }
            set { SetValue(ref _CDPNAME, value, "CDPNAME"); }
        }

        /// <summary>
        /// The dates are strings, so nothing here parses them. If they are compared as text,
        /// "10/01" sorts before "9/01".
        /// </summary>
        private string _DFROMDATE;
        [DataMember]
        public string DFROMDATE
        {
            get { return _DFROMDATE; }
            set { SetValue(ref _DFROMDATE, value, "DFROMDATE"); }
        }

        private string _DTODATE;
        [DataMember]
        public string DTODATE
        {
            get { return _DTODATE; }
            set { SetValue(ref _DTODATE, value, "DTODATE"); }
        }

        /// <summary>
        /// long? lets the identifier be absent (null) instead of defaulting to 0.
        /// </summary>
        private long? _NDPID;
        [DataMember]
        public long? NDPID
        {
            get { return _NDPID; }
            set { SetValue(ref _NDPID, value, "NDPID"); }
        }
    }
}
