/*
 * Serializable per-branch row holding a branch code and name, several counts, a decimal value and
 * one free text column. Setters store each value through SetValue with the property name as a
 * literal string.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.MISReports
{
    [DataContract]
    public class ClientStatusOpenCloseSC : ModelBase<ClientStatusOpenCloseSC>
    {
        private string _CBRANCHCODE;
        [DataMember]
        public string CBRANCHCODE
        {
            get { return _CBRANCHCODE; }
            set { SetValue(ref _CBRANCHCODE, value, "CBRANCHCODE"); }
        }

        private string _CBRANCHNAME;
        [DataMember]
        public string CBRANCHNAME
        {
            get { return _CBRANCHNAME; }
            set { SetValue(ref _CBRANCHNAME, value, "CBRANCHNAME"); }
        }

        private int _NASONQTY;
        [DataMember]
        public int NASONQTY
        {
            get { return _NASONQTY; }
            set { SetValue(ref _NASONQTY, value, "NASONQTY"); }
        }

        private int _NBEGIN;
        [DataMember]
        public int NBEGIN
        {
            get { return _NBEGIN; }
            set { SetValue(ref _NBEGIN, value, "NBEGIN"); }
        }

        /// <summary>
        /// NOPENING and NCLOSING are nullable while NBEGIN and NASONQTY are not. Arithmetic mixing
        /// them follows C# lifted operators: with NBEGIN 10 and NOPENING null, NBEGIN + NOPENING
        /// yields null, not 10, unless GetValueOrDefault is used.
        /// </summary>
        private int? _NCLOSING;
        [DataMember]
        public int? NCLOSING
        {
            get { return _NCLOSING; }
            set { SetValue(ref _NCLOSING, value, "NCLOSING"); }
        }

        private int? _NOPENING;
        [DataMember]
        public int? NOPENING
        {
            get { return _NOPENING; }
            set { SetValue(ref _NOPENING, value, "NOPENING"); }
        }

        /// <summary>
        /// The value is stored exactly as given; it is not computed from the counts.
        /// </summary>
        private decimal _NIFVALUE;
        [DataMember]
        public decimal NIFVALUE
        {
            get { return _NIFVALUE; }
            set { SetValue(ref _NIFVALUE, value, "NIFVALUE"); }
        }

        private string _CFIELD1;
        [DataMember]
        public string CFIELD1
        {
            get { return _CFIELD1; }
            set { SetValue(ref _CFIELD1, value, "CFIELD1"); }
        }
    }
}
