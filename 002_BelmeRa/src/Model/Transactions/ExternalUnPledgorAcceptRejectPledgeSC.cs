/*
 * Holds one record of text identifiers, names, dates and numbers as data-contract properties, with
 * every assignment passed through the inherited SetValue along with the property's name. The class
 * does no validation, so an instance can be sent with any mix of null strings and default dates or
 * numbers.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    /// <summary>
    /// Member names such as CISINCODE and CSTATUSFLAG also appear as contract names in other
    /// classes, but each class is its own contract, so a value does not move between them unless
    /// code copies it.
    /// </summary>
    [DataContract]
    public class ExternalUnPledgorAcceptRejectPledgeSC : ModelBase<ExternalUnPledgorAcceptRejectPledgeSC>
    {
        private string _CDEMATADDRESS;
        [DataMember]
        public string CDEMATADDRESS
        {
            get { return _CDEMATADDRESS; }
            set { SetValue(ref _CDEMATADDRESS, value, "CDEMATADDRESS"); }
        }

        private string _CISINCODE;
        [DataMember]
        public string CISINCODE
        {
            get { return _CISINCODE; }
            set { SetValue(ref _CISINCODE, value, "CISINCODE"); }
        }

        private string _CISINSHORTNAME;
        [DataMember]
        public string CISINSHORTNAME
        {
            get { return _CISINSHORTNAME; }
            set { SetValue(ref _CISINSHORTNAME, value, "CISINSHORTNAME"); }
        }

        private string _CPLEDGEEBOID;
        [DataMember]
        public string CPLEDGEEBOID
        {
            get { return _CPLEDGEEBOID; }
            set { SetValue(ref _CPLEDGEEBOID, value, "CPLEDGEEBOID"); }
        }

        /// <summary>
        /// CPLEDGEENAME and CPLEDGORNAME are free text with no length or format rule applied here.
        /// </summary>
        private string _CPLEDGEENAME;
        [DataMember]
        public string CPLEDGEENAME
        {
            get { return _CPLEDGEENAME; }
            set { SetValue(ref _CPLEDGEENAME, value, "CPLEDGEENAME"); }
        }

        private string _CPLEDGEREASON;
        [DataMember]
        public string CPLEDGEREASON
        {
            get { return _CPLEDGEREASON; }
            set { SetValue(ref _CPLEDGEREASON, value, "CPLEDGEREASON"); }
        }

        private string _CPLEDGORBOID;
        [DataMember]
        public string CPLEDGORBOID
        {
            get { return _CPLEDGORBOID; }
            set { SetValue(ref _CPLEDGORBOID, value, "CPLEDGORBOID"); }
        }

        private string _CPLEDGORNAME;
        [DataMember]
        public string CPLEDGORNAME
        {
            get { return _CPLEDGORNAME; }
            set { SetValue(ref _CPLEDGORNAME, value, "CPLEDGORNAME"); }
        }

        private string _CSTATUSFLAG;
        [DataMember]
        public string CSTATUSFLAG
        {
            get { return _CSTATUSFLAG; }
            set { SetValue(ref _CSTATUSFLAG, value, "CSTATUSFLAG"); }
        }

        /// <summary>
        /// All three dates in this class are non-nullable, so an instance built without them is
        /// written with DateTime.MinValue in each, not with an empty value.
        /// </summary>
        private DateTime _DDATEOFPLEDGE;
        [DataMember]
        public DateTime DDATEOFPLEDGE
        {
            get { return _DDATEOFPLEDGE; }
            set { SetValue(ref _DDATEOFPLEDGE, value, "DDATEOFPLEDGE"); }
        }

        private DateTime _DPLEDGEEXPDATE;
        [DataMember]
        public DateTime DPLEDGEEXPDATE
        {
            get { return _DPLEDGEEXPDATE; }
            set { SetValue(ref _DPLEDGEEXPDATE, value, "DPLEDGEEXPDATE"); }
        }

        private DateTime _DTRANSACTIONDATE;
        [DataMember]
        public DateTime DTRANSACTIONDATE
        {
            get { return _DTRANSACTIONDATE; }
            set { SetValue(ref _DTRANSACTIONDATE, value, "DTRANSACTIONDATE"); }
        }

        /// <summary>
        /// NCLOSINGRATE is an int, so a fractional rate cannot be stored and must be converted
        /// before assignment, whereas NPLEDGEQUANTITY below is a double and keeps fractions.
        /// </summary>
        private int _NCLOSINGRATE;
        [DataMember]
        public int NCLOSINGRATE
        {
            get { return _NCLOSINGRATE; }
            set { SetValue(ref _NCLOSINGRATE, value, "NCLOSINGRATE"); }
        }

        /// <summary>
        /// NPLEDGEQUANTITY is a non-nullable double, so 0 is written when it is never set.
        /// </summary>
        private double _NPLEDGEQUANTITY;
        [DataMember]
        public double NPLEDGEQUANTITY
        {
            get { return _NPLEDGEQUANTITY; }
            set { SetValue(ref _NPLEDGEQUANTITY, value, "NPLEDGEQUANTITY"); }
        }
    }
}
