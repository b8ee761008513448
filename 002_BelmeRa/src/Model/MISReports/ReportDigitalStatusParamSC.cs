/*
 * Request values for a digital status report: twelve members typed object, a from and to date, the
 * IsMultiDP flag and a firm number. Each is backed by a private field, serialized as a data member
 * and set through the inherited SetValue with its name as a literal string.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.MISReports
{
    [DataContract]
    public class ReportDigitalStatusParamSC : ModelBase<ReportDigitalStatusParamSC>
    {
        /// <summary>
        /// Typed object, so any value fits. The data-contract serializer records the runtime type
        /// with the value, and a type it does not already know must be declared as a known type or
        /// serialization fails.
        /// </summary>
        private object _CCITY;
        [DataMember]
        public object CCITY
        {
            get { return _CCITY; }
            set { SetValue(ref _CCITY, value, "CCITY"); }
        }

        private object _CCOUNTRY;
        [DataMember]
        public object CCOUNTRY
        {
            get { return _CCOUNTRY; }
            set { SetValue(ref _CCOUNTRY, value, "CCOUNTRY"); }
        }

        /// <summary>
        /// Nothing here checks what kind of value is stored; a string, a number or null are all
        /// kept as given.
        /// </summary>
        private object _CEMAIL;
        [DataMember]
        public object CEMAIL
        {
            get { return _CEMAIL; }
            set { SetValue(ref _CEMAIL, value, "CEMAIL"); }
        }

        /// <summary>
        /// CFROM and CTO are separate from the DateTime members DFROMDATE and DTODATE, so setting
        /// one pair leaves the other unchanged.
        /// </summary>
        private object _CFROM;
        [DataMember]
        public object CFROM
        {
            get { return _CFROM; }
            set { SetValue(ref _CFROM, value, "CFROM"); }
        }

        private object _CINTHENAMEOF;
        [DataMember]
        public object CINTHENAMEOF
        {
            get { return _CINTHENAMEOF; }
            set { SetValue(ref _CINTHENAMEOF, value, "CINTHENAMEOF"); }
        }

        private object _CISSUEBY;
        [DataMember]
        public object CISSUEBY
        {
            get { return _CISSUEBY; }
            set { SetValue(ref _CISSUEBY, value, "CISSUEBY"); }
        }

        private object _CISSUERSTATE;
        [DataMember]
        public object CISSUERSTATE
        {
            get { return _CISSUERSTATE; }
            set { SetValue(ref _CISSUERSTATE, value, "CISSUERSTATE"); }
        }

        private object _CISSUETO;
        [DataMember]
        public object CISSUETO
        {
            get { return _CISSUETO; }
            set { SetValue(ref _CISSUETO, value, "CISSUETO"); }
        }

        private object _CPURPOSE;
        [DataMember]
        public object CPURPOSE
        {
            get { return _CPURPOSE; }
            set { SetValue(ref _CPURPOSE, value, "CPURPOSE"); }
        }

        private object _CSTATE;
        [DataMember]
        public object CSTATE
        {
            get { return _CSTATE; }
            set { SetValue(ref _CSTATE, value, "CSTATE"); }
        }

        private object _CTO;
        [DataMember]
        public object CTO
        {
            get { return _CTO; }
            set { SetValue(ref _CTO, value, "CTO"); }
        }

        /// <summary>
        /// CVERSION is object-typed like the other text members, so its value is not checked or
        /// converted here.
        /// </summary>
        private object _CVERSION;
        [DataMember]
        public object CVERSION
        {
            get { return _CVERSION; }
            set { SetValue(ref _CVERSION, value, "CVERSION"); }
        }

        /// <summary>
        /// The dates are non-nullable and hold DateTime.MinValue until assigned.
        /// </summary>
        private DateTime _DFROMDATE;
        [DataMember]
        public DateTime DFROMDATE
        {
            get { return _DFROMDATE; }
            set { SetValue(ref _DFROMDATE, value, "DFROMDATE"); }
        }

        private DateTime _DTODATE;
        [DataMember]
        public DateTime DTODATE
        {
            get { return _DTODATE; }
            set { SetValue(ref _DTODATE, value, "DTODATE"); }
        }

        /// <summary>
        /// Defaults to false when the request never sets it.
        /// </summary>
        private bool _IsMultiDP;
        [DataMember]
        public bool IsMultiDP
        {
            get { return _IsMultiDP; }
            set { SetValue(ref _IsMultiDP, value, "IsMultiDP"); }
        }

        /// <summary>
        /// The firm number reads 0 if never set, and nothing here rejects that value.
        /// </summary>
        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }
    }
}
