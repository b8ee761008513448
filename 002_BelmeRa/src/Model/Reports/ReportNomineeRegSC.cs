/*
 * Holds one row of a nominee register report: the client's BOID and name, the nominee's address
 * lines, city, state, country and PIN, a minor flag with a date of birth, a remark, and numeric
 * register and serial numbers. Each property reads its backing field directly and writes through
 * the inherited SetValue with the field by ref, the value and the property name. All properties
 * are DataMember, so the full row is serialized under the property names.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    /// <summary>
    /// Opt-in serialization: only DataMember properties travel, under names taken from the
    /// properties themselves.
    /// </summary>
    [DataContract]
    public class ReportNomineeRegSC : ModelBase<ReportNomineeRegSC>
    {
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

        /// <summary>
        /// CMINOR is a string flag, so this type does not fix its allowed values; any text, null
        /// included, is accepted.
        /// </summary>
        private string _CMINOR;
        [DataMember]
        public string CMINOR
        {
            get { return _CMINOR; }
            set { SetValue(ref _CMINOR, value, "CMINOR"); }
        }

        private string _CNOMINEEADDRESS1;
        [DataMember]
        public string CNOMINEEADDRESS1
        {
            get { return _CNOMINEEADDRESS1; }
            set { SetValue(ref _CNOMINEEADDRESS1, value, "CNOMINEEADDRESS1"); }
        }

        private string _CNOMINEEADDRESS2;
        [DataMember]
        public string CNOMINEEADDRESS2
        {
            get { return _CNOMINEEADDRESS2; }
            set { SetValue(ref _CNOMINEEADDRESS2, value, "CNOMINEEADDRESS2"); }
        }

        private string _CNOMINEEADDRESS3;
        [DataMember]
        public string CNOMINEEADDRESS3
        {
            get { return _CNOMINEEADDRESS3; }
            set { SetValue(ref _CNOMINEEADDRESS3, value, "CNOMINEEADDRESS3"); }
        }

        private string _CNOMINEECITY;
        [DataMember]
        public string CNOMINEECITY
        {
            get { return _CNOMINEECITY; }
            set { SetValue(ref _CNOMINEECITY, value, "CNOMINEECITY"); }
        }

        private string _CNOMINEECOUNTRY;
        [DataMember]
        public string CNOMINEECOUNTRY
        {
            get { return _CNOMINEECOUNTRY; }
            set { SetValue(ref _CNOMINEECOUNTRY, value, "CNOMINEECOUNTRY"); }
        }

        private string _CNOMINEEPIN;
        [DataMember]
        public string CNOMINEEPIN
        {
            get { return _CNOMINEEPIN; }
            set { SetValue(ref _CNOMINEEPIN, value, "CNOMINEEPIN"); }
        }

        private string _CNOMINEESTATE;
        [DataMember]
        public string CNOMINEESTATE
        {
            get { return _CNOMINEESTATE; }
            set { SetValue(ref _CNOMINEESTATE, value, "CNOMINEESTATE"); }
        }

        private string _CREMARK;
        [DataMember]
        public string CREMARK
        {
            get { return _CREMARK; }
            set { SetValue(ref _CREMARK, value, "CREMARK"); }
        }

        /// <summary>
        /// DMINORDATEOFBIRTH is nullable, so a row can leave the date empty; it stays null until
        /// set, unlike the int members, which default to 0.
        /// </summary>
        private DateTime? _DMINORDATEOFBIRTH;
        [DataMember]
        public DateTime? DMINORDATEOFBIRTH
        {
            get { return _DMINORDATEOFBIRTH; }
            set { SetValue(ref _DMINORDATEOFBIRTH, value, "DMINORDATEOFBIRTH"); }
        }

        private int _INDEX;
        [DataMember]
        public int INDEX
        {
            get { return _INDEX; }
            set { SetValue(ref _INDEX, value, "INDEX"); }
        }

        /// <summary>
        /// NREGNO and NSERIALNO are separate int counters that default to 0; nothing here ties one
        /// to the other or to INDEX.
        /// </summary>
        private int _NREGNO;
        [DataMember]
        public int NREGNO
        {
            get { return _NREGNO; }
            set { SetValue(ref _NREGNO, value, "NREGNO"); }
        }

        private int _NSERIALNO;
        [DataMember]
        public int NSERIALNO
        {
            get { return _NSERIALNO; }
            set { SetValue(ref _NSERIALNO, value, "NSERIALNO"); }
        }
    }
}
