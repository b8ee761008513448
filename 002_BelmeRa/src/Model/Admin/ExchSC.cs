/*
 * Pairs the strings Exch and cexchangecode in one serializable object, each set through the
 * inherited SetValue.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Admin
{
    [DataContract]
    public class ExchSC : ModelBase<ExchSC>
    {
        private string _Exch;
        [DataMember]
        public string Exch
        {
            get { return _Exch; }
            set { SetValue(ref _Exch, value, "Exch"); }
        }

        /// <summary>
        /// cexchangecode keeps its lower-case name, which is also its serialized element name.
        /// </summary>
        private string _cexchangecode;
        [DataMember]
        public string cexchangecode
        {
            get { return _cexchangecode; }
            set { SetValue(ref _cexchangecode, value, "cexchangecode"); }
        }
    }
}
