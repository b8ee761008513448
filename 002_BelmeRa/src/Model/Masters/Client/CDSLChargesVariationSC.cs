/*
 * Carries the inputs for a charge-code change as a [DataContract] object: an old and a new charge
 * code, an old expiry date with its own bool, a selection bool, and two scope strings. It derives
 * from ReportBaseSC, not from ModelBase<T>, but its setters still pass each backing field by ref,
 * with the property name as a literal string, to the inherited SetValue. No member reads or
 * updates another.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters.Client
{
    [DataContract]
    public class CDSLChargesVariationSC : BelmeRa.Model.Reports.ReportBaseSC
    {
        private bool _COLDCHARGESELCTION;
        [DataMember]
        public bool COLDCHARGESELCTION
        {
            get { return _COLDCHARGESELCTION; }
            set { SetValue(ref _COLDCHARGESELCTION, value, "COLDCHARGESELCTION"); }
        }

        private bool _IsOldExpiryDate;
        [DataMember]
        public bool IsOldExpiryDate
        {
            get { return _IsOldExpiryDate; }
            set { SetValue(ref _IsOldExpiryDate, value, "IsOldExpiryDate"); }
        }

        private string _NEWCDSLCHRGCODE;
        [DataMember]
        public string NEWCDSLCHRGCODE
        {
            get { return _NEWCDSLCHRGCODE; }
            set { SetValue(ref _NEWCDSLCHRGCODE, value, "NEWCDSLCHRGCODE"); }
        }

        /// <summary>
        /// Non-nullable, so it reads DateTime.MinValue until set. Assigning it does not set the
        /// separate bool IsOldExpiryDate.
        /// </summary>
        private DateTime _OLDEXPDATE;
        [DataMember]
        public DateTime OLDEXPDATE
        {
            get { return _OLDEXPDATE; }
            set { SetValue(ref _OLDEXPDATE, value, "OLDEXPDATE"); }
        }

        private string _OldCDSLCHRGCODE;
        [DataMember]
        public string OldCDSLCHRGCODE
        {
            get { return _OldCDSLCHRGCODE; }
            set { SetValue(ref _OldCDSLCHRGCODE, value, "OldCDSLCHRGCODE"); }
        }

        private string _inentirebranch;
        [DataMember]
        public string inentirebranch
        {
            get { return _inentirebranch; }
            set { SetValue(ref _inentirebranch, value, "inentirebranch"); }
        }

        private string _inentirefamily;
        [DataMember]
        public string inentirefamily
        {
            get { return _inentirefamily; }
            set { SetValue(ref _inentirefamily, value, "inentirefamily"); }
        }
    }
}
