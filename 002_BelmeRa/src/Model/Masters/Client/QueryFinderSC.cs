/*
 * Bundles a set of query inputs into one serializable object: two flags, a date pair, an option
 * string, an integer and three free strings. Each property stores into its private field through
 * ModelBase SetValue, passing the field by reference with a literal name equal to the property
 * name. None of the setters checks one value against another, so any pairing of dates or flags is
 * stored as given.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters.Client
{
    [DataContract]
    public class QueryFinderSC : ModelBase<QueryFinderSC>
    {
        private bool _CALLEDFROMBRANCH;
        [DataMember]
        public bool CALLEDFROMBRANCH
        {
            get { return _CALLEDFROMBRANCH; }
            set { SetValue(ref _CALLEDFROMBRANCH, value, "CALLEDFROMBRANCH"); }
        }

        /// <summary>
        /// This is a non-nullable DateTime, so an unset value is DateTime.MinValue (0001-01-01
        /// 00:00:00) rather than null, and nothing here requires it to come before ICTODATE.
        /// </summary>
        private DateTime _ICFROMDATE;
        [DataMember]
        public DateTime ICFROMDATE
        {
            get { return _ICFROMDATE; }
            set { SetValue(ref _ICFROMDATE, value, "ICFROMDATE"); }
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

        private bool _IsImportedClient;
        [DataMember]
        public bool IsImportedClient
        {
            get { return _IsImportedClient; }
            set { SetValue(ref _IsImportedClient, value, "IsImportedClient"); }
        }

        /// <summary>
        /// Defaults to 0 when never assigned, and a reader cannot tell that apart from an explicit
        /// 0.
        /// </summary>
        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        private string _UDSClients;
        [DataMember]
        public string UDSClients
        {
            get { return _UDSClients; }
            set { SetValue(ref _UDSClients, value, "UDSClients"); }
        }

        private string _STRDPNAME;
        [DataMember]
        public string STRDPNAME
        {
            get { return _STRDPNAME; }
            set { SetValue(ref _STRDPNAME, value, "STRDPNAME"); }
        }

        private string _CLIENT;
        [DataMember]
        public string CLIENT
        {
            get { return _CLIENT; }
            set { SetValue(ref _CLIENT, value, "CLIENT"); }
        }
    }
}
