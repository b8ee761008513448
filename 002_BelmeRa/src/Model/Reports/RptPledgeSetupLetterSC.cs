/*
 * Describes one output row of a pledge setup letter: recipient address and contact details,
 * pledgor and pledgee identifiers, security codes, quantities, values and pledge dates. It derives
 * from ModelBase with itself as the type argument. Each member is a [DataMember] property whose
 * setter passes its backing field, the value and its own name to the inherited SetValue, and no
 * member depends on another. Unassigned members keep C# defaults: null strings, 0 ints,
 * DateTime.MinValue for DateTime and null for the one DateTime?.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    /// <summary>
    /// No Name or Order is set, so the contract takes the class name and DataContractSerializer
    /// writes base members first, then these alphabetically, whatever their order in the file.
    /// </summary>
    [DataContract]
    public class RptPledgeSetupLetterSC : ModelBase<RptPledgeSetupLetterSC>
    {
        /// <summary>
        /// An int, so an unset account id reads as 0, the same as an explicit 0.
        /// </summary>
        private int _CACCOUNTID;
        [DataMember]
        public int CACCOUNTID
        {
            get { return _CACCOUNTID; }
            set { SetValue(ref _CACCOUNTID, value, "CACCOUNTID"); }
        }

        private string _CAGREEMENTNO;
        [DataMember]
        public string CAGREEMENTNO
        {
            get { return _CAGREEMENTNO; }
            set { SetValue(ref _CAGREEMENTNO, value, "CAGREEMENTNO"); }
        }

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
        /// CCLIENT1, CCLIENTSHNAME and CCLIENTTHNAME are separate strings alongside CCLIENTNAME;
        /// none is derived from another here.
        /// </summary>
        private string _CCLIENT1;
        [DataMember]
        public string CCLIENT1
        {
            get { return _CCLIENT1; }
            set { SetValue(ref _CCLIENT1, value, "CCLIENT1"); }
        }

        /// <summary>
        /// Three free-text address lines followed by city/pin, state and country, each stored
        /// independently.
        /// </summary>
        private string _CCLIENTADDRESS1;
        [DataMember]
        public string CCLIENTADDRESS1
        {
            get { return _CCLIENTADDRESS1; }
            set { SetValue(ref _CCLIENTADDRESS1, value, "CCLIENTADDRESS1"); }
        }

        private string _CCLIENTADDRESS2;
        [DataMember]
        public string CCLIENTADDRESS2
        {
            get { return _CCLIENTADDRESS2; }
            set { SetValue(ref _CCLIENTADDRESS2, value, "CCLIENTADDRESS2"); }
        }

        private string _CCLIENTADDRESS3;
        [DataMember]
        public string CCLIENTADDRESS3
        {
            get { return _CCLIENTADDRESS3; }
            set { SetValue(ref _CCLIENTADDRESS3, value, "CCLIENTADDRESS3"); }
        }

        private string _CCLIENTCITYPIN;
        [DataMember]
        public string CCLIENTCITYPIN
        {
            get { return _CCLIENTCITYPIN; }
            set { SetValue(ref _CCLIENTCITYPIN, value, "CCLIENTCITYPIN"); }
        }

        private string _CCLIENTCOUNTRY;
        [DataMember]
        public string CCLIENTCOUNTRY
        {
            get { return _CCLIENTCOUNTRY; }
            set { SetValue(ref _CCLIENTCOUNTRY, value, "CCLIENTCOUNTRY"); }
        }

        /// <summary>
        /// The fax and telephone numbers are plain strings with no format check.
        /// </summary>
        private string _CCLIENTFAXNO;
        [DataMember]
        public string CCLIENTFAXNO
        {
            get { return _CCLIENTFAXNO; }
            set { SetValue(ref _CCLIENTFAXNO, value, "CCLIENTFAXNO"); }
        }

        private string _CCLIENTNAME;
        [DataMember]
        public string CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set { SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME"); }
        }

        private string _CCLIENTSHNAME;
        [DataMember]
        public string CCLIENTSHNAME
        {
            get { return _CCLIENTSHNAME; }
            set { SetValue(ref _CCLIENTSHNAME, value, "CCLIENTSHNAME"); }
        }

        private string _CCLIENTSTATE;
        [DataMember]
        public string CCLIENTSTATE
        {
            get { return _CCLIENTSTATE; }
            set { SetValue(ref _CCLIENTSTATE, value, "CCLIENTSTATE"); }
        }

        private string _CCLIENTTELEPHONENO;
        [DataMember]
        public string CCLIENTTELEPHONENO
        {
            get { return _CCLIENTTELEPHONENO; }
            set { SetValue(ref _CCLIENTTELEPHONENO, value, "CCLIENTTELEPHONENO"); }
        }

        private string _CCLIENTTHNAME;
        [DataMember]
        public string CCLIENTTHNAME
        {
            get { return _CCLIENTTHNAME; }
            set { SetValue(ref _CCLIENTTHNAME, value, "CCLIENTTHNAME"); }
        }

        /// <summary>
        /// The DP reference, name, scrip code and type are all kept as strings exactly as set.
        /// </summary>
        private string _CDPINTERNALREFERENCENO;
        [DataMember]
        public string CDPINTERNALREFERENCENO
        {
            get { return _CDPINTERNALREFERENCENO; }
            set { SetValue(ref _CDPINTERNALREFERENCENO, value, "CDPINTERNALREFERENCENO"); }
        }

        private string _CDPNAME;
        [DataMember]
        public string CDPNAME
        {
            get { return _CDPNAME; }
            set { SetValue(ref _CDPNAME, value, "CDPNAME"); }
        }

        private string _CDPSCRIPCODE;
        [DataMember]
        public string CDPSCRIPCODE
        {
            get { return _CDPSCRIPCODE; }
            set { SetValue(ref _CDPSCRIPCODE, value, "CDPSCRIPCODE"); }
        }

        private string _CDPTYPE;
        [DataMember]
        public string CDPTYPE
        {
            get { return _CDPTYPE; }
            set { SetValue(ref _CDPTYPE, value, "CDPTYPE"); }
        }

        /// <summary>
        /// The BCC, CC and main address strings are independent; a value holding several addresses
        /// is not split here.
        /// </summary>
        private string _CEMAILADDRESSBCC;
        [DataMember]
        public string CEMAILADDRESSBCC
        {
            get { return _CEMAILADDRESSBCC; }
            set { SetValue(ref _CEMAILADDRESSBCC, value, "CEMAILADDRESSBCC"); }
        }

        private string _CEMAILADDRESSCC;
        [DataMember]
        public string CEMAILADDRESSCC
        {
            get { return _CEMAILADDRESSCC; }
            set { SetValue(ref _CEMAILADDRESSCC, value, "CEMAILADDRESSCC"); }
        }

        private string _CEMAILADDRESSORIGNAL;
        [DataMember]
        public string CEMAILADDRESSORIGNAL
        {
            get { return _CEMAILADDRESSORIGNAL; }
            set { SetValue(ref _CEMAILADDRESSORIGNAL, value, "CEMAILADDRESSORIGNAL"); }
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

        /// <summary>
        /// Kept as a string, so the value is stored exactly as given, with no format check here.
        /// </summary>
        private string _CITPANNUMBERORIGNAL;
        [DataMember]
        public string CITPANNUMBERORIGNAL
        {
            get { return _CITPANNUMBERORIGNAL; }
            set { SetValue(ref _CITPANNUMBERORIGNAL, value, "CITPANNUMBERORIGNAL"); }
        }

        /// <summary>
        /// The pledgee ids are ints, while the pledgor BO id below is a string; unset int ids read
        /// as 0.
        /// </summary>
        private int _CPLEDGEECLIENTID;
        [DataMember]
        public int CPLEDGEECLIENTID
        {
            get { return _CPLEDGEECLIENTID; }
            set { SetValue(ref _CPLEDGEECLIENTID, value, "CPLEDGEECLIENTID"); }
        }

        private int _CPLEDGEEDPID;
        [DataMember]
        public int CPLEDGEEDPID
        {
            get { return _CPLEDGEEDPID; }
            set { SetValue(ref _CPLEDGEEDPID, value, "CPLEDGEEDPID"); }
        }

        /// <summary>
        /// A string, so leading zeros in the id are kept.
        /// </summary>
        private string _CPLEDGORBOID;
        [DataMember]
        public string CPLEDGORBOID
        {
            get { return _CPLEDGORBOID; }
            set { SetValue(ref _CPLEDGORBOID, value, "CPLEDGORBOID"); }
        }

        /// <summary>
        /// An int defaulting to 0, like the pledgee DP id above.
        /// </summary>
        private int _CPLEDGORDPID;
        [DataMember]
        public int CPLEDGORDPID
        {
            get { return _CPLEDGORDPID; }
            set { SetValue(ref _CPLEDGORDPID, value, "CPLEDGORDPID"); }
        }

        private string _CPLEDGSETNO;
        [DataMember]
        public string CPLEDGSETNO
        {
            get { return _CPLEDGSETNO; }
            set { SetValue(ref _CPLEDGSETNO, value, "CPLEDGSETNO"); }
        }

        private string _CSCRIPCODE;
        [DataMember]
        public string CSCRIPCODE
        {
            get { return _CSCRIPCODE; }
            set { SetValue(ref _CSCRIPCODE, value, "CSCRIPCODE"); }
        }

        private string _CSECURITYTYPE;
        [DataMember]
        public string CSECURITYTYPE
        {
            get { return _CSECURITYTYPE; }
            set { SetValue(ref _CSECURITYTYPE, value, "CSECURITYTYPE"); }
        }

        /// <summary>
        /// A string, not a DateTime, so this date is kept as text and never parsed or checked in
        /// this class.
        /// </summary>
        private string _CUNPLEDGESETTRANDATE;
        [DataMember]
        public string CUNPLEDGESETTRANDATE
        {
            get { return _CUNPLEDGESETTRANDATE; }
            set { SetValue(ref _CUNPLEDGESETTRANDATE, value, "CUNPLEDGESETTRANDATE"); }
        }

        /// <summary>
        /// Not nullable: a row that never sets the pledge date reports DateTime.MinValue.
        /// </summary>
        private DateTime _DDATEOFPLEDGE;
        [DataMember]
        public DateTime DDATEOFPLEDGE
        {
            get { return _DDATEOFPLEDGE; }
            set { SetValue(ref _DDATEOFPLEDGE, value, "DDATEOFPLEDGE"); }
        }

        /// <summary>
        /// Follows the same rule: an unset expiry date reads as DateTime.MinValue.
        /// </summary>
        private DateTime _DPLEDGEEXPDATE;
        [DataMember]
        public DateTime DPLEDGEEXPDATE
        {
            get { return _DPLEDGEEXPDATE; }
            set { SetValue(ref _DPLEDGEEXPDATE, value, "DPLEDGEEXPDATE"); }
        }

        /// <summary>
        /// The only nullable date here, so a missing settlement date stays null rather than
        /// becoming DateTime.MinValue.
        /// </summary>
        private DateTime? _DSETTDATE;
        [DataMember]
        public DateTime? DSETTDATE
        {
            get { return _DSETTDATE; }
            set { SetValue(ref _DSETTDATE, value, "DSETTDATE"); }
        }

        /// <summary>
        /// An unset transaction date also reads as DateTime.MinValue.
        /// </summary>
        private DateTime _DTRANSACTIONDATE;
        [DataMember]
        public DateTime DTRANSACTIONDATE
        {
            get { return _DTRANSACTIONDATE; }
            set { SetValue(ref _DTRANSACTIONDATE, value, "DTRANSACTIONDATE"); }
        }

        /// <summary>
        /// The int members from here on store whole numbers up to int.MaxValue, 2,147,483,647, and
        /// default to 0.
        /// </summary>
        private int _INDEX;
        [DataMember]
        public int INDEX
        {
            get { return _INDEX; }
            set { SetValue(ref _INDEX, value, "INDEX"); }
        }

        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        private int _NPLEDGESEQUENCENO;
        [DataMember]
        public int NPLEDGESEQUENCENO
        {
            get { return _NPLEDGESEQUENCENO; }
            set { SetValue(ref _NPLEDGESEQUENCENO, value, "NPLEDGESEQUENCENO"); }
        }

        /// <summary>
        /// An int, so it holds whole numbers only; a value with a fractional part cannot be stored
        /// here.
        /// </summary>
        private int _NPLEDGEVALUE;
        [DataMember]
        public int NPLEDGEVALUE
        {
            get { return _NPLEDGEVALUE; }
            set { SetValue(ref _NPLEDGEVALUE, value, "NPLEDGEVALUE"); }
        }

        private int _NQUANTITY;
        [DataMember]
        public int NQUANTITY
        {
            get { return _NQUANTITY; }
            set { SetValue(ref _NQUANTITY, value, "NQUANTITY"); }
        }

        /// <summary>
        /// The serial number is an int, while SRNO below is a string; each is set independently.
        /// </summary>
        private int _NSERIALNO;
        [DataMember]
        public int NSERIALNO
        {
            get { return _NSERIALNO; }
            set { SetValue(ref _NSERIALNO, value, "NSERIALNO"); }
        }

        /// <summary>
        /// A string, so any ordering by it compares text: ordinally "10" comes before "9".
        /// </summary>
        private string _SPECIALINDEXFORSORT;
        [DataMember]
        public string SPECIALINDEXFORSORT
        {
            get { return _SPECIALINDEXFORSORT; }
            set { SetValue(ref _SPECIALINDEXFORSORT, value, "SPECIALINDEXFORSORT"); }
        }

        /// <summary>
        /// Stored as text, so leading zeros and non-digit characters are kept as given.
        /// </summary>
        private string _SRNO;
        [DataMember]
        public string SRNO
        {
            get { return _SRNO; }
            set { SetValue(ref _SRNO, value, "SRNO"); }
        }

        private string _CPLEDGORNAME;
        [DataMember]
        public string CPLEDGORNAME
        {
            get { return _CPLEDGORNAME; }
            set { SetValue(ref _CPLEDGORNAME, value, "CPLEDGORNAME"); }
        }

        /// <summary>
        /// The branch and firm ids are ints separate from the NFIRMNUMBER member above; an unset id
        /// reads 0.
        /// </summary>
        private int _NBRANCHID;
        [DataMember]
        public int NBRANCHID
        {
            get { return _NBRANCHID; }
            set { SetValue(ref _NBRANCHID, value, "NBRANCHID"); }
        }

        /// <summary>
        /// Like NBRANCHID, this reports 0 when never assigned.
        /// </summary>
        private int _NFIRMID;
        [DataMember]
        public int NFIRMID
        {
            get { return _NFIRMID; }
            set { SetValue(ref _NFIRMID, value, "NFIRMID"); }
        }
    }
}
