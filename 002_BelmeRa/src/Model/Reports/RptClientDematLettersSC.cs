/*
 * Holds one row of a demat letter report as a flat data contract of client, branch, security,
 * e-mail and request fields. Every property follows the same pattern: a private backing field, a
 * getter that returns it, and a setter that passes the field by ref, the new value and the
 * property's name as a literal to SetValue in ModelBase. No DataMember sets Name, so the
 * serialized member names are the property names, and renaming a property changes the wire format
 * as well as the literal.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    /// <summary>
    /// Without Name or Namespace on [DataContract], the contract name is the class name and its
    /// namespace comes from BelmeRa.Model.Reports.
    /// </summary>
    [DataContract]
    public class RptClientDematLettersSC : ModelBase<RptClientDematLettersSC>
    {
        /// <summary>
        /// BenSLIPDATETIME is a string, not a DateTime, so whatever date text it holds is carried
        /// unparsed.
        /// </summary>
        private string _BenSLIPDATETIME;
        [DataMember]
        public string BenSLIPDATETIME
        {
            get { return _BenSLIPDATETIME; }
            set { SetValue(ref _BenSLIPDATETIME, value, "BenSLIPDATETIME"); }
        }

        private string _CBOSEQNO;
        [DataMember]
        public string CBOSEQNO
        {
            get { return _CBOSEQNO; }
            set { SetValue(ref _CBOSEQNO, value, "CBOSEQNO"); }
        }

        /// <summary>
        /// CBRANCHCODE and CBRANCHNAME are kept separately; no lookup ties a name to its code here.
        /// </summary>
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
        /// The client address is split into three string lines plus city/pin, state and country
        /// members, and each may be null independently.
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

        private string _CCLIENTBOID;
        [DataMember]
        public string CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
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
        /// CCLIENTEMAIL is an int, unlike the string CEMAILADDRESS members below, and it is 0 when
        /// unset.
        /// </summary>
        private int _CCLIENTEMAIL;
        [DataMember]
        public int CCLIENTEMAIL
        {
            get { return _CCLIENTEMAIL; }
            set { SetValue(ref _CCLIENTEMAIL, value, "CCLIENTEMAIL"); }
        }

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

        private string _CDRFNUMBER;
        [DataMember]
        public string CDRFNUMBER
        {
            get { return _CDRFNUMBER; }
            set { SetValue(ref _CDRFNUMBER, value, "CDRFNUMBER"); }
        }

        /// <summary>
        /// The three recipient members are plain strings; nothing here splits or checks a list of
        /// addresses.
        /// </summary>
        private string _CEMAILADDRESS;
        [DataMember]
        public string CEMAILADDRESS
        {
            get { return _CEMAILADDRESS; }
            set { SetValue(ref _CEMAILADDRESS, value, "CEMAILADDRESS"); }
        }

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

        /// <summary>
        /// CEMAILADDRESSORIGNAL is stored apart from CEMAILADDRESS, and setting either one leaves
        /// the other as it was.
        /// </summary>
        private string _CEMAILADDRESSORIGNAL;
        [DataMember]
        public string CEMAILADDRESSORIGNAL
        {
            get { return _CEMAILADDRESSORIGNAL; }
            set { SetValue(ref _CEMAILADDRESSORIGNAL, value, "CEMAILADDRESSORIGNAL"); }
        }

        /// <summary>
        /// CISINCODE and CISINSHORTNAME are independent strings; this class does not keep them in
        /// step.
        /// </summary>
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

        private string _CITPANNUMBERORIGNAL;
        [DataMember]
        public string CITPANNUMBERORIGNAL
        {
            get { return _CITPANNUMBERORIGNAL; }
            set { SetValue(ref _CITPANNUMBERORIGNAL, value, "CITPANNUMBERORIGNAL"); }
        }

        private string _CLOCKINSTATUS;
        [DataMember]
        public string CLOCKINSTATUS
        {
            get { return _CLOCKINSTATUS; }
            set { SetValue(ref _CLOCKINSTATUS, value, "CLOCKINSTATUS"); }
        }

        /// <summary>
        /// CREJECTIONREASON is free text and null until set; nothing here ties it to
        /// NDEMATREJECTEDQTY being non-zero.
        /// </summary>
        private string _CREJECTIONREASON;
        [DataMember]
        public string CREJECTIONREASON
        {
            get { return _CREJECTIONREASON; }
            set { SetValue(ref _CREJECTIONREASON, value, "CREJECTIONREASON"); }
        }

        private string _CSECURITYDESCRIPTION;
        [DataMember]
        public string CSECURITYDESCRIPTION
        {
            get { return _CSECURITYDESCRIPTION; }
            set { SetValue(ref _CSECURITYDESCRIPTION, value, "CSECURITYDESCRIPTION"); }
        }

        /// <summary>
        /// DCLOSEDATE is nullable, so a row can carry no close date; null is also its value when it
        /// is never set.
        /// </summary>
        private DateTime? _DCLOSEDATE;
        [DataMember]
        public DateTime? DCLOSEDATE
        {
            get { return _DCLOSEDATE; }
            set { SetValue(ref _DCLOSEDATE, value, "DCLOSEDATE"); }
        }

        /// <summary>
        /// DDRNSETUPDATE is not nullable, so a row that never sets it holds DateTime.MinValue
        /// rather than null, and code that shows it must tell that default apart from a real date.
        /// </summary>
        private DateTime _DDRNSETUPDATE;
        [DataMember]
        public DateTime DDRNSETUPDATE
        {
            get { return _DDRNSETUPDATE; }
            set { SetValue(ref _DDRNSETUPDATE, value, "DDRNSETUPDATE"); }
        }

        /// <summary>
        /// INDEX is a plain int with no uniqueness or range check, and it starts at 0.
        /// </summary>
        private int _INDEX;
        [DataMember]
        public int INDEX
        {
            get { return _INDEX; }
            set { SetValue(ref _INDEX, value, "INDEX"); }
        }

        /// <summary>
        /// NDEMATREJECTEDQTY is a double, so fractional quantities fit; the destat letter row uses
        /// the same name for an int, so copying between the two needs a conversion.
        /// </summary>
        private double _NDEMATREJECTEDQTY;
        [DataMember]
        public double NDEMATREJECTEDQTY
        {
            get { return _NDEMATREJECTEDQTY; }
            set { SetValue(ref _NDEMATREJECTEDQTY, value, "NDEMATREJECTEDQTY"); }
        }

        /// <summary>
        /// NDEMATREQUESTNUMBER is numeric while REQUESTNO below is a string, and the two are stored
        /// independently.
        /// </summary>
        private int _NDEMATREQUESTNUMBER;
        [DataMember]
        public int NDEMATREQUESTNUMBER
        {
            get { return _NDEMATREQUESTNUMBER; }
            set { SetValue(ref _NDEMATREQUESTNUMBER, value, "NDEMATREQUESTNUMBER"); }
        }

        /// <summary>
        /// NFIRMNUMBER and NGBID default to 0, which the type cannot tell apart from an explicit 0.
        /// </summary>
        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        private int _NGBID;
        [DataMember]
        public int NGBID
        {
            get { return _NGBID; }
            set { SetValue(ref _NGBID, value, "NGBID"); }
        }

        /// <summary>
        /// NNOOFCERTIFICATES and N_SCCOUNT are ints with no lower bound, so negative values pass
        /// through unchanged.
        /// </summary>
        private int _NNOOFCERTIFICATES;
        [DataMember]
        public int NNOOFCERTIFICATES
        {
            get { return _NNOOFCERTIFICATES; }
            set { SetValue(ref _NNOOFCERTIFICATES, value, "NNOOFCERTIFICATES"); }
        }

        private int _N_SCCOUNT;
        [DataMember]
        public int N_SCCOUNT
        {
            get { return _N_SCCOUNT; }
            set { SetValue(ref _N_SCCOUNT, value, "N_SCCOUNT"); }
        }

        /// <summary>
        /// PAGENO is a string, so sorting on this member orders page numbers as text: "10" comes
        /// before "9".
        /// </summary>
        private string _PAGENO;
        [DataMember]
        public string PAGENO
        {
            get { return _PAGENO; }
            set { SetValue(ref _PAGENO, value, "PAGENO"); }
        }

        /// <summary>
        /// QUANTITYINWORD is stored as given; nothing here derives it from NDEMATREJECTEDQTY or any
        /// other quantity.
        /// </summary>
        private string _QUANTITYINWORD;
        [DataMember]
        public string QUANTITYINWORD
        {
            get { return _QUANTITYINWORD; }
            set { SetValue(ref _QUANTITYINWORD, value, "QUANTITYINWORD"); }
        }

        private string _REL;
        [DataMember]
        public string REL
        {
            get { return _REL; }
            set { SetValue(ref _REL, value, "REL"); }
        }

        private string _REQUESTNO;
        [DataMember]
        public string REQUESTNO
        {
            get { return _REQUESTNO; }
            set { SetValue(ref _REQUESTNO, value, "REQUESTNO"); }
        }

        private string _SERIALNOFROM;
        [DataMember]
        public string SERIALNOFROM
        {
            get { return _SERIALNOFROM; }
            set { SetValue(ref _SERIALNOFROM, value, "SERIALNOFROM"); }
        }

        /// <summary>
        /// SLIPNO, like the other identifiers here, is free text, and nothing in this class checks
        /// its format.
        /// </summary>
        private string _SLIPNO;
        [DataMember]
        public string SLIPNO
        {
            get { return _SLIPNO; }
            set { SetValue(ref _SLIPNO, value, "SLIPNO"); }
        }
    }
}
