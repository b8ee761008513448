/*
 * Extends the report contract ReportBaseSC with a user name and three integer options for a file
 * export. Setters call SetValue, which comes from that base, with the property name as a literal.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Export
{
    [DataContract]
    public class TempODINFileSC : BelmeRa.Model.Reports.ReportBaseSC
    {
        private string _UserName;
        [DataMember]
        public string UserName
        {
            get { return _UserName; }
            set { SetValue(ref _UserName, value, "UserName"); }
        }

        /// <summary>
        /// The three options are int, not bool, so any integer passes through unchanged, and each
        /// is 0 when unset.
        /// </summary>
        private int _inentirebranch;
        [DataMember]
        public int inentirebranch
        {
            get { return _inentirebranch; }
            set { SetValue(ref _inentirebranch, value, "inentirebranch"); }
        }

        private int _inentirefamily;
        [DataMember]
        public int inentirefamily
        {
            get { return _inentirefamily; }
            set { SetValue(ref _inentirefamily, value, "inentirefamily"); }
        }

        private int _inpoa;
        [DataMember]
        public int inpoa
        {
            get { return _inpoa; }
            set { SetValue(ref _inpoa, value, "inpoa"); }
        }
    }
}
