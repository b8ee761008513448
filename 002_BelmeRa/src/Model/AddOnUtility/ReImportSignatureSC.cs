/*
 * Holds a client BO id and name as strings, together with an untyped array of internal reference
 * numbers, as a serializable data contract.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.AddOnUtility
{
    [DataContract]
    public class ReImportSignatureSC : ModelBase<ReImportSignatureSC>
    {
        private string _CCLIENTBOID;
        [DataMember]
        public string CCLIENTBOID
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

        /// <summary>
        /// An object array, so each element must be cast before use. The array is null until
        /// assigned.
        /// </summary>
        private object[] _CDPINTERNALREFERENCENO;
        [DataMember]
        public object[] CDPINTERNALREFERENCENO
        {
            get { return _CDPINTERNALREFERENCENO; }
            set { SetValue(ref _CDPINTERNALREFERENCENO, value, "CDPINTERNALREFERENCENO"); }
        }
    }
}
