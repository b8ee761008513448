/*
 * Groups five strings and one int as one data contract. A data-contract serializer writes only the
 * [DataMember] properties, under their property names because no Name is given, so renaming a
 * property here changes its name in the serialised form.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.AddOnUtility
{
    [DataContract]
    public class BillDeletionParamSC : ModelBase<BillDeletionParamSC>
    {
        /// <summary>
        /// CENABLEBSDABILLING, CINCLUDECDSLCHG and CMERGECOURIERCHARGES are typed string, not bool,
        /// so an unset one is null rather than false, and callers must agree on the text they hold.
        /// </summary>
        private string _CENABLEBSDABILLING;
        [DataMember]
        public string CENABLEBSDABILLING
        {
            get { return _CENABLEBSDABILLING; }
            set { SetValue(ref _CENABLEBSDABILLING, value, "CENABLEBSDABILLING"); }
        }

        private string _CFILENAME;
        [DataMember]
        public string CFILENAME
        {
            get { return _CFILENAME; }
            set { SetValue(ref _CFILENAME, value, "CFILENAME"); }
        }

        private string _CINCLUDECDSLCHG;
        [DataMember]
        public string CINCLUDECDSLCHG
        {
            get { return _CINCLUDECDSLCHG; }
            set { SetValue(ref _CINCLUDECDSLCHG, value, "CINCLUDECDSLCHG"); }
        }

        private string _CMERGECOURIERCHARGES;
        [DataMember]
        public string CMERGECOURIERCHARGES
        {
            get { return _CMERGECOURIERCHARGES; }
            set { SetValue(ref _CMERGECOURIERCHARGES, value, "CMERGECOURIERCHARGES"); }
        }

        private string _CUCACT;
        [DataMember]
        public string CUCACT
        {
            get { return _CUCACT; }
            set { SetValue(ref _CUCACT, value, "CUCACT"); }
        }

        /// <summary>
        /// An int, so an unset NFIRMNUMBER is 0 rather than null.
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
