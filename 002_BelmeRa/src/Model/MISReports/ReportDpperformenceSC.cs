/*
 * Data contract with a single string property, null until assigned, written through ModelBase's
 * SetValue with its name.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.MISReports
{
    [DataContract]
    public class ReportDpperformenceSC : ModelBase<ReportDpperformenceSC>
    {
        private string _CINSTTYPE;
        [DataMember]
        public string CINSTTYPE
        {
            get { return _CINSTTYPE; }
            set { SetValue(ref _CINSTTYPE, value, "CINSTTYPE"); }
        }
    }
}
