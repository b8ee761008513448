/*
 * Data contract for one row with eleven strings, three ints and a double. Every property follows
 * the same pattern: a private backing field is read directly and written through ModelBase's
 * SetValue, with the property name passed as a literal.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.MISReports
{
    [DataContract]
    public class ReportHoldingPatternSC : ModelBase<ReportHoldingPatternSC>
    {
        private string _CBRANCHCODE;
        [DataMember]
        public string CBRANCHCODE
        {
            get { return _CBRANCHCODE; }
            set { SetValue(ref _CBRANCHCODE, value, "CBRANCHCODE"); }
        }

        private string _CBRANCHNAME;
        [DataMember]
        public string CBRANCHNAME
        {
            get { return _CBRANCHNAME; }
            set { SetValue(ref _CBRANCHNAME, value, "CBRANCHNAME"); }
        }

        /// <summary>
        /// DISPLAY_CCLIENTBOID and DISPLAY_CCLIENTNAME below are separate fields, so setting this
        /// pair never changes that pair, and the reverse holds too.
        /// </summary>
        private string _CCLIENTBOID;
        [DataMember]
        public string CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }

        private string _CCLIENTNAME;
        [DataMember]
        public string CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set { SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME"); }
        }

        private string _CFAMILYCODE;
        [DataMember]
        public string CFAMILYCODE
        {
            get { return _CFAMILYCODE; }
            set { SetValue(ref _CFAMILYCODE, value, "CFAMILYCODE"); }
        }

        private string _CFAMILYNAME;
        [DataMember]
        public string CFAMILYNAME
        {
            get { return _CFAMILYNAME; }
            set { SetValue(ref _CFAMILYNAME, value, "CFAMILYNAME"); }
        }

        private string _CISINCODE;
        [DataMember]
        public string CISINCODE
        {
            get { return _CISINCODE; }
            set { SetValue(ref _CISINCODE, value, "CISINCODE"); }
        }

        private string _CIXREVANCODE;
        [DataMember]
        public string CIXREVANCODE
        {
            get { return _CIXREVANCODE; }
            set { SetValue(ref _CIXREVANCODE, value, "CIXREVANCODE"); }
        }

        /// <summary>
        /// An int balance: zero is both the default and a valid value, so an unset row and a zero
        /// balance look the same.
        /// </summary>
        private int _NFREEBAL;
        [DataMember]
        public int NFREEBAL
        {
            get { return _NFREEBAL; }
            set { SetValue(ref _NFREEBAL, value, "NFREEBAL"); }
        }

        private int _NHOLDINGTYPE;
        [DataMember]
        public int NHOLDINGTYPE
        {
            get { return _NHOLDINGTYPE; }
            set { SetValue(ref _NHOLDINGTYPE, value, "NHOLDINGTYPE"); }
        }

        /// <summary>
        /// Declared int, so a fractional source value must be converted first; a cast of 12.5
        /// truncates it to 12 before it reaches this property.
        /// </summary>
        private int _NPER;
        [DataMember]
        public int NPER
        {
            get { return _NPER; }
            set { SetValue(ref _NPER, value, "NPER"); }
        }

        /// <summary>
        /// A double keeps large magnitudes but not exact decimal fractions; for example, 0.1 + 0.2
        /// evaluates to 0.30000000000000004.
        /// </summary>
        private double _NVAL;
        [DataMember]
        public double NVAL
        {
            get { return _NVAL; }
            set { SetValue(ref _NVAL, value, "NVAL"); }
        }

        private string _CDPMCODE;
        [DataMember]
        public string CDPMCODE
        {
            get { return _CDPMCODE; }
            set { SetValue(ref _CDPMCODE, value, "CDPMCODE"); }
        }

        /// <summary>
        /// This display copy is stored apart from CCLIENTBOID, and the SetValue literal keeps the
        /// property name's underscore form exactly.
        /// </summary>
        private string _DISPLAY_CCLIENTBOID;
        [DataMember]
        public string DISPLAY_CCLIENTBOID
        {
            get { return _DISPLAY_CCLIENTBOID; }
            set { SetValue(ref _DISPLAY_CCLIENTBOID, value, "DISPLAY_CCLIENTBOID"); }
        }

        private string _DISPLAY_CCLIENTNAME;
        [DataMember]
        public string DISPLAY_CCLIENTNAME
        {
            get { return _DISPLAY_CCLIENTNAME; }
            set { SetValue(ref _DISPLAY_CCLIENTNAME, value, "DISPLAY_CCLIENTNAME"); }
        }
    }
}
