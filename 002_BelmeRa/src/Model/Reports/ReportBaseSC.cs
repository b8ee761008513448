/*
 * Extends CompanySC with criteria fields: client, family, group, branch and RTA selections, six
 * dates, output settings and a set of flags. Every field is a serializable data member whose
 * setter goes through SetValue. SetCompany fills the inherited company members from another
 * CompanySC. Clear resets only the selection members declared in this class. The members that
 * SetCompany writes and the members that Clear writes do not overlap, so calling the two in either
 * order gives the same final state.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    /// <summary>
    /// Deriving from CompanySC instead of directly from ModelBase lets an instance go wherever a
    /// CompanySC is expected, carrying the company members that SetCompany fills next to its own.
    /// </summary>
    [DataContract]
    public class ReportBaseSC : BelmeRa.Model.CompanySC
    {
        /// <summary>
        /// ALPHA, CODE, NONE, RTACODE, RTANONE and UDS are plain flags; nothing in this class keeps
        /// them mutually exclusive, and Clear sets all six back to false.
        /// </summary>
        private bool _ALPHA;
        [DataMember]
        public bool ALPHA
        {
            get { return _ALPHA; }
            set { SetValue(ref _ALPHA, value, "ALPHA"); }
        }

        /// <summary>
        /// CBRANCHCODE and CBRANCHNAME are set independently of each other; Clear returns both to
        /// null, not to an empty string.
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

        private string _CFAMILYCODE;
        [DataMember]
        public string CFAMILYCODE
        {
            get { return _CFAMILYCODE; }
            set { SetValue(ref _CFAMILYCODE, value, "CFAMILYCODE"); }
        }

        /// <summary>
        /// CFILENAME survives Clear, so a file name set before a reset is still on the criteria
        /// afterwards.
        /// </summary>
        private string _CFILENAME;
        [DataMember]
        public string CFILENAME
        {
            get { return _CFILENAME; }
            set { SetValue(ref _CFILENAME, value, "CFILENAME"); }
        }

        /// <summary>
        /// The CFROM* and CTO* strings are all reset together by Clear; no code in this class
        /// compares a from value with its to counterpart.
        /// </summary>
        private string _CFROMCLIENTID;
        [DataMember]
        public string CFROMCLIENTID
        {
            get { return _CFROMCLIENTID; }
            set { SetValue(ref _CFROMCLIENTID, value, "CFROMCLIENTID"); }
        }

        private string _CFROMCLIENTNAME;
        [DataMember]
        public string CFROMCLIENTNAME
        {
            get { return _CFROMCLIENTNAME; }
            set { SetValue(ref _CFROMCLIENTNAME, value, "CFROMCLIENTNAME"); }
        }

        private string _CFROMCODE;
        [DataMember]
        public string CFROMCODE
        {
            get { return _CFROMCODE; }
            set { SetValue(ref _CFROMCODE, value, "CFROMCODE"); }
        }

        private string _CFROMDESC;
        [DataMember]
        public string CFROMDESC
        {
            get { return _CFROMDESC; }
            set { SetValue(ref _CFROMDESC, value, "CFROMDESC"); }
        }

        private string _CFROMFAMILYCODE;
        [DataMember]
        public string CFROMFAMILYCODE
        {
            get { return _CFROMFAMILYCODE; }
            set { SetValue(ref _CFROMFAMILYCODE, value, "CFROMFAMILYCODE"); }
        }

        private string _CFROMFAMILYNAME;
        [DataMember]
        public string CFROMFAMILYNAME
        {
            get { return _CFROMFAMILYNAME; }
            set { SetValue(ref _CFROMFAMILYNAME, value, "CFROMFAMILYNAME"); }
        }

        /// <summary>
        /// CFROMRTANAME holds a name as a string while NFROMRTAID holds a long? id; they are
        /// separate members and nothing here keeps them in step.
        /// </summary>
        private string _CFROMRTANAME;
        [DataMember]
        public string CFROMRTANAME
        {
            get { return _CFROMRTANAME; }
            set { SetValue(ref _CFROMRTANAME, value, "CFROMRTANAME"); }
        }

        private string _CGROUPCODE;
        [DataMember]
        public string CGROUPCODE
        {
            get { return _CGROUPCODE; }
            set { SetValue(ref _CGROUPCODE, value, "CGROUPCODE"); }
        }

        private string _CGROUPNAME;
        [DataMember]
        public string CGROUPNAME
        {
            get { return _CGROUPNAME; }
            set { SetValue(ref _CGROUPNAME, value, "CGROUPNAME"); }
        }

        /// <summary>
        /// CHKBLLNUMBER is one of the flags Clear leaves alone, together with ISCLIENTWISEPDF,
        /// IsDualPrinting, PAGESKIP and bRunDateRunTime.
        /// </summary>
        private bool _CHKBLLNUMBER;
        [DataMember]
        public bool CHKBLLNUMBER
        {
            get { return _CHKBLLNUMBER; }
            set { SetValue(ref _CHKBLLNUMBER, value, "CHKBLLNUMBER"); }
        }

        private bool _CODE;
        [DataMember]
        public bool CODE
        {
            get { return _CODE; }
            set { SetValue(ref _CODE, value, "CODE"); }
        }

        private string _CTOCLIENTID;
        [DataMember]
        public string CTOCLIENTID
        {
            get { return _CTOCLIENTID; }
            set { SetValue(ref _CTOCLIENTID, value, "CTOCLIENTID"); }
        }

        private string _CTOCLIENTNAME;
        [DataMember]
        public string CTOCLIENTNAME
        {
            get { return _CTOCLIENTNAME; }
            set { SetValue(ref _CTOCLIENTNAME, value, "CTOCLIENTNAME"); }
        }

        private string _CTOCODE;
        [DataMember]
        public string CTOCODE
        {
            get { return _CTOCODE; }
            set { SetValue(ref _CTOCODE, value, "CTOCODE"); }
        }

        private string _CTODESC;
        [DataMember]
        public string CTODESC
        {
            get { return _CTODESC; }
            set { SetValue(ref _CTODESC, value, "CTODESC"); }
        }

        private string _CTOFAMILYCODE;
        [DataMember]
        public string CTOFAMILYCODE
        {
            get { return _CTOFAMILYCODE; }
            set { SetValue(ref _CTOFAMILYCODE, value, "CTOFAMILYCODE"); }
        }

        private string _CTOFAMILYNAME;
        [DataMember]
        public string CTOFAMILYNAME
        {
            get { return _CTOFAMILYNAME; }
            set { SetValue(ref _CTOFAMILYNAME, value, "CTOFAMILYNAME"); }
        }

        private string _CTORTANAME;
        [DataMember]
        public string CTORTANAME
        {
            get { return _CTORTANAME; }
            set { SetValue(ref _CTORTANAME, value, "CTORTANAME"); }
        }

        /// <summary>
        /// The six DateTime members are not nullable, so an unset date reads as default(DateTime),
        /// that is DateTime.MinValue, rather than null; Clear touches none of them.
        /// </summary>
        private DateTime _DFROMDATE;
        [DataMember]
        public DateTime DFROMDATE
        {
            get { return _DFROMDATE; }
            set { SetValue(ref _DFROMDATE, value, "DFROMDATE"); }
        }

        private DateTime _DHOLDINGMARKETTYPE;
        [DataMember]
        public DateTime DHOLDINGMARKETTYPE
        {
            get { return _DHOLDINGMARKETTYPE; }
            set { SetValue(ref _DHOLDINGMARKETTYPE, value, "DHOLDINGMARKETTYPE"); }
        }

        private DateTime _DLDENDDATE;
        [DataMember]
        public DateTime DLDENDDATE
        {
            get { return _DLDENDDATE; }
            set { SetValue(ref _DLDENDDATE, value, "DLDENDDATE"); }
        }

        private DateTime _DLDSTARTDATE;
        [DataMember]
        public DateTime DLDSTARTDATE
        {
            get { return _DLDSTARTDATE; }
            set { SetValue(ref _DLDSTARTDATE, value, "DLDSTARTDATE"); }
        }

        private DateTime _DMARKETDATE;
        [DataMember]
        public DateTime DMARKETDATE
        {
            get { return _DMARKETDATE; }
            set { SetValue(ref _DMARKETDATE, value, "DMARKETDATE"); }
        }

        private DateTime _DTODATE;
        [DataMember]
        public DateTime DTODATE
        {
            get { return _DTODATE; }
            set { SetValue(ref _DTODATE, value, "DTODATE"); }
        }

        /// <summary>
        /// FinancialYear is declared here and is separate from the inherited CFINANCIALYEAR that
        /// SetCompany copies; neither SetCompany nor Clear writes this one, so it keeps whatever
        /// the caller last assigned.
        /// </summary>
        private string _FinancialYear;
        [DataMember]
        public string FinancialYear
        {
            get { return _FinancialYear; }
            set { SetValue(ref _FinancialYear, value, "FinancialYear"); }
        }

        private bool _ISCLIENTWISEPDF;
        [DataMember]
        public bool ISCLIENTWISEPDF
        {
            get { return _ISCLIENTWISEPDF; }
            set { SetValue(ref _ISCLIENTWISEPDF, value, "ISCLIENTWISEPDF"); }
        }

        private bool _IsDualPrinting;
        [DataMember]
        public bool IsDualPrinting
        {
            get { return _IsDualPrinting; }
            set { SetValue(ref _IsDualPrinting, value, "IsDualPrinting"); }
        }

        private bool _IsImportedClient;
        [DataMember]
        public bool IsImportedClient
        {
            get { return _IsImportedClient; }
            set { SetValue(ref _IsImportedClient, value, "IsImportedClient"); }
        }

        private bool _IsNewClientDetails;
        [DataMember]
        public bool IsNewClientDetails
        {
            get { return _IsNewClientDetails; }
            set { SetValue(ref _IsNewClientDetails, value, "IsNewClientDetails"); }
        }

        private bool _IsOtherListControl;
        [DataMember]
        public bool IsOtherListControl
        {
            get { return _IsOtherListControl; }
            set { SetValue(ref _IsOtherListControl, value, "IsOtherListControl"); }
        }

        /// <summary>
        /// LocalOutputFolder, like CFILENAME and REPORTOUTPUTTYPE, is kept across Clear.
        /// </summary>
        private string _LocalOutputFolder;
        [DataMember]
        public string LocalOutputFolder
        {
            get { return _LocalOutputFolder; }
            set { SetValue(ref _LocalOutputFolder, value, "LocalOutputFolder"); }
        }

        /// <summary>
        /// Being nullable, an absent id stays distinguishable from an id of 0; Clear sets both
        /// NFROMRTAID and NTORTAID back to null.
        /// </summary>
        private long? _NFROMRTAID;
        [DataMember]
        public long? NFROMRTAID
        {
            get { return _NFROMRTAID; }
            set { SetValue(ref _NFROMRTAID, value, "NFROMRTAID"); }
        }

        private bool _NONE;
        [DataMember]
        public bool NONE
        {
            get { return _NONE; }
            set { SetValue(ref _NONE, value, "NONE"); }
        }

        /// <summary>
        /// NSORTORDER starts at 0 and is not reset by Clear.
        /// </summary>
        private int _NSORTORDER;
        [DataMember]
        public int NSORTORDER
        {
            get { return _NSORTORDER; }
            set { SetValue(ref _NSORTORDER, value, "NSORTORDER"); }
        }

        private long? _NTORTAID;
        [DataMember]
        public long? NTORTAID
        {
            get { return _NTORTAID; }
            set { SetValue(ref _NTORTAID, value, "NTORTAID"); }
        }

        private bool _PAGESKIP;
        [DataMember]
        public bool PAGESKIP
        {
            get { return _PAGESKIP; }
            set { SetValue(ref _PAGESKIP, value, "PAGESKIP"); }
        }

        /// <summary>
        /// Until assigned this holds ReportOutputType value 0, the default of any enum whether or
        /// not 0 is a named member; Clear leaves it unchanged.
        /// </summary>
        private BelmeRa.Model.Reports.ReportOutputType _REPORTOUTPUTTYPE;
        [DataMember]
        public BelmeRa.Model.Reports.ReportOutputType REPORTOUTPUTTYPE
        {
            get { return _REPORTOUTPUTTYPE; }
            set { SetValue(ref _REPORTOUTPUTTYPE, value, "REPORTOUTPUTTYPE"); }
        }

        private bool _RTACODE;
        [DataMember]
        public bool RTACODE
        {
            get { return _RTACODE; }
            set { SetValue(ref _RTACODE, value, "RTACODE"); }
        }

        private bool _RTANONE;
        [DataMember]
        public bool RTANONE
        {
            get { return _RTANONE; }
            set { SetValue(ref _RTANONE, value, "RTANONE"); }
        }

        /// <summary>
        /// Clear resets ScreenClientID to null along with the other client strings.
        /// </summary>
        private string _ScreenClientID;
        [DataMember]
        public string ScreenClientID
        {
            get { return _ScreenClientID; }
            set { SetValue(ref _ScreenClientID, value, "ScreenClientID"); }
        }

        private bool _UDS;
        [DataMember]
        public bool UDS
        {
            get { return _UDS; }
            set { SetValue(ref _UDS, value, "UDS"); }
        }

        /// <summary>
        /// UDSClients and UDSOTHERS are single strings, not collections; nothing in this class
        /// splits or joins their contents.
        /// </summary>
        private string _UDSClients;
        [DataMember]
        public string UDSClients
        {
            get { return _UDSClients; }
            set { SetValue(ref _UDSClients, value, "UDSClients"); }
        }

        private string _UDSOTHERS;
        [DataMember]
        public string UDSOTHERS
        {
            get { return _UDSOTHERS; }
            set { SetValue(ref _UDSOTHERS, value, "UDSOTHERS"); }
        }

        /// <summary>
        /// bRunDateRunTime keeps its value through Clear.
        /// </summary>
        private bool _bRunDateRunTime;
        [DataMember]
        public bool bRunDateRunTime
        {
            get { return _bRunDateRunTime; }
            set { SetValue(ref _bRunDateRunTime, value, "bRunDateRunTime"); }
        }

        /// <summary>
        /// Takes the chosen company's values (firm number, DP id and the rest of its data) into this
        /// report's criteria, which are a CompanySC themselves.
        /// </summary>
        public void SetCompany(CompanySC vCompany)
        {
            // A null company leaves every member as it was instead of throwing, so this call by
            // itself does not tell the caller whether anything was copied.
            if (vCompany == null)
                return;
            // Each inherited member is copied by its own assignment through its setter; a
            // CompanySC member with no line in this list is not carried over.
            CADDRESS1 = vCompany.CADDRESS1;
            CADDRESS2 = vCompany.CADDRESS2;
            CADDRESS3 = vCompany.CADDRESS3;
            CCIN = vCompany.CCIN;
            CCITY = vCompany.CCITY;
            CCMID = vCompany.CCMID;
            CCMSTCOMPANYID = vCompany.CCMSTCOMPANYID;
            CCOMPANYADD1 = vCompany.CCOMPANYADD1;
            CCOMPANYADD2 = vCompany.CCOMPANYADD2;
            CCOMPANYADD3 = vCompany.CCOMPANYADD3;
            CCOMPANYADD4 = vCompany.CCOMPANYADD4;
            CCOMPANYADD5 = vCompany.CCOMPANYADD5;
            CCOMPANYCITYSTATEPIN = vCompany.CCOMPANYCITYSTATEPIN;
            CCOMPANYID = vCompany.CCOMPANYID;
            CCOMPANYNAME = vCompany.CCOMPANYNAME;
            CDESCRIPTION = vCompany.CDESCRIPTION;
            CDORMANTCHECKER = vCompany.CDORMANTCHECKER;
            CDPTYPE = vCompany.CDPTYPE;
            CDetailsMsg = vCompany.CDetailsMsg;
            CEMAIL = vCompany.CEMAIL;
            CEXCHANGEID = vCompany.CEXCHANGEID;
            CFAX = vCompany.CFAX;
            // CFINANCIALYEAR comes from the company, while this class's own FinancialYear is not
            // touched here.
            CFINANCIALYEAR = vCompany.CFINANCIALYEAR;
            CFIRMID = vCompany.CFIRMID;
            CFTPEXPINSTPATH = vCompany.CFTPEXPINSTPATH;
            CFooterMsg = vCompany.CFooterMsg;
            CGETFACEVALUE = vCompany.CGETFACEVALUE;
            CID = vCompany.CID;
            CIGNOREDORMANTREVERIFY = vCompany.CIGNOREDORMANTREVERIFY;
            CIGNOREHIGHVALUEREVERIFY = vCompany.CIGNOREHIGHVALUEREVERIFY;
            CITPANNUMBER = vCompany.CITPANNUMBER;
            CLdJvIndividual = vCompany.CLdJvIndividual;
            CMULTIPLEDP = vCompany.CMULTIPLEDP;
            COLDEXCELFORMAT = vCompany.COLDEXCELFORMAT;
            CPHONE = vCompany.CPHONE;
            CPIN = vCompany.CPIN;
            CPOSTGSTINLDSEPERATEAC = vCompany.CPOSTGSTINLDSEPERATEAC;
            CPREPRINTED = vCompany.CPREPRINTED;
            CPRINTBRANCHNAME = vCompany.CPRINTBRANCHNAME;
            CPRINTFAMILYNAME = vCompany.CPRINTFAMILYNAME;
            CRECHECKER = vCompany.CRECHECKER;
            CROUNDOFFBILLAMOUNT = vCompany.CROUNDOFFBILLAMOUNT;
            CSHORTNAME = vCompany.CSHORTNAME;
            CSHOWLDLEDGERBALANCE = vCompany.CSHOWLDLEDGERBALANCE;
            CSTATE = vCompany.CSTATE;
            CSTREGNUMBER = vCompany.CSTREGNUMBER;
            CTANNO = vCompany.CTANNO;
            CTELEPHONE = vCompany.CTELEPHONE;
            CUSESMTPFORINDEMAIL = vCompany.CUSESMTPFORINDEMAIL;
            CWEBSITE = vCompany.CWEBSITE;
            ChkIgnoreHolidaysDefault = vCompany.ChkIgnoreHolidaysDefault;
            ChkIgnoreInactive = vCompany.ChkIgnoreInactive;
            ChkUIgnoreNonPOA = vCompany.ChkUIgnoreNonPOA;
            DENDDATE = vCompany.DENDDATE;
            // DPID and NDPID, like NFIRMNO and NFIRMNUMBER, are copied as separate members; each
            // takes the source's value as it stands, with none derived from another.
            DPID = vCompany.DPID;
            DSTARTDATE = vCompany.DSTARTDATE;
            DSTREGDDATE = vCompany.DSTREGDDATE;
            DSystemDate = vCompany.DSystemDate;
            DefaultDP = vCompany.DefaultDP;
            ISBRANCHVIEWONLY = vCompany.ISBRANCHVIEWONLY;
            // Id is copied as well, so afterwards the criteria object reports the source company's
            // Id.
            Id = vCompany.Id;
            IsDefault = vCompany.IsDefault;
            NCMPID = vCompany.NCMPID;
            NDPID = vCompany.NDPID;
            NFIRMNO = vCompany.NFIRMNO;
            NFIRMNUMBER = vCompany.NFIRMNUMBER;
            // NREPORTTOP and nReportTop differ only in case, which C# treats as two distinct
            // members, and both are copied.
            NREPORTTOP = vCompany.NREPORTTOP;
            PCOMPANYLOGO = vCompany.PCOMPANYLOGO;
            // SelectedCompany takes the source's own SelectedCompany member; it is not set to the
            // source object itself.
            SelectedCompany = vCompany.SelectedCompany;
            bPreprinted = vCompany.bPreprinted;
            cimpholdingusingdpm4 = vCompany.cimpholdingusingdpm4;
            cupdateholdinginld = vCompany.cupdateholdinginld;
            nReportTop = vCompany.nReportTop;
        }

        /// <summary>
        /// Clears the client selection of the criteria (the client, family, group, branch and RTA
        /// ranges and the selection modes), leaving the company values, dates, file name, output
        /// and other options as they are.
        /// </summary>
        public void Clear()
        {
            // Each assignment goes through its setter, so SetValue runs once per member in the
            // order listed; bools become false, strings null and the nullable ids null.
            ALPHA = default(bool);
            CBRANCHCODE = default(string);
            CBRANCHNAME = default(string);
            CFAMILYCODE = default(string);
            // Example: with CFROMCLIENTID "A1" and CTOCLIENTID "A9" set, both read null after
            // Clear, while DFROMDATE and CFILENAME keep their earlier values.
            CFROMCLIENTID = default(string);
            CFROMCLIENTNAME = default(string);
            CFROMCODE = default(string);
            CFROMDESC = default(string);
            CFROMFAMILYCODE = default(string);
            CFROMFAMILYNAME = default(string);
            CFROMRTANAME = default(string);
            CGROUPCODE = default(string);
            CGROUPNAME = default(string);
            CODE = default(bool);
            CTOCLIENTID = default(string);
            CTOCLIENTNAME = default(string);
            CTOCODE = default(string);
            CTODESC = default(string);
            CTOFAMILYCODE = default(string);
            CTOFAMILYNAME = default(string);
            CTORTANAME = default(string);
            // IsImportedClient, IsNewClientDetails and IsOtherListControl are reset here, unlike
            // IsDualPrinting, which stays.
            IsImportedClient = default(bool);
            IsNewClientDetails = default(bool);
            IsOtherListControl = default(bool);
            NFROMRTAID = default(long?);
            NONE = default(bool);
            NTORTAID = default(long?);
            RTACODE = default(bool);
            RTANONE = default(bool);
            ScreenClientID = default(string);
            UDS = default(bool);
            UDSClients = default(string);
            UDSOTHERS = default(string);
        }
    }
}
