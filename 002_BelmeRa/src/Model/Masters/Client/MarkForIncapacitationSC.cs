/*
 * Carries a date range, two strings and five double figures as a data contract, each property
 * routed through the inherited SetValue with its own name. The dates are nullable and the figures
 * default to 0 when unset. The class computes nothing from them and checks none of them.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters.Client
{
    [DataContract]
    public class MarkForIncapacitationSC : ModelBase<MarkForIncapacitationSC>
    {
        private string _CFHINCAPINDICATOR;
        [DataMember]
        public string CFHINCAPINDICATOR
        {
            get { return _CFHINCAPINDICATOR; }
            set { SetValue(ref _CFHINCAPINDICATOR, value, "CFHINCAPINDICATOR"); }
        }

        private string _CMarkForIncapacitationRevertStatus;
        [DataMember]
        public string CMarkForIncapacitationRevertStatus
        {
            get { return _CMarkForIncapacitationRevertStatus; }
            set { SetValue(ref _CMarkForIncapacitationRevertStatus, value, "CMarkForIncapacitationRevertStatus"); }
        }

        /// <summary>
        /// Both ends of the range are nullable and unchecked, so DINCAPDATEFROM may be null, or
        /// later than DINCAPDATETO, unless the caller prevents it.
        /// </summary>
        private DateTime? _DINCAPDATEFROM;
        [DataMember]
        public DateTime? DINCAPDATEFROM
        {
            get { return _DINCAPDATEFROM; }
            set { SetValue(ref _DINCAPDATEFROM, value, "DINCAPDATEFROM"); }
        }

        private DateTime? _DINCAPDATETO;
        [DataMember]
        public DateTime? DINCAPDATETO
        {
            get { return _DINCAPDATETO; }
            set { SetValue(ref _DINCAPDATETO, value, "DINCAPDATETO"); }
        }

        /// <summary>
        /// Stored as a double, which is binary floating point: 0.1 + 0.2 gives 0.30000000000000004,
        /// so arithmetic on these figures can carry small rounding errors.
        /// </summary>
        private double _NABSLIMITFORINCAP;
        [DataMember]
        public double NABSLIMITFORINCAP
        {
            get { return _NABSLIMITFORINCAP; }
            set { SetValue(ref _NABSLIMITFORINCAP, value, "NABSLIMITFORINCAP"); }
        }

        /// <summary>
        /// Stored independently of the other limits; setting NABSLIMITFORINCAP or
        /// NUTILABSLIMITFORINCAP does not change it.
        /// </summary>
        private double _NBALABSLIMITFORINCAP;
        [DataMember]
        public double NBALABSLIMITFORINCAP
        {
            get { return _NBALABSLIMITFORINCAP; }
            set { SetValue(ref _NBALABSLIMITFORINCAP, value, "NBALABSLIMITFORINCAP"); }
        }

        /// <summary>
        /// Like every double here, it reads 0 when unset.
        /// </summary>
        private double _NINCAPNNOMINEENO;
        [DataMember]
        public double NINCAPNNOMINEENO
        {
            get { return _NINCAPNNOMINEENO; }
            set { SetValue(ref _NINCAPNNOMINEENO, value, "NINCAPNNOMINEENO"); }
        }

        private double _NPCTLIMITFORINCAP;
        [DataMember]
        public double NPCTLIMITFORINCAP
        {
            get { return _NPCTLIMITFORINCAP; }
            set { SetValue(ref _NPCTLIMITFORINCAP, value, "NPCTLIMITFORINCAP"); }
        }

        private double _NUTILABSLIMITFORINCAP;
        [DataMember]
        public double NUTILABSLIMITFORINCAP
        {
            get { return _NUTILABSLIMITFORINCAP; }
            set { SetValue(ref _NUTILABSLIMITFORINCAP, value, "NUTILABSLIMITFORINCAP"); }
        }
    }
}
