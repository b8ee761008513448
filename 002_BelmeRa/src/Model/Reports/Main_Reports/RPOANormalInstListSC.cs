/*
 * Extends ReportBaseSC with a listing's settings: seven bool switches, a header, a slip range, a
 * window type and three int codes. The serializer writes these after the inherited members. No
 * switch excludes another and no int is range-checked, so what a combination means rests with the
 * code that reads it.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports.Main_Reports
{
    [DataContract]
    public class RPOANormalInstListSC : BelmeRa.Model.Reports.ReportBaseSC
    {
        private bool _BALLTRAN;
        [DataMember]
        public bool BALLTRAN
        {
            get { return _BALLTRAN; }
            set { SetValue(ref _BALLTRAN, value, "BALLTRAN"); }
        }

        private bool _BCLOSURE;
        [DataMember]
        public bool BCLOSURE
        {
            get { return _BCLOSURE; }
            set { SetValue(ref _BCLOSURE, value, "BCLOSURE"); }
        }

        /// <summary>
        /// BONLYINTREF and BWITHOUTINTREF are separate bools, so both can be true at once, and
        /// nothing here prevents that.
        /// </summary>
        private bool _BONLYINTREF;
        [DataMember]
        public bool BONLYINTREF
        {
            get { return _BONLYINTREF; }
            set { SetValue(ref _BONLYINTREF, value, "BONLYINTREF"); }
        }

        private bool _BPOALIST;
        [DataMember]
        public bool BPOALIST
        {
            get { return _BPOALIST; }
            set { SetValue(ref _BPOALIST, value, "BPOALIST"); }
        }

        private bool _BQtyWord;
        [DataMember]
        public bool BQtyWord
        {
            get { return _BQtyWord; }
            set { SetValue(ref _BQtyWord, value, "BQtyWord"); }
        }

        private bool _BVALUATION;
        [DataMember]
        public bool BVALUATION
        {
            get { return _BVALUATION; }
            set { SetValue(ref _BVALUATION, value, "BVALUATION"); }
        }

        private bool _BWITHOUTINTREF;
        [DataMember]
        public bool BWITHOUTINTREF
        {
            get { return _BWITHOUTINTREF; }
            set { SetValue(ref _BWITHOUTINTREF, value, "BWITHOUTINTREF"); }
        }

        /// <summary>
        /// CREPORTHEADER is stored as given, and null until set.
        /// </summary>
        private string _CREPORTHEADER;
        [DataMember]
        public string CREPORTHEADER
        {
            get { return _CREPORTHEADER; }
            set { SetValue(ref _CREPORTHEADER, value, "CREPORTHEADER"); }
        }

        /// <summary>
        /// The slip bounds are strings, not numbers, and are stored without parsing or comparison,
        /// so an empty or reversed range is kept as given.
        /// </summary>
        private string _CSLIPFROM;
        [DataMember]
        public string CSLIPFROM
        {
            get { return _CSLIPFROM; }
            set { SetValue(ref _CSLIPFROM, value, "CSLIPFROM"); }
        }

        private string _CSLIPTO;
        [DataMember]
        public string CSLIPTO
        {
            get { return _CSLIPTO; }
            set { SetValue(ref _CSLIPTO, value, "CSLIPTO"); }
        }

        /// <summary>
        /// Left unset, CurrWindowType holds the WindowType value 0, whether or not that enum names
        /// a member for it.
        /// </summary>
        private BelmeRa.Model.WindowType _CurrWindowType;
        [DataMember]
        public BelmeRa.Model.WindowType CurrWindowType
        {
            get { return _CurrWindowType; }
            set { SetValue(ref _CurrWindowType, value, "CurrWindowType"); }
        }

        /// <summary>
        /// NFILETYPE, NREFRESHSTAGE and NTRANSNATURE are plain ints with no range checks, and each
        /// reads 0 until set.
        /// </summary>
        private int _NFILETYPE;
        [DataMember]
        public int NFILETYPE
        {
            get { return _NFILETYPE; }
            set { SetValue(ref _NFILETYPE, value, "NFILETYPE"); }
        }

        private int _NREFRESHSTAGE;
        [DataMember]
        public int NREFRESHSTAGE
        {
            get { return _NREFRESHSTAGE; }
            set { SetValue(ref _NREFRESHSTAGE, value, "NREFRESHSTAGE"); }
        }

        private int _NTRANSNATURE;
        [DataMember]
        public int NTRANSNATURE
        {
            get { return _NTRANSNATURE; }
            set { SetValue(ref _NTRANSNATURE, value, "NTRANSNATURE"); }
        }
    }
}
