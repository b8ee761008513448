/*
 * Carries the inputs for an import run as a serializable data contract: a firm number, a
 * comparison date, and the last comparison date held as text.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Import
{
    [DataContract]
    public class ALLImportParamSC : ModelBase<ALLImportParamSC>
    {
        /// <summary>
        /// This is nullable, so "no date" is null rather than DateTime.MinValue.
        /// </summary>
        private DateTime? _COMPAREDATE;
        [DataMember]
        public DateTime? COMPAREDATE
        {
            get { return _COMPAREDATE; }
            set { SetValue(ref _COMPAREDATE, value, "COMPAREDATE"); }
        }

        /// <summary>
        /// LASTCOMPDATE is a string, not a DateTime, so its format is whatever text the caller
        /// sets.
        /// </summary>
        private string _LASTCOMPDATE;
        [DataMember]
        public string LASTCOMPDATE
        {
            get { return _LASTCOMPDATE; }
            set { SetValue(ref _LASTCOMPDATE, value, "LASTCOMPDATE"); }
        }

        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }
    }
}
