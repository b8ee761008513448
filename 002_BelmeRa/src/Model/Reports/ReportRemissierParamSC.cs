/*
 * Carries the parameters of a remissier report: a from-client id and name, a from code and
 * description, a date range, a firm number and a window type, each written through the inherited
 * SetValue and serialized as a DataMember.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    [DataContract]
    public class ReportRemissierParamSC : ModelBase<ReportRemissierParamSC>
    {
        private int _CFROMCLIENTID;
        [DataMember]
        public int CFROMCLIENTID
        {
            get { return _CFROMCLIENTID; }
            set { SetValue(ref _CFROMCLIENTID, value, "CFROMCLIENTID"); }
        }

        private string _CFROMCLIENTNAME;
        [DataMember]
        public string CFROMCLIENTNAME
        {
            get { return _CFROMCLIENTNAME; }
            set { SetValue(ref _CFROMCLIENTNAME, value, "CFROMCLIENTNAME"); }
        }

        private string _CFROMCODE;
        [DataMember]
        public string CFROMCODE
        {
            get { return _CFROMCODE; }
            set { SetValue(ref _CFROMCODE, value, "CFROMCODE"); }
        }

        private string _CFROMDESC;
        [DataMember]
        public string CFROMDESC
        {
            get { return _CFROMDESC; }
            set { SetValue(ref _CFROMDESC, value, "CFROMDESC"); }
        }

        /// <summary>
        /// DFROMDATE and DTODATE are non-nullable DateTime values that default to
        /// DateTime.MinValue; the class does not compare them, so any order between them is left to
        /// the code that fills or reads it.
        /// </summary>
        private DateTime _DFROMDATE;
        [DataMember]
        public DateTime DFROMDATE
        {
            get { return _DFROMDATE; }
            set { SetValue(ref _DFROMDATE, value, "DFROMDATE"); }
        }

        private DateTime _DTODATE;
        [DataMember]
        public DateTime DTODATE
        {
            get { return _DTODATE; }
            set { SetValue(ref _DTODATE, value, "DTODATE"); }
        }

        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        /// <summary>
        /// The backing field has two leading underscores and the property one, so the property, and
        /// with it the serialized name, is _WindowType with its leading underscore.
        /// </summary>
        private BelmeRa.Model.WindowType __WindowType;
        [DataMember]
        public BelmeRa.Model.WindowType _WindowType
        {
            get { return __WindowType; }
            set { SetValue(ref __WindowType, value, "_WindowType"); }
        }
    }
}
