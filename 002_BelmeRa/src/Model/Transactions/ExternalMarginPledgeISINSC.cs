/*
 * Bundles many per-security values into one DataContract type. Most are strings, including several
 * that are quantities, sequence numbers or dates in other classes of this namespace; NCCID,
 * NQUANTITY, NSUBTRANSACTION and NCLOSINGRATE are ints, NPLEDGEVALUE is a double and OTOTALISINQTY
 * is a nullable int. Every property is a [DataMember] stored through the inherited SetValue, so
 * the serialized names are exactly these identifiers, mixed case included. Text fields are not
 * parsed here, so a caller that needs numbers or dates from them must convert them itself and
 * handle text that does not parse.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Transactions
{
    [DataContract]
    public class ExternalMarginPledgeISINSC : ModelBase<ExternalMarginPledgeISINSC>
    {
        private string _CCMID;
        [DataMember]
        public string CCMID
        {
            get { return _CCMID; }
            set { SetValue(ref _CCMID, value, "CCMID"); }
        }

        private string _CEDISLOCKINFLAG;
        [DataMember]
        public string CEDISLOCKINFLAG
        {
            get { return _CEDISLOCKINFLAG; }
            set { SetValue(ref _CEDISLOCKINFLAG, value, "CEDISLOCKINFLAG"); }
        }

        /// <summary>
        /// Spelled CEXCHANGEDID here while ExternalMargineRePledgeDetailsSC uses CEXCHNGEID; the
        /// two serialize under different element names and do not map onto each other
        /// automatically.
        /// </summary>
        private string _CEXCHANGEDID;
        [DataMember]
        public string CEXCHANGEDID
        {
            get { return _CEXCHANGEDID; }
            set { SetValue(ref _CEXCHANGEDID, value, "CEXCHANGEDID"); }
        }

        private string _CFEESCODE;
        [DataMember]
        public string CFEESCODE
        {
            get { return _CFEESCODE; }
            set { SetValue(ref _CFEESCODE, value, "CFEESCODE"); }
        }

        /// <summary>
        /// CISIN and CISINCODE are separate members, and setting one does not fill the other.
        /// </summary>
        private string _CISIN;
        [DataMember]
        public string CISIN
        {
            get { return _CISIN; }
            set { SetValue(ref _CISIN, value, "CISIN"); }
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
        /// The only mixed-case name in this class; DataContract element names are case-sensitive,
        /// so it serializes as CIdentifier exactly.
        /// </summary>
        private string _CIdentifier;
        [DataMember]
        public string CIdentifier
        {
            get { return _CIdentifier; }
            set { SetValue(ref _CIdentifier, value, "CIdentifier"); }
        }

        private string _CLRATE;
        [DataMember]
        public string CLRATE
        {
            get { return _CLRATE; }
            set { SetValue(ref _CLRATE, value, "CLRATE"); }
        }

        private string _COFFMARKETFLAG;
        [DataMember]
        public string COFFMARKETFLAG
        {
            get { return _COFFMARKETFLAG; }
            set { SetValue(ref _COFFMARKETFLAG, value, "COFFMARKETFLAG"); }
        }

        private string _CPLEDGESTATUS;
        [DataMember]
        public string CPLEDGESTATUS
        {
            get { return _CPLEDGESTATUS; }
            set { SetValue(ref _CPLEDGESTATUS, value, "CPLEDGESTATUS"); }
        }

        private string _CPLEDGETYPECODE;
        [DataMember]
        public string CPLEDGETYPECODE
        {
            get { return _CPLEDGETYPECODE; }
            set { SetValue(ref _CPLEDGETYPECODE, value, "CPLEDGETYPECODE"); }
        }

        private string _CREMARKS;
        [DataMember]
        public string CREMARKS
        {
            get { return _CREMARKS; }
            set { SetValue(ref _CREMARKS, value, "CREMARKS"); }
        }

        private string _CSEGMENTCODE;
        [DataMember]
        public string CSEGMENTCODE
        {
            get { return _CSEGMENTCODE; }
            set { SetValue(ref _CSEGMENTCODE, value, "CSEGMENTCODE"); }
        }

        private string _CTMID;
        [DataMember]
        public string CTMID
        {
            get { return _CTMID; }
            set { SetValue(ref _CTMID, value, "CTMID"); }
        }

        private string _CUCC;
        [DataMember]
        public string CUCC
        {
            get { return _CUCC; }
            set { SetValue(ref _CUCC, value, "CUCC"); }
        }

        /// <summary>
        /// Held as a string, unlike the DateTime DPLEDGEEXPDATE in the pledge and re-pledge detail
        /// classes, so moving a value across means formatting or parsing it, and an empty or
        /// malformed string will not parse.
        /// </summary>
        private string _DPLEDGEEXPDATE;
        [DataMember]
        public string DPLEDGEEXPDATE
        {
            get { return _DPLEDGEEXPDATE; }
            set { SetValue(ref _DPLEDGEEXPDATE, value, "DPLEDGEEXPDATE"); }
        }

        /// <summary>
        /// DTRANSACTIONDATE is likewise text here and a DateTime in ExternalMarginPledgeDetailsSC.
        /// </summary>
        private string _DTRANSACTIONDATE;
        [DataMember]
        public string DTRANSACTIONDATE
        {
            get { return _DTRANSACTIONDATE; }
            set { SetValue(ref _DTRANSACTIONDATE, value, "DTRANSACTIONDATE"); }
        }

        /// <summary>
        /// NACTUALQTY and NPLEDGERQTY are strings, so arithmetic on them needs a parse first, and
        /// comparing them as text puts "10" before "9".
        /// </summary>
        private string _NACTUALQTY;
        [DataMember]
        public string NACTUALQTY
        {
            get { return _NACTUALQTY; }
            set { SetValue(ref _NACTUALQTY, value, "NACTUALQTY"); }
        }

        /// <summary>
        /// NCCID is a plain int that reads 0 when not set; the re-pledge detail class declares the
        /// same name with the same type.
        /// </summary>
        private int _NCCID;
        [DataMember]
        public int NCCID
        {
            get { return _NCCID; }
            set { SetValue(ref _NCCID, value, "NCCID"); }
        }

        private string _NPLEDGERQTY;
        [DataMember]
        public string NPLEDGERQTY
        {
            get { return _NPLEDGERQTY; }
            set { SetValue(ref _NPLEDGERQTY, value, "NPLEDGERQTY"); }
        }

        /// <summary>
        /// A string here, a long in ExternalMarginPledgeDetailsSC and an int in the re-pledge
        /// classes; for example "3000000000" parses to a long but overflows int.Parse.
        /// </summary>
        private string _NPLEDGESEQUENCENO;
        [DataMember]
        public string NPLEDGESEQUENCENO
        {
            get { return _NPLEDGESEQUENCENO; }
            set { SetValue(ref _NPLEDGESEQUENCENO, value, "NPLEDGESEQUENCENO"); }
        }

        private string _NPLEDGESUBTYPE;
        [DataMember]
        public string NPLEDGESUBTYPE
        {
            get { return _NPLEDGESUBTYPE; }
            set { SetValue(ref _NPLEDGESUBTYPE, value, "NPLEDGESUBTYPE"); }
        }

        private string _NPLEDGETYPECODE;
        [DataMember]
        public string NPLEDGETYPECODE
        {
            get { return _NPLEDGETYPECODE; }
            set { SetValue(ref _NPLEDGETYPECODE, value, "NPLEDGETYPECODE"); }
        }

        private string _NPLEDGETYPESUBCODE;
        [DataMember]
        public string NPLEDGETYPESUBCODE
        {
            get { return _NPLEDGETYPESUBCODE; }
            set { SetValue(ref _NPLEDGETYPESUBCODE, value, "NPLEDGETYPESUBCODE"); }
        }

        /// <summary>
        /// The only floating-point member in this class; an unset value reads 0.
        /// </summary>
        private double _NPLEDGEVALUE;
        [DataMember]
        public double NPLEDGEVALUE
        {
            get { return _NPLEDGEVALUE; }
            set { SetValue(ref _NPLEDGEVALUE, value, "NPLEDGEVALUE"); }
        }

        /// <summary>
        /// NQUANTITY is an int, so it holds whole numbers up to int.MaxValue; a double quantity
        /// such as 12.5 from ExternalMarginPledgeHoldingSC becomes 12 when cast into it.
        /// </summary>
        private int _NQUANTITY;
        [DataMember]
        public int NQUANTITY
        {
            get { return _NQUANTITY; }
            set { SetValue(ref _NQUANTITY, value, "NQUANTITY"); }
        }

        private string _NRACKNO;
        [DataMember]
        public string NRACKNO
        {
            get { return _NRACKNO; }
            set { SetValue(ref _NRACKNO, value, "NRACKNO"); }
        }

        private string _NSECURITIESCODE;
        [DataMember]
        public string NSECURITIESCODE
        {
            get { return _NSECURITIESCODE; }
            set { SetValue(ref _NSECURITIESCODE, value, "NSECURITIESCODE"); }
        }

        private int _NSUBTRANSACTION;
        [DataMember]
        public int NSUBTRANSACTION
        {
            get { return _NSUBTRANSACTION; }
            set { SetValue(ref _NSUBTRANSACTION, value, "NSUBTRANSACTION"); }
        }

        private string _CISINNAME;
        [DataMember]
        public string CISINNAME
        {
            get { return _CISINNAME; }
            set { SetValue(ref _CISINNAME, value, "CISINNAME"); }
        }

        /// <summary>
        /// An int, whereas ExternalMargineRePledgeDetailsSC keeps nclosingrate as a double; casting
        /// 101.75 into this field stores 101.
        /// </summary>
        private int _NCLOSINGRATE;
        [DataMember]
        public int NCLOSINGRATE
        {
            get { return _NCLOSINGRATE; }
            set { SetValue(ref _NCLOSINGRATE, value, "NCLOSINGRATE"); }
        }

        /// <summary>
        /// Nullable, so a total that was never supplied stays null instead of reading 0 as the
        /// plain int fields do.
        /// </summary>
        private int? _OTOTALISINQTY;
        [DataMember]
        public int? OTOTALISINQTY
        {
            get { return _OTOTALISINQTY; }
            set { SetValue(ref _OTOTALISINQTY, value, "OTOTALISINQTY"); }
        }
    }
}
