/*
 * Holds ten values as a serializable data contract on top of ReportBaseSC: five strings, a
 * WindowType, two booleans and two ints. Each setter stores into its own backing field through the
 * inherited SetValue, passing the field by reference and the property name as a string. No
 * accessor reads another member, so the properties can be set in any order.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    [DataContract]
    public class TrialBalanceReportParamSC : BelmeRa.Model.Reports.ReportBaseSC
    {
        private string _CACCOUNTCODE;
        /// <summary>
        /// With no Name given, each property name is also its serialized name, and the literal
        /// passed to SetValue repeats it by hand, so renaming a property means changing both.
        /// </summary>
        [DataMember]
        public string CACCOUNTCODE
        {
            get { return _CACCOUNTCODE; }
            set { SetValue(ref _CACCOUNTCODE, value, "CACCOUNTCODE"); }
        }

        private string _CACCOUNTNAME;
        [DataMember]
        public string CACCOUNTNAME
        {
            get { return _CACCOUNTNAME; }
            set { SetValue(ref _CACCOUNTNAME, value, "CACCOUNTNAME"); }
        }

        private string _CCLIENTSUMMARY;
        [DataMember]
        public string CCLIENTSUMMARY
        {
            get { return _CCLIENTSUMMARY; }
            set { SetValue(ref _CCLIENTSUMMARY, value, "CCLIENTSUMMARY"); }
        }

        private string _CSUBACCOUNTCODE;
        [DataMember]
        public string CSUBACCOUNTCODE
        {
            get { return _CSUBACCOUNTCODE; }
            set { SetValue(ref _CSUBACCOUNTCODE, value, "CSUBACCOUNTCODE"); }
        }

        private string _CSUBACCOUNTNAME;
        [DataMember]
        public string CSUBACCOUNTNAME
        {
            get { return _CSUBACCOUNTNAME; }
            set { SetValue(ref _CSUBACCOUNTNAME, value, "CSUBACCOUNTNAME"); }
        }

        /// <summary>
        /// WindowType is declared in BelmeRa.Model, outside this namespace, and as a data member it
        /// must itself be serializable by the data contract serializer.
        /// </summary>
        private BelmeRa.Model.WindowType _CurrWindowType;
        [DataMember]
        public BelmeRa.Model.WindowType CurrWindowType
        {
            get { return _CurrWindowType; }
            set { SetValue(ref _CurrWindowType, value, "CurrWindowType"); }
        }

        /// <summary>
        /// An unset bool holds false, so an instance that never touches EXCLUDENILBALANCE or
        /// INCLUDEBRANCHENTRY sends both as false.
        /// </summary>
        private bool _EXCLUDENILBALANCE;
        [DataMember]
        public bool EXCLUDENILBALANCE
        {
            get { return _EXCLUDENILBALANCE; }
            set { SetValue(ref _EXCLUDENILBALANCE, value, "EXCLUDENILBALANCE"); }
        }

        private bool _INCLUDEBRANCHENTRY;
        [DataMember]
        public bool INCLUDEBRANCHENTRY
        {
            get { return _INCLUDEBRANCHENTRY; }
            set { SetValue(ref _INCLUDEBRANCHENTRY, value, "INCLUDEBRANCHENTRY"); }
        }

        /// <summary>
        /// The setter accepts any int and nothing here limits its range, so an untouched chkAllDp
        /// or nlevel is sent as 0.
        /// </summary>
        private int _chkAllDp;
        [DataMember]
        public int chkAllDp
        {
            get { return _chkAllDp; }
            set { SetValue(ref _chkAllDp, value, "chkAllDp"); }
        }

        private int _nlevel;
        [DataMember]
        public int nlevel
        {
            get { return _nlevel; }
            set { SetValue(ref _nlevel, value, "nlevel"); }
        }
    }
}
