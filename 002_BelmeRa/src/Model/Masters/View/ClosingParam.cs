/*
 * Bundles a date, a file name, a directory and an option string as data-contract members. Each is
 * assigned through SetValue from ModelBase<ClosingParam>.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters.View
{
    [DataContract]
    public class ClosingParam : ModelBase<ClosingParam>
    {
        /// <summary>
        /// Date is non-nullable, so an unset value reads as DateTime.MinValue.
        /// </summary>
        private DateTime _Date;
        [DataMember]
        public DateTime Date
        {
            get { return _Date; }
            set { SetValue(ref _Date, value, "Date"); }
        }

        /// <summary>
        /// FileName and Icfiledirectory are kept as separate strings. Nothing here joins them into
        /// a path or checks that either exists.
        /// </summary>
        private string _FileName;
        [DataMember]
        public string FileName
        {
            get { return _FileName; }
            set { SetValue(ref _FileName, value, "FileName"); }
        }

        private string _Icfiledirectory;
        [DataMember]
        public string Icfiledirectory
        {
            get { return _Icfiledirectory; }
            set { SetValue(ref _Icfiledirectory, value, "Icfiledirectory"); }
        }

        private string _Optiontype;
        [DataMember]
        public string Optiontype
        {
            get { return _Optiontype; }
            set { SetValue(ref _Optiontype, value, "Optiontype"); }
        }
    }
}
