/*
 * Extends ReportBaseSC with a single flag, ISPERMENENT, which defaults to false. Its spelling is
 * also its serialized name, so renaming it changes the contract.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Utilities
{
    [DataContract]
    public class MailingLabelsParamSC : BelmeRa.Model.Reports.ReportBaseSC
    {
        private bool _ISPERMENENT;
        [DataMember]
        public bool ISPERMENENT
        {
            get { return _ISPERMENENT; }
            set { SetValue(ref _ISPERMENENT, value, "ISPERMENENT"); }
        }
    }
}
