/*
 * Holds three strings in a data contract, each stored through ModelBase's SetValue with its
 * property name as a literal.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    [DataContract]
    public class CommonResultSC : ModelBase<CommonResultSC>
    {
        private string _CTRANSACTIONNO;
        [DataMember]
        public string CTRANSACTIONNO
        {
            get { return _CTRANSACTIONNO; }
            set { SetValue(ref _CTRANSACTIONNO, value, "CTRANSACTIONNO"); }
        }

        /// <summary>
        /// LC_NO and LP_CTS_NO keep their underscores as contract names, since DataMember names
        /// default to the property name; a peer expecting other names would not bind them.
        /// </summary>
        private string _LC_NO;
        [DataMember]
        public string LC_NO
        {
            get { return _LC_NO; }
            set { SetValue(ref _LC_NO, value, "LC_NO"); }
        }

        private string _LP_CTS_NO;
        [DataMember]
        public string LP_CTS_NO
        {
            get { return _LP_CTS_NO; }
            set { SetValue(ref _LP_CTS_NO, value, "LP_CTS_NO"); }
        }
    }
}
