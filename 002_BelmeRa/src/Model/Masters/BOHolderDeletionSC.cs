/*
 * Holds the first, last and middle name of a client as serializable strings; each setter passes
 * its backing field, the new value and its own name as a literal to ModelBase's SetValue.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters
{
    [DataContract]
    public class BOHolderDeletionSC : ModelBase<BOHolderDeletionSC>
    {
        private string _CCLIENTFIRSTNAME;
        [DataMember]
        public string CCLIENTFIRSTNAME
        {
            get { return _CCLIENTFIRSTNAME; }
            set { SetValue(ref _CCLIENTFIRSTNAME, value, "CCLIENTFIRSTNAME"); }
        }

        private string _CCLIENTLASTNAME;
        [DataMember]
        public string CCLIENTLASTNAME
        {
            get { return _CCLIENTLASTNAME; }
            set { SetValue(ref _CCLIENTLASTNAME, value, "CCLIENTLASTNAME"); }
        }

        /// <summary>
        /// Declared last, but with no DataMember Order a data-contract serializer sorts members
        /// alphabetically, so this layout does not decide the order on the wire.
        /// </summary>
        private string _CCLIENTMIDDLENAME;
        [DataMember]
        public string CCLIENTMIDDLENAME
        {
            get { return _CCLIENTMIDDLENAME; }
            set { SetValue(ref _CCLIENTMIDDLENAME, value, "CCLIENTMIDDLENAME"); }
        }
    }
}
