/*
 * Describes one alert row for an account as a data contract. It holds account and participant
 * identifiers; open, last-transaction and closed dates; current and previous status; holding and
 * transaction values with their percentages; beneficiary details; and who last updated the row on
 * the web, and when. Dates are kept as strings and amounts as decimals, so the class neither
 * parses dates nor rounds amounts. Each setter passes its name as a literal to SetValue, and each
 * property is serialized under its own name. A rename must therefore be mirrored in both the
 * literal and every consumer of the contract.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.InspectionReports
{
    [DataContract]
    public class CDSLFIUAlertsSC : ModelBase<CDSLFIUAlertsSC>
    {
        /// <summary>
        /// Identifiers are strings, so leading zeros in an account number survive serialization.
        /// </summary>
        private string _CBOCACCOUNTNO;
        [DataMember]
        public string CBOCACCOUNTNO
        {
            get { return _CBOCACCOUNTNO; }
            set { SetValue(ref _CBOCACCOUNTNO, value, "CBOCACCOUNTNO"); }
        }

        private string _CPARTICIPANT;
        [DataMember]
        public string CPARTICIPANT
        {
            get { return _CPARTICIPANT; }
            set { SetValue(ref _CPARTICIPANT, value, "CPARTICIPANT"); }
        }

        /// <summary>
        /// The open date is kept as text. Comparing it with CLASTTRANSDATE or CBOAOCLOSEDDATE needs
        /// parsing first, because strings compare character by character, not by calendar order.
        /// </summary>
        private string _CBOAOPENDATE;
        [DataMember]
        public string CBOAOPENDATE
        {
            get { return _CBOAOPENDATE; }
            set { SetValue(ref _CBOAOPENDATE, value, "CBOAOPENDATE"); }
        }

        private string _CLASTTRANSDATE;
        [DataMember]
        public string CLASTTRANSDATE
        {
            get { return _CLASTTRANSDATE; }
            set { SetValue(ref _CLASTTRANSDATE, value, "CLASTTRANSDATE"); }
        }

        /// <summary>
        /// A day count held as an int. When unset it reads 0, the same as a count of zero days.
        /// </summary>
        private int _NCLOSEDINDAYS;
        [DataMember]
        public int NCLOSEDINDAYS
        {
            get { return _NCLOSEDINDAYS; }
            set { SetValue(ref _NCLOSEDINDAYS, value, "NCLOSEDINDAYS"); }
        }

        /// <summary>
        /// Decimal amounts avoid the binary rounding a double would bring. An unset amount reads 0.
        /// </summary>
        private decimal _NTRANSACTIONALVALUE;
        [DataMember]
        public decimal NTRANSACTIONALVALUE
        {
            get { return _NTRANSACTIONALVALUE; }
            set { SetValue(ref _NTRANSACTIONALVALUE, value, "NTRANSACTIONALVALUE"); }
        }

        private string _CBOAOSTATUS;
        [DataMember]
        public string CBOAOSTATUS
        {
            get { return _CBOAOSTATUS; }
            set { SetValue(ref _CBOAOSTATUS, value, "CBOAOSTATUS"); }
        }

        private decimal _NBOAHOLDING;
        [DataMember]
        public decimal NBOAHOLDING
        {
            get { return _NBOAHOLDING; }
            set { SetValue(ref _NBOAHOLDING, value, "NBOAHOLDING"); }
        }

        /// <summary>
        /// Both percentages are stored values, not computed from NBOAHOLDING or
        /// NTRANSACTIONALVALUE. Changing an amount does not update them.
        /// </summary>
        private decimal _NHOLDINGPERCENT;
        [DataMember]
        public decimal NHOLDINGPERCENT
        {
            get { return _NHOLDINGPERCENT; }
            set { SetValue(ref _NHOLDINGPERCENT, value, "NHOLDINGPERCENT"); }
        }

        private decimal _NTRANVALUEPERCENT;
        [DataMember]
        public decimal NTRANVALUEPERCENT
        {
            get { return _NTRANVALUEPERCENT; }
            set { SetValue(ref _NTRANVALUEPERCENT, value, "NTRANVALUEPERCENT"); }
        }

        private decimal _NDEMATVALUE;
        [DataMember]
        public decimal NDEMATVALUE
        {
            get { return _NDEMATVALUE; }
            set { SetValue(ref _NDEMATVALUE, value, "NDEMATVALUE"); }
        }

        private string _CAOAANKETYPE;
        [DataMember]
        public string CAOAANKETYPE
        {
            get { return _CAOAANKETYPE; }
            set { SetValue(ref _CAOAANKETYPE, value, "CAOAANKETYPE"); }
        }

        /// <summary>
        /// The previous status sits beside CDPSTATUS. The class keeps no history beyond these two
        /// values.
        /// </summary>
        private string _CPREVIOUSDPSTATUS;
        [DataMember]
        public string CPREVIOUSDPSTATUS
        {
            get { return _CPREVIOUSDPSTATUS; }
            set { SetValue(ref _CPREVIOUSDPSTATUS, value, "CPREVIOUSDPSTATUS"); }
        }

        /// <summary>
        /// The web update time is text and the updater is a name string. The class fills in neither
        /// one itself.
        /// </summary>
        private string _CWEBUPDATEDON;
        [DataMember]
        public string CWEBUPDATEDON
        {
            get { return _CWEBUPDATEDON; }
            set { SetValue(ref _CWEBUPDATEDON, value, "CWEBUPDATEDON"); }
        }

        private string _CWEBUPDATEDBY;
        [DataMember]
        public string CWEBUPDATEDBY
        {
            get { return _CWEBUPDATEDBY; }
            set { SetValue(ref _CWEBUPDATEDBY, value, "CWEBUPDATEDBY"); }
        }

        private string _CBOAOCLOSEDDATE;
        [DataMember]
        public string CBOAOCLOSEDDATE
        {
            get { return _CBOAOCLOSEDDATE; }
            set { SetValue(ref _CBOAOCLOSEDDATE, value, "CBOAOCLOSEDDATE"); }
        }

        /// <summary>
        /// Residential status, beneficiary type and institution type are free text. No fixed set of
        /// values is enforced here.
        /// </summary>
        private string _CRESIDENTIALSTATUSDESC;
        [DataMember]
        public string CRESIDENTIALSTATUSDESC
        {
            get { return _CRESIDENTIALSTATUSDESC; }
            set { SetValue(ref _CRESIDENTIALSTATUSDESC, value, "CRESIDENTIALSTATUSDESC"); }
        }

        private string _CBENEFICIARYTYPE;
        [DataMember]
        public string CBENEFICIARYTYPE
        {
            get { return _CBENEFICIARYTYPE; }
            set { SetValue(ref _CBENEFICIARYTYPE, value, "CBENEFICIARYTYPE"); }
        }

        private string _CINSTITUTIONTYPE;
        [DataMember]
        public string CINSTITUTIONTYPE
        {
            get { return _CINSTITUTIONTYPE; }
            set { SetValue(ref _CINSTITUTIONTYPE, value, "CINSTITUTIONTYPE"); }
        }

        private string _CGSTNO;
        [DataMember]
        public string CGSTNO
        {
            get { return _CGSTNO; }
            set { SetValue(ref _CGSTNO, value, "CGSTNO"); }
        }

        private string _CBENEFICIARYNAME;
        [DataMember]
        public string CBENEFICIARYNAME
        {
            get { return _CBENEFICIARYNAME; }
            set { SetValue(ref _CBENEFICIARYNAME, value, "CBENEFICIARYNAME"); }
        }

        /// <summary>
        /// CUCC is a string like the other identifiers and is set independently of CBOCACCOUNTNO.
        /// </summary>
        private string _CUCC;
        [DataMember]
        public string CUCC
        {
            get { return _CUCC; }
            set { SetValue(ref _CUCC, value, "CUCC"); }
        }

        private string _CDPSTATUS;
        [DataMember]
        public string CDPSTATUS
        {
            get { return _CDPSTATUS; }
            set { SetValue(ref _CDPSTATUS, value, "CDPSTATUS"); }
        }

        /// <summary>
        /// CPANNO is an unvalidated string.
        /// </summary>
        private string _CPANNO;
        [DataMember]
        public string CPANNO
        {
            get { return _CPANNO; }
            set { SetValue(ref _CPANNO, value, "CPANNO"); }
        }
    }
}
