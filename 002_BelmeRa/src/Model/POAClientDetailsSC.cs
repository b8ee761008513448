/*
 * Holds five string properties as a data contract, each backed by a private field and assigned
 * through the inherited SetValue with its name as a literal. Every property reads null until set,
 * and the class does no validation or formatting of any value.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model
{
    [DataContract]
    public class POAClientDetailsSC : ModelBase<POAClientDetailsSC>
    {
        private string _CBRANCHCODE;
        [DataMember]
        public string CBRANCHCODE
        {
            get { return _CBRANCHCODE; }
            set { SetValue(ref _CBRANCHCODE, value, "CBRANCHCODE"); }
        }

        private string _CCLIENTBOID;
        [DataMember]
        public string CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }

        /// <summary>
        /// CERRMSG is serialized alongside the other four fields; nothing here sets it, so it stays
        /// null unless a caller assigns it.
        /// </summary>
        private string _CERRMSG;
        [DataMember]
        public string CERRMSG
        {
            get { return _CERRMSG; }
            set { SetValue(ref _CERRMSG, value, "CERRMSG"); }
        }

        private string _CCLIENTNAME;
        [DataMember]
        public string CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set { SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME"); }
        }

        private string _CCMID;
        [DataMember]
        public string CCMID
        {
            get { return _CCMID; }
            set { SetValue(ref _CCMID, value, "CCMID"); }
        }
    }
}
