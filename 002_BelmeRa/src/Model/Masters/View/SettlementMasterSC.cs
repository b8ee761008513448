/*
 * Holds eleven string data members named for pay-in and pay-out figures, plus a settlement type
 * code, each assigned through SetValue from ModelBase<SettlementMasterSC>. Every member is a
 * string, including those named for quantities and values. The class does no arithmetic, parsing
 * or range checks, so whatever text is assigned is what gets serialized.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters.View
{
    [DataContract]
    public class SettlementMasterSC : ModelBase<SettlementMasterSC>
    {
        /// <summary>
        /// The pay-in margin pair uses the suffixes Value and Variable, while the pay-out pair uses
        /// Val and Var. Serialized names follow the property names, so a consumer matching by name
        /// must use each spelling as written.
        /// </summary>
        private string _PayInMarginValue;
        [DataMember]
        public string PayInMarginValue
        {
            get { return _PayInMarginValue; }
            set { SetValue(ref _PayInMarginValue, value, "PayInMarginValue"); }
        }

        private string _PayInMarginVariable;
        [DataMember]
        public string PayInMarginVariable
        {
            get { return _PayInMarginVariable; }
            set { SetValue(ref _PayInMarginVariable, value, "PayInMarginVariable"); }
        }

        /// <summary>
        /// Quantities are text here, so "100" and "0100" are different values to this class, and no
        /// check rejects non-numeric input.
        /// </summary>
        private string _PayInQty;
        [DataMember]
        public string PayInQty
        {
            get { return _PayInQty; }
            set { SetValue(ref _PayInQty, value, "PayInQty"); }
        }

        private string _PayInVal;
        [DataMember]
        public string PayInVal
        {
            get { return _PayInVal; }
            set { SetValue(ref _PayInVal, value, "PayInVal"); }
        }

        private string _PayInVar;
        [DataMember]
        public string PayInVar
        {
            get { return _PayInVar; }
            set { SetValue(ref _PayInVar, value, "PayInVar"); }
        }

        private string _PayOutMarginVal;
        [DataMember]
        public string PayOutMarginVal
        {
            get { return _PayOutMarginVal; }
            set { SetValue(ref _PayOutMarginVal, value, "PayOutMarginVal"); }
        }

        private string _PayOutMarginVar;
        [DataMember]
        public string PayOutMarginVar
        {
            get { return _PayOutMarginVar; }
            set { SetValue(ref _PayOutMarginVar, value, "PayOutMarginVar"); }
        }

        private string _PayOutQty;
        [DataMember]
        public string PayOutQty
        {
            get { return _PayOutQty; }
            set { SetValue(ref _PayOutQty, value, "PayOutQty"); }
        }

        private string _PayOutVal;
        [DataMember]
        public string PayOutVal
        {
            get { return _PayOutVal; }
            set { SetValue(ref _PayOutVal, value, "PayOutVal"); }
        }

        private string _PayOutVar;
        [DataMember]
        public string PayOutVar
        {
            get { return _PayOutVar; }
            set { SetValue(ref _PayOutVar, value, "PayOutVar"); }
        }

        /// <summary>
        /// SettlementTypeCode is not checked against any list here and is null until set.
        /// </summary>
        private string _SettlementTypeCode;
        [DataMember]
        public string SettlementTypeCode
        {
            get { return _SettlementTypeCode; }
            set { SetValue(ref _SettlementTypeCode, value, "SettlementTypeCode"); }
        }
    }
}
