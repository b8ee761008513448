/*
 * Data contract of three string properties, all null until set, each assigned through ModelBase's
 * SetValue.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.MISReports
{
    [DataContract]
    public class ReportListImportExportSC : ModelBase<ReportListImportExportSC>
    {
        private string _CFILECODE;
        [DataMember]
        public string CFILECODE
        {
            get { return _CFILECODE; }
            set { SetValue(ref _CFILECODE, value, "CFILECODE"); }
        }

        private string _CFILETYPE;
        [DataMember]
        public string CFILETYPE
        {
            get { return _CFILETYPE; }
            set { SetValue(ref _CFILETYPE, value, "CFILETYPE"); }
        }

        /// <summary>
        /// The trailing digit is part of the name. [DataMember] gives no Name, so the serialized
        /// member name follows the property name, as does the SetValue literal.
        /// </summary>
        private string _COPTION1;
        [DataMember]
        public string COPTION1
        {
            get { return _COPTION1; }
            set { SetValue(ref _COPTION1, value, "COPTION1"); }
        }
    }
}
