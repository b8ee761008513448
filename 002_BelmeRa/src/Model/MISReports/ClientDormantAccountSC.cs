/*
 * Serializable row describing one client account: branch, client and family names, a client id, a
 * nominee id, an opening date and a latest transaction date. Each property keeps a private backing
 * field, and its setter hands the value and the property name as a string to SetValue.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.MISReports
{
    [DataContract]
    public class ClientDormantAccountSC : ModelBase<ClientDormantAccountSC>
    {
        private string _CBRANCHNAME;
        [DataMember]
        public string CBRANCHNAME
        {
            get { return _CBRANCHNAME; }
            set { SetValue(ref _CBRANCHNAME, value, "CBRANCHNAME"); }
        }

        /// <summary>
        /// The client id is an int here; a value containing non-digits cannot be held.
        /// </summary>
        private int _CCLIENTBOID;
        [DataMember]
        public int CCLIENTBOID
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

        private string _CFAMILYNAME;
        [DataMember]
        public string CFAMILYNAME
        {
            get { return _CFAMILYNAME; }
            set { SetValue(ref _CFAMILYNAME, value, "CFAMILYNAME"); }
        }

        /// <summary>
        /// This date is non-nullable, so a row without an opening date carries DateTime.MinValue.
        /// </summary>
        private DateTime _DACCOUNTOPENINGDATE;
        [DataMember]
        public DateTime DACCOUNTOPENINGDATE
        {
            get { return _DACCOUNTOPENINGDATE; }
            set { SetValue(ref _DACCOUNTOPENINGDATE, value, "DACCOUNTOPENINGDATE"); }
        }

        /// <summary>
        /// Unlike the opening date, this one is nullable, so a missing latest date can travel as
        /// null instead of DateTime.MinValue.
        /// </summary>
        private DateTime? _DMAXTRANDATE;
        [DataMember]
        public DateTime? DMAXTRANDATE
        {
            get { return _DMAXTRANDATE; }
            set { SetValue(ref _DMAXTRANDATE, value, "DMAXTRANDATE"); }
        }

        private int _NNOMINEEID;
        [DataMember]
        public int NNOMINEEID
        {
            get { return _NNOMINEEID; }
            set { SetValue(ref _NNOMINEEID, value, "NNOMINEEID"); }
        }
    }
}
