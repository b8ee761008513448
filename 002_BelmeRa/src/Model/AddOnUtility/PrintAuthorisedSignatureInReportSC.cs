/*
 * Pairs a report name with a print-signature option and a set of report numbers, as a serializable
 * data contract.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.AddOnUtility
{
    [DataContract]
    public class PrintAuthorisedSignatureInReportSC : ModelBase<PrintAuthorisedSignatureInReportSC>
    {
        /// <summary>
        /// A string rather than bool, so the values that count as on or off are decided by its
        /// readers.
        /// </summary>
        private string _CPRINTSIGNATURE;
        [DataMember]
        public string CPRINTSIGNATURE
        {
            get { return _CPRINTSIGNATURE; }
            set { SetValue(ref _CPRINTSIGNATURE, value, "CPRINTSIGNATURE"); }
        }

        private string _CREPORTNAME;
        [DataMember]
        public string CREPORTNAME
        {
            get { return _CREPORTNAME; }
            set { SetValue(ref _CREPORTNAME, value, "CREPORTNAME"); }
        }

        /// <summary>
        /// An object array holds untyped elements, so readers must cast each one. Null and an empty
        /// array are both possible.
        /// </summary>
        private object[] _NREPORTNUMBER;
        [DataMember]
        public object[] NREPORTNUMBER
        {
            get { return _NREPORTNUMBER; }
            set { SetValue(ref _NREPORTNUMBER, value, "NREPORTNUMBER"); }
        }
    }
}
