/*
 * Holds four independent strings as a [DataContract] model on ModelBase<T>, and each one reads
 * null until it is set. Every setter passes its field and its literal name to SetValue.
 * CDSLPOAFLAGSINGLESC is a separate type that carries two of the same names.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters.Client
{
    [DataContract]
    public class CDSLPOAFLAGSC : ModelBase<CDSLPOAFLAGSC>
    {
        private string _CMASTERPOAFLAG;
        [DataMember]
        public string CMASTERPOAFLAG
        {
            get { return _CMASTERPOAFLAG; }
            set { SetValue(ref _CMASTERPOAFLAG, value, "CMASTERPOAFLAG"); }
        }

        private string _CMASTERPOATYPE;
        [DataMember]
        public string CMASTERPOATYPE
        {
            get { return _CMASTERPOATYPE; }
            set { SetValue(ref _CMASTERPOATYPE, value, "CMASTERPOATYPE"); }
        }

        /// <summary>
        /// The description is stored as given; nothing here looks it up from the flag or type
        /// values.
        /// </summary>
        private string _CPOAFLAGDESC;
        [DataMember]
        public string CPOAFLAGDESC
        {
            get { return _CPOAFLAGDESC; }
            set { SetValue(ref _CPOAFLAGDESC, value, "CPOAFLAGDESC"); }
        }

        private string _CPOAFLAGTYPE;
        [DataMember]
        public string CPOAFLAGTYPE
        {
            get { return _CPOAFLAGTYPE; }
            set { SetValue(ref _CPOAFLAGTYPE, value, "CPOAFLAGTYPE"); }
        }
    }
}
