/*
 * Declares the building blocks of a DevExpress XtraReport slip: six bands, two shared control
 * styles, fourteen Parameter objects, a BindingSource and a large set of tables, rows, cells,
 * check boxes, picture boxes and one line. Nothing is created or wired together here, so every
 * field holds null until it is assigned, and any member access before then throws
 * NullReferenceException. In DevExpress layout a table holds rows and each row holds cells whose
 * widths together span the table, so a cell's place on the page follows from its table and row
 * rather than its own coordinates. The parameters carry single values that are the same on every
 * page, while band content repeats as the report's bands dictate.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using System.ComponentModel;
using System.Windows.Forms;
namespace BelmeRa.Report.Rpt.MainReports.MasterReports
{
    public partial class RptSlipBookforANS : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Container for non-visual components; it starts as null, so any code that enumerates or
        /// disposes it has to allow for nothing having been added.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// A DetailBand prints once for each record of the report's data source, and once in total
        /// when no data source is set. Controls placed here therefore repeat per record, unlike
        /// those in the margin and footer bands.
        /// </summary>
        private DetailBand Detail;
        /// <summary>
        /// Margin bands occupy the space outside the page's printable area and print on every page.
        /// </summary>
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        /// <summary>
        /// Despite its name this is a GroupHeaderBand, not a PageHeaderBand. It prints at the start
        /// of each group, or once when no grouping field is defined, rather than at the top of
        /// every page.
        /// </summary>
        private GroupHeaderBand PageHeader;
        /// <summary>
        /// A second group header; when more than one GroupHeaderBand is present their Level values
        /// decide which one nests inside the other.
        /// </summary>
        private GroupHeaderBand GroupHeader1;
        /// <summary>
        /// Despite its name this is a PageFooterBand. It prints at the bottom of every page, not
        /// once after the last record as a report footer would.
        /// </summary>
        private PageFooterBand ReportFooter;
        /// <summary>
        /// An XRControlStyle is a named set of formatting (font, colours, borders, padding) that
        /// controls pick up by referring to the style. Changing it here changes every control that
        /// uses it.
        /// </summary>
        private XRControlStyle Title;
        private XRControlStyle Lbltitle;
        /// <summary>
        /// Report parameters hold one value each for the whole document. Expressions and bindings
        /// can read them, and visible ones are offered for input in the print preview before the
        /// document is generated.
        /// </summary>
        private Parameter AcctId;
        private Parameter TaxClass;
        /// <summary>
        /// Inside this class the identifier Name resolves to this Parameter, not to the report's
        /// inherited Name property. Code here that needs the report's own name must reach it
        /// through base.Name.
        /// </summary>
        private Parameter Name;
        private Parameter Father;
        private Parameter MobNo;
        private Parameter Address;
        /// <summary>
        /// F1 and F2 are kept as named, with no meaning assumed from their names.
        /// </summary>
        private Parameter F1;
        private Parameter F2;
        private Parameter PhoNo;
        private Parameter PAN;
        private Parameter ChkNo;
        private Parameter BankName;
        private Parameter Branch;
        private Parameter CheckRejRsn;
        /// <summary>
        /// A WinForms BindingSource wraps a list and exposes it for data binding. It affects the
        /// printed records only where it is set as the report's data source or a band's source.
        /// </summary>
        private BindingSource rptOrderSlipBindingSource;
        /// <summary>
        /// First table of the slip. The rows declared after it up to the next table are listed in
        /// the order they would be added, but membership is set when the controls are assembled,
        /// not by declaration order.
        /// </summary>
        private XRTable xrTable38;
        private XRTableRow xrTableRow65;
        private XRTableCell cell_Amc;
        /// <summary>
        /// Several cell_-prefixed fields are XRCheckBox controls rather than table cells. They
        /// render a checked or unchecked box from a boolean or check state, not text, so they must
        /// be bound to a value of that kind.
        /// </summary>
        private XRCheckBox cell_NewAccount;
        private XRCheckBox cell_Transfer;
        private XRCheckBox cell_Individual;
        private XRCheckBox cell_HUF;
        private XRCheckBox cell_Corporate;
        private XRTable xrTable29;
        private XRTableRow xrTableRow1;
        private XRTableCell cell_Sol;
        private XRTableCell cell_Misrefrence_Lable;
        private XRTableCell cell_Misrefrence;
        private XRTableCell cell_Temp;
        private XRTableRow xrTableRow10;
        private XRTableCell cell_Folio;
        private XRTableCell lbl_Folio;
        /// <summary>
        /// cell_AccountID and the later cell_AccountID2 and cell_AcctId1 are three separate
        /// controls. Setting one leaves the others unchanged.
        /// </summary>
        private XRTableCell cell_AccountID;
        private XRTableCell cell_empRef;
        private XRTableRow xrTableRow13;
        private XRTableCell lbl_Name;
        private XRTableCell cell_Name;
        private XRTableCell lbl_FatherName;
        private XRTableCell cell_FatherName;
        private XRTableCell lbl_MobNo;
        private XRTableCell cell_MobNo;
        private XRTableRow xrTableRow16;
        private XRTableCell lbl_Address;
        private XRTableCell cell_Opadd3;
        private XRTableCell lbl_ResPhNo;
        private XRTableCell cell_ResPhNo;
        private XRTableRow xrTableRow19;
        private XRTableCell cell_Opadd2;
        private XRTableCell cell_Opadd1;
        private XRTableCell lbl_OfPhNo;
        private XRTableCell cell_OfPhNo;
        private XRTable xrTable4;
        private XRTableRow xrTableRow8;
        private XRTableCell cell_TransactionType;
        private XRTableCell cell_AcctName;
        private XRTableCell cell_Amount;
        private XRTableCell cell_TranDate;
        private XRTableCell cell_UserId;
        private XRTableCell cell_TranTime;
        private XRTableRow xrTableRow9;
        private XRTableCell cell_oLDFolio;
        private XRTableCell cell_AccountID2;
        private XRTableCell cell_SchmCd;
        private XRTableCell cell_AllotmentId;
        private XRTableCell cell_ONoNo;
        private XRTableCell cell_TranId;
        private XRTableRow xrTableRow12;
        private XRTableCell cell_Scheme;
        private XRTableCell cell_ShareBalance;
        private XRTableCell cell_costUnit;
        private XRTableCell cell_UserRefNo;
        private XRTableCell cell_MarketValue;
        private XRTableCell cell_TranStatus;
        private XRTableRow xrTableRow15;
        private XRTableCell cell_IsNRI;
        private XRTableCell cell_ProofOfBDayName;
        private XRTableCell cell_BDayDocNo;
        private XRTableCell cell_PayMode;
        private XRTableCell cell_BDayDocDate;
        private XRTableCell cell_PayRef;
        private XRTableRow xrTableRow18;
        private XRTableCell cell_BankName;
        private XRTableCell cell_BankBranch;
        private XRTableCell cell_BankAcctNo;
        private XRTableCell cell_BankCityName;
        private XRTableCell cell_BankIfsc;
        private XRTableCell cell_BankMicr;
        private XRTableRow xrTableRow21;
        private XRTableCell cell_RelationShip;
        private XRTableCell cell_PoaType;
        private XRTableCell cell_PoaAppRef;
        private XRTableCell cell_PoaDate;
        private XRTableCell cell_PoaName;
        private XRTableCell cell_PoaAddress;
        private XRTable xrTable10;
        private XRTableRow xrTableRow62;
        private XRTableCell cell_ModeofHoldingTitle;
        private XRTableRow xrTableRow63;
        private XRTableCell cell_ModeofHolding;
        private XRTableCell cell_ModeofOperation;
        private XRCheckBox cell_ModeSign;
        private XRCheckBox cell_PowOfAttorn;
        private XRCheckBox cell_ThumbImp;
        private XRCheckBox cell_Specimen;
        private XRTable xrTable7;
        private XRTableRow xrTableRow42;
        private XRTableCell cell_HoldingNature;
        private XRTableCell cell_GroupName;
        private XRTableCell cell_GroupCode;
        private XRTableCell cell_ConstCode;
        private XRTableCell cell_MiscAdd1;
        private XRTableCell cell_MiscAdd2;
        private XRTableCell cell_LeadBrokCode;
        private XRTableRow xrTableRow49;
        private XRTableCell cell_RemoteBrokCode;
        private XRTableCell cell_AccttotCode;
        private XRTableCell cell_DiviOpt;
        private XRTableCell cell_InvestmentPurpose;
        private XRTableCell cell_DateOfHolding;
        private XRTableCell cell_AccInfo;
        private XRTableCell cell_AccStatus;
        private XRTableRow xrTableRow50;
        private XRTableCell cell_NatStatus;
        private XRTableCell cell_DateOfBirth;
        private XRTableCell cell_AgeAtIssueDt;
        private XRTableCell cell_PlaceOfBirth;
        private XRTableCell cell_Gender;
        private XRTableCell cell_Occupation;
        private XRTableCell cell_BroadOccupCode;
        private XRTableRow xrTableRow33;
        private XRTableCell cell_DetOccupCode;
        private XRTableCell cell_OccupText;
        private XRTableCell cell_AcctMinor;
        private XRTableRow xrTableRow34;
        private XRTableCell cell_MaritalStatus;
        private XRTableCell cell_GuardianName;
        private XRTableCell cell_GuardPAN;
        private XRTable xrTable8;
        private XRTableRow xrTableRow25;
        private XRTableCell cell_GuarMobno;
        private XRTableCell cell_Guaraadhar;
        private XRCheckBox cell_GuarisKYCOK;
        private XRTableCell cell_GuCategory;
        /// <summary>
        /// An XRLine draws a straight rule; its Direction and LineWidth decide how it appears
        /// within its bounds.
        /// </summary>
        private XRLine xrLine1;
        private XRTable xrTable17;
        private XRTableRow xrTableRow54;
        private XRTableCell cell_SrCd;
        /// <summary>
        /// XRPictureBox controls show an image from a binding, a URL or an Image object; their
        /// Sizing mode decides whether a signature is clipped, stretched or scaled to fit the box.
        /// </summary>
        private XRPictureBox cell_SignImg;
        private XRTableCell cell_ChkReferNo;
        private XRPictureBox cell_Sign2Img;
        private XRTableCell cell_ChkIssAuth;
        private XRTableCell cell_ChkIssDt;
        private XRTableCell cell_Chkcamp;
        private XRTable xrTable36;
        private XRTableRow xrTableRow61;
        private XRTableCell cell_VisitorID;
        private XRTableCell cell_OTMVisitorName;
        private XRTableCell cell_VoterID;
        private XRTable xrTable47;
        private XRTableRow xrTableRow71;
        private XRTableCell cell_Unidconst;
        private XRTableCell cell_MasterRepLegal;
        /// <summary>
        /// Another check-box control with a cell_ prefix; its state comes from a boolean value, so
        /// a text value bound here would not display as text.
        /// </summary>
        private XRCheckBox cell_MasterisEUINValidated;
        private XRTableCell cell_MasterSubBrokCode;
        private XRTableCell cell_IntermediateCode;
        private XRTableCell cell_PincodeofCorresponden;
        private XRTableCell cell_PinCodeoBnkAddr;
        private XRTableCell cell_FirstHoldCountryResi;
        private XRTableCell cell_SecondHoldCountryResi;
        private XRTableCell cell_ThirdHoldCountryResi;
        private XRTableCell cell_GuCitizen;
        private XRTableCell cell_GuardianResCountryCode;
        private XRTableRow xrTableRow72;
        private XRTableCell cell_GuardianEuin1;
        private XRTableCell cell_Euin2;
        private XRTableCell cell_GuardianResCountryName;
        private XRCheckBox cell_ValidatedGuardianEUIN;
        private XRTableCell cell_GuardianEuin2;
        /// <summary>
        /// The rows in this region carry many short, similarly named fields such as cell_IS_POA_di
        /// and cell_Isnseeddi. They are distinct controls and are kept exactly as named.
        /// </summary>
        private XRTableCell cell_IS_POA_di;
        private XRTableCell cell_Isnseeddi;
        private XRTableCell cell_POA_DPA;
        private XRTableCell cell_Pinstatus;
        private XRTableCell cell_Geostatus;
        private XRTableCell cell_CKYbyPoA;
        private XRTableCell cell_GuardianEuin;
        private XRTableCell cell_GuardianisEUINValidated;
        private XRTableRow xrTableRow73;
        private XRTableCell cell_Euindattr;
        private XRTableCell cell_EuinValid;
        private XRTableCell cell_Euindeclr;
        private XRTableCell cell_Euindecl;
        private XRTableCell cell_IsDIS;
        private XRTableCell cell_ExportPK;
        /// <summary>
        /// This table is made up of a text cell followed by five check boxes in a single row, so
        /// the row's height is shared by all six controls.
        /// </summary>
        private XRTable xrTable18;
        private XRTableRow xrTableRow36;
        private XRTableCell cell_DecActualAmc1;
        private XRCheckBox cell_DecAllow;
        private XRCheckBox cell_DecDuplicate;
        private XRCheckBox cell_DecOriginalwithDP;
        private XRCheckBox cell_DecOriginalwithInv;
        private XRCheckBox cell_DecOriginalwithIA;
        /// <summary>
        /// Table of payment instrument details; lbl_ChkNo is the only lbl_-prefixed field in it,
        /// the other entries being cell_ controls.
        /// </summary>
        private XRTable xrTable9;
        private XRTableRow xrTableRow35;
        private XRTableCell lbl_ChkNo;
        private XRTableCell cell_ChkNo;
        private XRTableCell cell_DDChqDt;
        private XRTableCell cell_ChqDt;
        private XRTableRow xrTableRow37;
        private XRTableCell cell_ChkBankName;
        private XRTableCell cell_ChkBankBranch;
        private XRTableCell cell_BankCity;
        private XRTableCell cell_ChqChategory;
        private XRTableRow xrTableRow52;
        private XRTableCell cell_ChqAmt;
        private XRTableCell cell_Rejected;
        private XRTableCell cell_RejReason;
        private XRTableCell cell_ChkRefNo;
        private XRTableCell cell_BankAcNo;
        private XRTableCell cell_AcctType;
        private XRTableRow xrTableRow55;
        private XRTableCell cell_PaymentType;
        private XRTableCell cell_EntryDate;
        private XRTableCell cell_Euin;
        private XRTableCell cell_Camp;
        private XRTableRow xrTableRow30;
        private XRTableCell cell_KYCAckDate;
        private XRTableCell cell_KRAVerDate;
        private XRTableCell cell_AckDate;
        private XRTableCell cell_AuthByDt;
        /// <summary>
        /// Nominee table, laid out as three pairs of rows: one row of identity fields and one row
        /// of address and allocation fields per nominee. The pair for the first nominee uses
        /// unnumbered field names, and the later pairs add the suffix 2 or 3.
        /// </summary>
        private XRTable xrTable50;
        private XRTableRow xrTableRow58;
        private XRTableCell cell_Nominee1Sr;
        private XRTableCell cell_Nominee1;
        private XRTableCell cell_Relationship;
        private XRTableCell cell_NomPan;
        private XRTableCell cell_GuardianName1;
        private XRTableCell cell_NomDOB;
        private XRTableRow xrTableRow59;
        private XRTableCell cell_NomAddr1;
        private XRTableCell cell_NomAddr2;
        private XRTableCell cell_NomAddr3;
        private XRTableCell cell_NomeeAddrCity;
        private XRTableCell cell_NomAddrPin;
        /// <summary>
        /// cell_Alloc, cell_Alloc2 and cell_Alloc3 each sit in a different nominee's address row. A
        /// change to one nominee's layout has to be repeated in the other two rows to keep the
        /// columns aligned.
        /// </summary>
        private XRTableCell cell_Alloc;
        private XRTableRow xrTableRow14;
        private XRTableCell cell_Nominee2Sr;
        private XRTableCell cell_Nominee2;
        private XRTableCell cell_Relationship2;
        private XRTableCell cell_PAN2;
        private XRTableCell cell_GuardianName2;
        private XRTableCell cell_Nom2DOB;
        private XRTableRow xrTableRow17;
        private XRTableCell cell_Nom2Addr1;
        private XRTableCell cell_Nom2Addr2;
        private XRTableCell cell_Nom2Addr3;
        private XRTableCell cell_Nom2AddrCity;
        private XRTableCell cell_Nom2AddrPin;
        private XRTableCell cell_Alloc2;
        private XRTableRow xrTableRow20;
        private XRTableCell cell_Nominee3Sr;
        private XRTableCell cell_Nominee3;
        private XRTableCell cell_Relationship3;
        private XRTableCell cell_PAN3;
        private XRTableCell cell_GuardianName3;
        private XRTableCell cell_Nom3DOB;
        private XRTableRow xrTableRow23;
        private XRTableCell cell_Nom3Addr1;
        private XRTableCell cell_Nom3Addr2;
        private XRTableCell cell_Nom3Addr3;
        private XRTableCell cell_Nom3AddrCity;
        private XRTableCell cell_Nom3AddrPin;
        private XRTableCell cell_Alloc3;
        /// <summary>
        /// Tax header table: one row with a single title cell, followed by a row that mixes two
        /// text cells with four check boxes.
        /// </summary>
        private XRTable xrTable11;
        private XRTableRow xrTableRow64;
        private XRTableCell cell_TaxHeader;
        private XRTableRow xrTableRow66;
        private XRTableCell cell_TaxResStatus;
        private XRTableCell cell_TINRemark;
        private XRCheckBox cell_TINNotPresent;
        private XRCheckBox cell_FlgTINPreReson;
        private XRCheckBox cell_FlgDuplicateTIN;
        private XRCheckBox cell_IsTINValid;
        /// <summary>
        /// Three rows with the same seven-cell pattern, suffixed 1 to 3, one per country. A column
        /// added to one row has to be added to all three, or the cells will no longer line up under
        /// each other.
        /// </summary>
        private XRTable xrTable56;
        private XRTableRow xrTableRow46;
        private XRTableCell cell_Country1;
        private XRTableCell cell_TaxResCountryCode1;
        private XRTableCell cell_TaxResIdntNo1;
        private XRTableCell cell_TaxTINType1;
        private XRTableCell cell_TaxINTyOtDe1;
        private XRTableCell cell_TaxResAddType1;
        private XRTableCell cell_TaxAddIdPrfCode1;
        private XRTableRow xrTableRow47;
        private XRTableCell cell_Country2;
        private XRTableCell cell_TaxResCountryCode2;
        private XRTableCell cell_TaxResIdntNo2;
        private XRTableCell cell_TaxTINType2;
        private XRTableCell cell_TaxINTyOtDe2;
        private XRTableCell cell_TaxResAddType2;
        private XRTableCell cell_TaxAddIdPrfCode2;
        private XRTableRow xrTableRow48;
        private XRTableCell cell_Country3;
        private XRTableCell cell_TaxResCountryCode3;
        private XRTableCell cell_TaxResIdntNo3;
        private XRTableCell cell_TaxTINType3;
        private XRTableCell cell_TaxINTyOtDe3;
        private XRTableCell cell_TaxResAddType3;
        private XRTableCell cell_TaxAddIdPrfCode3;
        /// <summary>
        /// These last two rows of the table hold three cells each, fewer than the seven in the rows
        /// above. Their cells are therefore wider unless the widths are set individually.
        /// </summary>
        private XRTableRow xrTableRow51;
        private XRTableCell cell_TaxPlaceBirth;
        private XRTableCell cell_TaxCountryBirth;
        private XRTableCell cell_TaxCountryBirthCode;
        private XRTableRow xrTableRow57;
        private XRTableCell cell_FServPrvNm;
        private XRTableCell cell_FServPrvRuleNm;
        private XRTableCell cell_FServPrvNmType;
        /// <summary>
        /// Contact table holding two phone cells, a status check box and an e-mail cell in one row.
        /// </summary>
        private XRTable xrTable53;
        private XRTableRow xrTableRow53;
        private XRTableCell cell_LocTelStdPh;
        private XRTableCell cell_LocTelPh;
        private XRCheckBox cell_LocTelStatus;
        private XRTableCell cell_EmailId;
        private XRTable xrTable23;
        private XRTableRow xrTableRow74;
        private XRTableCell cell_StaffId;
        /// <summary>
        /// cell_StaffIdImage and cell_MainSignature are picture boxes placed among text cells of
        /// the same row, so the row's height limits how large those images can print.
        /// </summary>
        private XRPictureBox cell_StaffIdImage;
        private XRTableCell cell_EMPVerfNm;
        private XRPictureBox cell_MainSignature;
        private XRTableCell cell_Paraname;
        private XRTableCell cell_IsPOADone;
        private XRTableCell cell_rupay;
        /// <summary>
        /// Table of three text cells in one row for bank, branch and city.
        /// </summary>
        private XRTable xrTable32;
        private XRTableRow xrTableRow60;
        private XRTableCell cell_InvestorParticipantsBank;
        private XRTableCell cell_InvestorParticipantsBankBranch;
        private XRTableCell cell_InvestorParticipantsBankCity;
        /// <summary>
        /// Large table whose three rows hold different numbers of controls, with twelve in the
        /// first, thirteen in the second and six in the third. Cell widths therefore differ from
        /// row to row and columns do not line up by position.
        /// </summary>
        private XRTable xrTable30;
        private XRTableRow xrTableRow67;
        private XRTableCell cell_DPName1;
        private XRTableCell cell_SignatoryType2;
        private XRCheckBox cell_NonIndividual;
        private XRTableCell cell_DPCMID1;
        private XRTableCell cell_SignaturePanno2;
        private XRTableCell cell_ProefBDay;
        private XRTableCell cell_DocDetails1;
        private XRTableCell cell_AddProof1;
        private XRTableCell cell_LocalAddPAdd;
        private XRTableCell cell_LocalAddCerno;
        private XRTableCell cell_LocalAddISsuedt;
        private XRTableCell cell_LocalAddLocofIssue;
        private XRTableRow xrTableRow68;
        private XRTableCell cell_AddressProof;
        private XRTableCell cell_AddFrom;
        private XRTableCell cell_AddCertificateNo;
        /// <summary>
        /// cell_POACorrespondence is a check box placed among text cells in this row.
        /// </summary>
        private XRCheckBox cell_POACorrespondence;
        private XRTableCell cell_AddCerIssueDate;
        private XRTableCell cell_IssueLocation;
        private XRTableCell cell_Consolidateinvestor;
        private XRTableCell cell_Consolidatepan;
        private XRTableCell cell_Consolidatename;
        private XRTableCell cell_BankAccDDno;
        private XRTableCell cell_ObjInvestment;
        private XRTableCell cell_SebiReg;
        private XRTableCell cell_DateReg;
        private XRTableRow xrTableRow69;
        private XRTableCell cell_AcctId1;
        private XRTableCell cell_DividendChkAcctNo;
        private XRTableCell cell_DividendChkType;
        private XRTableCell cell_DividendPayMode;
        private XRTableCell cell_SigCA_ACUINo;
        private XRTableCell cell_SigCA_ACUIDate;
        /// <summary>
        /// Final table of three cells in one row.
        /// </summary>
        private XRTable xrTable25;
        private XRTableRow xrTableRow56;
        private XRTableCell cell_Relasmp;
        private XRTableCell cell_POAISEUIN;
        /// <summary>
        /// Last declared field; as with every field here it stays null until assigned, so nothing
        /// may read it before the layout is built.
        /// </summary>
        private XRTableCell cell_POAEuindecval;
    }
}
