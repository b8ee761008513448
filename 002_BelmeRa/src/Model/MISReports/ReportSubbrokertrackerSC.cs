/*
 * Represents one result row: a string client identifier and name, two int totals and a string
 * SRNO, each stored through SetValue. Because SRNO is a string, ordering rows by it is textual, so
 * "10" sorts before "9".
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.MISReports
{
    [DataContract]
    public class ReportSubbrokertrackerSC : ModelBase<ReportSubbrokertrackerSC>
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

        /// <summary>
        /// Both totals start at 0 on a new instance, so a 0 alone does not show whether a value was
        /// supplied.
        /// </summary>
        private int _NTOTCRECS;
        [DataMember]
        public int NTOTCRECS
        {
            get { return _NTOTCRECS; }
            set { SetValue(ref _NTOTCRECS, value, "NTOTCRECS"); }
        }

        private int _NTOTDRECS;
        [DataMember]
        public int NTOTDRECS
        {
            get { return _NTOTDRECS; }
            set { SetValue(ref _NTOTDRECS, value, "NTOTDRECS"); }
        }

        private string _SRNO;
        [DataMember]
        public string SRNO
        {
            get { return _SRNO; }
            set { SetValue(ref _SRNO, value, "SRNO"); }
        }
    }
}
