/*
 * Holds account details as a data contract: branch, client code and name, a status with its
 * description, a joint holder, opening and closing dates, an int index, a sort string, a string
 * date field and a nullable birth date. Each value is written through SetValue.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    [DataContract]
    public class ReportBoSetupMasterSC : ModelBase<ReportBoSetupMasterSC>
    {
        private string _CBRANCHNAME;
        [DataMember]
        public string CBRANCHNAME
        {
            get { return _CBRANCHNAME; }
            set { SetValue(ref _CBRANCHNAME, value, "CBRANCHNAME"); }
        }

        private string _CCLIENTCODE;
        [DataMember]
        public string CCLIENTCODE
        {
            get { return _CCLIENTCODE; }
            set { SetValue(ref _CCLIENTCODE, value, "CCLIENTCODE"); }
        }

        private string _CCLIENTNAME;
        [DataMember]
        public string CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set { SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME"); }
        }

        private string _CDPSTATUS;
        [DataMember]
        public string CDPSTATUS
        {
            get { return _CDPSTATUS; }
            set { SetValue(ref _CDPSTATUS, value, "CDPSTATUS"); }
        }

        private string _CDPSTATUSDESCRIPTION;
        [DataMember]
        public string CDPSTATUSDESCRIPTION
        {
            get { return _CDPSTATUSDESCRIPTION; }
            set { SetValue(ref _CDPSTATUSDESCRIPTION, value, "CDPSTATUSDESCRIPTION"); }
        }

        private string _CJOINTHOLDER;
        [DataMember]
        public string CJOINTHOLDER
        {
            get { return _CJOINTHOLDER; }
            set { SetValue(ref _CJOINTHOLDER, value, "CJOINTHOLDER"); }
        }

        /// <summary>
        /// The closing date is nullable while the opening date is not, so null marks a missing
        /// closing date, whereas an unset opening date reads as DateTime.MinValue.
        /// </summary>
        private DateTime? _DACCOUNTCLOSINGDATE;
        [DataMember]
        public DateTime? DACCOUNTCLOSINGDATE
        {
            get { return _DACCOUNTCLOSINGDATE; }
            set { SetValue(ref _DACCOUNTCLOSINGDATE, value, "DACCOUNTCLOSINGDATE"); }
        }

        private DateTime _DACCOUNTOPENINGDATE;
        [DataMember]
        public DateTime DACCOUNTOPENINGDATE
        {
            get { return _DACCOUNTOPENINGDATE; }
            set { SetValue(ref _DACCOUNTOPENINGDATE, value, "DACCOUNTOPENINGDATE"); }
        }

        /// <summary>
        /// INDEX is an int and SPECIALINDEXFORSORT a string, and each is set independently of the
        /// other.
        /// </summary>
        private int _INDEX;
        [DataMember]
        public int INDEX
        {
            get { return _INDEX; }
            set { SetValue(ref _INDEX, value, "INDEX"); }
        }

        /// <summary>
        /// As a string this orders textually unless converted; in ordinal comparison "10" comes
        /// before "9".
        /// </summary>
        private string _SPECIALINDEXFORSORT;
        [DataMember]
        public string SPECIALINDEXFORSORT
        {
            get { return _SPECIALINDEXFORSORT; }
            set { SetValue(ref _SPECIALINDEXFORSORT, value, "SPECIALINDEXFORSORT"); }
        }

        /// <summary>
        /// cmajordate is a string, not a DateTime, so no date parsing happens in this class when it
        /// is set.
        /// </summary>
        private string _cmajordate;
        [DataMember]
        public string cmajordate
        {
            get { return _cmajordate; }
            set { SetValue(ref _cmajordate, value, "cmajordate"); }
        }

        /// <summary>
        /// ddateofbirth is nullable, so null stays distinct from any real date.
        /// </summary>
        private DateTime? _ddateofbirth;
        [DataMember]
        public DateTime? ddateofbirth
        {
            get { return _ddateofbirth; }
            set { SetValue(ref _ddateofbirth, value, "ddateofbirth"); }
        }
    }
}
