/*
 * Holds one selectable row for a report selection: two code strings, a display name, a nullable
 * numeric code, a long identifier and a checkbox flag, all serialized through the data contract.
 * Each setter passes its backing field by ref, along with the property name, to the inherited
 * SetValue. Each getter returns the field directly.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    [DataContract]
    public class SelectedRTASC : ModelBase<SelectedRTASC>
    {
        private string _CRTA;
        [DataMember]
        public string CRTA
        {
            get { return _CRTA; }
            set { SetValue(ref _CRTA, value, "CRTA"); }
        }

        private string _CRTANAME;
        [DataMember]
        public string CRTANAME
        {
            get { return _CRTANAME; }
            set { SetValue(ref _CRTANAME, value, "CRTANAME"); }
        }

        private string _Code;
        [DataMember]
        public string Code
        {
            get { return _Code; }
            set { SetValue(ref _Code, value, "Code"); }
        }

        /// <summary>
        /// Nullable, so null is a separate state from 0, and a row can carry the string codes
        /// without a numeric one.
        /// </summary>
        private long? _NRTACODE;
        [DataMember]
        public long? NRTACODE
        {
            get { return _NRTACODE; }
            set { SetValue(ref _NRTACODE, value, "NRTACODE"); }
        }

        private long _LONG_DUMMY_ID;
        [DataMember]
        public long LONG_DUMMY_ID
        {
            get { return _LONG_DUMMY_ID; }
            set { SetValue(ref _LONG_DUMMY_ID, value, "LONG_DUMMY_ID"); }
        }

        private bool _ChkBoxEnable;
        [DataMember]
        public bool ChkBoxEnable
        {
            get { return _ChkBoxEnable; }
            set { SetValue(ref _ChkBoxEnable, value, "ChkBoxEnable"); }
        }
    }
}
