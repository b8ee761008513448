/*
 * Collects a client BO id, an operator, a slip number, a status, three dates and several int
 * cheque and firm numbers as one serializable record. Every property stores through SetValue, and
 * none is computed from another.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters
{
    [DataContract]
    public class DISVerifyUnverifySC : ModelBase<DISVerifyUnverifySC>
    {
        private string _CCLIENTBOID;
        [DataMember]
        public string CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }

        private string _COPERATOR;
        [DataMember]
        public string COPERATOR
        {
            get { return _COPERATOR; }
            set { SetValue(ref _COPERATOR, value, "COPERATOR"); }
        }

        private string _CSLIPNO;
        [DataMember]
        public string CSLIPNO
        {
            get { return _CSLIPNO; }
            set { SetValue(ref _CSLIPNO, value, "CSLIPNO"); }
        }

        private string _CSTATUS;
        [DataMember]
        public string CSTATUS
        {
            get { return _CSTATUS; }
            set { SetValue(ref _CSTATUS, value, "CSTATUS"); }
        }

        /// <summary>
        /// DFROMDATE, DISSUEDATE and DTODATE are non-nullable, so an unset date reads
        /// DateTime.MinValue; nothing here checks that DFROMDATE comes before DTODATE.
        /// </summary>
        private DateTime _DFROMDATE;
        [DataMember]
        public DateTime DFROMDATE
        {
            get { return _DFROMDATE; }
            set { SetValue(ref _DFROMDATE, value, "DFROMDATE"); }
        }

        private DateTime _DISSUEDATE;
        [DataMember]
        public DateTime DISSUEDATE
        {
            get { return _DISSUEDATE; }
            set { SetValue(ref _DISSUEDATE, value, "DISSUEDATE"); }
        }

        private DateTime _DTODATE;
        [DataMember]
        public DateTime DTODATE
        {
            get { return _DTODATE; }
            set { SetValue(ref _DTODATE, value, "DTODATE"); }
        }

        private int _NBOOKNO;
        [DataMember]
        public int NBOOKNO
        {
            get { return _NBOOKNO; }
            set { SetValue(ref _NBOOKNO, value, "NBOOKNO"); }
        }

        private int _NENDCHEQUENO;
        [DataMember]
        public int NENDCHEQUENO
        {
            get { return _NENDCHEQUENO; }
            set { SetValue(ref _NENDCHEQUENO, value, "NENDCHEQUENO"); }
        }

        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        private int _NSTARTCHEQUENO;
        [DataMember]
        public int NSTARTCHEQUENO
        {
            get { return _NSTARTCHEQUENO; }
            set { SetValue(ref _NSTARTCHEQUENO, value, "NSTARTCHEQUENO"); }
        }

        /// <summary>
        /// NSTARTCHEQUENO, NENDCHEQUENO and NTOTALCHEQUES are set independently, and nothing
        /// derives the total from the range; a start of 101 and an end of 150 do not by themselves
        /// make this 50.
        /// </summary>
        private int _NTOTALCHEQUES;
        [DataMember]
        public int NTOTALCHEQUES
        {
            get { return _NTOTALCHEQUES; }
            set { SetValue(ref _NTOTALCHEQUES, value, "NTOTALCHEQUES"); }
        }
    }
}
