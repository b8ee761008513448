/*
 * Holds a byte identifier, BOBalanceID, and four strings, each a DataMember set via SetValue. Two
 * of the strings use BOClosure names and two are CCLOSUREBALANCE and CCLOSUREDESC. The two naming
 * styles sit side by side, and each member is serialized under its own exact name.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters
{
    [DataContract]
    public class BOClosureBalanceMasterSC : ModelBase<BOClosureBalanceMasterSC>
    {
        /// <summary>
        /// As a byte, BOBalanceID holds only 0 to 255. Storing an int of 256 needs a cast, which in
        /// an unchecked context wraps the value to 0.
        /// </summary>
        private byte _BOBalanceID;
        [DataMember]
        public byte BOBalanceID
        {
            get { return _BOBalanceID; }
            set { SetValue(ref _BOBalanceID, value, "BOBalanceID"); }
        }

        private string _BOClosureBalanceDescription;
        [DataMember]
        public string BOClosureBalanceDescription
        {
            get { return _BOClosureBalanceDescription; }
            set { SetValue(ref _BOClosureBalanceDescription, value, "BOClosureBalanceDescription"); }
        }

        private string _BOClosureBalanceName;
        [DataMember]
        public string BOClosureBalanceName
        {
            get { return _BOClosureBalanceName; }
            set { SetValue(ref _BOClosureBalanceName, value, "BOClosureBalanceName"); }
        }

        private string _CCLOSUREBALANCE;
        [DataMember]
        public string CCLOSUREBALANCE
        {
            get { return _CCLOSUREBALANCE; }
            set { SetValue(ref _CCLOSUREBALANCE, value, "CCLOSUREBALANCE"); }
        }

        private string _CCLOSUREDESC;
        [DataMember]
        public string CCLOSUREDESC
        {
            get { return _CCLOSUREDESC; }
            set { SetValue(ref _CCLOSUREDESC, value, "CCLOSUREDESC"); }
        }
    }
}
