/*
 * Carries one client's branch change: client id and name, the old and new branch code and the old
 * and new family code, all as strings. Old and new values sit side by side so a single instance
 * describes the whole change, and nothing here requires them to differ.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Utilities
{
    [DataContract]
    public class BranchChangeSC : ModelBase<BranchChangeSC>
    {
        private string _CBRANCHCODENEW;
        [DataMember]
        public string CBRANCHCODENEW
        {
            get { return _CBRANCHCODENEW; }
            set { SetValue(ref _CBRANCHCODENEW, value, "CBRANCHCODENEW"); }
        }

        private string _CBRANCHCODEOLD;
        [DataMember]
        public string CBRANCHCODEOLD
        {
            get { return _CBRANCHCODEOLD; }
            set { SetValue(ref _CBRANCHCODEOLD, value, "CBRANCHCODEOLD"); }
        }

        /// <summary>
        /// This is a string here, unlike the int CCLIENTBOID in AuditTrailSC, so leading zeros and
        /// non-digit text are kept as given.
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

        private string _CFAMILYCODENEW;
        [DataMember]
        public string CFAMILYCODENEW
        {
            get { return _CFAMILYCODENEW; }
            set { SetValue(ref _CFAMILYCODENEW, value, "CFAMILYCODENEW"); }
        }

        private string _CFAMILYCODEOLD;
        [DataMember]
        public string CFAMILYCODEOLD
        {
            get { return _CFAMILYCODEOLD; }
            set { SetValue(ref _CFAMILYCODEOLD, value, "CFAMILYCODEOLD"); }
        }
    }
}
