/*
 * Carries the option set for a bill report as a data contract, extending ReportBaseSC with flags,
 * text options, dates, counts and a list of first-page rows. Every property follows one shape: a
 * private backing field that the getter returns directly and the setter passes by ref, with the
 * property's own name as a string, to the inherited SetValue. The class has no logic of its own.
 * It checks no ranges, parses no text and keeps no two members consistent with each other.
 * Serialization sees only the [DataMember] properties, matched by their names.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace BelmeRa.Model.Reports
{
    /// <summary>
    /// No [DataMember] here sets Name or Order, so each member is written under its exact property
    /// name. Members of ReportBaseSC come before these, and these are ordered alphabetically by
    /// name rather than by their place in the file. Renaming a property therefore changes its
    /// serialized name, and data written under the old name no longer matches.
    /// </summary>
    [DataContract]
    public class GlobalBillSC : BelmeRa.Model.Reports.ReportBaseSC
    {
        /// <summary>
        /// Fields keep their CLR defaults: false for bool, null for string, list and nullable
        /// types, zero for int. No constructor or initializer sets anything, and IsRequired is not
        /// set, so a payload that lacks a member leaves that default in place.
        /// </summary>
        private bool _AccountAck;
        /// <summary>
        /// Because [DataMember] sits on the property and not the field, DataContractSerializer
        /// assigns through this setter when reading. SetValue therefore runs for each member read
        /// from a payload, not only for assignments in code.
        /// </summary>
        [DataMember]
        public bool AccountAck
        {
            get { return _AccountAck; }
            // The name literal repeats the property name by hand rather than using nameof. A
            // rename must change both, or SetValue receives a name that no longer matches its
            // property.
            set { SetValue(ref _AccountAck, value, "AccountAck"); }
        }

        private bool _AccountInfo;
        [DataMember]
        public bool AccountInfo
        {
            get { return _AccountInfo; }
            set { SetValue(ref _AccountInfo, value, "AccountInfo"); }
        }

        private bool _AllTranst;
        [DataMember]
        public bool AllTranst
        {
            get { return _AllTranst; }
            set { SetValue(ref _AllTranst, value, "AllTranst"); }
        }

        private bool _CALLNOTBILLEDCLIENT;
        [DataMember]
        public bool CALLNOTBILLEDCLIENT
        {
            get { return _CALLNOTBILLEDCLIENT; }
            set { SetValue(ref _CALLNOTBILLEDCLIENT, value, "CALLNOTBILLEDCLIENT"); }
        }

        private bool _CBALANCENEGATIVE;
        [DataMember]
        public bool CBALANCENEGATIVE
        {
            get { return _CBALANCENEGATIVE; }
            set { SetValue(ref _CBALANCENEGATIVE, value, "CBALANCENEGATIVE"); }
        }

        private bool _CCHARGEAPPDORMANTDP;
        [DataMember]
        public bool CCHARGEAPPDORMANTDP
        {
            get { return _CCHARGEAPPDORMANTDP; }
            set { SetValue(ref _CCHARGEAPPDORMANTDP, value, "CCHARGEAPPDORMANTDP"); }
        }

        /// <summary>
        /// CCRAPDPASTRANS is a string, not a bool like the neighbouring options, and nothing here
        /// parses or limits its text. Null and empty are both storable and stay distinct.
        /// </summary>
        private string _CCRAPDPASTRANS;
        [DataMember]
        public string CCRAPDPASTRANS
        {
            get { return _CCRAPDPASTRANS; }
            set { SetValue(ref _CCRAPDPASTRANS, value, "CCRAPDPASTRANS"); }
        }

        private string _CDESIGN1;
        [DataMember]
        public string CDESIGN1
        {
            get { return _CDESIGN1; }
            set { SetValue(ref _CDESIGN1, value, "CDESIGN1"); }
        }

        private bool _CDESIGNOLD;
        [DataMember]
        public bool CDESIGNOLD
        {
            get { return _CDESIGNOLD; }
            set { SetValue(ref _CDESIGNOLD, value, "CDESIGNOLD"); }
        }

        private string _CFinancialFootNote;
        [DataMember]
        public string CFinancialFootNote
        {
            get { return _CFinancialFootNote; }
            set { SetValue(ref _CFinancialFootNote, value, "CFinancialFootNote"); }
        }

        /// <summary>
        /// CHARGESABOVE and CHARGESBELOW hold their values as text, while FilterByChargesAbove and
        /// FilterByChargesBelow are separate bools. Nothing in this class links a flag to its text
        /// or checks that the text is numeric.
        /// </summary>
        private string _CHARGESABOVE;
        [DataMember]
        public string CHARGESABOVE
        {
            get { return _CHARGESABOVE; }
            set { SetValue(ref _CHARGESABOVE, value, "CHARGESABOVE"); }
        }

        private string _CHARGESBELOW;
        [DataMember]
        public string CHARGESBELOW
        {
            get { return _CHARGESBELOW; }
            set { SetValue(ref _CHARGESBELOW, value, "CHARGESBELOW"); }
        }

        private bool _CINCLUDECLIENTOPENDATE;
        [DataMember]
        public bool CINCLUDECLIENTOPENDATE
        {
            get { return _CINCLUDECLIENTOPENDATE; }
            set { SetValue(ref _CINCLUDECLIENTOPENDATE, value, "CINCLUDECLIENTOPENDATE"); }
        }

        private bool _CINCSHAREPLEDGEE;
        [DataMember]
        public bool CINCSHAREPLEDGEE
        {
            get { return _CINCSHAREPLEDGEE; }
            set { SetValue(ref _CINCSHAREPLEDGEE, value, "CINCSHAREPLEDGEE"); }
        }

        private bool _CISFINANCIALFOOTER;
        [DataMember]
        public bool CISFINANCIALFOOTER
        {
            get { return _CISFINANCIALFOOTER; }
            set { SetValue(ref _CISFINANCIALFOOTER, value, "CISFINANCIALFOOTER"); }
        }

        private bool _CISOFDD;
        [DataMember]
        public bool CISOFDD
        {
            get { return _CISOFDD; }
            set { SetValue(ref _CISOFDD, value, "CISOFDD"); }
        }

        /// <summary>
        /// CPRINTOLDDOSFORMAT and cprintolddosformat further down differ only by case. C# and data
        /// contract names are case-sensitive, so they are two fields serialized as two members, and
        /// setting one leaves the other unchanged.
        /// </summary>
        private string _CPRINTOLDDOSFORMAT;
        [DataMember]
        public string CPRINTOLDDOSFORMAT
        {
            get { return _CPRINTOLDDOSFORMAT; }
            set { SetValue(ref _CPRINTOLDDOSFORMAT, value, "CPRINTOLDDOSFORMAT"); }
        }

        private string _CPRINTTRNNOINBILL;
        [DataMember]
        public string CPRINTTRNNOINBILL
        {
            get { return _CPRINTTRNNOINBILL; }
            set { SetValue(ref _CPRINTTRNNOINBILL, value, "CPRINTTRNNOINBILL"); }
        }

        /// <summary>
        /// The setter hands the list reference to SetValue. Adding or removing items on the list
        /// afterwards does not go through this setter, and the list stays null until one is
        /// assigned.
        /// </summary>
        private System.Collections.Generic.List<ReportGlobalBillFirstPageSC> _ReportGlobalBillFirstPageSC;
        [DataMember]
        public System.Collections.Generic.List<ReportGlobalBillFirstPageSC> ReportGlobalBillFirstPageSC
        {
            get { return _ReportGlobalBillFirstPageSC; }
            set { SetValue(ref _ReportGlobalBillFirstPageSC, value, "ReportGlobalBillFirstPageSC"); }
        }

        /// <summary>
        /// Count is a separate int and is not tied to the list above. A list of three rows leaves
        /// Count at zero unless Count is set as well.
        /// </summary>
        private int _Count;
        [DataMember]
        public int Count
        {
            get { return _Count; }
            set { SetValue(ref _Count, value, "Count"); }
        }

        /// <summary>
        /// Holds a value of BelmeRa.Model.WindowType. When unset it keeps that type's default, and
        /// nothing here chooses one.
        /// </summary>
        private BelmeRa.Model.WindowType _CurrWindowType;
        [DataMember]
        public BelmeRa.Model.WindowType CurrWindowType
        {
            get { return _CurrWindowType; }
            set { SetValue(ref _CurrWindowType, value, "CurrWindowType"); }
        }

        /// <summary>
        /// DRBILL is nullable, so null can mark an unset value apart from any real date.
        /// PaymentDueDate and dFromFinDate below cannot do this.
        /// </summary>
        private DateTime? _DRBILL;
        [DataMember]
        public DateTime? DRBILL
        {
            get { return _DRBILL; }
            set { SetValue(ref _DRBILL, value, "DRBILL"); }
        }

        private bool _ENMETHOD;
        [DataMember]
        public bool ENMETHOD
        {
            get { return _ENMETHOD; }
            set { SetValue(ref _ENMETHOD, value, "ENMETHOD"); }
        }

        private bool _EasiestHolding;
        [DataMember]
        public bool EasiestHolding
        {
            get { return _EasiestHolding; }
            set { SetValue(ref _EasiestHolding, value, "EasiestHolding"); }
        }

        private bool _FilterByChargesAbove;
        [DataMember]
        public bool FilterByChargesAbove
        {
            get { return _FilterByChargesAbove; }
            set { SetValue(ref _FilterByChargesAbove, value, "FilterByChargesAbove"); }
        }

        private bool _FilterByChargesBelow;
        [DataMember]
        public bool FilterByChargesBelow
        {
            get { return _FilterByChargesBelow; }
            set { SetValue(ref _FilterByChargesBelow, value, "FilterByChargesBelow"); }
        }

        /// <summary>
        /// Formnm is plain text stored as given, null until set, with no check against any list of
        /// names.
        /// </summary>
        private string _Formnm;
        [DataMember]
        public string Formnm
        {
            get { return _Formnm; }
            set { SetValue(ref _Formnm, value, "Formnm"); }
        }

        private bool _HoldingWithValue;
        [DataMember]
        public bool HoldingWithValue
        {
            get { return _HoldingWithValue; }
            set { SetValue(ref _HoldingWithValue, value, "HoldingWithValue"); }
        }

        private bool _HoldingWithoutValue;
        [DataMember]
        public bool HoldingWithoutValue
        {
            get { return _HoldingWithoutValue; }
            set { SetValue(ref _HoldingWithoutValue, value, "HoldingWithoutValue"); }
        }

        private string _IPMODE;
        [DataMember]
        public string IPMODE
        {
            get { return _IPMODE; }
            set { SetValue(ref _IPMODE, value, "IPMODE"); }
        }

        private bool _ISBALANCEZERO;
        [DataMember]
        public bool ISBALANCEZERO
        {
            get { return _ISBALANCEZERO; }
            set { SetValue(ref _ISBALANCEZERO, value, "ISBALANCEZERO"); }
        }

        private bool _ISDBBUNDLECLIENTS;
        [DataMember]
        public bool ISDBBUNDLECLIENTS
        {
            get { return _ISDBBUNDLECLIENTS; }
            set { SetValue(ref _ISDBBUNDLECLIENTS, value, "ISDBBUNDLECLIENTS"); }
        }

        private bool _ISDELCLIENT;
        [DataMember]
        public bool ISDELCLIENT
        {
            get { return _ISDELCLIENT; }
            set { SetValue(ref _ISDELCLIENT, value, "ISDELCLIENT"); }
        }

        /// <summary>
        /// ISDISPLAYBILLNO and IsDisplayBillNo are distinct members that differ only by case. The
        /// same holds for ISMONTHLYBILL and IsMonthlyBill, and each pair carries two independent
        /// values that can disagree.
        /// </summary>
        private bool _ISDISPLAYBILLNO;
        [DataMember]
        public bool ISDISPLAYBILLNO
        {
            get { return _ISDISPLAYBILLNO; }
            set { SetValue(ref _ISDISPLAYBILLNO, value, "ISDISPLAYBILLNO"); }
        }

        /// <summary>
        /// As far as this class goes, ISDORMANTCLIENT, ISDORMCLIENT, ISDORMANTFULLQUART and
        /// idprchargesforfullquarterregardlessofdormancy are four unrelated bool fields. None is
        /// derived from or updated with another.
        /// </summary>
        private bool _ISDORMANTCLIENT;
        [DataMember]
        public bool ISDORMANTCLIENT
        {
            get { return _ISDORMANTCLIENT; }
            set { SetValue(ref _ISDORMANTCLIENT, value, "ISDORMANTCLIENT"); }
        }

        private bool _ISDORMANTFULLQUART;
        [DataMember]
        public bool ISDORMANTFULLQUART
        {
            get { return _ISDORMANTFULLQUART; }
            set { SetValue(ref _ISDORMANTFULLQUART, value, "ISDORMANTFULLQUART"); }
        }

        private bool _ISDORMCLIENT;
        [DataMember]
        public bool ISDORMCLIENT
        {
            get { return _ISDORMCLIENT; }
            set { SetValue(ref _ISDORMCLIENT, value, "ISDORMCLIENT"); }
        }

        private bool _ISFILTERBYIISNONI;
        [DataMember]
        public bool ISFILTERBYIISNONI
        {
            get { return _ISFILTERBYIISNONI; }
            set { SetValue(ref _ISFILTERBYIISNONI, value, "ISFILTERBYIISNONI"); }
        }

        private bool _ISINCLUDENSDLRECONCILEDPCCODE;
        [DataMember]
        public bool ISINCLUDENSDLRECONCILEDPCCODE
        {
            get { return _ISINCLUDENSDLRECONCILEDPCCODE; }
            set { SetValue(ref _ISINCLUDENSDLRECONCILEDPCCODE, value, "ISINCLUDENSDLRECONCILEDPCCODE"); }
        }

        private bool _ISMONTHLYBILL;
        [DataMember]
        public bool ISMONTHLYBILL
        {
            get { return _ISMONTHLYBILL; }
            set { SetValue(ref _ISMONTHLYBILL, value, "ISMONTHLYBILL"); }
        }

        private bool _ISNEWCLIENT;
        [DataMember]
        public bool ISNEWCLIENT
        {
            get { return _ISNEWCLIENT; }
            set { SetValue(ref _ISNEWCLIENT, value, "ISNEWCLIENT"); }
        }

        private bool _ISNEWRATE;
        [DataMember]
        public bool ISNEWRATE
        {
            get { return _ISNEWRATE; }
            set { SetValue(ref _ISNEWRATE, value, "ISNEWRATE"); }
        }

        private bool _ISNORMCLIENT;
        [DataMember]
        public bool ISNORMCLIENT
        {
            get { return _ISNORMCLIENT; }
            set { SetValue(ref _ISNORMCLIENT, value, "ISNORMCLIENT"); }
        }

        private bool _ISOLDDOCNO;
        [DataMember]
        public bool ISOLDDOCNO
        {
            get { return _ISOLDDOCNO; }
            set { SetValue(ref _ISOLDDOCNO, value, "ISOLDDOCNO"); }
        }

        private bool _ISPRINTIN;
        [DataMember]
        public bool ISPRINTIN
        {
            get { return _ISPRINTIN; }
            set { SetValue(ref _ISPRINTIN, value, "ISPRINTIN"); }
        }

        private bool _ISSHOWCHARGESSLAB;
        [DataMember]
        public bool ISSHOWCHARGESSLAB
        {
            get { return _ISSHOWCHARGESSLAB; }
            set { SetValue(ref _ISSHOWCHARGESSLAB, value, "ISSHOWCHARGESSLAB"); }
        }

        private bool _IncludeDigital;
        [DataMember]
        public bool IncludeDigital
        {
            get { return _IncludeDigital; }
            set { SetValue(ref _IncludeDigital, value, "IncludeDigital"); }
        }

        private bool _IsBillSummary;
        [DataMember]
        public bool IsBillSummary
        {
            get { return _IsBillSummary; }
            set { SetValue(ref _IsBillSummary, value, "IsBillSummary"); }
        }

        private bool _IsBoservicefees;
        [DataMember]
        public bool IsBoservicefees
        {
            get { return _IsBoservicefees; }
            set { SetValue(ref _IsBoservicefees, value, "IsBoservicefees"); }
        }

        private bool _IsBounceDigiMail;
        [DataMember]
        public bool IsBounceDigiMail
        {
            get { return _IsBounceDigiMail; }
            set { SetValue(ref _IsBounceDigiMail, value, "IsBounceDigiMail"); }
        }

        private bool _IsBundleDBClientsForDBAdvanceCharges;
        [DataMember]
        public bool IsBundleDBClientsForDBAdvanceCharges
        {
            get { return _IsBundleDBClientsForDBAdvanceCharges; }
            set { SetValue(ref _IsBundleDBClientsForDBAdvanceCharges, value, "IsBundleDBClientsForDBAdvanceCharges"); }
        }

        private bool _IsClientList;
        [DataMember]
        public bool IsClientList
        {
            get { return _IsClientList; }
            set { SetValue(ref _IsClientList, value, "IsClientList"); }
        }

        private bool _IsDebitBal;
        [DataMember]
        public bool IsDebitBal
        {
            get { return _IsDebitBal; }
            set { SetValue(ref _IsDebitBal, value, "IsDebitBal"); }
        }

        private bool _IsDisplayBillNo;
        [DataMember]
        public bool IsDisplayBillNo
        {
            get { return _IsDisplayBillNo; }
            set { SetValue(ref _IsDisplayBillNo, value, "IsDisplayBillNo"); }
        }

        private bool _IsDisplayCACode;
        [DataMember]
        public bool IsDisplayCACode
        {
            get { return _IsDisplayCACode; }
            set { SetValue(ref _IsDisplayCACode, value, "IsDisplayCACode"); }
        }

        private bool _IsDosPrint;
        [DataMember]
        public bool IsDosPrint
        {
            get { return _IsDosPrint; }
            set { SetValue(ref _IsDosPrint, value, "IsDosPrint"); }
        }

        private bool _IsExcludeAmc;
        [DataMember]
        public bool IsExcludeAmc
        {
            get { return _IsExcludeAmc; }
            set { SetValue(ref _IsExcludeAmc, value, "IsExcludeAmc"); }
        }

        private bool _IsFinStmtBegin;
        [DataMember]
        public bool IsFinStmtBegin
        {
            get { return _IsFinStmtBegin; }
            set { SetValue(ref _IsFinStmtBegin, value, "IsFinStmtBegin"); }
        }

        private bool _IsFinanceStatement;
        [DataMember]
        public bool IsFinanceStatement
        {
            get { return _IsFinanceStatement; }
            set { SetValue(ref _IsFinanceStatement, value, "IsFinanceStatement"); }
        }

        private bool _IsFinanceTranStatement;
        [DataMember]
        public bool IsFinanceTranStatement
        {
            get { return _IsFinanceTranStatement; }
            set { SetValue(ref _IsFinanceTranStatement, value, "IsFinanceTranStatement"); }
        }

        private bool _IsFreeTxnsDetailedNarration;
        [DataMember]
        public bool IsFreeTxnsDetailedNarration
        {
            get { return _IsFreeTxnsDetailedNarration; }
            set { SetValue(ref _IsFreeTxnsDetailedNarration, value, "IsFreeTxnsDetailedNarration"); }
        }

        private bool _IsGst;
        [DataMember]
        public bool IsGst
        {
            get { return _IsGst; }
            set { SetValue(ref _IsGst, value, "IsGst"); }
        }

        private bool _IsIssueSCF;
        [DataMember]
        public bool IsIssueSCF
        {
            get { return _IsIssueSCF; }
            set { SetValue(ref _IsIssueSCF, value, "IsIssueSCF"); }
        }

        private bool _IsMonthlyBill;
        [DataMember]
        public bool IsMonthlyBill
        {
            get { return _IsMonthlyBill; }
            set { SetValue(ref _IsMonthlyBill, value, "IsMonthlyBill"); }
        }

        private bool _IsMultipleDigital;
        [DataMember]
        public bool IsMultipleDigital
        {
            get { return _IsMultipleDigital; }
            set { SetValue(ref _IsMultipleDigital, value, "IsMultipleDigital"); }
        }

        private bool _IsNonOMCClients;
        [DataMember]
        public bool IsNonOMCClients
        {
            get { return _IsNonOMCClients; }
            set { SetValue(ref _IsNonOMCClients, value, "IsNonOMCClients"); }
        }

        private bool _IsPRIDERA;
        [DataMember]
        public bool IsPRIDERA
        {
            get { return _IsPRIDERA; }
            set { SetValue(ref _IsPRIDERA, value, "IsPRIDERA"); }
        }

        private bool _IsPermAddr;
        [DataMember]
        public bool IsPermAddr
        {
            get { return _IsPermAddr; }
            set { SetValue(ref _IsPermAddr, value, "IsPermAddr"); }
        }

        private bool _IsPrintBill;
        [DataMember]
        public bool IsPrintBill
        {
            get { return _IsPrintBill; }
            set { SetValue(ref _IsPrintBill, value, "IsPrintBill"); }
        }

        private bool _IsRichTextPlain;
        [DataMember]
        public bool IsRichTextPlain
        {
            get { return _IsRichTextPlain; }
            set { SetValue(ref _IsRichTextPlain, value, "IsRichTextPlain"); }
        }

        private bool _IsShowJuridictionBranch;
        [DataMember]
        public bool IsShowJuridictionBranch
        {
            get { return _IsShowJuridictionBranch; }
            set { SetValue(ref _IsShowJuridictionBranch, value, "IsShowJuridictionBranch"); }
        }

        private bool _IsStReg;
        [DataMember]
        public bool IsStReg
        {
            get { return _IsStReg; }
            set { SetValue(ref _IsStReg, value, "IsStReg"); }
        }

        private bool _IsStampduty;
        [DataMember]
        public bool IsStampduty
        {
            get { return _IsStampduty; }
            set { SetValue(ref _IsStampduty, value, "IsStampduty"); }
        }

        private bool _IsTaxInvoice;
        [DataMember]
        public bool IsTaxInvoice
        {
            get { return _IsTaxInvoice; }
            set { SetValue(ref _IsTaxInvoice, value, "IsTaxInvoice"); }
        }

        /// <summary>
        /// NDualPrinting is a plain int that defaults to zero with no range enforced. Any int,
        /// negative included, is stored as given.
        /// </summary>
        private int _NDualPrinting;
        [DataMember]
        public int NDualPrinting
        {
            get { return _NDualPrinting; }
            set { SetValue(ref _NDualPrinting, value, "NDualPrinting"); }
        }

        /// <summary>
        /// NFilterAmt is nullable, so null and zero are different states. Null means no amount was
        /// set, while zero is a stored amount of zero. Only whole numbers fit.
        /// </summary>
        private int? _NFilterAmt;
        [DataMember]
        public int? NFilterAmt
        {
            get { return _NFilterAmt; }
            set { SetValue(ref _NFilterAmt, value, "NFilterAmt"); }
        }

        /// <summary>
        /// OUTPUTLOCATION is stored as raw text, with no check that it names anything that exists.
        /// </summary>
        private string _OUTPUTLOCATION;
        [DataMember]
        public string OUTPUTLOCATION
        {
            get { return _OUTPUTLOCATION; }
            set { SetValue(ref _OUTPUTLOCATION, value, "OUTPUTLOCATION"); }
        }

        private bool _OmitClientAddress;
        [DataMember]
        public bool OmitClientAddress
        {
            get { return _OmitClientAddress; }
            set { SetValue(ref _OmitClientAddress, value, "OmitClientAddress"); }
        }

        private bool _OnlyTrastCharged;
        [DataMember]
        public bool OnlyTrastCharged
        {
            get { return _OnlyTrastCharged; }
            set { SetValue(ref _OnlyTrastCharged, value, "OnlyTrastCharged"); }
        }

        /// <summary>
        /// PaymentDueDate cannot be null, so if never set it reads as DateTime.MinValue. A reader
        /// cannot tell an unset value from that date.
        /// </summary>
        private DateTime _PaymentDueDate;
        [DataMember]
        public DateTime PaymentDueDate
        {
            get { return _PaymentDueDate; }
            set { SetValue(ref _PaymentDueDate, value, "PaymentDueDate"); }
        }

        private bool _PrintAllAC;
        [DataMember]
        public bool PrintAllAC
        {
            get { return _PrintAllAC; }
            set { SetValue(ref _PrintAllAC, value, "PrintAllAC"); }
        }

        private bool _PrintZeroBill;
        [DataMember]
        public bool PrintZeroBill
        {
            get { return _PrintZeroBill; }
            set { SetValue(ref _PrintZeroBill, value, "PrintZeroBill"); }
        }

        private bool _ShowPrint;
        [DataMember]
        public bool ShowPrint
        {
            get { return _ShowPrint; }
            set { SetValue(ref _ShowPrint, value, "ShowPrint"); }
        }

        /// <summary>
        /// UserName is stored as given, and nothing in this class fills it in.
        /// </summary>
        private string _UserName;
        [DataMember]
        public string UserName
        {
            get { return _UserName; }
            set { SetValue(ref _UserName, value, "UserName"); }
        }

        /// <summary>
        /// Unlike the DateTime members, cRecDate is a string, so its format is whatever the setter
        /// was given. Nothing here parses or validates it.
        /// </summary>
        private string _cRecDate;
        [DataMember]
        public string cRecDate
        {
            get { return _cRecDate; }
            set { SetValue(ref _cRecDate, value, "cRecDate"); }
        }

        private string _cSortOrder;
        [DataMember]
        public string cSortOrder
        {
            get { return _cSortOrder; }
            set { SetValue(ref _cSortOrder, value, "cSortOrder"); }
        }

        private string _cprintolddosformat;
        [DataMember]
        public string cprintolddosformat
        {
            get { return _cprintolddosformat; }
            set { SetValue(ref _cprintolddosformat, value, "cprintolddosformat"); }
        }

        /// <summary>
        /// dDigitalBounceMailFromDate and dDigitalBounceMailToDate are both nullable and set
        /// independently. Nothing here requires both to be present or the first to be on or before
        /// the second.
        /// </summary>
        private DateTime? _dDigitalBounceMailFromDate;
        [DataMember]
        public DateTime? dDigitalBounceMailFromDate
        {
            get { return _dDigitalBounceMailFromDate; }
            set { SetValue(ref _dDigitalBounceMailFromDate, value, "dDigitalBounceMailFromDate"); }
        }

        private DateTime? _dDigitalBounceMailToDate;
        [DataMember]
        public DateTime? dDigitalBounceMailToDate
        {
            get { return _dDigitalBounceMailToDate; }
            set { SetValue(ref _dDigitalBounceMailToDate, value, "dDigitalBounceMailToDate"); }
        }

        /// <summary>
        /// dFromFinDate is non-nullable like PaymentDueDate, so an unset value reads as
        /// DateTime.MinValue rather than null.
        /// </summary>
        private DateTime _dFromFinDate;
        [DataMember]
        public DateTime dFromFinDate
        {
            get { return _dFromFinDate; }
            set { SetValue(ref _dFromFinDate, value, "dFromFinDate"); }
        }

        private bool _idprchargesforfullquarterregardlessofdormancy;
        [DataMember]
        public bool idprchargesforfullquarterregardlessofdormancy
        {
            get { return _idprchargesforfullquarterregardlessofdormancy; }
            set { SetValue(ref _idprchargesforfullquarterregardlessofdormancy, value, "idprchargesforfullquarterregardlessofdormancy"); }
        }

        /// <summary>
        /// p_bCondMuhrat and p_bShowDiffDays are strings, while p_bShowPledgeeHolding below is a
        /// bool, so each must be read with its own type. No conversion happens here.
        /// </summary>
        private string _p_bCondMuhrat;
        [DataMember]
        public string p_bCondMuhrat
        {
            get { return _p_bCondMuhrat; }
            set { SetValue(ref _p_bCondMuhrat, value, "p_bCondMuhrat"); }
        }

        private string _p_bShowDiffDays;
        [DataMember]
        public string p_bShowDiffDays
        {
            get { return _p_bShowDiffDays; }
            set { SetValue(ref _p_bShowDiffDays, value, "p_bShowDiffDays"); }
        }

        /// <summary>
        /// p_bShowPledgeeHolding is separate from CINCSHAREPLEDGEE above, and setting one does not
        /// set the other.
        /// </summary>
        private bool _p_bShowPledgeeHolding;
        [DataMember]
        public bool p_bShowPledgeeHolding
        {
            get { return _p_bShowPledgeeHolding; }
            set { SetValue(ref _p_bShowPledgeeHolding, value, "p_bShowPledgeeHolding"); }
        }
    }
}
