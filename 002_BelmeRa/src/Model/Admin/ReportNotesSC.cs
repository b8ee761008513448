/*
 * Wraps a list of ReportNoteLines, exposed as Statement, in one serializable object.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Admin
{
    [DataContract]
    public class ReportNotesSC : ModelBase<ReportNotesSC>
    {
        /// <summary>
        /// Statement starts null. Adding to or removing from the returned list changes it in place
        /// without calling the setter.
        /// </summary>
        private List<ReportNoteLines> _Statement;
        [DataMember]
        public List<ReportNoteLines> Statement
        {
            get { return _Statement; }
            set { SetValue(ref _Statement, value, "Statement"); }
        }
    }
}
