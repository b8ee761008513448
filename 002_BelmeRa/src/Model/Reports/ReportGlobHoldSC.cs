/*
 * Holds one holdings row for a report as a data contract. It has client, branch, group and family
 * strings, an instrument code and short name, and ten decimal members: eight balances plus
 * NCLOSINGPRICE and NVALUE. It also has add and last-change user and time members, CDPID-style
 * identifiers, and a start/expiry date pair. Decimal keeps exact base-10 amounts, unlike the
 * double members of ReportGlobalBillFirstPageSC. No getter derives a member from the others; each
 * getter returns only its own field.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    /// <summary>
    /// Member names are the serialized names, so renaming any property here changes the contract
    /// seen by every consumer of this type.
    /// </summary>
    [DataContract]
    public class ReportGlobHoldSC : ModelBase<ReportGlobHoldSC>
    {
        private string _CBRANCHCODE;
        [DataMember]
        public string CBRANCHCODE
        {
            get { return _CBRANCHCODE; }
            set { SetValue(ref _CBRANCHCODE, value, "CBRANCHCODE"); }
        }

        /// <summary>
        /// CCLIENTBOID and the CBENACBOID/CBENACNAME pair are separate strings, and nothing in the
        /// class links the client members to the CBENAC members.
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

        private string _CCLIENTPOA;
        [DataMember]
        public string CCLIENTPOA
        {
            get { return _CCLIENTPOA; }
            set { SetValue(ref _CCLIENTPOA, value, "CCLIENTPOA"); }
        }

        /// <summary>
        /// CDIGITALSTATUS, CEASIFACILITY and COMITBOHOLDINGSTATEMENT are strings rather than bool
        /// or enum, so any text is accepted and callers have to compare text.
        /// </summary>
        private string _CDIGITALSTATUS;
        [DataMember]
        public string CDIGITALSTATUS
        {
            get { return _CDIGITALSTATUS; }
            set { SetValue(ref _CDIGITALSTATUS, value, "CDIGITALSTATUS"); }
        }

        private string _CEASIFACILITY;
        [DataMember]
        public string CEASIFACILITY
        {
            get { return _CEASIFACILITY; }
            set { SetValue(ref _CEASIFACILITY, value, "CEASIFACILITY"); }
        }

        private string _CFAMILYCODE;
        [DataMember]
        public string CFAMILYCODE
        {
            get { return _CFAMILYCODE; }
            set { SetValue(ref _CFAMILYCODE, value, "CFAMILYCODE"); }
        }

        private string _CGROUPCODE;
        [DataMember]
        public string CGROUPCODE
        {
            get { return _CGROUPCODE; }
            set { SetValue(ref _CGROUPCODE, value, "CGROUPCODE"); }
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

        private string _COMITBOHOLDINGSTATEMENT;
        [DataMember]
        public string COMITBOHOLDINGSTATEMENT
        {
            get { return _COMITBOHOLDINGSTATEMENT; }
            set { SetValue(ref _COMITBOHOLDINGSTATEMENT, value, "COMITBOHOLDINGSTATEMENT"); }
        }

        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        private string _CBENACBOID;
        [DataMember]
        public string CBENACBOID
        {
            get { return _CBENACBOID; }
            set { SetValue(ref _CBENACBOID, value, "CBENACBOID"); }
        }

        private string _CBENACNAME;
        [DataMember]
        public string CBENACNAME
        {
            get { return _CBENACNAME; }
            set { SetValue(ref _CBENACNAME, value, "CBENACNAME"); }
        }

        /// <summary>
        /// CCLIENTTYPE, CISINTYPE and, further down, CCLIENTSTATUS are free strings, and no list of
        /// allowed values is enforced.
        /// </summary>
        private string _CCLIENTTYPE;
        [DataMember]
        public string CCLIENTTYPE
        {
            get { return _CCLIENTTYPE; }
            set { SetValue(ref _CCLIENTTYPE, value, "CCLIENTTYPE"); }
        }

        private string _CISINTYPE;
        [DataMember]
        public string CISINTYPE
        {
            get { return _CISINTYPE; }
            set { SetValue(ref _CISINTYPE, value, "CISINTYPE"); }
        }

        /// <summary>
        /// First of the decimal members; decimal starts at 0m, so a member absent from the data
        /// reads as zero rather than as missing.
        /// </summary>
        private decimal _NCURRENTBAL;
        [DataMember]
        public decimal NCURRENTBAL
        {
            get { return _NCURRENTBAL; }
            set { SetValue(ref _NCURRENTBAL, value, "NCURRENTBAL"); }
        }

        private decimal _NPLEDGEBAL;
        [DataMember]
        public decimal NPLEDGEBAL
        {
            get { return _NPLEDGEBAL; }
            set { SetValue(ref _NPLEDGEBAL, value, "NPLEDGEBAL"); }
        }

        private decimal _NLOCKINBAL;
        [DataMember]
        public decimal NLOCKINBAL
        {
            get { return _NLOCKINBAL; }
            set { SetValue(ref _NLOCKINBAL, value, "NLOCKINBAL"); }
        }

        private decimal _NFREEZEBAL;
        [DataMember]
        public decimal NFREEZEBAL
        {
            get { return _NFREEZEBAL; }
            set { SetValue(ref _NFREEZEBAL, value, "NFREEZEBAL"); }
        }

        private decimal _NPENDINGDEMAT;
        [DataMember]
        public decimal NPENDINGDEMAT
        {
            get { return _NPENDINGDEMAT; }
            set { SetValue(ref _NPENDINGDEMAT, value, "NPENDINGDEMAT"); }
        }

        /// <summary>
        /// NPENDINGDEMAT and NPENDINGREMAT stand apart from the balances; no getter here adds or
        /// subtracts them.
        /// </summary>
        private decimal _NPENDINGREMAT;
        [DataMember]
        public decimal NPENDINGREMAT
        {
            get { return _NPENDINGREMAT; }
            set { SetValue(ref _NPENDINGREMAT, value, "NPENDINGREMAT"); }
        }

        private decimal _NEARMARKBAL;
        [DataMember]
        public decimal NEARMARKBAL
        {
            get { return _NEARMARKBAL; }
            set { SetValue(ref _NEARMARKBAL, value, "NEARMARKBAL"); }
        }

        /// <summary>
        /// NVALUE is not derived from NCLOSINGPRICE here; each getter returns only its own stored
        /// decimal.
        /// </summary>
        private decimal _NCLOSINGPRICE;
        [DataMember]
        public decimal NCLOSINGPRICE
        {
            get { return _NCLOSINGPRICE; }
            set { SetValue(ref _NCLOSINGPRICE, value, "NCLOSINGPRICE"); }
        }

        /// <summary>
        /// COWNERBEN, CDSLPID and CMERGEDDP are strings with no format check.
        /// </summary>
        private string _COWNERBEN;
        [DataMember]
        public string COWNERBEN
        {
            get { return _COWNERBEN; }
            set { SetValue(ref _COWNERBEN, value, "COWNERBEN"); }
        }

        private string _CDSLPID;
        [DataMember]
        public string CDSLPID
        {
            get { return _CDSLPID; }
            set { SetValue(ref _CDSLPID, value, "CDSLPID"); }
        }

        private string _CMERGEDDP;
        [DataMember]
        public string CMERGEDDP
        {
            get { return _CMERGEDDP; }
            set { SetValue(ref _CMERGEDDP, value, "CMERGEDDP"); }
        }

        /// <summary>
        /// CLOGINID is one more independent string; nothing relates it to CADDUSERID or
        /// CLASTUSERID.
        /// </summary>
        private string _CLOGINID;
        [DataMember]
        public string CLOGINID
        {
            get { return _CLOGINID; }
            set { SetValue(ref _CLOGINID, value, "CLOGINID"); }
        }

        /// <summary>
        /// Each setter of CADDUSERID, DDATETIME, CLASTUSERID and DLASTDATETIME passes only its own
        /// field to SetValue, so setting CLASTUSERID does nothing to DLASTDATETIME.
        /// </summary>
        private string _CADDUSERID;
        [DataMember]
        public string CADDUSERID
        {
            get { return _CADDUSERID; }
            set { SetValue(ref _CADDUSERID, value, "CADDUSERID"); }
        }

        /// <summary>
        /// DateTime is a value type, so an unset DDATETIME reads DateTime.MinValue rather than
        /// null.
        /// </summary>
        private DateTime _DDATETIME;
        [DataMember]
        public DateTime DDATETIME
        {
            get { return _DDATETIME; }
            set { SetValue(ref _DDATETIME, value, "DDATETIME"); }
        }

        private string _CLASTUSERID;
        [DataMember]
        public string CLASTUSERID
        {
            get { return _CLASTUSERID; }
            set { SetValue(ref _CLASTUSERID, value, "CLASTUSERID"); }
        }

        private DateTime _DLASTDATETIME;
        [DataMember]
        public DateTime DLASTDATETIME
        {
            get { return _DLASTDATETIME; }
            set { SetValue(ref _DLASTDATETIME, value, "DLASTDATETIME"); }
        }

        /// <summary>
        /// CDPID and CDPNAME are separate from CDSLPID above, and nothing here keeps them in step.
        /// </summary>
        private string _CDPID;
        [DataMember]
        public string CDPID
        {
            get { return _CDPID; }
            set { SetValue(ref _CDPID, value, "CDPID"); }
        }

        private string _CDPNAME;
        [DataMember]
        public string CDPNAME
        {
            get { return _CDPNAME; }
            set { SetValue(ref _CDPNAME, value, "CDPNAME"); }
        }

        /// <summary>
        /// CBRANCHNAME, CGROUPNAME and CFAMILYNAME sit beside the code members CBRANCHCODE,
        /// CGROUPCODE and CFAMILYCODE, but no lookup ties a name to its code here, so each is kept
        /// as given.
        /// </summary>
        private string _CBRANCHNAME;
        [DataMember]
        public string CBRANCHNAME
        {
            get { return _CBRANCHNAME; }
            set { SetValue(ref _CBRANCHNAME, value, "CBRANCHNAME"); }
        }

        private string _CGROUPNAME;
        [DataMember]
        public string CGROUPNAME
        {
            get { return _CGROUPNAME; }
            set { SetValue(ref _CGROUPNAME, value, "CGROUPNAME"); }
        }

        private string _CFAMILYNAME;
        [DataMember]
        public string CFAMILYNAME
        {
            get { return _CFAMILYNAME; }
            set { SetValue(ref _CFAMILYNAME, value, "CFAMILYNAME"); }
        }

        private string _CCLIENTSTATUS;
        [DataMember]
        public string CCLIENTSTATUS
        {
            get { return _CCLIENTSTATUS; }
            set { SetValue(ref _CCLIENTSTATUS, value, "CCLIENTSTATUS"); }
        }

        /// <summary>
        /// NFREEBAL is stored, not computed: with NCURRENTBAL at 100 and NPLEDGEBAL at 30, the
        /// getter returns whatever was assigned to NFREEBAL, not 70.
        /// </summary>
        private decimal _NFREEBAL;
        [DataMember]
        public decimal NFREEBAL
        {
            get { return _NFREEBAL; }
            set { SetValue(ref _NFREEBAL, value, "NFREEBAL"); }
        }

        private decimal _NVALUE;
        [DataMember]
        public decimal NVALUE
        {
            get { return _NVALUE; }
            set { SetValue(ref _NVALUE, value, "NVALUE"); }
        }

        /// <summary>
        /// DSTARTDATE and DEXPIRYDATE carry no ordering check, so an expiry earlier than the start
        /// is accepted.
        /// </summary>
        private DateTime _DSTARTDATE;
        [DataMember]
        public DateTime DSTARTDATE
        {
            get { return _DSTARTDATE; }
            set { SetValue(ref _DSTARTDATE, value, "DSTARTDATE"); }
        }

        private DateTime _DEXPIRYDATE;
        [DataMember]
        public DateTime DEXPIRYDATE
        {
            get { return _DEXPIRYDATE; }
            set { SetValue(ref _DEXPIRYDATE, value, "DEXPIRYDATE"); }
        }

        /// <summary>
        /// CPAN is a plain string with no length or pattern check; ReportFinancialSC has
        /// CITPANNUMBER under a different serialized name.
        /// </summary>
        private string _CPAN;
        [DataMember]
        public string CPAN
        {
            get { return _CPAN; }
            set { SetValue(ref _CPAN, value, "CPAN"); }
        }
    }
}
