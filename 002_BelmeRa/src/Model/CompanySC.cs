/*
 * Holds one company's settings as a data contract: each property keeps a private backing field and
 * sends every write through ModelBase's SetValue, passing the property's name as a string literal.
 * Most members are strings, including many whose names look like switches, while the dates, ids,
 * flags and logo use DateTime, int, long, bool and byte[]. No property reads or updates another,
 * so near-duplicates such as NREPORTTOP and nReportTop, or CPREPRINTED and bPreprinted, only agree
 * if callers set both. SelectedCompany nests another instance of the same type.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model
{
    /// <summary>
    /// Only properties marked [DataMember] are serialized, each under its exact property name
    /// because none sets Name, so renaming a property changes the serialized form. The nested
    /// PreprintCompany constants are not part of it.
    /// </summary>
    [DataContract]
    public class CompanySC : ModelBase<CompanySC>
    {
        /// <summary>
        /// CADDRESS1 to CADDRESS3 and CCOMPANYADD1 to CCOMPANYADD5 are two separate numbered sets
        /// of strings; no member copies or joins one set into the other.
        /// </summary>
        private string _CADDRESS1;
        [DataMember]
        public string CADDRESS1
        {
            get { return _CADDRESS1; }
            // The literal handed to SetValue must match the property name exactly. Because it is a
            // plain string rather than nameof, a rename still compiles when the literal is left
            // behind.
            set { SetValue(ref _CADDRESS1, value, "CADDRESS1"); }
        }

        private string _CADDRESS2;
        [DataMember]
        public string CADDRESS2
        {
            get { return _CADDRESS2; }
            set { SetValue(ref _CADDRESS2, value, "CADDRESS2"); }
        }

        private string _CADDRESS3;
        [DataMember]
        public string CADDRESS3
        {
            get { return _CADDRESS3; }
            set { SetValue(ref _CADDRESS3, value, "CADDRESS3"); }
        }

        private string _CCIN;
        [DataMember]
        public string CCIN
        {
            get { return _CCIN; }
            set { SetValue(ref _CCIN, value, "CCIN"); }
        }

        /// <summary>
        /// CCITY, CSTATE and CPIN are three independent strings, and CCOMPANYCITYSTATEPIN is a
        /// fourth; setting the three leaves CCOMPANYCITYSTATEPIN untouched, and the reverse.
        /// </summary>
        private string _CCITY;
        [DataMember]
        public string CCITY
        {
            get { return _CCITY; }
            set { SetValue(ref _CCITY, value, "CCITY"); }
        }

        /// <summary>
        /// Same name and type as CommonExportCMIDSC.CCMID, so a value can be assigned across
        /// directly without conversion.
        /// </summary>
        private string _CCMID;
        [DataMember]
        public string CCMID
        {
            get { return _CCMID; }
            set { SetValue(ref _CCMID, value, "CCMID"); }
        }

        /// <summary>
        /// Identifiers of several types sit side by side: CCMSTCOMPANYID, Id and NCMPID are int,
        /// while CCOMPANYID and CID are strings. None is computed from another, and each int reads
        /// 0 until set.
        /// </summary>
        private int _CCMSTCOMPANYID;
        [DataMember]
        public int CCMSTCOMPANYID
        {
            get { return _CCMSTCOMPANYID; }
            set { SetValue(ref _CCMSTCOMPANYID, value, "CCMSTCOMPANYID"); }
        }

        private string _CCOMPANYADD1;
        [DataMember]
        public string CCOMPANYADD1
        {
            get { return _CCOMPANYADD1; }
            set { SetValue(ref _CCOMPANYADD1, value, "CCOMPANYADD1"); }
        }

        private string _CCOMPANYADD2;
        [DataMember]
        public string CCOMPANYADD2
        {
            get { return _CCOMPANYADD2; }
            set { SetValue(ref _CCOMPANYADD2, value, "CCOMPANYADD2"); }
        }

        private string _CCOMPANYADD3;
        [DataMember]
        public string CCOMPANYADD3
        {
            get { return _CCOMPANYADD3; }
            set { SetValue(ref _CCOMPANYADD3, value, "CCOMPANYADD3"); }
        }

        private string _CCOMPANYADD4;
        [DataMember]
        public string CCOMPANYADD4
        {
            get { return _CCOMPANYADD4; }
            set { SetValue(ref _CCOMPANYADD4, value, "CCOMPANYADD4"); }
        }

        private string _CCOMPANYADD5;
        [DataMember]
        public string CCOMPANYADD5
        {
            get { return _CCOMPANYADD5; }
            set { SetValue(ref _CCOMPANYADD5, value, "CCOMPANYADD5"); }
        }

        private string _CCOMPANYCITYSTATEPIN;
        [DataMember]
        public string CCOMPANYCITYSTATEPIN
        {
            get { return _CCOMPANYCITYSTATEPIN; }
            set { SetValue(ref _CCOMPANYCITYSTATEPIN, value, "CCOMPANYCITYSTATEPIN"); }
        }

        private string _CCOMPANYID;
        [DataMember]
        public string CCOMPANYID
        {
            get { return _CCOMPANYID; }
            set { SetValue(ref _CCOMPANYID, value, "CCOMPANYID"); }
        }

        private string _CCOMPANYNAME;
        [DataMember]
        public string CCOMPANYNAME
        {
            get { return _CCOMPANYNAME; }
            set { SetValue(ref _CCOMPANYNAME, value, "CCOMPANYNAME"); }
        }

        private string _CDESCRIPTION;
        [DataMember]
        public string CDESCRIPTION
        {
            get { return _CDESCRIPTION; }
            set { SetValue(ref _CDESCRIPTION, value, "CDESCRIPTION"); }
        }

        /// <summary>
        /// Like most C-prefixed members this is a string, so null, empty and any other text are
        /// accepted as given. The setter only passes the value to SetValue, leaving the meaning of
        /// each value to the code that reads it.
        /// </summary>
        private string _CDORMANTCHECKER;
        [DataMember]
        public string CDORMANTCHECKER
        {
            get { return _CDORMANTCHECKER; }
            set { SetValue(ref _CDORMANTCHECKER, value, "CDORMANTCHECKER"); }
        }

        private string _CDPTYPE;
        [DataMember]
        public string CDPTYPE
        {
            get { return _CDPTYPE; }
            set { SetValue(ref _CDPTYPE, value, "CDPTYPE"); }
        }

        /// <summary>
        /// Mixed-case names such as CDetailsMsg and CFooterMsg are serialized with that exact
        /// casing, and data member names are matched case-sensitively.
        /// </summary>
        private string _CDetailsMsg;
        [DataMember]
        public string CDetailsMsg
        {
            get { return _CDetailsMsg; }
            set { SetValue(ref _CDetailsMsg, value, "CDetailsMsg"); }
        }

        private string _CEMAIL;
        [DataMember]
        public string CEMAIL
        {
            get { return _CEMAIL; }
            set { SetValue(ref _CEMAIL, value, "CEMAIL"); }
        }

        private string _CEXCHANGEID;
        [DataMember]
        public string CEXCHANGEID
        {
            get { return _CEXCHANGEID; }
            set { SetValue(ref _CEXCHANGEID, value, "CEXCHANGEID"); }
        }

        private string _CFAX;
        [DataMember]
        public string CFAX
        {
            get { return _CFAX; }
            set { SetValue(ref _CFAX, value, "CFAX"); }
        }

        /// <summary>
        /// A string rather than a date, so nothing links it to DSTARTDATE or DENDDATE or checks
        /// that it lies between them.
        /// </summary>
        private string _CFINANCIALYEAR;
        [DataMember]
        public string CFINANCIALYEAR
        {
            get { return _CFINANCIALYEAR; }
            set { SetValue(ref _CFINANCIALYEAR, value, "CFINANCIALYEAR"); }
        }

        /// <summary>
        /// CFIRMDPID, CFIRMID, DPID (string) and NDPID (long) are four separate values; changing
        /// one leaves the others as they were.
        /// </summary>
        private string _CFIRMDPID;
        [DataMember]
        public string CFIRMDPID
        {
            get { return _CFIRMDPID; }
            set { SetValue(ref _CFIRMDPID, value, "CFIRMDPID"); }
        }

        private string _CFIRMID;
        [DataMember]
        public string CFIRMID
        {
            get { return _CFIRMID; }
            set { SetValue(ref _CFIRMID, value, "CFIRMID"); }
        }

        private string _CFTPEXPINSTPATH;
        [DataMember]
        public string CFTPEXPINSTPATH
        {
            get { return _CFTPEXPINSTPATH; }
            set { SetValue(ref _CFTPEXPINSTPATH, value, "CFTPEXPINSTPATH"); }
        }

        private string _CFooterMsg;
        [DataMember]
        public string CFooterMsg
        {
            get { return _CFooterMsg; }
            set { SetValue(ref _CFooterMsg, value, "CFooterMsg"); }
        }

        private string _CGETFACEVALUE;
        [DataMember]
        public string CGETFACEVALUE
        {
            get { return _CGETFACEVALUE; }
            set { SetValue(ref _CGETFACEVALUE, value, "CGETFACEVALUE"); }
        }

        private string _CID;
        [DataMember]
        public string CID
        {
            get { return _CID; }
            set { SetValue(ref _CID, value, "CID"); }
        }

        /// <summary>
        /// CIGNOREDORMANTREVERIFY and CIGNOREHIGHVALUEREVERIFY are strings, not bools, so a reader
        /// must compare text. Null and empty are different states here.
        /// </summary>
        private string _CIGNOREDORMANTREVERIFY;
        [DataMember]
        public string CIGNOREDORMANTREVERIFY
        {
            get { return _CIGNOREDORMANTREVERIFY; }
            set { SetValue(ref _CIGNOREDORMANTREVERIFY, value, "CIGNOREDORMANTREVERIFY"); }
        }

        private string _CIGNOREHIGHVALUEREVERIFY;
        [DataMember]
        public string CIGNOREHIGHVALUEREVERIFY
        {
            get { return _CIGNOREHIGHVALUEREVERIFY; }
            set { SetValue(ref _CIGNOREHIGHVALUEREVERIFY, value, "CIGNOREHIGHVALUEREVERIFY"); }
        }

        private string _CITPANNUMBER;
        [DataMember]
        public string CITPANNUMBER
        {
            get { return _CITPANNUMBER; }
            set { SetValue(ref _CITPANNUMBER, value, "CITPANNUMBER"); }
        }

        private string _CLdJvIndividual;
        [DataMember]
        public string CLdJvIndividual
        {
            get { return _CLdJvIndividual; }
            set { SetValue(ref _CLdJvIndividual, value, "CLdJvIndividual"); }
        }

        private string _CMULTIPLEDP;
        [DataMember]
        public string CMULTIPLEDP
        {
            get { return _CMULTIPLEDP; }
            set { SetValue(ref _CMULTIPLEDP, value, "CMULTIPLEDP"); }
        }

        private string _COLDEXCELFORMAT;
        [DataMember]
        public string COLDEXCELFORMAT
        {
            get { return _COLDEXCELFORMAT; }
            set { SetValue(ref _COLDEXCELFORMAT, value, "COLDEXCELFORMAT"); }
        }

        private string _CPHONE;
        [DataMember]
        public string CPHONE
        {
            get { return _CPHONE; }
            set { SetValue(ref _CPHONE, value, "CPHONE"); }
        }

        private string _CPIN;
        [DataMember]
        public string CPIN
        {
            get { return _CPIN; }
            set { SetValue(ref _CPIN, value, "CPIN"); }
        }

        private string _CPOSTGSTINLDSEPERATEAC;
        [DataMember]
        public string CPOSTGSTINLDSEPERATEAC
        {
            get { return _CPOSTGSTINLDSEPERATEAC; }
            set { SetValue(ref _CPOSTGSTINLDSEPERATEAC, value, "CPOSTGSTINLDSEPERATEAC"); }
        }

        /// <summary>
        /// Kept apart from bPreprinted: setting either leaves the other unchanged, so code that
        /// tests only one will miss a change made to the other.
        /// </summary>
        private string _CPREPRINTED;
        [DataMember]
        public string CPREPRINTED
        {
            get { return _CPREPRINTED; }
            set { SetValue(ref _CPREPRINTED, value, "CPREPRINTED"); }
        }

        private string _CPRINTBRANCHNAME;
        [DataMember]
        public string CPRINTBRANCHNAME
        {
            get { return _CPRINTBRANCHNAME; }
            set { SetValue(ref _CPRINTBRANCHNAME, value, "CPRINTBRANCHNAME"); }
        }

        private string _CPRINTFAMILYNAME;
        [DataMember]
        public string CPRINTFAMILYNAME
        {
            get { return _CPRINTFAMILYNAME; }
            set { SetValue(ref _CPRINTFAMILYNAME, value, "CPRINTFAMILYNAME"); }
        }

        private string _CRECHECKER;
        [DataMember]
        public string CRECHECKER
        {
            get { return _CRECHECKER; }
            set { SetValue(ref _CRECHECKER, value, "CRECHECKER"); }
        }

        private string _CROUNDOFFBILLAMOUNT;
        [DataMember]
        public string CROUNDOFFBILLAMOUNT
        {
            get { return _CROUNDOFFBILLAMOUNT; }
            set { SetValue(ref _CROUNDOFFBILLAMOUNT, value, "CROUNDOFFBILLAMOUNT"); }
        }

        private string _CSHORTNAME;
        [DataMember]
        public string CSHORTNAME
        {
            get { return _CSHORTNAME; }
            set { SetValue(ref _CSHORTNAME, value, "CSHORTNAME"); }
        }

        private string _CSHOWLDLEDGERBALANCE;
        [DataMember]
        public string CSHOWLDLEDGERBALANCE
        {
            get { return _CSHOWLDLEDGERBALANCE; }
            set { SetValue(ref _CSHOWLDLEDGERBALANCE, value, "CSHOWLDLEDGERBALANCE"); }
        }

        private string _CSTATE;
        [DataMember]
        public string CSTATE
        {
            get { return _CSTATE; }
            set { SetValue(ref _CSTATE, value, "CSTATE"); }
        }

        private string _CSTREGNUMBER;
        [DataMember]
        public string CSTREGNUMBER
        {
            get { return _CSTREGNUMBER; }
            set { SetValue(ref _CSTREGNUMBER, value, "CSTREGNUMBER"); }
        }

        private string _CTANNO;
        [DataMember]
        public string CTANNO
        {
            get { return _CTANNO; }
            set { SetValue(ref _CTANNO, value, "CTANNO"); }
        }

        private string _CTELEPHONE;
        [DataMember]
        public string CTELEPHONE
        {
            get { return _CTELEPHONE; }
            set { SetValue(ref _CTELEPHONE, value, "CTELEPHONE"); }
        }

        private string _CUSESMTPFORINDEMAIL;
        [DataMember]
        public string CUSESMTPFORINDEMAIL
        {
            get { return _CUSESMTPFORINDEMAIL; }
            set { SetValue(ref _CUSESMTPFORINDEMAIL, value, "CUSESMTPFORINDEMAIL"); }
        }

        private string _CWEBSITE;
        [DataMember]
        public string CWEBSITE
        {
            get { return _CWEBSITE; }
            set { SetValue(ref _CWEBSITE, value, "CWEBSITE"); }
        }

        /// <summary>
        /// The Chk-prefixed members are strings as well, unlike ISBRANCHVIEWONLY, IsDefault and
        /// bPreprinted, which are bools that start false.
        /// </summary>
        private string _ChkIgnoreHolidaysDefault;
        [DataMember]
        public string ChkIgnoreHolidaysDefault
        {
            get { return _ChkIgnoreHolidaysDefault; }
            set { SetValue(ref _ChkIgnoreHolidaysDefault, value, "ChkIgnoreHolidaysDefault"); }
        }

        private string _ChkIgnoreInactive;
        [DataMember]
        public string ChkIgnoreInactive
        {
            get { return _ChkIgnoreInactive; }
            set { SetValue(ref _ChkIgnoreInactive, value, "ChkIgnoreInactive"); }
        }

        private string _ChkUIgnoreNonPOA;
        [DataMember]
        public string ChkUIgnoreNonPOA
        {
            get { return _ChkUIgnoreNonPOA; }
            set { SetValue(ref _ChkUIgnoreNonPOA, value, "ChkUIgnoreNonPOA"); }
        }

        /// <summary>
        /// A non-nullable DateTime, so an instance that never sets it holds DateTime.MinValue,
        /// which cannot be told apart from a deliberate MinValue. DSTARTDATE and DSTREGDDATE behave
        /// the same way.
        /// </summary>
        private DateTime _DENDDATE;
        [DataMember]
        public DateTime DENDDATE
        {
            get { return _DENDDATE; }
            set { SetValue(ref _DENDDATE, value, "DENDDATE"); }
        }

        private string _DPID;
        [DataMember]
        public string DPID
        {
            get { return _DPID; }
            set { SetValue(ref _DPID, value, "DPID"); }
        }

        /// <summary>
        /// No check orders DSTARTDATE before DENDDATE; each is stored exactly as assigned.
        /// </summary>
        private DateTime _DSTARTDATE;
        [DataMember]
        public DateTime DSTARTDATE
        {
            get { return _DSTARTDATE; }
            set { SetValue(ref _DSTARTDATE, value, "DSTARTDATE"); }
        }

        private DateTime _DSTREGDDATE;
        [DataMember]
        public DateTime DSTREGDDATE
        {
            get { return _DSTREGDDATE; }
            set { SetValue(ref _DSTREGDDATE, value, "DSTREGDDATE"); }
        }

        /// <summary>
        /// The only nullable date: null means not set and stays distinct from DateTime.MinValue,
        /// which the other three dates fall back to.
        /// </summary>
        private DateTime? _DSystemDate;
        [DataMember]
        public DateTime? DSystemDate
        {
            get { return _DSystemDate; }
            set { SetValue(ref _DSystemDate, value, "DSystemDate"); }
        }

        /// <summary>
        /// A string separate from CDPTYPE, CMULTIPLEDP and the DP ids above; nothing here picks a
        /// default from them.
        /// </summary>
        private string _DefaultDP;
        [DataMember]
        public string DefaultDP
        {
            get { return _DefaultDP; }
            set { SetValue(ref _DefaultDP, value, "DefaultDP"); }
        }

        /// <summary>
        /// A bool, so it starts false and has only two states, unlike the string settings, which
        /// also admit null and empty.
        /// </summary>
        private bool _ISBRANCHVIEWONLY;
        [DataMember]
        public bool ISBRANCHVIEWONLY
        {
            get { return _ISBRANCHVIEWONLY; }
            set { SetValue(ref _ISBRANCHVIEWONLY, value, "ISBRANCHVIEWONLY"); }
        }

        private int _Id;
        [DataMember]
        public int Id
        {
            get { return _Id; }
            set { SetValue(ref _Id, value, "Id"); }
        }

        /// <summary>
        /// Nothing here keeps IsDefault true on only one instance; each company holds its own flag.
        /// </summary>
        private bool _IsDefault;
        [DataMember]
        public bool IsDefault
        {
            get { return _IsDefault; }
            set { SetValue(ref _IsDefault, value, "IsDefault"); }
        }

        private int _NCMPID;
        [DataMember]
        public int NCMPID
        {
            get { return _NCMPID; }
            set { SetValue(ref _NCMPID, value, "NCMPID"); }
        }

        /// <summary>
        /// The only long member. Copying it into an int needs care, since any value above
        /// int.MaxValue, 2,147,483,647, would not fit.
        /// </summary>
        private long _NDPID;
        [DataMember]
        public long NDPID
        {
            get { return _NDPID; }
            set { SetValue(ref _NDPID, value, "NDPID"); }
        }

        /// <summary>
        /// Nullable, unlike NFIRMNUMBER here and ComboBoxData.NFIRMNO, which are plain ints. Null
        /// stays distinct from 0 here, but passing it to ExcelOptionSC's int? constructor turns
        /// null into firm 0.
        /// </summary>
        private int? _NFIRMNO;
        [DataMember]
        public int? NFIRMNO
        {
            get { return _NFIRMNO; }
            set { SetValue(ref _NFIRMNO, value, "NFIRMNO"); }
        }

        /// <summary>
        /// A separate int from NFIRMNO; setting one does not set the other, so each reader must
        /// know which of the two it relies on.
        /// </summary>
        private int _NFIRMNUMBER;
        [DataMember]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }

        /// <summary>
        /// NREPORTTOP and nReportTop further down differ only in letter case. C# and the serializer
        /// treat them as two members, so each holds and sends its own value.
        /// </summary>
        private int _NREPORTTOP;
        [DataMember]
        public int NREPORTTOP
        {
            get { return _NREPORTTOP; }
            set { SetValue(ref _NREPORTTOP, value, "NREPORTTOP"); }
        }

        /// <summary>
        /// The only binary member; it is null until an array is assigned.
        /// </summary>
        private byte[] _PCOMPANYLOGO;
        [DataMember]
        public byte[] PCOMPANYLOGO
        {
            get { return _PCOMPANYLOGO; }
            set { SetValue(ref _PCOMPANYLOGO, value, "PCOMPANYLOGO"); }
        }

        /// <summary>CPREPRINTED values that name a pre-printed stationery; their values are not in the source, so each holds its own name.</summary>
        public static class PreprintCompany
        {
            /// <summary>
            /// A const, so its value is compiled into the code that uses it. As a member of a
            /// static nested class it belongs to no instance and is never serialized.
            /// </summary>
            public const string LorsaRa = nameof(LorsaRa);
        }

        /// <summary>
        /// Another CompanySC nested in this one. It starts null, and when set, serializing this
        /// instance writes the nested one's members as well.
        /// </summary>
        private BelmeRa.Model.CompanySC _SelectedCompany;
        [DataMember]
        public BelmeRa.Model.CompanySC SelectedCompany
        {
            get { return _SelectedCompany; }
            set { SetValue(ref _SelectedCompany, value, "SelectedCompany"); }
        }

        /// <summary>
        /// Starts false whatever CPREPRINTED holds.
        /// </summary>
        private bool _bPreprinted;
        [DataMember]
        public bool bPreprinted
        {
            get { return _bPreprinted; }
            set { SetValue(ref _bPreprinted, value, "bPreprinted"); }
        }

        /// <summary>
        /// All-lower-case names such as cimpholdingusingdpm4 and cupdateholdinginld are serialized
        /// in lower case, so data sent under other casing does not fill them.
        /// </summary>
        private string _cimpholdingusingdpm4;
        [DataMember]
        public string cimpholdingusingdpm4
        {
            get { return _cimpholdingusingdpm4; }
            set { SetValue(ref _cimpholdingusingdpm4, value, "cimpholdingusingdpm4"); }
        }

        private string _cupdateholdinginld;
        [DataMember]
        public string cupdateholdinginld
        {
            get { return _cupdateholdinginld; }
            set { SetValue(ref _cupdateholdinginld, value, "cupdateholdinginld"); }
        }

        /// <summary>
        /// Separate from NREPORTTOP; both are ints starting at 0, so code reading one sees 0 after
        /// only the other was set.
        /// </summary>
        private int _nReportTop;
        [DataMember]
        public int nReportTop
        {
            get { return _nReportTop; }
            set { SetValue(ref _nReportTop, value, "nReportTop"); }
        }

        /// <summary>
        /// Declared last, but with no Order on any data member the serializer writes members
        /// alphabetically, so its position in the file does not decide its place in the output.
        /// </summary>
        private string _CCUSTODIANCODE;
        [DataMember]
        public string CCUSTODIANCODE
        {
            get { return _CCUSTODIANCODE; }
            set { SetValue(ref _CCUSTODIANCODE, value, "CCUSTODIANCODE"); }
        }
    }
}
