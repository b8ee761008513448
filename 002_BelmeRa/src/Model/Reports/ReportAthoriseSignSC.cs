/*
 * Wraps one CBOASNAME string as a serializable model. It is stored through the inherited SetValue
 * and stays null until assigned.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    [DataContract]
    public class ReportAthoriseSignSC : ModelBase<ReportAthoriseSignSC>
    {
        private string _CBOASNAME;
        [DataMember]
        public string CBOASNAME
        {
            get { return _CBOASNAME; }
            set { SetValue(ref _CBOASNAME, value, "CBOASNAME"); }
        }
    }
}
