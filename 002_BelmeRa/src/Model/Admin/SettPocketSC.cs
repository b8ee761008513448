/*
 * Carries a client name, a ccmboid, an exchange code and a settlement-pocket choice as a
 * serializable data contract with SetValue-backed setters.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Admin
{
    [DataContract]
    public class SettPocketSC : ModelBase<SettPocketSC>
    {
        private string _CCLIENTNAME;
        [DataMember]
        public string CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set { SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME"); }
        }

        private string _ccmboid;
        [DataMember]
        public string ccmboid
        {
            get { return _ccmboid; }
            set { SetValue(ref _ccmboid, value, "ccmboid"); }
        }

        private string _cexchangecode;
        [DataMember]
        public string cexchangecode
        {
            get { return _cexchangecode; }
            set { SetValue(ref _cexchangecode, value, "cexchangecode"); }
        }

        /// <summary>
        /// The settlement-pocket choice is stored as a string rather than a bool. An unset value is
        /// therefore null, and every reader and writer must agree on how its text is encoded.
        /// </summary>
        private string _coptforsettlementpocket;
        [DataMember]
        public string coptforsettlementpocket
        {
            get { return _coptforsettlementpocket; }
            set { SetValue(ref _coptforsettlementpocket, value, "coptforsettlementpocket"); }
        }
    }
}
